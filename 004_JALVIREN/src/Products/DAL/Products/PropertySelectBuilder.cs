/*
 * Turns one property search criterion into a SQL fragment that keeps outer rows whose
 * pm.prod_bignr has a stored value for the criterion's property in bdb_Values. The value column is
 * chosen from the criterion's data type, and the property id and search value go in as parameters.
 * An optional product-group filter is appended after the subquery. Every parameter name carries
 * the collection's Count taken just before its Add, so the placeholders stay matched as the
 * collection grows.
 */
using System;
using System.Data;

using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.DAL.Products
{
    internal class PropertySelectBuilder : ISelectBuilder
    {
        public PropertySelectBuilder()
        {
        }

        public string CreateQuery(tdsProductSearchCriteria.tblCriteriaRow criterium, SqlParameterCollection parameterCollection, int criteriaNumber, JALVIREN.Common.SearchVirtualOption virtualOption, int? searchRank )
        {
            string SQuery; //properties           
            string valueField = "";
            DbType dbType = Globals.ConvertSearchEntityDataTypeToDBType(criterium.Criteria_DataType);
            Globals.Operator op = Globals.ValidateOperator(criterium.Criteria_Operator.ToString());

            // Each supported type reads its own column of bdb_Values: Int32 uses val_int, String
            // uses val_text and Double uses val_float. Any other type throws before a parameter
            // has been added.
            switch (dbType.ToString().ToLower())
            {
                case "int32":
                    valueField = "val_int";
                    break;
                case "string":
                    valueField = "val_text";
                    break;
                case "double":
                    valueField = "val_float";
                    break;
                default:
                    throw new Exception("Unknown/Unsupported JALVIREN Data type");
            }

            // The Where Clause in the Query is composed on the base of the Search Operator code
            SQuery = " pm.prod_bignr IN (SELECT COALESCE(VP.prod_jalvirenNr, V.prod_jalvirenNr) FROM bdb_Values V LEFT OUTER JOIN bdb_VirtProducts VP         ON V.prod_jalvirenNr = VP.prod_jalvirenNr WHERE prop_id = @propidparam" + parameterCollection.Count + "@ ";
            // Two or three parameters are added per call. Example: starting from an empty
            // collection, the property id becomes propidparam0, the search value param1, and a
            // group filter paramprodgroup2.
            parameterCollection.Add("propidparam" + parameterCollection.Count, criterium.Criteria_EntityID, DbType.Int32, ParameterDirection.Input);

            // The closing parenthesis ends the subquery opened above, so anything appended later
            // applies to the enclosing query.
            SQuery += "AND " + valueField + " " + op.Symbol + " @param" + parameterCollection.Count + "@) ";

            // As in the product-field builder, only StartsWith and Contains alter the value,
            // adding a trailing % or a % on both sides.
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
            // A non-empty entity field is read as a product group id. Text that is not an integer
            // throws TechnicalException after the first two parameters have already been added.
            if (!criterium.IsCriteria_EntityFieldNull() && criterium.Criteria_EntityField != "")
            {
                int prodGroup;
                bool converted = int.TryParse(criterium.Criteria_EntityField, out prodGroup);
                if (converted)
                {
                    // This condition sits outside the subquery and names alias pgd, so it only
                    // resolves where the enclosing query defines pgd.
                    SQuery += "AND (pgd.desc_id =  @paramprodgroup" + parameterCollection.Count + "@) ";
                    parameterCollection.Add("paramprodgroup" + parameterCollection.Count, prodGroup, DbType.String, ParameterDirection.Input);
                }
                else
                {
                    throw new TechnicalException("Not a valid integer");
                }
            }         

            return SQuery;
        }  
    }
}
