/*
 * Fills a caller-supplied DataTable with the menu item rows of one view, sorted by their link
 * text. It also declares a private table of label ids. AddMenuItemReportTranslations pairs those
 * ids with fallback texts to caption the menu item report.
 */
namespace JALVIREN.Presentation.DAL.View
{
    public partial class app_MenuItems
    {
        /// <summary>
        /// The rows are added to the table the caller passes in, and nothing is returned. The
        /// generic constraint lets a typed DataTable be filled directly. Unlike the Fill methods
        /// that take a logical database name, this one always uses the default accessor from
        /// CreateDac().
        /// </summary>
        public static void FillMenuItemsByViewIDOrderedByLink<T>(T dataTable, int viewID)  where T : System.Data.DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            JALVIREN.Framework.DataAccess.DBAccess dac;
            System.IO.StringWriter querystr = new System.IO.StringWriter();
            JALVIREN.Framework.Common.SqlParameterCollection param = new JALVIREN.Framework.Common.SqlParameterCollection();

            // The name "ViewID" must match the @ViewID@ placeholder in the WHERE clause below, or
            // the filter gets no value.
            param.Add ( "ViewID",  viewID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input );

            querystr.WriteLine ( " SELECT   [MenuItemID], " );
            querystr.WriteLine ( "          [MenuItemName], " );
            querystr.WriteLine ( "          [Link], " );
            querystr.WriteLine ( "          [Type], " );
            querystr.WriteLine ( "          [ViewID], " );
            querystr.WriteLine ( "          [last_sequence], " );
            querystr.WriteLine ( "          [last_user], " );
            querystr.WriteLine ( "          [IsEnabled]" );
            querystr.WriteLine ( "FROM [app_MenuItems] " );
            querystr.WriteLine ( "WHERE  [ViewID] = @ViewID@ " );
            // Ordering by Link rather than by MenuItemID gives callers the rows of a view sorted
            // by their link string.
            querystr.WriteLine ( " ORDER BY [Link] " );          

		    // The using block disposes the accessor even when Connect or the fill throws.
		    using ( dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() )
		    {
                dac.Connect();
                dac.FillDataTable(dataTable, querystr.ToString(), param);
            }

       }

        /// <summary>
        /// Each constant is the label id handed to Translator.TranslateLabel together with a
        /// fallback text. Changing a value changes which caption the translator looks up.
        /// </summary>
        private class Labels
        {
            public const int MenuItemId = 2611;
            public const int DefaultDescription = 2334;
            public const int Link = 2608;
            public const int FormTypeId = 2609;
            public const int FormType = 2381;
            public const int ViewId = 2610;
            public const int View = 2386;
            public const int LanguageId = 2588;
            public const int Language = 97;
            public const int Description = 49;
            public const int PropertyId = 2589;
            public const int Order = 2320;
            public const int Property = 45;
            public const int DataType = 2083;
            public const int FormSection = 2325;
            public const int TranslationId = 2042;
            public const int Translation = 2339;
            public const int List = 2396;
            public const int ShowTitle = 2398;
            public const int ShowDetailData = 2399;
            public const int InvertElementSelection = 2400;
            public const int ProeprtyNameVisible = 2547;
            public const int UseMinGridWidth = 2612;
            public const int MinGridWidth = 2615;
            public const int FormSectionType = 2613;
            public const int PictureNameVisible = 2614;
            public const int SectionElementId = 2616;
            public const int Type = 54;
            public const int ColumnWidth = 2403;
            public const int MenuItemReport = 2617;
            public const int MenuItem = 2395;
            public const int MenuItemDescriptions = 2618;
            public const int Properties = 128;
            public const int Sections = 2404;
        }
    }
}
