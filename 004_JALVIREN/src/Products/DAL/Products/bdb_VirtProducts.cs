/*
 * Reads rows of bdb_VirtProducts, each holding a Prod_Bignr and a Virt_Prod_JalvirenNr plus
 * Virt_Order, virt_isCreated, virt_isUpdated, last_sequence, last_user and isInherited, and tests
 * whether a given pair of the two numbers exists. Each List method builds a new
 * tdsbdb_VirtProducts and passes its bdb_VirtProducts table to the Fill method with the same
 * filter; overloads without logicalDBName pass null. Each Fill method chooses a DBAccess by
 * whether that name is null, connects, runs one parameterised SELECT filtered by no column, one
 * column or both, and disposes the accessor. The ByFKey methods send the same WHERE condition as
 * the plain By methods for the same column. No state is shared between calls.
 */
using System;
using System.Data;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.DAL.Products
{
	/// <summary>
	/// Holds no fields and has only static members.
	/// </summary>
	public class bdb_VirtProducts
	{
		/// <summary>
		/// Loads the whole table from the default database, since null is passed as logicalDBName.
		/// </summary>
		public static tdsbdb_VirtProducts ListVirtProducts()
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
			FillVirtProducts(dtsbdb_VirtProducts.bdb_VirtProducts, null);
			return dtsbdb_VirtProducts;
		}
		public static tdsbdb_VirtProducts ListVirtProducts(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
			FillVirtProducts(dtsbdb_VirtProducts.bdb_VirtProducts, logicalDBName);
			return dtsbdb_VirtProducts;
		}
		/// <summary>
		/// The result holds zero or more rows, one for each stored row with this Prod_Bignr.
		/// </summary>
		public static tdsbdb_VirtProducts ListVirtProductsByProd_Bignr(Int32 Prod_Bignr)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
			FillVirtProductsByProd_Bignr(dtsbdb_VirtProducts.bdb_VirtProducts, Prod_Bignr, null);
			return dtsbdb_VirtProducts;
		}
		/// <summary>
		/// Uses the default database and returns every row whose Virt_Prod_JalvirenNr matches.
		/// </summary>
		public static tdsbdb_VirtProducts ListVirtProductsByVirt_Prod_JalvirenNr(Int32 Virt_Prod_JalvirenNr)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
			FillVirtProductsByVirt_Prod_JalvirenNr(dtsbdb_VirtProducts.bdb_VirtProducts, Virt_Prod_JalvirenNr, null);
			return dtsbdb_VirtProducts;
		}
		public static tdsbdb_VirtProducts ListVirtProductsByProd_Bignr(Int32 Prod_Bignr, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
		    FillVirtProductsByProd_Bignr(dtsbdb_VirtProducts.bdb_VirtProducts, Prod_Bignr, logicalDBName);
			return dtsbdb_VirtProducts;
		}
		public static tdsbdb_VirtProducts ListVirtProductsByVirt_Prod_JalvirenNr(Int32 Virt_Prod_JalvirenNr, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
		    FillVirtProductsByVirt_Prod_JalvirenNr(dtsbdb_VirtProducts.bdb_VirtProducts, Virt_Prod_JalvirenNr, logicalDBName);
			return dtsbdb_VirtProducts;
		}
		/// <summary>
		/// Both numbers must match in the same row; CheckVirtProductsExists counts the rows for the
		/// same pair.
		/// </summary>
		public static tdsbdb_VirtProducts ListVirtProductsByProd_BignrVirt_Prod_JalvirenNr(Int32 Prod_Bignr, Int32 Virt_Prod_JalvirenNr)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
			FillVirtProductsByProd_BignrVirt_Prod_JalvirenNr(dtsbdb_VirtProducts.bdb_VirtProducts, Prod_Bignr, Virt_Prod_JalvirenNr, null);
			return dtsbdb_VirtProducts;
		}
		public static tdsbdb_VirtProducts ListVirtProductsByProd_BignrVirt_Prod_JalvirenNr(Int32 Prod_Bignr, Int32 Virt_Prod_JalvirenNr, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
		    FillVirtProductsByProd_BignrVirt_Prod_JalvirenNr(dtsbdb_VirtProducts.bdb_VirtProducts, Prod_Bignr, Virt_Prod_JalvirenNr, logicalDBName);
			return dtsbdb_VirtProducts;
		}
		/// <summary>
		/// Returns the same rows as ListVirtProductsByVirt_Prod_JalvirenNr, because the Fill method
		/// it calls uses the same condition.
		/// </summary>
		public static tdsbdb_VirtProducts ListVirtProductsByFKeyVirt_Prod_JalvirenNr(Int32 Virt_Prod_JalvirenNr)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
			FillVirtProductsByFKeyVirt_Prod_JalvirenNr(dtsbdb_VirtProducts.bdb_VirtProducts, Virt_Prod_JalvirenNr, null);
			return dtsbdb_VirtProducts;
		}
		/// <summary>
		/// Returns the same rows as ListVirtProductsByProd_Bignr, because its Fill method uses the
		/// same condition on Prod_Bignr.
		/// </summary>
		public static tdsbdb_VirtProducts ListVirtProductsByFKeyProd_Bignr(Int32 Prod_Bignr)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
			FillVirtProductsByFKeyProd_Bignr(dtsbdb_VirtProducts.bdb_VirtProducts, Prod_Bignr, null);
			return dtsbdb_VirtProducts;
		}
		public static tdsbdb_VirtProducts ListVirtProductsByFKeyVirt_Prod_JalvirenNr(Int32 Virt_Prod_JalvirenNr, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
		    FillVirtProductsByFKeyVirt_Prod_JalvirenNr(dtsbdb_VirtProducts.bdb_VirtProducts, Virt_Prod_JalvirenNr, logicalDBName);
			return dtsbdb_VirtProducts;
		}
		public static tdsbdb_VirtProducts ListVirtProductsByFKeyProd_Bignr(Int32 Prod_Bignr, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_VirtProducts dtsbdb_VirtProducts = new tdsbdb_VirtProducts();
		    FillVirtProductsByFKeyProd_Bignr(dtsbdb_VirtProducts.bdb_VirtProducts, Prod_Bignr, logicalDBName);
			return dtsbdb_VirtProducts;
		}
		/// <summary>
		/// With no WHERE clause, every row of bdb_VirtProducts is loaded into the caller's table in
		/// one query.
		/// </summary>
		public static void FillVirtProducts<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			// Only a null name selects the parameterless factory method; any other string is used
			// as the logical database name.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			// Disposal at the end of the using block also happens when Connect or FillDataTable
			// throws.
			using (dac)
			{
				dac.Connect();
				// All SELECTs in this class repeat the same eight-column list, so adding or
				// renaming a column means changing each query text.
				dac.FillDataTable(dataTable, @"SELECT 
						[Prod_Bignr] ,[Virt_Prod_JalvirenNr] ,[Virt_Order] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] ,[isInherited]
						FROM    [bdb_VirtProducts] ");
			}
		}
		public static void FillVirtProductsByProd_Bignr<T>(T dataTable, Int32 Prod_Bignr, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// Bound as a typed Int32 input parameter; the name must match the @Prod_Bignr@
			// placeholder in the query below.
			parameters.Add(@"Prod_Bignr", Prod_Bignr, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT 
						[Prod_Bignr] ,[Virt_Prod_JalvirenNr] ,[Virt_Order] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] ,[isInherited]
						FROM    [bdb_VirtProducts] 
						WHERE   [Prod_Bignr] = @Prod_Bignr@ ", parameters);
			}
		}
		/// <summary>
		/// Adds the links whose Virt_Prod_JalvirenNr equals the given number to the caller's table.
		/// </summary>
		public static void FillVirtProductsByVirt_Prod_JalvirenNr<T>(T dataTable, Int32 Virt_Prod_JalvirenNr, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The name must match the @Virt_Prod_JalvirenNr@ placeholder in the query below.
			parameters.Add(@"Virt_Prod_JalvirenNr", Virt_Prod_JalvirenNr, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT 
						[Prod_Bignr] ,[Virt_Prod_JalvirenNr] ,[Virt_Order] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] ,[isInherited]
						FROM    [bdb_VirtProducts] 
						WHERE   [Virt_Prod_JalvirenNr] = @Virt_Prod_JalvirenNr@ ", parameters);
			}
		}
		public static void FillVirtProductsByProd_BignrVirt_Prod_JalvirenNr<T>(T dataTable, Int32 Prod_Bignr, Int32 Virt_Prod_JalvirenNr, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The query refers to each value by name, so both names must match their placeholders.
			parameters.Add(@"Prod_Bignr", Prod_Bignr, DbType.Int32, ParameterDirection.Input);
			parameters.Add(@"Virt_Prod_JalvirenNr", Virt_Prod_JalvirenNr, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac)
			{
				dac.Connect();
				// AND requires both values in the same row: with Prod_Bignr 5 and
				// Virt_Prod_JalvirenNr 7, a row holding 5 and 8 is left out.
				dac.FillDataTable(dataTable, @"SELECT 
						[Prod_Bignr] ,[Virt_Prod_JalvirenNr] ,[Virt_Order] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] ,[isInherited]
						FROM    [bdb_VirtProducts] 
						WHERE   [Prod_Bignr] = @Prod_Bignr@ 
						AND    [Virt_Prod_JalvirenNr] = @Virt_Prod_JalvirenNr@ ", parameters);
			}
		}
		/// <summary>
		/// Runs the same filter as FillVirtProductsByVirt_Prod_JalvirenNr, by the foreign key column.
		/// </summary>
		public static void FillVirtProductsByFKeyVirt_Prod_JalvirenNr<T>(T dataTable, Int32 Virt_Prod_JalvirenNr, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// Bound as a typed Int32 input parameter, like the other filters on this column.
			parameters.Add(@"Virt_Prod_JalvirenNr", Virt_Prod_JalvirenNr, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac)
			{
				dac.Connect();
				// This query text is a separate copy of the one in
				// FillVirtProductsByVirt_Prod_JalvirenNr, so a change to one does not reach the
				// other.
				dac.FillDataTable(dataTable, @"SELECT 
												[Prod_Bignr] ,[Virt_Prod_JalvirenNr] ,[Virt_Order] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] ,[isInherited]
												FROM [bdb_VirtProducts]
												WHERE  [Virt_Prod_JalvirenNr] = @Virt_Prod_JalvirenNr@ ", parameters);
			}
		}
		/// <summary>
		/// Runs the same condition on Prod_Bignr as FillVirtProductsByProd_Bignr, from its own copy
		/// of the query text.
		/// </summary>
		public static void FillVirtProductsByFKeyProd_Bignr<T>(T dataTable, Int32 Prod_Bignr, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(@"Prod_Bignr", Prod_Bignr, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT 
												[Prod_Bignr] ,[Virt_Prod_JalvirenNr] ,[Virt_Order] ,[virt_isCreated] ,[virt_isUpdated] ,[last_sequence] ,[last_user] ,[isInherited]
												FROM [bdb_VirtProducts]
												WHERE  [Prod_Bignr] = @Prod_Bignr@ ", parameters);
			}
		}
		/// <summary>
		/// Always queries the default database and counts the rows that hold both given numbers.
		/// </summary>
		public static bool CheckVirtProductsExists(Int32 Prod_Bignr, Int32 Virt_Prod_JalvirenNr)
		{
			CommonMethods.InitMethod();
			Int32 count;
			SqlParameterCollection parameters = new SqlParameterCollection();
			
			parameters.Add(@"Prod_Bignr", Prod_Bignr, DbType.Int32, ParameterDirection.Input);
			parameters.Add(@"Virt_Prod_JalvirenNr", Virt_Prod_JalvirenNr, DbType.Int32, ParameterDirection.Input);

			// Declaring dac in the using statement disposes it after the count has been read,
			// before the result is compared.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				count = dac.GetScalarInteger(@"SELECT Count(*)
						FROM bdb_VirtProducts 
						WHERE   [Prod_Bignr] = @Prod_Bignr@
						  AND    [Virt_Prod_JalvirenNr] = @Virt_Prod_JalvirenNr@ ", parameters);
			}
			// Only a count of exactly one gives true: no matching row gives false, and two rows
			// for the same pair also give false.
			if (count == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// With a null logicalDBName this behaves like the two-argument overload.
		/// </summary>
		public static bool CheckVirtProductsExists(Int32 Prod_Bignr, Int32 Virt_Prod_JalvirenNr, string logicalDBName)
		{
			CommonMethods.InitMethod();
			Int32 count;
			SqlParameterCollection parameters = new SqlParameterCollection();
			
			parameters.Add(@"Prod_Bignr", Prod_Bignr, DbType.Int32, ParameterDirection.Input);
			parameters.Add(@"Virt_Prod_JalvirenNr", Virt_Prod_JalvirenNr, DbType.Int32, ParameterDirection.Input);

			DBAccess dac;
			// A null name takes the default accessor; any other string selects that logical
			// database.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac)
			{
				dac.Connect();
				count = dac.GetScalarInteger(@"SELECT Count(*)
						FROM bdb_VirtProducts 
						WHERE   [Prod_Bignr] = @Prod_Bignr@
						  AND    [Virt_Prod_JalvirenNr] = @Virt_Prod_JalvirenNr@ ", parameters);
			}
			// Same rule as the two-argument overload: a count of 1 gives true, and 0 or any count
			// above 1 gives false.
			if (count == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
