/*
 * Builds the data for a menu item report in one typed dataset. The dataset holds the item, its
 * per-language names, its properties, its form sections and their elements. It also holds one row
 * of translated column captions for each of those tables and one row of titles. LoadMenuItemReport
 * first collects five SQL strings from the private statement builders and adds the caption rows.
 * It then runs all five queries over a single connection, using one shared parameter collection
 * that carries the menu item id and the current language id. After loading, it turns the numeric
 * section and element type codes into enum names for display.
 */
namespace JALVIREN.Presentation.DAL.View
{
    using System;
    using JALVIREN.Presentation.DataSets.View;
    using System.IO;
    using JALVIREN.Common;
    using System.Data;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Framework.Translation;

    public partial class app_MenuItems
    {

        /// <summary>
        /// A new dataset is created on every call. If the id matches nothing, the data tables stay
        /// empty, but the caption and title rows are still present, because they are added before
        /// any query runs.
        /// </summary>
        public static tdsMenuItemReport LoadMenuItemReport ( Guid menuItemId )
        {
            Framework.Common.CommonMethods.InitMethod();
            tdsMenuItemReport menuItemReportData = new tdsMenuItemReport();
            Framework.Common.SqlParameterCollection paramTable = new Framework.Common.SqlParameterCollection();

            // Both parameters are passed to every query, including those whose text uses only
            // @MenuItemId@. The names must match the @MenuItemId@ and @LangId@ placeholders in the
            // builders.
            paramTable.Add ( "MenuItemId", menuItemId, DbType.Guid );
            // The language is read from InterfaceBlock.Current at call time, so translated texts
            // follow the language of the current context rather than a caller argument.
            paramTable.Add ( "LangId", Framework.Common.InterfaceBlock.Current.LanguageID, DbType.Int32 );

            // The builders already return strings, so the ToString calls in the fills below pass
            // the same text through unchanged.
            var sqlGetmenuItemDs = GetMenuItemsSelectStatement();
            var sqlGetMenuItemsTranslationDs = GetMenuItemsTranslatedSelectStatement();
            var sqlGetMenuItemPropDsMenuItems = GetMenuPropertiesSelectStatement();
            var sqlGetFormSections = GetFormSectionsSelectStatement();
            var sqlGetFormSectionElements = GetFormSectionElementsSelectStatement();

            // This step needs no database access, so it runs before the connection is opened.
            AddMenuItemReportTranslations ( menuItemReportData );

            // All five fills share one connection that is opened once. If a fill throws, the using
            // block still disposes it, and the enum descriptions below are never set.
            using ( var dac = DBAccessFactory.CreateDac() )
            {
                dac.Connect();
                dac.FillDataTable ( menuItemReportData.app_MenuItems, sqlGetmenuItemDs.ToString(), paramTable );
                dac.FillDataTable ( menuItemReportData.app_MenuItemsTranslated, sqlGetMenuItemsTranslationDs.ToString(), paramTable );
                dac.FillDataTable ( menuItemReportData.app_MenuProperties, sqlGetMenuItemPropDsMenuItems.ToString(), paramTable );
                dac.FillDataTable ( menuItemReportData.app_FormSections, sqlGetFormSections.ToString(), paramTable );
                dac.FillDataTable ( menuItemReportData.app_FormSectionElements, sqlGetFormSectionElements.ToString (), paramTable );
            }

            foreach ( var segments in menuItemReportData.app_FormSections )
            {
                // The stored int is cast to FormSectionTypes and its member name is written to
                // SectionType_desc. If no member matches the code, Enum.ToString yields the number
                // itself as text, for example "7".
                segments.SectionType_desc = ( ( FormSectionTypes )segments.fs_SectionType ).ToString ();
            }

            foreach ( var elements in menuItemReportData.app_FormSectionElements )
            {
                // Same conversion as for sections, using FormSectionElementTypes for the fse_Type
                // code.
                elements.Type_desc = ( ( FormSectionElementTypes )elements.fse_Type ).ToString();
            }

            return menuItemReportData;
        }

