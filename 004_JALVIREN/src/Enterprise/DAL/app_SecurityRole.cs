/*
 * Reads rows of the app_SecurityRole table into the typed tdsapp_SecurityRole data set. Rows can
 * be read all at once, by role_ID, by app_ID, or through the app_SecurityUsersInRoles and
 * app_SecurityTaskRoles link tables, and a row count tests whether a role_ID exists. Each List
 * method creates a fresh data set and passes its app_SecurityRole table to the matching Fill
 * method. The Fill method picks a connection, opens it, runs a fixed SELECT and disposes the
 * connection. A null logicalDBName uses the factory's default connection; any other value goes to
 * the named overload. The class holds no fields, so calls share no state.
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
    /// Access to table app_SecurityRole.
    /// </summary>
    public class app_SecurityRole
    {
        /// <summary>
        /// Returns every role from the default connection in a new data set; the result holds only
        /// what FillSecurityRole loaded.
        /// </summary>
        public static tdsapp_SecurityRole ListSecurityRole()
        {
            // Every method in this class starts with this call, so a List call runs it once here
            // and again inside the Fill method it delegates to.
            CommonMethods.InitMethod();

            tdsapp_SecurityRole dataSet = new tdsapp_SecurityRole();
            FillSecurityRole(dataSet.app_SecurityRole, null);
            return dataSet;
        }

        /// <summary>
        /// Same as the parameterless overload, but logicalDBName is passed through unchanged, so
        /// null still means the default connection.
        /// </summary>
        public static tdsapp_SecurityRole ListSecurityRole(
            string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityRole dataSet = new tdsapp_SecurityRole();
            FillSecurityRole(dataSet.app_SecurityRole, logicalDBName);
            return dataSet;
        }

        /// <summary>
        /// Returns an empty table, not null, when no role has this role_ID.
        /// </summary>
        public static tdsapp_SecurityRole ListSecurityRoleByRole_ID(
            int role_ID)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityRole dataSet = new tdsapp_SecurityRole();
            FillSecurityRoleByRole_ID(dataSet.app_SecurityRole, role_ID, null);
            return dataSet;
        }

        public static tdsapp_SecurityRole ListSecurityRoleByRole_ID(
            int role_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityRole dataSet = new tdsapp_SecurityRole();
            FillSecurityRoleByRole_ID(dataSet.app_SecurityRole, role_ID, logicalDBName);
            return dataSet;
        }

        /// <summary>
        /// Lists all roles belonging to one application, using the default connection.
        /// </summary>
        public static tdsapp_SecurityRole ListSecurityRoleByFKeyApp_ID(
            int app_ID)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityRole dataSet = new tdsapp_SecurityRole();
            FillSecurityRoleByFKeyApp_ID(dataSet.app_SecurityRole, app_ID, null);
            return dataSet;
        }

        public static tdsapp_SecurityRole ListSecurityRoleByFKeyApp_ID(
            int app_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityRole dataSet = new tdsapp_SecurityRole();
            FillSecurityRoleByFKeyApp_ID(dataSet.app_SecurityRole, app_ID, logicalDBName);
            return dataSet;
        }

        /// <summary>
        /// Generic over DataTable so a caller can fill the typed app_SecurityRole table or any
        /// other table whose columns fit the eight selected ones.
        /// </summary>
        public static void FillSecurityRole<T>(
            T dataTable, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            // Only null picks the default; an empty string is not null and is handed to the named
            // overload as a database name.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            // The using block disposes dac even when Connect or FillDataTable throws.
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                    @"SELECT [app_ID]
      ,[role_ID]
      ,[role_Name]
      ,[role_Description]
      ,[last_sequence]
      ,[last_user]
      ,[role_IsCreated]
      ,[role_IsUpdated]
FROM    [app_SecurityRole] "
                                    );
            }
        }

        /// <summary>
        /// Same flow as FillSecurityRole, with the role_ID filter added as an Int32 input parameter
        /// before the connection is chosen.
        /// </summary>
        public static void FillSecurityRoleByRole_ID<T>(
            T dataTable, int role_ID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            // The name given here must match the text between the @ marks in the query below, or
            // the value is not bound to @role_ID@.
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
                                    @"SELECT [app_ID]
      ,[role_ID]
      ,[role_Name]
      ,[role_Description]
      ,[last_sequence]
      ,[last_user]
      ,[role_IsCreated]
      ,[role_IsUpdated]
FROM    [app_SecurityRole] WHERE   [role_ID] = @role_ID@ ", sqlParmsCol
                                    );
            }
        }

        /// <summary>
        /// Fills the table with the roles of one application, matched on the app_ID column.
        /// </summary>
        public static void FillSecurityRoleByFKeyApp_ID<T>(
            T dataTable, int app_ID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            sqlParmsCol.Add("app_ID", app_ID, DbType.Int32, ParameterDirection.Input);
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
                                    @"SELECT [app_ID]
      ,[role_ID]
      ,[role_Name]
      ,[role_Description]
      ,[last_sequence]
      ,[last_user]
      ,[role_IsCreated]
      ,[role_IsUpdated]
FROM [app_SecurityRole] WHERE  [app_ID] = @app_ID@ ", sqlParmsCol
                                    );
            }
        }

        /// <summary>
        /// Always uses the default connection; the overload below accepts a logical database name.
        /// </summary>
        public static bool CheckSecurityRoleExists(
            int role_ID)
        {
            CommonMethods.InitMethod();

            int count;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            sqlParmsCol.Add("role_ID", role_ID, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count = dac.GetScalarInteger(
                    @"SELECT Count(*) FROM app_SecurityRole WHERE   [role_ID] = @role_ID@ ", sqlParmsCol
                );
            }
            // True only for a count of exactly one: a count of 0 returns false, and so would a
            // count of 2.
            if (count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same count test as above, but with the connection chosen the same way as the Fill
        /// methods.
        /// </summary>
        public static bool CheckSecurityRoleExists(
            int role_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int count;
            SqlParameterCollection sqlParmsCol = new SqlParameterCollection();
            sqlParmsCol.Add("role_ID", role_ID, DbType.Int32, ParameterDirection.Input);
            DBAccess dac;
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
                    @"SELECT Count(*) FROM app_SecurityRole WHERE   [role_ID] = @role_ID@ ", sqlParmsCol
                );
            }
            if (count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the roles assigned to one user by starting from the user-role link table and
        /// joining role details onto it.
        /// </summary>
        public static tdsapp_SecurityRole ListSecurityRolesByUserId(int user_id)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityRole ds = new tdsapp_SecurityRole();
            
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                StringBuilder sb = new StringBuilder();
                SqlParameterCollection sqlParmsCol = new SqlParameterCollection();

                sb.AppendLine(" Select SR.app_ID, ");
                sb.AppendLine("        SR.role_ID, ");
                sb.AppendLine("        SR.role_Name, ");
                sb.AppendLine("        SR.role_Description, ");
                sb.AppendLine("        SR.last_sequence, ");
                sb.AppendLine("        SR.last_user, ");
                sb.AppendLine("        SR.role_IsCreated, ");
                sb.AppendLine("        SR.role_IsUpdated ");
                sb.AppendLine(" FROM app_SecurityUsersInRoles SUR ");
                // The outer join keeps every link row for the user, so a link whose role_ID has no
                // row in app_SecurityRole comes back with all SR columns null.
                sb.AppendLine(" LEFT OUTER JOIN app_SecurityRole SR ");
                sb.AppendLine("              ON SUR.role_ID = SR.role_ID ");
                sb.AppendLine(" WHERE user_ID = @user_id@ ");
                // Added without a direction argument, unlike the Fill methods, which pass
                // ParameterDirection.Input.
                sqlParmsCol.Add("user_id", user_id, DbType.Int32);

                dac.FillDataTable(ds.app_SecurityRole, sb.ToString(), sqlParmsCol);
            }

            return ds;
        }

        /// <summary>
        /// Lists the roles of one application, optionally narrowed to role names containing the
        /// given text.
        /// </summary>
        public static tdsapp_SecurityRole ListSecurityRolesByAppId_RoleName(int app_id, string rolename)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityRole ds = new tdsapp_SecurityRole();

            if (!string.IsNullOrEmpty(rolename))
            {
                
                // Wraps the text in wildcards for LIKE, so "adm" becomes "%adm%" and matches any
                // role_Name containing "adm".
                rolename = string.Format("%{0}%", rolename);
            }
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                StringBuilder sb = new StringBuilder();
                SqlParameterCollection sqlParmsCol = new SqlParameterCollection();

                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM app_SecurityRole ");
                sb.AppendLine(" WHERE ");
                // With a null or empty rolename the LIKE clause is left out and the query returns
                // all roles for app_id.
                if (!string.IsNullOrEmpty(rolename))
                {
                    sb.AppendLine(" role_Name LIKE @rolename@ AND");
                }
                // Appended last so the WHERE clause reads either "role_Name LIKE … AND app_ID = …"
                // or just "app_ID = …".
                sb.AppendLine(" app_ID = @app_id@ ");
                sqlParmsCol.Add("rolename", rolename, DbType.String);
                sqlParmsCol.Add("app_id", app_id, DbType.Int32);

                dac.FillDataTable(ds.app_SecurityRole, sb.ToString(), sqlParmsCol);
            }

            return ds;
        }

        /// <summary>
        /// Reads the roles linked to one task through app_SecurityTaskRoles, built the same way as
        /// ListSecurityRolesByUserId.
        /// </summary>
        public static tdsapp_SecurityRole ListSecurityRolesByTaskId(int task_id)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityRole ds = new tdsapp_SecurityRole();

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                StringBuilder sb = new StringBuilder();
                SqlParameterCollection sqlParmsCol = new SqlParameterCollection();

                sb.AppendLine(" Select SR.app_ID, ");
                sb.AppendLine("        SR.role_ID, ");
                sb.AppendLine("        SR.role_Name, ");
                sb.AppendLine("        SR.role_Description, ");
                sb.AppendLine("        SR.last_sequence, ");
                sb.AppendLine("        SR.last_user, ");
                sb.AppendLine("        SR.role_IsCreated, ");
                sb.AppendLine("        SR.role_IsUpdated ");
                sb.AppendLine(" FROM app_SecurityTaskRoles STR ");
                // As with the user query, a task link to a missing role still yields a row, with
                // null role columns.
                sb.AppendLine(" LEFT OUTER JOIN app_SecurityRole SR ");
                sb.AppendLine("              ON STR.role_ID = SR.role_ID ");
                sb.AppendLine(" WHERE task_ID = @task_id@ ");
                sqlParmsCol.Add("task_id", task_id, DbType.Int32);

                dac.FillDataTable(ds.app_SecurityRole, sb.ToString(), sqlParmsCol);
            }

            return ds;
        }
    }
}
