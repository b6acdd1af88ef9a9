/*
 * Turns one product-field search criterion into a SQL fragment that keeps only outer rows whose
 * pm.prod_bignr appears in a bdb_Products subquery filtered on that field. CreateQuery first maps
 * the requested field through ValidateFieldName, so only a fixed set of column names is ever
 * pasted into the SQL text. It then appends the comparison and adds one parameter to the caller's
 * shared collection. The parameter name is built from the collection's Count before the Add, so
 * the placeholder written into the SQL and the parameter added right after carry the same number,
 * and builders chained on one collection get distinct names as it grows.
 */
using System;
using System.Data;

using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.DAL.Products
{
    internal class ProductFieldSelectBuilder : ISelectBuilder
    {
        public ProductFieldSelectBuilder()
        {
        }

        public string CreateQuery(tdsProductSearchCriteria.tblCriteriaRow criterium, SqlParameterCollection parameterCollection, int criteriaNumber, JALVIREN.Common.SearchVirtualOption virtualOption, int? searchRank )
        {
            // The subquery's opening parenthesis here is closed at the end of the WHERE text
            // appended below, so the two pieces must stay together.
            string SQuery = " pm.prod_bignr IN (SELECT prod_jalvirenNr FROM bdb_Products " ;
            DbType dbType = Globals.ConvertSearchEntityDataTypeToDBType(criterium.Criteria_DataType);
            // An unknown field throws here, before any parameter is added, so a failed call leaves
            // the collection unchanged.
            string innerFieldName = ValidateFieldName(criterium.Criteria_EntityField.ToString());
            Globals.Operator op = Globals.ValidateOperator(criterium.Criteria_Operator.ToString());

            // The Where Clause in the Query is composed on the base of the Search Operator code

            SQuery += "WHERE [" + innerFieldName + "] " + op.Symbol + " @param" + parameterCollection.Count + "@) ";
         

            // Only the value changes per operator. StartsWith appends a trailing %, Contains wraps
            // the value in %, and NotSet, Exact and any other action pass it unchanged. Example:
            // the search value ABC becomes ABC% or %ABC%.
            switch (op.Action)
            {
                case Globals.OperatorAction.NotSet:
                    parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString(), dbType, ParameterDirection.Input);
                    break;
                case Globals.OperatorAction.Exact:
                    parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString(), dbType, ParameterDirection.Input);
                    break;
                case Globals.OperatorAction.StartsWith:
                    parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString() + "%", dbType, ParameterDirection.Input);
                    break;
                case Globals.OperatorAction.Contains:
                    parameterCollection.Add("param" + parameterCollection.Count, "%" + criterium.Criteria_SearchValue.ToString() + "%", dbType, ParameterDirection.Input);
                    break;
                default:
                    parameterCollection.Add("param" + parameterCollection.Count, criterium.Criteria_SearchValue.ToString(), dbType, ParameterDirection.Input);
                    break;
            }

            return SQuery;
        }

    
     
        /// <summary>
        /// The built in check against standard product field names.
        /// </summary>        
        private string ValidateFieldName(string proposedFieldName)
        {
            CommonMethods.InitMethod();
            String strderel;

            // Matching is case-insensitive. prod_bignr, prod_jalvirennr and jalvirennr all map to
            // the same column, and so do prod_catalogusnr and prod_egcatalogusnr.
            switch(proposedFieldName.ToLower()){
                case "prod_bignr":
                case "prod_jalvirennr":
                case "jalvirennr":
                    strderel="prod_jalvirenNr";
                    break;
                case "prod_casnr":
                    strderel="prod_casNr";
                    break;
                 case "prod_egnr":
                    strderel="prod_egNr";
                break;
                case "prod_uno_unonr":
                    strderel="prod_uno_unoNr";
                    break;
                 case "prod_adr_unonr":
                    strderel="prod_adr_unoNr";
                break;
                case "prod_formula":
                    strderel="prod_formula";
                    break;
                 case "prod_adr_class":
                    strderel="prod_adr_class";
                break;
            case "prod_einecsnr":
                    strderel="prod_einecsNr";
                    break;
                 case "prod_elincsnr":
                    strderel="prod_elincsNr";
                break;
                case "prod_nlpnr":
                    strderel="prod_nlpNr";
                    break;
                 case "prod_rtecsnr":
                    strderel="prod_rtecsNr";
                break;
                     case "prod_ericardnr":
                    strderel="prod_ericardNr";
                break;
                     case "prod_ncinr":
                    strderel="prod_nciNr";
                break;
                     case "prod_ecdinnr":
                    strderel="prod_ecdinNr";
                break;
                     case "prod_gevaarsidentnr":
                    strderel="prod_gevaarsidentnr";
                break;
                case "prod_catalogusnr":
                case "prod_egcatalogusnr":
                    strderel = "prod_catalogusNr";
                    break;
                case "prod_reachregrnr":
                    strderel = "prod_reachRegrNr";
                    break;
                default:
                    // Any name outside the list stops the search with business error 2003 rather
                    // than reaching the SQL.
                    throw new BusinessException(2003, "Missing processor for specified search field.", ExceptionSeverity.Error, "A criteria field of type product field could was not found in the list of valid product fields.");
            }
            return strderel;            
        }
    }
}