        /// <summary>
        /// Adds exactly one caption row to each of the five *FieldTrans tables and one row to
        /// TitleTranslations. Each caption field is named after the data column it labels. For
        /// example, Type_desc here heads the Type_desc column filled by the menu item query. Every
        /// caption comes from TranslateLabel with a Labels id and a default text.
        /// </summary>
        private static void AddMenuItemReportTranslations ( tdsMenuItemReport MenuItemData )
        {
            Framework.Common.CommonMethods.InitMethod();
            // The New...Row call creates a row with the table's schema that is not yet part of the
            // table. The Add call after the assignments is what inserts it.
            tdsMenuItemReport.MenuItemsFieldTransRow menuItemEntry = MenuItemData.MenuItemsFieldTrans.NewMenuItemsFieldTransRow();

            menuItemEntry.MenuItemID = Translator.TranslateLabel ( Labels.MenuItemId, "#Menu item ID#" );
            menuItemEntry.MenuItemName = Translator.TranslateLabel(Labels.DefaultDescription, "#Default description#");
            menuItemEntry.Link = Translator.TranslateLabel ( Labels.Link, "#Link#" );
            menuItemEntry.Type = Translator.TranslateLabel ( Labels.FormTypeId, "#Form type ID#" );
            menuItemEntry.Type_desc = Translator.TranslateLabel ( Labels.FormType, "#Form type#" );
            menuItemEntry.ViewID = Translator.TranslateLabel ( Labels.ViewId, "#View Id#" );
            menuItemEntry.View_desc = Translator.TranslateLabel ( Labels.View, "#View#" );
            
            // Without this call the filled row is discarded and the report has no captions for the
            // menu item table.
            MenuItemData.MenuItemsFieldTrans.AddMenuItemsFieldTransRow( menuItemEntry );

            // Menu item translations
            tdsMenuItemReport.MenuItemsTranslatedFieldTransRow menuItemTransEntry = MenuItemData.MenuItemsTranslatedFieldTrans.NewMenuItemsTranslatedFieldTransRow();

            // Labels.MenuItemId is reused for the MenuItemID column of every table, so the link
            // column carries the same caption throughout the report.
            menuItemTransEntry.MenuItemID = Translator.TranslateLabel(Labels.MenuItemId, "#Menu item ID#");
            menuItemTransEntry.LangID = Translator.TranslateLabel ( Labels.LanguageId, "#Language ID" );
            menuItemTransEntry.Lang_desc = Translator.TranslateLabel ( Labels.Language, "#Language#" );
            menuItemTransEntry.MenuItemNameTranslated = Translator.TranslateLabel ( Labels.Description, "#Description#" );           

            MenuItemData.MenuItemsTranslatedFieldTrans.AddMenuItemsTranslatedFieldTransRow( menuItemTransEntry );

            // Menu properties translations
            tdsMenuItemReport.MenuPropertiesFieldTransRow menuPropertyEntry = MenuItemData.MenuPropertiesFieldTrans.NewMenuPropertiesFieldTransRow();

            menuPropertyEntry.MenuItemID = Translator.TranslateLabel(Labels.MenuItemId, "#Menu item ID#");
            menuPropertyEntry.prop_id = Translator.TranslateLabel ( Labels.PropertyId, "#Property ID#" );
            menuPropertyEntry.display_order = Translator.TranslateLabel ( Labels.Order, "#Order#" );
            menuPropertyEntry.prop_desc = Translator.TranslateLabel ( Labels.Property, "#Property#" );
            menuPropertyEntry.dtyp_desc = Translator.TranslateLabel ( Labels.DataType, "#Data type#" );               

            MenuItemData.MenuPropertiesFieldTrans.AddMenuPropertiesFieldTransRow ( menuPropertyEntry );

            // Form section translations
            tdsMenuItemReport.FormSectionsFieldTransRow formSectionEntry = MenuItemData.FormSectionsFieldTrans.NewFormSectionsFieldTransRow();

            // Labels.FormSection captions fs_ID here and again in the element captions, so the
            // section key reads the same in both tables.
            formSectionEntry.fs_ID = Translator.TranslateLabel ( Labels.FormSection, "#Form section#" );
            formSectionEntry.MenuItemID = Translator.TranslateLabel(Labels.MenuItemId, "#Menu item ID#");
            formSectionEntry.fs_DefaultDescription = Translator.TranslateLabel(Labels.DefaultDescription, "#Default description#");
            formSectionEntry.trans_id = Translator.TranslateLabel ( Labels.TranslationId, "#Translation ID#" );
            formSectionEntry.Translation = Translator.TranslateLabel ( Labels.Translation, "#Translation#" );
            formSectionEntry.fs_Order = Translator.TranslateLabel ( Labels.Order, "#Order#" );
            formSectionEntry.fs_IsList = Translator.TranslateLabel ( Labels.List, "#List#" );
            formSectionEntry.fs_TitleVisible = Translator.TranslateLabel ( Labels.ShowTitle, "#Show title#" );
            formSectionEntry.fs_DetailVisible = Translator.TranslateLabel ( Labels.ShowDetailData, "#Show detail data#" );
            formSectionEntry.fs_InverseProperties = Translator.TranslateLabel ( Labels.InvertElementSelection, "#Invert element selection#" );
            formSectionEntry.fs_PropertyNameVisible = Translator.TranslateLabel ( Labels.ProeprtyNameVisible, "#Property name visible#" );
            formSectionEntry.SectionType_desc = Translator.TranslateLabel ( Labels.FormSectionType, "#Form section type#" );
            formSectionEntry.fs_PictureNameVisible = Translator.TranslateLabel ( Labels.PictureNameVisible, "#Picture name visible#" );            

            MenuItemData.FormSectionsFieldTrans.AddFormSectionsFieldTransRow(formSectionEntry);

            // Form section element translations
            tdsMenuItemReport.FormSectionElementsFieldTransRow formSectionElementEntry = MenuItemData.FormSectionElementsFieldTrans.NewFormSectionElementsFieldTransRow();

            // fse_ID has its own label, SectionElementId, to tell it apart from the fs_ID column
            // beside it.
            formSectionElementEntry.fse_ID = Translator.TranslateLabel ( Labels.SectionElementId, "#Form section element Id#" );
            formSectionElementEntry.fs_ID = Translator.TranslateLabel ( Labels.FormSection, "#Form section#" );
            formSectionElementEntry.fse_Description = Translator.TranslateLabel(Labels.Description, "#Description#");
            formSectionElementEntry.fse_Type = Translator.TranslateLabel ( Labels.Type, "#Type#" );
            formSectionElementEntry.fse_EntityIdentifier = "Entity identifier";
            formSectionElementEntry.fse_EntityIdentifier2 = "Entity identifier 2";
            formSectionElementEntry.fse_Order = Translator.TranslateLabel(Labels.Order, "#Order#");
            formSectionElementEntry.fse_ColumnWidth = Translator.TranslateLabel ( Labels.ColumnWidth, "#Column width#" );

            MenuItemData.FormSectionElementsFieldTrans.AddFormSectionElementsFieldTransRow(formSectionElementEntry);

            // Titles
            tdsMenuItemReport.TitleTranslationsRow titleRow = MenuItemData.TitleTranslations.NewTitleTranslationsRow();

            // The title row holds the report heading and one heading per report block: item,
            // descriptions, properties and sections.
            titleRow.trans_Report_Title = Translator.TranslateLabel ( Labels.MenuItemReport, "#Menu item report#" );
            titleRow.trans_MenuItem_Title = Translator.TranslateLabel ( Labels.MenuItem, "#Menu item#" );
            titleRow.trans_Descriptions_Title = Translator.TranslateLabel ( Labels.MenuItemDescriptions, "#Menu item descriptions#" );
            titleRow.trans_MenuProperties_Title = Translator.TranslateLabel ( Labels.Properties, "#Properties#" );
            titleRow.trans_FormSectons_Title = Translator.TranslateLabel ( Labels.Sections, "#Sections#" );

            MenuItemData.TitleTranslations.AddTitleTranslationsRow ( titleRow );

        }

