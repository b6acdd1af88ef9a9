/*
 * Declares the read side of the product viewer. Members that read one product's data take a
 * ProductVersion. A caller turns a bare product number into one through GetEditVersion,
 * GetCurrentProductionVersion or ListAvailableProductionVersions, and then passes that version on.
 * Results come back as typed DataSets, plain DataSets or simple values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIREN.Common;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Presentation.DataSets.View;
using JALVIREN.Products;
using JALVIREN.Products.DataSets.Composition;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.Interfaces.DataRetrieval
{
    /// <summary>
    /// Data of one product version for the product viewer: names, composition, values per menu item or form section, pictures and action log. A viewer decides per version between the edit data and the production copy.
    /// </summary>
    public interface IProductViewer
    {
        int LastMetaDataColumnIndex { get; }
        string GetIngredientDisplayName(ProductVersion bignr);
        string GetProductDisplayName(ProductVersion bignr);
        tdsbdb_Composition ListComposition(ProductVersion bignr);
        /// <summary>
        /// langid is a single language, and additionalLanguages adds more languages to the same
        /// call. exportSet is nullable, so a caller can ask without an export set. nameTypes is a
        /// list of name type ids.
        /// </summary>
        tdsProductNamesFull ListProductNames(ProductVersion bignr, int langid, List<int> additionalLanguages, Guid? exportSet, bool includeCustomerExclusiveNames, List<int> nameTypes);
        tdsProductNamesGuid ListProductNamesGuidByBignr(ProductVersion bignr);
        tdsProductNamesGuid ListProductNamesGuidByProductnumberTypeLanguageID(ProductVersion bignr, int langID, int typeID);
        /// <summary>
        /// Returns an untyped DataSet, unlike the typed name DataSets above, so callers read its
        /// tables and columns by name.
        /// </summary>
        DataSet ListProductNamesViewData(ProductVersion bignr);
        tdsPropertyValues ListPropertyValuesByPropertyIdProductNumber(ProductVersion bignr, int propid);
        /// <summary>
        /// Returns an untyped DataSet for a menu item, whereas ListValuesByMenuItemID returns typed
        /// tdsPropertyValues for the same pair of arguments.
        /// </summary>
        DataSet ListData(Guid menuitemid, ProductVersion bignr);
        /// <summary>
        /// Takes a tdsFormSectionValues and returns the same type. showAll and
        /// showCustomerSpecificValues are two separate flags that can be combined freely.
        /// </summary>
        tdsFormSectionValues ListFormSectionValues(Guid menuItemId, ProductVersion bignr, tdsFormSectionValues formSectionValues, bool showAll, bool showCustomerSpecificValues);
        tdsPropertyValues ListValuesByMenuItemID(Guid menuItemID, ProductVersion bignr);
        /// <summary>
        /// Maps one ProductVersion to another, so the caller can move from the given version to its
        /// base product file.
        /// </summary>
        ProductVersion GetBaseProductFileVersion(ProductVersion bignr);
        ProductVersion GetCurrentProductionVersion(int bignr);
        ProductVersion GetEditVersion(int bignr);
        tdsbdb_PropDesc GetPropertyDescription(int propertyId);
        /// <summary>
        /// The result is a pair of an int key and a string text rather than a DataSet.
        /// </summary>
        KeyValuePair<int, string> GetProductFileType(ProductVersion bignr);
        int GetTotalProductCountInProductGroup(int groupID);
        List<ProductVersion> ListAvailableProductionVersions(int bignr);
        string GetUrlRegex();
        EnvironmentInfo ListDatabaseInfo();
        tdsapp_Departments ListDepartments();
        tdsapp_FormSectionElements ListFormSectionElements(Guid formSectionId);
        tdsFormSections ListFormSectionsWithElements(Guid menuItemID);
        tdsPictures ListPictures(List<int> pictidList);
        /// <summary>
        /// Returns a single DataTable, not a whole DataSet as most other members here do.
        /// </summary>
        tdsbdb_ProductActionLog.bdb_ProductActionLogDataTable ListProductActionLog(ProductVersion bignr);
        tdsbdb_ProductActions ListProductActions();
        /// <summary>
        /// Returns an untyped DataSet for the grid. It takes a list of PropertyIdentifier as filter
        /// in addition to the menu item, the form section values and the version.
        /// </summary>
        DataSet ListFormSectionGridValues(Guid menuItemId, tdsFormSectionValues formSectionValues, ProductVersion bignr, List<PropertyIdentifier> filter);
    }
}
