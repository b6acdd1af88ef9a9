using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Linq;

using JALVIREN.BUS;
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.Framework.Security;
using JALVIREN.Products.DAL.Products;
using JALVIREN.Products.DAL.Properties;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DAL;
using JALVIREN.Framework.Translation;
using JALVIREN.Common.SQLCLR;

namespace JALVIREN.Products.BUS.Products
{
    /// <summary>
    /// Summary description for ProductSearcher.
    /// </summary>
    public class ProductSearcher : IProductSearcher
    {
        #region Properties

        private JALVIREN.Products.DAL.Products.ProductSearcher Model { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductSearcher" /> class.
        /// </summary>
        public ProductSearcher()
        {
            Model = new JALVIREN.Products.DAL.Products.ProductSearcher();
        }
        #endregion

        #region FullTextSearch Methods
        /// <summary>
        /// Used for searching all the fields in the tblProducts table
        /// </summary>
        /// <param name="searchValue">Value to be searched</param>
        /// <returns>A <see cref="tdsProductSearchCriteria">SearchCriteria</see>object with Criteriafields for every fieldname in  bdb_Products table. The CriteriaType is ProductTable, The CriteriaOperator is Like</returns>
        public tdsProductSearchCriteria ListAllProductFieldsCriteria(string searchValue)
        {
            CommonMethods.InitMethod();
            // Each field listed here becomes its own criterion with the same value and the LIKE%
            // operator. The field names are passed on as text through ToString, so renaming an
            // enum member changes the column that is searched.
            var productFields = new List<ProductFields>() { ProductFields.prod_EGNr,
     ProductFields.prod_catalogusNr,
          ProductFields.prod_CasNr,
           ProductFields.prod_ReachRegrNr, ProductFields.prod_Formula,
            ProductFields.prod_NlpNr,
              ProductFields.prod_EinecsNr,
               ProductFields.prod_ElincsNr,
                ProductFields.prod_RtecsNr,
                 ProductFields.prod_NciNr, 
                  ProductFields.prod_EricardNr, 
                    ProductFields.prod_bignr };
            tdsProductSearchCriteria criteria = new tdsProductSearchCriteria();

            foreach (ProductFields prodField in productFields)
            {
                tdsProductSearchCriteria.tblCriteriaRow newCriteria = criteria.tblCriteria.NewtblCriteriaRow();
                newCriteria.se_ID = Guid.NewGuid();
                newCriteria.Criteria_Type = (int)SearchPropertyTypes.ProductTable;
                newCriteria.Criteria_DataType = SearchEntityDataType.String.ToString();
                // The operator is passed on as a string token, so a starts-with match depends on
                // the data layer reading this exact text.
                newCriteria.Criteria_Operator = "LIKE%";
                newCriteria.Criteria_SearchValue = searchValue;
                newCriteria.Criteria_EntityField = prodField.ToString();
                criteria.tblCriteria.AddtblCriteriaRow(newCriteria);
            }

            return criteria;
        }
        #endregion


        #region ListProductsBasedOnSearchCriteria MEthods

        /// <summary>
        /// Lists the products with informationfields by search criteria without restrictions (list all possible options found).
        /// 
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <returns>
        /// A <see cref="DataSet">DataSet </see>containing all the categories for each search
        /// CriteriaRow in the search criteria. 
        /// </returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();
            // -1 passes no maximum on, and every match is listed.
            return ListProductsWithInfoFieldsBySearchCriteriaWithLimitInternal(searchCriteria, WhereOperators.AND, -1);
        }
        /// <summary>
        /// Lists the products with informationfields by search criteria with a maximum
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="maxRecords">the max amount of records to be fetched.</param>
        /// <returns>
        /// A <see cref="DataSet">DataSet </see>containing all the categories for each search
        /// CriteriaRow in the search criteria. Returned records are initially grouped by ProductID and then TOP@Count selection is done.
        /// </returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, int maxRecords)
        {
            CommonMethods.InitMethod();
            return ListProductsWithInfoFieldsBySearchCriteriaWithLimitInternal(searchCriteria, WhereOperators.AND, maxRecords);
        }