        /// <summary>
        /// The menu item filter sits in the ON clause of the inner join to app_FormSections, so
        /// only elements whose section belongs to the item are returned. Rows are ordered by
        /// fse_Order alone, so elements of different sections can interleave.
        /// </summary>
        private static string GetFormSectionElementsSelectStatement()
        {
            Framework.Common.CommonMethods.InitMethod();
            StringWriter querystr = new StringWriter();

            querystr.WriteLine ( "SELECT	FSE.fse_ID, " );
            querystr.WriteLine ( "		FSE.fs_ID, " );
            querystr.WriteLine ( "		FSE.fse_Description, " );
            querystr.WriteLine ( "		FSE.fse_Type, " );
            querystr.WriteLine ( "		FSE.fse_EntityIdentifier, " );
            querystr.WriteLine ( "		FSE.fse_EntityIdentifier2, " );
            querystr.WriteLine ( "		FSE.fse_Order, " );
            querystr.WriteLine ( "		FSE.fse_ColumnWidth " );
            querystr.WriteLine ( "FROM	app_FormSectionElements FSE " );
            querystr.WriteLine ( "INNER JOIN app_FormSections FS " );
            querystr.WriteLine ( "		ON FS.fs_ID = FSE.fs_ID " );
            querystr.WriteLine ( "	   AND FS.MenuItemId = @MenuItemId@ " );
            querystr.WriteLine ( "ORDER BY FSE.fse_Order " );

            return querystr.ToString ();
        }


