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
    /// Editing-mode implementation of the product viewer model. Display names and file type go
    /// through the IProduct reader using only JalvirenNr, while composition, names and values share the
    /// same readers as ProductionModel.
    /// </summary>
    class EditModel : IProductViewerModel
    {
        private JALVIREN.Products.BUS.Composition.Composition CompositionReader { get; set; }
        private JALVIREN.DAL.DataRetrieval.ProductViewer.JALVIRENProductViewer Model { get; set; }
        private JALVIREN.Products.BUS.Products.ProductNames ProductNamesReader { get; set; }
        private JALVIREN.BUS.Interfaces.Products.IProduct ProductReader { get; set; }

        private JALVIREN.Products.BUS.Values.ValueManager ValuesReader { get; set; }

        public EditModel()
        {
            // Each instance builds its own readers, so instances share no reader state.
            CompositionReader = new Products.BUS.Composition.Composition();
            Model = new JALVIREN.DAL.DataRetrieval.ProductViewer.JALVIRENProductViewer();
            ProductNamesReader = new Products.BUS.Products.ProductNames();
            ProductReader = new Products.BUS.Products.Product();
            ValuesReader = new Products.BUS.Values.ValueManager();
        }

        public string GetIngredientDisplayName(Products.ProductVersion bignr)
        {
            // Every public member calls InitMethod before its read. Keep that call first in any
            // member added here.
            Framework.Common.CommonMethods.InitMethod();
            // Only JalvirenNr is passed on, so the version part of the argument plays no role here. A
            // null argument throws before any read.
            return ProductReader.GetIngredientDisplayName(bignr.JalvirenNr, Framework.Common.InterfaceBlock.Current.LanguageID);
        }

        public string GetProductDisplayName(Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // Same language source as the ingredient name, taken from the current InterfaceBlock.
            // The product name uses the List call, not a Get call.
            return ProductReader.ListProductDisplayName(bignr.JalvirenNr, Framework.Common.InterfaceBlock.Current.LanguageID);
        }

        public KeyValuePair<int, string> GetProductFileType(Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // The file type reader gets the whole ProductVersion, unlike the display name calls
            // above.
            return ProductReader.GetProductFileType(bignr);
        }

        public tdsbdb_Composition ListComposition(Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // The second argument is fixed at false for both viewer modes.
            return CompositionReader.ListCompositionOnSdsByProd_bignr(bignr.JalvirenNr, false);
        }

        public System.Data.DataSet ListData(Guid menuitemid, Products.ProductVersion bignr)
        {
            Framework.Common.CommonMethods.InitMethod();
            // ListData and ListFormSectionValues pass the full ProductVersion to JALVIRENProductViewer.
            // The other members reduce it to JalvirenNr.
            return Model.ListData(menuitemid, bignr);
        }

        public tdsFormSectionValues ListFormSectionValues(Guid menuItemId, Products.ProductVersion bignr, Products.DataSets.Values.tdsFormSectionValues formSectionValues, bool showAll, bool showCustomerSpecificValues)
        {
            Framework.Common.CommonMethods.InitMethod();
            return Model.ListValuesForFormSectionsByMenuItemID(menuItemId,bignr, 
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
            // The argument order differs from this method's own signature: JalvirenNr, then language,
            // then type.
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
            // This goes straight to the static data-layer call and does not use ValuesReader.
            return JALVIREN.Products.DAL.Values.bdb_Values.ListValuesByMenuItemID(menuItemID, bignr.JalvirenNr);
        }
    }
}
