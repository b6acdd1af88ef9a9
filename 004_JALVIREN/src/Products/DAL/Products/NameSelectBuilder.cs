/*
 * Builds one SQL predicate fragment of the form pm.prod_bignr IN (subquery), which limits products
 * to those with a matching name for a single search criterion row. CreateQuery resolves the DbType
 * for the value, maps the entity field to a name type through ValidateFieldName, resolves the
 * operator, and rewrites the row's search value into its search-name form. A Contains criterion is
 * routed to CreateQueryForNameContains, which searches a separate name-search table; every other
 * operator compares against translation search names directly. Both paths append placeholders and
 * add the matching parameters to the shared collection, so the fragment must run with that same
 * collection, inside a query that defines the alias pm.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Common.SQLCLR;
using JALVIREN.Common;

namespace JALVIREN.Products.DAL.Products
{
    /// <summary>
    /// Holds no fields, so every call depends only on its arguments and one instance can serve any
    /// number of criteria.
    /// </summary>
    internal class NameSelectBuilder:ISelectBuilder
    {
        public NameSelectBuilder() { }

        /// <summary>
        /// Returns the SQL fragment for one criterion and adds its parameters to
        /// parameterCollection. criteriaNumber keeps the name-type parameter name unique for each
        /// criterion in a combined query, and searchRank narrows the search only when no specific
        /// name type was asked for.
        /// </summary>
        public string CreateQuery(tdsProductSearchCriteria.tblCriteriaRow criterium,
                                  SqlParameterCollection parameterCollection,
                                  int criteriaNumber,
                                  SearchVirtualOption virtualOption,
                                  int? searchRank)
        {
            int NameType;
            Globals.Operator Operator;
            DbType SearchEntityDBType;

            // This DbType types the search-value parameter on both the Contains path and the
            // direct path.
            SearchEntityDBType = Globals.ConvertSearchEntityDataTypeToDBType(criterium.Criteria_DataType);

            // Yields -1 when there is no field, or 1 to 12 for a known field, and throws for
            // anything else; only a positive result adds a name-type filter below.
            NameType = ValidateFieldName(criterium);
            
            Operator = Globals.ValidateOperator(criterium.Criteria_Operator.ToString());

            // convert input field to search name
            criterium.Criteria_SearchValue = CommonFunctions.GenerateSearchName(criterium.Criteria_SearchValue.ToString());

            #region Query

            //return a product if:
            /* 
             * exact match, startswith, or contains on name criteria
             */
            
            if (Operator.Action == Globals.OperatorAction.Contains)
            {
                // By this point the row's search value has been replaced by its generated search
                // name, so both paths bind the normalized text, and the caller's row keeps the
                // rewritten value afterwards.
                return CreateQueryForNameContains(criterium, parameterCollection, NameType, criteriaNumber, SearchEntityDBType);
            }
            else
            {

                // The placeholder index is read from parameterCollection.Count before any
                // parameter is added, so it names the parameter the switch adds below; with 3
                // parameters already present, the text holds @param3@ and the switch adds param3.
                StringBuilder selectString = new StringBuilder();

                selectString.AppendLine(" pm.prod_bignr IN (");
                selectString.AppendLine(" SELECT D.prod_bignr ");
                selectString.AppendLine("    FROM bdb_ProductNameDefinition D ");
                selectString.AppendLine("  INNER JOIN bdb_ProductNameTranslations PNT ");
                selectString.AppendLine("          ON D.pnd_id = PNT.pnd_id ");
                // Operator.Symbol is written into the SQL text itself, so the kind of comparison
                // comes from the resolved operator and not from the bound value.
                selectString.AppendLine("        AND PNT.name_SearchName " + Operator.Symbol + " @param" + parameterCollection.Count + "@ ");
                selectString.AppendLine("   inner jOIN BDB_nametypes N ");
                selectString.AppendLine("      ON D.ntpe_id = N.ntpe_id ");
                
                // A positive name type restricts matches to that single name type; criterion 2
                // with field primary emits @pn_ntpeid2@ and later binds pn_ntpeid2 = 1.
                if (NameType > 0)
                    selectString.AppendLine("     AND N.ntpe_id = @pn_ntpeid" + criteriaNumber.ToString() + "@ ");

                // The rank limit applies only when searching across all name types: a name type
                // with no rank, or with a rank up to @searchrank@, is included. No searchrank
                // parameter is added here, so it has to be in the collection when the query runs.
                if (searchRank.HasValue && NameType <= 0)
                    selectString.AppendLine("    AND (N.ntpe_SearchRank IS NULL OR N.ntpe_SearchRank <= @searchrank@) ");

                selectString.AppendLine("  )");

                // The operator decides the wildcard: StartsWith binds the value with a trailing %,
                // while Exact, NotSet and any other action bind it unchanged.
                switch (Operator.Action)
                {
                    case Globals.OperatorAction.NotSet:
                        parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString(), SearchEntityDBType, ParameterDirection.Input);
                        break;
                    case Globals.OperatorAction.Exact:
                        parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString(), SearchEntityDBType, ParameterDirection.Input);
                        break;
                    case Globals.OperatorAction.StartsWith:
                        parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString() + "%", SearchEntityDBType, ParameterDirection.Input);
                        break;
                    case Globals.OperatorAction.Contains:
                        parameterCollection.Add("param" + parameterCollection.Count, "%" + criterium.Criteria_SearchValue.ToString() + "%", SearchEntityDBType, ParameterDirection.Input);
                        break;
                    default:
                        parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString(), SearchEntityDBType, ParameterDirection.Input);
                        break;
                }

                // Added after the search value so that Count still matched the index captured in
                // the text when the search-value parameter was named; adding this first would
                // shift that name by one.
                if (NameType > 0)
                    parameterCollection.Add("pn_ntpeid" + criteriaNumber.ToString(), NameType, DbType.Int32, ParameterDirection.Input);

                return selectString.ToString();
            }
            #endregion
        }

        /// <summary>
        /// Builds the Contains fragment as a UNION of two lookups in bdb_ProductNameSearch. Rows
        /// with ntype 2 reach products through a translation's SearchID and then its definition,
        /// and rows with ntype 1 reach products through the definition's own SearchID. Both LIKE
        /// clauses use the same placeholder index, because nothing is added to the collection until
        /// the text is built, so a single parameter serves both.
        /// </summary>
        private string CreateQueryForNameContains(tdsProductSearchCriteria.tblCriteriaRow criterium,
                                                  SqlParameterCollection parameterCollection,
                                                  int NameType,
                                                  int criteriaNumber,
                                                  DbType SearchEntityDBType)
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine(" pm.prod_bignr IN (");
            query.AppendLine(" SELECT D.prod_bignr as prod_bignr ");
            query.AppendLine(" FROM ");

            query.AppendLine(" ( ");
            query.AppendLine(" 	SELECT pnd_id ");
            query.AppendLine(" 	FROM bdb_ProductNameTranslations T ");
            query.AppendLine(" 	WHERE SearchID IN ");
            query.AppendLine(" 	(");
            query.AppendLine(" 	   SELECT DISTINCT ID");
            query.AppendLine(" 	   FROM bdb_ProductNameSearch");
            query.AppendLine(" 	   WHERE ntype = 2 ");
            query.AppendLine(" 	     AND name_SearchName LIKE @param" + parameterCollection.Count + "@ ");
            query.AppendLine(" 	) ");
            query.AppendLine(" ) T ");
            query.AppendLine(" INNER JOIN bdb_ProductNameDefinition D");
            query.AppendLine("    ON T.pnd_id = D.pnd_id");

            // With a specific name type, both UNION branches filter on it, each against the
            // ntpe_id of the definition table.
            if (NameType > 0)
                query.AppendLine("     AND D.ntpe_id = @pn_ntpeid" + criteriaNumber.ToString() + "@ ");
            
            query.AppendLine(" UNION");
            query.AppendLine(" SELECT prod_bignr ");
            query.AppendLine(" FROM bdb_ProductNameDefinition");
            query.AppendLine(" WHERE SearchID IN");
            query.AppendLine(" (");
            query.AppendLine("    SELECT DISTINCT ID ");
            query.AppendLine("    FROM bdb_ProductNameSearch ");
            query.AppendLine("    WHERE ntype = 1 ");
            query.AppendLine("      AND name_SearchName LIKE @param" + parameterCollection.Count + "@ ");
            query.AppendLine(" ) ");
           
            if (NameType > 0)
                query.AppendLine("     AND ntpe_id = @pn_ntpeid" + criteriaNumber.ToString() + "@ ");
            
            query.AppendLine(" )");

            // Binds the search value with only a trailing %; a search name abc is bound as abc%.
            parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString() + "%", SearchEntityDBType, ParameterDirection.Input);

            if (NameType > 0)
                parameterCollection.Add("pn_ntpeid" + criteriaNumber.ToString(), NameType, DbType.Int32, ParameterDirection.Input);

            return query.ToString();
        }

        /// <summary>
        /// Maps the criterion's entity field to a name type. The match ignores case and accepts
        /// either a number from 1 to 12 or its name. A null or empty field gives -1, which means no
        /// name-type filter. Any other text throws BusinessException 2003, so no fragment is built
        /// for an unrecognised field.
        /// </summary>
        private int ValidateFieldName(tdsProductSearchCriteria.tblCriteriaRow criterium)
        {
            int NameType = 0;

            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // A null field is answered with -1 before its value is read and lowercased.
            if (criterium.IsCriteria_EntityFieldNull())
                return (-1);

            // Lowercasing lets CAS, Cas and cas all map to 4.
            switch (criterium.Criteria_EntityField.ToLower())
            {
                case "":
                    NameType = -1;
                    break;
                case "1":
                case "primary":
                    NameType = 1;
                    break;
                case "2":
                case "eg":
                    NameType = 2;
                    break;
                case "3":
                case "einecs":
                    NameType = 3;
                    break;
                case "4":
                case "cas":
                    NameType = 4;
                    break;
                case "5":
                case "company":
                    NameType = 5;
                    break;
                case "6":
                case "synonim":
                    NameType = 6;
                    break;
                case "7":
                case "confidential":
                    NameType = 7;
                    break;
                case "8":
                case "imo":
                    NameType = 8;
                    break;
                case "9":
                case "adr":
                    NameType = 9;
                    break;
                case "10":
                case "propshiplong":
                    NameType = 10;
                    break;
                case "11":
                case "propship":
                    NameType = 11;
                    break;
                case "12":
                case "msds":
                    NameType = 12;
                    break;
                default:
                    throw new BusinessException(2003, "Missing processor for specified search field.", ExceptionSeverity.CriticalError, @"A criteria field of type product field could was not found in the list of valid product fields.");                                       
            }
            

            return NameType;
        }
    }
}
