/*
 * Business-layer access to product data, behind the IProduct interface. Most public methods begin
 * with CommonMethods.InitMethod and then hand the call to a data-access class or static table
 * helper, returning its typed DataSet or value unchanged. A few methods combine several reads.
 * ListProductInfo loads the product row, its group description, one batch of property values and
 * the display name, then splits the values out through the private Get*Info helpers. The
 * link-based methods first take link rows of a fixed type and then keep only products whose group
 * and status pass a check. The only state kept between calls is the three collaborators created in
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Phone;
using JALVIREN.Products.DAL.Products.Production;
using JALVIREN.Framework.Translation;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.BUS.Values;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DAL.Products;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.Enterprise.DAL;

namespace JALVIREN.Products.BUS.Products
{
    /// <summary>
    /// This class handles data logic for products
    /// </summary>
    public class Product : IProduct
    {
        #region properties

        /// <summary>
        /// Handles production-version lookups for GetCurrentProductionVersion and
        /// ListAvailableProductionVersions. It has a public setter, so callers can swap in another
        /// instance after construction.
        /// </summary>
        public ProductModel ProductionModel { get; set; }
        /// <summary>
        /// Reads product name definitions and their translations; GetIngredientDisplayName is the
        /// only method here that uses it.
        /// </summary>
        private ProductNames ProductNamesReader { get; set; }

        public DAL.Products.Product Model { get; set; }

        #endregion properties

        /// <summary>
        /// Creates all three collaborators up front, so the properties are non-null on a fresh
        /// instance unless a caller later sets them to null.
        /// </summary>
        public Product()
        {
            this.ProductionModel = new ProductModel();
            this.Model = new DAL.Products.Product();
            this.ProductNamesReader = new ProductNames();

        }

        #region IProduct Members

        /// <summary>
        /// Get the parent product version the product is based on, from the product links
        /// </summary>
        /// <param name="bignr">The bignr to search for</param>
        public ProductVersion GetBaseProductFileVersion(int bignr)
        {
            CommonMethods.InitMethod();
            // Keeps only links of the given type in which bignr is the child, and maps each one to
            // its parent's number and version. DefaultIfEmpty(null) makes the result null when no
            // link matches. Single still throws InvalidOperationException if two or more links of
            // that type exist for the child.
            return ListProductLinksByChild(bignr).bdb_ProductLinks
                .Where(x => x.type == Guid.Parse("A41C616F-9C01-4134-BD6C-1CFF2CBD23ED"))
                .Select(x => new ProductVersion(x.parent_bignr, x.parent_vMajor, x.parent_vMinor, false, false))
                .DefaultIfEmpty(null).Single();
        }

        /// <summary>
        /// Gets the current production version of the product
        /// </summary>
        /// <param name="bignr">The bignr to search for</param>
        public ProductVersion GetCurrentProductionVersion(int bignr)
        {
            CommonMethods.InitMethod();
            return this.ProductionModel.GetCurrentProductionVersion(bignr);
        }

        /// <summary>
        /// Returns the version stored on the product row, with the active flag set when stat_id
        /// equals 1.
        /// </summary>
        public ProductVersion GetEditVersion(int bignr)
        {
            CommonMethods.InitMethod();
            try
            {
                // Single throws InvalidOperationException both when no row is found and when more
                // than one row is found. Both cases end up in the catch below.
                return DAL.Products.bdb_Products.ListProductsByProd_jalvirenNr(bignr).bdb_Products.Select(x => new ProductVersion(x.prod_jalvirenNr, x.prod_vMajor, x.prod_vMinor, x.stat_id == 1, false)).Single();
            }
            catch (InvalidOperationException ex)
            {
                // Only an InvalidOperationException with exactly this HResult becomes the business
                // error. Any other InvalidOperationException is swallowed, and the method falls
                // through to return null.
                if (ex.HResult == -2146233079)
                {
                    throw new BusinessException(2529, "Product doesn't exist", ExceptionSeverity.Error, "Product doesn't exist");
                }
            }

            // Reached only after an InvalidOperationException whose HResult differs from the one
            // checked above; a successful lookup returns from inside the try.
            return null;
        }

        /// <summary>
        /// Get ingredient associated display name
        /// </summary>
        public string GetIngredientDisplayName(int bignr, int langid)
        {
            CommonMethods.InitMethod();
            // Picks the product's name definition with ntpe_id 10 as a (definition id, default
            // name) pair. SingleOrDefault gives default(KeyValuePair) when there is none, with
            // Guid.Empty as the key and a null value. It throws if more than one such definition
            // exists.
            KeyValuePair<Guid, string> nameProperty = (from x in this.ProductNamesReader.ListProductNameDefinitionsByProductId(bignr).tblProductNameDefinition.Where(x => x.ntpe_id == 10)
                                                       select new KeyValuePair<Guid, string>(x.pnd_id, x.name_Name)).SingleOrDefault<KeyValuePair<Guid, string>>();

            // Covers both "no definition found" (default pair) and a definition whose name is
            // empty. Either way the caller gets an empty string, never null.
            if (string.IsNullOrEmpty(nameProperty.Value))
            {
                return string.Empty;
            }


            // Looks for the translation of that definition in langid. If none exists, or its name
            // is null, the ?? falls back to the definition's own name. More than one translation
            // for the same language makes SingleOrDefault throw.
            return (from x in ProductNamesReader.ListProductNameTranslationsByProductNameDefinitionId(nameProperty.Key).bdb_ProductNameTranslations.Where(x => x.lang_id == langid)
                    select x.name_Name).SingleOrDefault() ?? nameProperty.Value;
        }

        /// <summary>
        /// Get the product type of the current ProductVersion using the fileType
        /// </summary>
        public KeyValuePair<int, string> GetProductFileType(ProductVersion bignr)
        {
            CommonMethods.InitMethod();
            // Only JalvirenNr of the passed version is used, so every version of a product gives
            // the same group. Indexing [0] throws if the product has no row.
            int filetypeid = DAL.Products.bdb_Products.ListProductsByProd_jalvirenNr(bignr.JalvirenNr).bdb_Products[0].desc_id;
            return GetProductFileType(filetypeid);
        }

        /// <summary>
        /// Gets the list of available production versions of the passed bignr
        /// </summary>
        /// <param name="bignr"></param>
        public List<ProductVersion> ListAvailableProductionVersions(int bignr)
        {
            CommonMethods.InitMethod();
            return this.ProductionModel.ListAvailableProductionVersions(bignr);
        }


        /// <summary>
        /// Builds one ProductInfo summary. The product must map to exactly one row; the row's
        /// desc_id is resolved to a group name, and the property values are read in one batch
        /// before the helpers split them up.
        /// </summary>
        public ProductInfo ListProductInfo(int productNumber)
        {
            CommonMethods.InitMethod();

            tdsbdb_Products.bdb_ProductsDataTable prodInfo = bdb_Products.ListProductsByProd_jalvirenNr(productNumber).bdb_Products;
            // Both zero rows and duplicate rows count as an invalid product, so the [0] reads
            // below always see exactly one row.
            if (prodInfo.Count != 1)
            {
                // error this amount of records is not right
                throw new BusinessException(3230, "#Product Doens't exist#", ExceptionSeverity.Error, "#Invalid Product#");
            }

            // The stat_id == 1 test sets the fourth constructor argument, which the initializer
            // below reads back as pv.IsActive.
            ProductVersion pv = new ProductVersion(prodInfo[0].prod_jalvirenNr, prodInfo[0].prod_vMajor, prodInfo[0].prod_vMinor, prodInfo[0].stat_id == 1, false);
            KeyValuePair<int, string> type = GetProductFileType(prodInfo[0].desc_id);

            // All eight properties the helpers need are requested in a single ListValues call. A
            // helper that reads a property missing from this list would always get null.
            List<int> propertyIds = new List<int> { KeyProperties.StateOfMatter, KeyProperties.ReachRegistration, KeyProperties.AdrPackingGroup, KeyProperties.AdrClass, KeyProperties.ClpAccordingToVersion, KeyProperties.ClpAnnex6Version, KeyProperties.ClpClassification, KeyProperties.DrawnUpInAccordanceTo };
            ValueManager vm = new ValueManager();
            DisplayValues values = vm.ListValues(productNumber, propertyIds);

            // Takes the lowest-RowId text of the property, or null if the product has no value for
            // it.
            string stateOfMatter = GetSingleValue(KeyProperties.StateOfMatter, values);

            ReachInfo reachInfo = GetReachInfo(prodInfo[0], values);

            UnInfo unInfo = GetUnInfo(prodInfo[0], values);

            ClpInfo clpInfo = GetClpInfo(values);

            KeyValuePair<int, string>? drawnUpInAccordanceTo = GetDrawnUpInAccordanceTo(values);

            // Nullable product columns are turned into null here instead of being read directly,
            // because a typed DataRow getter throws on DBNull. The name uses the current interface
            // language, not a parameter.
            ProductInfo info = new ProductInfo
            {
                CasNr = prodInfo[0].Isprod_casNrNull() ? null : prodInfo[0].prod_casNr,
                ClpInfo = clpInfo,
                EcIndexNr = prodInfo[0].Isprod_catalogusNrNull() ? null : prodInfo[0].prod_catalogusNr,
                IsActive = pv.IsActive,
                Name = ListProductDisplayName(productNumber, InterfaceBlock.Current.LanguageID),
                ProductGroup = type,
                ProductVersion = pv,
                ReachInfo = reachInfo,
                StateOfMatter = stateOfMatter,
                UnInfo = unInfo,
                DrawnUpInAccordanceTo = drawnUpInAccordanceTo
            };
            return info;

        }

        public tdsProductInfo ListProductInfoByJALVIRENNr(int jalvirenNr)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().ListProductInfoByJALVIRENNr(jalvirenNr);

        }

        public tdsbdb_ProductActionLog ListProductActionLogEntriesByJalvirenNr(int prod_bignr)
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_ProductActionLog.ListProductActionLogByFKeyProd_bignr(prod_bignr);
        }

        public tdsbdb_ProductActionLog ListProductActionLogEntryByProductActionLogID(Guid palID)
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_ProductActionLog.ListProductActionLogByPal_Id(palID);
        }

        public tdsbdb_ProductActions ListProductActions()
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_ProductActions.ListProductActions();
        }

        public tdsbdb_ProductActions ListProductActionsByProductActionId(Guid pa_Id)
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_ProductActions.ListProductActionsByPa_Id(pa_Id);
        }

        [Obsolete("Based on bdb_ProductNames")]
        public tdsProductNames ListProductNamesByJALVIRENNr(int jalvirenNr)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().ListProductNamesByJALVIRENNr(jalvirenNr);
        }
        public tdsProductNamesGuid ListProductNamesGuidByBignr(int jalvirenNr)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().ListProductNamesGuidByBignr(jalvirenNr);
        }

        public string ListProductDisplayName(Int32 productId, Int32 langId)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().ListProductDisplayName(productId, langId);
        }
        [Obsolete("Based on bdb_ProductNames")]
        public tdsProductNames ListProductNamesByProductnumberTypeLanguageID(int productNumber, int langID, int typeID)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().ListProductNamesByProductnumberTypeLanguageID(productNumber, langID, typeID);
        }
        public tdsProductNamesGuid ListProductNamesGuidByProductnumberTypeLanguageID(int productNumber, int langID, int typeID)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().ListProductNamesGuidByProductnumberTypeLanguageID(productNumber, langID, typeID);
        }

        public tdsProductNameTypes GetNameTypeByTypeIDByLangID(int typeID, int langID)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().GetNameTypeByTypeIDByLangID(typeID, langID);
        }

        public tdsbdb_Products ListDBProductsByProductNumber(int productNumber)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().ListDBProductsByProductNumber(productNumber);
        }

        public tdsbdb_ProductGroupDescr ListProductGroups()
        {
            CommonMethods.InitMethod();
            return bdb_ProductGroupDescr.ListProductGroupDescr();
        }

        public tdsProductGroupDescs ListProductGroups(ProductGroupType virtualType)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().ListProductGroups(virtualType);
        }

        public tdsProductStatus ListProductStatus()
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().ListProductStatus();
        }

        public tdsProductNameTypes ListProductNameTypesByLanguage(int langID)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().ListProductNameTypesByLanguage(langID);
        }

        public tdsProductNameTypes ListProductNameTypesByLanguages(List<int> languages, bool useExportName, bool useDefaultTranslation)
        {
            CommonMethods.InitMethod();
            return DAL.Products.Product.ListProductNameTypesByLanguages(languages, useExportName, useDefaultTranslation);
        }

        public tdsbdb_ProductNames ListDBProductNamesByProductID(int productNumber)
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_ProductNames.ListProductNamesByFKeyProd_bignr(productNumber);
        }

        public int GetTotalProductCount()
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().GetTotalProductCount();
        }

        public int GetTotalProductCountInProductGroup(int groupID)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().GetTotalProductCountInProductGroup(groupID);
        }

        public bool CheckProductExists(int ProductNumber)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().CheckProductExists(ProductNumber);
        }

        public bool IsActiveProduct(int productNumber)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().IsActiveProduct(productNumber);
        }

        public bool IsIngredient(int ingredientId)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().IsIngredient(ingredientId);
        }

        /// <summary>
        /// Returns the products linked as parent to the given ingredient through the fixed link
        /// type that belong to group 123 and do not have status 3.
        /// </summary>
        public List<int> GetCustomerIngredientsLinkedToIngredient(int ingredientId)
        {
            CommonMethods.InitMethod();

            // Gets the parent numbers of links of the fixed type in which ingredientId is the
            // child.
            List<int> linkedProducts = new DAL.Products.Product().GetLinkedProductsByChild(
                new Guid("AC2C78DD-568F-4ACF-919C-15FD22137EEC"), ingredientId);

            List<int> customerIngredients = new List<int>();
            foreach (var product in linkedProducts)
            {
                // One product query runs for each linked product. The [0] index throws if a linked
                // number has no product row.
                tdsbdb_Products.bdb_ProductsRow prodRow = bdb_Products.ListProductsByProd_jalvirenNr(product).bdb_Products[0];
                if (prodRow.desc_id == 123 && prodRow.stat_id != 3)
                {
                    customerIngredients.Add(product);
                }
            }

            return customerIngredients;
        }

        public List<int> GetSubstancesLinkedToIngredient(int ingredientId)
        {
            CommonMethods.InitMethod();

            // Same pattern as GetCustomerIngredientsLinkedToIngredient, but with the link type
            // GetBaseProductFileVersion uses and group 116 as the filter.
            List<int> linkedProducts = new DAL.Products.Product().GetLinkedProductsByChild(
                new Guid("A41C616F-9C01-4134-BD6C-1CFF2CBD23ED"), ingredientId);

            List<int> substances = new List<int>();
            foreach (var product in linkedProducts)
            {
                var prodRow = bdb_Products.ListProductsByProd_jalvirenNr(product).bdb_Products[0];
                if (prodRow.desc_id == 116 && prodRow.stat_id != 3)
                {
                    substances.Add(product);
                }
            }

            return substances;
        }

        public tdsbdb_ProductLinks ListProductLinksByChild(int childId)
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_ProductLinks.ListProductLinksByFKeyChild_bignr(childId);
        }

        public tdsbdb_ProductLinks ListProductLinksByParent(int parentId)
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_ProductLinks.ListProductLinksByFKeyParent_bignr(parentId);
        }

        public Dictionary<Guid, string> ListProductLinkTypes(int langId)
        {
            CommonMethods.InitMethod();
            // Returns code-value id to text pairs from the code list with this fixed Guid, in the
            // requested language.
            return new CodeValues().ListCodeValues(new Guid("807B288B-0412-4F04-9643-B95A35A04CB3"), langId);
        }

        public bool CheckProductExistsForProductGroup(int productNumber, int descID)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().CheckProductExistsForProductGroup(productNumber, descID);
        }

        public bool CheckProductLocked(int ProductNumber)
        {
            CommonMethods.InitMethod();

            return new DAL.Products.Product().CheckProductLocked(ProductNumber);
        }

        public tdsbdb_ProductNames ListProductNamesByFKeyLang_id(Int32 langID)
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_ProductNames.ListProductNamesByFKeyLang_id(langID);
        }

        public tdsbdb_VirtProducts ListVirtProductsByProd_Bignr(Int32 prodBignr)
        {
            CommonMethods.InitMethod();
            return DAL.Products.bdb_VirtProducts.ListVirtProductsByProd_Bignr(prodBignr);
        }

        public tdsProductsVirtProducts ListProductsVirtProductsByProdBignr(int ProductNumber)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().ListDBProductsVirtProductsByProductNumber(ProductNumber);
        }

        public tdsExcelSynoniemen ListExcelSynonimsBackupWorkSheet(string path)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().ListExcelSynonimsBackupWorkSheet(path);
        }

        public tdsExcelSynoniemen TransposeProductNamesToExcelSynonims(tdsProductNames productNamesData)
        {
            CommonMethods.InitMethod();
            return new DAL.Products.Product().TransformProductNamesToExcelSynonims(productNamesData);
        }

        public bool IsProductUpdatedSinceGivenDate(int productID, DateTime? changesStartingFrom)
        {
            CommonMethods.InitMethod();

            // Exact formats for the stored text: eight digits, or year, month and day separated by
            // hyphens. Any other layout counts as unparseable.
            string[] supportedFormats = { "yyyyMMdd", "yyyy-MM-dd" };
            var productLastUpdatedDateString = new DAL.Products.Product().GetLastDateOfStatusPropertyFromProductID(productID);

            // A missing value row or a null text means no known update date, so the product is
            // treated as updated.
            if ((productLastUpdatedDateString.bdb_Values.Count == 0) || (productLastUpdatedDateString.bdb_Values[0].Isval_textNull()))
            {
                //no last update date found on product, so it should be updated
                return true;
            }
            else
            {
                string reachStatusDateString = productLastUpdatedDateString.bdb_Values[0].val_text;

                //parse the found date in one of the supported formats
                DateTime productLastUpdatedDate = new DateTime();
                // Parsing uses the current culture with exact formats. Text that matches neither
                // format goes to the else branch and also counts as updated.
                if (DateTime.TryParseExact(
                    reachStatusDateString,
                    supportedFormats,
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Globalization.DateTimeStyles.None,
                    out productLastUpdatedDate))
                {
                    // This is a lifted comparison against a nullable DateTime. When
                    // changesStartingFrom is null it is false, so a parsed date then always leads
                    // to false. A stored date equal to the start date counts as updated.
                    if (productLastUpdatedDate >= changesStartingFrom)
                    {
                        return true;
                    }
                }
                else
                {
                    //unparseable date
                    return true;
                }
            }
            //if it doesn't hit any of the above, it must not be updated!
            return false;
        }

        public List<int> ListProductsHavingVirtualLinks()
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            return JALVIREN.Products.DAL.Products.bdb_Products.ListProductsHavingVirtualLinks();
        }

        /// <summary>
        /// Flattens the definition/translation rows for the requested product, languages and name
        /// types into PocketName objects, one per row, in the order the data-access layer returns
        /// them.
        /// </summary>
        public List<PocketName> ListProductNamesByProductnumberTypesLanguageIDs(int productNr, List<int> langList, List<int> typesList)
        {
            List<PocketName> arrName = new List<PocketName>();

            CommonMethods.InitMethod();
            var dal = new DAL.Products.Product();
            foreach (tdsProductNameDefTransCoalesce.tblProductNameDefinitionRow row in dal.ListProductNamesByProductnumberTypesLanguageIDs(productNr, langList, typesList).tblProductNameDefinition)
            {
                PocketName pn = new PocketName();
                // The ID is a new random Guid and not a stored key, so the same name gets a
                // different ID on each call.
                pn.ID = Guid.NewGuid();
                pn.Name = row.name_Name;
                pn.LanguageID = row.lang_id;
                pn.SearchName = row.name_SearchName;
                pn.NameType = row.ntpe_id;
                pn.ProductNumber = row.prod_jalvirenNr;
                arrName.Add(pn);
            }
            return arrName;
        }

        public List<PocketProduct> ListProductsByProductNumber(int productNumber)
        {
            CommonMethods.InitMethod();
            var dal = new DAL.Products.Product();
            tdsProductPocket ds = dal.ListProductsByProductNumber(productNumber);
            // No row gives an empty list. Otherwise the list holds exactly one PocketProduct,
            // built from the first row only.
            if (ds.tblProductPocket.Count < 1)
                return (new List<PocketProduct>());

            tdsProductPocket.tblProductPocketRow row = ds.tblProductPocket.ToList()[0];
            PocketProduct p = new PocketProduct();
            p.ProductNumber = row.prod_jalvirenNr;
            // Each nullable column is copied only when present. Otherwise the PocketProduct
            // property keeps its default value, since the typed getters throw on DBNull.
            if (!row.Isprod_casNrNull())
                p.CasNumber = row.prod_casNr;
            if (!row.Isprod_uno_unoNrNull())
                p.UnoUnoNumber = row.prod_uno_unoNr;
            if (!row.Isprod_formulaNull())
                p.Formula = row.prod_formula;
            if (!row.Isprod_egNrNull())
                p.EGNumber = row.prod_egNr;
            if (!row.Isprod_catalogusNrNull())
                p.CatalogusNumber = row.prod_catalogusNr;
            if (!row.Isprod_adr_classNull())
                p.ADRClass = row.prod_adr_class;
            // The packaging group comes from a separate data-access call, not from the pocket row.
            // It is set only when non-empty.
            string strPackagingGroup = dal.GetProductPackagingGroup(productNumber);
            if (!string.IsNullOrEmpty(strPackagingGroup))
                p.PackagingGroup = strPackagingGroup;
            List<PocketProduct> lst = new List<PocketProduct>();
            lst.Add(p);
            return (lst);
        }

        public tdsbdb_ProductActionLog ListProductActionLogByJALVIRENNrWithActionTypeFilter(ProductVersion bignr, List<Guid> excludeList)
        {
            CommonMethods.InitMethod();
            // Only JalvirenNr of the version is forwarded; log entries whose action type is in
            // excludeList are left to the data-access query to filter.
            return DAL.Products.Product.ListProductActionLogByJALVIRENNrWithActionTypeFilter(bignr.JalvirenNr, excludeList);
        }

        private ClpInfo GetClpInfo(DisplayValues values)
        {
            CommonMethods.InitMethod();
            int hCode;
            // A missing value gives null text, which int.TryParse rejects. So both an absent and a
            // non-numeric version become null, not zero. For example, text "3" gives 3, and "3a"
            // gives null.
            int? physicalHazardCode = int.TryParse(GetSingleValue(KeyProperties.ClpAccordingToVersion, values), out hCode) ? (int?)hCode : null;
            int pCode;
            int? healthHazardCode = int.TryParse(GetSingleValue(KeyProperties.ClpAnnex6Version, values), out pCode) ? (int?)pCode : null;
            // The classification text goes through unchanged, and is null when absent.
            string specificConcentrationLimits = GetSingleValue(KeyProperties.ClpClassification, values);
            ClpInfo clp = new ClpInfo(physicalHazardCode, healthHazardCode, specificConcentrationLimits);
            return clp;
        }

        private KeyValuePair<int, string>? GetDrawnUpInAccordanceTo(DisplayValues values)
        {
            CommonMethods.InitMethod();
            // Turns the matching values into a dictionary keyed by OriginalValue cast to int, then
            // takes the first entry. The cast throws if OriginalValue does not hold a boxed int,
            // and ToDictionary throws on two values with the same key.
            KeyValuePair<int, string> drawnUpInAccordanceTo = values
                .Where(x => x.PropId == KeyProperties.DrawnUpInAccordanceTo)
                .OrderBy(x => x.RowId)
                .ToDictionary(x => (int)x.OriginalValue, x => x.ValueText)
                .FirstOrDefault();
            // With no matching value, FirstOrDefault gives a default pair whose text is null, so
            // the result is null. A value with empty text is also reported as null.
            return string.IsNullOrEmpty(drawnUpInAccordanceTo.Value) ? (KeyValuePair<int, string>?)null : drawnUpInAccordanceTo;
        }

        private KeyValuePair<int, string> GetProductFileType(int filetypeid)
        {
            CommonMethods.InitMethod();
            // Looks up the group description for the id. If none is found, the description is
            // null, while the returned key still carries filetypeid.
            string desc = (from x in bdb_ProductGroupDescr.ListProductGroupDescrByDesc_id(filetypeid).bdb_ProductGroupDescr
                           select x.desc_groupdesc).FirstOrDefault();
            return new KeyValuePair<int, string>(filetypeid, desc);
        }

        private ReachInfo GetReachInfo(tdsbdb_Products.bdb_ProductsRow product, DisplayValues values)
        {
            CommonMethods.InitMethod();
            // The registration number comes from the product row, while the registration status
            // comes from the batch of property values.
            string regNr = product.Isprod_reachRegrNrNull() ? null : product.prod_reachRegrNr;
            string status = GetSingleValue(KeyProperties.ReachRegistration, values);


            ReachInfo reachInfo = new ReachInfo(regNr, status);
            return reachInfo;
        }

        private string GetSingleValue(int propertyId, DisplayValues values)
        {
            CommonMethods.InitMethod();
            // When a property has several values, the one with the lowest RowId wins. The result
            // is null when the property has none.
            var value = (from y in values.Where(x => x.PropId == propertyId)
                         orderby y.RowId
                         select y.ValueText).FirstOrDefault();
            return value;
        }

        private UnInfo GetUnInfo(tdsbdb_Products.bdb_ProductsRow product, DisplayValues values)
        {
            CommonMethods.InitMethod();
            // The UN number is read from the product row; the packing group and transport class
            // come from the ADR property values. Any of the three can be null.
            string unnr = product.Isprod_uno_unoNrNull() ? null : product.prod_uno_unoNr;
            string packaginggroup = GetSingleValue(KeyProperties.AdrPackingGroup, values);
            string transportationclass = GetSingleValue(KeyProperties.AdrClass, values);

            UnInfo unInfo = new UnInfo(unnr, packaginggroup, transportationclass);
            return unInfo;
        }

        #endregion
    }
}
