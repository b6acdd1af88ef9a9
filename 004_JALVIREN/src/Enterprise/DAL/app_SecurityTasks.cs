/*
 * Reads security task rows into the typed dataset tdsapp_SecurityTasks. The List methods create a
 * new dataset and hand its app_SecurityTasks table to a generic Fill method. Each Fill method
 * picks a DBAccess from DBAccessFactory, connects, and runs a SELECT whose @name@ placeholders are
 * bound from a SqlParameterCollection. The Check methods count the rows that match a key. The last
 * three methods build their SQL with a StringBuilder, joining app_SecurityTaskRoles and
 * app_SecurityUsersInRoles or adding optional LIKE filters. No state is shared between calls: each
 * one opens its own DBAccess in a using block and disposes it before returning.
 */
namespace JALVIREN.Enterprise.DAL
{
    using System;
    using System.Data;
    using System.Text;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;

    using JALVIREN.Enterprise.DataSets;


    /// <summary>
    /// Holds only static methods and no fields, so callers never create an instance.
    /// </summary>
    public class app_SecurityTasks
    {

        /// <summary>
        /// To fill app_SecurityTasks which contains all data
        /// </summary>
        ///
        public static tdsapp_SecurityTasks ListSecurityTasks()
        {
            // Every public method calls this first. A List call also reaches it again inside the
            // Fill method it delegates to, so it runs twice per List call.
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();
            // Passing null makes FillSecurityTasks use the factory's default connection.
            FillSecurityTasks<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(tds.app_SecurityTasks, null);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTasks which contains all data
        /// </summary>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        ///
        public static tdsapp_SecurityTasks ListSecurityTasks(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();
            // A null logicalDBName here behaves exactly like the parameterless overload.
            FillSecurityTasks<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(tds.app_SecurityTasks, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTasks which contains data with particular selection criteria
        /// </summary>
        /// <param name = task_ID></param>
        public static tdsapp_SecurityTasks ListSecurityTasksByTask_ID(int task_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();
            // Filters on task_ID. If no row matches, the dataset is returned with an empty table
            // rather than null.
            FillSecurityTasksByTask_ID<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(
                        tds.app_SecurityTasks, task_ID, null);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTasks which contains data with particular selection criteria
        /// </summary>
        /// <param name = task_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static tdsapp_SecurityTasks ListSecurityTasksByTask_ID(int task_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();
            FillSecurityTasksByTask_ID<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(
                        tds.app_SecurityTasks, task_ID, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTasks which contains data with foreign key columns
        /// </summary>
        /// <param name = app_ID></param>
        public static tdsapp_SecurityTasks ListSecurityTasksByFKeyApp_ID(int app_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();
            // Selects every task whose app_ID matches, so the table can hold zero, one or many
            // rows.
            FillSecurityTasksByFKeyApp_ID<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(
                        tds.app_SecurityTasks, app_ID, null);
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTasks which contains data with foreign key columns
        /// </summary>
        /// <param name = app_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static tdsapp_SecurityTasks ListSecurityTasksByFKeyApp_ID(int app_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();
            // Same query as the overload above, but run against the named logical database.
            FillSecurityTasksByFKeyApp_ID<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(
                        tds.app_SecurityTasks, app_ID, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillSecurityTasks<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dbase;
            // Only null selects the default factory overload. An empty string is not null, so it
            // goes to CreateDac(logicalDBName) as a name.
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes dbase even when Connect or FillDataTable throws.
            using (dbase)
            {
                dbase.Connect();
                // The caller supplies the table, so any DataTable subtype whose columns fit this
                // list can be filled, not only the typed one.
                dbase.FillDataTable<T>(dataTable, @"SELECT [app_ID] ,[task_ID] ,[Task_Entity] ,[Task_Action] ,[Task_Active] ,[last_sequence] ,[last_user] ,[task_IsCreated] ,[task_IsUpdated] FROM    [app_SecurityTasks] ");
            }
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name = task_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillSecurityTasksByTask_ID<T>(T dataTable, int task_ID, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dbase;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            // The name is added without the @ delimiters, while the SQL text writes it as
            // @task_ID@, so the name must match the text between the two @ signs.
            sqlparams.Add("task_ID", task_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            using (dbase)
            {
                dbase.Connect();
                // Exact match on task_ID, so this returns zero or one row if task_ID is unique in
                // the table.
                dbase.FillDataTable<T>(dataTable, @"SELECT [app_ID] ,[task_ID] ,[Task_Entity] ,[Task_Action] ,[Task_Active] ,[last_sequence] ,[last_user] ,[task_IsCreated] ,[task_IsUpdated] FROM    [app_SecurityTasks] WHERE   [task_ID] = @task_ID@ ", sqlparams);
            }
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name = app_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillSecurityTasksByFKeyApp_ID<T>(T dataTable, int app_ID, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dbase;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            // Binds the app_ID as Int32 for the WHERE clause below.
            sqlparams.Add("app_ID", app_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            using (dbase)
            {
                dbase.Connect();
                // Same column list as the other Fill methods, so every variant fills the same
                // typed table shape.
                dbase.FillDataTable<T>(dataTable, @"SELECT [app_ID] ,[task_ID] ,[Task_Entity] ,[Task_Action] ,[Task_Active] ,[last_sequence] ,[last_user] ,[task_IsCreated] ,[task_IsUpdated] FROM [app_SecurityTasks] WHERE  [app_ID] = @app_ID@ ", sqlparams);
            }
        }
        /// <summary>
        /// CheckSecurityTasksExists
        /// </summary>
        /// <param name = task_ID></param>
        public static bool CheckSecurityTasksExists(int task_ID)
        {
            CommonMethods.InitMethod();
            int i;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            sqlparams.Add("task_ID", task_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            // This overload has no logicalDBName parameter and always uses the default connection.
            using (DBAccess dbase = DBAccessFactory.CreateDac())
            {
                dbase.Connect();
                // COUNT(*) always returns a single integer, 0 when no row matches.
                i = dbase.GetScalarInteger(@"SELECT Count(*) FROM app_SecurityTasks WHERE   [task_ID] = @task_ID@ ", sqlparams);
            }
            // Only a count of exactly 1 returns true. For example, 0 gives false, and so does 2 if
            // task_ID were ever duplicated.
            if (i == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// CheckSecurityTasksExists
        /// </summary>
        /// <param name = task_ID></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static bool CheckSecurityTasksExists(int task_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int i;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            sqlparams.Add("task_ID", task_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            DBAccess dbase;
            // Same null test as in the Fill methods: null uses the default database, any other
            // value is a logical name.
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            using (dbase)
            {
                dbase.Connect();
                i = dbase.GetScalarInteger(@"SELECT Count(*) FROM app_SecurityTasks WHERE   [task_ID] = @task_ID@ ", sqlparams);
            }
            // Same exact-one rule as the parameterless Check overload.
            if (i == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// To fill app_SecurityTasks with the tasks assigned to a role
        /// </summary>
        /// 
        public static tdsapp_SecurityTasks ListSecuritTasksByRoleId(int role_id)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();
            // Builds its own query instead of reusing a Fill method, and always runs against the
            // default connection.
            using (DBAccess dbase = DBAccessFactory.CreateDac())
            {
                dbase.Connect();

                StringBuilder stb = new StringBuilder();
                SqlParameterCollection sqlparams = new SqlParameterCollection();

                // Only ST columns are selected, so each row fits the app_SecurityTasks typed table
                // even though the query starts from the task-role links.
                stb.AppendLine(" SELECT ST.app_ID, ");
                stb.AppendLine("        ST.task_ID, ");
                stb.AppendLine("        ST.Task_Entity, ");
                stb.AppendLine("        ST.Task_Action, ");
                stb.AppendLine("        ST.Task_Active, ");
                stb.AppendLine("        ST.last_sequence, ");
                stb.AppendLine("        ST.last_user, ");
                stb.AppendLine("        ST.task_IsCreated, ");
                stb.AppendLine("        ST.task_IsUpdated ");
                stb.AppendLine(" FROM app_SecurityTaskRoles STR ");
                // LEFT OUTER JOIN keeps every link row for the role. If a link's task_ID has no
                // matching task, that row still appears with null task columns.
                stb.AppendLine(" LEFT OUTER JOIN app_SecurityTasks ST ");
                stb.AppendLine(" \t\t\t   ON STR.task_ID = ST.task_ID ");
                // The filter applies to the role column of the joined rows, so only the links of
                // this one role are returned.
                stb.AppendLine(" WHERE role_ID = @role_id@ ");

                // The name role_id matches the @role_id@ placeholder in the text above.
                sqlparams.Add("role_id", role_id, System.Data.DbType.Int32);

                // Fills the typed table directly with the rows returned by the joined SELECT.
                dbase.FillDataTable<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(tds.app_SecurityTasks, stb.ToString(), sqlparams);                
            }
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTasks with the tasks of an application, filtered by entity and action
        /// </summary>
        /// 
        public static tdsapp_SecurityTasks ListSecurityTasksByAppId_Entity_Action(int app_id, string entity, string action)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();

            // Wraps the filter in % so LIKE matches a substring. For example, "Order" becomes
            // "%Order%" and matches "PurchaseOrder". A null or empty value is left unchanged, and
            // its clause is skipped below.
            if (!string.IsNullOrEmpty(entity))            
                entity = string.Format("%{0}%", entity);            
            if (!string.IsNullOrEmpty(action))            
                action = string.Format("%{0}%", action);

            using (DBAccess dbase = DBAccessFactory.CreateDac())
            {
                dbase.Connect();

                StringBuilder stb = new StringBuilder();
                SqlParameterCollection sqlparams = new SqlParameterCollection();

                // SELECT * depends on the table's column set lining up with the typed
                // app_SecurityTasks table.
                stb.AppendLine(" SELECT * ");
                stb.AppendLine(" FROM app_SecurityTasks ");
                stb.AppendLine(" WHERE ");

                // Each optional clause ends in AND, and the app_ID clause always follows, so the
                // WHERE never ends dangling. With only entity given, the text reads: WHERE
                // Task_Entity LIKE @entity@ AND app_ID = @app_id@.
                if (!string.IsNullOrEmpty(entity))
                    stb.AppendLine(" Task_Entity LIKE @entity@ AND");
                if (!string.IsNullOrEmpty(action))
                    stb.AppendLine(" Task_Action LIKE @action@ AND");

                // The app_ID condition is always present, so results never span more than one
                // application.
                stb.AppendLine(" app_ID = @app_id@ ");

                // All three parameters are added regardless of which clauses were written, so
                // entity and action can be null or empty here while the text refers only to
                // @app_id@.
                sqlparams.Add("entity", entity, System.Data.DbType.String);
                sqlparams.Add("action", action, System.Data.DbType.String);
                sqlparams.Add("app_id", app_id, System.Data.DbType.Int32);

                dbase.FillDataTable<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(tds.app_SecurityTasks, stb.ToString(), sqlparams);
            }
            return tds;
        }

        /// <summary>
        /// To fill app_SecurityTasks with the tasks granted to a user through its roles
        /// </summary>
        /// 
        public static tdsapp_SecurityTasks ListSecuritTasksByUserId(int user_id)
        {
            // Unlike the Fill methods, this lookup has no logicalDBName overload and always uses
            // the default database.
            CommonMethods.InitMethod();
            tdsapp_SecurityTasks tds = new tdsapp_SecurityTasks();
            using (DBAccess dbase = DBAccessFactory.CreateDac())
            {
                dbase.Connect();

                StringBuilder stb = new StringBuilder();
                SqlParameterCollection sqlparams = new SqlParameterCollection();

                // DISTINCT collapses duplicates that the joins produce. For example, a user in
                // roles 1 and 2 that both grant task 5 gets two joined rows, which become one.
                stb.AppendLine(" SELECT DISTINCT ST.app_ID, ");
                stb.AppendLine("                 ST.task_ID, ");
                stb.AppendLine("                 ST.Task_Entity, ");
                stb.AppendLine("                 ST.Task_Action, ");
                stb.AppendLine("                 ST.Task_Active, ");
                stb.AppendLine("                 ST.last_sequence, ");
                stb.AppendLine("                 ST.last_user, ");
                stb.AppendLine("                 ST.task_IsCreated, ");
                stb.AppendLine("                 ST.task_IsUpdated ");
                stb.AppendLine(" FROM app_SecurityTaskRoles STR ");
                // INNER JOIN drops any task-role link whose task_ID has no matching task.
                stb.AppendLine(" INNER JOIN app_SecurityTasks ST ");
                stb.AppendLine(" \t\t\t   ON STR.task_ID = ST.task_ID ");
                // This second INNER JOIN keeps only the roles the user belongs to, so a user with
                // no roles gets an empty table.
                stb.AppendLine(" INNER JOIN app_SecurityUsersInRoles SUR ");
                stb.AppendLine(" \t\t\t   ON SUR.role_ID = STR.role_ID ");                
                // The filter is on SUR.user_ID, the user side of the role membership.
                stb.AppendLine(" WHERE SUR.user_ID = @user_id@ ");

                sqlparams.Add("user_id", user_id, System.Data.DbType.Int32);

                dbase.FillDataTable<tdsapp_SecurityTasks.app_SecurityTasksDataTable>(tds.app_SecurityTasks, stb.ToString(), sqlparams);
            }
            // The dataset is returned after the using block has disposed the connection, and its
            // filled table stays usable.
            return tds;
        }
    }
}
