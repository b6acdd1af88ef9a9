/*
 * Builds and runs the SQL for product searches and turns the results into DataSets for display.
 * Most searches go through ListProductsWithInfoFieldsBySearchCriteriaInternal. For a lone
 * product-name criterion it takes a dedicated name query; otherwise it assembles a dynamic query
 * from per-criterion clauses produced by select builders. Before either path, a second query text
 * is built that returns just the distinct product numbers matching the same criteria, sharing one
 * parameter collection with the main query. After the main query, one string column is added per
 * configured info field, and that product-number text is reused as a subquery to load the property
 * values that fill those columns. Methods that query the database without being handed a
 * data-access object create, connect and dispose their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Configuration;

using JALVIREN.Common;
using JALVIREN.Common.CommonData;
using JALVIREN.Common.SQLCLR;


using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL.Products.ProductSearch;
using Microsoft.SqlServer.Server;

namespace JALVIREN.Products.DAL.Products
{
    /// <summary>
    /// controls the search for products
    /// </summary>
    public class ProductSearcher
    {
        #region enums, members and constructors

        private enum SearchMethod
        {
            ExactMatch = 1,

            LikeMatch = 2,
            StartsWith = 3,
        }

        /// <summary>
        /// Holds no state, so one instance can serve any number of calls; every query method builds
        /// its SQL and parameters from its arguments alone.
        /// </summary>
        public ProductSearcher()
        { }
        #endregion

        #region Methods

        /// <summary>
        /// Declated obsolete because productnames are not kept in bdb_productnames anymore.
        /// </summary>
        [Obsolete("Based on bdb_ProductNames", false)]
        public tdsProductDescriptions ListProductsBySearchName(string searchName)
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection parms = new SqlParameterCollection();

            string strsql;

            // The data-access object is created outside the using statement but disposed by it, so
            // the connection is released even when the query throws.
            dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();
                tdsProductDescriptions result = new tdsProductDescriptions();

                // Exact comparison against the precomputed search-name column, ordered by display
                // name; the @searchName@ placeholder is paired with the parameter registered below
                // under the bare name searchName.
                strsql = "   SELECT prod_bignr, name_Name AS prod_Name    FROM   bdb_ProductNames    WHERE  name_SearchName = @searchName@   ORDER BY name_Name";

                parms.Add("searchName", searchName, DbType.String, ParameterDirection.Input);

                // Loads the rows into the typed set under the table name tblProductsNames, the
                // same table name the other search methods use for their result table.
                result = dac.GetDataSet<tdsProductDescriptions>(strsql, parms, "tblProductsNames");

                return result;
            }
        }

        /// <summary>
        /// Declated obsolete because productnames are not kept in bdb_productnames anymore.
        /// </summary>
        [Obsolete("Based on bdb_ProductNames", false)]
        public tdsProductDescriptions ListProductsStartWithSearchName(string searchName)
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection parms = new SqlParameterCollection();

            string strsql;

            dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();
                tdsProductDescriptions result = new tdsProductDescriptions();

                // Same query as the exact-match variant except for LIKE, which together with the
                // trailing wildcard added to the parameter value makes this a prefix search.
                strsql = "   SELECT prod_bignr, name_Name AS prod_Name    FROM   bdb_ProductNames    WHERE  name_SearchName LIKE @searchName@   ORDER BY name_Name";

                // For searchName "abc" the pattern is "abc%". Any % or _ already inside searchName
                // is passed through unchanged and also acts as a LIKE wildcard.
                parms.Add("searchName", searchName + "%", DbType.String, ParameterDirection.Input);

                result = dac.GetDataSet<tdsProductDescriptions>(strsql, parms, "tblProductsNames");

                return result;
            }
        }

        /// <summary>
        /// Performs a search based on the passed search criteria and returns the results, with the setup defined info fields, in a dataset.
        /// The first table of the dataset contains the listing of found products with the 2 standard displayed columns (productnumber and productname)
        /// plus all info fields (column name is the propid converted to an alphanumeric string)
        /// The second table of the dataset contains information about the info fields (entityid, columnname, captiom)
        /// </summary>
        /// <param name="searchCriteria">The definition of the search criteria used for the search</param>
        /// <returns>Dataset with matching productnumbers (including a set of info fields)</returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();

            // Defaults: -1 means no row limit, criteria are combined with AND, the literal 0 is
            // converted to SearchVirtualOption, and the lowest included name-type rank is 1. An
            // enum value not matched by the virtual-option switches falls to their default branch,
            // which applies no virtual filter.
            return this.ListProductsWithInfoFieldsBySearchCriteriaInternal(searchCriteria, -1, WhereOperators.AND, 0, 1);
        }

        /// <summary>
        /// Performs a search based on the passed search criteria and returns the results, with the setup defined info fields, in a dataset.
        /// The first table of the dataset contains the listing of found products with the 2 standard displayed columns (productnumber and productname)
        /// plus all info fields (column name is the propid converted to an alphanumeric string)
        /// The second table of the dataset contains information about the info fields (entityid, columnname, captiom)
        /// </summary>
        /// <param name="searchCriteria">The definition of the search criteria used for the search</param>
        /// <param name="maxRecords">The maximum records to be returned in the search results.</param>
        /// <returns>Dataset with matching productnumbers (including a set of info fields)</returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, int maxRecords)
        {
            CommonMethods.InitMethod();

            // Same defaults as the single-argument overload, except that the caller's row limit is
            // passed on; a negative maxRecords still means unlimited.
            return this.ListProductsWithInfoFieldsBySearchCriteriaInternal(searchCriteria, maxRecords, WhereOperators.AND, 0, 1);
        }

        /// <summary>
        /// Performs a search based on the passed search criteria and returns the results, with the setup defined info fields, in a dataset.
        /// The first table of the dataset contains the listing of found products with the 2 standard displayed columns (productnumber and productname)
        /// plus all info fields (column name is the propid converted to an alphanumeric string)
        /// The second table of the dataset contains information about the info fields (entityid, columnname, captiom)
        /// </summary>
        /// <param name="searchCriteria">The definition of the search criteria used for the search</param>
        /// <param name="combinedSearchOperator">Define if the overall search resultus are the result of product matching all the criteria (AND) or any of the criteria (OR)</param>
        /// <returns>Dataset with matching productnumbers (including a set of info fields)</returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators combinedSearchOperator)
        {
            CommonMethods.InitMethod();

            // Lets the caller choose between AND and OR for combining the criteria, with no row
            // limit, virtual option 0 and name-type rank 1.
            return this.ListProductsWithInfoFieldsBySearchCriteriaInternal(searchCriteria, -1, combinedSearchOperator, 0, 1);
        }

        /// <summary>
        /// Performs a search based on the passed search criteria and returns the results, with the setup defined info fields, in a dataset.
        /// The first table of the dataset contains the listing of found products with the 2 standard displayed columns (productnumber and productname)
        /// plus all info fields (column name is the propid converted to an alphanumeric string)
        /// The second table of the dataset contains information about the info fields (entityid, columnname, captiom)
        /// </summary>
        /// <param name="searchCriteria">The definition of the search criteria used for the search</param>
        /// <param name="combinedSearchOperator">Define if the overall search resultus are the result of product matching all the criteria (AND) or any of the criteria (OR)</param>
        /// <param name="maxRecords">The maximum records to be returned in the search results.</param>
        /// <returns>Dataset with matching productnumbers (including a set of info fields)</returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators combinedSearchOperator, int maxRecords)
        {
            CommonMethods.InitMethod();

            return this.ListProductsWithInfoFieldsBySearchCriteriaInternal(searchCriteria, maxRecords, combinedSearchOperator, 0, 1);
        }

        /// <summary>
        /// Performs a search based on the passed search criteria and returns the results, with the setup defined info fields, in a dataset.
        /// The first table of the dataset contains the listing of found products with the 2 standard displayed columns (productnumber and productname)
        /// plus all info fields (column name is the propid converted to an alphanumeric string)
        /// The second table of the dataset contains information about the info fields (entityid, columnname, captiom)
        /// </summary>
        /// <param name="searchCriteria">The definition of the search criteria used for the search</param>
        /// <param name="combinedSearchOperator">Define if the overall search resultus are the result of product matching all the criteria (AND) or any of the criteria (OR)</param>
        /// <param name="maxRecords">The maximum records to be returned in the search results.</param>
        /// <param name="virtualOption">Define the behavior of the virtuals in the results</param>
        /// <param name="nametypeSearchRank">The lowest name search rank to be inlcuded in the result</param>
        /// <returns>Dataset with matching productnumbers (including a set of info fields)</returns>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators combinedSearchOperator, int maxRecords,
                                                                    SearchVirtualOption virtualOption, int nametypeSearchRank)
        {
            CommonMethods.InitMethod();

            // The only overload that passes the caller's virtual option and rank through; all
            // other overloads fix them at 0 and 1.
            return this.ListProductsWithInfoFieldsBySearchCriteriaInternal(searchCriteria, maxRecords, combinedSearchOperator, virtualOption, nametypeSearchRank);
        }
        #endregion

        #region Functions

        /// <summary>
        /// Retrieves the various search entities (with their related info fields and view dependencies) pertaining to a given search grouped by their group ID
        /// </summary>
        /// <param name="viewID">ViewID Associated with a Software Product</param>
        /// <param name="searchGroupType">Type of Search</param>
        /// <returns>tdsSearchEntities with tables: tblSearchEntities, tblInfoFields, tblView_SearchEntitiesGroup</returns>
        public tdsSearchEntities ListSearchEntitiesByViewID(Int32 viewID, SearchGroupTypes searchGroupType)
        {
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();
                StringBuilder sqlStatement;
                SqlParameterCollection parameters;

                sqlStatement = new StringBuilder();
                // Selects the search-entity definitions reached from a view through its
                // entity-group assignments, the groups themselves and the group-to-entity links.
                sqlStatement.Append(" SELECT SE.se_ID ");
                sqlStatement.Append(" ,SE.se_Type ");
                sqlStatement.Append(" ,SE.se_EntityID ");
                sqlStatement.Append(" ,SE.se_EntityColID ");
                sqlStatement.Append(" ,SE.se_EntityColNr ");
                sqlStatement.Append(" ,SE.se_EntityField ");
                sqlStatement.Append(" ,SE.se_Description ");
                sqlStatement.Append(" ,SE.se_DefaultOperator ");
                sqlStatement.Append(" ,SE.se_DataType ");
                sqlStatement.Append(" FROM app_View_SearchEntityGroups VSEG ");
                sqlStatement.Append(" INNER JOIN app_SearchEntityGroups SEG ");
                sqlStatement.Append(" \t    ON VSEG.seg_ID = SEG.seg_ID ");
                sqlStatement.Append(" INNER JOIN app_SearchEntityGroupLink SEGLNK ");
                sqlStatement.Append("         ON SEG.seg_ID = SEGLNK.seg_ID ");
                sqlStatement.Append(" INNER JOIN app_SearchEntities SE ");
                sqlStatement.Append(" \t    ON SEGLNK.se_ID = SE.se_ID  ");
                // SearchType and ViewID are not prefixed with a table alias, so each must exist in
                // exactly one of the joined tables or SQL Server rejects the statement as
                // ambiguous.
                sqlStatement.Append(" WHERE SearchType = @searchtype@ ");
                sqlStatement.Append("   AND ViewID = @viewid@ ");
                parameters = new SqlParameterCollection();
                // The enum is sent as its underlying int value, so its numbering must match the
                // values stored in the search-type column.
                parameters.Add("searchtype", (int)searchGroupType, System.Data.DbType.Int32);
                parameters.Add("viewid", viewID, System.Data.DbType.Int32);

                tdsSearchEntities data;

                data = new tdsSearchEntities();
                // Fills only the entities table of the new typed set; the info-field query below
                // goes into a separate table of the same set.
                dac.FillDataTable<tdsSearchEntities.tblSearchEntitiesDataTable>(data.tblSearchEntities, sqlStatement.ToString(), parameters);

                sqlStatement = new StringBuilder();
                // Repeats the same join chain and filters and extends it to app_SearchInfoFields,
                // so only info fields belonging to the entities loaded above are returned. If the
                // filters of the two queries drifted apart, info-field rows could reference
                // entities that are not in tblSearchEntities.
                sqlStatement.Append("  SELECT NFO.[info_ID] ");
                sqlStatement.Append("        ,NFO.[se_ID] ");
                sqlStatement.Append("        ,NFO.[info_Type] ");
                sqlStatement.Append("        ,NFO.[info_EntityID] ");
                sqlStatement.Append("        ,NFO.[info_EntityColID] ");
                sqlStatement.Append("        ,NFO.[info_EntityColNr] ");
                sqlStatement.Append("        ,NFO.[info_EntityField] ");
                sqlStatement.Append("        ,NFO.[info_EntityDescription] ");
                sqlStatement.Append("  FROM app_View_SearchEntityGroups VSEG ");
                sqlStatement.Append("  INNER JOIN app_SearchEntityGroups SEG ");
                sqlStatement.Append("  \t    ON VSEG.seg_ID = SEG.seg_ID ");
                sqlStatement.Append("  INNER JOIN app_SearchEntityGroupLink SEGLNK ");
                sqlStatement.Append("          ON SEG.seg_ID = SEGLNK.seg_ID ");
                sqlStatement.Append("  INNER JOIN app_SearchEntities SE ");
                sqlStatement.Append("  \t    ON SEGLNK.se_ID = SE.se_ID  ");
                sqlStatement.Append("  INNER JOIN app_SearchInfoFields NFO ");
                sqlStatement.Append("          ON SE.se_ID = NFO.se_ID ");
                sqlStatement.Append("   WHERE SearchType = @searchtype@ ");
                sqlStatement.Append("     AND ViewID = @viewid@ ");
                // A fresh collection is built because the previous one was already handed to the
                // first query; the same parameter names can be reused this way.
                parameters = new SqlParameterCollection();
                parameters.Add("searchtype", (int)searchGroupType, System.Data.DbType.Int32);
                parameters.Add("viewid", viewID, System.Data.DbType.Int32);

                dac.FillDataTable<tdsSearchEntities.tblInfoFieldsDataTable>(data.tblInfoFields, sqlStatement.ToString(), parameters);

                return data;
            }
        }
        /// <summary>
        /// Retrieves the various search entities (with their related info fields and view dependencies) pertaining to a given search within a given searchGroup
        /// </summary>
        /// <param name="searchEntityGroupID">Id of the searchEntityGroup for which to retrieve the Search Entities</param>
        /// <param name="searchGroupType">Type of Search</param>
        /// <returns>tdsSearchEntities with tables: tblSearchEntities, tblInfoFields, tblView_SearchEntitiesGroup</returns>
        public tdsSearchEntities ListSearchEntitiesBySearchGroupID(Guid searchEntityGroupID, SearchGroupTypes searchGroupType)
        {
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();
                StringBuilder sqlStatement;
                SqlParameterCollection parameters;

                sqlStatement = new StringBuilder();
                // Same entity query as ListSearchEntitiesByViewID, except that it is restricted by
                // a single entity-group id instead of by a view.
                sqlStatement.Append(" SELECT SE.se_ID ");
                sqlStatement.Append(" ,SE.se_Type ");
                sqlStatement.Append(" ,SE.se_EntityID ");
                sqlStatement.Append(" ,SE.se_EntityColID ");
                sqlStatement.Append(" ,SE.se_EntityColNr ");
                sqlStatement.Append(" ,SE.se_EntityField ");
                sqlStatement.Append(" ,SE.se_Description ");
                sqlStatement.Append(" ,SE.se_DefaultOperator ");
                sqlStatement.Append(" ,SE.se_DataType ");
                sqlStatement.Append(" FROM app_View_SearchEntityGroups VSEG ");
                sqlStatement.Append(" INNER JOIN app_SearchEntityGroups SEG ");
                sqlStatement.Append(" \t    ON VSEG.seg_ID = SEG.seg_ID ");
                sqlStatement.Append(" INNER JOIN app_SearchEntityGroupLink SEGLNK ");
                sqlStatement.Append("         ON SEG.seg_ID = SEGLNK.seg_ID ");
                sqlStatement.Append(" INNER JOIN app_SearchEntities SE ");
                sqlStatement.Append(" \t    ON SEGLNK.se_ID = SE.se_ID  ");
                sqlStatement.Append(" WHERE SearchType = @searchtype@ ");
                sqlStatement.Append("   AND VSEG.seg_ID = @searchentitygroupid@ ");
                parameters = new SqlParameterCollection();
                parameters.Add("searchtype", (int)searchGroupType, System.Data.DbType.Int32);
                // The group id is bound as a Guid, matching the seg_ID column it is compared with.
                parameters.Add("searchentitygroupid", searchEntityGroupID, System.Data.DbType.Guid);

                tdsSearchEntities data;

                data = new tdsSearchEntities();
                dac.FillDataTable<tdsSearchEntities.tblSearchEntitiesDataTable>(data.tblSearchEntities, sqlStatement.ToString(), parameters);

                sqlStatement = new StringBuilder();
                // The info-field query applies the same group and search-type filters as the
                // entity query, so both tables describe the same set of entities.
                sqlStatement.Append("  SELECT NFO.[info_ID] ");
                sqlStatement.Append("        ,NFO.[se_ID] ");
                sqlStatement.Append("        ,NFO.[info_Type] ");
                sqlStatement.Append("        ,NFO.[info_EntityID] ");
                sqlStatement.Append("        ,NFO.[info_EntityColID] ");
                sqlStatement.Append("        ,NFO.[info_EntityColNr] ");
                sqlStatement.Append("        ,NFO.[info_EntityField] ");
                sqlStatement.Append("        ,NFO.[info_EntityDescription] ");
                sqlStatement.Append("  FROM app_View_SearchEntityGroups VSEG ");
                sqlStatement.Append("  INNER JOIN app_SearchEntityGroups SEG ");
                sqlStatement.Append("  \t    ON VSEG.seg_ID = SEG.seg_ID ");
                sqlStatement.Append("  INNER JOIN app_SearchEntityGroupLink SEGLNK ");
                sqlStatement.Append("          ON SEG.seg_ID = SEGLNK.seg_ID ");
                sqlStatement.Append("  INNER JOIN app_SearchEntities SE ");
                sqlStatement.Append("  \t    ON SEGLNK.se_ID = SE.se_ID  ");
                sqlStatement.Append("  INNER JOIN app_SearchInfoFields NFO ");
                sqlStatement.Append("          ON SE.se_ID = NFO.se_ID ");
                sqlStatement.Append("   WHERE SearchType = @searchtype@ ");
                sqlStatement.Append("     AND VSEG.seg_ID = @searchentitygroupid@ ");
                parameters = new SqlParameterCollection();
                parameters.Add("searchtype", (int)searchGroupType, System.Data.DbType.Int32);
                parameters.Add("searchentitygroupid", searchEntityGroupID, System.Data.DbType.Guid);

                dac.FillDataTable<tdsSearchEntities.tblInfoFieldsDataTable>(data.tblInfoFields, sqlStatement.ToString(), parameters);

                return data;
            }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Runs the whole search in three phases: choose between the name path and the general
        /// query, run it, then add info-field columns and fill them. The same parameter collection
        /// is used by the product-number subquery, by the general query and by the info-data load.
        /// For that reason, every placeholder in the three texts must resolve against this one
        /// collection.
        /// </summary>
        private DataSet ListProductsWithInfoFieldsBySearchCriteriaInternal(tdsProductSearchCriteria searchCriteria, int maxRecords, WhereOperators whereOpererator, SearchVirtualOption virtualOption, int? searchRank)
        {
            CommonMethods.InitMethod();

            // A translated-name criterion anywhere in the list lifts the language and name-type
            // restrictions on the name joins, so names in every language and of every type can be
            // matched.
            Boolean hasNamesearch = searchCriteria.tblCriteria.Any(x => x.Criteria_Type == (int)EntityTypes.TranslatedName);

            SqlParameterCollection parameters = new SqlParameterCollection();
            if (!hasNamesearch)
            {
                // langid is added only when @langid@ is written into the queries, and both depend
                // on hasNamesearch. The two conditions must stay in step, or the statements would
                // reference a parameter that was never added.
                parameters.Add("langid", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            }
            if (searchRank != null)
            {
                // All public overloads pass a non-null rank, so in practice searchrank is always
                // present in the shared collection.
                parameters.Add("searchrank", searchRank.Value, System.Data.DbType.Int32);
            }

            // Built before either search path runs. The select builders add their criterion
            // parameters to the shared collection here, and the returned text is later embedded as
            // a subquery when the info-field values are loaded.
            string sqlJoinProjectValueStatement = GetSearchInfoFieldsQuery(searchCriteria, whereOpererator, virtualOption, hasNamesearch, parameters);

            /* To be short:
            Queries with a Single Criteria row perform and are Optimized way better than multi-criteria searches
            For Some types of single-criteria we can even use an optimized approach going beyond just a standard T-SQL query
            I.e. NameSearches
            */          
            if (HasSingleCriteriumProductName(searchCriteria))
            {
                // Only the first row's operator and value are read; HasSingleCriteriumProductName
                // guarantees that exactly one row exists. The name query builds its own
                // parameters, so the shared collection is used here only for the product-number
                // subquery inside AppendInfoData.
                DataSet productNameResults = ListProductsByNameCriteria(searchCriteria.tblCriteria[0].Criteria_Operator, searchCriteria.tblCriteria[0].Criteria_SearchValue, maxRecords, whereOpererator, virtualOption, searchRank);
                using (var dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();
                    // A timeout of 600 seconds applies to the info-field queries, which embed the
                    // full criteria subquery twice.
                    dac.CommandTimeOut = 600;
                    //Append Properties
                    productNameResults = AppendInfoFieldColumns(dac, productNameResults, searchCriteria);
                    productNameResults = AppendInfoData(dac, productNameResults, searchCriteria, sqlJoinProjectValueStatement, parameters);
                }

                return productNameResults;
            }

            #region Create And Run Normal Query
            // Adds an extra output column for each product-master criterion field, so the searched
            // field is shown next to the number and the name.
            string dynamicProductColumns = GetProductsFieldListFromSearchCriteria(searchCriteria);

            StringBuilder searchQuerySB = new StringBuilder();
            searchQuerySB.AppendLine(" SELECT  DISTINCT ");
            searchQuerySB.AppendLine("         pm.prod_bignr                            AS prod_bignr, ");
            // Takes the translated name when one exists and falls back to the definition's own
            // name. Because all name joins are LEFT JOINs, a product with neither still appears,
            // with a NULL name.
            searchQuerySB.AppendLine("         COALESCE(PNT.name_Name, PND.name_name)   AS prod_name ");
            if (!string.IsNullOrEmpty(dynamicProductColumns))
            {
                searchQuerySB.AppendLine(dynamicProductColumns);    
            }

            searchQuerySB.AppendLine(" FROM   bdb_products                          pm  ");
            searchQuerySB.AppendLine(" LEFT JOIN bdb_productnameDefinition          pnd "); //LEFT JOIN so that inherit names will be displayed
            searchQuerySB.AppendLine("      ON pm.prod_bignr = pnd.prod_bignr ");
            if (!hasNamesearch)
            {
                // Without a name criterion only name type 1 is joined, which limits each product
                // to that one kind of name. With a name criterion this filter is dropped, so a
                // product can appear once per distinct matching name.
                searchQuerySB.AppendLine("      AND pnd.ntpe_id = 1 ");
            }
            searchQuerySB.AppendLine(" LEFT JOIN bdb_ProductNameTranslations         pnt "); //LEFT JOIN so that inherit names will be displayed
            searchQuerySB.AppendLine("      ON pnd.pnd_id = pnt.pnd_id ");
            if (!hasNamesearch)
            {
                // This language filter sits in the ON clause, so a missing translation yields NULL
                // and COALESCE falls back to the definition name instead of the product being
                // removed.
                searchQuerySB.AppendLine("          AND pnt.lang_id = @langid@ ");
            }
            searchQuerySB.AppendLine(" LEFT JOIN bdb_ProductGroupDescr pgd ");
            searchQuerySB.AppendLine("      ON pm.desc_id = pgd.desc_id ");

            //Virtual option
            switch (virtualOption)
            {
                // ExcludeVirtual also keeps products that have no group description row, because
                // the LEFT JOIN then leaves desc_isvirtual NULL.
                case SearchVirtualOption.ExcludeVirtual:
                    searchQuerySB.AppendLine(" WHERE (pgd.desc_isvirtual IS NULL OR pgd.desc_isVirtual = 0) ");
                    break;

                case SearchVirtualOption.OnlyVirtuals:
                    searchQuerySB.AppendLine(" WHERE (pgd.desc_isVirtual = 1) ");
                    break;

                case SearchVirtualOption.IncludeAll:
                default:
                    // 1=1 lets the criteria block below always begin with AND, whether or not a
                    // virtual filter was chosen.
                    searchQuerySB.AppendLine(" WHERE 1=1 ");
                    break;
            }

            if (searchCriteria.tblCriteria.Count > 0)
            {
                // The criteria are wrapped in one outer group so that OR combinations cannot
                // escape the virtual filter. With three criteria c1, c2, c3 and OR the text reads
                // WHERE 1=1 AND ( c1 OR ( c2 ) OR ( c3 ) ). With no criteria the block is skipped
                // and every product passing the virtual filter is returned.
                searchQuerySB.AppendLine(" AND ( ");
            }
            int intCount = 1;
            Boolean firstSearchCriterium = true;
            foreach (tdsProductSearchCriteria.tblCriteriaRow searchCriterium in searchCriteria.tblCriteria)
            {
                // The factory picks a builder for the criterion's type. The running position
                // number, starting at 1, keeps each builder's placeholders distinct; this
                // numbering matches the one in GetSearchInfoFieldsQuery, so both texts refer to
                // the same parameter names.
                ISelectBuilder selectBuilder = SelectBuilderFactory.CreateSelectBuilder(searchCriterium.Criteria_Type);
                // Builders always receive ExcludeVirtual and rank 1 here; the caller's virtual
                // option is applied only by the outer WHERE built above.
                string clause = selectBuilder.CreateQuery(searchCriterium, parameters, intCount, SearchVirtualOption.ExcludeVirtual, 1);

                if (!firstSearchCriterium)
                    searchQuerySB.AppendLine(whereOpererator + " ( ");

                searchQuerySB.Append(clause);

                if (!firstSearchCriterium)
                    searchQuerySB.AppendLine(" ) ");

                firstSearchCriterium = false;
                intCount++;
            }

            // Closes the group opened before the loop; both checks test the same criteria count,
            // so the parentheses always balance.
            if (searchCriteria.tblCriteria.Rows.Count > 0)
            {
                searchQuerySB.AppendLine(" ) ");
            }

            searchQuerySB.AppendLine(" ORDER BY prod_name ");

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.CommandTimeOut = 600;

                DataSet resultData;
                // A negative maxRecords loads every row. Zero and positive values go to the
                // overload with a limit, while the name-search methods treat zero as unlimited.
                if (maxRecords < 0)
                    resultData = dac.GetDataSet<DataSet>(searchQuerySB.ToString(), parameters, "tblProductsNames");
                else
                    resultData = dac.GetDataSet<DataSet>(searchQuerySB.ToString(), parameters, "tblProductsNames", maxRecords);

                // reset column captions with translated information
                foreach (DataColumn column in resultData.Tables[0].Columns)
                {
                    // Ordinals 0 and 1 are prod_bignr and prod_name, so only the dynamic
                    // product-master columns get translated captions.
                    if (column.Ordinal > 1)
                    {
                        column.Caption = this.GetTranslatedProductFieldDescriptionByFieldname(column.ColumnName);
                    }
                }

                // The info-field columns are added after the caption loop, so their captions come
                // from the setup's translated descriptions and are not overwritten.
                resultData = AppendInfoFieldColumns(dac, resultData, searchCriteria);
                resultData = AppendInfoData(dac, resultData, searchCriteria, sqlJoinProjectValueStatement, parameters);
                return resultData;
            }
            #endregion
        }

        /// <summary>
        /// True only for exactly one criterion row of type TranslatedName with no entity field; a
        /// name criterion that names a specific field goes through the general query.
        /// </summary>
        private static Boolean HasSingleCriteriumProductName(tdsProductSearchCriteria searchCriteria)
        {
            return searchCriteria.tblCriteria.Rows.Count == 1 &&
                       searchCriteria.tblCriteria[0].Criteria_Type == (int)EntityTypes.TranslatedName 
                       && (searchCriteria.tblCriteria[0].IsCriteria_EntityFieldNull() || string.IsNullOrEmpty(searchCriteria.tblCriteria[0].Criteria_EntityField));       
        }

        #region QueryHelpers
        /// <summary>
        /// Derives the query statement for all the criterium as defined in the searchCriteria
        /// </summary>
        /// <param name="searchCriteria">The search criteria used to create the SQL statement</param>
        /// <param name="whereOpererator">Operator (AND or OR) to define how the search criteria should be joined</param>
        /// <param name="virtualOption">Define the behavior of the virtuals in the results</param>
        /// <returns>The statement for all the search criteria defined in the searchCriterua</returns>
        private string GetSearchInfoFieldsQuery(tdsProductSearchCriteria searchCriteria, WhereOperators whereOpererator, SearchVirtualOption virtualOption, Boolean hasNameSearch, SqlParameterCollection parameters)
        {
            CommonMethods.InitMethod();

            StringBuilder sqlJoinProductStatement = new StringBuilder();
            // Selects only distinct product numbers, and its WHERE mirrors the main query's
            // criteria assembly. Any change to how criteria are combined must be made in both
            // places, or property values would be loaded for a different product set than the one
            // listed.
            sqlJoinProductStatement.AppendLine(" SELECT  distinct pm.prod_bignr AS prod_bignr ");
            sqlJoinProductStatement.AppendLine(" FROM   bdb_products pm  ");
            sqlJoinProductStatement.AppendLine("        LEFT OUTER JOIN bdb_productnameDefinition pnd ");
            sqlJoinProductStatement.AppendLine("                     ON pm.prod_bignr = pnd.prod_bignr ");
            sqlJoinProductStatement.AppendLine("        LEFT OUTER JOIN bdb_ProductNameTranslations pnt ");
            sqlJoinProductStatement.AppendLine("                     ON pnd.pnd_id = pnt.pnd_id ");
            if (!hasNameSearch)
            {
                // Here both conditions sit in the ON clause of the translation join. Because only
                // prod_bignr is selected, they affect only which name rows the criterion clauses
                // can see.
                sqlJoinProductStatement.AppendLine("                    AND pnt.lang_id = @langid@ ");
                sqlJoinProductStatement.AppendLine("                    AND pnd.ntpe_id = 1 ");
            }
            sqlJoinProductStatement.AppendLine("        LEFT OUTER JOIN bdb_ProductGroupDescr pgd ");
            sqlJoinProductStatement.AppendLine("                     ON pm.desc_id = pgd.desc_id ");

            //Virtual option
            switch (virtualOption)
            {
                case SearchVirtualOption.ExcludeVirtual:
                    sqlJoinProductStatement.AppendLine(" WHERE (pgd.desc_isvirtual IS NULL OR pgd.desc_isVirtual = 0) ");
                    break;

                case SearchVirtualOption.OnlyVirtuals:
                    sqlJoinProductStatement.AppendLine(" WHERE (pgd.desc_isVirtual = 1) ");
                    break;

                case SearchVirtualOption.IncludeAll:
                default:
                    sqlJoinProductStatement.AppendLine(" WHERE 1=1 ");
                    break;
            }

            int intCount = 1;
            if (searchCriteria.tblCriteria.Count > 0)
            {
                // Produces the same AND ( c1 op ( c2 ) ... ) shape as the main query, numbered
                // from 1 and written into the same shared parameter collection.
                sqlJoinProductStatement.AppendLine(" AND ( ");
            }
            Boolean firstSearchCriterium = true;
            foreach (tdsProductSearchCriteria.tblCriteriaRow searchCriterium in searchCriteria.tblCriteria)
            {
                ISelectBuilder selectBuilder = SelectBuilderFactory.CreateSelectBuilder(searchCriterium.Criteria_Type);
                string clause = selectBuilder.CreateQuery(searchCriterium, parameters, intCount, SearchVirtualOption.ExcludeVirtual, 1);

                if (!firstSearchCriterium)
                    sqlJoinProductStatement.AppendLine(whereOpererator + " ( ");

                sqlJoinProductStatement.Append(clause);

                if (!firstSearchCriterium)
                    sqlJoinProductStatement.AppendLine(" ) ");

                firstSearchCriterium = false;
                intCount++;
            }

            if (searchCriteria.tblCriteria.Rows.Count > 0)
            {
                sqlJoinProductStatement.AppendLine(" ) ");
            }

            return sqlJoinProductStatement.ToString();
        }
        #endregion

        #region Product Name Search

        /// <summary>
        /// Executes a Product-Name Search.
        /// The optimized search is only used for the LIKE%% operator and when it is enabled in the application settings.
        /// </summary>
        private DataSet ListProductsByNameCriteria(string searchOperator, string searchValue, int maxRecords, WhereOperators whereOpererator, SearchVirtualOption virtualOption, int? searchRank)
        {
            // The optimized path is taken only for the exact operator text LIKE%% and only when
            // the application setting EnableSearchOptimizations is the string 1; every other
            // combination uses the basic query.
            if (searchOperator == "LIKE%%"
                && ConfigurationManager.AppSettings["EnableSearchOptimizations"] != null
                && ConfigurationManager.AppSettings["EnableSearchOptimizations"] == "1")
            {
                return ListProductsByNameCriteria_WithOptimizations(searchOperator, searchValue, maxRecords, whereOpererator, virtualOption, searchRank);
            }

            return ListProductsByNameCriteria_Basic(searchOperator, searchValue, maxRecords, whereOpererator, virtualOption, searchRank);
        }

        private DataSet ListProductsByNameCriteria_Basic(string searchOperator, string searchValue, int maxRecords, WhereOperators whereOpererator, SearchVirtualOption virtualOption, int? searchRank)
        {
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            SqlParameterCollection parameters = new SqlParameterCollection();
            // The raw user value is converted before use, because both name queries compare
            // against the name_searchname columns rather than the display names.
            string searchName = CommonFunctions.GenerateSearchName(searchValue);

            using (dac)
            {
                dac.Connect();
                dac.CommandTimeOut = 600;

                // The validated operator supplies two things: the SQL symbol spliced into the
                // text, and the action that decides how wildcards are added to @param@.
                Globals.Operator nameOperator = Globals.ValidateOperator(searchOperator);

                StringBuilder searchQuerySB = new StringBuilder();
                searchQuerySB.AppendLine(" SELECT P.prod_bignr AS prod_bignr, ");
                searchQuerySB.AppendLine("        pn.name_Name AS prod_name ");
                searchQuerySB.AppendLine(" FROM   bdb_products P ");
                // Derived table PN combines translated names with language-independent definition
                // names. UNION removes identical product-and-name pairs, but the same product can
                // still appear once per distinct matching name.
                searchQuerySB.AppendLine("        INNER JOIN ( ");
                searchQuerySB.AppendLine("             SELECT PND.prod_bignr, ");
                searchQuerySB.AppendLine("                    PNT.name_name ");
                searchQuerySB.AppendLine("               FROM   bdb_productnametranslations PNT ");
                searchQuerySB.AppendLine("                      INNER JOIN bdb_productnamedefinition PND ");
                searchQuerySB.AppendLine("                         ON PNT.pnd_id = PND.pnd_id ");
                searchQuerySB.AppendLine("                      INNER JOIN bdb_nametypes NT ");
                searchQuerySB.AppendLine("                         ON NT.ntpe_id = PND.ntpe_id ");
                if (searchRank != null)
                {
                    // Name types without a rank count as 0. With rank 1, types ranked NULL, 0 or 1
                    // are included and a type ranked 2 is excluded.
                    searchQuerySB.AppendLine("                        AND COALESCE(NT.ntpe_searchrank, 0) <= @searchrank@ ");
                }
                // Only the operator symbol is formatted into the text; the searched value stays in
                // the @param@ parameter.
                searchQuerySB.AppendLine(string.Format("              WHERE  PNT.name_searchname {0} @param@ ", nameOperator.Symbol));
                searchQuerySB.AppendLine("             UNION ");
                searchQuerySB.AppendLine("             SELECT pnd.prod_bignr, ");
                searchQuerySB.AppendLine("                    pnd.name_name ");
                searchQuerySB.AppendLine("             FROM   bdb_productnamedefinition pnd ");
                searchQuerySB.AppendLine("                    INNER JOIN bdb_nametypes NT ");
                searchQuerySB.AppendLine("                       ON pnd.ntpe_id = NT.ntpe_id ");
                searchQuerySB.AppendLine(string.Format("             WHERE  name_searchname {0} @param@ ", nameOperator.Symbol));
                // The definition branch takes only names flagged as language-independent;
                // language-dependent names are found through their translations in the first
                // branch.
                searchQuerySB.AppendLine("             AND pnd_langdependent = 0 ");
                if (searchRank != null)
                {
                    searchQuerySB.AppendLine("             AND COALESCE(NT.ntpe_searchrank, 0) <= @searchrank@ ");
                }
                searchQuerySB.AppendLine("            ) PN ");
                searchQuerySB.AppendLine("         ON PN.prod_bignr = P.prod_bignr ");
                searchQuerySB.AppendLine("       LEFT OUTER JOIN bdb_productgroupdescr pgd ");
                searchQuerySB.AppendLine("         ON p.desc_id = pgd.desc_id ");

                //Virtual option
                switch (virtualOption)
                {
                    case SearchVirtualOption.ExcludeVirtual:
                        // COALESCE to 0 keeps the same meaning as the general query's IS NULL OR =
                        // 0 test, so products without a group description are kept.
                        searchQuerySB.AppendLine(" WHERE COALESCE(pgd.desc_isvirtual,0) = 0 ");
                        break;

                    case SearchVirtualOption.OnlyVirtuals:
                        searchQuerySB.AppendLine(" WHERE (pgd.desc_isVirtual = 1) ");
                        break;

                    case SearchVirtualOption.IncludeAll:
                    default:
                        searchQuerySB.AppendLine(" WHERE 1=1 ");
                        break;
                }

                searchQuerySB.AppendLine(" ORDER  BY prod_name ");

                if (searchRank != null)
                {
                    // Added only under the same condition that writes @searchrank@ into both
                    // branches, keeping the placeholders and the collection in step.
                    parameters.Add("searchrank", searchRank.Value, System.Data.DbType.Int32);
                }

                // For the search name abc: StartsWith binds abc%, Contains binds %abc%, and any
                // other action binds abc unchanged for use with the operator's own symbol.
                switch (nameOperator.Action)
                {
                    case Globals.OperatorAction.StartsWith:
                        parameters.Add("param", searchName + "%", System.Data.DbType.String);
                        break;

                    case Globals.OperatorAction.Contains:
                        parameters.Add("param", "%" + searchName + "%", System.Data.DbType.String);
                        break;

                    case Globals.OperatorAction.NotSet:
                    default:
                        parameters.Add("param", searchName, System.Data.DbType.String);
                        break;
                }

                DataSet resultData;
                // Here both zero and negative limits load every matching row.
                if (maxRecords <= 0)
                    resultData = dac.GetDataSet<DataSet>(searchQuerySB.ToString(), parameters, "tblProductsNames");
                else
                    resultData = dac.GetDataSet<DataSet>(searchQuerySB.ToString(), parameters, "tblProductsNames", maxRecords);

                return resultData;
            }
        }

        private DataSet ListProductsByNameCriteria_WithOptimizations(string searchOperator, string searchValue, int maxRecords, WhereOperators whereOpererator, SearchVirtualOption virtualOption, int? searchRank)
        {
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            SqlParameterCollection parameters = new SqlParameterCollection();
            string searchName = CommonFunctions.GenerateSearchName(searchValue);

            using (dac)
            {
                dac.Connect();
                dac.CommandTimeOut = 600;

                Globals.Operator nameOperator = Globals.ValidateOperator(searchOperator);

                StringBuilder searchQuerySB = new StringBuilder();
                // Resolves names through bdb_ProductNameSearch: rows with ntype 2 point via
                // SearchID to translation rows, and rows with ntype 1 point to definition rows.
                // The matching IDs are mapped back to product numbers, and the two sets are
                // combined with UNION.
                searchQuerySB.AppendLine(" SELECT D.prod_bignr as prod_bignr ");
                searchQuerySB.AppendLine("       ,T.name_name as prod_name ");
                // This query filters on neither virtual status nor name-type rank, so the
                // virtualOption and searchRank arguments do not change its result.
                searchQuerySB.AppendLine(" FROM ");
                searchQuerySB.AppendLine(" ( ");
                searchQuerySB.AppendLine(" \tSELECT pnd_id ");
                searchQuerySB.AppendLine(" \t      ,T.name_Name ");
                searchQuerySB.AppendLine(" \tFROM bdb_ProductNameTranslations T ");
                searchQuerySB.AppendLine(" \tWHERE SearchID IN ");
                searchQuerySB.AppendLine(" \t(");
                searchQuerySB.AppendLine(" \t   SELECT DISTINCT ID");
                searchQuerySB.AppendLine(" \t   FROM bdb_ProductNameSearch");
                searchQuerySB.AppendLine(" \t   WHERE ntype = 2 ");
                // Both branches always use LIKE, whatever the operator's symbol; when the action
                // binds the plain search name, LIKE without wildcards matches like equality apart
                // from any % or _ in the value.
                searchQuerySB.AppendLine(" \t     AND name_SearchName LIKE @param@ ");
                searchQuerySB.AppendLine(" \t) ");
                searchQuerySB.AppendLine(" ) T ");
                searchQuerySB.AppendLine(" INNER JOIN bdb_ProductNameDefinition D");
                searchQuerySB.AppendLine("    ON T.pnd_id = D.pnd_id");
                searchQuerySB.AppendLine(" UNION");
                searchQuerySB.AppendLine(" SELECT prod_bignr");
                searchQuerySB.AppendLine("       ,name_Name");
                searchQuerySB.AppendLine(" FROM bdb_ProductNameDefinition");
                searchQuerySB.AppendLine(" WHERE SearchID IN");
                searchQuerySB.AppendLine(" (");
                searchQuerySB.AppendLine("    SELECT DISTINCT ID ");
                searchQuerySB.AppendLine("    FROM bdb_ProductNameSearch ");
                searchQuerySB.AppendLine("    WHERE ntype = 1 ");
                searchQuerySB.AppendLine("      AND name_SearchName LIKE @param@ ");
                searchQuerySB.AppendLine(" ) ");
                searchQuerySB.AppendLine(" ORDER BY name_Name ");

                switch (nameOperator.Action)
                {
                    case Globals.OperatorAction.StartsWith:
                        // A prefix pattern: searchName abc becomes abc%.
                        parameters.Add("param", searchName + "%", System.Data.DbType.String);
                        break;

                    case Globals.OperatorAction.Contains:
                        parameters.Add("param", searchName + "%", System.Data.DbType.String);
                        break;

                    case Globals.OperatorAction.NotSet:
                    default:
                        parameters.Add("param", searchName, System.Data.DbType.String);
                        break;
                }

                DataSet resultData;
                if (maxRecords <= 0)
                    resultData = dac.GetDataSet<DataSet>(searchQuerySB.ToString(), parameters, "tblProductsNames");
                else
                    resultData = dac.GetDataSet<DataSet>(searchQuerySB.ToString(), parameters, "tblProductsNames", maxRecords);

                return resultData;
            }
        }
        
        private string GetProductsFieldListFromSearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();

            StringBuilder result = new StringBuilder();
            foreach (tdsProductSearchCriteria.tblCriteriaRow searchCriteriumRow in searchCriteria.tblCriteria)
            {
                // Only product-master criteria name a column of bdb_products; other criterion
                // types contribute no output column here.
                if (searchCriteriumRow.Criteria_Type == (int)EntityTypes.ProductMaster)
                {
                    // prod_bignr is skipped because it is already the first column of the select
                    // list; rows without an entity field add nothing.
                    if (!searchCriteriumRow.IsCriteria_EntityFieldNull() && searchCriteriumRow.Criteria_EntityField.ToLower() != "prod_bignr")
                    {
                        // Each entry begins with a comma because the list is appended directly
                        // after prod_name. The Contains check keeps a field named twice in
                        // lowercase from producing duplicate columns; for example, two criteria on
                        // colour yield one [colour].
                        if (!result.ToString().Contains(string.Format(", {0}", QuoteColumnName(searchCriteriumRow.Criteria_EntityField.ToLower()))))
                            result.Append(string.Format(", {0}", QuoteColumnName(searchCriteriumRow.Criteria_EntityField)));
                    }
                }
            }
            return result.ToString();
        }

        private static string QuoteColumnName(string columnName)
        {
            // Wraps the name in brackets and doubles any closing bracket, so a]b becomes [a]]b]
            // and is read by SQL Server as one identifier.
            return "[" + columnName.Replace("]", "]]") + "]";
        }
        #endregion

        #region AppendInfoFieldColumns

        public string GetTranslatedProductFieldDescriptionByFieldname(string fieldName)
        {
            CommonMethods.InitMethod();
            // A new translator is created on every call, including once per caption in the
            // result-column loop of the search.
            ProductFieldTranslator productFieldTranslator = new ProductFieldTranslator();
            return productFieldTranslator.GetDescriptionByFieldName(fieldName);
        }

        public string GetTranslatedProductFieldDescriptionByPropId(int propid)
        {
            CommonMethods.InitMethod();
            ProductFieldTranslator productFieldTranslator = new ProductFieldTranslator();
            return productFieldTranslator.GetDescriptionByPropId(propid);
        }

        private tdsSearchEntities.tblInfoFieldsDataTable ListSearchInfoFieldsForSearchCriteriaWithTranslatedPropertyDescription(DBAccess dac, tdsProductSearchCriteria criteriaData)
        {
            CommonMethods.InitMethod();

            // The table comes from a fresh typed set, so its schema, including
            // TranslatedDescription, is ready for the fill below.
            tdsSearchEntities.tblInfoFieldsDataTable result = new tdsSearchEntities().tblInfoFields;

            // if there is no search criteria then there are also no infofields to append
            if (criteriaData.tblCriteria.Rows.Count < 1)
            {
                // Returning early also prevents the statement from ending in an empty IN () list,
                // which is not valid T-SQL.
                return result;
            }

            StringBuilder strsql = new StringBuilder();
            strsql.Append(" SELECT SIF.* ");
            // Info fields are joined to properties by entity id. When no description exists in the
            // current language, or the id is not a property, the placeholder text '#Missing
            // Translation#' is returned instead.
            strsql.Append("       ,COALESCE(PD.pdes_display, '#Missing Translation#') AS TranslatedDescription ");
            strsql.Append(" FROM app_SearchInfoFields SIF ");
            strsql.Append(" INNER JOIN app_SearchEntities SE ");
            strsql.Append("         ON SIF.se_ID = SE.se_ID ");
            strsql.Append(" LEFT OUTER JOIN bdb_Properties P ");
            strsql.Append("              ON SIF.info_EntityID = P.prop_ID ");
            strsql.Append(" LEFT OUTER JOIN bdb_PropDesc PD ");
            strsql.Append("              ON P.prop_ID = PD.prop_ID ");
            strsql.Append("             AND PD.lang_id = @langid@ ");
            strsql.Append(" WHERE SIF.se_ID IN (");

            SqlParameterCollection parms = new SqlParameterCollection();
            parms.Add("langid", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);
            int intCount = 0;
            foreach (tdsProductSearchCriteria.tblCriteriaRow tblCriteriaRow in criteriaData.tblCriteria)
            {
                if (intCount > 0)
                    strsql.Append(" ,");

                // Each criterion's se_ID becomes its own Guid parameter. With two criteria the
                // clause ends IN (@param0@ ,@param1@); a repeated se_ID only repeats a value in
                // the list and does not duplicate rows.
                strsql.Append(string.Format("@param{0}@", intCount.ToString()));
                parms.Add(string.Format("param{0}", intCount.ToString()), tblCriteriaRow.se_ID, System.Data.DbType.Guid);
                intCount++;
            }
            strsql.Append(")");

            dac.FillDataTable<tdsSearchEntities.tblInfoFieldsDataTable>(result, strsql.ToString(), parms);

            return result;
        }

        /// <summary>
        /// Appends the searchinfofield columns to the results of the query. Additional columns for the info fields are dynamically defined, based on the search setup.
        /// Since one can setup info fields of the same property, we assure that the info field column is added only once to the result.
        /// </summary>
        private DataSet AppendInfoFieldColumns(DBAccess dac, DataSet resultData, tdsProductSearchCriteria criteriaData)
        {
            DataColumn column;
            List<int> entityIds = new List<int>();

            CommonMethods.InitMethod();

            // we use the entities from the criteria-data, as these are the entities used in the search 
            foreach (tdsSearchEntities.tblInfoFieldsRow tblInfofieldRow in this.ListSearchInfoFieldsForSearchCriteriaWithTranslatedPropertyDescription(dac, criteriaData))
            {
                // Skips an info field whose translated description already equals a column name in
                // the result table.
                if (!resultData.Tables[0].Columns.Contains(tblInfofieldRow.TranslatedDescription))
                {

                    // Keeps one column per entity id: the first info-field row for an entity
                    // decides the column's name and caption. AppendInfoData relies on this,
                    // because it builds a dictionary keyed by entity id that rejects duplicates.
                    if (!entityIds.Contains(tblInfofieldRow.info_EntityID))
                    {
                        // create the info column based on the setup
                        column = new DataColumn();
                        // GenerateColumnName throws for an unknown info type, which aborts the
                        // whole search.
                        column.ColumnName = GenerateColumnName(tblInfofieldRow);
                        column.Caption = tblInfofieldRow.TranslatedDescription;
                        // All info columns are strings because they receive the formatted display
                        // values; AllowDBNull lets products without a value keep an empty cell.
                        column.DataType = typeof(string);
                        column.AllowDBNull = true;
                        entityIds.Add(tblInfofieldRow.info_EntityID);

                        // add column to dataset
                        resultData.Tables[0].Columns.Add(column);

                        // set the support groupby property and a extended property last. At this point we already added the column to the resultset's table etc, so further setup is possible.
                        resultData.Tables[0].Columns[column.ColumnName].ExtendedProperties.Add("entityid", tblInfofieldRow.info_EntityID);
                        if (!tblInfofieldRow.Isinfo_IsGroupByFieldNull() && tblInfofieldRow.info_IsGroupByField)
                        {
                            // add additional column setup information
                            resultData.Tables[0].Columns[column.ColumnName].ExtendedProperties.Add("groupby", "true");
                        }
                    }
                }
            }
            // Accepts pending changes on every table of the result set, so all loaded rows are
            // marked as unchanged.
            resultData.AcceptChanges();
            return resultData;
        }

        /// <summary>
        /// Generates a unique name for the column, based on the type of metadata setting.
        /// </summary>
        /// <param name="Row">The info field setup for which the column name is generated</param>
        /// <returns>The generated column name</returns>
        private string GenerateColumnName(tdsSearchEntities.tblInfoFieldsRow Row)
        {
            CommonMethods.InitMethod();

            // The name starts with the numeric info type, so equal entity ids of different types
            // cannot collide. A Property row of type t with entity 42 gives t_42; a columned one
            // with column 3 gives t_42_3; a product-master row gives t_ followed by the field
            // name.
            const string prefix = "{0}_";
            StringBuilder result;

            result = new StringBuilder(string.Format(prefix, Row.info_Type.ToString()));
            switch ((SearchEntityInfoTypes)Row.info_Type)
            {
                case SearchEntityInfoTypes.Sentence:
                case SearchEntityInfoTypes.Property:
                    result.Append(Row.info_EntityID);
                    break;

                case SearchEntityInfoTypes.ColumnedSentence:
                case SearchEntityInfoTypes.ColumnedProperty:
                    result.Append(string.Format("{0}_{1}", Row.info_EntityID.ToString(), Row.info_EntityColID.ToString()));
                    break;
                case SearchEntityInfoTypes.ProductMasterField:
                    result.Append(Row.info_EntityField.ToString());
                    break;
                case SearchEntityInfoTypes.NameType:
                    result.Append(Row.info_EntityID.ToString());
                    break;

                default:
                    // Any info type not listed above is rejected rather than given an ambiguous
                    // column name.
                    throw new TechnicalException("Unknown Search Entity Type");
            }
            return result.ToString();
        }

        private DataSet AppendInfoData(DBAccess dac, DataSet resultData, tdsProductSearchCriteria searchCriteria, string joinInfoStatement, SqlParameterCollection joinInfoParameters)
        {
            CommonMethods.InitMethod();

            // load the distinct properties in an own list
            tdsPropertyValues dsetPropertiesValues;
            StringBuilder sqlValues = new StringBuilder();
            SqlParameterCollection sqlParms = new SqlParameterCollection();
            SqlParameterCollection sqlParmsSetup = new SqlParameterCollection();
            // Reloads the same info-field setup as AppendInfoFieldColumns, so the columns and the
            // values refer to the same set of fields.
            tdsSearchEntities.tblInfoFieldsDataTable infoFields = this.ListSearchInfoFieldsForSearchCriteriaWithTranslatedPropertyDescription(dac, searchCriteria);

            // don't continue if no info fields are setup
            if (infoFields.Rows.Count <= 0)
            {
                return resultData;
            }

            int intCount = 0;
            sqlParms = new SqlParameterCollection();
            foreach (tdsSearchEntities.tblInfoFieldsRow tblSetupRow in infoFields)
            {
                // Only Property-type fields get values from this method; columns created for other
                // info types stay empty here.
                if ((SearchEntityInfoTypes)tblSetupRow.info_Type == SearchEntityInfoTypes.Property)
                {
                    int intInt;
                    intInt = tblSetupRow.info_EntityID;

                    if (!intInt.Equals(DBNull.Value))
                    {
                        if (sqlValues.Length == 0)
                        {
                            // Builds the IN list for the value query. Three property fields give
                            // @property0@ ,@property1@ ,@property2@, each bound as an Int32
                            // parameter of the same name.
                            sqlValues.Append(string.Format("@property{0}@", intCount.ToString()));
                        }
                        else
                        {
                            sqlValues.Append(string.Format(" ,@property{0}@", intCount.ToString()));
                        }
                        sqlParms.Add(string.Format("property{0}", intCount.ToString()), tblSetupRow.info_EntityID, System.Data.DbType.Int32);
                        intCount++;
                    }
                }
            }

            // If none of the info fields is a Property, no value query is run and the result is
            // returned with empty info columns.
            if (sqlValues.ToString() == "")
            {
                return resultData;
            }

            // Passes the criteria subquery and its parameters along, so values are loaded for
            // every product matching the criteria, including products cut off by maxRecords.
            dsetPropertiesValues = this.LoadProductsetPropertyValues(dac, sqlValues.ToString(), sqlParms, joinInfoStatement, joinInfoParameters);

            //the returned values could have an invalid format, so we have to format and convert it into an correct format.
            GlobalFunctions.FormatDisplayValues(dsetPropertiesValues.tblProperties);

            // create the dictionary for propid lookup to the column
            Dictionary<int, int> setupIndex = new Dictionary<int, int>();
            // Maps each entity id to the ordinal of its column. Add throws on a duplicate id; that
            // cannot happen as long as AppendInfoFieldColumns creates at most one column per
            // entity id.
            int intOrdinal = 0;
            foreach (DataColumn column in resultData.Tables[0].Columns)
            {
                if (column.ExtendedProperties.ContainsKey("entityid"))
                {
                    setupIndex.Add((int)column.ExtendedProperties["entityid"], intOrdinal);
                }
                intOrdinal++;
            }

            // create the dictionary for productnr lookup to the row and preload with all resultrows
            var productIndex = new Dictionary<Int32, List<DataRow>>();
            // One product number can occupy several result rows, for example once per matching
            // name, so each number maps to the list of all its rows.
            int intOrdinalProductNr = resultData.Tables[0].Columns["prod_bignr"].Ordinal;
            foreach (DataRow rowResult in resultData.Tables[0].Rows)
            {
                // The cast requires prod_bignr to be a non-null int in every result row.
                Int32 productNr = (Int32)rowResult[intOrdinalProductNr];
                List<DataRow> rowsResult;
                if (!productIndex.ContainsKey(productNr))
                {
                    // create new list
                    rowsResult = new List<DataRow>();
                    productIndex.Add((int)rowResult[intOrdinalProductNr], rowsResult);
                }
                else
                {
                    // use existing list
                    rowsResult = productIndex[productNr];
                }
                rowsResult.Add(rowResult);
            }

            //fill values for each productrow in the result
            foreach (tdsPropertyValues.tblPropertiesRow propValue in dsetPropertiesValues.tblProperties)
            {
                // Every returned prop_id must have an info column; an id without one makes this
                // lookup throw KeyNotFoundException.
                int intSetupOrdinal = setupIndex[propValue.prop_id];
                int intDataProductNr = (Int32)propValue["prod_bignr"];

                // Rows without a display value are skipped, and so are products that matched the
                // subquery but are not in the returned, possibly row-limited, result.
                if (!propValue.Isdisplay_valueNull() && productIndex.ContainsKey(intDataProductNr))
                {
                    List<DataRow> rowsResult = productIndex[intDataProductNr];
                    if (rowsResult != null)
                    {
                        foreach (DataRow rowResult in rowsResult)
                        {
                            // When several value rows exist for the same product and property, for
                            // example several columns or a value inherited from a virtual product,
                            // the one processed last remains in the cell.
                            rowResult[intSetupOrdinal] = propValue.display_value;
                        }
                    }
                }
            }
            return resultData;
        }

        private tdsPropertyValues LoadProductsetPropertyValues(DBAccess dac, string propertyParameterList, SqlParameterCollection propertyParameters, string joinInfoStatement, SqlParameterCollection joinInfoParameters)
        {
            CommonMethods.InitMethod();

            tdsPropertyValues loadedValues = new tdsPropertyValues();
            StringBuilder strsql;
            SqlParameterCollection parms = new SqlParameterCollection();

            strsql = new StringBuilder();
            // The first branch loads the product's own values for the requested properties, with
            // sentence text in the interface language, for every product number the criteria
            // subquery returns.
            strsql.Append(" SELECT  VAL.[val_id] ");
            strsql.Append("       ,VAL.[prod_bignr] ");
            strsql.Append("       ,VAL.[prop_id] ");
            strsql.Append("       ,VAL.[col_id] ");
            strsql.Append("       ,VAL.[unit_id] ");
            strsql.Append("       ,VAL.[val_DisplayOrder] ");
            strsql.Append("       ,VAL.[val_IsCreated] ");
            strsql.Append("       ,VAL.[val_IsUpdated] ");
            strsql.Append("       ,VAL.[val_IsDeleted] ");
            strsql.Append("       ,VAL.[dtyp_id] ");
            strsql.Append("       ,VAL.[val_int] ");
            strsql.Append("       ,VAL.[val_float] ");
            strsql.Append("       ,VAL.[val_text] ");
            strsql.Append("       ,VAL.[val_RangeLower] ");
            strsql.Append("       ,VAL.[val_RangeLowerOp] ");
            strsql.Append("       ,VAL.[val_RangeUpper] ");
            strsql.Append("       ,VAL.[val_RangeUpperOp] ");
            strsql.Append("       ,VAL.[sent_id] ");
            strsql.Append("       ,VAL.[csent_id] ");
            strsql.Append("       ,VAL.[last_sequence] ");
            strsql.Append("       ,VAL.[val_nodata] ");
            strsql.Append("       ,VAL.[val_remark] ");
            strsql.Append("       ,VAL.[val_date] ");
            strsql.Append("       ,VAL.[val_decimal] ");
            strsql.Append("       ,SENT.[sent_desc] ");
            strsql.Append(" FROM bdb_Values VAL ");
            strsql.Append(" LEFT OUTER JOIN bdb_Sentences SENT ");
            strsql.Append("         ON VAL.sent_id = SENT.sent_id ");
            // A separate name, info_langid, keeps this parameter from clashing with the langid
            // entry that the caller's join parameters may already carry.
            strsql.Append("        AND SENT.lang_id = @info_langid@ ");
            strsql.Append(" WHERE VAL.prop_id IN ( ");
            strsql.Append(propertyParameterList);
            strsql.Append("   ) ");
            strsql.Append("   AND VAL.prod_bignr IN (");
            strsql.Append(joinInfoStatement);
            strsql.Append(")");

            // The second branch loads the values stored on the virtual products linked to each
            // found product and reports them under the found product's number. UNION ALL keeps
            // both sets, so a property can arrive twice for one product.
            strsql.Append(" UNION ALL ");
            strsql.Append(" SELECT  V.[val_id] ");
            strsql.Append("       ,VP.prod_bignr AS [prod_bignr] ");
            strsql.Append("       ,V.[prop_id] ");
            strsql.Append("       ,V.[col_id] ");
            strsql.Append("       ,V.[unit_id] ");
            strsql.Append("       ,V.[val_DisplayOrder] ");
            strsql.Append("       ,V.[val_IsCreated] ");
            strsql.Append("       ,V.[val_IsUpdated] ");
            strsql.Append("       ,V.[val_IsDeleted] ");
            strsql.Append("       ,V.[dtyp_id] ");
            strsql.Append("       ,V.[val_int] ");
            strsql.Append("       ,V.[val_float] ");
            strsql.Append("       ,V.[val_text] ");
            strsql.Append("       ,V.[val_RangeLower] ");
            strsql.Append("       ,V.[val_RangeLowerOp] ");
            strsql.Append("       ,V.[val_RangeUpper] ");
            strsql.Append("       ,V.[val_RangeUpperOp] ");
            strsql.Append("       ,V.[sent_id] ");
            strsql.Append("       ,V.[csent_id] ");
            strsql.Append("       ,V.[last_sequence] ");
            strsql.Append("       ,V.[val_nodata] ");
            strsql.Append("       ,V.[val_remark] ");
            strsql.Append("       ,V.[val_date] ");
            strsql.Append("       ,V.[val_decimal] ");
            strsql.Append("       ,S.[sent_desc] ");
            strsql.Append(" FROM bdb_VirtProducts VP ");
            strsql.Append(" INNER JOIN bdb_Values V ");
            strsql.Append("         ON VP.virt_prod_bignr = V.prod_bignr ");
            strsql.Append(" LEFT OUTER JOIN bdb_Sentences S ");
            strsql.Append("         ON V.sent_id = S.sent_id ");
            strsql.Append("        AND S.lang_id = @info_langid@ ");
            strsql.Append(" WHERE V.prop_id IN ( ");
            strsql.Append(propertyParameterList);
            strsql.Append("   ) ");
            strsql.Append("   AND VP.prod_bignr IN (");
            strsql.Append(joinInfoStatement);
            strsql.Append(")");


            // Copies the property-id and criteria parameters into one collection. The criteria
            // subquery is embedded twice, but each of its placeholders refers to a single shared
            // parameter.
            foreach (SqlParameter sqlParameter in propertyParameters.Values)
            {
                parms.Add(sqlParameter.Name, sqlParameter.Value, sqlParameter.DataType);
            }

            foreach (SqlParameter sqlParameter in joinInfoParameters.Values)
            {
                parms.Add(sqlParameter.Name, sqlParameter.Value, sqlParameter.DataType);
            }
            parms.Add("info_langid", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);

            dac.FillDataTable<tdsPropertyValues.tblPropertiesDataTable>(loadedValues.tblProperties, strsql.ToString(), parms);
            return loadedValues;
        }

        /// <summary>
        /// deprecated method, keep for reference purposes if there are problems using this method for many productnr's
        /// </summary>
        private tdsPropertyValues LoadProductSetPropertyValuesInInheritingProduct_SingleQuery(DBAccess dac, string propertyParameterList, SqlParameterCollection propertyParameters, DataSet productList)
        {
            StringBuilder strsql = new StringBuilder();
            tdsPropertyValues loadedValues;
            SqlParameterCollection parms = new SqlParameterCollection();

            CommonMethods.InitMethod();

            int intCount = 0;

            foreach (DataRow rowProduct in productList.Tables[0].Rows)
            {
                // The first column of the product list is read as the product number; null entries
                // are skipped and do not consume a parameter index.
                if (!rowProduct[0].Equals(DBNull.Value))
                {
                    if (strsql.Length > 0)
                    {
                        strsql.Append(" UNION ALL ");
                    }

                    strsql.Append(" SELECT V.[val_id] ");
                    // Each product gets its own UNION ALL branch and parameter: two products give
                    // branches using @product0@ and @product1@. The statement therefore grows with
                    // the size of the result.
                    strsql.Append(string.Format("       ,@product{0}@ AS [prod_bignr] ", intCount.ToString()));
                    strsql.Append("       ,V.[prop_id] ");
                    strsql.Append("       ,V.[col_id] ");
                    strsql.Append("       ,V.[unit_id] ");
                    strsql.Append("       ,V.[val_DisplayOrder] ");
                    strsql.Append("       ,V.[val_IsCreated] ");
                    strsql.Append("       ,V.[val_IsUpdated] ");
                    strsql.Append("       ,V.[val_IsDeleted] ");
                    strsql.Append("       ,V.[dtyp_id] ");
                    strsql.Append("       ,V.[val_int] ");
                    strsql.Append("       ,V.[val_float] ");
                    strsql.Append("       ,V.[val_text] ");
                    strsql.Append("       ,V.[val_RangeLower] ");
                    strsql.Append("       ,V.[val_RangeLowerOp] ");
                    strsql.Append("       ,V.[val_RangeUpper] ");
                    strsql.Append("       ,V.[val_RangeUpperOp] ");
                    strsql.Append("       ,V.[sent_id] ");
                    strsql.Append("       ,V.[csent_id] ");
                    strsql.Append("       ,V.[last_sequence] ");
                    strsql.Append("       ,V.[val_nodata] ");
                    strsql.Append("       ,V.[val_remark] ");
                    strsql.Append("       ,V.[val_date] ");
                    strsql.Append("       ,V.[val_decimal] ");
                    strsql.Append("       ,S.[sent_desc] ");
                    strsql.Append(" FROM BDB_Values V ");
                    strsql.Append(" LEFT OUTER JOIN bdb_Sentences S ");
                    strsql.Append("              ON V.sent_id = S.sent_id ");
                    strsql.Append("             AND S.lang_id = @langid@ ");
                    // Loads values stored on the product itself together with those of its linked
                    // virtual products, all reported under the product's own number.
                    strsql.Append(" WHERE prod_bignr IN ");
                    strsql.Append(" ( ");
                    strsql.Append(string.Format(" SELECT @product{0}@ as prod_bignr ", intCount.ToString()));
                    strsql.Append(" UNION  ");
                    strsql.Append(" SELECT virt_prod_bignr as prod_bignr ");
                    strsql.Append(" FROM bdb_virtProducts ");
                    strsql.Append(string.Format(" WHERE prod_bignr = @product{0}@ ", intCount.ToString()));
                    strsql.Append(" ) ");
                    // The property filter is added only when the list is non-empty; otherwise
                    // every property of these products is loaded.
                    if (propertyParameterList.Length > 0)
                    {
                        strsql.Append("   AND prop_id IN ( ");
                        strsql.Append(propertyParameterList);
                        strsql.Append("   ) ");
                    }

                    // add the productnr's sqlparameters to the local sqlparametercollection
                    parms.Add(string.Format("product{0}", intCount.ToString()), rowProduct[0], System.Data.DbType.Int32);

                    intCount++;
                }
            }

            // add the property's sqlparameters to the local sqlparametercollection
            foreach (SqlParameter sqlParameter in propertyParameters.Values)
            {
                parms.Add(sqlParameter.Name, sqlParameter.Value, sqlParameter.DataType);
            }

            parms.Add("langid", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);
            loadedValues = new tdsPropertyValues();

            dac.FillDataTable<tdsPropertyValues.tblPropertiesDataTable>(loadedValues.tblProperties, strsql.ToString(), parms);
            return loadedValues;
        }

        private tdsPropertyValues LoadProductSetPropertyValuesInInheritingProduct_QueryPerProduct(DBAccess dac, string propertyParameterList, SqlParameterCollection propertyParameters, DataSet productList)
        {
            StringBuilder strsql = new StringBuilder();
            tdsPropertyValues loadedValues;
            SqlParameterCollection parms = new SqlParameterCollection();

            CommonMethods.InitMethod();

            // The statement text is built once and reused for each product, and only the parameter
            // values change between executions.
            strsql.Append(" SELECT V.[val_id] ");
            strsql.Append("       ,@product@ AS [prod_bignr] ");
            strsql.Append("       ,V.[prop_id] ");
            strsql.Append("       ,V.[col_id] ");
            strsql.Append("       ,V.[unit_id] ");
            strsql.Append("       ,V.[val_DisplayOrder] ");
            strsql.Append("       ,V.[val_IsCreated] ");
            strsql.Append("       ,V.[val_IsUpdated] ");
            strsql.Append("       ,V.[val_IsDeleted] ");
            strsql.Append("       ,V.[dtyp_id] ");
            strsql.Append("       ,V.[val_int] ");
            strsql.Append("       ,V.[val_float] ");
            strsql.Append("       ,V.[val_text] ");
            strsql.Append("       ,V.[val_RangeLower] ");
            strsql.Append("       ,V.[val_RangeLowerOp] ");
            strsql.Append("       ,V.[val_RangeUpper] ");
            strsql.Append("       ,V.[val_RangeUpperOp] ");
            strsql.Append("       ,V.[sent_id] ");
            strsql.Append("       ,V.[csent_id] ");
            strsql.Append("       ,V.[last_sequence] ");
            strsql.Append("       ,V.[val_nodata] ");
            strsql.Append("       ,V.[val_remark] ");
            strsql.Append("       ,V.[val_date] ");
            strsql.Append("       ,V.[val_decimal] ");
            strsql.Append("       ,S.[sent_desc] ");
            strsql.Append(" FROM BDB_Values V ");
            strsql.Append(" LEFT OUTER JOIN bdb_Sentences S ");
            strsql.Append("              ON V.sent_id = S.sent_id ");
            strsql.Append("             AND S.lang_id = @langid@ ");
            strsql.Append(" WHERE prod_bignr IN ");
            strsql.Append(" ( ");
            strsql.Append(" SELECT @product@ as prod_bignr ");
            strsql.Append(" UNION  ");
            strsql.Append(" SELECT virt_prod_bignr as prod_bignr ");
            strsql.Append(" FROM bdb_virtProducts ");
            strsql.Append(" WHERE prod_bignr = @product@ ");
            strsql.Append(" ) ");
            if (propertyParameterList.Length > 0)
            {
                strsql.Append("   AND prop_id IN ( ");
                strsql.Append(propertyParameterList);
                strsql.Append("   ) ");
            }

            loadedValues = new tdsPropertyValues();

            // Runs one query per non-null product. A fresh parameter collection is used each time,
            // and every fill appends to the same result table, so the number of round trips equals
            // the number of products.
            foreach (DataRow rowProduct in productList.Tables[0].Rows)
            {
                if (!rowProduct[0].Equals(DBNull.Value))
                {
                    // add the productnr and propertyparameters to the sqlparametercollection
                    parms = new SqlParameterCollection();
                    parms.Add("product", rowProduct[0], System.Data.DbType.Int32);
                    foreach (SqlParameter sqlParameter in propertyParameters.Values)
                    {
                        parms.Add(sqlParameter.Name, sqlParameter.Value, sqlParameter.DataType);
                    }
                    parms.Add("langid", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);

                    dac.FillDataTable<tdsPropertyValues.tblPropertiesDataTable>(loadedValues.tblProperties, strsql.ToString(), parms);
                }
            }
            return loadedValues;
        }
        #endregion

        #endregion
    }
}
