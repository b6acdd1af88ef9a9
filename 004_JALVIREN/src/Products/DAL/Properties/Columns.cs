/*
 * Computes the column number a new column of a property would get: one past the highest col_Number
 * stored in bdb_PropColumns for that property.
 */
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Data;

namespace JALVIREN.Products.DAL.Properties
{
    public class Columns
    {
        public int GetNextColumnNumber(int prop_id)
        {
            int result = -1;

            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("propid", prop_id, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                // COALESCE turns the NULL that MAX gives over no rows into 0, so a property with
                // no columns gets 1 and one whose highest number is 4 gets 5.
                result = dba.GetScalarInteger(
                    "SELECT COALESCE (MAX(col_Number), 0) + 1 AS MAXCOLNUMBER " +
                        "FROM bdb_PropColumns " +
                        "WHERE (prop_id = @propid@)", sqlParameterCollection);
            }

            return result;
        }
    }
}
