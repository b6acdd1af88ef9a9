namespace JALVIREN.Enterprise.DAL
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;

    using JALVIREN.Enterprise.DataSets;


    /// <summary>
    /// Reads rows of the link table between tasks and roles. Each link is keyed by a Guid str_id
    /// and refers to task_ID and role_ID.
    /// </summary>
    public class app_SecurityTaskRoles
    {

        /// <summary>
        /// To fill app_SecurityTaskRoles which contains all data
        /// </summary>
        ///
        public static tdsapp_SecurityTaskRoles ListSecurityTaskRoles()
        {
            // Builds a new data set on each call, so results from different calls never mix.
            CommonMethods.InitMethod();
            tdsapp_SecurityTaskRoles tds = new tdsapp_SecurityTaskRoles();
            // Null here selects the default database in FillSecurityTaskRoles.
            FillSecurityTaskRoles<tdsapp_SecurityTaskRoles.app_SecurityTaskRolesDataTable>(tds.app_SecurityTaskRoles, null);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTaskRoles which contains all data
        /// </summary>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        ///
        public static tdsapp_SecurityTaskRoles ListSecurityTaskRoles(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTaskRoles tds = new tdsapp_SecurityTaskRoles();
            FillSecurityTaskRoles<tdsapp_SecurityTaskRoles.app_SecurityTaskRolesDataTable>(tds.app_SecurityTaskRoles, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTaskRoles which contains data with particular selection criteria
        /// </summary>
        /// <param name = str_id></param>
        public static tdsapp_SecurityTaskRoles ListSecurityTaskRolesByStr_id(System.Guid str_id)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTaskRoles tds = new tdsapp_SecurityTaskRoles();
            // The str_id key is a Guid. Guid.Empty is sent as an ordinary value and simply matches
            // whatever row has that id, if any.
            FillSecurityTaskRolesByStr_id<tdsapp_SecurityTaskRoles.app_SecurityTaskRolesDataTable>(
                        tds.app_SecurityTaskRoles, str_id, null);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTaskRoles which contains data with particular selection criteria
        /// </summary>
        /// <param name = str_id></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static tdsapp_SecurityTaskRoles ListSecurityTaskRolesByStr_id(System.Guid str_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTaskRoles tds = new tdsapp_SecurityTaskRoles();
            FillSecurityTaskRolesByStr_id<tdsapp_SecurityTaskRoles.app_SecurityTaskRolesDataTable>(
                        tds.app_SecurityTaskRoles, str_id, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTaskRoles which contains data with foreign key columns
        /// </summary>
        /// <param name = task_ID></param>
        public static tdsapp_SecurityTaskRoles ListSecurityTaskRolesByFKeyTask_ID(int task_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTaskRoles tds = new tdsapp_SecurityTaskRoles();
            // A task can be linked to many roles, so this may return several rows.
            FillSecurityTaskRolesByFKeyTask_ID<tdsapp_SecurityTaskRoles.app_SecurityTaskRolesDataTable>(
                        tds.app_SecurityTaskRoles, task_ID, null);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTaskRoles which contains data with foreign key columns
        /// </summary>
        /// <param name = role_ID></param>
        public static tdsapp_SecurityTaskRoles ListSecurityTaskRolesByFKeyRole_ID(int role_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTaskRoles tds = new tdsapp_SecurityTaskRoles();
            // Returns every task link of one role. A role with no links gives an empty table, not
            // an error.
            FillSecurityTaskRolesByFKeyRole_ID<tdsapp_SecurityTaskRoles.app_SecurityTaskRolesDataTable>(
                        tds.app_SecurityTaskRoles, role_ID, null);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTaskRoles which contains data with foreign key columns
        /// </summary>
        /// <param name = task_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static tdsapp_SecurityTaskRoles ListSecurityTaskRolesByFKeyTask_ID(int task_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTaskRoles tds = new tdsapp_SecurityTaskRoles();
            FillSecurityTaskRolesByFKeyTask_ID<tdsapp_SecurityTaskRoles.app_SecurityTaskRolesDataTable>(
                        tds.app_SecurityTaskRoles, task_ID, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTaskRoles which contains data with foreign key columns
        /// </summary>
        /// <param name = role_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static tdsapp_SecurityTaskRoles ListSecurityTaskRolesByFKeyRole_ID(int role_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTaskRoles tds = new tdsapp_SecurityTaskRoles();
            FillSecurityTaskRolesByFKeyRole_ID<tdsapp_SecurityTaskRoles.app_SecurityTaskRolesDataTable>(
                        tds.app_SecurityTaskRoles, role_ID, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillSecurityTaskRoles<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
            // Fills the caller's table with every link row. Existing rows in the table are not
            // removed first.
            CommonMethods.InitMethod();
            DBAccess dbase;
            // Only null selects the default database. Every other value is passed on as a logical
            // name.
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            // The connection is disposed when the block ends, even on an exception.
            using (dbase)
            {
                dbase.Connect();
                // These six columns must match the typed app_SecurityTaskRolesDataTable schema.
                // The filtered queries below select the same list.
                dbase.FillDataTable<T>(dataTable, @"SELECT [task_ID] ,[role_ID] ,[last_sequence] ,[last_user] ,[str_id] ,[str_IsCreated] FROM    [app_SecurityTaskRoles] ");
            }
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name = str_id></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillSecurityTaskRolesByStr_id<T>(T dataTable, System.Guid str_id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dbase;
            // The parameter is bound by name to the @str_id@ token in the SQL below. DbType.Guid
            // must agree with the column type.
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            sqlparams.Add("str_id", str_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            using (dbase)
            {
                dbase.Connect();
                // Filters on the Guid key, so at most one row is expected.
                dbase.FillDataTable<T>(dataTable, @"SELECT [task_ID] ,[role_ID] ,[last_sequence] ,[last_user] ,[str_id] ,[str_IsCreated] FROM    [app_SecurityTaskRoles] WHERE   [str_id] = @str_id@ ", sqlparams);
            }
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name = task_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillSecurityTaskRolesByFKeyTask_ID<T>(T dataTable, int task_ID, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dbase;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            // The parameter name task_ID must equal the token used in the WHERE clause below.
            sqlparams.Add("task_ID", task_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            using (dbase)
            {
                dbase.Connect();
                // Rows are appended to the given table, so a caller filling one table for several
                // tasks gets their union.
                dbase.FillDataTable<T>(dataTable, @"SELECT [task_ID] ,[role_ID] ,[last_sequence] ,[last_user] ,[str_id] ,[str_IsCreated] FROM [app_SecurityTaskRoles] WHERE  [task_ID] = @task_ID@ ", sqlparams);
            }
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name = role_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillSecurityTaskRolesByFKeyRole_ID<T>(T dataTable, int role_ID, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dbase;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            // The parameter name role_ID must equal the @role_ID@ token in the WHERE clause below.
            sqlparams.Add("role_ID", role_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            using (dbase)
            {
                dbase.Connect();
                // Returns every link of the role, in whatever order the database returns them.
                dbase.FillDataTable<T>(dataTable, @"SELECT [task_ID] ,[role_ID] ,[last_sequence] ,[last_user] ,[str_id] ,[str_IsCreated] FROM [app_SecurityTaskRoles] WHERE  [role_ID] = @role_ID@ ", sqlparams);
            }
        }
        /// <summary>
        /// CheckSecurityTaskRolesExists
        /// </summary>
        /// <param name = str_id></param>
        public static bool CheckSecurityTaskRolesExists(System.Guid str_id)
        {
            // Always checks the default database. The overload with logicalDBName can check a
            // named one.
            CommonMethods.InitMethod();
            int i;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            sqlparams.Add("str_id", str_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
            using (DBAccess dbase = DBAccessFactory.CreateDac())
            {
                dbase.Connect();
                // Count(*) returns a single row even when nothing matches, giving 0.
                i = dbase.GetScalarInteger(@"SELECT Count(*) FROM app_SecurityTaskRoles WHERE   [str_id] = @str_id@ ", sqlparams);
            }
            // True only when exactly one row has this str_id. Zero rows, or more than one, gives
            // false.
            if (i == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// CheckSecurityTaskRolesExists
        /// </summary>
        /// <param name = str_id></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static bool CheckSecurityTaskRolesExists(System.Guid str_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int i;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            sqlparams.Add("str_id", str_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
            DBAccess dbase;
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            // The connection is closed before the result is evaluated.
            using (dbase)
            {
                dbase.Connect();
                i = dbase.GetScalarInteger(@"SELECT Count(*) FROM app_SecurityTaskRoles WHERE   [str_id] = @str_id@ ", sqlparams);
            }
            // The same exactly-one rule applies as in the default-database overload.
            if (i == 1)
                return true;
            else
                return false;
        }
    }
}
