/*
 * Reads rows of the app_SecurityUsersInRoles link table, which pairs a user_ID with a role_ID
 * under a Guid key sur_id, into the typed tdsapp_SecurityUsersInRoles data set. Each List method
 * creates a fresh data set and hands its table to a Fill method. The Fill method builds its
 * parameters, chooses a connection from logicalDBName (null means the default), opens it and runs
 * a fixed SELECT inside a using block. Rows can be filtered by sur_id, user_ID or role_ID, and the
 * Check methods count rows by sur_id to test existence. The class has no fields, so calls are
 * independent.
 */
namespace JALVIREN.Enterprise.DAL
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Enterprise.DataSets;
    
    /// <summary>
    /// Access to table app_SecurityUsersInRoles.
    /// </summary>
    public class app_SecurityUsersInRoles
    {
        /// <summary>
        /// Returns all link rows from the default connection in a new data set.
        /// </summary>
        public static tdsapp_SecurityUsersInRoles ListSecurityUsersInRoles()
        {
            // Every method here starts with this call; List methods reach it a second time through
            // their Fill method.
            CommonMethods.InitMethod();

            tdsapp_SecurityUsersInRoles dataSet = new tdsapp_SecurityUsersInRoles();
            FillSecurityUsersInRoles(dataSet.app_SecurityUsersInRoles, null);
            return dataSet;
        }

        public static tdsapp_SecurityUsersInRoles ListSecurityUsersInRoles(
            string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUsersInRoles dataSet = new tdsapp_SecurityUsersInRoles();
            FillSecurityUsersInRoles(dataSet.app_SecurityUsersInRoles, logicalDBName);
            return dataSet;
        }

        /// <summary>
        /// Looks up link rows by their Guid key; an unknown sur_id gives an empty table rather than
        /// null.
        /// </summary>
        public static tdsapp_SecurityUsersInRoles ListSecurityUsersInRolesBySur_id(
            System.Guid sur_id)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUsersInRoles dataSet = new tdsapp_SecurityUsersInRoles();
            FillSecurityUsersInRolesBySur_id(dataSet.app_SecurityUsersInRoles, sur_id, null);
            return dataSet;
        }

        public static tdsapp_SecurityUsersInRoles ListSecurityUsersInRolesBySur_id(
            System.Guid sur_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUsersInRoles dataSet = new tdsapp_SecurityUsersInRoles();
            FillSecurityUsersInRolesBySur_id(dataSet.app_SecurityUsersInRoles, sur_id, logicalDBName);
            return dataSet;
        }

        /// <summary>
        /// Returns every role assignment of one user, using the default connection.
        /// </summary>
        public static tdsapp_SecurityUsersInRoles ListSecurityUsersInRolesByFKeyUser_ID(
            int user_ID)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUsersInRoles dataSet = new tdsapp_SecurityUsersInRoles();
            FillSecurityUsersInRolesByFKeyUser_ID(dataSet.app_SecurityUsersInRoles, user_ID, null);
            return dataSet;
        }

        /// <summary>
        /// Returns every user assigned to one role, using the default connection.
        /// </summary>
        public static tdsapp_SecurityUsersInRoles ListSecurityUsersInRolesByFKeyRole_ID(
            int role_ID)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUsersInRoles dataSet = new tdsapp_SecurityUsersInRoles();
            FillSecurityUsersInRolesByFKeyRole_ID(dataSet.app_SecurityUsersInRoles, role_ID, null);
            return dataSet;
        }

        public static tdsapp_SecurityUsersInRoles ListSecurityUsersInRolesByFKeyUser_ID(
            int user_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUsersInRoles dataSet = new tdsapp_SecurityUsersInRoles();
            FillSecurityUsersInRolesByFKeyUser_ID(dataSet.app_SecurityUsersInRoles, user_ID, logicalDBName);
            return dataSet;
        }

        public static tdsapp_SecurityUsersInRoles ListSecurityUsersInRolesByFKeyRole_ID(
            int role_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUsersInRoles dataSet = new tdsapp_SecurityUsersInRoles();
            FillSecurityUsersInRolesByFKeyRole_ID(dataSet.app_SecurityUsersInRoles, role_ID, logicalDBName);
            return dataSet;
        }

        /// <summary>
        /// Generic over DataTable so any table with the six selected columns can be filled, not
        /// only the typed one.
        /// </summary>
        public static void FillSecurityUsersInRoles<T>(
            T dataTable, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            // Only a null name selects the default connection; an empty string is passed on as a
            // database name.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            // Disposing through using releases the connection even if the query throws.
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                    @"SELECT [user_ID]
      ,[role_ID]
      ,[last_sequence]
      ,[last_user]
      ,[sur_id]
      ,[sur_IsCreated]
FROM    [app_SecurityUsersInRoles] "
                                    );
            }
        }

        /// <summary>
        /// Same flow as FillSecurityUsersInRoles, adding an input parameter for the Guid key.
        /// </summary>
        public static void FillSecurityUsersInRolesBySur_id<T>(
            T dataTable, System.Guid sur_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            // Bound as DbType.Guid to match sur_id; the name here must equal the text between the
            // @ marks in the query.
            sqlParmsCol.Add("sur_id", sur_id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                    @"SELECT [user_ID]
      ,[role_ID]
      ,[last_sequence]
      ,[last_user]
      ,[sur_id]
      ,[sur_IsCreated]
FROM    [app_SecurityUsersInRoles] WHERE   [sur_id] = @sur_id@ ", sqlParmsCol
                                    );
            }
        }

        /// <summary>
        /// Fills the table with one user's rows, with the user_ID bound as an Int32 input
        /// parameter.
        /// </summary>
        public static void FillSecurityUsersInRolesByFKeyUser_ID<T>(
            T dataTable, int user_ID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            sqlParmsCol.Add("user_ID", user_ID, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                    @"SELECT [user_ID]
      ,[role_ID]
      ,[last_sequence]
      ,[last_user]
      ,[sur_id]
      ,[sur_IsCreated]
FROM [app_SecurityUsersInRoles] WHERE  [user_ID] = @user_ID@ ", sqlParmsCol
                                    );
            }
        }

        public static void FillSecurityUsersInRolesByFKeyRole_ID<T>(
            T dataTable, int role_ID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            sqlParmsCol.Add("role_ID", role_ID, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                    @"SELECT [user_ID]
      ,[role_ID]
      ,[last_sequence]
      ,[last_user]
      ,[sur_id]
      ,[sur_IsCreated]
FROM [app_SecurityUsersInRoles] WHERE  [role_ID] = @role_ID@ ", sqlParmsCol
                                    );
            }
        }

        /// <summary>
        /// Always counts on the default connection; the overload below can target a named database.
        /// </summary>
        public static bool CheckSecurityUsersInRolesExists(
            System.Guid sur_id)
        {
            CommonMethods.InitMethod();

            int count;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            sqlParmsCol.Add("sur_id", sur_id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count = dac.GetScalarInteger(
                    @"SELECT Count(*) FROM app_SecurityUsersInRoles WHERE   [sur_id] = @sur_id@ ", sqlParmsCol
                );
            }
            // Only a count of exactly one gives true; zero or several matching rows give false.
            if (count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same test as above, choosing the connection by logicalDBName like the Fill methods.
        /// </summary>
        public static bool CheckSecurityUsersInRolesExists(
            System.Guid sur_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int count;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            sqlParmsCol.Add("sur_id", sur_id, DbType.Guid, ParameterDirection.Input);
            DBAccess dac;
            // A null name falls back to the default connection, keeping this overload consistent
            // with the one that takes no name.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac)
            {
                dac.Connect();
                count = dac.GetScalarInteger(
                    @"SELECT Count(*) FROM app_SecurityUsersInRoles WHERE   [sur_id] = @sur_id@ ", sqlParmsCol
                );
            }
            if (count == 1)
            {
                return true;
            }
            return false;
        }
    }
}
