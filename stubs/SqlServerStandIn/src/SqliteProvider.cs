// Stand-in for SQL Server: an IDBProvider on SQLite (Mono.Data.Sqlite), chosen through the Databases
// configuration instead of SQLNET, for tests and machines without a SQL Server. It is not the product's
// provider; the DAL's SQL reaches it unchanged and is rewritten here (TSqlRewriter, TSqlFunctions).
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;
using Mono.Data.Sqlite;

namespace JALVIREN.SqlServerStandIn
{
    /// <summary>
    /// Settings: filename (the SQLite file; relative paths are taken from the application's base
    /// folder) and schema (folder of *.sql scripts; default: the first folder "database" found upwards
    /// from the base folder). The file is created from the scripts, run in name order, when it is
    /// missing or older than a script; a line "GO" separates batches. @name@ placeholders are rewritten
    /// as SQLNET does. A stored procedure is run from its T-SQL text in the schema folder's subfolder
    /// procedures (name.sql, see StoredProcedureCommand).
    /// </summary>
    public class SqliteProvider : IDBProvider
    {
        private static readonly object CreateLock = new object();
        private NameValueCollection DBSettings;
        private SqliteConnection Connection;

        public void Initialize(NameValueCollection dbSettings)
        {
            if (dbSettings == null) { throw new CoreException("DBSettings were not set"); }
            if (string.IsNullOrWhiteSpace(dbSettings["filename"])) { throw new CoreException("Invalid filename"); }
            this.DBSettings = dbSettings;
        }

        public void Connect()
        {
            if (this.DBSettings == null) { throw new CoreException("SQLite stand-in not initialized"); }
            string file = FullPath(this.DBSettings["filename"]);
            CreateDatabase(file, this.DBSettings["schema"]);
            TSqlFunctions.Register();
            this.Connection = new SqliteConnection("Data Source=" + file + ";Version=3;BinaryGUID=False;");
            this.Connection.Open();
        }

        public void Disconnect()
        {
            if (this.Connection != null && this.Connection.State == ConnectionState.Open) { this.Connection.Close(); }
        }

        public DbDataAdapter CreateDataAdapter(string sqlStatement, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            return new SqliteDataAdapter(this.CreateSqliteCommand(sqlStatement, null, commandType, commandTimeOut, transaction));
        }

        public DbDataAdapter CreateDataAdapter(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            return new SqliteDataAdapter(this.CreateSqliteCommand(sqlStatement, sqlParameters, commandType, commandTimeOut, transaction));
        }

        public IDbCommand CreateCommand(string sqlStatement, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            if (commandType == CommandType.StoredProcedure) { return this.CreateProcedureCommand(sqlStatement, new SqlParameterCollection(), commandTimeOut, transaction); }
            return this.CreateSqliteCommand(sqlStatement, null, commandType, commandTimeOut, transaction);
        }

        public IDbCommand CreateCommand(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            if (commandType == CommandType.StoredProcedure) { return this.CreateProcedureCommand(sqlStatement, sqlParameters, commandTimeOut, transaction); }
            return this.CreateSqliteCommand(sqlStatement, sqlParameters, commandType, commandTimeOut, transaction);
        }

        public IDbTransaction BeginTransaction()
        {
            if (this.Connection == null) { throw new CoreException("No existing Connection"); }
            return this.Connection.BeginTransaction();
        }

        /// <summary>As SQLNET: copies Output and InputOutput values from the command's "@" + key parameters.</summary>
        public void FillOutputParametersFromCommand(IDbCommand command, SqlParameterCollection parameters)
        {
            foreach (string key in parameters.Keys)
            {
                if (parameters[key].Direction == ParameterDirection.Output || parameters[key].Direction == ParameterDirection.InputOutput)
                {
                    parameters[key].Value = ((IDataParameter)command.Parameters["@" + key]).Value;
                }
            }
        }

        /// <summary>SQLite concatenates strings with ||.</summary>
        public string GetConcatString()
        {
            return "||";
        }

        public void Dispose()
        {
            if (this.Connection != null)
            {
                this.Disconnect();
                this.Connection.Dispose();
                this.Connection = null;
            }
        }

        private SqliteCommand CreateSqliteCommand(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction)
        {
            if (this.Connection == null) { throw new CoreException("No existing Connection"); }
            if (commandType != CommandType.Text) { throw new NotSupportedException("The SQLite stand-in for SQL Server runs SQL text only, not " + commandType + " '" + sqlStatement + "'"); }

            SqliteCommand command = new SqliteCommand(sqlStatement, this.Connection);
            command.CommandTimeout = commandTimeOut;
            if (transaction is SqliteTransaction) { command.Transaction = (SqliteTransaction)transaction; }
            string sql = sqlStatement;
            if (sqlParameters != null)
            {
                sql = ProcessTextCommand(sqlStatement, sqlParameters, command);
            }
            command.CommandText = TSqlRewriter.Rewrite(sql);
            return command;
        }

