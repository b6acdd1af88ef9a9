using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.BUS.Interfaces.DataRetrieval;
using JALVIREN.BUS.Interfaces.Pictures;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.Common;
using JALVIREN.Enterprise.BUS;
using Departments = JALVIREN.Enterprise.BUS.Departments;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Framework.Common;
using JALVIREN.Presentation.BUS.View;
using JALVIREN.Presentation.DataSets.View;
using JALVIREN.Products;
using JALVIREN.Products.BUS.Composition;
using JALVIREN.Products.BUS.Products;
using JALVIREN.Products.BUS.Properties;
using JALVIREN.Products.BUS.Values;
using JALVIREN.Products.DataSets.Composition;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.DataRetrieval.ProductViewer
{
    /// <summary>
    /// Produktviewer interface för Welretor
    ///
    /// Inkluderar metoder för att hämta data specifikt för Welretor
    /// </summary>
    public class WelretorProductViewer : IProductViewer
    {
        /// <summary>
        /// Index för sista metadatakolumnen i transponeringstabellen
        /// </summary>
        public int LastMetaDataColumnIndex
        {
            get { return 5; }
        }

        private ApplicationInfo ApplicationInfo { get; set; }
        private Composition CompositionReader { get; set; }
        private Departments DepartmentReader { get; set; }
        private FormSectionElements FormSectionElementsReader { get; set; }
        private FormSections FormSectionsReader { get; set; }
        private IPictureReader PictureReader { get; set; }
        private ProductNames ProductNamesReader { get; set; }
        private IProduct ProductReader { get; set; }
        private IProperty PropertyReader { get; set; }
        private RegularExpressions Regex { get; set; }
        private ValueManager ValuesReader { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WelretorProductViewer"/> class.
        /// </summary>
        public WelretorProductViewer()
        {
            ApplicationInfo = new ApplicationInfo();
            CompositionReader = new Composition();
            DepartmentReader = new Departments();
            FormSectionElementsReader = new FormSectionElements();
            FormSectionsReader = new FormSections();
            PictureReader = new Pictures();
            ProductNamesReader = new ProductNames();
            ProductReader = new Product();
            PropertyReader = new Property();
            Regex = new RegularExpressions();
            ValuesReader = new ValueManager();
        }

        /// <summary>
        /// Produktfilensversion stöds inte, returnerar alltid null
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>null</returns>
        public ProductVersion GetBaseProductFileVersion(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return null;
        }

        /// <summary>
        /// Hämtar produkt för recipe server
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Produktversion för recipe server</returns>
        public ProductVersion GetCurrentProductionVersion(int bignr)
        {
            CommonMethods.InitMethod();

            return ProductReader.GetCurrentProductionVersion(bignr);
        }

        /// <summary>
        /// Hämta produktversion för redigering. Om produkten inte finns och skapa nya produkten är satt returneras null
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Produktversion för redigering. Om produkten inte finns och skapa nya produkten är satt returneras null</returns>
        public ProductVersion GetEditVersion(int bignr)
        {
            CommonMethods.InitMethod();
            return ProductReader.GetEditVersion(bignr);
        }

        /// <summary>
        /// Hämtar visningsnamnet för en ingrediens
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Namnet för en ingrediens</returns>
        public string GetIngredientDisplayName(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return ProductReader.GetIngredientDisplayName(bignr.JalvirenNr, InterfaceBlock.Current.LanguageID);
        }

        /// <summary>
        /// Hämtar visningsnamnet för en produkt
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Namnet för en produkt</returns>
        public string GetProductDisplayName(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return ProductReader.ListProductDisplayName(bignr.JalvirenNr, InterfaceBlock.Current.LanguageID);
        }

        /// <summary>
        /// Hämtar produkttypen för en produkt
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Produkttypen för en produkt</returns>
        public KeyValuePair<int, string> GetProductFileType(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return ProductReader.GetProductFileType(bignr);
        }

        /// <summary>
        /// Hämtar beskrivningstabellen för en property
        /// </summary>
        /// <param name="propertyId">Property-id</param>
        /// <returns>Beskrivningstabellen för en property</returns>
        public tdsbdb_PropDesc GetPropertyDescription(int propertyId)
        {
            CommonMethods.InitMethod();

            return PropertyReader.GetPropertyDescByPropertyIDAndLanguageID(propertyId);
        }

        /// <summary>
        /// Hämtar totalt antal produkter i en produktgrupp
        /// </summary>
        /// <param name="groupID">Produktgrupps-id</param>
        /// <returns>Antal produkter i produktgruppen</returns>
        public int GetTotalProductCountInProductGroup(int groupID)
        {
            CommonMethods.InitMethod();

            return ProductReader.GetTotalProductCountInProductGroup(groupID);
        }

        /// <summary>
        /// Hämtar URL-regexet
        /// </summary>
        /// <returns>Regex för URL</returns>
        public string GetUrlRegex()
        {
            CommonMethods.InitMethod();

            // Data type 15 selects the regular expressions used here. Only the first one is
            // returned, or null when there is none.
            return Regex.ListRegularExpressionsByDataType(15)
                .bdb_RegularExpressions.Select(x => x.re_Expression)
                .FirstOrDefault();
        }

        /// <summary>
        /// Hämtar produktversioner för redigering eller produktion
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Produktversioner för redigering eller produktion</returns>
        public List<ProductVersion> ListAvailableProductionVersions(int bignr)
        {
            CommonMethods.InitMethod();
            return ProductReader.ListAvailableProductionVersions(bignr);
        }

        /// <summary>
        /// Hämtar rådata i form av en tabell
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Rådata i form av en tabell</returns>
        public tdsbdb_Composition ListComposition(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return CompositionReader.ListCompositionOnSdsByProd_bignr(bignr.JalvirenNr, false);
        }

        /// <summary>
        /// Hämtar all rådata
        /// </summary>
        /// <param name="menuitemid">Menyvals-id</param>
        /// <param name="bignr">Produktnummer följt av version</param>
        /// <returns>All rådata</returns>
        public DataSet ListData(Guid menuitemid, ProductVersion bignr)
        {
            CommonMethods.InitMethod();
            throw new NotImplementedException();
        }

        /// <summary>
        /// Hämtar databasinformation
        /// </summary>
        /// <returns>Databasinformation</returns>
        public EnvironmentInfo ListDatabaseInfo()
        {
            CommonMethods.InitMethod();

            return ApplicationInfo.ListDatabaseInfo();
        }

        /// <summary>
        /// Hämta avdelningar
        /// </summary>
        /// <returns>De avdelningar som kan hämtas</returns>
        public tdsapp_Departments ListDepartments()
        {
            CommonMethods.InitMethod();

            return DepartmentReader.ListDepartments();
        }

        /// <summary>
        /// Hämtar formulärsektionens element
        /// </summary>
        /// <param name="formSectionId">Formulärsektions-id:t för vald Guid som ska hämtas</param>
        /// <returns>Formulärsektionens element</returns>
        public tdsapp_FormSectionElements ListFormSectionElements(Guid formSectionId)
        {
            CommonMethods.InitMethod();

            return FormSectionElementsReader.ListFormSectionElementsByFormSection(formSectionId);
        }

        /// <summary>
        /// Hämtar alla sektioner i formuläret med alla element
        /// </summary>
        /// <param name="menuItemID">Menyvals-id för vald tabell som ska hämtas</param>
        /// <returns>Alla sektioner i formuläret med alla element</returns>
        public tdsFormSections ListFormSectionsWithElements(Guid menuItemID)
        {
            CommonMethods.InitMethod();

            return FormSectionsReader.ListFormSectionsWithElementsByMenuItemID(menuItemID);
        }

        /// <summary>
        /// Hämtar bilder
        /// </summary>
        /// <param name="pictidList">En lista med id för de bilder som ska hämtas</param>
        /// <returns>Bilder</returns>
        public tdsPictures ListPictures(List<int> pictidList)
        {
            CommonMethods.InitMethod();

            return PictureReader.ListPictures(pictidList);
        }

        /// <summary>
        /// Hämtar produktens aktionslogg
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Produktens aktionslogg</returns>
        public tdsbdb_ProductActionLog.bdb_ProductActionLogDataTable ListProductActionLog(ProductVersion bignr)
        {
            CommonMethods.InitMethod();
            throw new NotImplementedException();
        }

        /// <summary>
        /// Hämtar produktåtgärder
        /// </summary>
        /// <returns>En tabell med alla produktåtgärder</returns>
        public tdsbdb_ProductActions ListProductActions()
        {
            CommonMethods.InitMethod();

            return ProductReader.ListProductActions();
        }

        /// <summary>
        /// Hämta produktnamndefinitioner
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>En produktnamndefinition</returns>
        public tdsProductNameDefinition ListProductNameDefinitions(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return ProductNamesReader.ListProductNameDefinitionsByProductId(bignr.JalvirenNr);
        }

        /// <summary>
        /// Hämta produktnamn för produkt
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <param name="langid">Språk-id</param>
        /// <param name="additionalLanguages">Lista med övriga språk</param>
        /// <param name="exportSet">Exportset-id</param>
        /// <param name="includeCustomerExclusiveNames">
        /// Flagga för om kundspecifika produktnamn ska hämtas med
        /// </param>
        /// <param name="nameTypes">Lista med typ av produktnamn som ska användas som filter. Kan lämnas till null om filtrering ej önskas</param>
        /// <returns>Produktnamn</returns>
        public tdsProductNamesFull ListProductNames(ProductVersion bignr, int langid, List<int> additionalLanguages, Guid? exportSet, bool includeCustomerExclusiveNames, List<int> nameTypes)
        {
            CommonMethods.InitMethod();

            // The fifth argument is always passed as null.
            return ProductNamesReader.ListProductNames(bignr.JalvirenNr, langid, additionalLanguages, exportSet, null, includeCustomerExclusiveNames, nameTypes);
        }

        /// <summary>
        /// Hämta produktnamn för produkt
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Produktnamn</returns>
        public tdsProductNamesGuid ListProductNamesGuidByBignr(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return ProductReader.ListProductNamesGuidByBignr(bignr.JalvirenNr);
        }

        /// <summary>
        /// Hämta produktnamn för produkt
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <param name="langID">Språk-id</param>
        /// <param name="typeID">Typ av produktnamn</param>
        /// <returns>Produktnamn</returns>
        public tdsProductNamesGuid ListProductNamesGuidByProductnumberTypeLanguageID(ProductVersion bignr, int langID, int typeID)
        {
            CommonMethods.InitMethod();

            return ProductReader.ListProductNamesGuidByProductnumberTypeLanguageID(bignr.JalvirenNr, langID, typeID);
        }

        /// <summary>
        /// Hämtar produktnamnvydata
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <returns>Produktnamnvydata</returns>
        public DataSet ListProductNamesViewData(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return ProductNamesReader.LoadProductNamesForFrmProductNamesView(bignr.JalvirenNr);
        }

        /// <summary>
        /// Hämtar produktnamnöversättningar
        /// </summary>
        /// <param name="prodNameDefId">Produktnamndefinitionens Guid</param>
        /// <returns>Produktnamnöversättningar</returns>
        public tdsbdb_ProductNameTranslations ListProductNameTranslations(Guid prodNameDefId)
        {
            CommonMethods.InitMethod();

            return ProductNamesReader.ListProductNameTranslationsByProductNameDefinitionId(prodNameDefId);
        }

        /// <summary>
        /// Hämtar egenskapsvärden
        /// </summary>
        /// <param name="bignr">Produktnummer</param>
        /// <param name="propid">Egenskaps-id</param>
        /// <returns>Egenskapsvärden</returns>
        public tdsPropertyValues ListPropertyValuesByPropertyIdProductNumber(ProductVersion bignr, int propid)
        {
            CommonMethods.InitMethod();
            return ValuesReader.ListPropertyValuesByPropertyIdProductNumber(propid, bignr.JalvirenNr);
        }

        /// <summary>
        /// Hämta formulärsektionsvärden med all information uppdelat i kolumner beroende på vilka kolumner som finns med i filtret. Om filter är null returneras all information
        /// </summary>
        /// <param name="menuItemId">Menyvalgsid for formularsektion</param>
        /// <param name="formSectionValues">formSectionValues - som innehåller produktnumret</param>
        /// <param name="bignr">Produktnummer</param>
        /// <param name="filter">Kan vara null. Annars tas endast de egenskaper och kolumner som anges i filtret med i resultatet</param>
        /// <returns>Transponerad tabell med värden samt tabell med bilddata</returns>
        public DataSet ListFormSectionGridValues(Guid menuItemId, tdsFormSectionValues formSectionValues, ProductVersion bignr, List<PropertyIdentifier> filter)
        {
            CommonMethods.InitMethod();

            return ListPropertyColumnsTransposedByMenuItemIDWithFormSectionElements(
               menuItemId,
               formSectionValues,
               bignr.JalvirenNr,
               filter
               );
        }

        /// <summary>
        /// Hämtar formulärsektionsvärden
        /// </summary>
        /// <param name="menuItemId">Menyvalgsid for formularsektion</param>
        /// <param name="formSectionValues">formSectionValues - som innehåller produktnumret</param>
        /// <param name="bignr">Produktnummer</param>
        /// <param name="showAll">Flagga för att visa alla värden</param>
        /// <param name="showCustomerSpecificValues">Flagga för att visa kundspecifika värden</param>
        /// <returns>Formulärsektionsvärden</returns>
        public tdsFormSectionValues ListFormSectionValues(Guid menuItemId, ProductVersion bignr, tdsFormSectionValues formSectionValues, bool showAll, bool showCustomerSpecificValues)
        {
            CommonMethods.InitMethod();

            // The product number is passed as null, so the values are chosen by menu item and
            // formSectionValues alone. showCustomerSpecificValues is not passed on.
            return ListValuesForFormSectionsByMenuItemID(
                menuItemId,
                null,
                formSectionValues,
                showAll,
                showCustomerSpecificValues
                );
        }

        /// <summary>
        /// Hämtar värden
        /// </summary>
        /// <param name="menuItemID">Menyvals-id för vald tabell som ska hämtas</param>
        /// <param name="bignr">Produktnummer för vald tabell som ska hämtas</param>
        /// <returns>Värden</returns>
        public tdsPropertyValues ListValuesByMenuItemID(Guid menuItemID, ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return JALVIREN.Products.DAL.Values.bdb_Values.ListValuesByMenuItemID(menuItemID, bignr.JalvirenNr);
        }

        /// <summary>
        /// Builds a DataTable filter expression that ORs one clause per property, adding the column
        /// number when one is set. Example: property 7 with column 2, and property 9, gives
        /// "(prop_id = 7 and col_Number = 2) or (prop_id = 9)". A null filter gives an empty
        /// expression, which selects every row. An empty list gives an empty expression as well.
        /// </summary>
        internal StringBuilder CreateFilterColumnNumber(List<PropertyIdentifier> filter)
        {
            StringBuilder sb = new StringBuilder();
            if (filter == null)
            {
                sb.Append("");
                return sb;
            }

            foreach (var propertyIdentifier in filter)
            {
                // Uses the text built so far to decide whether a separator is needed, so the first
                // clause has no leading " or ".
                if (sb.ToString() != "")
                {
                    sb.Append(" or ");
                }

                sb.Append("(prop_id = " + ((int)propertyIdentifier.PropertyID).ToString());
                if (propertyIdentifier.ColumnNumber != null)
                {
                    sb.Append(" and col_Number = " + propertyIdentifier.ColumnNumber.ToString());
                }

                sb.Append(")");
            }

            return sb;
        }

        /// <summary>
        /// Picture rows point back into the grid by row index and column index.
        /// TransposeTableRowNumber is filled only when the grid row is added.
        /// </summary>
        internal DataTable CreateImageDataTable()
        {
            CommonMethods.InitMethod();

            return new DataTable("ImageData")
            {
                Columns =
                {
                    { "prod_bignr", Type.GetType("System.Int32") },
                    { "prop_id",  Type.GetType("System.Int32")},
                    { "val_DisplayOrder",  Type.GetType("System.Int32")},
                    { "col_id", Type.GetType("System.Int32")},
                    { "col_Number",  Type.GetType("System.Int32")},
                    { "TransposeTableRowNumber", Type.GetType("System.Int32") },
                    { "TransposeTableColNumber", Type.GetType("System.Int32") },
                    { "pict_id", Type.GetType("System.Int32")},
                    { "pict_data", Type.GetType("System.Byte[]")}
                }
            };
        }

        /// <summary>
        /// Returns the col_Number stored for col_id in the given definitions, or null when the id
        /// is not there or null (a property without column rows). The callers pass the reordered
        /// clone, so this is the display position, not the stored number.
        /// </summary>
        internal int? GetConvertedColumnNumberByDataColID(tdsProperties propertyDefinitions, int? colID)
        {
            var row = colID.HasValue ? propertyDefinitions.tblPropColumns.FindBycol_id(colID.Value) : null;
            if (row == null)
            {
                return null;
            }
            else
            {
                return row.col_Number;
            }
        }

        /// <summary>
        /// Returns a copy of the definitions in which each filtered column's col_Number is replaced
        /// by its form section element order. The original is left as it was, so it can still be
        /// searched by the stored column numbers. Without a filter, the same instance is returned
        /// without being copied.
        /// </summary>
        internal tdsProperties OverwriteColumnNumbersWithFormSectionElementOrder(tdsProperties propertyDefinitions, List<PropertyIdentifier> filter)
        {
            CommonMethods.InitMethod();
            int? colId = null;
            if (filter == null)
            {
                return propertyDefinitions;
            }
            tdsProperties clonePropertyDefinitions = new tdsProperties();
            clonePropertyDefinitions.Merge(propertyDefinitions, false, MissingSchemaAction.Ignore);
            foreach (var filterProperty in filter)
            {
                if (filterProperty.FormSectionElementOrder != null)
                {
                    // The lookup uses the uncloned definitions, because earlier overwrites in the
                    // clone may already have changed col_Number values that later filter entries
                    // still refer to.
                    colId = FindRealColIdByPropIDColNumber(filterProperty.PropertyID, filterProperty.ColumnNumber, propertyDefinitions);
                    if (colId != null)
                    {
                        var item = clonePropertyDefinitions.tblPropColumns.FindBycol_id(colId.Value);
                        if (item != null)
                        {
                            item.col_Number = filterProperty.FormSectionElementOrder.Value;
                        }
                    }
                }
            }
            return clonePropertyDefinitions;
        }

        /// <summary>
        /// Finds the col_id for a property and stored column number. The result is null when the
        /// column number is null, or when zero or several columns match, so ambiguous matches are
        /// never renumbered.
        /// </summary>
        private int? FindRealColIdByPropIDColNumber(PropertyConstants propId, int? colNumber, tdsProperties propertyDefinitions)
        {
            CommonMethods.InitMethod();

            if (colNumber == null)
            {
                return null;
            }

            string filter = $"{propertyDefinitions.tblPropColumns.prop_idColumn.ColumnName} = {(int)propId} and {propertyDefinitions.tblPropColumns.col_NumberColumn.ColumnName} = {colNumber.Value}";

            DataRow[] rows = propertyDefinitions.tblPropColumns.Select(filter);
            if (rows == null)
            {
                return null;
            }
            if (rows.Length == 1)
            {
                return ((tdsProperties.tblPropColumnsRow)rows[0]).col_id;
            }

            return null;
        }

        /// <summary>
        /// Returns a DataSet with the grid table first and the ImageData table second.
        /// </summary>
        private DataSet ListPropertyColumnsTransposedByMenuItemIDWithFormSectionElements(Guid menuItemID, tdsFormSectionValues formSectionValues, int jalvirenNr, List<PropertyIdentifier> filter)
        {
            return ListPropertyColumnsTransposedByMenuItemIDInternalWithFormSectionElements(menuItemID, formSectionValues, jalvirenNr, filter);
        }

        /// <summary>
        /// Only menuItemID, formSectionValues and showAll reach the data call. bignr and
        /// showCustomerSpecificValues are not used.
        /// </summary>
        private tdsFormSectionValues ListValuesForFormSectionsByMenuItemID(Guid menuItemID, int? bignr, tdsFormSectionValues formSectionValues, bool showAll, bool showCustomerSpecificValues)
        {
            CommonMethods.InitMethod();

            formSectionValues = JALVIREN.Products.DAL.Values.bdb_Values.ListValuesForFormSectionsByMenuItemID(menuItemID, formSectionValues, showAll);
            return formSectionValues;
        }

        /// <summary>
        /// Hämtar listPropertyColumnsTransposedByMenuItemIDInternal med FormSectionElements med transponerad information i en datatabell, så att
        /// varje rad blir en sektionsrad med varje egenskap som en kolumn, och varje egenskaps kolumner på en egen rad
        ///
        /// Vissa kolumner är alltid med först, och används som data för raden, resten är ordnade i numrerade kolumner efter kolumnordning i formulärsektionen
        /// med egenskapsnamnet som kolumnnamn
        /// </summary>
        /// <param name="menuItemID">Menyval ID</param>
        /// <param name="formSectionValues">Propertytabellen</param>
        /// <param name="jalvirenNr">Produktnummer</param>
        /// <param name="filter">Om rows innehåller värden, ska denna fyllas med endast den kolumnen som ska finnas med i resultatet</param>
        /// <returns>Transponerad property tabell med ytterligare ett kolumnid som man måste känna till vilken kolumn det tillhör</returns>
        private DataSet ListPropertyColumnsTransposedByMenuItemIDInternalWithFormSectionElements(Guid menuItemID, tdsFormSectionValues formSectionValues, int jalvirenNr, List<PropertyIdentifier> filter)
        {
            CommonMethods.InitMethod();

            tdsProperties propertyDefinitions = JALVIREN.Products.DAL.Properties.bdb_Properties.ListPropertiesWithFormSectionElementsByMenuItemID(menuItemID);
            tdsProperties clonePropertyDefinitions = OverwriteColumnNumbersWithFormSectionElementOrder(propertyDefinitions, filter);

            DataTable transposeTable = CreateTransposeTableFromPropertyDefinitionsByColumnNr(propertyDefinitions, clonePropertyDefinitions, filter);
            DataTable imageTable = CreateImageDataTable();

            // Picture rows are added to imageTable as a side effect of this call.
            transposeTable = FillTransposeTableWithExtraColumns(transposeTable, formSectionValues, clonePropertyDefinitions, imageTable, filter);

            return new DataSet() { Tables = { transposeTable, imageTable } };
        }

        /// <summary>
        /// Fyller transponeringsdatatabellen med värdena
        /// </summary>
        /// <param name="transposeTable">Transponeringsdatatabellen</param>
        /// <param name="formSectionValues">Formsektionsvärden</param>
        /// <param name="propertyDefinitions">Formsektions och propertykolumndefinitioner</param>
        /// <param name="imageDataTable">Datatabell för bilder</param>
        /// <param name="filter">Kan vara null. Annars tas endast de egenskaper och kolumner som anges i filtret med</param>
        /// <returns>Transponeringsdatatabellen</returns>
        private DataTable FillTransposeTableWithExtraColumns(DataTable transposeTable, tdsFormSectionValues formSectionValues, tdsProperties propertyDefinitions, DataTable imageDataTable, List<PropertyIdentifier> filter)
        {
            CommonMethods.InitMethod();

            // Dictionary.Add throws if a prop_id occurs twice in tblProperties.
            Dictionary<int, int> propertyOrders = new Dictionary<int, int>();
            foreach (tdsProperties.tblPropertiesRow propertyRow in propertyDefinitions.tblProperties)
            {
                propertyOrders.Add(propertyRow.prop_id, propertyRow.prop_order);
            }

            DataView tableSortByProdAndProp = new DataView(formSectionValues.tblPropertyParts);

            // Sort by product nr and property id to fill indata more easily
            tableSortByProdAndProp.Sort = formSectionValues.tblPropertyParts.prod_jalvirenNrColumn.ColumnName + ", " + formSectionValues.tblPropertyParts.virt_prod_bignrColumn.ColumnName + ", " +
                                          formSectionValues.tblPropertyParts.prop_idColumn.ColumnName + ", " + formSectionValues.tblPropertyParts.val_DisplayOrderColumn.ColumnName;
            // With a filter, only rows for the listed properties (and columns, where given) reach
            // the grid. The same expression is used when the columns are built, so values and
            // columns match.
            if (filter != null)
            {
                var strBuild = CreateFilterColumnNumber(filter);
                tableSortByProdAndProp.RowFilter = strBuild.ToString();
            }

            int prevVirtProdBignr = -1;
            int currentVirtProdBignr = -1;
            int prevPropId = -1;
            int prevValDisplayOrder = -1;

            DataRow newRow = null;
            List<DataRow> imageRows = new List<DataRow>();

            // Sort per rows
            foreach (DataRowView dataRow in tableSortByProdAndProp)
            {
                int valDisplayOrder;
                // A missing or non-numeric display order is treated as 1, so such rows group
                // together as the first value row.
                if (!int.TryParse(dataRow["val_DisplayOrder"].ToString(), out valDisplayOrder))
                {
                    valDisplayOrder = 1;
                }

                // If virt_prod_bignr is not an integer, TryParse leaves 0 here. 0 is the value
                // that stops a change in virtual product from starting a new row.
                int.TryParse(dataRow["virt_prod_bignr"].ToString(), out currentVirtProdBignr);
                // A new transposed row starts when the property changes, or when the virtual
                // product changes while the previous one was not 0. Because the view is sorted by
                // product, virtual product, property and display order, rows with the same key
                // arrive next to each other and fill one grid row.
                if ((int.Parse(dataRow["prop_id"].ToString()) != prevPropId) || ((currentVirtProdBignr != prevVirtProdBignr) && (prevVirtProdBignr != 0)))
                {
                    if (newRow != null)
                    {
                        // Next row added
                        transposeTable.Rows.Add(newRow);
                        foreach (var imageRow in imageRows)
                        {
                            // Pictures are queued until their grid row is added, because only then
                            // does the row have an index to record.
                            imageRow["TransposeTableRowNumber"] = transposeTable.Rows.IndexOf(newRow);
                            imageDataTable.Rows.Add(imageRow);
                        }
                        imageRows.Clear();
                    }

                    // New row
                    newRow = transposeTable.NewRow();

                    newRow["prod_bignr"] = dataRow["prod_bignr"];
                    newRow["prop_id"] = dataRow["prop_id"];
                    newRow["pdes_display"] = dataRow["pdes_display"];
                    if (propertyOrders.ContainsKey((int)dataRow["prop_id"]))
                    {
                        newRow["prop_order"] = propertyOrders[(int)dataRow["prop_id"]];
                    }
                    else
                    {
                        // Properties that are missing from the definitions get order 9999, so they
                        // sort after the defined ones.
                        newRow["prop_order"] = 9999;
                    }

                    newRow["val_DisplayOrder"] = valDisplayOrder;

                    if (!dataRow["virt_order"].Equals(DBNull.Value))
                    {
                        newRow["virt_Order"] = (int)dataRow["virt_order"];
                    }

                    int? convertedColumn = GetConvertedColumnNumberByDataColID(propertyDefinitions, dataRow["col_id"] as int?);
                    if (convertedColumn == null)
                    {
                        convertedColumn = (int)dataRow["col_Number"];
                    }

                    // The target index is the metadata columns plus the converted column number.
                    // Example: column number 3 with LastMetaDataColumnIndex 5 gives index 8.
                    // Values whose index falls outside the table are dropped silently, and so are
                    // their pictures.
                    if (newRow.Table.Columns.Count > LastMetaDataColumnIndex + convertedColumn.Value)
                    {
                        newRow[LastMetaDataColumnIndex + convertedColumn.Value] = dataRow["display_value"];

                        if (dataRow["pict_data"] != DBNull.Value)
                        {
                            var imageRow = imageDataTable.NewRow();
                            imageRow["prod_bignr"] = newRow["prod_bignr"];
                            imageRow["prop_id"] = newRow["prop_id"];
                            imageRow["val_DisplayOrder"] = newRow["val_DisplayOrder"];
                            imageRow["col_id"] = dataRow["col_id"];
                            imageRow["col_Number"] = convertedColumn.Value;
                            imageRow["TransposeTableColNumber"] = LastMetaDataColumnIndex + convertedColumn.Value;
                            imageRow["pict_id"] = dataRow["pict_id"];
                            imageRow["pict_data"] = dataRow["pict_data"];

                            imageRows.Add(imageRow);
                        }
                    }
                }
                else if (valDisplayOrder != prevValDisplayOrder)
                {
                    if (newRow != null)
                    {
                        // Next row added
                        transposeTable.Rows.Add(newRow);
                        foreach (var imageRow in imageRows)
                        {
                            imageRow["TransposeTableRowNumber"] = transposeTable.Rows.IndexOf(newRow);
                            imageDataTable.Rows.Add(imageRow);
                        }
                        imageRows.Clear();
                    }

                    // New row
                    newRow = transposeTable.NewRow();

                    newRow["prod_bignr"] = dataRow["prod_bignr"];
                    newRow["prop_id"] = dataRow["prop_id"];
                    newRow["pdes_display"] = dataRow["pdes_display"];
                    if (propertyOrders.ContainsKey((int)dataRow["prop_id"]))
                    {
                        newRow["prop_order"] = propertyOrders[(int)dataRow["prop_id"]];
                    }
                    else
                    {
                        newRow["prop_order"] = 9999;
                    }

                    newRow["val_DisplayOrder"] = valDisplayOrder;

                    if (!dataRow["virt_order"].Equals(DBNull.Value))
                    {
                        newRow["virt_Order"] = (int)dataRow["virt_order"];
                    }

                    int? convertedColumn = GetConvertedColumnNumberByDataColID(propertyDefinitions, dataRow["col_id"] as int?);
                    if (convertedColumn == null)
                    {
                        convertedColumn = (int)dataRow["col_Number"];
                    }

                    if (newRow.Table.Columns.Count > LastMetaDataColumnIndex + convertedColumn.Value)
                    {
                        newRow[LastMetaDataColumnIndex + convertedColumn.Value] = dataRow["display_value"];

                        if (dataRow["pict_data"] != DBNull.Value)
                        {
                            var imageRow = imageDataTable.NewRow();
                            imageRow["prod_bignr"] = newRow["prod_bignr"];
                            imageRow["prop_id"] = newRow["prop_id"];
                            imageRow["val_DisplayOrder"] = newRow["val_DisplayOrder"];
                            imageRow["col_id"] = dataRow["col_id"];
                            imageRow["col_Number"] = convertedColumn.Value;
                            imageRow["TransposeTableColNumber"] = LastMetaDataColumnIndex + convertedColumn.Value;
                            imageRow["pict_id"] = dataRow["pict_id"];
                            imageRow["pict_data"] = dataRow["pict_data"];

                            imageRows.Add(imageRow);
                        }
                    }
                }
                else
                {
                    // Unlike the two branches above, a col_id that is not found here gives a null
                    // index. The length check then rejects the value, so the fallback to
                    // col_Number below is never reached.
                    int? convertedColumn = GetConvertedColumnNumberByDataColID(propertyDefinitions, dataRow["col_id"] as int?);

                    int columnCount = newRow.Table.Columns.Count;
                    int? columnIndex = LastMetaDataColumnIndex + convertedColumn;
                    if ((columnCount > columnIndex) && (columnIndex != null))
                    {
                        if (convertedColumn == null)
                        {
                            convertedColumn = (int)dataRow["col_Number"];
                        }

                        newRow[LastMetaDataColumnIndex + convertedColumn.Value] = dataRow["display_value"];

                        if (dataRow["pict_data"] != DBNull.Value)
                        {
                            var imageRow = imageDataTable.NewRow();
                            imageRow["prod_bignr"] = newRow["prod_bignr"];
                            imageRow["prop_id"] = newRow["prop_id"];
                            imageRow["val_DisplayOrder"] = newRow["val_DisplayOrder"];
                            imageRow["col_id"] = dataRow["col_id"];
                            imageRow["col_Number"] = convertedColumn.Value;
                            imageRow["TransposeTableColNumber"] = LastMetaDataColumnIndex + convertedColumn.Value;
                            imageRow["pict_id"] = dataRow["pict_id"];
                            imageRow["pict_data"] = dataRow["pict_data"];

                            imageRows.Add(imageRow);
                        }
                    }
                }

                prevVirtProdBignr = currentVirtProdBignr;
                // Uses int.Parse, unlike the TryParse calls above, so a non-numeric prop_id throws
                // here.
                prevPropId = int.Parse(dataRow["prop_id"].ToString());
                prevValDisplayOrder = valDisplayOrder;
            }

            // Last row added
            if (newRow != null)
            {
                transposeTable.Rows.Add(newRow);
                foreach (var imageRow in imageRows)
                {
                    imageRow["TransposeTableRowNumber"] = transposeTable.Rows.IndexOf(newRow);
                    imageDataTable.Rows.Add(imageRow);
                }
                imageRows.Clear();
            }

            return transposeTable;
        }

        /// <summary>
        /// Builds the grid schema. First come six metadata columns at indexes 0 to 5, which is
        /// where LastMetaDataColumnIndex = 5 comes from. After them comes one string column per
        /// distinct col_Number in ascending order, so column number n lands at index 5 + n only
        /// when the numbers run 1, 2, 3 without gaps.
        /// </summary>
        private DataTable CreateTransposeTableFromPropertyDefinitionsByColumnNr(tdsProperties propDefs, tdsProperties propDefsOrdered, List<PropertyIdentifier> filter)
        {
            tdsProperties.tblPropColumnsDataTable filteredCols;
            int? currentColNumber = null;

            CommonMethods.InitMethod();

            DataTable transposeTable = new DataTable("PropertyColumns");
            transposeTable.Columns.Add("prod_bignr", Type.GetType("System.Int32"));
            transposeTable.Columns.Add("prop_id", Type.GetType("System.Int32"));
            transposeTable.Columns.Add("pdes_display", Type.GetType("System.String"));
            transposeTable.Columns.Add("prop_order", Type.GetType("System.Int32"));
            transposeTable.Columns.Add("val_DisplayOrder", Type.GetType("System.Int32"));
            transposeTable.Columns.Add("virt_order", Type.GetType("System.Int32"));

            int col_Number;
            StringBuilder sb = CreateFilterColumnNumber(filter);
            var columnRows = (tdsProperties.tblPropColumnsRow[])propDefs.tblPropColumns.Select(sb.ToString());
            // Copies each matching column's col_Number from the reordered clone onto the source
            // row. This writes into propDefs itself. The lookup assumes every col_id appears in
            // the clone, which holds because the clone was merged from the same definitions.
            foreach (var columnRow in columnRows)
            {
                string filter2 = $"col_id = {((DataRow)columnRow)["col_id"]}";
                var columnRow2 = (tdsProperties.tblPropColumnsRow[])propDefsOrdered.tblPropColumns.Select(filter2);
                columnRow.col_Number = columnRow2[0].col_Number;
            }

            filteredCols = new tdsProperties.tblPropColumnsDataTable();

            foreach (var columnRow in columnRows)
            {
                filteredCols.ImportRow(columnRow);
            }

            // Since there might not be columns for all indices (if user removes them), this might not be a 
            // numerical index, hence the need of the null check
            foreach (tdsProperties.tblPropColumnsRow propertyColumns in (tdsProperties.tblPropColumnsRow[])filteredCols.Select(string.Empty, "col_Number ASC"))
            {
                if (!((DataRow)propertyColumns)["col_Number"].Equals(DBNull.Value))
                {
                    col_Number = (int)((DataRow)propertyColumns)["col_Number"];
                }
                else
                {
                    col_Number = 0;
                }

                // Rows that share a column number produce a single grid column, named after the
                // first of them. A null column number is compared as 0 but resets the tracker, so
                // the next row always adds a column.
                if (currentColNumber == null || (col_Number != currentColNumber))
                {
                    string colName = ((DataRow)propertyColumns)["col_Name"].ToString();
                    // Column names must be unique in a DataTable. A repeated name gets the first
                    // free suffix, for example "Weight", then "Weight_1", then "Weight_2".
                    if (transposeTable.Columns[colName] != null)
                    {
                        // Try suffixing auto-increment integer
                        int i = 1;
                        string nextColumnName = colName + "_" + i;
                        while (transposeTable.Columns[nextColumnName] != null)
                        {
                            i++;
                            nextColumnName = colName + "_" + i;
                        }

                        colName = string.Format("{0}_{1}", colName, i);
                    }

                    transposeTable.Columns.Add(colName, Type.GetType("System.String"));
                }

                if (!((DataRow)propertyColumns)["col_Number"].Equals(DBNull.Value))
                {
                    currentColNumber = (int)((DataRow)propertyColumns)["col_Number"];
                }
                else
                {
                    currentColNumber = null;
                }
            }

            return transposeTable;
        }
    }
}
