namespace JALVIREN.Export.Common
{
    /// <summary>
    /// Provides productname, version and copyright by assembly.
    /// </summary>
	public static class AssemblyInfoValues
	{
        /// <summary>
        /// Provides assembly product version information about the Export BackEnd assembly.
        /// </summary>
		public static class BackEnd
		{
            /// <summary>
            /// The productname.
            /// </summary>
			public const string Product = "XML Export Back End";

            /// <summary>
            /// The assembly version.
            /// </summary>
			public const string Version = "1.1.4984.0";

            /// <summary>
            /// The file version.
            /// </summary>
			public const string FileVersion = "1.1.4984.0";

            /// <summary>
            /// The final assembly production version.
            /// </summary>
            public const string ProductVersion = "1.1.4984.0";
		}

        /// <summary>
        /// Provides assembly product version information about the Export Common assembly.
        /// </summary>
		public static class Common
		{
            /// <summary>
            /// The assembly build configuration.
            /// </summary>
            public const string Configuration = "";

            /// <summary>
            /// The company.
            /// </summary>
            public const string Company = "JALVIREN vzw";

            /// <summary>
            /// The copy right.
            /// </summary>
			public const string Copyright = "Copyright © JALVIREN vzw 2008-2019.  All rights reserved.";

			/// <summary>
            /// The culture info.
            /// </summary>
			public const string Culture = "";

            /// <summary>
            /// The assembly description.
            /// </summary>
			public const string Description = "";

            /// <summary>
            /// The tradmark.
            /// </summary>
			public const string TradeMark = "";
		}

        /// <summary>
        /// Provides assembly product version information about the Export assembly.
        /// </summary>
		public static class XMLExport
		{
            /// <summary>
            /// The productname.
            /// </summary>
			public const string Product = "XML Export";

            /// <summary>
            /// The assembly version.
            /// </summary>
			public const string Version = "2.5.4984.0";

            /// <summary>
            /// The file version.
            /// </summary>
			public const string FileVersion = "2.5.4984.0";

            /// <summary>
            /// The final assembly production version.
            /// </summary>
            public const string ProductVersion = "2.5.4984.0";
		}

        /// <summary>
        /// Provides assembly product version information about the Export Service assembly.
        /// </summary>
		public static class XMLExportService
		{
            /// <summary>
            /// The productname.
            /// </summary>
			public const string Product = "XML Export Service";

            /// <summary>
            /// The assembly version.
            /// </summary>
			public const string Version = "1.1.4984.0";

            /// <summary>
            /// The file version.
            /// </summary>
			public const string FileVersion = "1.1.4984.0";

            /// <summary>
            /// The final assembly production version.
            /// </summary>
            public const string ProductVersion = "1.1.4984.0";
		}

        /// <summary>
        /// Provides assembly product version information about the XMLExportServiceTestClient assembly.
        /// </summary>
		public static class XMLExportServiceTestClient
		{
            /// <summary>
            /// The productname.
            /// </summary>
			public const string Product = "XML Export Service Test Client";

            /// <summary>
            /// The assembly version.
            /// </summary>
			public const string Version = "1.1.4984.0";

            /// <summary>
            /// The file version.
            /// </summary>
			public const string FileVersion = "1.1.4984.0";

            /// <summary>
            /// The final assembly production version.
            /// </summary>
            public const string ProductVersion = "1.1.4984.0";
		}

        /// <summary>
        /// Provides assembly product version information about the XMLReader assembly.
        /// </summary>
		public static class XMLReader
		{
            /// <summary>
            /// The productname.
            /// </summary>
			public const string Product = "XML Reader";

            /// <summary>
            /// The assembly version.
            /// </summary>
			public const string Version = "1.1.4984.0";

            /// <summary>
            /// The file version.
            /// </summary>
			public const string FileVersion = "1.1.4984.0";

            /// <summary>
            /// The final assembly production version.
            /// </summary>
            public const string ProductVersion = "1.1.4984.0";
		}
	}
}