        /// <summary>
        /// A stored procedure call: one parameter "@" + key per key of the collection, as SQLNET's
        /// ProcessStoredProcedureCommand adds them, and the procedure procedures/name.sql of the schema folder.
        /// </summary>
        private IDbCommand CreateProcedureCommand(string procedureName, SqlParameterCollection sqlParameters, int commandTimeOut, IDbTransaction transaction)
        {
            SqliteCommand command = this.CreateSqliteCommand(string.Empty, null, CommandType.Text, commandTimeOut, transaction);
            foreach (string key in sqlParameters.Keys)
            {
                command.Parameters.Add(CreateParameter("@" + key, sqlParameters[key]));
            }
            return new StoredProcedureCommand(procedureName, Path.Combine(SchemaFolder(this.DBSettings["schema"]), "procedures", procedureName + ".sql"), command);
        }

        /// <summary>
        /// SQLNET's placeholder rewrite: each @name@ whose name is a key of the collection becomes @name,
        /// with one parameter per name (type and length as given; DbType.Object means "infer"). Unknown
        /// placeholders stay as they are.
        /// </summary>
        private static string ProcessTextCommand(string sqlStatement, SqlParameterCollection sqlParameters, SqliteCommand command)
        {
            StringBuilder parameterizedSQL = new StringBuilder(sqlStatement);
            MatchCollection collection = new Regex(@"@[^@]+@").Matches(sqlStatement);
            for (int i = collection.Count - 1; i >= 0; i--)
            {
                Match match = collection[i];
                string parameterName = match.Value.Trim('@');
                if (!sqlParameters.ContainsKey(parameterName)) { continue; }
                parameterizedSQL.Replace(match.Value, "@" + parameterName, match.Index, match.Length);
                if (!command.Parameters.Contains("@" + parameterName))
                {
                    command.Parameters.Insert(0, CreateParameter("@" + parameterName, sqlParameters[parameterName]));
                }
            }
            return parameterizedSQL.ToString();
        }

        /// <summary>A parameter of the given value, type and length (DbType.Object means "infer").</summary>
        private static SqliteParameter CreateParameter(string name, JALVIREN.Framework.Common.SqlParameter given)
        {
            SqliteParameter parameter = new SqliteParameter(name, given.Value ?? DBNull.Value);
            if (given.DataType != DbType.Object) { parameter.DbType = given.DataType; }
            if (given.Length > 0) { parameter.Size = given.Length; }
            return parameter;
        }

        /// <summary>The schema setting as a full path, or, when it is not set, the first folder "database" upwards.</summary>
        private static string SchemaFolder(string schema)
        {
            return string.IsNullOrWhiteSpace(schema) ? FindSchemaFolder() : FullPath(schema);
        }

        private static string FullPath(string path)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
        }

        /// <summary>Creates the database file from the schema scripts when it is missing or older than one of them.</summary>
        private static void CreateDatabase(string file, string schema)
        {
            lock (CreateLock)
            {
                string folder = SchemaFolder(schema);
                TSqlRoutines.Load(folder);
                string[] scripts = folder != null && Directory.Exists(folder)
                    ? Directory.GetFiles(folder, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToArray()
                    : new string[0];
                if (File.Exists(file) && scripts.All(s => File.GetLastWriteTimeUtc(s) <= File.GetLastWriteTimeUtc(file))) { return; }
                if (scripts.Length == 0) { throw new CoreException("No schema scripts (*.sql) in '" + folder + "' to create " + file); }

                TSqlFunctions.Register();
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                string temporary = file + ".creating";
                File.Delete(temporary);
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + temporary + ";Version=3;BinaryGUID=False;"))
                {
                    connection.Open();
                    using (SqliteTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (string script in scripts)
                        {
                            foreach (string batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                            {
                                if (batch.Trim().Length == 0) { continue; }
                                using (SqliteCommand command = new SqliteCommand(TSqlRewriter.Rewrite(batch), connection, transaction))
                                {
                                    try { command.ExecuteNonQuery(); }
                                    catch (SqliteException ex) { throw new CoreException("Schema script " + Path.GetFileName(script) + " failed: " + ex.Message, ex); }
                                }
                            }
                        }
                        transaction.Commit();
                    }
                }
                File.Delete(file);
                File.Move(temporary, file);
            }
        }

        private static string FindSchemaFolder()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "database");
                if (Directory.Exists(candidate)) { return candidate; }
            }
            return null;
        }
    }
}
