/*
 * Opens an Excel workbook as a data source through the Jet OLE DB provider and builds commands,
 * data adapters and transactions on one shared OleDbConnection. Settings come from the filename
 * constructor or from Initialize, and both paths check that the file exists. Connect must run
 * before any command, adapter or transaction is made, since those throw while Connection is null.
 * Text commands have their @name@ placeholders rewritten to @name with values bound in text order,
 * while stored procedure calls get parameters in collection order. Most methods call
 * CommonMethods.InitSystemMethod first and hand any exception to
 * CommonMethods.SystemHandleException before rethrowing it unchanged.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Reflection;
using System.Transactions;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess.Providers;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;

namespace JALVIREN.Framework.DataAccess.Providers
{
    public class XLSNET : IDBProvider, IDisposable
    {
        /// <summary>
        /// Keys into DBSettings. Only the filename key is read back, by CheckDBSettings and
        /// CreateConnectionString; the provider and assembly keys are written only by the filename
        /// constructor.
        /// </summary>
        private static class SettingNames
        {
            public const string FileName = "filename";
            public const string ProviderName = "provider";
            public const string AssemblyName = "assembly";
        }

        #region Private Members

        /// <summary>
        /// Stays null after the parameterless constructor until Initialize succeeds, and Connect
        /// refuses to run while it is null.
        /// </summary>
        private NameValueCollection DBSettings;
        /// <summary>
        /// Set by Connect and used by every command, adapter and transaction this instance creates,
        /// so they all work against the same open workbook.
        /// </summary>
        private OleDbConnection Connection;

        #endregion Private Members

        #region Constructors

        /// <summary>
        /// Leaves DBSettings null, so Initialize has to be called before Connect.
        /// </summary>
        public XLSNET()
        {

        }

        public XLSNET(string fileName)
        {
            CommonMethods.InitSystemMethod();

            try
            {
                // The settings are built here rather than passed in, then validated at once, so a
                // blank path or a missing file fails construction with a CoreException.
                DBSettings = new NameValueCollection();
                DBSettings[SettingNames.FileName] = fileName;
                DBSettings[SettingNames.ProviderName] = this.GetType().ToString();
                DBSettings[SettingNames.AssemblyName] = Assembly.GetExecutingAssembly().FullName;
                this.CheckDBSettings(this.DBSettings);
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                // A bare throw keeps the original stack trace after the shared handler has seen
                // the exception; the other catch blocks follow the same pattern.
                throw;
            }
        }

        #endregion Constructors

        #region IDBProvider Members

        public void Initialize(NameValueCollection dbSettings)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                // Validation comes before the assignment, so a rejected collection leaves any
                // earlier settings in place.
                this.CheckDBSettings(dbSettings);
                this.DBSettings = dbSettings;
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public void Connect()
        {
            try
            {
                // With Suppress, the connection opens outside any ambient TransactionScope and
                // does not enlist in a caller's distributed transaction.
                TransactionScopeOption scopeOption = TransactionScopeOption.Suppress;
                using (TransactionScope scope = new TransactionScope(scopeOption))
                {
                    CommonMethods.InitSystemMethod();

                    if (DBSettings == null)
                    {
                        throw new CoreException("XLSNET Provider not initialized");
                    }

                    String connectionString = CreateConnectionString();
                    // Each call builds a new connection object from the current settings and
                    // stores it in Connection.
                    this.Connection = new OleDbConnection(connectionString);
                    Connection.Open();
                }
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Only closes the connection and keeps the object; Dispose is what releases it. A provider
        /// that never connected returns at once.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (this.Connection == null)
                {
                    return;
                }
                else if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public DbDataAdapter CreateDataAdapter(string sqlStatement, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                // Passing null parameters means the statement text reaches the command unchanged,
                // with no placeholder rewriting.
                return CreateDataAdapterInternal(sqlStatement, null, commandType, commandTimeOut, transaction);
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public DbDataAdapter CreateDataAdapter(string sqlStatement, SqlParameterCollection parameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                return CreateDataAdapterInternal(sqlStatement, parameters, commandType, commandTimeOut, transaction);
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        private DbDataAdapter CreateDataAdapterInternal(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                // The adapter wraps a command from CreateOledbCommandInternal, so it gets the same
                // connection, timeout, transaction and parameter handling as CreateCommand.
                return new OleDbDataAdapter(CreateOledbCommandInternal(sqlStatement, sqlParameters, commandType, commandTimeOut, transaction));
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public IDbCommand CreateCommand(string sqlStatement, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                return CreateOledbCommandInternal(sqlStatement, null, commandType, commandTimeOut, transaction);
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public IDbCommand CreateCommand(string sqlStatement,
            SqlParameterCollection parameters,
            System.Data.CommandType commandType,
            int commandTimeOut,
            System.Data.IDbTransaction transaction)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                return CreateOledbCommandInternal(sqlStatement, parameters, commandType, commandTimeOut, transaction);
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        private OleDbCommand CreateOledbCommandInternal(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (Connection == null)
                {
                    throw new CoreException("No existing Connection");
                }

                // The command is bound to the shared connection. The text given here is replaced
                // later if the parameter processing rewrites it.
                OleDbCommand command = new OleDbCommand(sqlStatement, Connection);
                command.CommandType = commandType;
                command.CommandTimeout = commandTimeOut;

                //Set the transaction value if available
                if (transaction != null && transaction is OleDbTransaction)
                {
                    // Only an OleDbTransaction is attached. Any other IDbTransaction
                    // implementation is passed over without error, and the command then runs
                    // without a transaction.
                    command.Transaction = (OleDbTransaction)transaction;
                }

                //Append parameters
                if (sqlParameters != null)
                {
                    //Command should specify which type
                    //of SQL Parameters it is
                    switch (commandType)
                    {
                        case CommandType.Text:
                            this.ProcessTextCommand(sqlStatement, sqlParameters, command);
                            break;

                        case CommandType.StoredProcedure:
                            this.ProcessStoredProcedureCommand(sqlStatement, sqlParameters, command);
                            break;

                        // Only reached when parameters were supplied. With null parameters, any
                        // CommandType, such as TableDirect, is returned without this check.
                        default:
                            throw new NotImplementedException("The given Command is not an SQL Query or a Stored Procedure");
                    }
                }

                return command;
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        private void ProcessTextCommand(string sqlStatement, SqlParameterCollection sqlParameters, OleDbCommand command)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                // Matches an @, one or more non-@ characters and a closing @, such as "@id@". A
                // lone "@id" with no closing @ is not matched.
                Regex regex = new Regex("@[^@]+@");
                StringBuilder newSqlStatement = new StringBuilder(sqlStatement);

                Match match;
                MatchCollection retCollection = regex.Matches(newSqlStatement.ToString());
                // Walking the matches from last to first matters because each replacement shortens
                // the text by one character. For "a=@x@ and b=@y@", @y@ is rewritten first, so the
                // stored index of @x@ is still correct.
                for (int i = retCollection.Count - 1; i >= 0; i--)
                {
                    match = retCollection[i];
                    // Trim strips @ only from the ends, so "@id@" gives the key "id".
                    String key = match.Value.Trim(new char[] { '@' });
                    // A placeholder whose key is not in the collection stays in the text as
                    // written, with its closing @.
                    if (sqlParameters.ContainsKey(key))
                    {
                        // The replacement is limited to this match's span, so the same text
                        // elsewhere in the statement is not touched.
                        newSqlStatement.Replace(match.Value, "@" + key, match.Index, match.Length);
                        // If the same key appears more than once, a later pass removes the
                        // parameter added earlier, so only one parameter with each name exists.
                        if (command.Parameters.Contains("@" + key))
                        {
                            command.Parameters.RemoveAt("@" + key);
                        }
                        if (!command.Parameters.Contains("@" + key))
                        {
                            OleDbParameter sqlParam = new OleDbParameter("@" + key, sqlParameters[key].Value);
                            // DbType.Object is treated as "unspecified", and OleDb then infers the
                            // type from the value.
                            if (sqlParameters[key].DataType != DbType.Object)
                            {
                                sqlParam.DbType = sqlParameters[key].DataType;
                            }
                            // Size is set only for a positive length; zero or negative leaves the
                            // provider default.
                            if (sqlParameters[key].Length > 0)
                            {
                                sqlParam.Size = sqlParameters[key].Length;
                            }
                            // Inserting at the front while walking backwards restores text order.
                            // For "a=@x@ and b=@y@", y is inserted first to give [y], then x gives
                            // [x, y]. Direction is not copied here, so these parameters stay
                            // Input.
                            command.Parameters.Insert(0, sqlParam);
                        }
                    }
                }

                // This replaces the text given to the constructor with the rewritten statement.
                command.CommandText = newSqlStatement.ToString();
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        private void ProcessStoredProcedureCommand(string sqlStatement,
            SqlParameterCollection sqlParameters,
            OleDbCommand command)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                foreach (String key in sqlParameters.Keys)
                {
                    // The command starts with an empty collection, so each key is added once here;
                    // a name already present is skipped.
                    if (!command.Parameters.Contains("@" + key))
                    {
                        OleDbParameter sqlParam = new OleDbParameter("@" + key, sqlParameters[key].Value);
                        if (sqlParameters[key].DataType != DbType.Object)
                        {
                            sqlParam.DbType = sqlParameters[key].DataType;
                        }
                        if (sqlParameters[key].Length > 0)
                        {
                            sqlParam.Size = sqlParameters[key].Length;
                        }
                        // The direction is copied so that FillOutputParametersFromCommand can
                        // later read Output and InputOutput values back under the same @key name.
                        sqlParam.Direction = sqlParameters[key].Direction;
                        // Adding at the end keeps the enumeration order of
                        // sqlParameters.Keys. Because OLE DB binds by position, the collection's
                        // key order decides which procedure argument each value reaches.
                        command.Parameters.Add(sqlParam);
                    }
                }

                // For a stored procedure the statement is the procedure name and is set unchanged.
                command.CommandText = sqlStatement;
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// The returned transaction has to be passed to CreateCommand or CreateDataAdapter for
        /// commands to run inside it. Connect must have run first.
        /// </summary>
        public IDbTransaction BeginTransaction()
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (Connection == null)
                {
                    throw new CoreException("No existing Connection");
                }
                else
                {
                    return Connection.BeginTransaction();
                }
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public void FillOutputParametersFromCommand(IDbCommand command, SqlParameterCollection parameters)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                // The cast fails with InvalidCastException for any command not built by an OleDb
                // provider.
                OleDbCommand oleCommand = (OleDbCommand)command;

                // Call this after the command has run: each Output or InputOutput entry gets the
                // value now held by the command parameter named "@" plus its key, which is the
                // name both Process methods give it.
                foreach (String key in parameters.Keys)
                {
                    if (parameters[key].Direction == ParameterDirection.Output ||
                        parameters[key].Direction == ParameterDirection.InputOutput)
                    {
                        parameters[key].Value = oleCommand.Parameters["@" + key].Value;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public string GetConcatString()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion IDBProvider Members

        #region Private Member

        private String CreateConnectionString()
        {
            try
            {
                CommonMethods.InitSystemMethod();

                // Jet 4.0 with "Excel 8.0" opens .xls workbooks, and HDR=YES makes the first row
                // of each sheet supply the column names. The filename is inserted as stored,
                // without escaping.
                return String.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=YES""", this.DBSettings[SettingNames.FileName]);
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Checks run in order: a null collection, then a missing or whitespace-only filename (for
        /// example "   " gives "Invalid filename"), then a path that does not exist on disk. This
        /// method does not call InitSystemMethod itself; its callers wrap it in their own handling.
        /// </summary>
        private void CheckDBSettings(NameValueCollection dbSettings)
        {
            if (dbSettings == null)
            {
                throw new CoreException("DBSettings were not set.");
            }

            if (dbSettings[SettingNames.FileName] == null || dbSettings[SettingNames.FileName].Trim().Length <= 0)
            {
                throw new CoreException("Invalid filename");
            }

            if (!File.Exists(dbSettings[SettingNames.FileName]))
            {
                throw new CoreException("File does not exist");
            }
        }

        #endregion Private Members

        #region IDisposable Members
        /// <summary>
        /// Closes the connection if it is open and then disposes it. A provider that never
        /// connected returns at once.
        /// </summary>
        public void Dispose()
        {
            if (Connection == null)
            {
                return;
            }
            if (Connection.State == ConnectionState.Open)
            {
                Connection.Close();
            }
            Connection.Dispose();
        }
        #endregion IDisposable Members
    }
}
