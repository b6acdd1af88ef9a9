using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

/// <summary>
/// This class encapsulates all table level query functionalities for
/// the table pv_ProductNameDefinition.
/// </summary>
namespace JALVIREN.Products.DAL.Products.Production
{
	/// <summary>
	/// Static query helpers for the pv_ProductNameDefinition table. Each List method creates a new
	/// typed dataset and fills its pv_ProductNameDefinition table through the matching generic Fill
	/// method. Each Fill method opens its own DBAccess for the one query and disposes it
	/// afterwards.
	/// </summary>
	public class pv_ProductNameDefinition
	{
		/// <summary>
		/// This method retrieves all rows of the table.
		/// </summary>
		/// <returns>Data table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinition()
		{
			// No logicalDBName is given, so null is passed on below and the main logical database
			// is used.
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// The dataset's own pv_ProductNameDefinition table is passed, so the generic Fill
			// method sees the typed table as T.
			Fillpv_ProductNameDefinition(tds.pv_ProductNameDefinition, null);
			return tds;
		}

		/// <summary>
		/// This method retrieves all rows of the table.
		/// </summary>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		/// <returns>Data table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinition(string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// A null logicalDBName is passed through and selects the main logical database.
			Fillpv_ProductNameDefinition(tds.pv_ProductNameDefinition,
				logicalDBName);
			return tds;
		}

