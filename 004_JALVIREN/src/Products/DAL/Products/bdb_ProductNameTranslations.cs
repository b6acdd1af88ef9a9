using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Products;
using System;
using System.Data;
using System.IO;

namespace JALVIREN.Products.DAL.Products
{
	#region Classes
	#region Public

	/// <summary>
	/// DAL Layer Class bdb_ProductNameTranslations
	/// </summary>
	public class bdb_ProductNameTranslations
	{
		#region API Methods

		#region List
		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations
		/// based on Prod_JalvirenNr.
		/// </summary>
		/// <param name="prod_jalvirenNr">Prod_JalvirenNr</param>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslationsByProd_JalvirenNr(Int32 prod_jalvirenNr)
		{
			// Initialisation runs first, as it does in every method of this class.
			CommonMethods.InitMethod();

			tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();
			StringWriter sqlStr = new StringWriter();

			// Every line ends in a space or a newline, so the columns and keywords stay apart when
			// the query text is joined.
			sqlStr.WriteLine("SELECT\tPNT.pnt_id, ");
			sqlStr.WriteLine("         PNT.pnd_id, ");
			sqlStr.WriteLine("         PNT.lang_id, ");
			sqlStr.WriteLine("         PNT.name_Name, ");
			sqlStr.WriteLine("         PNT.name_SearchName, ");
			sqlStr.WriteLine("         PNT.pnt_isCreated, ");
			sqlStr.WriteLine("         PNT.pnt_isUpdated, ");
			sqlStr.WriteLine("         PNT.last_user, ");
			sqlStr.WriteLine("         PNT.last_sequence ");
			sqlStr.WriteLine("FROM     bdb_ProductNameTranslations PNT ");
			sqlStr.WriteLine("INNER JOIN bdb_ProductNameDefinition PND ");
			sqlStr.WriteLine("\t\t   ON PND.pnd_id = PNT.pnd_id ");
			// The product filter sits in the join condition, so only translations whose name
			// definition belongs to the given product number are returned. With an inner join this
			// acts the same as a WHERE clause.
			sqlStr.WriteLine("\t      AND PND.prod_jalvirenNr = @prod_bignr@ ");

			SqlParameterCollection sqlParaCol = new SqlParameterCollection();
			// The name is added without the @ signs. The query refers to it as @prod_bignr@, which
			// is the placeholder form the data access layer uses throughout this class.
			sqlParaCol.Add("prod_bignr", prod_jalvirenNr, DbType.Int32);

			// This overload always uses the default database. There is no logical database name
			// parameter.
			using (DBAccess dacProducts = DBAccessFactory.CreateDac())
			{
				dacProducts.Connect();
				// The dataset is replaced by the one GetDataSet returns, so the instance created
				// above only supplies the table name. The result is loaded into that table.
				resultDT = dacProducts.GetDataSet<tdsbdb_ProductNameTranslations>(sqlStr.ToString(), sqlParaCol, resultDT.bdb_ProductNameTranslations.TableName);
			}


			return resultDT;
		}


		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations.
		/// </summary>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslations()
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();

			// Null selects the default database connection.
			bdb_ProductNameTranslations.FillProductNameTranslations(resultDT.bdb_ProductNameTranslations, null);
			return resultDT;
		}

		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations.
		/// </summary>
		/// <param name="logicalDBName">Logical Database Name</param>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslations(string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();

