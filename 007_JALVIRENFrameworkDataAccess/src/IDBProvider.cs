using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.DataAccess
{
    /// <summary>
    /// A database provider (SQLNET for SQL Server, XLSNET for Excel). DBAccessFactory creates it by
    /// reflection from the keys provider and assembly of a Databases configuration section and passes
    /// that section to Initialize. The provider rewrites the @name@ placeholders of the SQL text.
    /// </summary>
    public interface IDBProvider : IDisposable
    {
        void Initialize(NameValueCollection dbSettings);
        void Connect();
        void Disconnect();
        DbDataAdapter CreateDataAdapter(string sqlStatement, CommandType commandType, int commandTimeOut, IDbTransaction transaction);
        DbDataAdapter CreateDataAdapter(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction);
        IDbCommand CreateCommand(string sqlStatement, CommandType commandType, int commandTimeOut, IDbTransaction transaction);
        IDbCommand CreateCommand(string sqlStatement, SqlParameterCollection sqlParameters, CommandType commandType, int commandTimeOut, IDbTransaction transaction);
        IDbTransaction BeginTransaction();
        void FillOutputParametersFromCommand(IDbCommand command, SqlParameterCollection parameters);
        /// <summary>The string concatenation operator of the database ("+" on SQL Server).</summary>
        string GetConcatString();
    }
}
