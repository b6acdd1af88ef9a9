/*
 * Serves product-viewer lookups by holding two viewers: a standard business-layer viewer and a
 * data-layer filtered viewer, both built in the constructor and kept for the life of the object.
 * Each interface method first calls CommonMethods.InitMethod and then hands its arguments to one
 * of the two, returning that result unchanged, so this class keeps no data of its own beyond the
 * two references. Only form-section values take the data-layer path; every other method shown goes
 * to the standard viewer. No call order is needed beyond constructing the object before use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DataSets.Composition;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Enterprise.DataSets;
using DSPresentation = JALVIREN.Presentation.DataSets.View;
using System.Data.SqlClient;
using JALVIREN.Common;
using JALVIREN.Products;
using JALVIREN.Framework.Common;
using JALVIREN.Presentation;
using JALVIREN.Common.CommonData;
using JALVIREN.BUS.Interfaces.DataRetrieval;

namespace JALVIREN.BUS.DataRetrieval.ProductViewer
{
    /// <summary>
    /// Filtered viewer: only form-section values are read through the DAL filtered viewer; every
    /// other lookup is passed unchanged to the standard WelretorProductViewer, so filtering applies
    /// to that one call alone.
    /// </summary>
    public class WelretorFilteredProductViewer : IProductViewer
    {               
        /// <summary>
        /// Read through to the standard viewer on each access with no caching, so it always matches
        /// whatever that viewer reports; unlike the methods below, this getter does not call
        /// CommonMethods.InitMethod.
        /// </summary>
        public int LastMetaDataColumnIndex
        {
            get
            {
                return DefaultProductViewer.LastMetaDataColumnIndex;
            }
        }

        /// <summary>
        /// Target of nearly every forwarded call; the setter is private and is assigned only in the
        /// constructor, so it is never null after construction.
        /// </summary>
        private WelretorProductViewer DefaultProductViewer { get; set; }

        /// <summary>
        /// The data-layer type is written fully qualified because it shares its simple name with
        /// this class, so an unqualified WelretorFilteredProductViewer inside this file would refer
        /// to this class instead.
        /// </summary>
        private DAL.DataRetrieval.ProductViewer.WelretorFilteredProductViewer ProductViewer { get; set; } 

        /// <summary>
        /// Both viewers are created eagerly here, one pair per instance, so every method can use
        /// them without null checks.
        /// </summary>
        public WelretorFilteredProductViewer()
        {
            DefaultProductViewer = new WelretorProductViewer();
            this.ProductViewer = new DAL.DataRetrieval.ProductViewer.WelretorFilteredProductViewer();                       
        }
       
        #region IProductViewer Members

        /// <summary>
        /// The one method whose data comes from the data-layer filtered viewer rather than the
        /// standard one.
        /// </summary>
        public tdsFormSectionValues ListFormSectionValues(
            Guid menuItemId,
            ProductVersion bignr,
            tdsFormSectionValues formSectionValues,
            bool showAll,
            bool showCustomerSpecificValues)
        {
            CommonMethods.InitMethod();

            // Passes menuItemId, the caller's formSectionValues dataset and showAll on to the
            // data-layer method, and returns its result as is.
            return ProductViewer.ListValuesForFormSectionsByMenuItemID(
                menuItemId,
                (ProductVersion)null,
                formSectionValues,
                showAll);
        }

        /// <summary>
        /// Takes a full ProductVersion, whereas the two methods below take only the bare integer
        /// product number.
        /// </summary>
        public ProductVersion GetBaseProductFileVersion(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetBaseProductFileVersion(bignr);
        }

        /// <summary>
        /// Same forwarding pattern as the rest: InitMethod first, then one call whose result is
        /// returned unmodified, so any exception from the standard viewer reaches the caller
        /// directly.
        /// </summary>
        public ProductVersion GetCurrentProductionVersion(int bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetCurrentProductionVersion(bignr);
        }

        public ProductVersion GetEditVersion(int bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetEditVersion(bignr);
        }

        public string GetIngredientDisplayName(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetIngredientDisplayName(bignr);
        }

        public string GetProductDisplayName(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetProductDisplayName(bignr);
        }

        public KeyValuePair<int, String> GetProductFileType(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetProductFileType(bignr);
        }

        public tdsbdb_PropDesc GetPropertyDescription(int propertyId)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetPropertyDescription(propertyId);
        }

        /// <summary>
        /// Get total product count in product group.
        /// </summary>
        /// <param name="groupID">ID of product group.</param>
        /// <returns>Total product count in product group.</returns>
        public int GetTotalProductCountInProductGroup(int groupID)
        {
            // Counting uses the standard viewer, so the form-section filtering has no effect on
            // this total.
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetTotalProductCountInProductGroup(groupID);
        }


        public string GetUrlRegex()
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.GetUrlRegex();
        }

        /// <summary>
        /// The list object built by the standard viewer is the one returned to the caller.
        /// </summary>
        public List<ProductVersion> ListAvailableProductionVersions(int bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListAvailableProductionVersions(bignr);
        }

        public tdsbdb_Composition ListComposition(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListComposition(bignr);
        }

        public DataSet ListData(Guid menuitemid, ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            throw new NotImplementedException();
        }

        public EnvironmentInfo ListDatabaseInfo()
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListDatabaseInfo();
        }

        public tdsapp_Departments ListDepartments()
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListDepartments();
        }

        public DSPresentation.tdsapp_FormSectionElements ListFormSectionElements(Guid formSectionId)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListFormSectionElements(formSectionId);
        }

        public DSPresentation.tdsFormSections ListFormSectionsWithElements(Guid menuItemID)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListFormSectionsWithElements(menuItemID);
        }

        public tdsPictures ListPictures(List<int> pictidList)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListPictures(pictidList);
        }

        public tdsbdb_ProductActionLog.bdb_ProductActionLogDataTable ListProductActionLog(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListProductActionLog(bignr);
        }

        public tdsbdb_ProductActions ListProductActions()
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListProductActions();
        }

        public tdsProductNameDefinition ListProductNameDefinitions(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListProductNameDefinitions(bignr);
        }

        /// <summary>
        /// Two int parameters and two List&lt;int&gt; parameters sit side by side here, which makes
        /// positional argument mistakes easy.
        /// </summary>
        public tdsProductNamesFull ListProductNames(ProductVersion bignr,
                                                        int langid,
                                                        List<int> additionalLanguages,
                                                        Guid? exportSet,
                                                        bool includeCustomerExclusiveNames,
                                                        List<int> nameTypes)
        {
            CommonMethods.InitMethod();

            // Named arguments bind by parameter name, so if the callee's parameters of the same
            // type are reordered, values such as langid and the two integer lists cannot be
            // silently swapped.
            return DefaultProductViewer.ListProductNames(
                bignr: bignr,
                langid: langid,
                additionalLanguages: additionalLanguages,
                exportSet: exportSet,
                includeCustomerExclusiveNames: includeCustomerExclusiveNames,
                nameTypes: nameTypes);
        }

        public tdsProductNamesGuid ListProductNamesGuidByBignr(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListProductNamesGuidByBignr(bignr);
        }

        public tdsProductNamesGuid ListProductNamesGuidByProductnumberTypeLanguageID(ProductVersion bignr, int langID, int typeID)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListProductNamesGuidByProductnumberTypeLanguageID(bignr, langID, typeID);
        }

        public DataSet ListProductNamesViewData(ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListProductNamesViewData(bignr);
        }

        public tdsbdb_ProductNameTranslations ListProductNameTranslations(Guid prodNameDefId)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListProductNameTranslations(prodNameDefId);
        }

        public tdsPropertyValues ListPropertyValuesByPropertyIdProductNumber(ProductVersion bignr, int propid)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListPropertyValuesByPropertyIdProductNumber(bignr, propid);
        }

        /// <summary>
        /// Grid values take the standard viewer's path, unlike ListFormSectionValues above, so the
        /// filtered path covers form-section values only.
        /// </summary>
        public DataSet ListFormSectionGridValues(
            Guid menuItemId,
            tdsFormSectionValues formSectionValues,
            ProductVersion bignr,
            List<PropertyIdentifier> filter)
        {
            CommonMethods.InitMethod();

            // The filter list is passed through unchanged; any filtering it causes is done by the
            // standard viewer.
            return DefaultProductViewer.ListFormSectionGridValues(
                menuItemId: menuItemId,
                formSectionValues: formSectionValues,
                bignr: bignr,
                filter: filter);
        }

        /// <summary>
        /// Forwards with named arguments as well; the result type is written fully qualified
        /// although the Values namespace is already imported, and it names the same
        /// tdsPropertyValues type.
        /// </summary>
        public JALVIREN.Products.DataSets.Values.tdsPropertyValues ListValuesByMenuItemID(Guid menuItemID, ProductVersion bignr)
        {
            CommonMethods.InitMethod();

            return DefaultProductViewer.ListValuesByMenuItemID(
                menuItemID: menuItemID,
                bignr: bignr);
        }
        #endregion

    }
}