		/// <summary>
		/// Gets one selected row of data.
		/// Column [pnd_id] has defined
		///  [IsPrimaryKey] = 'True'
		/// </summary>
		/// <param name="pnd_id">Type Guid.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByPnd_id(
			System.Guid pnd_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// null selects the main logical database.
			Fillpv_ProductNameDefinitionByPnd_id(tds.pv_ProductNameDefinition,
				pnd_id,
				null);
			return tds;
		}

		/// <summary>
		/// Gets one selected row of data.
		/// Column [prod_version] has defined 
		///  [IsPrimaryKey] = 'True'
		/// </summary>
		/// <param name="prod_version">Type string.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByProd_version(
			string prod_version)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// This matches on prod_version only, so more than one row can come back despite the
			// summary above.
			Fillpv_ProductNameDefinitionByProd_version(tds.pv_ProductNameDefinition,
				prod_version,
				null);
			return tds;
		}

		/// <summary>
		/// Gets one selected row of data.
		/// Column [pnd_id] has defined
		///  [IsPrimaryKey] = 'True'
		/// </summary>
		/// <param name="pnd_id">Type Guid.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByPnd_id(
			System.Guid pnd_id,
			string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			Fillpv_ProductNameDefinitionByPnd_id(tds.pv_ProductNameDefinition,
				pnd_id,
				logicalDBName);
			return tds;
		}

		/// <summary>
		/// Gets one selected row of data.
		/// Column [prod_version] has defined
		///  [IsPrimaryKey] = 'True'
		/// </summary>
		/// <param name="prod_version">Type string.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByProd_version(
			string prod_version,
			string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// A null logicalDBName selects the main logical database. More than one row may still
			// match a single prod_version.
			Fillpv_ProductNameDefinitionByProd_version(tds.pv_ProductNameDefinition,
				prod_version,
				logicalDBName);
			return tds;
		}


		/// <summary>
		/// Gets one selected row of data.
		/// Columns [pnd_id], [prod_version] 
		/// have defined  
		///  [pnd_id] [IsPrimaryKey] = 'True'
		///  [prod_version] [IsPrimaryKey] = 'True'
		/// </summary>
		/// <param name="pnd_id">Type Guid.</param>
		/// <param name="prod_version">Type string.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByPnd_idProd_version(
			System.Guid pnd_id,
			string prod_version)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// null selects the main logical database. The match covers both key columns.
			Fillpv_ProductNameDefinitionByPnd_idProd_version(tds.pv_ProductNameDefinition,
				pnd_id,
				prod_version,
				null);
			return tds;
		}

		/// <summary>
		/// Gets one selected row of data.
		/// Columns [pnd_id], [prod_version] 
		/// have defined  
		///  [pnd_id] [IsPrimaryKey] = 'True'
		///  [prod_version] [IsPrimaryKey] = 'True'
		/// </summary>
		/// <param name="pnd_id">Type Guid.</param>
		/// <param name="prod_version">Type string.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByPnd_idProd_version(
			System.Guid pnd_id,
			string prod_version,
			string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// A null logicalDBName selects the main logical database.
			Fillpv_ProductNameDefinitionByPnd_idProd_version(tds.pv_ProductNameDefinition,
				pnd_id,
				prod_version,
				logicalDBName);
			return tds;
		}


		/// <summary>
		/// Gets zero or more rows or all rows of data.
		/// </summary>
		/// <param name="cust_id">Type Int32.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByFKeyCust_id(	int cust_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// null selects the main logical database.
			Fillpv_ProductNameDefinitionByFKeyCust_id(tds.pv_ProductNameDefinition,
				cust_id,
				null);
			return tds;
		}

		/// <summary>
		/// Gets zero or more rows or all rows of data.
		/// </summary>
		/// <param name="prod_version">Type string.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByFKeyProd_version(	string prod_version)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// The same query runs as in Listpv_ProductNameDefinitionByProd_version.
			Fillpv_ProductNameDefinitionByFKeyProd_version(tds.pv_ProductNameDefinition,
				prod_version,
				null);
			return tds;
		}

		/// <summary>
		/// Gets zero or more rows or all rows of data.
		/// </summary>
		/// <param name="ntpe_id">Type Int32.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByFKeyNtpe_id(	int ntpe_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			// null selects the main logical database.
			Fillpv_ProductNameDefinitionByFKeyNtpe_id(tds.pv_ProductNameDefinition,
				ntpe_id,
				null);
			return tds;
		}


		/// <summary>
		/// Gets zero or more rows or all rows of data.
		/// </summary>
		/// <param name="cust_id">Type Int32.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByFKeyCust_id(	int cust_id,
			string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			Fillpv_ProductNameDefinitionByFKeyCust_id(tds.pv_ProductNameDefinition,
				cust_id,
				logicalDBName);
			return tds;
		}

		/// <summary>
		/// Gets zero or more rows or all rows of data.
		/// </summary>
		/// <param name="prod_version">Type string.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByFKeyProd_version(	string prod_version,
			string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			Fillpv_ProductNameDefinitionByFKeyProd_version(tds.pv_ProductNameDefinition,
				prod_version,
				logicalDBName);
			return tds;
		}

		/// <summary>
		/// Gets zero or more rows or all rows of data.
		/// </summary>
		/// <param name="ntpe_id">Type Int32.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		/// <returns>Data Table</returns>
		public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition
			Listpv_ProductNameDefinitionByFKeyNtpe_id(	int ntpe_id,
			string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition tds =
				new JALVIREN.Products.DataSets.Production.tdspv_ProductNameDefinition();
			Fillpv_ProductNameDefinitionByFKeyNtpe_id(tds.pv_ProductNameDefinition,
				ntpe_id,
				logicalDBName);
			return tds;
		}


		/// <summary>
		/// Fills all rows of the table.
		/// </summary>
		/// <typeparam name="T">Type
		///  of dataTable of Typed DataSet.</typeparam>
		/// <param name="dataTable">Dataset Table.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		public static void Fillpv_ProductNameDefinition<T>(
			T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// This column list is repeated in every Fill method of this class. A column added to
			// or removed from the table has to be changed in all of them so the typed table and
			// the query stay in line.
			string sql =
				@"SELECT [pnd_id]
						,[prod_version]
						,[ntpe_id]
						,[cust_id]
						,[name_Name]
						,[name_SearchName]
						,[pnd_LangDependent]
						,[pnd_isCreated]
						,[pnd_isUpdated]
						,[last_user]
						,[last_sequence]
				FROM    [pv_ProductNameDefinition] ";
			DBAccess dac;
			// Null means the main logical database. Any non-null string, including an empty one,
			// goes to CreateDac(logicalDBName) unchanged.
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			// The using block disposes the connection after the fill, also when Connect or the
			// query throws.
			using (dac)
			{
				dac.Connect();
				// No parameters are given, so the whole table is read.
				dac.FillDataTable<T>(dataTable, sql);
			}
		}


		/// <summary>
		/// Column [pnd_id] has defined
		///  [IsPrimaryKey] = 'True'
		/// </summary>
		/// <typeparam name="T">Type
		///  of dataTable of Typed DataSet.</typeparam>
		/// <param name="dataTable">Dataset Table.</param>
		/// <param name="pnd_id">Type Guid.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		public static void Fillpv_ProductNameDefinitionByPnd_id<T>(
			T dataTable, System.Guid pnd_id, string logicalDBName)
			where T : DataTable
		{
			CommonMethods.InitMethod();
			// The WHERE clause uses the @pnd_id@ placeholder form. The matching parameter is added
			// below under the name "pnd_id" without the at signs.
			string sql =
				@"SELECT [pnd_id]
						,[prod_version]
						,[ntpe_id]
						,[cust_id]
						,[name_Name]
						,[name_SearchName]
						,[pnd_LangDependent]
						,[pnd_isCreated]
						,[pnd_isUpdated]
						,[last_user]
						,[last_sequence]
				FROM    [pv_ProductNameDefinition]
				WHERE   [pnd_id] = @pnd_id@ ";
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The Guid is bound as DbType.Guid, so the value reaches the database as a parameter
			// and never as part of the query text.
			parameters.Add("pnd_id", pnd_id, System.Data.DbType.Guid,
				System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, sql, parameters);
			}
		}

		/// <summary>
		/// Column [prod_version] has defined
		///  [IsPrimaryKey] = 'True'
		/// </summary>
		/// <typeparam name="T">Type
		///  of dataTable of Typed DataSet.</typeparam>
		/// <param name="dataTable">Dataset Table.</param>
		/// <param name="prod_version">Type string.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		public static void Fillpv_ProductNameDefinitionByProd_version<T>(
			T dataTable, string prod_version, string logicalDBName)
			where T : DataTable
		{
			CommonMethods.InitMethod();
			// This filters on prod_version alone. The doc comment marks prod_version as part of
			// the key, but together with pnd_id, so this can return more than one row.
			string sql =
				@"SELECT [pnd_id]
						,[prod_version]
						,[ntpe_id]
						,[cust_id]
						,[name_Name]
						,[name_SearchName]
						,[pnd_LangDependent]
						,[pnd_isCreated]
						,[pnd_isUpdated]
						,[last_user]
						,[last_sequence]
				FROM    [pv_ProductNameDefinition]
				WHERE   [prod_version] = @prod_version@ ";
			SqlParameterCollection parameters = new SqlParameterCollection();
			// prod_version is bound as a non-Unicode string with size 32. The same type and size
			// are used wherever prod_version is bound in this class, and they should be kept
			// together if the column changes.
			parameters.Add("prod_version", prod_version, System.Data.DbType.AnsiString,
				32, System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, sql, parameters);
			}
		}


		/// <summary>
		/// Columns [pnd_id], [prod_version]
		/// have defined   
		///  [pnd_id] [IsPrimaryKey] = 'True'
		///  [prod_version] [IsPrimaryKey] = 'True'
		/// </summary>
		/// <typeparam name="T">Type
		///  of dataTable of Typed DataSet.</typeparam>
		/// <param name="dataTable">Dataset Table.</param>
		/// <param name="pnd_id">Type Guid.</param>
		/// <param name="prod_version">Type string.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		public static void Fillpv_ProductNameDefinitionByPnd_idProd_version<T>(
			T dataTable, System.Guid pnd_id, string prod_version,
			string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// Both key columns are compared, so at most the rows for that exact pair are returned.
			string sql =
				@"SELECT [pnd_id]
						,[prod_version]
						,[ntpe_id]
						,[cust_id]
						,[name_Name]
						,[name_SearchName]
						,[pnd_LangDependent]
						,[pnd_isCreated]
						,[pnd_isUpdated]
						,[last_user]
						,[last_sequence]
				FROM    [pv_ProductNameDefinition]
				WHERE   [pnd_id] = @pnd_id@
				AND    [prod_version] = @prod_version@ ";
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("pnd_id", pnd_id, System.Data.DbType.Guid,
				System.Data.ParameterDirection.Input);
			// The two parameters are added in the same order as their placeholders appear in the
			// WHERE clause.
			parameters.Add("prod_version", prod_version,
				System.Data.DbType.AnsiString,
				32, System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, sql, parameters);
			}
		}


		/// <summary>
		/// Fills the rows of the given customer.
		/// </summary>
		/// <typeparam name="T">Type
		///  of dataTable of Typed DataSet.</typeparam>
		/// <param name="dataTable">Dataset Table.</param>
		/// <param name="cust_id">Type Int32.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		public static void Fillpv_ProductNameDefinitionByFKeyCust_id<T>(
			T dataTable,
			int cust_id,
			string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// This filters only on cust_id, so any number of rows, including none, may be
			// returned.
			string sql =
				@"SELECT [pnd_id]
						,[prod_version]
						,[ntpe_id]
						,[cust_id]
						,[name_Name]
						,[name_SearchName]
						,[pnd_LangDependent]
						,[pnd_isCreated]
						,[pnd_isUpdated]
						,[last_user]
						,[last_sequence]
				FROM [pv_ProductNameDefinition]
				WHERE  [cust_id] = @cust_id@ ";
			SqlParameterCollection parameters = new SqlParameterCollection();
			// cust_id is bound as Int32, which matches the int argument.
			parameters.Add("cust_id", cust_id, System.Data.DbType.Int32,
				System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, sql, parameters);
			}
		}

		/// <summary>
		/// Fills the rows of the given product version.
		/// </summary>
		/// <typeparam name="T">Type
		///  of dataTable of Typed DataSet.</typeparam>
		/// <param name="dataTable">Dataset Table.</param>
		/// <param name="prod_version">Type string.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		public static void Fillpv_ProductNameDefinitionByFKeyProd_version<T>(
			T dataTable,
			string prod_version,
			string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// This is the same query as Fillpv_ProductNameDefinitionByProd_version and differs
			// only in whitespace. Both are kept so the key-based and foreign-key-based entry
			// points stay separate.
			string sql =
				@"SELECT [pnd_id]
						,[prod_version]
						,[ntpe_id]
						,[cust_id]
						,[name_Name]
						,[name_SearchName]
						,[pnd_LangDependent]
						,[pnd_isCreated]
						,[pnd_isUpdated]
						,[last_user]
						,[last_sequence]
				FROM [pv_ProductNameDefinition]
				WHERE  [prod_version] = @prod_version@ ";
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("prod_version", prod_version, System.Data.DbType.AnsiString,
				32, System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, sql, parameters);
			}
		}

		/// <summary>
		/// Fills the rows of the given name type.
		/// </summary>
		/// <typeparam name="T">Type
		///  of dataTable of Typed DataSet.</typeparam>
		/// <param name="dataTable">Dataset Table.</param>
		/// <param name="ntpe_id">Type Int32.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		public static void Fillpv_ProductNameDefinitionByFKeyNtpe_id<T>(
			T dataTable,
			int ntpe_id,
			string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// This filters only on ntpe_id, so any number of rows, including none, may be
			// returned.
			string sql =
				@"SELECT [pnd_id]
						,[prod_version]
						,[ntpe_id]
						,[cust_id]
						,[name_Name]
						,[name_SearchName]
						,[pnd_LangDependent]
						,[pnd_isCreated]
						,[pnd_isUpdated]
						,[last_user]
						,[last_sequence]
				FROM [pv_ProductNameDefinition]
				WHERE  [ntpe_id] = @ntpe_id@ ";
			SqlParameterCollection parameters = new SqlParameterCollection();
			// ntpe_id is bound as Int32, which matches the int argument.
			parameters.Add("ntpe_id", ntpe_id, System.Data.DbType.Int32,
				System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, sql, parameters);
			}
		}


		/// <summary>
		/// Check if pv_ProductNameDefinition exists on database.
		/// </summary>
		/// <param name="pnd_id">Type Guid.</param>
		/// <param name="prod_version">Type string.</param>
		public static bool Checkpv_ProductNameDefinitionExists(
			System.Guid pnd_id,
			string prod_version)
		{
			// This runs before any query, as at the start of every method in this class.
			CommonMethods.InitMethod();
			
			int  exits;
			// The placeholders are written as @name@ and the parameters are added under the bare
			// name ("pnd_id"). Keep both forms in step when renaming a parameter, or the query
			// text and the parameter collection will no longer match.
			string sql =
				@"SELECT Count(*) FROM pv_ProductNameDefinition
				WHERE   [pnd_id] = @pnd_id@
				  AND    [prod_version] = @prod_version@ ";
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("pnd_id", pnd_id, System.Data.DbType.Guid,
				System.Data.ParameterDirection.Input);
			parameters.Add("prod_version", prod_version, System.Data.DbType.AnsiString,
				32, System.Data.ParameterDirection.Input);
			
			// This overload has no logicalDBName, so the check always runs against the main
			// logical database. Use the three-argument overload to query a named one.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				// The Count(*) result comes back as an integer scalar. The connection is disposed
				// when the using block ends, even if the query throws.
				exits = dac.GetScalarInteger(sql, parameters);
			}
			// Only a count of exactly 1 returns true, so 0 gives false and so would any count
			// above 1 for the same id and version pair.
			if (exits == 1)
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// Check if pv_ProductNameDefinition exists on database.
		/// </summary>
		/// <param name="pnd_id">Type Guid.</param>
		/// <param name="prod_version">Type string.</param>
		/// <param name="logicalDBName">Specify logicalDBName as
		/// null to use main LDB.</param>
		public static bool Checkpv_ProductNameDefinitionExists(
			System.Guid pnd_id,
			string prod_version,
			string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			int  exits;
			// The query text and parameters are identical to the two-argument overload. Only the
			// choice of database differs.
			string sql =
				@"SELECT Count(*) FROM pv_ProductNameDefinition
				WHERE   [pnd_id] = @pnd_id@
				  AND    [prod_version] = @prod_version@ ";
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("pnd_id", pnd_id, System.Data.DbType.Guid,
				System.Data.ParameterDirection.Input);
			parameters.Add("prod_version", prod_version, System.Data.DbType.AnsiString,
				32, System.Data.ParameterDirection.Input);
			
			// A null logicalDBName selects the main logical database and any other value is passed
			// on as a named one. This matches the convention of every Fill method in this class.
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				exits = dac.GetScalarInteger(sql, parameters);
			}
			// Same rule as the overload without logicalDBName: true only when exactly one row
			// matches the pair.
			if (exits == 1)
				return true;
			else
				return false;
		}
		
	}
}
