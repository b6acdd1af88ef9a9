using System;
using System.Collections.Generic;
using System.Linq;
using JALVIREN.DAL.DataRetrieval.ProductViewer;
using JALVIREN.Products.BUS.Composition;
using JALVIREN.Products.BUS.Products;
using JALVIREN.Products.BUS.Values;
using JALVIREN.Products.DataSets.Composition;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.DataRetrieval.ProductViewer.Models
{
    /// <summary>
    /// Production-mode implementation of the product viewer model. Display names and file type come
    /// from the production ProductModel, which receives the whole ProductVersion. Composition,
    /// names and values use the same readers and calls as EditModel.
    /// </summary>
    class ProductionModel:IProductViewerModel
    {
        private JALVIREN.Products.BUS.Composition.Composition CompositionReader { get; set; }
        /// <summary>
        /// Model here is the production data model, not JALVIRENProductViewer as in EditModel. Viewer
        /// data goes through ProductViewer instead.
        /// </summary>
        private Products.DAL.Products.Production.ProductModel Model { get; set; }
        private JALVIREN.DAL.DataRetrieval.ProductViewer.JALVIRENProductViewer ProductViewer { get; set; }
        private JALVIREN.Products.BUS.Products.ProductNames ProductNamesReader { get; set; }
        private JALVIREN.BUS.Interfaces.Products.IProduct ProductReader { get; set; }

        private JALVIREN.Products.BUS.Values.ValueManager ValuesReader { get; set; }

        public ProductionModel()
        {
            // Each instance builds its own readers, so instances share no reader state.
            CompositionReader = new Products.BUS.Composition.Composition();
            Model = new JALVIREN.Products.DAL.Products.Production.ProductModel();
            ProductViewer = new JALVIREN.DAL.DataRetrieval.ProductViewer.JALVIRENProductViewer();
            ProductNamesReader = new Products.BUS.Products.ProductNames();
            ProductReader = new Products.BUS.Products.Product();
            ValuesReader = new Products.BUS.Values.ValueManager();
        }

        public string GetIngredientDisplayName(Products.ProductVersion bignr)
        {
            // Every public member calls InitMethod before its read. Keep that call first in any
            // member added here.
            Framework.Common.CommonMethods.InitMethod();
            // The whole ProductVersion is passed on, so the version part can affect the result in
            // this mode.
            return Model.GetIngredientDisplayName(bignr, Framework.Common.InterfaceBlock.Current.LanguageID);
        }

        public string GetProductDisplayName(Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // The language comes from the current InterfaceBlock, the same as in edit mode.
            return Model.GetProductDisplayName(bignr, Framework.Common.InterfaceBlock.Current.LanguageID);
        }

        public KeyValuePair<int, string> GetProductFileType(Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // This is the same call shape as EditModel, but it goes to the production data model.
            return Model.GetProductFileType(bignr);
        }

        public tdsbdb_Composition ListComposition(Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // This is identical to edit mode. Composition is read by JalvirenNr only, with the second
            // argument fixed at false.
            return CompositionReader.ListCompositionOnSdsByProd_bignr(bignr.JalvirenNr, false);
        }

        public System.Data.DataSet ListData(Guid menuitemid, Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // Viewer data comes from JALVIRENProductViewer in both modes, so it does not vary by mode.
            return ProductViewer.ListData(menuitemid, bignr);
        }

        public tdsFormSectionValues ListFormSectionValues(Guid menuItemId, Products.ProductVersion bignr, Products.DataSets.Values.tdsFormSectionValues formSectionValues, bool showAll, bool showCustomerSpecificValues)
        {
            Framework.Common.CommonMethods.InitMethod();
            // Form section values also come from the shared JALVIRENProductViewer with the full
            // ProductVersion.
            return ProductViewer.ListValuesForFormSectionsByMenuItemID(menuItemId, bignr,
                formSectionValues, showAll, showCustomerSpecificValues);
        }

        /// <summary>
        /// Lists the product names for a product.
        /// </summary>
        /// <param name="langid">The ID of the language to get the name in</param> 
        /// <param name="exportSet">The guid of the export set to pull from, null will use default</param> 
        /// <returns>Dataset with product names</returns>
        public tdsProductNamesFull ListProductNames(Products.ProductVersion bignr, int langid, List<int> additionalLanguages, Guid? exportSet, bool includeCustomerExclusiveNames, List<int> nameTypes)
        {
            Framework.Common.CommonMethods.InitMethod();
            // The fifth argument to the names reader is always null from this model.
            return ProductNamesReader.ListProductNames(bignr.JalvirenNr, langid, additionalLanguages, exportSet, null, includeCustomerExclusiveNames, nameTypes);
        }

        /// <summary>
        /// Lists all product names for a given bignr
        /// </summary>
        public tdsProductNamesGuid ListProductNamesGuid(Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // This returns every name row for the product, with no language or type filter.
            return ProductReader.ListProductNamesGuidByBignr(bignr.JalvirenNr);
        }

        /// <summary>
        /// Lists the ProductNames row for the combination of bignr and langid.
        /// </summary>
        /// <param name="bignr">bignr of the product whose name is queried</param>
        /// <param name="langID">LanguageID of the language the names are queried in</param>
        /// <returns>Dataset containing the product name</returns>
        public tdsProductNamesGuid ListProductNamesGuid(Products.ProductVersion bignr, int langID, int typeID)
        {
            Framework.Common.CommonMethods.InitMethod();
            // The argument order passed on is JalvirenNr, then language, then type.
            return ProductReader.ListProductNamesGuidByProductnumberTypeLanguageID(bignr.JalvirenNr, langID, typeID);
        }

        /// <summary>
        /// Creates a distinct list of all ProductNames used on a product.
        /// </summary>
        /// <param name="bignr">The JALVIREN# of the product to list displayname for</param>
        /// <returns>Dataset with the product names</returns>
        public System.Data.DataSet ListProductNamesViewData(Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // The result is an untyped DataSet, so callers read its columns by name.
            return ProductNamesReader.LoadProductNamesForFrmProductNamesView(bignr.JalvirenNr);
        }

        /// <summary>
        /// List single value for a product based on CV and PropertyID
        /// </summary>
        /// <param name="bignr">JALVIREN#</param>
        /// <param name="propid">PropertyID</param>
        /// <returns>Dataset containing value rows</returns>
        public tdsPropertyValues ListPropertyValuesByPropertyIdProductNumber(Products.ProductVersion bignr, int propid)
        {
            Framework.Common.CommonMethods.InitMethod();
            // The reader takes the property ID first and the number second, the reverse of this
            // method's parameters.
            return ValuesReader.ListPropertyValuesByPropertyIdProductNumber(propid, bignr.JalvirenNr);
        }

        /// <summary>
        /// Lists all the values for a given MenuItem
        /// </summary>
        /// <param name="menuItemID">Menu item for which we want to list the values</param>
        /// <param name="bignr">JalvirenNr of the product to list values for</param>
        /// <returns>Returns a dataset containing the data for the given menu item</returns>
        public tdsPropertyValues ListValuesByMenuItemID(Guid menuItemID, Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // This goes straight to the static data-layer call by JalvirenNr, so the version part is
            // ignored.
            return JALVIREN.Products.DAL.Values.bdb_Values.ListValuesByMenuItemID(menuItemID, bignr.JalvirenNr);
        }
    }
}
