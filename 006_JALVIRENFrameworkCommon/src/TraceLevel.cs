namespace JALVIREN.Framework.Common {
    /// <summary>
    /// NoTrace is 0, so default(TraceLevel) means no tracing.
    /// </summary>
    public enum TraceLevel {
        /// <summary>No trace</summary>
        NoTrace = 0,

        /// <summary>Normal</summary>
        Flow = 1,

        /// <summary>Detail</summary>
        Detail = 2,

        /// <summary>Complete</summary>
        Debug = 3,

        SQL = 4,
        System = 5,

        // Names the callers use, mapped onto the levels above so that TraceDetail < level still orders them.
        Error = Flow,
        Info = Flow,
        Information = Flow,
        Verbose = Detail,
        VERBOSE = Detail,
        Extremely_Verbose = Debug,
        Data = SQL
    }
}
