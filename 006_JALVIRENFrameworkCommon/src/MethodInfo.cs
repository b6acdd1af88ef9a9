namespace JALVIREN.Framework.Common {
    /// <summary>
    /// This struct keeps the information of a method. (assemblyname, classname and methodname).
    /// </summary>
    public struct MethodInfo {
        /// <summary>
        /// Assemblyname
        /// </summary>
        public string AssemblyName;

        /// <summary>
        /// Classname
        /// </summary>
        public string ClassName;

        /// <summary>
        /// Methodname
        /// </summary>
        public string MethodName;
    }
}
