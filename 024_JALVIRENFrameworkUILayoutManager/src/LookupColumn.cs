/*
 * Describes one column of a lookup: the column name, an optional translation ID with a fallback
 * description for the header text, an optional width and a sort indicator. The overloaded
 * constructors cover combinations of these. Any value not passed keeps its default, so
 * TranslationID and Width stay null and SortIndicator is None. GetTranslatedColumnHeader calls the
 * translator only when a translation ID was set.
 */
using Infragistics.Win.UltraWinGrid;
using JALVIREN.Framework.Translation;

namespace JALVIREN.Framework.UI.LayoutManager
{
    public class LookupColumn
    {
        #region Constructor

        public LookupColumn(string columnName)
        {
            ColumnName = columnName;
            SortIndicator = SortIndicator.None;
        }

        public LookupColumn(string columnName, SortIndicator sortIndicator)
        {
            ColumnName = columnName;
            SortIndicator = sortIndicator;
        }

        public LookupColumn(string columnName, int translationID, string defaultDescription)
        {
            ColumnName = columnName;
            TranslationID = translationID;
            DefaultDescription = defaultDescription;
            SortIndicator = SortIndicator.None;
        }

        public LookupColumn(string columnName, int translationID, string defaultDescription, SortIndicator sortIndicator)
        {
            ColumnName = columnName;
            TranslationID = translationID;
            DefaultDescription = defaultDescription;
            SortIndicator = sortIndicator;
        }

        public LookupColumn(string columnName, int width)
        {
            ColumnName = columnName;
            Width = width;
            SortIndicator = SortIndicator.None;
        }

        public LookupColumn(string columnName, int width, SortIndicator sortIndicator)
        {
            ColumnName = columnName;
            Width = width;
            SortIndicator = sortIndicator;
        }

        public LookupColumn(string columnName, int translationID, string defaultDescription, int width)
        {
            ColumnName = columnName;
            TranslationID = translationID;
            DefaultDescription = defaultDescription;
            Width = width;
            SortIndicator = SortIndicator.None;
        }

        public LookupColumn(string columnName, int translationID, string defaultDescription, int width, SortIndicator sortIndicator)
        {
            ColumnName = columnName;
            TranslationID = translationID;
            DefaultDescription = defaultDescription;
            Width = width;
            SortIndicator = sortIndicator;
        }

        #endregion

        #region Properties

        public string ColumnName { get; set; }
        /// <summary>
        /// Null means no header translation was given, which makes the header empty.
        /// </summary>
        public int? TranslationID { get; set; }
        public string DefaultDescription { get; set; }
        /// <summary>
        /// Null when no width was passed to the constructor.
        /// </summary>
        public int? Width { get; set; }
        public SortIndicator SortIndicator { get; set; }

        #endregion

        #region Public Methods

        public string GetTranslatedColumnHeader()
        {
            // Without a translation ID the result is an empty string, even if DefaultDescription
            // was set. Otherwise the translator receives both the ID and DefaultDescription.
            return TranslationID.HasValue ? Translator.TranslateLabel(TranslationID.Value, DefaultDescription) : "";
        }

        #endregion
    }
}
