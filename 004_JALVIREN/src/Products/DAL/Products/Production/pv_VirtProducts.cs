/*
 * Reads rows of the pv_VirtProducts table into DataTables and typed datasets, and checks whether a
 * given key pair is present. Each List method creates an empty tdspv_VirtProducts dataset and
 * passes its pv_VirtProducts table to the matching Fill method. The Fill method opens its own
 * DBAccess connection, runs a fixed SELECT with named parameters, and loads the result into the
 * table it was given. When logicalDBName is null, the connection comes from the factory's default;
 * otherwise it comes from that named logical database. The class keeps no state between calls, and
 * each query disposes its connection through a using block.
 */
#pragma warning disable 1591

namespace JALVIREN.Products.DAL.Products.Production
{
	using System.Data;
	using System.Data.Common;
	using System.Data.OleDb;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;
	
	
	/// <summary>
	/// Static-only access class for pv_VirtProducts. Every method builds its own connection, so
	/// calls can be made in any order.
	/// </summary>
	public class pv_VirtProducts
	{

    #region Navigate
		
		/// <summary>
		/// Returns all rows from the default database. It passes null as logicalDBName, which makes
		/// Fillpv_VirtProducts call the parameterless DBAccessFactory.CreateDac.
		/// </summary>
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProducts()
		{
			// InitMethod is called first in every method here, and again inside the Fill method
			// this calls, so one List call runs it twice.
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProducts(dsResult.pv_VirtProducts, null);
			return dsResult;
		}
		
		/// <summary>
		/// Same as the parameterless overload, but the rows come from the named logical database.
		/// Passing null gives the same result as the overload without it, because
		/// Fillpv_VirtProducts tests for null.
		/// </summary>
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProducts(string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProducts(dsResult.pv_VirtProducts, logicalDBName);
			return dsResult;
		}
		
		/// <summary>
		/// Returns only the rows whose prod_version equals the argument, read from the default
		/// database.
		/// </summary>
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByProd_version(string prod_version)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByProd_version(dsResult.pv_VirtProducts, prod_version, null);
			return dsResult;
		}
		
