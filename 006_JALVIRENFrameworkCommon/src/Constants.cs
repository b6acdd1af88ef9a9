/*
 * Central string constants: keys for app settings and config sections, assembly attribute values,
 * and a default log destination name. Because these are const, each value is copied into every
 * calling assembly at compile time, so changing one means recompiling those callers too.
 */
using System;

namespace JALVIREN.Framework.Common {
    public static class Constants {
        public static class AppSettingSettingKeys {
            public const string LogicalDBName = "LogicalDBName";
            public const string PlatFormAssemblyPath = "PlatFormAssemblyPath";
            public const string TraceDetail = "TraceDetail";
            public const string TraceFile = "TraceFile";
            public const string TraceUser = "TraceUser";
        }

        public static class ConfigSections {
            public const string JALVIRENLicense = "JALVIRENLicense";
            public const string ContextScope = "ContextScope";
            public const string Databases = "Databases";
            public const string Unity = "unity";
        }

        /// <summary>
        /// Text values for assembly-level attributes, some of them left empty.
        /// </summary>
        public static class AssemblyInfo {
            public const string Description = "";
            public const string Configuration = "";
            public const string Company = "Contoso Group";
            public const string Copyright = "Copyright © Contoso Group 2019";
            public const string TradeMark = "";
            public const string Version = "1.0.0.0";
            public const string FileVersion = "2.1.847.0";
            public const string ProductVersion = "2.1.847.0";
        }

        public const string DefaultLogDestination = "ErrorLogger";
    }
}