        /// <summary>
        /// Lists the products with informationfields by search criteria without restrictions (list all possible options found).
        /// 
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="whereOperator">Indicates the sql where operator which should be used 
        /// 
        /// </param>
        /// <returns>
        /// A <see cref="DataSet">DataSet </see>containing all the categories for each search
        /// CriteriaRow in the search criteria. 
        /// </returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator)
        {
            CommonMethods.InitMethod();
            return ListProductsWithInfoFieldsBySearchCriteriaWithLimitInternal(searchCriteria, whereOperator, -1);
        }

        /// <summary>
        /// Lists the products with informationfields by search criteria with a maximum
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="whereOperator">Indicates the sql where operator which should be used </param>
        /// <param name="maxRecords">the max amount of records to be fetched.</param>
        /// <returns>
        /// A <see cref="DataSet">DataSet </see>containing all the categories for each search
        /// CriteriaRow in the search criteria. Returned records are initially grouped by ProductID and then TOP@Count selection is done.
        /// </returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator, int maxRecords)
        {
            CommonMethods.InitMethod();
            return ListProductsWithInfoFieldsBySearchCriteriaWithLimitInternal(searchCriteria, whereOperator, maxRecords);
        }

        #endregion

        #region ListProductsBasedOn NameSearch methods

        /// <summary>
        /// Lists the products by search name.
        /// </summary>
        /// <param name="searchName">Name of the search.</param>
        /// <returns></returns>
        [Obsolete("Based on bdb_ProductNames")]
        public tdsProductDescriptions ListProductsBySearchName(string searchName)
        {
            CommonMethods.InitMethod();
            // A null result from the data layer is turned into a TechnicalException. An empty
            // dataset is returned as it is.
            tdsProductDescriptions result = new JALVIREN.Products.DAL.Products.ProductSearcher().ListProductsBySearchName(searchName);
            if (result != null)
            {
                return result;
            }
            else
            {
                throw new TechnicalException("NullReference exception with ProductDescriptionData");
            }
        }

        /// <summary>
        /// List products which start with searchname.
        /// </summary>
        /// <param name="searchName">Name of the search.</param>
        /// <returns></returns>
        [Obsolete("Based on bdb_ProductNames")]
        public tdsProductDescriptions ListProductsStartWithSearchName(string searchName)
        {
            CommonMethods.InitMethod();
            tdsProductDescriptions result = new JALVIREN.Products.DAL.Products.ProductSearcher().ListProductsStartWithSearchName(searchName);
            if (result != null)
            {
                return result;
            }
            else
            {
                throw new TechnicalException("NullReference exception with ProductDescriptionData");
            }
        }
        /// <summary>
        /// Lists the products by search criteria.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <returns></returns>
        public DataSet ListProductsBySearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();
            JALVIREN.Products.DAL.Products.ProductSearcher productSearcher = new JALVIREN.Products.DAL.Products.ProductSearcher();
            // Name-table values are normalized in place, so the caller's dataset is changed.
            // Search values in other criteria stay as they are.
            searchCriteria = GenerateSearchNames(searchCriteria);
            DataSet result = productSearcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria);