        /// <summary>
        /// The section text falls back in three steps: the description for the current language,
        /// then the base translation text, then the section's own default description. For example,
        /// with no app_TranslationDesc row for the language and a null trans_description,
        /// Translation becomes fs_DefaultDescription. The inner join drops any section whose
        /// trans_id has no app_Translations row. The left join keeps sections that lack a text in
        /// the current language. There is no ORDER BY, so the database decides the row order.
        /// </summary>
        private static string GetFormSectionsSelectStatement()
        {
            Framework.Common.CommonMethods.InitMethod();
            StringWriter querystr = new StringWriter();

            querystr.WriteLine ( "SELECT	FS.fs_ID, " );
            querystr.WriteLine( "		    FS.MenuItemID, " );
            querystr.WriteLine ( "		    FS.fs_DefaultDescription, " );
            querystr.WriteLine ( "		    FS.trans_id, " );
            querystr.WriteLine ( "		    COALESCE( COALESCE(TD.tdes_Description, T.trans_description), FS.fs_DefaultDescription) as Translation, " );
            querystr.WriteLine ( "		    FS.fs_Order, " );
            querystr.WriteLine ( "		    FS.fs_IsList, " );
            querystr.WriteLine ( "		    FS.fs_TitleVisible, " );
            querystr.WriteLine ( "		    FS.fs_DetailVisible, " );
            querystr.WriteLine ( "		    FS.fs_InverseProperties, " );
            querystr.WriteLine ( "		    FS.fs_PropertyNameVisible, " );
            querystr.WriteLine ( "		    FS.fs_SectionType, " );
            querystr.WriteLine ( "		    FS.fs_PictureNameVisible " );
            querystr.WriteLine ( "FROM	app_formsections FS " );
            querystr.WriteLine ( "INNER JOIN app_Translations T " );
            querystr.WriteLine ( "		ON T.trans_id = FS.trans_id " );
            querystr.WriteLine ( "LEFT OUTER JOIN app_TranslationDesc TD " );
            querystr.WriteLine ( "		ON TD.trans_id = FS.trans_id " );
            // Putting the language condition in the ON clause keeps the join outer. In the WHERE
            // clause it would drop the sections that have no text in that language.
            querystr.WriteLine ( "	   AND TD.lang_id = @LangId@ " );
            querystr.WriteLine ( "WHERE	FS.menuitemid = @MenuItemId@ " );

            return querystr.ToString();
        }

