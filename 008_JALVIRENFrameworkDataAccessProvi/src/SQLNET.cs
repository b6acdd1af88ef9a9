using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;

using SqlParameter = System.Data.SqlClient.SqlParameter;
using SqlParameterCollection = JALVIREN.Framework.Common.SqlParameterCollection;

namespace JALVIREN.Framework.DataAccess.Providers
{
    /// <summary>
    /// SQL Server Provider using ADO.NET
    /// </summary>
    public class SQLNET: IDBProvider, IDisposable
    {
        private NameValueCollection DBSettings;
        private SqlConnection Connection;

        #region Constructors/Distructors
        public SQLNET() { }
        #endregion



        #region IDBProvider Members
        /// <summary>
        /// Initializes the DB Provider.
        /// </summary>
        /// <param name="dbSettings">The settings for the database connection.</param>
        /// <exception cref="JALVIREN.Framework.Common.Exceptions.CoreException">Thrown if the DBSettings contains invalid data.</exception>
        public void Initialize(NameValueCollection dbSettings)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                // Each public method follows the same pattern. It records the call, and on any
                // exception it passes the exception to SystemHandleException and then rethrows
                // with "throw", which keeps the original stack trace.
                mi = CommonMethods.InitSystemMethod();
                #endregion

                if (dbSettings == null) { throw new CoreException("DBSettings were not set"); }

                if (dbSettings["server"] == null || dbSettings["server"].Trim().Length <= 0) { throw new CoreException("Invalid Server"); }
                if (dbSettings["database"] == null || dbSettings["database"].Trim().Length <= 0) { throw new CoreException("Invalid Database"); }
                // A missing user means Windows authentication. A user that is present but blank or
                // whitespace is rejected.
                if (dbSettings["user"] != null && dbSettings["user"].Trim().Length <= 0) { throw new CoreException("Invalid User"); }

                // The caller's collection object is kept, not copied. Later changes by the caller,
                // and the Add below, act on the same object.
                this.DBSettings = dbSettings;

                if (dbSettings["user"] != null && dbSettings["password"] == null)
                {
                    // An empty password is added so that the SQL login branch in
                    // CreateConnectionString always writes "Password=;" for a user given without
                    // one.
                    this.DBSettings.Add("password", "");
                }
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Connects to the database.
        /// </summary>
        /// <exception cref="JALVIREN.Framework.Common.Exceptions.CoreException">Thrown if the database is not initialized.</exception>
        /// <exception cref="JALVIREN.Framework.Common.Exceptions.CoreException">Thrown if the DBSettings contains invalid data.</exception>
        public void Connect()
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                if (this.DBSettings == null) { throw new CoreException("SQLNET Provider not initialized"); }

                // The check runs on every Connect, not in Initialize. Entries added to the
                // collection after Initialize are therefore also checked.
                VerifyDBSettings(this.DBSettings);
                string connectionString = CreateConnectionString();
                this.Connection = new SqlConnection(connectionString);
                this.Connection.Open();
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Disconnects from the database.
        /// </summary>
        public void Disconnect()
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                // Calling Disconnect before Connect does nothing.
                if (this.Connection == null) { return; }
                // The connection object is kept after closing. Connect creates a new SqlConnection
                // each time it is called.
                if (this.Connection.State == ConnectionState.Open) { this.Connection.Close(); }
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a DataAdapter.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement to use for the Command.</param>
        /// <param name="commandType">The type of the Command.</param>
        /// <param name="commandTimeOut">The maximum amount of time the Command should execute.</param>
        /// <param name="transaction">The transaction used to run the Command</param>
        /// <returns></returns>
        public DbDataAdapter CreateDataAdapter(string sqlStatement, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                DbDataAdapter adapter = CreateDataAdapterInternal(sqlStatement, null, commandType, commandTimeOut, transaction);
                return adapter;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }           
        }
        
