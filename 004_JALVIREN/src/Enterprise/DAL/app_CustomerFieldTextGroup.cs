/*
 * Reads rows of the app_CustomerFieldTextGroup table into typed datasets and answers whether a row
 * with a given cftg_id exists. Each List method creates a new tdsapp_CustomerFieldTextGroup and
 * passes its app_CustomerFieldTextGroup table to the matching generic Fill method, which does the
 * work. A Fill method picks the database from logicalDBName, where null means the default one. It
 * then connects, runs one fixed SELECT and disposes the connection through using. The plain and
 * by-id queries skip rows whose cft_IsDeleted has a value, while the IncludeDeleted variant
 * returns the row whatever that column holds.
 */
using System;
using System.Data;

namespace JALVIREN.Enterprise.DAL {
    public class app_CustomerFieldTextGroup {
        #region Methods 

        /// <summary>
        /// Returns a new dataset whose app_CustomerFieldTextGroup table holds every row with a null
        /// cft_IsDeleted. The rows come from the default database because null is passed as
        /// logicalDBName.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldTextGroup ListCustomerFieldTextGroup() {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldTextGroup tdsapp_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldTextGroup();
            FillCustomerFieldTextGroup<DataSets.tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroup, null);
            return tdsapp_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Works like the parameterless overload, but the rows come from the database named by
        /// logicalDBName. Passing null here gives the same result as the parameterless overload.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldTextGroup ListCustomerFieldTextGroup(string logicalDBName) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldTextGroup tdsapp_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldTextGroup();
            FillCustomerFieldTextGroup<DataSets.tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroup, logicalDBName);
            return tdsapp_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Returns a new dataset holding the row with this cftg_id from the default database. The
        /// table is empty if no such row exists or if its cft_IsDeleted has a value.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldTextGroup ListCustomerFieldTextGroupByCftg_id(System.Guid cftg_id) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldTextGroup tdsapp_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldTextGroup();
            FillCustomerFieldTextGroupByCftg_id<DataSets.tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroup, cftg_id, null);
            return tdsapp_CustomerFieldTextGroup;
        }

        public static DataSets.tdsapp_CustomerFieldTextGroup ListCustomerFieldTextGroupByCftg_id(System.Guid cftg_id, string logicalDBName) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldTextGroup tdsapp_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldTextGroup();
            FillCustomerFieldTextGroupByCftg_id<DataSets.tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroup, cftg_id, logicalDBName);
            return tdsapp_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Unlike ListCustomerFieldTextGroupByCftg_id, this also returns a row whose cft_IsDeleted
        /// has a value, so callers can still read a group after it has been marked that way.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldTextGroup ListCustomerFieldTextGroupByCftg_idIncludeDeleted(System.Guid cftg_id) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldTextGroup tdsapp_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldTextGroup();
            FillCustomerFieldTextGroupByCftg_idIncludeDeleted<DataSets.tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroup, cftg_id, null);
            return tdsapp_CustomerFieldTextGroup;
        }

        public static DataSets.tdsapp_CustomerFieldTextGroup ListCustomerFieldTextGroupByCftg_idIncludeDeleted(System.Guid cftg_id, string logicalDBName) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldTextGroup tdsapp_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldTextGroup();
            FillCustomerFieldTextGroupByCftg_idIncludeDeleted<DataSets.tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldTextGroup.app_CustomerFieldTextGroup, cftg_id, logicalDBName);
            return tdsapp_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Loads rows into the table the caller supplies, so either the typed table from a List
        /// method or another DataTable can be passed. The SELECT returns eight columns, which that
        /// table must be able to hold.
        /// </summary>
        public static void FillCustomerFieldTextGroup<T>(T dataTable, string logicalDBName)
            where T : DataTable {
            Framework.Common.CommonMethods.InitMethod();
            Framework.DataAccess.DBAccess dbAccess;

            // A null name selects the factory's default database. Any other value is handed to
            // CreateDac as a logical database name.
            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes dbAccess even if Connect or FillDataTable throws. Connect
            // is called on each new dbAccess before the query runs.
            using (dbAccess) {
                dbAccess.Connect();
                // The WHERE clause keeps only rows whose cft_IsDeleted is null.
                dbAccess.FillDataTable<T>(dataTable, @"SELECT [cftg_id] ,[cftg_GroupName] ,[cftg_Description] ,[cft_IsCreated] ,[cft_IsUpdated] ,[cft_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldTextGroup] WHERE    [cft_IsDeleted] IS NULL ");
            }
        }

        public static void FillCustomerFieldTextGroupByCftg_id<T>(T dataTable, System.Guid cftg_id, string logicalDBName)
            where T : DataTable {
            Framework.Common.CommonMethods.InitMethod();
            Framework.DataAccess.DBAccess dbAccess;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // The name given here matches the text between the @ markers in the query below, which
            // is how @cftg_id@ is tied to this Guid, so the two must be kept in step.
            parameters.Add("cftg_id", cftg_id, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess) {
                dbAccess.Connect();
                // Both conditions must hold. If the id exists but cft_IsDeleted has a value, the
                // table receives no row.
                dbAccess.FillDataTable<T>(dataTable, @"SELECT [cftg_id] ,[cftg_GroupName] ,[cftg_Description] ,[cft_IsCreated] ,[cft_IsUpdated] ,[cft_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldTextGroup] WHERE   [cftg_id] = @cftg_id@ AND    [cft_IsDeleted] IS NULL ", parameters);
            }
        }

        public static void FillCustomerFieldTextGroupByCftg_idIncludeDeleted<T>(T dataTable, System.Guid cftg_id, string logicalDBName)
            where T : DataTable {
            Framework.Common.CommonMethods.InitMethod();
            Framework.DataAccess.DBAccess dbAccess;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            parameters.Add("cftg_id", cftg_id, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess) {
                dbAccess.Connect();
                // This query has no cft_IsDeleted condition, and that is its only difference from
                // the query in FillCustomerFieldTextGroupByCftg_id.
                dbAccess.FillDataTable<T>(dataTable, @"SELECT [cftg_id] ,[cftg_GroupName] ,[cftg_Description] ,[cft_IsCreated] ,[cft_IsUpdated] ,[cft_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldTextGroup] WHERE   [cftg_id] = @cftg_id@ ", parameters);
            }
        }

        /// <summary>
        /// Always counts in the default database. Use the overload with logicalDBName to check
        /// another database.
        /// </summary>
        public static bool CheckCustomerFieldTextGroupExists(System.Guid cftg_id)
        {
            Framework.Common.CommonMethods.InitMethod();
            Int32 count;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            parameters.Add("cftg_id", cftg_id, DbType.Guid, ParameterDirection.Input);

            using (var dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac()) {
                dbAccess.Connect();
                // Rows whose cft_IsDeleted has a value are not counted, so a group marked that way
                // yields a count of 0 and the method returns false.
                count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldTextGroup WHERE   [cftg_id] = @cftg_id@   AND [cft_IsDeleted] IS NULL ", parameters);
            }

            // Only a count of exactly one gives true. A count of 0 gives false, and so would a
            // count of 2 if the same id were stored twice.
            if (count == 1) {
                return true;
            }
            return false;
        }

       
        /// <summary>
        /// Performs the same check as the one-argument overload, but chooses the database from
        /// logicalDBName as the Fill methods do, with null falling back to the default.
        /// </summary>
        public static bool CheckCustomerFieldTextGroupExists(System.Guid cftg_id, string logicalDBName)
        {
            Framework.Common.CommonMethods.InitMethod();
            Int32 count;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            parameters.Add("cftg_id", cftg_id, DbType.Guid, ParameterDirection.Input);

            Framework.DataAccess.DBAccess dbAccess;
            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess) {
                dbAccess.Connect();
                count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldTextGroup WHERE   [cftg_id] = @cftg_id@   AND [cft_IsDeleted] IS NULL ", parameters);
            }

            if (count == 1) {
                return true;
            }
            return false;
        }

        #endregion
    }
}
