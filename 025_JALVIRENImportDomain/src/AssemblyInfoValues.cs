/*
 * Holds constant strings for assembly metadata, split into values shared by all assemblies and
 * values for the Import product; being const, they can serve as attribute arguments.
 */
namespace JALVIREN.Import.Domain
{
    public static class AssemblyInfoValues
    {
        public static class Common
        {
            public const string Configuration = "";
            public const string Company = "JALVIREN vzw";
            public const string Copyright = "Copyright © JALVIREN vzw 2018-2019.  All rights reserved.";
            public const string Culture = "";
            public const string Description = "";
            public const string TradeMark = "";
        }

        public static class Import
        {
            public const string Product = "Import";
            /// <summary>
            /// The three version strings are identical four-part numbers, so a change to one should
            /// go to all three.
            /// </summary>
            public const string Version = "1.0.268.0";
            public const string FileVersion = "1.0.268.0";
            public const string ProductVersion = "1.0.268.0";
        }
    }
}
