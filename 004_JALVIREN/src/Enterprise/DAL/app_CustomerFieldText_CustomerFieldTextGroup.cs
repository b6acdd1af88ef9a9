/*
 * Reads the app_CustomerFieldText_CustomerFieldTextGroup table, where each row holds a cft_id and
 * a cftg_id under its own id, and checks whether a row id exists. The List methods create a new
 * tdsapp_CustomerFieldText_CustomerFieldTextGroup and pass its table to a generic Fill method
 * together with either null or a logical database name. They then return the dataset. The Fill
 * methods choose the database, where null means the default, and then connect, run one SELECT and
 * dispose the connection. None of these queries filters on a deletion column, so every matching
 * row is returned.
 */
using System;
using System.Data;

namespace JALVIREN.Enterprise.DAL {
    public class app_CustomerFieldText_CustomerFieldTextGroup {
        #region Methods 

        /// <summary>
        /// Returns every row of the table from the default database, because null is passed as
        /// logicalDBName.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup ListCustomerFieldText_CustomerFieldTextGroup() {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup tdsapp_CustomerFieldText_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup();
            FillCustomerFieldText_CustomerFieldTextGroup<DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroup, null);
            return tdsapp_CustomerFieldText_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Reads the same rows from the database named by logicalDBName. A null name behaves like
        /// the parameterless overload.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup ListCustomerFieldText_CustomerFieldTextGroup(string logicalDBName) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup tdsapp_CustomerFieldText_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup();
            FillCustomerFieldText_CustomerFieldTextGroup<DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroup, logicalDBName);
            return tdsapp_CustomerFieldText_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Looks up a row by its own id column rather than by either linked id. The returned table
        /// is empty when no row has that Guid.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup ListCustomerFieldText_CustomerFieldTextGroupById(System.Guid id) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup tdsapp_CustomerFieldText_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup();
            FillCustomerFieldText_CustomerFieldTextGroupById<DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroup, id, null);
            return tdsapp_CustomerFieldText_CustomerFieldTextGroup;
        }

        public static DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup ListCustomerFieldText_CustomerFieldTextGroupById(System.Guid id, string logicalDBName) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup tdsapp_CustomerFieldText_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup();
            FillCustomerFieldText_CustomerFieldTextGroupById<DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroup, id, logicalDBName);
            return tdsapp_CustomerFieldText_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Returns the rows whose cftg_id equals the argument, whatever their cft_id, reading from
        /// the default database.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup ListCustomerFieldText_CustomerFieldTextGroupByFKeyCftg_id(System.Guid cftg_id) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup tdsapp_CustomerFieldText_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup();
            FillCustomerFieldText_CustomerFieldTextGroupByFKeyCftg_id<DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroup, cftg_id, null);
            return tdsapp_CustomerFieldText_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Filters on cft_id instead, giving the rows that carry this cft_id whatever their
        /// cftg_id.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup ListCustomerFieldText_CustomerFieldTextGroupByFKeyCft_id(System.Guid cft_id) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup tdsapp_CustomerFieldText_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup();
            FillCustomerFieldText_CustomerFieldTextGroupByFKeyCft_id<DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroup, cft_id, null);
            return tdsapp_CustomerFieldText_CustomerFieldTextGroup;
        }

        /// <summary>
        /// This overload of the cftg_id lookup reads from the database named by logicalDBName,
        /// where null means the default.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup ListCustomerFieldText_CustomerFieldTextGroupByFKeyCftg_id(System.Guid cftg_id, string logicalDBName) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup tdsapp_CustomerFieldText_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup();
            FillCustomerFieldText_CustomerFieldTextGroupByFKeyCftg_id<DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroup, cftg_id, logicalDBName);
            return tdsapp_CustomerFieldText_CustomerFieldTextGroup;
        }

        /// <summary>
        /// This overload of the cft_id lookup reads from the database named by logicalDBName, where
        /// null means the default.
        /// </summary>
        public static DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup ListCustomerFieldText_CustomerFieldTextGroupByFKeyCft_id(System.Guid cft_id, string logicalDBName) {
            Framework.Common.CommonMethods.InitMethod();
            DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup tdsapp_CustomerFieldText_CustomerFieldTextGroup = new DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup();
            FillCustomerFieldText_CustomerFieldTextGroupByFKeyCft_id<DataSets.tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroupDataTable>(tdsapp_CustomerFieldText_CustomerFieldTextGroup.app_CustomerFieldText_CustomerFieldTextGroup, cft_id, logicalDBName);
            return tdsapp_CustomerFieldText_CustomerFieldTextGroup;
        }

        /// <summary>
        /// Loads the columns id, cft_id, cftg_id, IsCreated and last_user into the supplied table.
        /// The constraint T : DataTable lets callers pass either the typed table or another
        /// DataTable that can hold those columns.
        /// </summary>
        public static void FillCustomerFieldText_CustomerFieldTextGroup<T>(T dataTable, string logicalDBName)
            where T : DataTable {
            Framework.Common.CommonMethods.InitMethod();
            Framework.DataAccess.DBAccess dbAccess;

            // A null name selects the factory's default database, and any other value is passed to
            // CreateDac as a logical name. Every Fill method in this class makes the same choice.
            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes dbAccess even if Connect or FillDataTable throws, so the
            // connection does not outlive the call.
            using (dbAccess) {
                dbAccess.Connect();
                // This query has no WHERE clause, so every row in the table is loaded. Unlike the
                // group table's queries, there is no deleted-row filter.
                dbAccess.FillDataTable<T>(dataTable, @"SELECT [id] ,[cft_id] ,[cftg_id] ,[IsCreated] ,[last_user] FROM    [app_CustomerFieldText_CustomerFieldTextGroup] ");
            }
        }

        public static void FillCustomerFieldText_CustomerFieldTextGroupById<T>(T dataTable, System.Guid id, string logicalDBName)
            where T : DataTable {
            Framework.Common.CommonMethods.InitMethod();
            Framework.DataAccess.DBAccess dbAccess;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // The parameter name "id" matches the @id@ marker in the query below, so the two must
            // be kept in step.
            parameters.Add("id", id, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess) {
                dbAccess.Connect();
                // The query filters only on the row's own id column.
                dbAccess.FillDataTable<T>(dataTable, @"SELECT [id] ,[cft_id] ,[cftg_id] ,[IsCreated] ,[last_user] FROM    [app_CustomerFieldText_CustomerFieldTextGroup] WHERE   [id] = @id@ ", parameters);
            }
        }

        /// <summary>
        /// Loads the rows that carry one cftg_id. Both
        /// ListCustomerFieldText_CustomerFieldTextGroupByFKeyCftg_id overloads call this method.
        /// </summary>
        public static void FillCustomerFieldText_CustomerFieldTextGroupByFKeyCftg_id<T>(T dataTable, System.Guid cftg_id, string logicalDBName)
            where T : DataTable {
            Framework.Common.CommonMethods.InitMethod();
            Framework.DataAccess.DBAccess dbAccess;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // The parameter is named cftg_id to match the @cftg_id@ marker in the query.
            parameters.Add("cftg_id", cftg_id, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess) {
                dbAccess.Connect();
                dbAccess.FillDataTable<T>(dataTable, @"SELECT [id] ,[cft_id] ,[cftg_id] ,[IsCreated] ,[last_user] FROM [app_CustomerFieldText_CustomerFieldTextGroup] WHERE  [cftg_id] = @cftg_id@ ", parameters);
            }
        }

        /// <summary>
        /// Has the same shape as the cftg_id variant but binds cft_id, so each returned row has
        /// this cft_id and any cftg_id.
        /// </summary>
        public static void FillCustomerFieldText_CustomerFieldTextGroupByFKeyCft_id<T>(T dataTable, System.Guid cft_id, string logicalDBName)
            where T : DataTable {
            Framework.Common.CommonMethods.InitMethod();
            Framework.DataAccess.DBAccess dbAccess;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // The parameter is named cft_id to match the @cft_id@ marker in the query.
            parameters.Add("cft_id", cft_id, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess) {
                dbAccess.Connect();
                dbAccess.FillDataTable<T>(dataTable, @"SELECT [id] ,[cft_id] ,[cftg_id] ,[IsCreated] ,[last_user] FROM [app_CustomerFieldText_CustomerFieldTextGroup] WHERE  [cft_id] = @cft_id@ ", parameters);
            }
        }

        /// <summary>
        /// Checks the default database only. The overload with logicalDBName can target another
        /// database.
        /// </summary>
        public static bool CheckCustomerFieldText_CustomerFieldTextGroupExists(System.Guid id)
        {
            Framework.Common.CommonMethods.InitMethod();
            Int32 count;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            parameters.Add("id", id, DbType.Guid, ParameterDirection.Input);

            // Here the factory's default database is used directly in the using declaration,
            // without the null check that the other methods make.
            using (var dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac()) {
                dbAccess.Connect();
                // Counts rows with this id and applies no other condition, so no row is left out
                // for being marked deleted.
                count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldText_CustomerFieldTextGroup WHERE   [id] = @id@ ", parameters);
            }

            // Returns true only for a count of exactly one. A count of 0 returns false, and a
            // count above one would also return false.
            if (count == 1) {
                return true;
            }
            return false;
        }

       
        /// <summary>
        /// Performs the same check as the one-argument overload, but picks the database from
        /// logicalDBName. Passing null selects the default database and gives the same result as
        /// that overload.
        /// </summary>
        public static bool CheckCustomerFieldText_CustomerFieldTextGroupExists(System.Guid id, string logicalDBName)
        {
            Framework.Common.CommonMethods.InitMethod();
            Int32 count;
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            parameters.Add("id", id, DbType.Guid, ParameterDirection.Input);

            Framework.DataAccess.DBAccess dbAccess;
            if (logicalDBName == null) {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac();
            } else {
                dbAccess = Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess) {
                dbAccess.Connect();
                // This uses the same query as the one-argument overload, so both overloads give
                // the same answer when both resolve to the same database.
                count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldText_CustomerFieldTextGroup WHERE   [id] = @id@ ", parameters);
            }

            if (count == 1) {
                return true;
            }
            return false;
        }

        #endregion
    }
}