        /// <summary>
        /// The property name uses the current-language name when one exists, otherwise the
        /// property's default description. Both inner joins drop menu properties whose prop_id has
        /// no bdb_Properties row or whose property has no data type row. Rows come back sorted by
        /// display_order.
        /// </summary>
        private static string GetMenuPropertiesSelectStatement()
        {
            Framework.Common.CommonMethods.InitMethod();
            StringWriter querystr = new StringWriter();

            querystr.WriteLine ( "SELECT	MP.MenuItemID, " );
            querystr.WriteLine ( "		MP.prop_id, " );
            querystr.WriteLine ( "		COALESCE(PD.pdes_name, P.prop_DefaultDescription) as prop_desc, " );
            querystr.WriteLine ( "		DT.dtyp_desc as dtyp_desc, " );
            querystr.WriteLine ( "		MP.display_order, " );
            querystr.WriteLine ( "		MP.last_sequence, " );
            querystr.WriteLine ( "		MP.last_user " );
            querystr.WriteLine ( "FROM	app_MenuProperties MP " );
            querystr.WriteLine ( "INNER JOIN bdb_Properties P " );
            querystr.WriteLine ( "		ON P.prop_id = MP.prop_id " );
            querystr.WriteLine ( "LEFT OUTER JOIN bdb_PropDesc PD " );
            querystr.WriteLine ( "		ON P.prop_id = PD.prop_id " );
            // As in the sections query, the language filter is part of the outer join, so
            // properties with no name in that language still appear.
            querystr.WriteLine ( "	   AND PD.lang_id = @LangId@ " );
            querystr.WriteLine ( "INNER JOIN bdb_DataTypes DT " );
            querystr.WriteLine ( "		ON DT.dtyp_id = P.dtyp_id " );
            querystr.WriteLine ( "WHERE MP.MenuItemID = @MenuItemId@ " );
            querystr.WriteLine ( "ORDER BY MP.display_order " );

            return querystr.ToString();
        }

        private static string GetMenuItemsTranslatedSelectStatement()
        {
            Framework.Common.CommonMethods.InitMethod();
            StringWriter querystr = new StringWriter();

            querystr.WriteLine ( "SELECT	MIT.MenuItemID, " );
            querystr.WriteLine ( "		MIT.[LangID], " );
            querystr.WriteLine ( "		L.lang_name AS Lang_desc, " );
            querystr.WriteLine ( "		MIT.MenuItemNameTranslated, " );
            querystr.WriteLine ( "		MIT.last_sequence, " );
            querystr.WriteLine ( "		MIT.last_user " );
            querystr.WriteLine ( "FROM	app_MenuItemsTranslated MIT " );
            querystr.WriteLine ( "INNER JOIN bdb_Languages L " );
            querystr.WriteLine ( "		ON L.lang_id = MIT.[LangID] " );
            querystr.WriteLine ( "WHERE MIT.MenuItemID = @MenuItemId@ " );

            return querystr.ToString();
        }

        /// <summary>
        /// Both joins are inner, so the item's row is returned only when its ViewID matches an
        /// app_Views row and its Type matches an app_FormTypes row. Otherwise the menu item table
        /// stays empty while the other report tables can still fill. Type_desc and View_desc are
        /// taken from those joined tables.
        /// </summary>
        private static string GetMenuItemsSelectStatement()
        {
            Framework.Common.CommonMethods.InitMethod();
            StringWriter querystr = new StringWriter();

            querystr.WriteLine("SELECT	MI.MenuItemID, ");
            querystr.WriteLine("		MI.MenuItemName, ");
            querystr.WriteLine("		MI.Link, ");
            querystr.WriteLine("		MI.[Type], ");
            querystr.WriteLine ( "		FT.ft_Desc as Type_desc, " );
            querystr.WriteLine("		MI.ViewId, ");
            querystr.WriteLine("		V.ViewName as View_desc, ");
            querystr.WriteLine("		MI.last_sequence, ");
            querystr.WriteLine("		MI.last_user ");
            querystr.WriteLine("FROM app_Views V ");
            querystr.WriteLine("INNER JOIN app_MenuItems MI ");
            querystr.WriteLine("		ON MI.ViewID = V.ViewID ");
            // The menu item filter is placed in the ON clause of the first join. With an inner
            // join this selects the same rows as a WHERE condition would.
            querystr.WriteLine("	   AND MI.MenuItemID = @MenuItemId@ ");
            querystr.WriteLine ( "INNER JOIN app_FormTypes FT " );
            querystr.WriteLine ( "		ON FT.ft_id	= MI.[Type] " );

            return querystr.ToString(); ;
        }
    }
}
