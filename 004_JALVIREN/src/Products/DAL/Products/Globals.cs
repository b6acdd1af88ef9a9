/*
 * Checks search operator symbols and maps search data-type names onto System.Data.DbType values,
 * both through fixed switch tables that throw a BusinessException for anything not listed.
 * ValidateOperator returns an Operator struct. Its Symbol is the SQL operator text, and its Action
 * tells the three LIKE variants apart. Those three all carry the Symbol "LIKE", so a caller must
 * read Action to know which one was asked for.
 */
using System;

using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.DAL.Products
{
    public class Globals
    {
        public static Operator ValidateOperator(string symbol)
        {
            CommonMethods.InitMethod();

            // Operator is a struct, so both fields get a starting value before the switch. The
            // local can only be returned once every field is definitely assigned, so a field added
            // to Operator needs a line here too.
            Operator retOperator;
            retOperator.Symbol = "";
            retOperator.Action = OperatorAction.NotSet;

            // Matching is exact and case-sensitive, so "like" or " = " falls to default. A null
            // symbol also falls to default and throws. The comparison symbols leave Action at
            // NotSet, and only the LIKE cases change it.
            switch (symbol)
            {
                case "=":
                    retOperator.Symbol = "=";
                    break;

                case ">":
                    retOperator.Symbol = ">";
                    break;

                case "<":
                    retOperator.Symbol = "<";
                    break;

                case ">=":
                    retOperator.Symbol = ">=";
                    break;

                case "<=":
                    retOperator.Symbol = "<=";
                    break;

                case "LIKE":
                    retOperator.Symbol = "LIKE";
                    retOperator.Action = OperatorAction.Exact;
                    break;

                case "LIKE%":
                    // Example: "LIKE%" yields Symbol "LIKE" with Action StartsWith. "LIKE%%" gives
                    // the same Symbol with Action Contains, so the two differ only in Action.
                    retOperator.Symbol = "LIKE";
                    retOperator.Action = OperatorAction.StartsWith;
                    break;

                case "LIKE%%":
                    retOperator.Symbol = "LIKE";
                    retOperator.Action = OperatorAction.Contains;
                    break;

                default:
                    throw new BusinessException(2010,
                                               "Missing processor for specified search operator.",
                                               ExceptionSeverity.Severe,
                                               "A criteria operator was not found in the list of valid operator symbols.");
            }

            return retOperator;
        }

        public static DbType ConvertSearchEntityDataTypeToDBType(string entityDataType)
        {
            DbType dataType = DbType.Int32;

            // ToLower makes the match case-insensitive, so "Int32" and "INT32" both give Int32. A
            // null entityDataType throws NullReferenceException here, before any case is reached.
            // Every case either overwrites dataType or throws, so the Int32 start value is never
            // what gets returned.
            switch (entityDataType.ToLower())
            {
                case "string":
                    dataType = DbType.String;
                    break;

                case "int32":
                    dataType = DbType.Int32;
                    break;

                // Example: "Float" lowers to "float" and maps to Double. "string", "text" and
                // "sentence" all map to String, and "int" and "int32" both map to Int32.
                case "float":
                    dataType = DbType.Double;
                    break;

                case "text":
                    dataType = DbType.String;
                    break;

                case "sentence":
                    dataType = DbType.String;
                    break;

                case "int":
                    dataType = DbType.Int32;
                    break;

                default:
                    throw new BusinessException(2011,
                                               "Missing processor for specified search operator.",
                                               ExceptionSeverity.Severe,
                                               "A criteria operator was not found in the list of valid operator symbols.");
            }

            return dataType;
        }

        public enum OperatorAction { NotSet, Exact, StartsWith, Contains };

        public struct Operator
        {
            public string Symbol;
            public OperatorAction Action;
        }
    }

}
