/*
 * Gets the next integer key for a named counter by running the GetNextKey stored procedure in its
 * own transaction and reading the procedure's output parameter. A missing result raises a
 * TechnicalException.
 */
using System;
using System.Data;
using System.Linq;
using System.Transactions;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Common.Server
{
    public class NextNumberGenerator
    {
        /// <summary>
        /// Retrieve the next key for the specified key name from the database.
        /// </summary>
        /// <param name="keyName">the name of the ID</param>
        public virtual int GetNextKey(ServerFunctions.KeyNames keyName)
        {
            int? nextKey = null;

            CommonMethods.InitMethod();

            // RequiresNew starts a transaction apart from any ambient one the caller holds, so
            // work enlisted here commits or rolls back on its own; leaving the block before
            // Complete rolls it back.
            using (TransactionScope transScope = new TransactionScope(TransactionScopeOption.RequiresNew))
            {
                using (DBAccess dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();

                    string sSPName = "GetNextKey";
                    SqlParameterCollection collParams = new SqlParameterCollection();
                    // The enum member's name is sent as text, so KeyNames.cust_id becomes
                    // "cust_id".
                    collParams.Add("keyName", keyName.ToString(), DbType.String, ParameterDirection.Input);
                    collParams.Add("NextKey", nextKey, DbType.Int32, ParameterDirection.Output);

                    dac.ExecuteStoredProcedure(sSPName, collParams);
                    nextKey = (int)collParams["NextKey"].Value;
                    if (!nextKey.HasValue)
                    {
                        throw new TechnicalException("Error while retrieving NextVal");
                    }
                }
                transScope.Complete();
            }

            return nextKey.Value;
        }
    }
}
