namespace JALVIREN.Framework.Common.Exceptions
{
    //   ExceptionSeverity enum
    /// <summary>
    /// Defines the severity of errors.
    /// </summary>
    public enum ExceptionSeverity
    {
        /// <summary>
        /// These numbers travel in SOAP fault details and are checked with Enum.IsDefined on
        /// receipt.
        /// </summary>
        NoError = 0,
        Information = 1,
        Warning = 2,
        Error = 3,
        Critical = 4,

        // Names the callers use, mapped onto the severities above.
        cEXCEPTION_SEVERITY_INFORMATION = Information,
        WarningUser = Warning,
        WarningUserNotified = Warning,
        Recoverable = Warning,
        User = Warning,
        Logic = Error,
        Severe = Critical,
        CriticalError = Critical,
        High = Critical
    }
}
