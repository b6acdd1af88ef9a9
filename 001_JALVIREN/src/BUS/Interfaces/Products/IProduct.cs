/*
 * Declares the product reads: versions, names and name types, groups, status, links, virtual
 * products, action log, and the summaries in the Phone types. Product numbers are plain ints here.
 * This differs from IProductViewer, where the same version getters take or return a
 * ProductVersion.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Common;
using JALVIREN.Phone;
using JALVIREN.Products;
using JALVIREN.Products.DataSets.Products;

namespace JALVIREN.BUS.Interfaces.Products
{
    /// <summary>
    /// Product reads: versions, names, groups, links, action log and the phone summaries (JALVIREN.Products.BUS.Products.Product).
    /// </summary>
    public interface IProduct
    {
        /// <summary>
        /// These three getters take a bare product number and return the ProductVersion that the
        /// version-bound members need.
        /// </summary>
        ProductVersion GetBaseProductFileVersion(int bignr);
        ProductVersion GetCurrentProductionVersion(int bignr);
        ProductVersion GetEditVersion(int bignr);
        /// <summary>
        /// Takes an explicit langid, whereas IProductViewer.GetIngredientDisplayName takes only a
        /// version.
        /// </summary>
        string GetIngredientDisplayName(int bignr, int langid);
        /// <summary>
        /// This is one of the few members here that takes a ProductVersion instead of a product
        /// number.
        /// </summary>
        KeyValuePair<int, string> GetProductFileType(ProductVersion bignr);
        List<ProductVersion> ListAvailableProductionVersions(int bignr);
        /// <summary>
        /// Returns the ProductInfo summary object. The next member returns a tdsProductInfo DataSet
        /// for a product number.
        /// </summary>
        ProductInfo ListProductInfo(int productNumber);
        tdsProductInfo ListProductInfoByJALVIRENNr(int jalvirenNr);
        tdsbdb_ProductActionLog ListProductActionLogEntriesByJalvirenNr(int prod_bignr);
        tdsbdb_ProductActionLog ListProductActionLogEntryByProductActionLogID(Guid palID);
        tdsbdb_ProductActions ListProductActions();
        tdsbdb_ProductActions ListProductActionsByProductActionId(Guid pa_Id);
        tdsProductNames ListProductNamesByJALVIRENNr(int jalvirenNr);
        tdsProductNamesGuid ListProductNamesGuidByBignr(int jalvirenNr);
        /// <summary>
        /// Int32 is the same type as int, so this takes a product number and a language like the
        /// other name members.
        /// </summary>
        string ListProductDisplayName(Int32 productId, Int32 langId);
        tdsProductNames ListProductNamesByProductnumberTypeLanguageID(int productNumber, int langID, int typeID);
        tdsProductNamesGuid ListProductNamesGuidByProductnumberTypeLanguageID(int productNumber, int langID, int typeID);
        tdsProductNameTypes GetNameTypeByTypeIDByLangID(int typeID, int langID);
        tdsbdb_Products ListDBProductsByProductNumber(int productNumber);
        /// <summary>
        /// Without arguments it returns the tdsbdb_ProductGroupDescr table. The overload with a
        /// ProductGroupType returns tdsProductGroupDescs instead.
        /// </summary>
        tdsbdb_ProductGroupDescr ListProductGroups();
        tdsProductGroupDescs ListProductGroups(ProductGroupType virtualType);
        tdsProductStatus ListProductStatus();
        tdsProductNameTypes ListProductNameTypesByLanguage(int langID);
        /// <summary>
        /// Takes a list of languages, with two flags for export names and default translation.
        /// ListProductNameTypesByLanguage above takes a single language.
        /// </summary>
        tdsProductNameTypes ListProductNameTypesByLanguages(List<int> languages, bool useExportName, bool useDefaultTranslation);
        tdsbdb_ProductNames ListDBProductNamesByProductID(int productNumber);
        int GetTotalProductCount();
        int GetTotalProductCountInProductGroup(int groupID);
        bool CheckProductExists(int ProductNumber);
        bool IsActiveProduct(int productNumber);
        bool IsIngredient(int ingredientId);
        /// <summary>
        /// Both link lookups return plain lists of product numbers for one ingredient.
        /// </summary>
        List<int> GetCustomerIngredientsLinkedToIngredient(int ingredientId);
        List<int> GetSubstancesLinkedToIngredient(int ingredientId);
        /// <summary>
        /// Reads product links by child. The next member reads them by parent.
        /// </summary>
        tdsbdb_ProductLinks ListProductLinksByChild(int childId);
        tdsbdb_ProductLinks ListProductLinksByParent(int parentId);
        Dictionary<Guid, string> ListProductLinkTypes(int langId);
        bool CheckProductExistsForProductGroup(int productNumber, int descID);
        bool CheckProductLocked(int ProductNumber);
        tdsbdb_ProductNames ListProductNamesByFKeyLang_id(Int32 langID);
        tdsbdb_VirtProducts ListVirtProductsByProd_Bignr(Int32 prodBignr);
        tdsProductsVirtProducts ListProductsVirtProductsByProdBignr(int ProductNumber);
        /// <summary>
        /// Reads synonyms from a worksheet at the given path into tdsExcelSynoniemen.
        /// TransposeProductNamesToExcelSynonims builds the same DataSet from product names.
        /// </summary>
        tdsExcelSynoniemen ListExcelSynonimsBackupWorkSheet(string path);
        tdsExcelSynoniemen TransposeProductNamesToExcelSynonims(tdsProductNames productNamesData);
        /// <summary>
        /// changesStartingFrom is nullable, so a caller can call this without a start date.
        /// </summary>
        bool IsProductUpdatedSinceGivenDate(int productID, DateTime? changesStartingFrom);
        List<int> ListProductsHavingVirtualLinks();
        /// <summary>
        /// Returns PocketName objects for one product, filtered by a list of languages and a list
        /// of name types.
        /// </summary>
        List<PocketName> ListProductNamesByProductnumberTypesLanguageIDs(int productNr, List<int> langList, List<int> typesList);
        List<PocketProduct> ListProductsByProductNumber(int productNumber);
        /// <summary>
        /// Takes a ProductVersion, and excludeList holds product action ids whose log entries are
        /// left out.
        /// </summary>
        tdsbdb_ProductActionLog ListProductActionLogByJALVIRENNrWithActionTypeFilter(ProductVersion bignr, List<Guid> excludeList);
    }
}