		/// <summary>
		/// Returns only the rows whose virt_prod_version equals the argument, read from the default
		/// database.
		/// </summary>
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByVirt_prod_version(string virt_prod_version)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByVirt_prod_version(dsResult.pv_VirtProducts, virt_prod_version, null);
			return dsResult;
		}
		
		/// <summary>
		/// Filters on prod_version against the named logical database, or against the default one
		/// when logicalDBName is null.
		/// </summary>
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByProd_version(string prod_version, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByProd_version(dsResult.pv_VirtProducts, prod_version, logicalDBName);
			return dsResult;
		}
		
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByVirt_prod_version(string virt_prod_version, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByVirt_prod_version(dsResult.pv_VirtProducts, virt_prod_version, logicalDBName);
			return dsResult;
		}
		
		/// <summary>
		/// Filters on both key columns at once, so the dataset holds the rows that match both
		/// values.
		/// </summary>
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByProd_versionVirt_prod_version(string prod_version, string virt_prod_version)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByProd_versionVirt_prod_version(dsResult.pv_VirtProducts, prod_version, virt_prod_version, null);
			return dsResult;
		}
		
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByProd_versionVirt_prod_version(string prod_version, string virt_prod_version, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByProd_versionVirt_prod_version(dsResult.pv_VirtProducts, prod_version, virt_prod_version, logicalDBName);
			return dsResult;
		}
		
		/// <summary>
		/// The Fill method behind this overload runs the same WHERE on prod_version as
		/// Fillpv_VirtProductsByProd_version. Its SQL differs only in spacing, so both return the
		/// same rows.
		/// </summary>
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByFKeyProd_version(string prod_version)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByFKeyProd_version(dsResult.pv_VirtProducts, prod_version, null);
			return dsResult;
		}
		
		/// <summary>
		/// Returns the same rows as Listpv_VirtProductsByVirt_prod_version. The query it uses
		/// differs only in whitespace.
		/// </summary>
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByFKeyVirt_prod_version(string virt_prod_version)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByFKeyVirt_prod_version(dsResult.pv_VirtProducts, virt_prod_version, null);
			return dsResult;
		}
		
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByFKeyProd_version(string prod_version, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByFKeyProd_version(dsResult.pv_VirtProducts, prod_version, logicalDBName);
			return dsResult;
		}
		
		public static JALVIREN.Products.DataSets.Production.tdspv_VirtProducts Listpv_VirtProductsByFKeyVirt_prod_version(string virt_prod_version, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Production.tdspv_VirtProducts dsResult =
				new JALVIREN.Products.DataSets.Production.tdspv_VirtProducts();
			Fillpv_VirtProductsByFKeyVirt_prod_version(dsResult.pv_VirtProducts, virt_prod_version, logicalDBName);
			return dsResult;
		}
		
		/// <summary>
		/// The generic constraint lets a caller pass the typed pv_VirtProducts table or any other
		/// DataTable. The SELECT returns eight named columns, and the target table must be able to
		/// take them.
		/// </summary>
		public static void Fillpv_VirtProducts<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			// Only null chooses the default connection. An empty string goes to
			// CreateDac(logicalDBName) like any other name.
			using (DBAccess conDac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				conDac.Connect();
				// The query has no ORDER BY, so rows arrive in whatever order the database returns
				// them.
				conDac.FillDataTable(dataTable,@"SELECT [prod_version] ,[virt_prod_version] ,[virt_order] ,[virt_isInherited] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] FROM    [pv_VirtProducts] ");
			}
		}
		
		public static void Fillpv_VirtProductsByProd_version<T>(T dataTable, string prod_version, string logicalDBName) where T : DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			// The parameter collection is built before the connection is opened. It is used only
			// by the FillDataTable call below.
			SqlParameterCollection paramCol = new SqlParameterCollection();

			// The name registered here must match the @prod_version@ marker in the query text. The
			// value is sent as an ANSI string parameter declared with size 32.
			paramCol.Add("prod_version", prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
			using (DBAccess conDac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				conDac.Connect();
				// The @name@ markers are the DBAccess layer's placeholder form. Renaming a
				// parameter in Add without also changing its marker here would leave the marker
				// unbound.
				conDac.FillDataTable(dataTable, @"SELECT [prod_version] ,[virt_prod_version] ,[virt_order] ,[virt_isInherited] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] FROM    [pv_VirtProducts] WHERE   [prod_version] = @prod_version@ ", paramCol);
			}
		}
		
		public static void Fillpv_VirtProductsByVirt_prod_version<T>(T dataTable, string virt_prod_version, string logicalDBName) where T : DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			SqlParameterCollection paramCol = new SqlParameterCollection();

			paramCol.Add("virt_prod_version", virt_prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
			using (DBAccess conDac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				conDac.Connect();
				conDac.FillDataTable(dataTable, @"SELECT [prod_version] ,[virt_prod_version] ,[virt_order] ,[virt_isInherited] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] FROM    [pv_VirtProducts] WHERE   [virt_prod_version] = @virt_prod_version@ ", paramCol);
			}
		}
		
		/// <summary>
		/// Both parameters must be registered, because the WHERE clause joins the two equality
		/// tests with AND.
		/// </summary>
		public static void Fillpv_VirtProductsByProd_versionVirt_prod_version<T>(T dataTable, string prod_version, string virt_prod_version, string logicalDBName) where T : DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			SqlParameterCollection paramCol = new SqlParameterCollection();

			paramCol.Add("prod_version", prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
			// Adding only one of the two parameters would leave @virt_prod_version@ in the query
			// with nothing to bind.
			paramCol.Add("virt_prod_version", virt_prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
			using (DBAccess conDac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				conDac.Connect();
				conDac.FillDataTable(dataTable, @"SELECT [prod_version] ,[virt_prod_version] ,[virt_order] ,[virt_isInherited] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] FROM    [pv_VirtProducts] WHERE   [prod_version] = @prod_version@ AND    [virt_prod_version] = @virt_prod_version@ ", paramCol);
			}
		}
		
		/// <summary>
		/// The WHERE clause and parameter are the same as in Fillpv_VirtProductsByProd_version.
		/// </summary>
		public static void Fillpv_VirtProductsByFKeyProd_version<T>(T dataTable, string prod_version, string logicalDBName) where T : DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			SqlParameterCollection paramCol = new SqlParameterCollection();

			paramCol.Add("prod_version", prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
			using (DBAccess conDac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				conDac.Connect();
				conDac.FillDataTable(dataTable, @"SELECT [prod_version] ,[virt_prod_version] ,[virt_order] ,[virt_isInherited] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] FROM [pv_VirtProducts] WHERE  [prod_version] = @prod_version@ ", paramCol);
			}
		}
		
		/// <summary>
		/// The WHERE clause and parameter are the same as in
		/// Fillpv_VirtProductsByVirt_prod_version.
		/// </summary>
		public static void Fillpv_VirtProductsByFKeyVirt_prod_version<T>(T dataTable, string virt_prod_version, string logicalDBName) where T : DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			SqlParameterCollection paramCol = new SqlParameterCollection();

			paramCol.Add("virt_prod_version", virt_prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
			using (DBAccess conDac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				conDac.Connect();
				conDac.FillDataTable(dataTable, @"SELECT [prod_version] ,[virt_prod_version] ,[virt_order] ,[virt_isInherited] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] FROM [pv_VirtProducts] WHERE  [virt_prod_version] = @virt_prod_version@ ", paramCol);
			}
		}
		
		/// <summary>
		/// Always uses the default connection, because this overload has no logicalDBName. It
		/// counts the rows matching both key values instead of loading them.
		/// </summary>
		public static bool Checkpv_VirtProductsExists(string prod_version, string virt_prod_version)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			using (DBAccess conDac = DBAccessFactory.CreateDac())
			{
				conDac.Connect();
				int recordExists;
				// The parameters are the same two key columns used by
				// Fillpv_VirtProductsByProd_versionVirt_prod_version, declared the same way.
				SqlParameterCollection paramCol = new SqlParameterCollection();
				paramCol.Add("prod_version", prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
				paramCol.Add("virt_prod_version", virt_prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
				// GetScalarInteger returns the single COUNT(*) value as an int.
				recordExists = conDac.GetScalarInteger(@"SELECT Count(*) FROM pv_VirtProducts WHERE   [prod_version] = @prod_version@   AND    [virt_prod_version] = @virt_prod_version@ ", paramCol);
				// Only a count of exactly one returns true. A count of 0 returns false, and so
				// does a count of 2 when the same key pair is stored twice.
				if (recordExists == 1)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// Same count-and-compare logic as the two-argument overload, but against the named logical
		/// database. A null name falls back to the default connection.
		/// </summary>
		public static bool Checkpv_VirtProductsExists(string prod_version, string virt_prod_version, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			using (DBAccess conDac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				conDac.Connect();
				int recordExists;
				SqlParameterCollection paramCol = new SqlParameterCollection();
				paramCol.Add("prod_version", prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
				paramCol.Add("virt_prod_version", virt_prod_version, System.Data.DbType.AnsiString, 32, ParameterDirection.Input);
				// Same query text as the default-database overload, so the two overloads differ
				// only in which connection they open.
				recordExists = conDac.GetScalarInteger(@"SELECT Count(*) FROM pv_VirtProducts WHERE   [prod_version] = @prod_version@   AND    [virt_prod_version] = @virt_prod_version@ ", paramCol);
				// As in the other overload, a result of 1 gives true. Zero rows, or any duplicate
				// count such as 3, gives false.
				if (recordExists == 1)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
    #endregion
    }
}
