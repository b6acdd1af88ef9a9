/*
 * Business-layer access to product name definitions and their translations; each public method
 * calls CommonMethods.InitMethod and then delegates to a data-access class.
 * LoadProductNamesForFrmProductNamesView gathers the name definitions of a product and of the
 * products linked to it through virtual-product rows. It then loads the translations of every
 * gathered definition and merges definitions and translations into one combined dataset. A private
 * step then adds display columns: it flags language-dependent definitions that lack translations
 * and writes a language name into each translation row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.Security;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DAL.Products;
using JALVIREN.Enterprise.BUS;
using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.Products.BUS.Products
{
    public class ProductNames
    {

        /// <summary>
        /// Listet alle NameDefinitionen eines Produktes auf
        /// </summary>
        /// <param name="productId">jalviren_nr</param>
        /// <returns>TypedDataset tdsProductNameDefinition</returns>
        public tdsProductNameDefinition ListProductNameDefinitionsByProductId(int productId)
        {
            CommonMethods.InitMethod();

            return bdb_ProductNameDefinition.ListProductNameDefinitionByProductId(productId);
        }

        /// <summary>
        /// Listet alle Übersetzungen einer NameDefinition als TypedDataset tdsbdb_ProductNameTranslations
        /// </summary>
        /// <param name="productNameDefId">productNameDefId (ProductNameDefinition)</param>
        public tdsbdb_ProductNameTranslations ListProductNameTranslationsByProductNameDefinitionId(Guid productNameDefId)
        {
            CommonMethods.InitMethod();

            return bdb_ProductNameTranslations.ListProductNameTranslationsByFKeyPnd_id(productNameDefId);
        }

        /// <summary>
        /// Holt ein Produktnamen per DefinitionsId
        /// </summary>
        /// <param name="productNameDefinitionId">productNameDefinitionId (bdb_ProductNameDefinition.pnd_id)</param>
        /// <returns>TypedDataset tdsProductNameDefinition</returns>
        public tdsProductNameDefinition GetProductNameDefinitionByDefinitionId(Guid productNameDefinitionId)
        {
            CommonMethods.InitMethod();

            return bdb_ProductNameDefinition.GetProductNameDefinitionByDefinitionId(productNameDefinitionId);
        }

        /// <summary>
        /// Holt ein Produktnamen per DefinitionsId
        /// </summary>
        /// <param name="productNameDefinitionId">productNameDefinitionId (bdb_ProductNameDefinition.pnd_id)</param>
        /// <returns>tdsbdb_ProductNameDefinition</returns>
        public tdsbdb_ProductNameDefinition GetProductNameDefinitionByPnd_Id(Guid productNameDefinitionId)
        {
            CommonMethods.InitMethod();

            // Unlike GetProductNameDefinitionByDefinitionId, this returns the bdb-typed dataset,
            // filled from a different DAL query on the same pnd_id.
            return bdb_ProductNameDefinition.ListProductNameDefinitionByPnd_id(productNameDefinitionId);
        }

        #region Product Name Methods

        /// <summary>
        /// Listet alle verfügbaren Produktnamen eines Produktes
        /// </summary>
        /// <returns>TypedDataset tdsProductNamesFull</returns>
        public tdsProductNamesFull ListProductNames(int jalviren_nr, int lang_id, List<int> additionalLanguages, Guid? exportSet, int? cust_id, bool includeCustomerExclusiveNames, List<int> nameTypes)
        {
            CommonMethods.InitMethod();

            // Fully qualified because this business class has the same name as the DAL class;
            // every filter argument is passed through unchanged.
            return JALVIREN.Products.DAL.Products.ProductNames.ListProductNames( jalviren_nr,  lang_id,  additionalLanguages,  exportSet, cust_id,  includeCustomerExclusiveNames,  nameTypes);
        }

        /// <summary>
        /// Holt Produktnamen, virtuelle Produkte und Übersetzungen.
        /// </summary>
        public DataSet LoadProductNamesForFrmProductNamesView(int productId)
        {
            CommonMethods.InitMethod();

            Product productBus = new Product();
            // The virtual-product rows found for this id name the linked products through their
            // Virt_Prod_JalvirenNr values.
            tdsbdb_VirtProducts virtProducts = productBus.ListVirtProductsByProd_Bignr(productId);

            List<int> Prod_JalvirenNrs = new List<int>();
            // Distinct makes each linked product queried only once, even if several
            // virtual-product rows point to it.
            Prod_JalvirenNrs = virtProducts.bdb_VirtProducts.Select(dt => dt.Virt_Prod_JalvirenNr).Distinct().ToList();

            tdsProductNameDefinition productNameDefinition = new tdsProductNameDefinition();
            productNameDefinition = ListProductNameDefinitionsByProductId(productId);

            //ProductNameDefinitions of products behind Virt-Product relation
            foreach (int prodNr in Prod_JalvirenNrs)
            {
                // Merge appends the linked product's definitions into the same dataset; with no
                // linked products only the product's own definitions remain.
                productNameDefinition.Merge(ListProductNameDefinitionsByProductId(prodNr));
            }

            //Load the ProductNameTranslations of every definition and merge!
            tdsbdb_ProductNameTranslations productNameTranslations = new tdsbdb_ProductNameTranslations();

            // One translation query runs per definition row, including rows from linked products,
            // so three definitions cause three calls.
            foreach (tdsProductNameDefinition.tblProductNameDefinitionRow row in productNameDefinition.tblProductNameDefinition)
            {
                productNameTranslations.Merge(ListProductNameTranslationsByProductNameDefinitionId(row.pnd_id));
            }

            //Merge Definitions and Translations
            tdsProductNamesDefWithTrans productNamesDefWithTrans = new tdsProductNamesDefWithTrans();
            // Rows are copied from the two separate datasets into the tables of the combined
            // dataset, which is what the private step works on.
            productNamesDefWithTrans.bdb_ProductNameDefinition.Merge(productNameDefinition.tblProductNameDefinition);
            productNamesDefWithTrans.bdb_ProductNameTranslations.Merge(productNameTranslations.bdb_ProductNameTranslations);

            //Add additional columns for template-rendering
            return AddAdditionalInformationToProductNamesForFrmProductNamesView(productNamesDefWithTrans);
        }

        /// <summary>
        /// Changes the given dataset in place and returns that same instance, typed as DataSet.
        /// </summary>
        private DataSet AddAdditionalInformationToProductNamesForFrmProductNamesView(tdsProductNamesDefWithTrans productNamesDefWithTrans)
        {
            CommonMethods.InitMethod();

            //Add Column to productNameDefinition
            productNamesDefWithTrans.bdb_ProductNameDefinition.Columns.Add("shouldHaveTranslations");

            // The column added just above starts empty for every row and is only set for
            // definitions that are flagged below.
            foreach (tdsProductNamesDefWithTrans.bdb_ProductNameDefinitionRow row in productNamesDefWithTrans.bdb_ProductNameDefinition)
            {
                if (!row.Iscust_idNull())
                {
                    // The customer id is appended for display; for example, cust_name "Shop" with
                    // cust_id 42 becomes "Shop [42]". Rows without a customer are left unchanged.
                    row["cust_name"] = row["cust_name"] + " [" + row["cust_id"].ToString() + "]";
                }

                if (row.pnd_LangDependent == true)
                {
                    // The flag is set only when no translation row has this definition's pnd_id.
                    // Language-independent definitions are never flagged.
                    if (!productNamesDefWithTrans.bdb_ProductNameTranslations.Where(dt => row.pnd_id == dt.pnd_id).Select(dt => dt.pnd_id).Any())
                    {
                        row["shouldHaveTranslations"] = "ShouldHaveTranslations";
                    }
                }
            }

            ////Get LanguageNames
            Languages Languages = new Languages();
            // All languages are loaded once and searched in memory for each translation row,
            // rather than queried per row.
            tdsbdb_Languages Langs = Languages.ListLanguages();
            List<int> LanguageIds = new List<int>();
            LanguageIds = Langs.bdb_Languages.Select(tbl => tbl.lang_id).ToList<int>();

            //Add Languagename to ProductName-Translations
            productNamesDefWithTrans.bdb_ProductNameTranslations.Columns.Add("lang_description");
            foreach (tdsProductNamesDefWithTrans.bdb_ProductNameTranslationsRow row in productNamesDefWithTrans.bdb_ProductNameTranslations)
            {
                // Every translation's lang_id must appear in the language list, because First
                // throws when nothing matches.
                row["lang_description"] = Langs.bdb_Languages
                        .Where(dt => row.lang_id == dt.lang_id)
                        .Select(dt => dt.lang_name).First().ToString();
            }

            // The dataset now carries the two extra columns, shouldHaveTranslations and
            // lang_description, which are used for template rendering.
            return productNamesDefWithTrans;
        }

        #endregion Product Name Methods
    }
}