			// The logical database name is passed through unchanged. Null falls back to the
			// default database.
			bdb_ProductNameTranslations.FillProductNameTranslations(resultDT.bdb_ProductNameTranslations, logicalDBName);
			return resultDT;
		}
		#endregion

		#region List By Primary Key
		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations
		/// based on Primary Key pnt_id.
		/// </summary>
		/// <param name="pnt_id">pnt_id</param>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslationsByPnt_id(Guid pnt_id)
		{
			// init method
			CommonMethods.InitMethod();
            // Create instance of required typed dataset and required table
            tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();
			// Null selects the default database. The table is filled with the row matching the
			// primary key, or left empty if none matches.
			bdb_ProductNameTranslations.FillProductNameTranslationsByPnt_id(resultDT.bdb_ProductNameTranslations, pnt_id, null);
			return resultDT;
		}

		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations
		/// based on Primary Key pnt_id.
		/// </summary>
		/// <param name="pnt_id">pnt_id</param>
		/// <param name="logicalDBName">Logical Database Name</param>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslationsByPnt_id(Guid pnt_id, string logicalDBName)
		{
			// init method
			CommonMethods.InitMethod();
			// Create instance of required typed dataset and required table
			tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();
			// The logical database name is passed through unchanged. Null falls back to the
			// default database.
			bdb_ProductNameTranslations.FillProductNameTranslationsByPnt_id(resultDT.bdb_ProductNameTranslations, pnt_id, logicalDBName);
			return resultDT;
		}

		#endregion

		#region List by Foreign Key
		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations
		/// based on Foreign Key lang_id.
		/// </summary>
		/// <param name="lang_id">lang_id</param>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslationsByFKeyLang_id(Int32 lang_id)
		{
			// init method
			CommonMethods.InitMethod();
			// Create instance of required typed dataset and required table
			tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();
			// Null selects the default database. Every translation with this language id is
			// loaded.
			bdb_ProductNameTranslations.FillProductNameTranslationsByFKeyLang_id(resultDT.bdb_ProductNameTranslations, lang_id, null);
			return resultDT;
		}
		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations
		/// based on Foreign Key pnd_id.
		/// </summary>
		/// <param name="pnd_id">pnd_id</param>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslationsByFKeyPnd_id(Guid pnd_id)
		{
			// init method
			CommonMethods.InitMethod();
			// Create instance of required typed dataset and required table
			tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();
			// Null selects the default database. Every translation for this name definition is
			// loaded.
			bdb_ProductNameTranslations.FillProductNameTranslationsByFKeyPnd_id(resultDT.bdb_ProductNameTranslations, pnd_id, null);
			return resultDT;
		}

		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations
		/// based on Foreign Key lang_id.
		/// </summary>
		/// <param name="lang_id">lang_id</param>
		/// <param name="logicalDBName">Logical Database Name</param>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslationsByFKeyLang_id(Int32 lang_id, string logicalDBName)
		{
			// init method
			CommonMethods.InitMethod();
			// Create instance of required typed dataset and required table
			tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();
			// The logical database name is passed through unchanged. Null falls back to the
			// default database.
			bdb_ProductNameTranslations.FillProductNameTranslationsByFKeyLang_id(resultDT.bdb_ProductNameTranslations, lang_id, logicalDBName);
			return resultDT;
		}
		/// <summary>
		/// Returns all data for the Table bdb_ProductNameTranslations
		/// based on Foreign Key pnd_id.
		/// </summary>
		/// <param name="pnd_id">pnd_id</param>
		/// <param name="logicalDBName">Logical Database Name</param>
		/// <returns>DataSet with bdb_ProductNameTranslations records.</returns>
		public static tdsbdb_ProductNameTranslations ListProductNameTranslationsByFKeyPnd_id(Guid pnd_id, string logicalDBName)
		{
			// init method
			CommonMethods.InitMethod();
			// Create instance of required typed dataset and required table
			tdsbdb_ProductNameTranslations resultDT = new tdsbdb_ProductNameTranslations();
			// The logical database name is passed through unchanged. Null falls back to the
			// default database.
			bdb_ProductNameTranslations.FillProductNameTranslationsByFKeyPnd_id(resultDT.bdb_ProductNameTranslations, pnd_id, logicalDBName);
			return resultDT;
		}

		#endregion

		#region Fill Table
		/// <summary>
		/// Fills the given Datatable with all data for the Table bdb_ProductNameTranslations.
		/// </summary>
		/// <typeparam name="T">Datatable to fill.</typeparam>
		/// <param name="dataTable">bdb_ProductNameTranslations Table.</param>
		/// <param name="logicalDBName">Logical Database Name</param>
		public static void FillProductNameTranslations<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			// init method
			CommonMethods.InitMethod();

			// The column list uses string.Concat, but the last column and the FROM clause are
			// joined with +. Each piece keeps its trailing space so the concatenated SQL stays
			// valid. There is no WHERE clause, so every row in the table is loaded into the given
			// table.
			DBAccess dacJalviren;

			// Only null selects the default database. Any other value, including an empty string,
			// is passed to the named overload.
			if (logicalDBName == null)
			{
				dacJalviren = DBAccessFactory.CreateDac();
			}
			else
			{
				// The connection is created before the using block, so it is disposed even if
				// Connect or the fill throws.
				dacJalviren = DBAccessFactory.CreateDac(logicalDBName);
			}

			// Create DataAccess Object
			using (dacJalviren)
			{
				// establish connection
				dacJalviren.Connect();

				// Fills the Datatable with the SQL string
				dacJalviren.FillDataTable(dataTable, string.Concat("SELECT [pnt_id] ",
															",[pnd_id] ",
															",[lang_id] ",
															",[name_Name] ",
															",[name_SearchName] ",
															",[pnt_isCreated] ",
															",[pnt_isUpdated] ",
															",[last_user] ",
															",[last_sequence] " +
															"FROM    [bdb_ProductNameTranslations] "));
			}


		}

		/// <summary>
		/// Fills the given Datatable with all data for the Table bdb_ProductNameTranslations
		/// based on Primary Key pnt_id.
		/// </summary>
		/// <typeparam name="T">Datatable to fill.</typeparam>
		/// <param name="dataTable">bdb_ProductNameTranslations Table.</param>
		/// <param name="pnt_id">pnt_id</param>
		/// <param name="logicalDBName">Logical Database Name</param>
		public static void FillProductNameTranslationsByPnt_id<T>(T dataTable, Guid pnt_id, string logicalDBName) where T : DataTable
		{
			// init method
			CommonMethods.InitMethod();

			DBAccess dacJalviren;
			// Create SQL Parameters
			SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();

			// The name must match the @pnt_id@ placeholder in the WHERE clause below.
			sqlParameterCollection.Add("pnt_id", pnt_id, DbType.Guid, ParameterDirection.Input);


			// Null selects the default database. Any other value, including an empty string, is
			// treated as a logical database name.
			if (logicalDBName == null)
			{
				dacJalviren = DBAccessFactory.CreateDac();
			}
			else
			{
				// The connection is created before the using block, so it is disposed even if
				// Connect or the fill throws.
				dacJalviren = DBAccessFactory.CreateDac(logicalDBName);
			}

			// Create DataAccess Object
			using (dacJalviren)
			{
				// establish connection
				dacJalviren.Connect();

				// Fills the Datatable with the SQL string
				dacJalviren.FillDataTable(dataTable, string.Concat("SELECT [pnt_id] ",
															",[pnd_id] ",
															",[lang_id] ",
															",[name_Name] ",
															",[name_SearchName] ",
															",[pnt_isCreated] ",
															",[pnt_isUpdated] ",
															",[last_user] ",
															",[last_sequence] " +
															"FROM    [bdb_ProductNameTranslations] " +
															"WHERE   [pnt_id] = @pnt_id@ "), sqlParameterCollection);
			}


		}
		/// <summary>
		/// Fills the given Datatable with all data 
		/// based on Foreign Key Lang_ID for the Table bdb_ProductNameTranslations.
		/// </summary>
		/// <typeparam name="T">Datatable to fill.</typeparam>
		/// <param name="dataTable">bdb_ProductNameTranslations Table.</param>
		/// <param name="lang_id">lang_id</param>
		/// <param name="logicalDBName">Logical Database Name</param>
		public static void FillProductNameTranslationsByFKeyLang_id<T>(T dataTable, Int32 lang_id, string logicalDBName) where T : DataTable
		{
			// init method
			CommonMethods.InitMethod();

			DBAccess dacJalviren;
			// Create SQL Parameters
			SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();

			// The name must match the @lang_id@ placeholder in the WHERE clause below.
			sqlParameterCollection.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);


			// Null selects the default database. Any other value is treated as a logical database
			// name.
			if (logicalDBName == null)
			{
				dacJalviren = DBAccessFactory.CreateDac();
			}
			else
			{
				// The connection is created before the using block, so it is disposed even if
				// Connect or the fill throws.
				dacJalviren = DBAccessFactory.CreateDac(logicalDBName);
			}

			// Create DataAccess Object
			using (dacJalviren)
			{
				// establish connection
				dacJalviren.Connect();

				// Fills the Datatable with the save SQL string
				dacJalviren.FillDataTable(dataTable, string.Concat("SELECT [pnt_id] ",
															",[pnd_id] ",
															",[lang_id] ",
															",[name_Name] ",
															",[name_SearchName] ",
															",[pnt_isCreated] ",
															",[pnt_isUpdated] ",
															",[last_user] ",
															",[last_sequence] " +
															"FROM [bdb_ProductNameTranslations] " +
															"WHERE  [lang_id] = @lang_id@ "), sqlParameterCollection);
			}


		}
		/// <summary>
		/// Fills the given Datatable with all data 
		/// based on Foreign Key Pnd_ID for the Table bdb_ProductNameTranslations.
		/// </summary>
		/// <typeparam name="T">Datatable to fill.</typeparam>
		/// <param name="dataTable">bdb_ProductNameTranslations Table.</param>
		/// <param name="pnd_id">pnd_id</param>
		/// <param name="logicalDBName">Logical Database Name</param>
		public static void FillProductNameTranslationsByFKeyPnd_id<T>(T dataTable, Guid pnd_id, string logicalDBName) where T : DataTable
		{
			// init method
			CommonMethods.InitMethod();

			DBAccess dacJalviren;
			// Create SQL Parameters
			SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();

			// The name must match the @pnd_id@ placeholder in the WHERE clause below.
			sqlParameterCollection.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);


			// Null selects the default database. Any other value is treated as a logical database
			// name.
			if (logicalDBName == null)
			{
				dacJalviren = DBAccessFactory.CreateDac();
			}
			else
			{
				// The connection is created before the using block, so it is disposed even if
				// Connect or the fill throws.
				dacJalviren = DBAccessFactory.CreateDac(logicalDBName);
			}

			// Create DataAccess Object
			using (dacJalviren)
			{
				// establish connection
				dacJalviren.Connect();

				// Fills the Datatable with the save SQL string
				dacJalviren.FillDataTable(dataTable, string.Concat("SELECT [pnt_id] ",
															",[pnd_id] ",
															",[lang_id] ",
															",[name_Name] ",
															",[name_SearchName] ",
															",[pnt_isCreated] ",
															",[pnt_isUpdated] ",
															",[last_user] ",
															",[last_sequence] " +
															"FROM [bdb_ProductNameTranslations] " +
															"WHERE  [pnd_id] = @pnd_id@ "), sqlParameterCollection);
			}


		}
		#endregion

		#region Check Table
		/// <summary>
		/// Checks if an entry exists in the Table bdb_ProductNameTranslations
		/// based on Primary Key pnt_id.
		/// </summary>
		/// <param name="pnt_id">pnt_id</param>
		/// <returns>TRUE if record exists otherwise FALSE</returns>
		public static Boolean CheckProductNameTranslationsExists(Guid pnt_id)
		{
			// init method
			CommonMethods.InitMethod();

			Int32 entryCount;
			
			// Create SQL Parameters
			SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			sqlParameterCollection.Add("pnt_id", pnt_id, DbType.Guid, ParameterDirection.Input);


			// Create DataAccess Object
			using (DBAccess dacJalviren = DBAccessFactory.CreateDac())
			{
				// establish connection
				dacJalviren.Connect();

                // This overload always queries the default database. Use the overload with
                // logicalDBName to check another database.
                entryCount = dacJalviren.GetScalarInteger("SELECT Count(*) FROM bdb_ProductNameTranslations " +
												 	"WHERE   [pnt_id] = @pnt_id@ ", sqlParameterCollection);
			}


			// Returns true only when the count is exactly one. Any other count gives false.
			if (entryCount == 1) { return true; } else { return false; }
		}
        /// <summary>
        /// Checks if an entry exists in the Table bdb_ProductNameTranslations
        /// based on Primary Key pnt_id.
        /// </summary>
        /// <param name="pnt_id">pnt_id</param>
        /// <param name="logicalDBName">Logical Database Name</param>
        /// <returns>TRUE if record exists otherwise FALSE</returns>
        public static Boolean CheckProductNameTranslationsExists(Guid pnt_id, string logicalDBName)
		{
			// init method
			CommonMethods.InitMethod();

			Int32 entryCount;

			// Create SQL Parameters
			SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			sqlParameterCollection.Add("pnt_id", pnt_id, DbType.Guid, ParameterDirection.Input);

			DBAccess dacJALVIREN;

			// Null selects the default database, the same rule as the fill methods.
			if(logicalDBName == null)
			{
				dacJALVIREN = DBAccessFactory.CreateDac();
			}
			else
			{
				// The connection is created before the using block, so it is disposed even if
				// Connect or the query throws.
				dacJALVIREN = DBAccessFactory.CreateDac(logicalDBName);
			}

			// Create DataAccess Object
			using (dacJALVIREN)
			{
				// establish connection
				dacJALVIREN.Connect();

                // The count is read as a scalar integer. If no row matches, it is zero and the
                // method returns false.
                entryCount = dacJALVIREN.GetScalarInteger("SELECT Count(*) FROM bdb_ProductNameTranslations " +
												 	"WHERE   [pnt_id] = @pnt_id@ ", sqlParameterCollection);
			}


			// Returns true only when the count is exactly one, the same rule as the default
			// database overload.
			if (entryCount == 1) { return true; } else { return false; }
		}
		#endregion

		#endregion

	}
	#endregion
	#endregion
}
