/*
 * Answers security questions for the current caller against the SecurityDB database, taking the
 * application name from InterfaceBlock.Current and the user name from the encrypted security token
 * it carries. Each query method opens its own connection, binds values by name into @Name@ markers
 * in the SQL, and reads a DataSet, a scalar count or a reader. The overloads without a user
 * argument first call ExtractUsernameFromSecurityToken and then delegate to the overload that
 * takes a user. ChangeCurrentPassword combines several of these: it resolves the id through
 * GetUserId, reads the stored row, and only then updates it.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Security.ServerAuthentication20;
using System.Collections.Generic;

namespace JALVIREN.Framework.Security.ServerSecurity20
{
    /// <summary>
    /// Security manager implements IServerSecurity20 for the server applications
    /// </summary>
    public class ServerSecurityManager : IServerSecurity20
    {
        #region IServerSecurity Members

        /// <summary>
        /// Lists the tasks for a user in the current application based on the record found in the
        /// security token of the InterfaceBlock presented.
        /// </summary>
        /// <returns></returns>
        public DataSet ListTasksForUser()
        {
            // Any exception thrown while reading or decrypting the token is not caught here and
            // reaches the caller, unlike in GetUserId().
            string user = ExtractUsernameFromSecurityToken();
            return ListTasksForUser(user);
        }

        public DataSet ListTasksForUser(string user)
        {
            CommonMethods.InitSystemMethod();
            using (var dac = CreateDac())
            {
                dac.Connect();

                // Walks user to application (by name), to the user's roles, to active tasks of the
                // same application granted to those roles; DISTINCT keeps a task once even when
                // two of the user's roles grant it.
                string sql = "SELECT DISTINCT Tasks.*" +
                               "   FROM app_SecurityUser Users" +
                               "        INNER JOIN app_SecurityApplication App" +
                               "                ON Users.app_ID = App.app_ID" +
                               "               AND App.app_Name = @AppName@" +
                               "        INNER JOIN app_SecurityRole Role" +
                               "                ON Users.app_ID = Role.app_ID" +
                               "        INNER JOIN app_SecurityUsersInRoles InRoles" +
                               "                ON Users.user_ID = InRoles.user_ID" +
                               "               AND Role.role_ID = InRoles.role_ID" +
                               "        INNER JOIN app_SecurityTasks Tasks" +
                               "                ON Users.app_ID = Tasks.app_ID" +
                               "               AND Tasks.Task_Active = 1" +
                               "        INNER JOIN app_SecurityTaskRoles TaskRoles" +
                               "                ON Role.role_ID = TaskRoles.role_ID" +
                               "               AND Tasks.task_ID = TaskRoles.task_ID" +
                               "  WHERE Users.user_Name = @UserName@ ";

                // Names added here must match the @AppName@ and @UserName@ markers; the
                // application name is sent as a non-Unicode string of up to 256 characters, the
                // user name as Unicode of up to 255.
                SqlParameterCollection sint2 = new SqlParameterCollection();
                sint2.Add("AppName", InterfaceBlock.Current.Application, DbType.AnsiString, 256);
                sint2.Add("UserName", user, DbType.String, 255);

                DataSet ds = dac.GetDataSet<DataSet>(sql, sint2, "tblTasks");
                // Only a null DataSet is an error; a user with no tasks yields a table with zero
                // rows, which is returned normally.
                if (ds == null)
                {
                    throw new TechnicalException("Error getting tasks for user");
                }

                return ds;
            }
        }

        /// <summary>
        /// Determines whether application user of the current interfaceblock is in the specified role in
        /// the current application
        /// </summary>
        /// <param name="roleName"></param>
        /// <returns></returns>
        public bool IsUserInRole(string roleName)
        {
            CommonMethods.InitSystemMethod();
            using (var dac = CreateDac())
            {
                dac.Connect();
                DataSet ds;
                string sql;

                // A row exists only when the application, the user in it, the role in it and the
                // membership linking user and role all exist.
                sql = "SELECT UserRole.user_ID, UserRole.role_ID" +
                        "   FROM app_SecurityApplication APP" +
                        "        INNER JOIN app_SecurityUser USR" +
                        "                ON APP.app_ID = USR.app_ID" +
                        "               AND USR.user_Name = @UserName@" +
                        "        INNER JOIN app_SecurityRole Role" +
                        "                ON APP.app_ID = Role.app_ID" +
                        "               AND Role.role_Name = @RoleName@" +
                        "        INNER JOIN app_SecurityUsersInRoles UserRole" +
                        "                ON USR.user_ID = UserRole.user_ID" +
                        "               AND Role.role_ID = UserRole.role_ID" +
                        "  WHERE APP.app_Name = @ApplicationName@";

                SqlParameterCollection sint2 = new SqlParameterCollection();

                sint2.Add("ApplicationName", InterfaceBlock.Current.Application, DbType.AnsiString, 256);
                // The user is always the token's user, so this method can only test the current
                // caller, not an arbitrary user.
                sint2.Add("UserName", ExtractUsernameFromSecurityToken( ), DbType.String, 255);
                sint2.Add("RoleName", roleName, DbType.AnsiString, 256);

                ds = dac.GetDataSet<DataSet>(sql, sint2, "tblUserRole");
                // One or more membership rows means the user holds the role; a null DataSet or an
                // empty table both mean no.
                if (ds == null || ds.Tables["tblUserRole"].Rows.Count <= 0)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Get the culture of the user in the given application
        /// </summary>
        /// <param name="applicationName"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public string GetUserCulture(string applicationName, string userName)
        {
            // Returned whenever the user cannot be found or anything in the lookup fails.
            const string cultureFallback = "en-US";
            // The whole lookup sits inside the try, so connection or query exceptions also end in
            // the fallback instead of reaching the caller.
            try
            {
                CommonMethods.InitSystemMethod();
                using (var dac = CreateDac())
                {
                    dac.Connect();

                    string sql = "SELECT USR.user_Name, USR.user_Culture" +
                                    "   FROM app_SecurityApplication APP" +
                                    "        INNER JOIN app_SecurityUser USR" +
                                    "                ON APP.app_ID = USR.app_ID" +
                                    "               AND USR.user_Name = @UserName@" +
                                    "  WHERE APP.app_Name = @ApplicationName@";

                    var sint3 = new SqlParameterCollection();
                    sint3.Add("UserName", userName, DbType.String, 255);
                    sint3.Add("ApplicationName", applicationName, DbType.AnsiString, 256);

                    var ds = dac.GetDataSet<DataSet>(sql, sint3, "tblUser");
                    // A missing user returns the fallback, but a found user whose user_Culture is
                    // DBNull returns null, because "as string" yields null for a non-string value.
                    if (ds == null || ds.Tables["tblUser"].Rows.Count <= 0)
                        return cultureFallback;
                    else
                        return ds.Tables[0].Rows[0]["user_Culture"] as string;
                }
            }
            catch
            {
                return cultureFallback;
            }
        }

        /// <summary>
        /// Checks run in this order: a resolvable user id, a non-empty new hash, a length of at
        /// least 6, and a matching old hash; only when all pass is the row updated.
        /// </summary>
        public void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword)
        {
            CommonMethods.InitSystemMethod();
            // This connection serves only the read and the update below; GetUserId opens and
            // closes its own separate connection.
            using (var dac = DBAccessFactory.CreateDac("SecurityDB"))
            {
                dac.Connect();

                // A missing or unreadable token makes GetUserId return null rather than throw,
                // which is turned into the "Login is required" error here.
                int? userId = GetUserId();
                if (!userId.HasValue)
                {
                    throw new BusinessException(
                        2673,
                        "Login is required",
                        ExceptionSeverity.Recoverable,
                        "Login is required to change the password of the current user.");
                }

                if (String.IsNullOrEmpty(newPasswordHash))
                {
                    throw new BusinessException(
                        2955,
                        "Please fill in all fields",
                        ExceptionSeverity.Recoverable,
                        "Not all the required fields are filled in.");
                }

                // The length comes in as its own argument because only the hash reaches this
                // method; a length of 5 is rejected, 6 is accepted.
                if (lengthNewPassword < 6)
                {
                    throw new BusinessException(
                        2708,
                        "The password must consist of 6 characters",
                        ExceptionSeverity.Recoverable,
                        "The password is too short is must consist of at least 6 characters.");
                }

                // The stored hash is read back first so the old password can be compared before
                // anything is written.
                StringBuilder sbQuery = new StringBuilder();
                SqlParameterCollection sint2 = new SqlParameterCollection();

                sbQuery.AppendLine(" SELECT * ");
                sbQuery.AppendLine(" FROM   app_SecurityUser ");
                sbQuery.AppendLine(" WHERE  [user_ID] = @user_ID@ ");

                sint2.Add("user_ID", userId, DbType.Int32);

                var ds = dac.GetDataSet<DataSet>(sbQuery.ToString(), sint2, "Users");
                // The old hash is compared with column index 5 of SELECT *, so the result depends
                // on the column order of app_SecurityUser; Equals is false when that value is
                // DBNull or not a string.
                if (!oldPasswordHash.Equals(ds.Tables["Users"].Rows[0].ItemArray[5]))
                {
                    throw new BusinessException(
                        2722,
                        "Old password is not correct",
                        ExceptionSeverity.Recoverable,
                        "The given old password is not the current user's password.");
                }

                sbQuery = new StringBuilder();
                sint2 = new SqlParameterCollection();
                // The row is found by the id taken from the token; last_user records
                // InterfaceBlock.Current.UserName and user_IsUpdated gets the database server's
                // current time.
                sbQuery.AppendLine(" UPDATE app_SecurityUser ");
                sbQuery.AppendLine(" SET user_Password = @new_Password@ ");
                sbQuery.AppendLine("     ,last_user = @user@ ");
                sbQuery.AppendLine("     ,user_IsUpdated = GETDATE() ");
                sbQuery.AppendLine(" WHERE  [user_ID] = @user_ID@ ");
                sint2.Add("user_ID", userId, DbType.Int32);
                sint2.Add("new_Password", newPasswordHash, DbType.String);
                sint2.Add("user", InterfaceBlock.Current.UserName, DbType.String);

                dac.ExecuteSQL(sbQuery.ToString(), sint2);
            }
        }

        /// <summary>
        /// Get Full Name of current user
        /// </summary>
        /// <returns></returns>
        public string GetUserFullName()
        {
            CommonMethods.InitSystemMethod();

            string user;

            // A token that cannot be read is treated as no user, so the method returns null
            // instead of throwing.
            try
            {
                user = ExtractUsernameFromSecurityToken();
            }
            catch
            {
                user = null;
            }

            if (string.IsNullOrEmpty(user))
            {
                return null;
            }

            using (var dac = CreateDac())
            {
                dac.Connect();

                // The user name is matched only within the current application, since the same
                // name can belong to users of different applications.
                string sql = "SELECT user_FirstName, user_LastName" +
                       "   FROM app_SecurityUser SU" +
                       "        JOIN app_SecurityApplication SA" +
                       "          ON SU.app_Id = SA.app_Id" +
                       "         AND SA.app_Name = @ApplicationName@" +
                       "         AND SU.user_Name = @UserName@ ";

                SqlParameterCollection sint2 = new SqlParameterCollection();
                sint2.Add("ApplicationName", InterfaceBlock.Current.Application, DbType.String, 256);
                sint2.Add("UserName", user, DbType.String, 255);

                DataSet ds = dac.GetDataSet<DataSet>(sql, sint2, "tblUser");
                // Fields are joined with a single space; a DBNull field becomes an empty string,
                // so first name "Ann" with a null last name gives "Ann ".
                if (ds == null || ds.Tables["tblUser"].Rows.Count <= 0)
                    return null;
                else
                    return ds.Tables["tblUser"].Rows[0]["user_FirstName"] + " " + ds.Tables["tblUser"].Rows[0]["user_LastName"];
            }
        }

        /// <summary>
        /// Get user id of the user
        /// </summary>
        /// <returns></returns>
        public int? GetUserId()
        {
            CommonMethods.InitSystemMethod();
            string user;
            try
            {
                // As in GetUserFullName, extraction failures are swallowed so the overload below
                // sees a null user and returns null.
                user = ExtractUsernameFromSecurityToken();
            }
            catch
            {
                user = null;
            }

            return GetUserId(user);
        }

        public int? GetUserId(string user)
        {
            CommonMethods.InitSystemMethod();
            string sUser = user;

            // Null or empty names return null without opening a connection.
            if (string.IsNullOrEmpty(sUser))
            {
                return null;
            }

            using (var dac = CreateDac())
            {
                dac.Connect();

                string sql = "SELECT user_Id" +
                       "   FROM app_SecurityUser SU" +
                       "        JOIN app_SecurityApplication SA" +
                       "          ON SU.app_Id = SA.app_Id" +
                       "         AND SA.app_Name = @ApplicationName@" +
                       "         AND SU.user_Name = @UserName@ ";

                var sint2 = new SqlParameterCollection();
                sint2.Add("ApplicationName", InterfaceBlock.Current.Application, DbType.String, 256);
                sint2.Add("UserName", sUser, DbType.String, 255);

                var ds = dac.GetDataSet<DataSet>(sql, sint2, "tblUser");
                if (ds == null || ds.Tables["tblUser"].Rows.Count <= 0)
                {
                    return null;
                }
                
                // The cast unboxes, so user_Id must come back as a 32-bit integer; when several
                // rows match, the first one's id is returned.
                return (int)ds.Tables["tblUser"].Rows[0]["user_Id"];
            }
        }

        /// <summary>
        /// Test whether a security context exists for the given
        /// entity and action, for this application
        /// </summary>
        /// <param name="taskEntity"></param>
        /// <param name="taskAction"></param>
        /// <returns></returns>
        public bool HasTaskContext(string taskEntity, string taskAction)
        {
            CommonMethods.InitSystemMethod();
            using (var dac = CreateDac())
            {
                dac.Connect();

                // "where 1 = 1" lets every filter start with "and"; the count includes only tasks
                // of this application whose type code value is active, and no user is involved.
                string sql =
                    " select count(*) " +
                    " from app_SecurityTasks t " +
                    " join app_SecurityCodeValues cv on cv.scv_ID = t.sc_Type_scv_ID " +
                    " join app_SecurityApplication app on app.app_ID = t.app_ID " +
                    "where 1 = 1 " +
                    " and app.app_Name = @ApplicationName@ " +
                    " and cv.scv_IsActive = 1 " +
                    " and t.task_entity = @taskEntity@ " +
                    " and t.task_action = @taskAction@ ";

                var parameters = new SqlParameterCollection();
                parameters.Add("ApplicationName", InterfaceBlock.Current.Application, DbType.AnsiString, 256);
                parameters.Add("taskEntity", taskEntity, DbType.String, 255);
                parameters.Add("taskAction", taskAction, DbType.String, 256);

                // Any non-zero count, whether 1 or more matching tasks, means the task has a
                // context.
                return (dac.GetScalarInteger(sql, parameters) != 0);
            }
        }

        /// <summary>
        /// Get the context values for a user in the current application
        /// </summary>
        /// <param name="taskEntity"></param>
        /// <param name="taskAction"></param>
        /// <returns></returns>
        public IList<Guid> GetContextListForUserAndTask(string taskEntity, string taskAction)
        {
            CommonMethods.InitSystemMethod();
            // Unlike GetUserId(), a failure to read the token here is not caught and reaches the
            // caller.
            string user = ExtractUsernameFromSecurityToken();
            return GetContextListForUserAndTask(taskEntity, taskAction, user);
        }

        public IList<Guid> GetContextListForUserAndTask(string taskEntity, string taskAction, string user)
        {
            CommonMethods.InitSystemMethod();
            using (var dac = CreateDac())
            {
                dac.Connect();
                IList<Guid> list = new List<Guid>();

                // Follows user, role membership, the role's task grant, the context attached to
                // that grant, and keeps contexts whose type code value is active; DISTINCT removes
                // repeats reached through several roles.
                string sql =
                    " select distinct " + 
                    " ctx.sc_id " + 
                    " from app_SecurityUser u " +
                    " join app_SecurityApplication app on app.app_ID = u.app_ID " + 
                    "join app_SecurityUsersInRoles ur on ur.user_ID = u.user_ID " + 
                    " join app_SecurityRole r on r.role_ID = ur.role_ID " + 
                    " join app_SecurityTaskRoles tr on tr.role_ID = r.role_ID " + 
                    " join app_SecurityTasks t on t.task_ID = tr.task_id " + 
                    " join app_securityTaskRoleContext trc on trc.str_ID = tr.str_id " + 
                    " join app_SecurityContext ctx on ctx.sc_id = trc.sc_ID " + 
                    " join app_SecurityCodeValues cv on cv.scv_ID = ctx.sc_Type_scv_ID " + 
                    " where 1 = 1 " +
                    " and app.app_Name = @ApplicationName@ " +
                    " and cv.scv_IsActive = 1 " +
                    " and u.user_name = @UserName@ " +
                    " and t.task_entity = @taskEntity@ " +
                    " and t.task_action = @taskAction@ ";

                var parameters = new SqlParameterCollection();
                parameters.Add("ApplicationName", InterfaceBlock.Current.Application, DbType.AnsiString, 256);
                parameters.Add("UserName", user, DbType.String, 255);
                parameters.Add("taskEntity", taskEntity, DbType.String, 255);
                parameters.Add("taskAction", taskAction, DbType.String, 256);

                // Each id is parsed from its string form with Guid.Parse, which throws
                // FormatException for text that is not a GUID.
                var reader = dac.GetReader(sql, parameters);
                while (reader.Read())
                {
                    list.Add(Guid.Parse(reader[0].ToString()));
                }

                // No matching rows give an empty list, never null.
                return list;
            }
        }

        /// <summary>
        /// Get the context values for a task in the current application
        /// </summary>
        /// <param name="taskEntity"></param>
        /// <param name="taskAction"></param>
        /// <returns></returns>
        public IList<SecurityContextItem> GetContextListForTask(string taskEntity, string taskAction)
        {
            CommonMethods.InitSystemMethod();
            using (var dac = CreateDac())
            {
                dac.Connect();
                IList<SecurityContextItem> list = new List<SecurityContextItem>();

                // Contexts are linked to the task only by sharing its type code value
                // sc_Type_scv_ID, not through roles, so every context of that type is listed
                // regardless of user.
                string sql =
                    " select distinct " +
                    " ctx.sc_id, " +
                    " ctx.sc_name, " +
                    " ctx.sc_description " +
                    " from app_SecurityTasks t " +
                    " join app_SecurityApplication app on app.app_ID = t.app_ID " +
                    "join app_SecurityContext ctx on ctx.sc_Type_scv_ID = t.sc_Type_scv_ID " +
                    "join app_SecurityCodeValues cv on cv.scv_ID = ctx.sc_Type_scv_ID " +
                    " where 1 = 1 " +
                    " and app.app_Name = @ApplicationName@ " +
                    " and cv.scv_IsActive = 1 " +
                    " and t.task_entity = @taskEntity@ " +
                    " and t.task_action = @taskAction@ ";

                var parameters = new SqlParameterCollection();
                parameters.Add("ApplicationName", InterfaceBlock.Current.Application, DbType.AnsiString, 256);
                parameters.Add("taskEntity", taskEntity, DbType.String, 255);
                parameters.Add("taskAction", taskAction, DbType.String, 256);

                var reader = dac.GetReader(sql, parameters);
                while (reader.Read())
                {
                    var securityContextItem = new SecurityContextItem();
                    securityContextItem.Id = Guid.Parse(reader[0].ToString());
                    // ToString turns a DBNull name or description into an empty string rather than
                    // null.
                    securityContextItem.Name = reader[1].ToString();
                    securityContextItem.Description = reader[2].ToString();
            
                    list.Add(securityContextItem);
                }

                return list;
            }
        }

        /// <summary>
        /// Most other methods depend on this one to know who the caller is; it reads the key and
        /// IV, decrypts InterfaceBlock.Current.SecurityToken with them and returns the user name
        /// held in the result.
        /// </summary>
        public string ExtractUsernameFromSecurityToken()
        {
            CommonMethods.InitSystemMethod();
            string pwd = SecurityKeyProvider.GetEncryptionKey();
            string iv = SecurityKeyProvider.GetEncryptionKeyIV();
            string ncryptedBytes;
            string st = InterfaceBlock.Current.SecurityToken;
            ncryptedBytes = Encryptor.SymmetricDecrypt(st, pwd, iv);
            // The decrypted text is deserialized into a SecurityToken; its Username is what every
            // query binds as the user name.
            SecurityToken token = SecurityToken.Deserialize(ncryptedBytes);
            return token.Username;
        }

        /// <summary>
        /// Create a connection to the security database
        /// </summary>
        /// <returns>Connection</returns>
        private DBAccess CreateDac()
        {
            // Every query method except ChangeCurrentPassword gets its connection here;
            // ChangeCurrentPassword builds one through DBAccessFactory under the same "SecurityDB"
            // name.
            return new DBAccess("SecurityDB");
        }
        #endregion
    }
}
