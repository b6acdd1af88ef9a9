/*
 * Reads rows of app_SecurityUser from a database, either as whole tables, by key, by application,
 * or through joins with role, task, customer and customer-group link tables. Each method calls
 * CommonMethods.InitMethod, builds a SqlParameterCollection whose names match @name@ placeholders
 * in the SQL text, creates a DBAccess from DBAccessFactory inside a using block, connects, runs
 * one query and lets the block dispose the accessor. The List overloads create a new typed dataset
 * and hand its table to the generic Fill methods, so callers can also fill a DataTable of their
 * own. The later listing methods build their SQL inline with StringBuilder, and some return the
 * narrower tdsSecurityUser instead.
 */
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System;
using System.Data;
using System.Text;
namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// table 'app_SecurityUser' data access class
    /// </summary>
    public class app_SecurityUser
    {
		/// <summary>
        /// Get data set with all security users.
		/// </summary>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityUser ListSecurityUser()
        {
            // Every public method in this class makes this call before any other work, so keep it
            // first when adding a method.
            CommonMethods.InitMethod();
            // A new typed dataset is made per call, so nothing is shared between calls and the
            // caller owns the result; its app_SecurityUser table is the one filled below.
            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();
            // Passing null makes FillSecurityUser use the default connection, so this overload
            // gives the same result as ListSecurityUser(null).
            FillSecurityUser<tdsapp_SecurityUser.app_SecurityUserDataTable>(
                dataSet.app_SecurityUser,
                null);
            return dataSet;
        }
    
    
		/// <summary>
        /// Get data set with all security users.
		/// </summary>
		/// <param name="logicalDBName">logical db to query</param>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityUser ListSecurityUser(
            string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();
            // The name is passed through unchanged; null falls back to the default connection
            // exactly as in the parameterless overload.
            FillSecurityUser<tdsapp_SecurityUser.app_SecurityUserDataTable>(
                dataSet.app_SecurityUser,
                logicalDBName);
            return dataSet;
        }

		/// <summary>
        /// Get data set with the security user of the given id.
		/// </summary>
		/// <param name="user_ID"></param>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityUser ListSecurityUserByUser_ID(
            int user_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();
            // Fills only rows whose user_ID equals the argument; when no row matches, the returned
            // table simply has no rows.
            FillSecurityUserByUser_ID<tdsapp_SecurityUser.app_SecurityUserDataTable>(
                dataSet.app_SecurityUser,
                user_ID,
                null);
            return dataSet;
        }

		/// <summary>
        /// Get data set with the security user of the given id.
		/// </summary>
		/// <param name="user_ID"></param>
		/// <param name="logicalDBName">logical db to query</param>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityUser ListSecurityUserByUser_ID(
            int user_ID,
            string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();
            FillSecurityUserByUser_ID<tdsapp_SecurityUser.app_SecurityUserDataTable>(
                dataSet.app_SecurityUser,
                user_ID,
                logicalDBName);
            return dataSet;
        }

		/// <summary>
        /// Get data set with the security users of the given application.
		/// </summary>
		/// <param name="app_ID"></param>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityUser ListSecurityUserByFKeyApp_ID(
            int app_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();
            // Filters on app_ID, which is not the table's key here, so the returned table can hold
            // many users of one application.
            FillSecurityUserByFKeyApp_ID<tdsapp_SecurityUser.app_SecurityUserDataTable>(
                dataSet.app_SecurityUser,
                app_ID,
                null);
            return dataSet;
        }

		/// <summary>
        /// Get data set with the security users of the given application.
		/// </summary>
		/// <param name="app_ID"></param>
		/// <param name="logicalDBName">logical db to query</param>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityUser ListSecurityUserByFKeyApp_ID(
            int app_ID,
            string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();
            FillSecurityUserByFKeyApp_ID<tdsapp_SecurityUser.app_SecurityUserDataTable>(
                dataSet.app_SecurityUser,
                app_ID,
                logicalDBName);
            return dataSet;
        }
    

		/// <summary>
        /// Fill the data table with all security users.
		/// </summary>
		/// <param name="dataTable">datatable to fill</param>
		/// <param name="logicalDBName">logical db to query</param>
        public static void FillSecurityUser<T>(
            T dataTable,
            string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            // The ternary picks the factory overload: null means the default connection, any other
            // string names a logical database. The using block disposes the accessor after the
            // fill, also when the fill throws.
            using (DBAccess dacSecurityUser =
            (logicalDBName == null ?
                DBAccessFactory.CreateDac() :
                DBAccessFactory.CreateDac(logicalDBName)))
            {
                dacSecurityUser.Connect();

                // This column list matches the typed table; a column added to the table must also
                // be added here, in the two keyed fill queries and in the inline queries further
                // down that select the same columns.
                string query =
                    "SELECT [app_ID] ,[user_ID] ,[user_Name] ,[user_FirstName] ,[user_LastName] " +
                    ",[user_Password] ,[user_PasswordSalt] ,[user_Culture] ,[last_sequence] " +
                    ",[last_user] ,[user_IsCreated] ,[user_IsUpdated] ,[user_IsActive] " +
                    "FROM    [app_SecurityUser] ";

				// No parameters are needed because the query has no WHERE clause, so every row of
				// the table is loaded into dataTable.
				dacSecurityUser.FillDataTable(
                    dataTable,
                    query);
            }
        }
        #region Filling by keys

        /// <summary>
        /// fills a app_SecurityUser data table with a specified record by key(s)
        /// </summary>
		/// <param name="dataTable">datatable to fill</param>
		/// <param name="user_ID"></param>
		/// <param name="logicalDBName">logical db to query</param>
        public static void FillSecurityUserByUser_ID<T>(
            T dataTable, 
            int user_ID, 
            string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            // The parameter name "user_ID" must stay identical to the @user_ID@ placeholder in the
            // query text below, or the value is not tied to the filter.
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add(
                "user_ID", 
                user_ID, 
                DbType.Int32, 
                ParameterDirection.Input);
            using (DBAccess dacSecurityUser =
            (logicalDBName == null ?
                DBAccessFactory.CreateDac() :
                DBAccessFactory.CreateDac(logicalDBName)))
            {
                dacSecurityUser.Connect();
                // The same column list as FillSecurityUser, narrowed to the one user_ID.
                string query =
                    "SELECT [app_ID] ,[user_ID] ,[user_Name] ,[user_FirstName] ,[user_LastName] " +
                    ",[user_Password] ,[user_PasswordSalt] ,[user_Culture] ,[last_sequence] " +
                    ",[last_user] ,[user_IsCreated] ,[user_IsUpdated] ,[user_IsActive] " +
                    "FROM    [app_SecurityUser] " +
                    "WHERE   [user_ID] = @user_ID@ ";
                dacSecurityUser.FillDataTable(
                    dataTable, 
                    query, 
                    parameters);
            }
        }
        /// <summary>
        /// fills a app_SecurityUser data table with a specified record by key(s)
        /// </summary>
		/// <param name="dataTable">datatable to fill</param>
		/// <param name="app_ID"></param>
		/// <param name="logicalDBName">logical db to query</param>
        public static void FillSecurityUserByFKeyApp_ID<T>(
            T dataTable, 
            int app_ID, 
            string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            // Although listed under filling by keys, this filters on app_ID, so several rows can
            // come back.
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add(
                "app_ID", 
                app_ID, 
                DbType.Int32, 
                ParameterDirection.Input);
            using (DBAccess dacSecurityUser =
            (logicalDBName == null ?
                DBAccessFactory.CreateDac() :
                DBAccessFactory.CreateDac(logicalDBName)))
            {
                dacSecurityUser.Connect();
                string query =
                    "SELECT [app_ID] ,[user_ID] ,[user_Name] ,[user_FirstName] ,[user_LastName] " +
                    ",[user_Password] ,[user_PasswordSalt] ,[user_Culture] ,[last_sequence] " +
                    ",[last_user] ,[user_IsCreated] ,[user_IsUpdated] ,[user_IsActive] " +
                    "FROM [app_SecurityUser] " +
                    "WHERE  [app_ID] = @app_ID@ ";
                dacSecurityUser.FillDataTable(
                    dataTable, 
                    query, 
                    parameters);
            }
        }
        #endregion
        #region Checking existence

        /// <summary>
        /// Checks existence of a app_SecurityUser by key(s).
        /// </summary>
        /// <returns>true if exactly one record exists</returns>
		/// <param name="user_ID"></param>
        public static bool CheckSecurityUserExists(
            int user_ID)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add(
                "user_ID",
                user_ID,
                DbType.Int32,
                ParameterDirection.Input);
            
            int rows;
            // This overload has no logicalDBName and always uses the default connection.
            using (DBAccess dacSecurityUser =
                DBAccessFactory.CreateDac())
            {
                dacSecurityUser.Connect();
                // Counts the rows with the given user_ID and reads the count as an integer.
                rows = dacSecurityUser.GetScalarInteger(
                    "SELECT Count(*) FROM app_SecurityUser " +
                    "WHERE   [user_ID] = @user_ID@ ",
                    parameters);
            }

            // Only a count of exactly one means the user exists: a count of 0 returns false, and
            // so does a count of 2 or more for the same id.
            if (rows == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks existence of a app_SecurityUser by key(s).
        /// </summary>
        /// <returns>true if exactly one record exists</returns>
		/// <param name="user_ID"></param>
		/// <param name="logicalDBName">logical db to query</param>
        public static bool CheckSecurityUserExists(
            int user_ID, 
            string logicalDBName)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add(
                "user_ID",
                user_ID,
                DbType.Int32,
                ParameterDirection.Input);
            
            int rows;
            // Null falls back to the default connection, so CheckSecurityUserExists(id, null)
            // matches the one-argument overload.
            using (DBAccess dacSecurityUser =
            (logicalDBName == null ?
                DBAccessFactory.CreateDac() :
                DBAccessFactory.CreateDac(logicalDBName)))
            {
                dacSecurityUser.Connect();

                rows = dacSecurityUser.GetScalarInteger(
                    "SELECT Count(*) FROM app_SecurityUser " +
                    "WHERE   [user_ID] = @user_ID@ ",
                    parameters);
            }

            // The same exactly-one rule as the overload above.
            if (rows == 1)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region Listing

        /// <summary>
        /// Retrieves all security users of a given role
        /// </summary>
        /// <param name="role_id">the id of the role</param>
        /// <returns>List containing the data</returns>
        public static tdsapp_SecurityUser ListSecurityUsersByRoleId(
            int role_id)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUser dataSet = 
                new tdsapp_SecurityUser();
            // Always the default connection; this query has no overload that takes a logical
            // database name.
            using (DBAccess dbAccess =
                DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();

                StringBuilder query = 
                    new StringBuilder();
                SqlParameterCollection parameters = 
                    new SqlParameterCollection();

                // Selects the same thirteen columns as the typed table, qualified with the SU
                // alias because the link table SUR also has a user_ID column.
                query.AppendLine(" SELECT SU.app_ID, ");
                query.AppendLine("        SU.user_ID, ");
                query.AppendLine("        SU.user_Name, ");
                query.AppendLine("        SU.user_FirstName, ");
                query.AppendLine("        SU.user_LastName, ");
                query.AppendLine("        SU.user_Password, ");
                query.AppendLine("        SU.user_PasswordSalt, ");
                query.AppendLine("        SU.user_Culture, ");
                query.AppendLine("        SU.last_sequence, ");
                query.AppendLine("        SU.last_user, ");
                query.AppendLine("        SU.user_IsCreated, ");
                query.AppendLine("        SU.user_IsUpdated, ");
                query.AppendLine("        SU.user_IsActive ");
                // Starts from the link table, so one row comes back for each user-to-role link
                // that has the given role.
                query.AppendLine(" FROM app_SecurityUsersInRoles SUR ");
                query.AppendLine(" LEFT OUTER JOIN app_SecurityUser SU ");
                query.AppendLine(" 			   ON SUR.user_ID = SU.user_ID ");
                query.AppendLine(" WHERE role_ID = @role_id@ ");

                // The name role_id matches the @role_id@ placeholder; this uses the three-argument
                // Add form.
                parameters.Add("role_id", role_id, DbType.Int32);

                dbAccess.FillDataTable(
                    dataSet.app_SecurityUser,
                    query.ToString(),
                    parameters);
            }
            return dataSet;
        }

        /// <summary>
        /// Retrieves the security users of an application, optionally filtered on
        /// parts of the user name, first name and last name
        /// </summary>
        /// <param name="app_id">the id of the application</param>
        /// <param name="username">part of the user name, or empty</param>
        /// <param name="firstname">part of the first name, or empty</param>
        /// <param name="lastname">part of the last name, or empty</param>
        /// <returns>List containing the data</returns>
        public static tdsapp_SecurityUser ListSecurityUsersByAppId_UserName_FirstName_LastName(
            int app_id,
            string username,
            string firstname,
            string lastname)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();

            // Wraps each non-empty filter in % wildcards for a contains match: "ann" becomes
            // "%ann%", which LIKE matches against "Joanne". Null or empty values stay as they are,
            // and their condition is left out of the WHERE clause below.
            if (!string.IsNullOrEmpty(username))
            {
                username = string.Format("%{0}%", username);
            }
            if (!string.IsNullOrEmpty(firstname))
            {
                firstname = string.Format("%{0}%", firstname);
            }
            if (!string.IsNullOrEmpty(lastname))
            {
                lastname = string.Format("%{0}%", lastname);
            }

            using (DBAccess dbAccess =
                DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();

                StringBuilder query = new StringBuilder();
                SqlParameterCollection parameters =
                    new SqlParameterCollection();

                // SELECT * relies on the table's columns lining up with the typed app_SecurityUser
                // table that is filled.
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM app_SecurityUser ");
                // Each optional condition ends in AND and the app_ID condition is always appended
                // last, so the clause is well formed for any mix of filters. With only lastname
                // "smi" the text becomes WHERE user_LastName LIKE @lastname@ AND app_ID =
                // @app_id@.
                query.AppendLine(" WHERE ");
                if (!string.IsNullOrEmpty(firstname))
                {
                    query.AppendLine(" user_FirstName LIKE @firstname@ AND");
                }
                if (!string.IsNullOrEmpty(lastname))
                {
                    query.AppendLine(" user_LastName LIKE @lastname@ AND");
                }
                if (!string.IsNullOrEmpty(username))
                {
                    query.AppendLine(" user_Name LIKE @username@ AND");
                }
                query.AppendLine(" app_ID = @app_id@ ");

                // All four parameters are added whether or not their condition made it into the
                // query text; a skipped filter passes its null or empty value unchanged.
                parameters.Add("username", username, DbType.String);
                parameters.Add("firstname", firstname, DbType.String);
                parameters.Add("lastname", lastname, DbType.String);
                parameters.Add("app_id", app_id, DbType.Int32);

                dbAccess.FillDataTable(
                    dataSet.app_SecurityUser,
                    query.ToString(),
                    parameters);
            }
            return dataSet;
        }

        /// <summary>
        /// Retrieves all security users that are/aren't linked to the given customer and customergroup
        /// </summary>
        /// <param name="cgId">customergroup id</param>
        /// <param name="custId">customer id</param>
        /// <param name="maxNrOfRecords">max nr of records to retreive</param>
        /// <param name="invertSelection">do we want to invert the selection?</param>
        /// <returns>List containing the data</returns>
        public static tdsSecurityUser ListSecurityUsersByCustIdCustGroupIdOptional(
            Guid? cgId, 
            int? custId,
            int maxNrOfRecords,
            bool invertSelection)
        {
            CommonMethods.InitMethod();

            // Unlike the other listings this uses tdsSecurityUser, whose tblSecurityUser table
            // carries only the user id and the three name columns selected below.
            tdsSecurityUser dataSet =
                new tdsSecurityUser();

            StringBuilder query =
                new StringBuilder();
            // DISTINCT collapses the repeated user rows that the joins below can produce when a
            // user has several customer or group links.
            query.AppendLine(" SELECT DISTINCT SU.user_ID ");
            query.AppendLine("       , SU.user_Name ");
            query.AppendLine("       , SU.user_FirstName ");
            query.AppendLine("       , SU.user_LastName ");
            query.AppendLine(" FROM app_SecurityUser SU ");
            // custId and cgId are independent: either, both or neither may be given. With neither,
            // no join or WHERE is added and all users are listed, capped by maxNrOfRecords.
            if (custId.HasValue)
            {
                if (!invertSelection)
                {
                    // Normal mode puts the customer filter in the join condition, so only users
                    // with a link row for custid remain. For custId 7, a user with a link to
                    // customer 7 is kept and one linked only to customer 8 is dropped.
                    query.AppendLine("INNER JOIN app_SecurityUser_Customers SUC ");
                    query.AppendLine("   ON SU.user_ID = SUC.user_id and SUC.cust_id = @custid@ ");
                }
                else
                {
                    // Inverted mode keeps users with no link row for custid. The NOT IN subquery
                    // does the filtering, and this branch opens the WHERE clause that the group
                    // branch below may extend.
                    query.AppendLine(" LEFT OUTER JOIN app_SecurityUser_Customers SUC  ");
                    query.AppendLine("   ON SU.user_ID = SUC.user_id ");
                    query.AppendLine(" WHERE SU.user_ID NOT IN ");
                    query.AppendLine("       (SELECT user_id ");
                    query.AppendLine("        FROM app_SecurityUser_Customers ");
                    query.AppendLine("        WHERE cust_id = @custid@) ");
                }
            }
            if (cgId.HasValue)
            {
                if (!invertSelection)
                {
                    // With both ids in normal mode the two inner joins stack, so only users linked
                    // to both the customer and the group remain.
                    query.AppendLine("INNER JOIN app_SecurityUser_CustomerGroups SUCG ");
                    query.AppendLine("   ON SU.user_ID = SUCG.user_id and SUCG.cg_id = @cgid@ ");
                }
                else
                {
                    // With custId also set, a WHERE clause already exists, so the condition is
                    // joined with AND. That join only duplicates rows that DISTINCT collapses, so it
                    // is left out.
                    if (!custId.HasValue)
                    {
                        query.AppendLine(" LEFT OUTER JOIN app_SecurityUser_CustomerGroups SUCG  ");
                        query.AppendLine("   ON SU.user_ID = SUCG.user_id ");
                    }
                    // With custId 7 and group g inverted, the text ends WHERE SU.user_ID NOT IN
                    // (users of customer 7) AND SU.user_ID NOT IN (users of group g), leaving
                    // users linked to neither.
                    query.AppendLine(custId.HasValue ? " AND SU.user_ID NOT IN " : " WHERE SU.user_ID NOT IN ");
                    query.AppendLine("       (SELECT user_id ");
                    query.AppendLine("        FROM app_SecurityUser_CustomerGroups ");
                    query.AppendLine("        WHERE cg_id = @cgid@) ");
                }
            }
            // Ordering by first name is appended after every join and WHERE part, so it stays the
            // last clause in all combinations.
            query.AppendLine(" ORDER BY SU.user_FirstName ");

            SqlParameterCollection parameters =
                new SqlParameterCollection();

            // Both parameters are added even when their value is null and their clause was not
            // appended to the query.
            parameters.Add("custid", custId, DbType.Int32);
            parameters.Add("cgid", cgId, DbType.Guid);

            using (DBAccess dbAccess =
                DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();

                // GetDataSet returns a dataset that replaces the empty one made above, which only
                // supplies the table name; maxNrOfRecords is passed along as the cap on rows
                // retrieved.
                dataSet = dbAccess.GetDataSet<tdsSecurityUser>(
                    query.ToString(),
                    parameters,
                    dataSet.tblSecurityUser.TableName,
                    maxNrOfRecords);
            }
            return dataSet;
        }


        /// <summary>
        /// Lists the id and names of the users linked to one customer, with the customer filter
        /// carried in the inner join condition, so unlinked users are dropped.
        /// </summary>
        public static tdsSecurityUser ListSecurityUsersLinkedOnCustomerId(
            int custId)
        {
            CommonMethods.InitMethod();

            tdsSecurityUser dataSet = new tdsSecurityUser();

            SqlParameterCollection parameters = new SqlParameterCollection();
            StringBuilder query = new StringBuilder();
            // Append adds no line break, so each fragment begins with a space to keep keywords and
            // names apart in the joined SQL text.
            query.Append(" SELECT SU.user_ID ");
            query.Append("       , SU.user_Name ");
            query.Append("       , SU.user_FirstName ");
            query.Append("       , SU.user_LastName ");
            query.Append(" FROM app_SecurityUser SU ");
            query.Append(" INNER JOIN app_SecurityUser_Customers SUC ");
            query.Append("        ON SUC.user_id = SU.user_ID ");
            query.Append("            AND SUC.cust_id = @custid@ ");

            parameters.Add("custid",
                custId,
                DbType.Int32,
                ParameterDirection.Input);

            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                // No record cap is passed here, unlike the optional listing above.
                dataSet = dbAccess.GetDataSet<tdsSecurityUser>(
                    query.ToString(),
                    parameters,
                    dataSet.tblSecurityUser.TableName);
            }
            return dataSet;
        }

        /// <summary>
        /// Follows the same steps as ListSecurityUsersLinkedOnCustomerId, but joins the
        /// customer-group link table on a Guid key.
        /// </summary>
        public static tdsSecurityUser ListSecurityUsersLinkedOnCustomerGroupId(
            Guid cgId)
        {
            CommonMethods.InitMethod();

            tdsSecurityUser dataSet = new tdsSecurityUser();

            SqlParameterCollection parameters = new SqlParameterCollection();
            StringBuilder query = new StringBuilder();
            query.Append(" SELECT SU.user_ID ");
            query.Append("       , SU.user_Name ");
            query.Append("       , SU.user_FirstName ");
            query.Append("       , SU.user_LastName ");
            query.Append(" FROM app_SecurityUser SU ");
            query.Append(" INNER JOIN app_SecurityUser_CustomerGroups SUCG ");
            query.Append("        ON SUCG.user_id = SU.user_ID ");
            query.Append("            AND SUCG.cg_id = @cgid@ ");

            // The Guid goes in as DbType.Guid under the name cgid, matching the @cgid@ placeholder
            // in the join condition.
            parameters.Add("cgid",
                cgId,
                DbType.Guid,
                ParameterDirection.Input);

            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                dataSet = dbAccess.GetDataSet<tdsSecurityUser>(
                    query.ToString(),
                    parameters,
                    dataSet.tblSecurityUser.TableName);
            }
            return dataSet;
        }

        /// <summary>
        /// Retrieves all security users that have a role that has given task_id
        /// </summary>
        /// <param name="task_id">the id of the task</param>
        /// <returns>List containing the data</returns>
        public static tdsapp_SecurityUser ListSecuritUsersByTaskId(
            int task_id)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();
            using (DBAccess dbAccess =
                DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();

                StringBuilder query =
                    new StringBuilder();
                SqlParameterCollection parameters =
                    new SqlParameterCollection();

                // DISTINCT is needed because a user reaches the task once through every role that
                // holds it: a user in two roles that both hold task 3 would otherwise be returned
                // twice.
                query.AppendLine(" SELECT DISTINCT SU.app_ID, ");
                query.AppendLine("                 SU.user_ID, ");
                query.AppendLine("                 SU.user_Name, ");
                query.AppendLine("                 SU.user_FirstName, ");
                query.AppendLine("                 SU.user_LastName, ");
                query.AppendLine("                 SU.user_Password, ");
                query.AppendLine("                 SU.user_PasswordSalt, ");
                query.AppendLine("                 SU.user_Culture, ");
                query.AppendLine("                 SU.last_sequence, ");
                query.AppendLine("                 SU.last_user, ");
                query.AppendLine("                 SU.user_IsCreated, ");
                query.AppendLine("                 SU.user_IsUpdated, ");
                query.AppendLine("                 SU.user_IsActive ");
                // The chain runs from user-role links to users and from the same role to its task
                // links, so only users with at least one role holding task_id are returned.
                query.AppendLine(" FROM app_SecurityUsersInRoles SUR ");
                query.AppendLine(" INNER JOIN app_SecurityUser SU ");
                query.AppendLine(" 			   ON SUR.user_ID = SU.user_ID ");
                query.AppendLine(" INNER JOIN app_SecurityTaskRoles STR ");
                query.AppendLine(" 			   ON SUR.role_ID = STR.role_ID ");
                query.AppendLine(" WHERE STR.task_ID = @task_id@ ");

                parameters.Add("task_id", task_id, DbType.Int32);

                dbAccess.FillDataTable(
                    dataSet.app_SecurityUser,
                    query.ToString(),
                    parameters);
            }
            return dataSet;
        }

        /// <summary>
        /// Retrieves the security users with a given user name
        /// </summary>
        /// <param name="user_Name">the user name</param>
        /// <returns>List containing the data</returns>
        public static tdsapp_SecurityUser ListSecuritUsersByUserName(
            string user_Name)
        {
            CommonMethods.InitMethod();

            tdsapp_SecurityUser dataSet =
                new tdsapp_SecurityUser();
            // Unlike the other methods, which use the default connection or a caller-supplied
            // name, this one always connects to the logical database named SecurityDB.
            using (DBAccess dbAccess =
                DBAccessFactory.CreateDac("SecurityDB"))
            {
                dbAccess.Connect();

                StringBuilder query =
                    new StringBuilder();
                SqlParameterCollection parameters =
                    new SqlParameterCollection();

                query.AppendLine(" SELECT [app_ID] ");
                query.AppendLine("       ,[user_ID] ");
                query.AppendLine("       ,[user_Name] ");
                query.AppendLine("       ,[user_FirstName] ");
                query.AppendLine("       ,[user_LastName] ");
                query.AppendLine("       ,[user_Password] ");
                query.AppendLine("       ,[user_PasswordSalt] ");
                query.AppendLine("       ,[user_Culture] ");
                query.AppendLine("       ,[last_sequence] ");
                query.AppendLine("       ,[last_user] ");
                query.AppendLine("       ,[user_IsCreated] ");
                query.AppendLine("       ,[user_IsUpdated] ");
                query.AppendLine("       ,[user_IsActive]");
                query.AppendLine(" FROM   [app_SecurityUser] ");
                // Exact equality, without the wildcards used in the filtered listing above; every
                // row with that user name is returned.
                query.AppendLine(" WHERE  [user_Name] = @user_Name@ ");

                // The name user_Name matches the @user_Name@ placeholder; the value is passed as
                // DbType.String.
                parameters.Add("user_Name", user_Name, DbType.String);

                dbAccess.FillDataTable(
                    dataSet.app_SecurityUser, 
                    query.ToString(), 
                    parameters);
            }
            return dataSet;
        }

        #endregion

    }

}
