// Stand-in for SQL Server: part of the SQLite provider that replaces SQL Server in tests and on
// machines without one. SQLite has no stored procedures; this command runs one kept as T-SQL text.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace JALVIREN.SqlServerStandIn
{
    /// <summary>
    /// A CommandType.StoredProcedure command. The procedure is a T-SQL file "CREATE PROCEDURE name @p type
    /// [OUTPUT], ... AS" followed by statements that each end with ";". ExecuteNonQuery runs them in order
    /// through the inner command (its connection, transaction and "@" + key parameters): a statement
    /// "SELECT @p = expression FROM ..." sets parameter @p to the expression's value in the first row, as
    /// T-SQL does (no row: @p keeps its value); any other statement runs as it is (through TSqlRewriter).
    /// </summary>
    internal sealed class StoredProcedureCommand : IDbCommand
    {
        private static readonly Regex Header = new Regex(@"^\s*CREATE\s+PROC(?:EDURE)?\s+\S+.*?\bAS\b", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline);
        private static readonly Regex Assignment = new Regex(@"^\s*SELECT\s+(@\w+)\s*=", RegexOptions.IgnoreCase);
        private readonly IDbCommand Command;
        private readonly string Body;

        public StoredProcedureCommand(string procedureName, string file, IDbCommand command)
        {
            this.CommandText = procedureName;
            this.Command = command;
            string text = File.ReadAllText(file);
            Match header = Header.Match(text);
            this.Body = text.Substring(header.Index + header.Length);
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get { return CommandType.StoredProcedure; } set { } }
        public UpdateRowSource UpdatedRowSource { get; set; }
        public int CommandTimeout { get { return this.Command.CommandTimeout; } set { this.Command.CommandTimeout = value; } }
        public IDbConnection Connection { get { return this.Command.Connection; } set { this.Command.Connection = value; } }
        public IDbTransaction Transaction { get { return this.Command.Transaction; } set { this.Command.Transaction = value; } }
        public IDataParameterCollection Parameters { get { return this.Command.Parameters; } }

        /// <summary>Runs the procedure's statements; returns the rows changed by those that are not assignments.</summary>
        public int ExecuteNonQuery()
        {
            int rows = 0;
            foreach (string statement in this.Body.Split(';'))
            {
                if (statement.Trim().Length == 0) { continue; }
                Match assignment = Assignment.Match(statement);
                this.Command.CommandText = TSqlRewriter.Rewrite(assignment.Success ? "SELECT " + statement.Substring(assignment.Length) : statement);
                if (!assignment.Success) { rows += this.Command.ExecuteNonQuery(); continue; }
                object value = this.Command.ExecuteScalar();
                if (value != null) { ((IDataParameter)this.Command.Parameters[assignment.Groups[1].Value]).Value = value; }
            }
            return rows;
        }

        public object ExecuteScalar() { throw new NotSupportedException("The SQLite stand-in runs stored procedures through ExecuteNonQuery only"); }
        public IDataReader ExecuteReader() { return this.ExecuteReader(CommandBehavior.Default); }
        public IDataReader ExecuteReader(CommandBehavior behavior) { throw new NotSupportedException("The SQLite stand-in runs stored procedures through ExecuteNonQuery only"); }
        public IDbDataParameter CreateParameter() { return this.Command.CreateParameter(); }
        public void Prepare() { }
        public void Cancel() { this.Command.Cancel(); }
        public void Dispose() { this.Command.Dispose(); }
    }
}