        /// <summary>
        /// Creates a DataAdapter.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement to use for the Command.</param>
        /// <param name="sqlParameters">The parameters that will be used for the Command.</param>
        /// <param name="commandType">The type of the Command.</param>
        /// <param name="commandTimeOut">The maximum amount of time the Command should execute.</param>
        /// <param name="transaction">The transaction used to run the Command</param>
        /// <returns></returns>
        public DbDataAdapter CreateDataAdapter(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                DbDataAdapter adapter = CreateDataAdapterInternal(sqlStatement, sqlParameters, commandType, commandTimeOut, transaction);
                return adapter;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a database Command.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement to use for the Command.</param>
        /// <param name="commandType">The type of the Command.</param>
        /// <param name="commandTimeOut">The maximum amount of time the Command should execute.</param>
        /// <param name="transaction">The transaction used to run the Command</param>
        /// <returns></returns>
        public IDbCommand CreateCommand(string sqlStatement, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                IDbCommand command = CreateSqlCommandInternal(sqlStatement, null, commandType, commandTimeOut, transaction);
                return command;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a database Command.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement to use for the Command.</param>
        /// <param name="sqlParameters">The parameters that will be used for the Command.</param>
        /// <param name="commandType">The type of the Command.</param>
        /// <param name="commandTimeOut">The maximum amount of time the Command should execute.</param>
        /// <param name="transaction">The transaction used to run the Command</param>
        /// <returns></returns>
        public IDbCommand CreateCommand(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                IDbCommand command = CreateSqlCommandInternal(sqlStatement, sqlParameters, commandType, commandTimeOut, transaction);
                return command;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Begins a transaction.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="JALVIREN.Framework.Common.Exceptions.CoreException">Thrown if no database connection has been established.</exception>
        public IDbTransaction BeginTransaction()
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                if (this.Connection == null) { throw new CoreException("No existing Connection"); }

                // The connection must be open, so Connect is called first. The transaction uses
                // the default isolation level.
                SqlTransaction transaction = this.Connection.BeginTransaction();
                return transaction;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }


        /// <summary>
        /// Copies the values of the output parameters of the given Command into the parameter collection.
        /// </summary>
        /// <param name="command">The database Command to use to acquire the output parameter values.</param>
        /// <param name="parameters">The collection of parameters to be used in the Command.</param>
        public void FillOutputParametersFromCommand(IDbCommand command, SqlParameterCollection parameters)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                // The cast requires a SqlCommand, such as one returned by CreateCommand. Any other
                // IDbCommand throws an InvalidCastException here.
                SqlCommand sqlCommand = (SqlCommand)command;

                // Only Output and InputOutput entries are copied back. Each such key must exist on
                // the command as "@" + key, which holds for commands built by
                // ProcessStoredProcedureCommand.
                foreach (string key in parameters.Keys)
                {
                    if (parameters[key].Direction == ParameterDirection.Output || parameters[key].Direction == ParameterDirection.InputOutput)
                    {
                        parameters[key].Value = sqlCommand.Parameters["@" + key].Value;
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Gets the concatenation sign used by the database.
        /// </summary>
        public string GetConcatString()
        {
            // T-SQL concatenates strings with +.
            return "+";
        }

        #endregion

        #region Internal Methods
        /// <summary>
        /// Creates the database connection string based on the DBSettings.
        /// </summary>
        private string CreateConnectionString()
        {
            #region System Audit
            MethodInfo mi = new MethodInfo();
            #endregion

            string connectionString = "";

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                // Connect Timeout is in seconds, so opening the connection gives up after 30
                // seconds.
                connectionString = string.Format("Data Source={0};Initial Catalog={1};Connect Timeout=30;", this.DBSettings["server"], this.DBSettings["database"]);

                // With no user setting, the current Windows identity is used through SSPI.
                if (this.DBSettings["user"] == null)
                {
                    connectionString += "Integrated Security=SSPI;";
                }
                else
                {
                    // The builder quotes the values, so a semicolon stays inside its keyword.
                    SqlConnectionStringBuilder credentials = new SqlConnectionStringBuilder();
                    credentials.UserID = this.DBSettings["user"];
                    credentials.Password = this.DBSettings["password"] ?? "";
                    connectionString += credentials.ConnectionString + ";";
                }

                // When the current user name is null, empty or whitespace, it is tagged as
                // "Unknown".
                string user = String.IsNullOrWhiteSpace(InterfaceBlock.Current.UserName) == true ? "Unknown" : InterfaceBlock.Current.UserName;
                string machine = Environment.MachineName;
                // The tag is the machine and the user joined by two underscores. For example,
                // machine PC01 and user jdoe give "PC01__jdoe".
                connectionString += string.Format("Workstation ID = {0}__{1};", machine, user);
                // The application name is the friendly name of the current AppDomain.
                connectionString += string.Format("Application Name = {0};", AppDomain.CurrentDomain.FriendlyName);

                return connectionString;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a database Command.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement to be used in the Command.</param>
        /// <param name="sqlParameters">A collection of SQL Parameters</param>
        /// <param name="commandType">The type of the Command.</param>
        /// <param name="commandTimeOut">The maximum time the Command should execute.</param>
        /// <param name="transaction">The transaction used to run the Command</param>
        /// <returns></returns>
        /// <exception cref="JALVIREN.Framework.Common.Exceptions.CoreException">Thrown if the database connection is invalid.</exception>
        /// <exception cref="System.NotImplementedException">Thrown if the commandType is not Text or StoredProcedure.</exception>
        private SqlCommand CreateSqlCommandInternal(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                // The command needs a connection from Connect. It is not opened here.
                if (this.Connection == null) { throw new CoreException("No existing Connection"); }

                SqlCommand command = new SqlCommand(sqlStatement, this.Connection);
                command.CommandType = commandType;
                // CommandTimeout is in seconds. In ADO.NET a value of 0 means no limit and a
                // negative value throws.
                command.CommandTimeout = commandTimeOut;

                // A transaction that is not a SqlTransaction is ignored, and the command then runs
                // outside it.
                if (transaction != null && transaction is SqlTransaction)
                {
                    command.Transaction = (SqlTransaction)transaction;
                }

                // With null parameters the statement is used exactly as given, including any
                // @Name@ placeholders. In that case the command type is not checked against Text
                // or StoredProcedure.
                if (sqlParameters != null)
                {
                    switch (commandType)
                    {
                        case CommandType.Text:
                            ProcessTextCommand(sqlStatement, sqlParameters, command);
                            break;
                        case CommandType.StoredProcedure:
                            ProcessStoredProcedureCommand(sqlStatement, sqlParameters, command);
                            break;
                        default:
                            // Only Text and StoredProcedure commands can carry parameters.
                            throw new NotImplementedException("The given Command is not an SQL Query or a Stored Procedure");
                    }
                }

                return command;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a DataAdapter.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement to use for the Command.</param>
        /// <param name="sqlParameters">A collection of SQL Parameters</param>
        /// <param name="commandType">The type of the Command.</param>
        /// <param name="commandTimeOut">The maximum time the Command should execute.</param>
        /// <param name="transaction">The transaction used to run the Command</param>
        /// <returns></returns>
        private DbDataAdapter CreateDataAdapterInternal(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                SqlDataAdapter adapter;
                SqlCommand command = CreateSqlCommandInternal(sqlStatement, sqlParameters, commandType, commandTimeOut, transaction);               
                // The adapter's SelectCommand is the command built above, with its connection,
                // transaction and parameters.
                adapter = new SqlDataAdapter(command);

                return adapter;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }


        /// <summary>
        /// Fills in the parameters of the Command if there are any parameters in the given text Command,
        /// i.e. sqlStatement.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement to be used in the command.</param>
        /// <param name="sqlParameters">A collection of SQL Parameters</param>
        /// <param name="command">The command to fill in the Parameters.</param>
        private void ProcessTextCommand(string sqlStatement, SqlParameterCollection sqlParameters, SqlCommand command)
        {
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                // A placeholder is written as @Name@, the name wrapped in two @ signs with no @
                // inside it. For example, "WHERE Id = @Id@ AND Code = @Code@" gives two matches,
                // "@Id@" and "@Code@".
                Regex parameterNameRegex = new Regex(@"@[^@]+@");                              
                StringBuilder parameterizedSQL = new StringBuilder(sqlStatement);                

                // Look for parameter place holders.
                MatchCollection collection = parameterNameRegex.Matches(parameterizedSQL.ToString());

                // Ultimately, this is going to be used to populae the parameters of the Command.
                // Therefore, it's necessary to process the SQL text backwards related to how strings
                // are manipulated.
                for (int i = collection.Count - 1; i >= 0; i--)
                {
                    // Get the parameter info.
                    Match match = collection[i];
                    // Trim strips every leading and trailing @, so "@Id@" becomes "Id". This is
                    // the key looked up in sqlParameters.
                    string parameterName = match.Value.Trim(new char[] { '@' });

                    // Rewrite the Parameter-Name to be @<Parameter-Name>.
                    // This will ensure that if the PlaceHolder were in the format
                    // @<Parameter-Name>@, it becomes @<Parameter-Name>.
                    if (sqlParameters.ContainsKey(parameterName))
                    {
                        // This Replace is limited to match.Index and match.Length, so only this
                        // one occurrence changes. Identical placeholders elsewhere are handled on
                        // their own turn of the loop.
                        parameterizedSQL.Replace(match.Value, "@" + parameterName, match.Index, match.Length);

                        // Create the parameter and add it only if there isn't one with that name yet.
                        if (!command.Parameters.Contains("@" + parameterName))
                        {
                            // Text parameters never have Direction set, so they stay at the
                            // ADO.NET default of Input. Output values only come back through
                            // stored procedure commands.
                            SqlParameter parameter = new SqlParameter("@" + parameterName, sqlParameters[parameterName].Value);
                            
                            // DbType.Object acts as "not specified". In that case the type is left
                            // for SqlParameter to infer from the value.
                            if (sqlParameters[parameterName].DataType != DbType.Object)
                            {
                                parameter.DbType = sqlParameters[parameterName].DataType;
                            }

                            // Set the length to the value in the original parameter.
                            if (sqlParameters[parameterName].Length > 0)
                            {
                                parameter.Size = sqlParameters[parameterName].Length;
                            }

                            // Inserting at the front while walking backwards leaves the collection
                            // in the order the names appear in the text.
                            command.Parameters.Insert(0, parameter);
                        }
                    }
                }

                // CommandText is replaced only after all rewrites, so the command runs "@Id"
                // rather than "@Id@".
                command.CommandText = parameterizedSQL.ToString();
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Fills in the parameters of the Command based on the CommandType.
        /// This assumes that there will not be parameter placeholders in the
        /// the given sql.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement to be used in the command.</param>
        /// <param name="sqlParameters">A collection of SQL Parameters</param>
        /// <param name="command">The command to fill in the Parameters.</param>
        private void ProcessStoredProcedureCommand(string sqlStatement, SqlParameterCollection sqlParameters, SqlCommand command)
        {           
            MethodInfo mi = new MethodInfo();

            try
            {
                #region System Audit
                mi = CommonMethods.InitSystemMethod();
                #endregion

                // Stored procedure parameters are added for every key. The statement text is not
                // searched for placeholders.
                foreach (string key in sqlParameters.Keys)
                {
                    // Create the parameter and add it only if the the parameter doesn't exist
                    if (!command.Parameters.Contains("@" + key))
                    {
                        SqlParameter parameter = new SqlParameter("@" + key, sqlParameters[key].Value);

                        if (sqlParameters[key].DataType != DbType.Object)
                        {
                            parameter.DbType = sqlParameters[key].DataType;
                        }

                        // Set the length to the value in the original parameter.
                        if (sqlParameters[key].Length > 0)
                        {
                            parameter.Size = sqlParameters[key].Length;
                        }

                        // Direction is copied here, which lets Output and InputOutput values be
                        // read back by FillOutputParametersFromCommand.
                        parameter.Direction = sqlParameters[key].Direction;

                        // Inserting each key at the front reverses the key order. Parameters are
                        // matched to the procedure by their @ names.
                        command.Parameters.Insert(0, parameter);
                    }
                }

                command.CommandText = sqlStatement;
            }
            catch (Exception Ex)
            {
                CommonMethods.SystemHandleException((Exception)Ex);
                throw;
            }
        }

        /// <summary>
        /// Checks a NameValue Collection of DBSettings for invalid settings, like collection items with a semicolon in their value.
        /// </summary>
        /// <param name="dbSettings">The collection of DBSettings to check.</param>
        /// <exception cref="JALVIREN.Framework.Common.Exceptions.CoreException">Thrown if invalid DBSettings are present in the DBSettings.</exception>
        private void VerifyDBSettings(NameValueCollection dbSettings)
        {
            // Keys provider, assembly, user and password skip the semicolon check.
            foreach (string str in dbSettings.Keys)
            {
                if (str == "provider")
                {
                    continue;
                }
                else if (str == "assembly")
                {
                    continue;
                }
                else if (str == "user")
                {
                    continue;
                }
                else if (str == "password")
                {
                    continue;
                }
                else
                {
                    // A semicolon would end the value and start a new keyword in the connection
                    // string built by CreateConnectionString. Every key other than the four
                    // skipped above is rejected if its value contains one.
                    if (dbSettings[str].IndexOf(";") >= 0)
                    {
                        throw new CoreException("DBSettings contain invalid values");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// For clean up when the usage of the database provider is complete.
        /// </summary>
        public void Dispose()
        {
            // The connection is closed if open and then disposed. A provider that never connected
            // has nothing to release.
            if (Connection != null)
            {
                if (Connection.State == ConnectionState.Open) { Connection.Close(); }

                Connection.Dispose();
            }
        }

    }
}