            if (result != null)
            {
                return result;
            }
            else
            {
                throw new TechnicalException("NullReference exception with ProductDescriptionData");
            }
        }

        #endregion
        #region ListSearchEntities Methods
        /// <summary>
        /// Lists the search entities.
        /// </summary>
        /// <returns></returns>
        public tdsSearchEntities ListSearchEntities()
        {
            CommonMethods.InitMethod();
            tdsSearchEntities searchEntityData = new tdsSearchEntities();
            LoadSearchProperties(searchEntityData);
            return searchEntityData;
        }

        /// <summary>
        /// Lists the search entities by view ID.
        /// </summary>
        /// <param name="viewID">The view ID.</param>
        /// <returns></returns>
        public tdsSearchEntities ListSearchEntitiesByViewID(int viewID, SearchGroupTypes searchGroupType)
        {
            CommonMethods.InitMethod();
            tdsSearchEntities searchEntityData = new JALVIREN.Products.DAL.Products.ProductSearcher().ListSearchEntitiesByViewID(viewID, searchGroupType);
            searchEntityData = TranslateSearchFields(searchEntityData);
            return searchEntityData;
        }

        /// <summary>
        /// Lists the search entities by search group ID.
        /// </summary>
        /// <param name="searchEntityGroupID">The search group ID.</param>
        /// <param name="searchGroupType">Type of the search group.</param>
        /// <returns></returns>
        public tdsSearchEntities ListSearchEntitiesBySearchGroupID(Guid searchEntityGroupID, SearchGroupTypes searchGroupType)
        {
            CommonMethods.InitMethod();
            tdsSearchEntities searchEntityData = new JALVIREN.Products.DAL.Products.ProductSearcher().ListSearchEntitiesBySearchGroupID(searchEntityGroupID, searchGroupType);
            // The "all fields" choice is added only for the full-text product-table group, and
            // before translation so that the special-field pass can label it.
            if (searchGroupType == SearchGroupTypes.cStrFullTextProductTable)
            {
                searchEntityData = AddAllProductFieldsSpecialItem(searchEntityData);
            }
            searchEntityData = TranslateSearchFields(searchEntityData);
            return searchEntityData;
        }

        #endregion
        public List<SearchResult> Search(List<SearchParameter> searchParams, int langid)
        {
            CommonMethods.InitMethod();
            // Exactly one parameter is accepted. An empty list and a list of two or more both
            // throw.
            if (searchParams == null || searchParams.Count < 1)
                throw new Exception("No searchparameters specified");

            if (searchParams.Count > 1)
                throw new Exception("Multiple search parameters are not supported.");

            using (KosmosContext kosmos = new KosmosContext())
            {
                // Products whose group is marked virtual are always excluded, whatever the search
                // field.
                var query = kosmos.Set<BdbProduct>().Where(p1 => p1.BdbProductGroupDescr.DescIsvirtual == false);
                string searchName = null;

                //First process the search parameters.
                foreach(SearchParameter sp in searchParams)
                {
                                              
                    switch(sp.Field)
                    {
                        case SearchField.Name:
                            // searchName is captured by the query and used again later when Name
                            // results are built. It holds the normalized form, which is compared
                            // with NameSearchName rather than with the raw input.
                            searchName = CommonFunctions.GenerateSearchName(sp.Value);
                            query = query.Where(product => product.BdbProductNameDefinitions.Where(d =>
                                                            d.BdbProductNameTranslations
                                                                    .Where(t => t.NameSearchName.StartsWith(searchName) == true)
                                                                    .Any())
                                                            .Any());
                            break;
                        case SearchField.ContainingName:
                            searchName = CommonFunctions.GenerateSearchName(sp.Value);
                            query = query.Where(product => product.BdbProductNameDefinitions.Where(d =>
                                                                d.BdbProductNameTranslations
                                                                    .Where(t => t.NameSearchName.Contains(searchName) == true)
                                                                    .Any())
                                                            .Any());
                            break;
                        case SearchField.ProductNumber:
                            // Int32.Parse throws on empty, non-numeric or out-of-range input.
                            // Unlike the criteria path, no separators are stripped first.
                            int ProductNumber = Int32.Parse(sp.Value);
                            query = query.Where(e => e.ProdJalvirenNr == ProductNumber);
                            break;
                        case SearchField.CAS_NR:
                            // The identification number fields match by prefix on the raw value,
                            // so "50-00" finds "50-00-0". No normalization is applied, so the
                            // formatting has to match what is stored.
                            query = query.Where(e => e.ProdCasNr.StartsWith(sp.Value) == true);
                            break;
                        case SearchField.EG_NR:
                            query = query.Where(e => (e.ProdEgNr.StartsWith(sp.Value) ) == true);
                            break;
                        case SearchField.EGCatalogusNr:
                            query = query.Where(e => (e.ProdCatalogusNr.StartsWith(sp.Value)) == true);
                            break;
                        case SearchField.Formula:
                            query = query.Where(e => e.ProdFormula.StartsWith(sp.Value) == true);
                            break;
                        case SearchField.EINECS_NR:
                            query = query.Where(e => e.ProdEinecsNr.StartsWith(sp.Value) == true);
                            break;
                        case SearchField.ELINCS_NR:
                            query = query.Where(e => e.ProdElincsNr.StartsWith(sp.Value) == true);
                            break;
                        case SearchField.REACH_REGR_NR:
                            query = query.Where(e => e.ProdReachRegrNr.StartsWith(sp.Value) == true);
                            break;
                        case SearchField.NCINumber:
                            query = query.Where(e => e.ProdNciNr.StartsWith(sp.Value) == true);
                            break;
                        case SearchField.NLP_NR:
                            query = query.Where(e => e.ProdNlpNr.StartsWith(sp.Value) == true);
                            break;
                        case SearchField.RTECS_NR:
                            query = query.Where(e => e.ProdRtecsNr.StartsWith(sp.Value) == true);
                            break;
                        case SearchField.Ericard_NR:
                            query = query.Where(e => e.ProdEricardNr.StartsWith(sp.Value) == true);
                            break;
                        default:
                            throw new Exception("The searchfield is not supported");
                    }

                   
                }

                //Then based on the type of the first search parameter execute the query.
                SearchParameter sp1 = searchParams[0];

                List<SearchResult> Result;

                // The result shape depends only on the first parameter, which is also the only one
                // because more than one is rejected above. Name uses a join that returns one row
                // per matching name, and every other field returns one row per product, with Match
                // set to the field that was searched.
                switch(sp1.Field)
                {
                    default:
                        // IdToken and the fallback Name both come from the name definition with
                        // NtpeId 1. A translation in langid is used when one exists, and otherwise
                        // the untranslated NameName of that definition. A product without such a
                        // definition gives an empty Guid or a null name, because FirstOrDefault is
                        // applied inside the query.
                        Result = query.Select(q => new SearchResult()
                        {
                            IdToken = q.BdbProductNameDefinitions.Where(d => d.NtpeId == 1).FirstOrDefault().PndId,
                            Name = (q.BdbProductNameDefinitions.Where(d => d.NtpeId == 1).Where(d => d.BdbProductNameTranslations.Where(t => t.LangId == langid).Any()).Where(d => d.BdbProductNameTranslations.Where(t => t.NameName != null).Any()).Any()) ?
                            q.BdbProductNameDefinitions.Where(d => d.NtpeId == 1).Where(d => d.BdbProductNameTranslations.Where(t => t.LangId == langid).Any()).Select(d => d.BdbProductNameTranslations.Where(t => t.LangId == langid).Select(t => t.NameName).FirstOrDefault()).FirstOrDefault() :
                            q.BdbProductNameDefinitions.Where(d => d.NtpeId == 1).Select(d => d.NameName).FirstOrDefault(),
                            Match = sp1.Field == SearchField.CAS_NR ? q.ProdCasNr :
                                sp1.Field == SearchField.ProductNumber ? q.ProdJalvirenNr.ToString() :
                                sp1.Field == SearchField.EG_NR ? q.ProdEgNr.ToString() :
                                sp1.Field == SearchField.EGCatalogusNr ? q.ProdCatalogusNr.ToString() :
                                sp1.Field == SearchField.Formula ? q.ProdFormula.ToString() :
                                sp1.Field == SearchField.EINECS_NR ? q.ProdEinecsNr.ToString() :
                                sp1.Field == SearchField.ELINCS_NR ? q.ProdElincsNr.ToString() :
                                sp1.Field == SearchField.REACH_REGR_NR ? q.ProdReachRegrNr.ToString() :
                                sp1.Field == SearchField.NCINumber ? q.ProdNciNr.ToString() :
                                sp1.Field == SearchField.NLP_NR ? q.ProdNlpNr.ToString() :
                                sp1.Field == SearchField.RTECS_NR ? q.ProdRtecsNr.ToString() :
                                sp1.Field == SearchField.Ericard_NR ? q.ProdEricardNr.ToString() :
                                String.Empty
                        }).Take(101).ToList<SearchResult>();
                        break;
                    case SearchField.Name:
                        // Searching by name joins through every name definition and translation
                        // instead of going through NtpeId 1, so the same product can show up once
                        // for each of its matching names. The comparer then removes duplicates in
                        // memory, after ToList. Take(101) runs only after that, so the database
                        // returns every matching name row before the result is cut down.
                        var Names = query.Join(kosmos.BdbProductNameDefinitions,
                        prod => prod.ProdJalvirenNr,
                        def => def.ProdJalvirenNr,
                (prod, def) => new { prod_id = prod.ProdJalvirenNr, def_id = def.PndId })
                        .Join(kosmos.BdbProductNameTranslations,
                        pd => pd.def_id,
                        t => t.PndId,
                (pd, t) => new { IdToken = pd.def_id, Name = t.NameName, SearchName = t.NameSearchName })
                        .Where(s => s.SearchName.StartsWith(searchName)).Select(s => new SearchResult { IdToken = s.IdToken, Name = s.Name, Match = s.Name }).ToList().Distinct(new SResultNameComparer()).ToList().Take(101).ToList();
                        Result = Names;
                        break;
                }
                
                // Search always fetches one row more than it returns: if 101 rows come back, the
                // caller can tell that more than 100 matched, and the extra row is dropped here so
                // at most 100 are returned.
                if (Result.Count == 101) //101 is sent to be able to give a warning when exceeding the 100 resultcount.
                {
                    Result.RemoveAt(100);
                }
                
                return Result;
               
            }
        }

        /// <summary>
        /// Gets the product number by name definition ID.
        /// </summary>
        /// <param name="NameDefID">The Name Definition ID (pndid).</param>
        /// <returns></returns>
        public int GetProductNumberByNameDefinitionID(Guid NameDefID)
        {
            CommonMethods.InitMethod();
            using (KosmosContext kosmos = new KosmosContext())
            {
                // An unknown id returns 0, the default for int, and does not throw.
                return kosmos.BdbProductNameDefinitions.Where(nd => nd.PndId == NameDefID).Select(nd => nd.ProdJalvirenNr).FirstOrDefault();
            }
        }

        #region Private Methods

        /// <summary>
        /// Loads search properties in searchEntityData
        /// </summary>
        /// <param name="searchEntityData"></param>
        private void LoadSearchProperties(tdsSearchEntities searchEntityData)
        {
            CommonMethods.InitMethod();
            // Search properties come from property group 20.
            tdsProperties properties = bdb_Properties.ListPropertiesByGroupID(20);

            foreach (tdsProperties.tblPropertiesRow propertiesRow in properties.tblProperties)
            {
                // A property without columns becomes a single entry. A property with columns is
                // represented only by its columns, one entry for each, and never by the property
                // itself.
                if (propertiesRow.GettblPropColumnsRows().Length == 0)
                {
                    tdsSearchEntities.tblSearchEntitiesRow searchFieldRow = searchEntityData.tblSearchEntities.NewtblSearchEntitiesRow();
                    searchFieldRow.se_ID = Guid.NewGuid();
                    searchFieldRow.se_Type = (int)SearchPropertyTypes.PropertyTable;
                    searchFieldRow.se_EntityID = propertiesRow.prop_id;
                    searchFieldRow.se_Description = propertiesRow.pdes_name;
                    searchFieldRow.CustomDescription = propertiesRow.pdes_ShortName;
                    searchEntityData.tblSearchEntities.AddtblSearchEntitiesRow(searchFieldRow);
                }
                else //add only prop columns
                {
                    JALVIREN.Products.DataSets.Properties.tdsProperties.tblPropColumnsRow[] propColumns = propertiesRow.GettblPropColumnsRows();
                    for (int i = 0; i < propColumns.Length; i++)
                    {
                        tdsSearchEntities.tblSearchEntitiesRow searchFieldRow = searchEntityData.tblSearchEntities.NewtblSearchEntitiesRow();
                        searchFieldRow.se_ID = Guid.NewGuid();
                        searchFieldRow.se_Type = (int)SearchPropertyTypes.PropertyColumnTable;
                        searchFieldRow.se_EntityID = propertiesRow.prop_id;
                        searchFieldRow.se_EntityColID = propColumns[i].col_id;
                        // The column name is added in parentheses so that entries for the same
                        // property can be told apart, for example "Name (Column)".
                        searchFieldRow.se_Description = propertiesRow.pdes_name + " (" + propColumns[i].col_Name + ")";
                        searchFieldRow.CustomDescription = propertiesRow.pdes_ShortName + " (" + propColumns[i].col_Name + ")";
                        searchFieldRow.se_EntityColNr = propColumns[i].col_Number;
                        searchEntityData.tblSearchEntities.AddtblSearchEntitiesRow(searchFieldRow);
                    }
                }
            }
        }
        #endregion

        #region SearchCriteria Handling
        /// <summary>
        /// Generates the search names.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <returns></returns>
        private tdsProductSearchCriteria GenerateSearchNames(tdsProductSearchCriteria searchCriteria)
        {
            foreach (tdsProductSearchCriteria.tblCriteriaRow criteriaRow in searchCriteria.tblCriteria)
            {
                if (criteriaRow.Criteria_Type == (int)SearchPropertyTypes.NameTable)
                {
                    criteriaRow.Criteria_SearchValue = CommonFunctions.GenerateSearchName(criteriaRow.Criteria_SearchValue);
                }
            }
            return searchCriteria;
        }


        /// <summary>
        /// Lists the products with informationfields by search criteria.
        /// Generic method used by other wrapping methods.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="whereOperator">The where operator.</param>
        /// <param name="maxRecords">The max records.</param>
        /// <returns></returns>
        private DataSet ListProductsWithInfoFieldsBySearchCriteriaWithLimitInternal(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator, int maxRecords)
        {
            CommonMethods.InitMethod();
            JALVIREN.Products.DAL.Products.ProductSearcher ProductSearcher = new JALVIREN.Products.DAL.Products.ProductSearcher();
            // Validation changes the caller's criteria rows in place before the query runs.
            ValidateSearchCriteria(searchCriteria);
            DataSet result = ProductSearcher.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, whereOperator, maxRecords);
            return result;
        }

        /// <summary>
        /// Validates the search criteria.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        private void ValidateSearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();
            foreach (tdsProductSearchCriteria.tblCriteriaRow criteriaRow in searchCriteria.tblCriteria)
            {
                // This applies only to criteria whose data type is Number, compared without regard
                // to case. String criteria pass through unchanged.
                if (criteriaRow.Criteria_DataType.ToLower() == SearchEntityDataType.Number.ToString().ToLower())//when only number: check numbers
                {
                    //remove all the non numbers like ie: 8488-74-12 is valid input for CAS but when we want 
                    //the number as an integer value we only need: 84887412
                    criteriaRow.Criteria_SearchValue = Regex.Replace(criteriaRow.Criteria_SearchValue, @"[^0-9]", "");

                    int someintValue;
                    if (!Int32.TryParse(criteriaRow.Criteria_SearchValue, out someintValue))
                    {
                        throw new BusinessException(2431
                            , "Only searching by numbers is allowed"
                            , ExceptionSeverity.cEXCEPTION_SEVERITY_INFORMATION
                            , "Only searching by numbers is allowed");
                    }
                    else // We only want numbers
                    {
                        // The criterion is rewritten in its parsed form, so leading zeros
                        // disappear: "007" becomes "7".
                        criteriaRow.Criteria_SearchValue = someintValue.ToString();
                    }
                }
            }
        }
        #endregion

        #region Translations
        #region TranslateSearchFields

        /// <summary>
        /// Translates the search fields to labeldescriptions according to the parent method and
        /// the langID of the user who is logged in on the not in the current culture of the browser
        /// </summary>
        /// <param name="searchFields">The search fields.</param>
        /// <returns></returns>
        internal tdsSearchEntities TranslateSearchFields(tdsSearchEntities searchFields)
        {
            CommonMethods.InitMethod();
            // The order does not matter for correctness, because each pass handles a different
            // se_Type. Each pass calls AcceptChanges, so the returned dataset shows no pending
            // changes.
            searchFields = TranslateSearchFields_ProductFields(searchFields);
            searchFields = TranslateSearchFields_NameFields(searchFields);
            searchFields = TranslateSearchFields_PropertyFields(searchFields);
            searchFields = TranslateSearchFields_SpecialFields(searchFields);
            return searchFields;
        }

        /// <summary>
        /// Translates the search fields_ special fields.
        /// </summary>
        /// <param name="searchFields">The search fields.</param>
        /// <returns></returns>
        private tdsSearchEntities TranslateSearchFields_SpecialFields(tdsSearchEntities searchFields)
        {
            CommonMethods.InitMethod();
            tdsSearchEntities.tblSearchEntitiesRow specialFieldsRow;
            //extract the fields special fields
            foreach (DataRow entityRow in searchFields.tblSearchEntities.Select("se_Type=99"))
            {
                specialFieldsRow = (tdsSearchEntities.tblSearchEntitiesRow)entityRow;
                string desiredSpecialFieldText = specialFieldsRow.se_EntityField.ToLower();
                // The comparison is in lower case, so this matches the lower-cased ToString of
                // ComboBoxOptions.AllBdbProductFields.
                switch (desiredSpecialFieldText)
                {
                    case "allbdbproductfields":
                        specialFieldsRow.CustomDescription = Translator.TranslateLabel(ComboBoxOptions.AllBdbProductFields, "All Identification Fields");
                        break;
                    default:
                        //If not a translatable fieldname, then just put a # around the incoming string to indicate 
                        //that a new translation was not found. 
                        specialFieldsRow.CustomDescription = String.Format("#{0}#", specialFieldsRow.se_EntityField);
                        break;
                }
            }

            searchFields.AcceptChanges();
            return searchFields;
        }

        /// <summary>
        /// Translates the search fields_ product fields.
        /// </summary>
        /// <param name="searchFields">The search fields.</param>
        /// <returns></returns>
        private tdsSearchEntities TranslateSearchFields_ProductFields(tdsSearchEntities searchFields)
        {
            CommonMethods.InitMethod();

            foreach (tdsSearchEntities.tblSearchEntitiesRow searchFieldsEntity in searchFields.tblSearchEntities)
            //extract the fields from bdb_Products
            {
                if (searchFieldsEntity.se_Type == (int)SearchPropertyTypes.ProductTable)
                {
                    searchFieldsEntity.CustomDescription = Model.GetTranslatedProductFieldDescriptionByFieldname(searchFieldsEntity.se_EntityField);
                }
            }
            searchFields.AcceptChanges();
            return searchFields;
        }
        /// <summary>
        /// Translates the search fields_ name fields.
        /// </summary>
        /// <param name="searchFields">The search fields.</param>
        /// <returns></returns>
        private tdsSearchEntities TranslateSearchFields_NameFields(tdsSearchEntities searchFields)
        {
            CommonMethods.InitMethod();
            tdsSearchEntities.tblSearchEntitiesRow nameFieldRow;
            //extract the fields from bdb_ProductNames
            foreach (DataRow entityRow in searchFields.tblSearchEntities.Select("se_Type=6"))
            {
                nameFieldRow = (tdsSearchEntities.tblSearchEntitiesRow)entityRow;
                if (!nameFieldRow.Isse_EntityIDNull())
                {
                    nameFieldRow.CustomDescription = Translator.TranslateLabel(nameFieldRow.se_EntityID, "#Unknown Translation#");
                }
            }

            searchFields.AcceptChanges();
            return searchFields;
        }

        /// <summary>
        /// Translates the search fields_ property fields.
        /// </summary>
        /// <param name="searchFields">The search fields.</param>
        /// <returns></returns>
        private tdsSearchEntities TranslateSearchFields_PropertyFields(tdsSearchEntities searchFields)
        {
            CommonMethods.InitMethod();

            //extract the fields from product properties
            foreach (tdsSearchEntities.tblSearchEntitiesRow searchFieldsEntity in searchFields.tblSearchEntities)
            {
                if (searchFieldsEntity.se_Type == (int)SearchPropertyTypes.PropertyTable)
                {
                    searchFieldsEntity.CustomDescription = Model.GetTranslatedProductFieldDescriptionByPropId(searchFieldsEntity.se_EntityID);
                }
            }
            searchFields.AcceptChanges();
            return searchFields;
        }
        #endregion

        #region AddAllProductFieldsSpecialItem
        /// <summary>
        /// Adds the all product fields special item.
        /// </summary>
        /// <param name="searchFields">The search fields.</param>
        /// <returns></returns>
        private tdsSearchEntities AddAllProductFieldsSpecialItem(tdsSearchEntities searchFields)
        {
            tdsSearchEntities.tblSearchEntitiesRow searchFieldRow = searchFields.tblSearchEntities.NewtblSearchEntitiesRow();
            searchFieldRow.se_ID = Guid.NewGuid();
            searchFieldRow.se_Type = (int)SearchPropertyTypes.SpecialFields;
            // se_EntityField keeps the enum name. TranslateSearchFields_SpecialFields switches on
            // that text, so the two have to stay in step.
            searchFieldRow.se_EntityField = ComboBoxOptions.AllBdbProductFields.ToString();
            searchFieldRow.se_Description = "<all searchfields>";
            searchFields.tblSearchEntities.AddtblSearchEntitiesRow(searchFieldRow);
            return searchFields;
        }
        #endregion
        #endregion


        #region Enumerations

        public enum ComboBoxOptions
        {
            ProductNumber = 43,
            ArchiveNumber = 9,
            CasNr = 25,
            EGNr = 3617,
            UNO_UNONr = 27,
            ADR_UNONr = 28,
            ADR_Class = 30,
            EinecsNr = 31,
            EricardNr = 35,
            NCINr = 36,
            ECDINNr = 37,
            ElincsNr = 93,
            NlpNr = 32,
            Formula = 29,
            RTecsNr = 34,
            SearchNameStartsWith = 90,
            SearchNameExact = 91,
            SearchNameContains = 134,
            Name = 55,
            NamePrimary = 136,
            NameEG = 137,
            NameEinecs = 138,
            GevaarsIdentNr = 2562,
            /// <summary>
            /// 2563 is also the label id used to translate the special "All Identification Fields"
            /// entry.
            /// </summary>
            AllBdbProductFields = 2563,
            EGCatalogusNr = 199,
            ReachRegNr = 4883
        }

        public enum ErrorNumbers
        {
            NoNativeName = 2002,
            NoPrimaryName = 2005
        }
        #endregion
    }
}
