using System;
using System.Linq;

using JALVIREN.Framework.Common;
using System.Data;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Framework.Security.ServerAuthentication20
{
    /// <summary>
    /// This class is used to authenticate the user against a database
    /// </summary>
    public class AuthenticationManager : IServerAuthentication20
    {
        /// <summary>
        /// Minutes between database re-checks of a token. LogonWithToken skips the user lookup
        /// until NextTokenCheckTime has passed. For example, a logon at 10:00 gives a next check at
        /// 10:15.
        /// </summary>
        public static int TokenCheckIntervalInMinutes
        {
            get
            {
                return 15;
            }
        }

        /// <summary>
        /// The number of seconds a login remains valid.
        /// 24 hours
        /// </summary>
        public static int DefaultTimeToLiveInSeconds
        {
            get
            {
                // 86400 = 24 * 60 * 60. SetInterfaceblockSecurity also falls back to this value
                // when it is given a time to live of zero or less.
                return 86400;
            }
        }

        /// <summary>
        /// Logs the on.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        public bool Logon(string applicationName, string user, string password)
        {
            CommonMethods.InitSystemMethod();

            return LogonWithTimeToLive(applicationName, user, password, DefaultTimeToLiveInSeconds);
        }

        /// <summary>
        /// Logs the on with time to live.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        /// <param name="timeToLiveInSeconds">The time to live in seconds.</param>
        public bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds)
        {
            // Every exception, including a failed connection or a user_IsActive value that is not
            // an int, becomes a false return. Callers cannot tell an error apart from a rejected
            // logon.
            try
            {
                CommonMethods.InitSystemMethod();

                // open a conn
                using (DBAccess dac = CreateDac())
                {
                    try
                    {
                        dac.Connect();
                    }
                    catch (Exception ex)
                    {
                        // Logged here because the outer catch drops the exception without logging
                        // it.
                        Logging.LogException("ErrorLogger", ex);
                        throw ex;
                    }

                    // Get user from database
                    string sql = "SELECT user_ID, user_Name, user_Password, user_PasswordSalt, user_IsActive " +
                        "  FROM app_SecurityApplication APP" +
                        "        INNER JOIN app_SecurityUser USR" +
                        "                ON APP.app_ID = USR.app_ID" +
                        "               AND USR.user_Name = @UserName@" +
                        "  WHERE APP.app_Name = @ApplicationName@";

                    // Specify the parameters
                    SqlParameterCollection parameterCollection = new SqlParameterCollection();
                    parameterCollection.Add("UserName", user, DbType.String, 255);
                    parameterCollection.Add("ApplicationName", applicationName, DbType.AnsiString, 256);

                    // Execute the query
                    DataSet dataset = dac.GetDataSet<DataSet>(sql, parameterCollection, "tblUser");

                    // Was any user found?
                    if (dataset == null || dataset.Tables["tblUser"].Rows.Count <= 0
                        || (int)dataset.Tables[0].Rows[0]["user_IsActive"] != 1)
                    {
                        // Covers an unknown user, a user of another application, or a user whose
                        // user_IsActive is anything other than 1. Only the first returned row is
                        // examined.
                        return false;
                    }

                    // Hash the clear text password with md5
                    string hashedPassword = Encryptor.CalculateMD5Hash(password);

                    // Compare hashed clear text pwd to hashed pwd in database
                    if (dataset.Tables[0].Rows[0]["user_Password"].ToString() != hashedPassword)
                    {
                        // This is an ordinal, case-sensitive string comparison, so the stored
                        // value must be formatted exactly like the output of CalculateMD5Hash.
                        return false;
                    }
                }

                // Set the Interfaceblock with securityToken
                SetInterfaceblockSecurity(applicationName, user, timeToLiveInSeconds);

                // Reached only after both checks passed and the new token was written to
                // InterfaceBlock.Current.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Logons the with token.
        /// </summary>
        /// <param name="securityToken">The security token.</param>
        /// <param name="applicationName">Name of the application.</param>
        public bool LogonWithToken(string securityToken, string applicationName)
        {
            MethodInfo methodInfo = CommonMethods.InitSystemMethod();

            // Decryption or XML errors from a malformed token, and database errors, all end in the
            // catch and return false.
            try
            {
                // Get the key
                string encryptionKey = SecurityKeyProvider.GetEncryptionKey();
                string encryptionKeyIV = SecurityKeyProvider.GetEncryptionKeyIV();

                // Uses the same key and IV that SetInterfaceblockSecurity encrypts with. Changing
                // the stored key makes every existing token fail here.
                SecurityToken decryptedSecurityToken = SecurityToken.Deserialize(Encryptor.SymmetricDecrypt(securityToken, encryptionKey, encryptionKeyIV));

                // Get username

                string username = decryptedSecurityToken.Username;

                // Check if the session has expired
                Tracing.WriteLine(methodInfo, "Checking expirationtime of securitytoken", TraceLevel.Verbose);
                // Both sides are local time, matching the DateTime.Now used when the token was
                // built.
                if (decryptedSecurityToken.ExpirationTime < DateTime.Now)
                {
                    Tracing.WriteLine(methodInfo, "Session expired, please perform logon again", TraceLevel.Error);
                    return false;
                }
                Tracing.WriteLine(methodInfo, "Expirationtime of securitytoken valid", TraceLevel.Verbose);

                Tracing.WriteLine(methodInfo, "Check if it's necessary to validate that the user exists in the database", TraceLevel.Verbose);
                // Fast path: inside the check interval and for the same application, the database
                // is skipped. The old NextTokenCheckTime is carried over, so repeated calls do not
                // push the check back. ExpirationTime is still renewed to now plus the time to
                // live. For example, with a 3600-second time to live, a call at 10:30 gives a
                // token expiring at 11:30.
                if (decryptedSecurityToken.NextTokenCheckTime > DateTime.Now && decryptedSecurityToken.ApplicationName == applicationName)
                {
                    // No need to validate the user so we do not check against the database
                    Tracing.WriteLine(methodInfo, "No need to validate the user in the database", TraceLevel.Verbose);

                    // Set the Interfaceblock with securityToken
                    SetInterfaceblockSecurity(applicationName, username, decryptedSecurityToken.TimeToLiveInSeconds, decryptedSecurityToken.NextTokenCheckTime);
                    return true;
                }

                // Fulfilling this need every single actions is a bit too much so we have to determine when we want to check againts the database
                Tracing.WriteLine(methodInfo, string.Format("NextTokenCheckTime = '{0}'", decryptedSecurityToken.NextTokenCheckTime), TraceLevel.Verbose);
                Tracing.WriteLine(methodInfo, string.Format("Current time = '{0}'", DateTime.Now), TraceLevel.Verbose);
                Tracing.WriteLine(methodInfo, string.Format("Token applicationname = '{0}'", decryptedSecurityToken.ApplicationName), TraceLevel.Verbose);
                Tracing.WriteLine(methodInfo, string.Format("Applicationname = '{0}'", applicationName), TraceLevel.Verbose);
                Tracing.WriteLine(methodInfo, "Validation of the user is required", TraceLevel.Verbose);

                // We have to validate the user that it still exists

                // Open DBConnection
                using (DBAccess dac = CreateDac())
                {
                    try
                    {
                        dac.Connect();
                    }
                    catch (Exception ex)
                    {
                        Logging.LogException("ErrorLogger", ex);
                        throw ex;
                    }

                    // Get user
                    string sql = "SELECT user_ID, user_IsActive " +
                              "  FROM app_SecurityApplication APP" +
                              "        INNER JOIN app_SecurityUser USR" +
                              "                ON APP.app_ID = USR.app_ID" +
                              "               AND USR.user_Name = @UserName@" +
                              "  WHERE APP.app_Name = @ApplicationName@";

                    // Specify the parameters
                    SqlParameterCollection parameterCollection = new SqlParameterCollection();
                    parameterCollection.Add("UserName", username, DbType.String, 255);
                    parameterCollection.Add("ApplicationName", applicationName, DbType.AnsiString, 256);

                    // Execute the query
                    DataSet dataset = dac.GetDataSet<DataSet>(sql, parameterCollection, "tblUser");

                    // Was any user found?
                    if (dataset == null || dataset.Tables["tblUser"].Rows.Count <= 0
                        || (int)dataset.Tables[0].Rows[0]["user_IsActive"] != 1)
                    {
                        // User no longer valid for this application
                        Tracing.WriteLine(methodInfo, "User no longer valid for application", TraceLevel.Error);
                        // No password is checked here. Only existence and the active flag are
                        // re-validated.
                        return false;
                    }
                }

                Tracing.WriteLine(methodInfo, "Validation of the user succeeded", TraceLevel.Verbose);

                // Set the Interfaceblock with securityToken
                SetInterfaceblockSecurity(applicationName, username, decryptedSecurityToken.TimeToLiveInSeconds);
                // The three-argument overload was used, so a new check interval starts from now.
                Tracing.WriteLine(methodInfo, "Recreated securitytoken", TraceLevel.Verbose);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same connection name that DatabaseSecurityKeyProvider reads its keys from.
        /// </summary>
        private DBAccess CreateDac()
        {
            return new DBAccess("SecurityDB");
        }

        /// <summary>
        /// Sets the interfaceblock security.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="timeToLiveInSeconds">The time to live in seconds.</param>
        private void SetInterfaceblockSecurity(string applicationName, string user, int timeToLiveInSeconds)
        {
            CommonMethods.InitSystemMethod();

            // Create a security token
            SetInterfaceblockSecurity(applicationName, user, timeToLiveInSeconds, DateTime.Now.AddMinutes(TokenCheckIntervalInMinutes));
        }

        /// <summary>
        /// Sets the interfaceblock security.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="timeToLiveInSeconds">The time to live in seconds.</param>
        /// <param name="nextCheckTime">The next check time.</param>
        private void SetInterfaceblockSecurity(string applicationName, string user, int timeToLiveInSeconds, DateTime nextCheckTime)
        {
            CommonMethods.InitSystemMethod();

            // Get the key
            string encryptionKey = SecurityKeyProvider.GetEncryptionKey();
            string encryptionKeyIV = SecurityKeyProvider.GetEncryptionKeyIV();

            // Stops a token from being expired at creation. For example, LogonWithTimeToLive(...,
            // 0) issues a 24-hour token.
            if(timeToLiveInSeconds <= 0)
            {
                timeToLiveInSeconds = DefaultTimeToLiveInSeconds;
            }

            // Create a security token
            SecurityToken securityToken = new SecurityToken(applicationName, user, timeToLiveInSeconds, nextCheckTime);

            // Only the encrypted form is stored. Reading it back needs the same key and IV.
            string cypheredSecurityToken = Encryptor.SymmetricEncrypt(securityToken.Serialize(), encryptionKey, encryptionKeyIV);

            // Set the token in the interfaceblock
            InterfaceBlock.Current.UserName = user;
            // User name and application are set together with the token, so the plain values match
            // what the token contains.
            InterfaceBlock.Current.Application = applicationName;
            InterfaceBlock.Current.SecurityToken = cypheredSecurityToken;
        }
    }
}
