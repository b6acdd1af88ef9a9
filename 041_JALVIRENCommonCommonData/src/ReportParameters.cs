namespace JALVIREN.Common.CommonData
{
    /// <summary>
    /// What to load for one product report: the product, language, customer and display options,
    /// and the document definition (which report, headers and extra sections).
    /// </summary>
    public class ReportParameters
    {
        public int ProductNumber { get; set; }

        /// <summary>Show all properties, also those the report would hide.</summary>
        public bool ShowAll { get; set; }

        /// <summary>Use the native property descriptions instead of the report's own.</summary>
        public bool DefaultPropDesc { get; set; }

        public int LanguageID { get; set; }
        public int CustomerID { get; set; }
        public bool DisplayInputCodes { get; set; }
        public bool DisplayPropID { get; set; }

        /// <summary>Mark values that hold a source.</summary>
        public bool DisplaySourceIndicator { get; set; }

        /// <summary>Mark values that are exclusive to a customer.</summary>
        public bool DisplayCustomerIndicator { get; set; }

        /// <summary>Include values exclusive to any customer, not only to CustomerID.</summary>
        public bool IncludeAllCustomerExclusiveValues { get; set; }
        public DocumentDefinition DocumentType { get; set; }
    }
}
