
namespace JALVIREN.Common
{
    /// <summary>
    /// Chooses a product property to show and where it goes in a form: column, width, order within
    /// the section, and whether its off code and sentence go with it.
    /// </summary>
    public class PropertyIdentifier
    {
        #region Private member variables
        private PropertyConstants m_PropertyID;
        /// <summary>
        /// Defaults to the first column, so every constructor that takes no column number places
        /// the property in column 1.
        /// </summary>
        private int m_ColumnNumber = 1;
        /// <summary>
        /// Null widths and orders mean they were not given; only the longer constructors fill them.
        /// </summary>
        private int? m_ColumnWidth;
        private int? m_FormSectionElementOrder;
        /// <summary>
        /// Both flags default to false, and only the six-argument constructor sets them.
        /// </summary>
        private bool m_IncludeOffCode;
        private bool m_IncludeSentence;
        #endregion
        #region Public properties
        /// <summary>
        /// Gets/sets the property ID for this identifier.
        /// </summary>
        public PropertyConstants PropertyID
        {
            get { return m_PropertyID; }
            set { m_PropertyID = value; }
        }
        /// <summary>
        /// Gets/sets the column number for this identifier.
        /// </summary>
        public int ColumnNumber
        {
            get { return m_ColumnNumber; }
            set { m_ColumnNumber = value; }
        }
        /// <summary>
        /// Gets/sets the column width for this identifier.
        /// </summary>
        public int? ColumnWidth
        {
            get { return m_ColumnWidth; }
            set { m_ColumnWidth = value; }
        }
        /// <summary>
        /// Gets/sets the form section element order for this identifier.
        /// </summary>
        public int? FormSectionElementOrder
        {
            get { return m_FormSectionElementOrder; }
            set { m_FormSectionElementOrder = value; }
        }

        /// <summary>
        /// Gets/sets whether or not the off code for this property should be included.
        /// </summary>
        public bool IncludeOffCode
        {
            get { return m_IncludeOffCode; }
            set { m_IncludeOffCode = value; }
        }

        /// <summary>
        /// Gets/sets whether or not the sentence for this property should be included.
        /// </summary>
        public bool IncludeSentence
        {
            get { return m_IncludeSentence; }
            set { m_IncludeSentence = value; }
        }
        #endregion
        /// <summary>
        /// Leaves PropertyID at the enum's default value and ColumnNumber at 1, for callers that
        /// set properties afterward.
        /// </summary>
        public PropertyIdentifier()
        {
            //empty constructor
        }
        public PropertyIdentifier(PropertyConstants propertyID)
        {
            m_PropertyID = propertyID;
        }
        public PropertyIdentifier(PropertyConstants propertyID, int columnNumber)
        {
            m_PropertyID = propertyID;
            m_ColumnNumber = columnNumber;
        }
        public PropertyIdentifier(PropertyConstants propertyID, int columnNumber, int columnWidth)
        {
            m_PropertyID = propertyID;
            m_ColumnNumber = columnNumber;
            m_ColumnWidth = columnWidth;
        }
        /// <summary>
        /// Overloads add arguments one at a time, so any later argument needs every earlier one.
        /// </summary>
        public PropertyIdentifier(PropertyConstants propertyID, int columnNumber, int columnWidth, int formSectionElementOrder)
        {
            m_PropertyID = propertyID;
            m_ColumnNumber = columnNumber;
            m_ColumnWidth = columnWidth;
            m_FormSectionElementOrder = formSectionElementOrder;
        }
        public PropertyIdentifier(PropertyConstants propertyID, int columnNumber, int columnWidth, int formSectionElementOrder, bool includeOffCode, bool includeSentence)
        {
            m_PropertyID = propertyID;
            m_ColumnNumber = columnNumber;
            m_ColumnWidth = columnWidth;
            m_FormSectionElementOrder = formSectionElementOrder;
            m_IncludeOffCode = includeOffCode;
            m_IncludeSentence = includeSentence;
        }
    }
}
