/*
 * Reads localized column descriptions from bdb_ColumnDesc into the typed dataset
 * tdsbdb_ColumnDesc. Two lookups join bdb_PropColumns to the descriptions in the current interface
 * language and fall back to the column's default description. Each List method builds a fresh
 * dataset and hands its bdb_ColumnDesc table to the matching generic Fill method, passing null or
 * a logical database name. The Fill methods pick the connection from that name, connect, and fill
 * the caller's table with col_id, lang_id, col_name and cdes_help. CheckColumnDescExists counts
 * the rows for one col_id and lang_id pair.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties
{
	/// <summary>
	/// Holds no state; every method opens its own DBAccess inside a using block and disposes it
	/// before returning.
	/// </summary>
	public class bdb_ColumnDesc
	{
        /// <summary>
        /// Returns the description of one column in the current interface language. The LEFT OUTER
        /// JOIN keeps the bdb_PropColumns row even when that language has no description. In that
        /// case lang_id comes back as -1, col_name as col_DefaultDescription and cdes_help as NULL.
        /// For example, column 7 with default description Width and no row for the current language
        /// yields (7, -1, Width, NULL), while an unknown col_id yields an empty table.
        /// </summary>
        public static tdsbdb_ColumnDesc GetPropertyColumnDescByColumnIdLanguageId(int columnId)
        {
            CommonMethods.InitMethod();
            tdsbdb_ColumnDesc result;
            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
            // This instance only supplies the table name passed to GetDataSet below; the dataset
            // that call returns replaces it.
            result = new tdsbdb_ColumnDesc();
            sqlParameterCollection.Add("col_id", columnId, DbType.Int32, ParameterDirection.Input);
            // The language comes from InterfaceBlock.Current rather than from a parameter, so the
            // same columnId can give different names depending on the current interface context.
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                // The language test sits in the ON clause, not in WHERE; in WHERE it would drop
                // columns that lack a row for this language instead of falling back to the default
                // description.
                result = dba.GetDataSet<tdsbdb_ColumnDesc>(
                    "SELECT  [bdb_PropColumns].[col_id], " + 
                        "COALESCE([bdb_ColumnDesc].[lang_id], -1) lang_id, " +
                        "COALESCE([bdb_ColumnDesc].[col_name], [bdb_PropColumns].[col_DefaultDescription]) col_name, " + 
                        "[bdb_ColumnDesc].[cdes_help] " +
                        "FROM    [bdb_PropColumns] LEFT OUTER JOIN [bdb_ColumnDesc] " +
                        "ON [bdb_ColumnDesc].[col_id] = [bdb_PropColumns].[col_id] " +
                        "AND [bdb_ColumnDesc].[lang_id] = @lang_id@ " +
                        "WHERE   [bdb_PropColumns].[col_id] = @col_id@ ",
                    sqlParameterCollection,
                    result.bdb_ColumnDesc.TableName);

            }

            return result;
        }

        /// <summary>
        /// Same lookup as the method above, but the column is found by its property and by its
        /// col_Number within that property, the numbering Columns.GetNextColumnNumber computes. A
        /// lang_id of -1 again marks the fallback to the default description.
        /// </summary>
        public static tdsbdb_ColumnDesc GetPropertyColumnDescByPropertyIdColumnNumberLanguageId(int propertyId, int columnNumber)
        {
            CommonMethods.InitMethod();
            tdsbdb_ColumnDesc result;
            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
            result = new tdsbdb_ColumnDesc();
            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("col_Number", columnNumber, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                result = dba.GetDataSet<tdsbdb_ColumnDesc>(
                    "SELECT  [bdb_PropColumns].[col_id], " +
                        "COALESCE([bdb_ColumnDesc].[lang_id], -1) lang_id, " +
                        "COALESCE([bdb_ColumnDesc].[col_name], [bdb_PropColumns].[col_DefaultDescription]) col_name, " +
                        "[bdb_ColumnDesc].[cdes_help] " +
                        "FROM    [bdb_PropColumns] LEFT OUTER JOIN [bdb_ColumnDesc] " +
                        "ON [bdb_ColumnDesc].[col_id] = [bdb_PropColumns].[col_id] " +
                        "AND [bdb_ColumnDesc].[lang_id] = @lang_id@ " +
                        "WHERE   [bdb_PropColumns].[prop_id] = @prop_id@ " +
                        "AND [bdb_PropColumns].[col_Number] = @col_Number@ ",
                    sqlParameterCollection,
                    result.bdb_ColumnDesc.TableName);

            }

            return result;

        }

		/// <summary>
		/// Reads the whole table.
		/// Returns a 'bdb_ColumnDesc'.
		/// </summary>
		public static tdsbdb_ColumnDesc ListColumnDesc()
		{
			CommonMethods.InitMethod();
			tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
			// Passing null as logicalDBName makes FillColumnDesc use the default connection from
			// DBAccessFactory.CreateDac().
			FillColumnDesc<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, null);
			return tdsRes;
		}
		/// <summary>
		/// Reads the whole table.
		/// Returns a 'bdb_ColumnDesc'.
		/// </summary>
		/// <param name="logicalDBName">The name of database defined in the configuration file.</param>
		public static tdsbdb_ColumnDesc ListColumnDesc(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
			// Same read as the overload above, but against the database configured under
			// logicalDBName.
			FillColumnDesc<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, logicalDBName);
			return tdsRes;
		}
        /// <summary>
        /// Reads the specified row from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
        public static tdsbdb_ColumnDesc ListColumnDescByCol_id(int col_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
            // Returns every row with this col_id, one for each language stored for the column.
            FillColumnDescByCol_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, col_id, null);
            return tdsRes;
        }
        /// <summary>
        /// Reads the specified row from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
        public static tdsbdb_ColumnDesc ListColumnDescByLang_id(int lang_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
            // Returns the descriptions of all columns for one language.
            FillColumnDescByLang_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, lang_id, null);
            return tdsRes;
        }
        /// <summary>
        /// Reads the specified row from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
		/// <param name="logicalDBName">The name of database defined in the configuration file.</param>
		public static tdsbdb_ColumnDesc ListColumnDescByCol_id(int col_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
			FillColumnDescByCol_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, col_id, logicalDBName);
			return tdsRes;
		}
        /// <summary>
        /// Reads the specified row from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
		/// <param name="logicalDBName">The name of database defined in the configuration file.</param>
		public static tdsbdb_ColumnDesc ListColumnDescByLang_id(int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
			// Descriptions for one language, read from the named database.
			FillColumnDescByLang_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, lang_id, logicalDBName);
			return tdsRes;
		}
        /// <summary>
        /// Reads the specified rows from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
        public static tdsbdb_ColumnDesc ListColumnDescByCol_idLang_id(int col_id, int lang_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
            // Matches on both col_id and lang_id, the same pair CheckColumnDescExists tests.
            FillColumnDescByCol_idLang_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, col_id, lang_id, null);
            return tdsRes;
        }
        /// <summary>
        /// Reads the specified rows from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
		/// <param name="logicalDBName">The name of database defined in the configuration file.</param>
		public static tdsbdb_ColumnDesc ListColumnDescByCol_idLang_id(int col_id, int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
			FillColumnDescByCol_idLang_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, col_id, lang_id, logicalDBName);
			return tdsRes;
		}
        /// <summary>
        /// Reads the specified rows from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
        public static tdsbdb_ColumnDesc ListColumnDescByFKeyLang_id(int lang_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
            // Runs the same query as ListColumnDescByLang_id, through FillColumnDescByFKeyLang_id.
            FillColumnDescByFKeyLang_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, lang_id, null);
            return tdsRes;
        }
        /// <summary>
        /// Reads the specified rows from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
        public static tdsbdb_ColumnDesc ListColumnDescByFKeyCol_id(int col_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
            // Runs the same query as ListColumnDescByCol_id, through FillColumnDescByFKeyCol_id.
            FillColumnDescByFKeyCol_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, col_id, null);
            return tdsRes;
        }
        /// <summary>
        /// Reads the specified rows from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
		/// <param name="logicalDBName">The name of database defined in the configuration file.</param>
		public static tdsbdb_ColumnDesc ListColumnDescByFKeyLang_id(int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
			FillColumnDescByFKeyLang_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, lang_id, logicalDBName);
			return tdsRes;
		}
        /// <summary>
        /// Reads the specified rows from the table.
        /// Returns a 'bdb_ColumnDesc'.
        /// </summary>
		/// <param name="logicalDBName">The name of database defined in the configuration file.</param>
		public static tdsbdb_ColumnDesc ListColumnDescByFKeyCol_id(int col_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_ColumnDesc tdsRes = new tdsbdb_ColumnDesc();
			FillColumnDescByFKeyCol_id<tdsbdb_ColumnDesc.bdb_ColumnDescDataTable>(tdsRes.bdb_ColumnDesc, col_id, logicalDBName);
			return tdsRes;
		}
		/// <summary>
		/// Reads the whole table.
		/// </summary>
		public static void FillColumnDesc<T> (T dataTable, string logicalDBName) where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dba;
			// A null name selects the default connection; any other value goes to CreateDac as the
			// name of a database defined in the configuration.
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
            // The using block disposes dba once the fill ends, also when Connect or FillDataTable
            // throws.
            using (dba)
            {
                // The connection must be opened before FillDataTable runs the query.
                dba.Connect();
                // No WHERE clause, so every row of bdb_ColumnDesc is read into the caller's table.
                dba.FillDataTable(dataTable,
                    "SELECT [col_id] " +
                        ",[lang_id] " +
                        ",[col_name] " +
                        ",[cdes_help] " +
                        "FROM    [bdb_ColumnDesc] ");
            }
        }
        /// <summary>
        /// Reads the specified row from the table.
        /// </summary>
		public static void FillColumnDescByCol_id<T> (T dataTable, int col_id, string logicalDBName) where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dba;
			SqlParameterCollection sqlParameteCollection = new SqlParameterCollection();
			// The parameter is built before the connection is chosen; the query refers to it by
			// the same name, written between @ signs.
			sqlParameteCollection.Add("col_id", col_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable(dataTable,
                    "SELECT [col_id] " +
                        ",[lang_id] " +
                        ",[col_name] " +
                        ",[cdes_help] " +
                        "FROM    [bdb_ColumnDesc] " +
                        "WHERE   [col_id] = @col_id@ ",
                    sqlParameteCollection);
            }
        }
        /// <summary>
        /// Reads the specified row from the table.
        /// </summary>
        public static void FillColumnDescByLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            SqlParameterCollection sqlParameteCollection = new SqlParameterCollection();
            sqlParameteCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dba)
            {
                dba.Connect();
                // Same query as FillColumnDescByFKeyLang_id below.
                dba.FillDataTable(dataTable,
                    "SELECT [col_id] " +
                        ",[lang_id] " +
                        ",[col_name] " +
                        ",[cdes_help] " +
                        "FROM    [bdb_ColumnDesc] " +
                        "WHERE   [lang_id] = @lang_id@ ",
                    sqlParameteCollection);
            }
        }
        /// <summary>
        /// Reads the specified row from the table.
        /// </summary>
		public static void FillColumnDescByCol_idLang_id<T> (T dataTable, int col_id, int lang_id, string logicalDBName) where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dba;
			SqlParameterCollection sqlParameteCollection = new SqlParameterCollection();
			sqlParameteCollection.Add("col_id", col_id, DbType.Int32, ParameterDirection.Input);
			sqlParameteCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
            using (dba)
            {
                dba.Connect();
                // Both conditions must hold, so only rows of the one col_id and lang_id pair reach
                // the table.
                dba.FillDataTable(dataTable,
                    "SELECT [col_id] " +
                        ",[lang_id] " +
                        ",[col_name] " +
                        ",[cdes_help] " +
                        "FROM    [bdb_ColumnDesc] " +
                        "WHERE   [col_id] = @col_id@ " +
                        "AND    [lang_id] = @lang_id@ ",
                    sqlParameteCollection);
            }
        }

        /// <summary>
        /// Reads the specified rows from the table.
        /// </summary>
        public static void FillColumnDescByFKeyLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            SqlParameterCollection sqlParameteCollection = new SqlParameterCollection();
            sqlParameteCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable(dataTable,
                    "SELECT [col_id] " +
                        ",[lang_id] " +
                        ",[col_name] " +
                        ",[cdes_help] " +
                        "FROM [bdb_ColumnDesc] " +
                        "WHERE  [lang_id] = @lang_id@ ",
                    sqlParameteCollection);
            }
        }

        /// <summary>
        /// Reads the specified rows from the table.
        /// </summary>
        public static void FillColumnDescByFKeyCol_id<T>(T dataTable, int col_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            SqlParameterCollection sqlParameteCollection = new SqlParameterCollection();
            sqlParameteCollection.Add("col_id", col_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dba)
            {
                dba.Connect();
                // Same query as FillColumnDescByCol_id above.
                dba.FillDataTable(dataTable,
                    "SELECT [col_id] " +
                        ",[lang_id] " +
                        ",[col_name] " +
                        ",[cdes_help] " +
                        "FROM [bdb_ColumnDesc] " +
                        "WHERE  [col_id] = @col_id@ ",
                    sqlParameteCollection);
            }
        }

		/// <summary>
		/// Checks if primary key exists.
		/// </summary>
		/// <returns>Returns 'true' if primary key for requested element exists.</returns>
		public static bool CheckColumnDescExists(int col_id, int lang_id)
		{
			// This overload always uses the default connection; the one below can take a logical
			// database name.
			CommonMethods.InitMethod();
			int ReturnValue;
			SqlParameterCollection sqlParameteCollection = new SqlParameterCollection();
			sqlParameteCollection.Add("col_id", col_id, DbType.Int32, ParameterDirection.Input);
			sqlParameteCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			using (DBAccess dba = DBAccessFactory.CreateDac())
			{
				dba.Connect();
				// Counts the rows that match both ids.
				ReturnValue = dba.GetScalarInteger(
					"SELECT Count(*) " +
						"FROM bdb_ColumnDesc " +
						"WHERE   [col_id] = @col_id@ " +
						"  AND    [lang_id] = @lang_id@ ", sqlParameteCollection);
			}
			// Only a count of exactly 1 gives true: a count of 0 gives false, and so would a count
			// of 2.
			if (ReturnValue == 1)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Checks if primary key exists.
		/// </summary>
		/// <param name="logicalDBName">The name of database defined in the configuration file.</param>
		/// <returns>Returns 'true' if primary key for requested element exists.</returns>
		public static bool CheckColumnDescExists(int col_id, int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int ReturnValue;
			SqlParameterCollection sqlParameteCollection = new SqlParameterCollection();
			sqlParameteCollection.Add("col_id", col_id, DbType.Int32, ParameterDirection.Input);
			sqlParameteCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			DBAccess dba;
			// A null name picks the default connection, as in the Fill methods.
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dba)
			{
				dba.Connect();
				ReturnValue = dba.GetScalarInteger(
					"SELECT Count(*) " +
						"FROM bdb_ColumnDesc " +
						"WHERE   [col_id] = @col_id@ " +
						"  AND    [lang_id] = @lang_id@ ", sqlParameteCollection);
			}
			// Same rule as the overload above: only a count of exactly 1 returns true.
			if (ReturnValue == 1)
			{
				return true;
			}
			return false;
		}
    }
}
