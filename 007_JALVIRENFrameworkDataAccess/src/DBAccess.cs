using System;
using System.Data;
using System.Data.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.DataAccess
{
    /// <summary>
    /// Data access component over one IDBProvider: callers create it (DBAccessFactory.CreateDac or
    /// new DBAccess(logicalDBName)), call Connect, run their SQL with @name@ placeholders and dispose it,
    /// which disconnects. Every statement is traced at SQL level.
    /// </summary>
    public class DBAccess : IDisposable
    {
        private IDBProvider Provider;
        private bool Disposed;

        /// <summary>
        /// Uses the database that the Databases configuration section names logicalDBName.
        /// </summary>
        /// <exception cref="TechnicalException">The configuration lacks that database or its provider.</exception>
        public DBAccess(string logicalDBName) : this(DBAccessFactory.CreateProvider(logicalDBName)) { }

        /// <summary>
        /// Uses an initialised provider; the component owns it and disposes it.
        /// </summary>
        public DBAccess(IDBProvider provider)
        {
            if (provider == null) { throw new TechnicalException("No database provider given"); }
            this.Provider = provider;
            this.CommandTimeOut = 30;
        }

        /// <summary>Seconds a statement may run; 0 means no limit.</summary>
        public int CommandTimeOut { get; set; }

        public void Connect()
        {
            MethodInfo mi = new MethodInfo();
            try
            {
                mi = CommonMethods.InitSystemMethod();
                this.Provider.Connect();
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        /// <summary>Fills (adds to) the given table with the rows of the statement.</summary>
        public void FillDataTable<T>(T table, string sqlStatement) where T : DataTable
        {
            this.FillDataTable<T>(table, sqlStatement, null);
        }

        /// <summary>Fills (adds to) the given table with the rows of the statement.</summary>
        public void FillDataTable<T>(T table, string sqlStatement, SqlParameterCollection sqlParameters) where T : DataTable
        {
            MethodInfo mi = new MethodInfo();
            try
            {
                mi = CommonMethods.InitSystemMethod();
                if (table == null) { throw new TechnicalException("No table to fill"); }
                using (DbDataAdapter adapter = this.CreateAdapter(mi, sqlStatement, sqlParameters))
                {
                    adapter.Fill(table);
                }
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public T GetDataSet<T>(string sqlStatement, string tableName) where T : DataSet, new()
        {
            return this.GetDataSet<T>(sqlStatement, null, tableName, 0);
        }

        public T GetDataSet<T>(string sqlStatement, string tableName, int maxRecords) where T : DataSet, new()
        {
            return this.GetDataSet<T>(sqlStatement, null, tableName, maxRecords);
        }

        public T GetDataSet<T>(string sqlStatement, SqlParameterCollection sqlParameters, string tableName) where T : DataSet, new()
        {
            return this.GetDataSet<T>(sqlStatement, sqlParameters, tableName, 0);
        }

        /// <summary>
        /// Returns a new data set of type T whose table tableName holds the rows of the statement,
        /// at most maxRecords of them (0 means all).
        /// </summary>
        public T GetDataSet<T>(string sqlStatement, SqlParameterCollection sqlParameters, string tableName, int maxRecords) where T : DataSet, new()
        {
            MethodInfo mi = new MethodInfo();
            try
            {
                mi = CommonMethods.InitSystemMethod();
                if (maxRecords < 0) { throw new TechnicalException("maxRecords must not be negative"); }
                T dataSet = new T();
                using (DbDataAdapter adapter = this.CreateAdapter(mi, sqlStatement, sqlParameters))
                {
                    adapter.Fill(dataSet, 0, maxRecords, tableName);
                }
                return dataSet;
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        public int GetScalarInteger(string sqlStatement)
        {
            return this.GetScalarInteger(sqlStatement, null);
        }

        /// <summary>The first column of the first row as an integer; 0 when there is no row or it is NULL.</summary>
        public int GetScalarInteger(string sqlStatement, SqlParameterCollection sqlParameters)
        {
            object value = this.GetScalar(sqlStatement, sqlParameters);
            return value == null ? 0 : Convert.ToInt32(value);
        }

        /// <summary>The first column of the first row as a string; null when there is no row or it is NULL.</summary>
        public string GetScalarString(string sqlStatement, SqlParameterCollection sqlParameters)
        {
            object value = this.GetScalar(sqlStatement, sqlParameters);
            return value == null ? null : Convert.ToString(value);
        }

        public IDataReader GetReader(string sqlStatement)
        {
            return this.GetReader(sqlStatement, null);
        }

        /// <summary>A reader over the rows of the statement; it must be read before this component is disposed.</summary>
        public IDataReader GetReader(string sqlStatement, SqlParameterCollection sqlParameters)
        {
            MethodInfo mi = new MethodInfo();
            try
            {
                mi = CommonMethods.InitSystemMethod();
                IDbCommand command = this.CreateCommand(mi, sqlStatement, sqlParameters, CommandType.Text);
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        /// <summary>Runs a statement that returns no rows; returns the number of rows affected.</summary>
        public int ExecuteSQL(string sqlStatement, SqlParameterCollection sqlParameters)
        {
            MethodInfo mi = new MethodInfo();
            try
            {
                mi = CommonMethods.InitSystemMethod();
                using (IDbCommand command = this.CreateCommand(mi, sqlStatement, sqlParameters, CommandType.Text))
                {
                    return command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Runs a stored procedure with every parameter of the collection; the values of its Output and
        /// InputOutput parameters are copied back into the collection.
        /// </summary>
        public int ExecuteStoredProcedure(string procedureName, SqlParameterCollection sqlParameters)
        {
            MethodInfo mi = new MethodInfo();
            try
            {
                mi = CommonMethods.InitSystemMethod();
                using (IDbCommand command = this.CreateCommand(mi, procedureName, sqlParameters, CommandType.StoredProcedure))
                {
                    int result = command.ExecuteNonQuery();
                    if (sqlParameters != null)
                    {
                        this.Provider.FillOutputParametersFromCommand(command, sqlParameters);
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        /// <summary>The string concatenation operator of the database.</summary>
        public string GetConcatString()
        {
            return this.Provider.GetConcatString();
        }

        private object GetScalar(string sqlStatement, SqlParameterCollection sqlParameters)
        {
            MethodInfo mi = new MethodInfo();
            try
            {
                mi = CommonMethods.InitSystemMethod();
                using (IDbCommand command = this.CreateCommand(mi, sqlStatement, sqlParameters, CommandType.Text))
                {
                    object value = command.ExecuteScalar();
                    return value == DBNull.Value ? null : value;
                }
            }
            catch (Exception ex)
            {
                CommonMethods.SystemHandleException(ex);
                throw;
            }
        }

        private DbDataAdapter CreateAdapter(MethodInfo mi, string sqlStatement, SqlParameterCollection sqlParameters)
        {
            Tracing.WriteLine(mi, sqlStatement, sqlParameters, CommandType.Text, TraceLevel.SQL);
            return sqlParameters == null
                ? this.Provider.CreateDataAdapter(sqlStatement, CommandType.Text, this.CommandTimeOut, null)
                : this.Provider.CreateDataAdapter(sqlStatement, sqlParameters, CommandType.Text, this.CommandTimeOut, null);
        }

        private IDbCommand CreateCommand(MethodInfo mi, string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType)
        {
            Tracing.WriteLine(mi, sqlStatement, sqlParameters, commandType, TraceLevel.SQL);
            return sqlParameters == null
                ? this.Provider.CreateCommand(sqlStatement, commandType, this.CommandTimeOut, null)
                : this.Provider.CreateCommand(sqlStatement, sqlParameters, commandType, this.CommandTimeOut, null);
        }

        /// <summary>Disconnects and releases the provider.</summary>
        public void Dispose()
        {
            if (this.Disposed) { return; }
            this.Disposed = true;
            try
            {
                this.Provider.Disconnect();
            }
            finally
            {
                this.Provider.Dispose();
            }
        }
    }
}
