/*
 * Reads rows of the bdb_PropColumns table into a typed tdsbdb_PropColumns data set. Each list
 * method joins the shared column list with its own WHERE or ORDER BY clause. It puts its int
 * values into a SqlParameterCollection under the names used by the @name@ placeholders and hands
 * both to Fill. Fill opens a DBAccess, connects, fills the typed table and disposes the component
 * before returning. The existence check runs a COUNT(*) through its own DBAccess instead of going
 * through Fill.
 */
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties
{
    /// <summary>
    /// Reads bdb_PropColumns, the columns of the properties (called by the BUS: Column, PropColumns,
    /// DataEntryManager). Rows come in col_Number order.
    /// </summary>
    public class bdb_PropColumns
    {
        /// <summary>
        /// Ends with a space so each caller can append its WHERE or ORDER BY clause directly.
        /// </summary>
        private const string SelectColumns =
            "SELECT [col_id] ,[prop_id] ,[col_Number] ,[dtyp_id] ,[unit_DefaultID] ,[ugrp_id] ,[sgrp_id] " +
            ",[col_DefaultDescription] ,[col_technicalname] ,[col_char] ,[col_Remarks] ,[help_Chemistry] ,[help_DataEntry] " +
            ",[col_isCreated] ,[col_isUpdated] ,[col_isDeleted] ,[last_sequence] ,[last_user] FROM [bdb_PropColumns] ";

        /// <summary>
        /// Reads the whole table.
        /// </summary>
        public static tdsbdb_PropColumns ListPropColumns()
        {
            CommonMethods.InitMethod();
            // An empty parameter collection with a null logicalDBName reads the default database;
            // rows are sorted by property first, then by column number within each property.
            return Fill(SelectColumns + "ORDER BY [prop_id], [col_Number] ", new SqlParameterCollection(), null);
        }

        /// <summary>
        /// The column with this id; an unknown id gives an empty table.
        /// </summary>
        public static tdsbdb_PropColumns ListPropColumnsByCol_id(int col_id)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("col_id", col_id, DbType.Int32, ParameterDirection.Input);
            // The name between the @ signs must match the name given to parameters.Add, here
            // col_id.
            return Fill(SelectColumns + "WHERE [col_id] = @col_id@ ", parameters, null);
        }

        /// <summary>
        /// The columns of one property.
        /// </summary>
        public static tdsbdb_PropColumns ListPropColumnsByFKeyProp_id(int prop_id)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
            // Unlike the lookup by col_id, this query sorts its rows, by col_Number.
            return Fill(SelectColumns + "WHERE [prop_id] = @prop_id@ ORDER BY [col_Number] ", parameters, null);
        }

        public static tdsbdb_PropColumns GetPropColumnByPropertyIdAndColumnNumber(int prop_id, int col_Number)
        {
            // Passes null so that Fill opens the default database.
            return GetPropColumnByPropertyIdAndColumnNumber(prop_id, col_Number, null);
        }

        /// <summary>
        /// The column with this number of one property; a null logicalDBName reads the default database.
        /// </summary>
        public static tdsbdb_PropColumns GetPropColumnByPropertyIdAndColumnNumber(int prop_id, int col_Number, string logicalDBName)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
            parameters.Add("col_Number", col_Number, DbType.Int32, ParameterDirection.Input);
            // Both conditions must hold; with a non-null logicalDBName, Fill opens that configured
            // database instead of the default one.
            return Fill(SelectColumns + "WHERE [prop_id] = @prop_id@ AND [col_Number] = @col_Number@ ", parameters, logicalDBName);
        }

        /// <summary>
        /// True when exactly one row has this col_id.
        /// </summary>
        public static bool CheckPropColumnsExists(int col_id)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("col_id", col_id, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                // Counting instead of reading rows: a count of 0 gives false, and so does a count
                // of 2 or more, e.g. two rows with col_id 7 make CheckPropColumnsExists(7) false;
                // GetScalarInteger turns a NULL result into 0.
                return dba.GetScalarInteger("SELECT Count(*) FROM bdb_PropColumns WHERE [col_id] = @col_id@ ", parameters) == 1;
            }
        }

        /// <summary>
        /// Creates a new data set on every call, so FillDataTable, which adds rows, always starts
        /// from an empty table; the using block disposes DBAccess, which disconnects, even when
        /// filling throws.
        /// </summary>
        private static tdsbdb_PropColumns Fill(string sql, SqlParameterCollection parameters, string logicalDBName)
        {
            tdsbdb_PropColumns result = new tdsbdb_PropColumns();
            // Only null selects CreateDac() with the default database; any other value, even an
            // empty string, goes to CreateDac(logicalDBName).
            using (DBAccess dba = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dba.Connect();
                dba.FillDataTable(result.bdb_PropColumns, sql, parameters);
            }
            return result;
        }
    }
}
