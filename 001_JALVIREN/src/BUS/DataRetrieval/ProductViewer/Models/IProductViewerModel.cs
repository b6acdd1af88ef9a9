using System;
using System.Collections.Generic;
using System.Linq;
using JALVIREN.Products.DataSets.Composition;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.DataRetrieval.ProductViewer.Models
{
    /// <summary>
    /// Contract shared by the edit and production viewer models. Callers can switch modes without
    /// changing calls.
    /// </summary>
    interface IProductViewerModel
    {
        /// <summary>
        /// Gets the value of the only row in the ingredient name. Returns empty string if there is no name.
        /// </summary>
        /// <param name="bignr">JALVIREN# of the ingredient in question</param>
        /// <returns>Returns the ingredient name as a string.</returns>
        string GetIngredientDisplayName(Products.ProductVersion bignr);

        /// <summary>
        /// Both implementations take the language from the current InterfaceBlock, not from a
        /// parameter.
        /// </summary>
        string GetProductDisplayName(Products.ProductVersion bignr);

        /// <summary>
        /// The pair holds an int key and a string value for the product's file type.
        /// </summary>
        KeyValuePair<int, string> GetProductFileType(Products.ProductVersion bignr);

        /// <summary>
        /// Lists the formulation for a specific product.
        /// </summary>
        tdsbdb_Composition ListComposition(Products.ProductVersion bignr);

        /// <summary>
        /// This returns an untyped DataSet for the menu item, so callers read its columns by name.
        /// </summary>
        System.Data.DataSet ListData(Guid menuitemid, Products.ProductVersion bignr);

        /// <summary>
        /// Lists the form section values for a menu item.
        /// </summary>
        /// <param name="menuItemId">The menu item to list values for</param>
        /// <param name="bignr">The JALVIREN# of the product to list values for (since filtering on productid is no longer possible)</param>
        /// <param name="formSectionValues">A PRODUCTS dataset wherein the values are defined </param>
        /// <param name="showAll">Should hidden/developer values be shown?</param>
        /// <param name="showCustomerSpecificValues">Should customer specific values be shown?</param>
        /// <returns>Dataset with the values for the given form id and language id</returns>
        tdsFormSectionValues ListFormSectionValues(Guid menuItemId, Products.ProductVersion bignr, Products.DataSets.Values.tdsFormSectionValues formSectionValues, bool showAll, bool showCustomerSpecificValues);

        /// <summary>
        /// Lists the product names for a product.
        /// </summary>
        /// <param name="langid">The ID of the language to get the name in</param> 
        /// <param name="exportSet">The guid of the export set to pull from, null will use default</param> 
        /// <returns>Dataset with product names</returns>
        tdsProductNamesFull ListProductNames(Products.ProductVersion bignr, int langid, List<int> additionalLanguages, Guid? exportSet, bool includeCustomerExclusiveNames, List<int> nameTypes);

        /// <summary>
        /// Lists all product names for a given bignr
        /// </summary>
        tdsProductNamesGuid ListProductNamesGuid(Products.ProductVersion bignr);

        /// <summary>
        /// Lists the ProductNames row for the combination of bignr and langid.
        /// </summary>
        /// <param name="bignr">bignr of the product whose name is queried</param>
        /// <param name="langID">LanguageID of the language the names are queried in</param>
        /// <returns>Dataset containing the product name</returns>
        tdsProductNamesGuid ListProductNamesGuid(Products.ProductVersion bignr, int langID, int typeID);

        /// <summary>
        /// Creates a distinct list of all ProductNames used on a product.
        /// </summary>
        /// <param name="bignr">The JALVIREN# of the product to list displayname for</param>
        /// <returns>Dataset with the product names</returns>
        System.Data.DataSet ListProductNamesViewData(Products.ProductVersion bignr);

        /// <summary>
        /// List single value for a product based on CV and PropertyID
        /// </summary>
        /// <param name="bignr">JALVIREN#</param>
        /// <param name="propid">PropertyID</param>
        /// <returns>Dataset containing value rows</returns>
        tdsPropertyValues ListPropertyValuesByPropertyIdProductNumber(Products.ProductVersion bignr, int propid);

        /// <summary>
        /// Lists all the values for a given MenuItem
        /// </summary>
        /// <param name="menuItemID">Menu item for which we want to list the values</param>
        /// <param name="bignr">JalvirenNr of the product to list values for</param>
        /// <returns>Returns a dataset containing the data for the given menu item</returns>
        tdsPropertyValues ListValuesByMenuItemID(Guid menuItemID, Products.ProductVersion bignr);
    }
}
