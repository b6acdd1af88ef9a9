namespace JALVIREN.Common
{
    /// <summary>
    /// Class used to determine witch NameType to export:
    /// Primary, Alias or All,
    /// and to set a fixed field width.
    /// </summary>
    public class NameTypeIdentifier
    {
        private int m_NameTypeId;
        /// <summary>
        /// Null means no fixed width is applied.
        /// </summary>
        private int? m_ColumnWidth;

        public int NameTypeId
        {
            get { return m_NameTypeId; } set { m_NameTypeId = value; }
        }

        public int? ColumnWidth
        {
            get { return m_ColumnWidth; } set { m_ColumnWidth = value; }
        }

        public NameTypeIdentifier(int nameTypeId)
        {
            m_NameTypeId = nameTypeId;
            ColumnWidth = null;
        }

        public NameTypeIdentifier(int nameTypeId, int columnWidth)
        {
            m_NameTypeId = nameTypeId;
            m_ColumnWidth = columnWidth;
        }
    }
}
