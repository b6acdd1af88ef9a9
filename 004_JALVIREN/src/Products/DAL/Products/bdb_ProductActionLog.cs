/*
 * Reads rows of the bdb_ProductActionLog table into a typed dataset: all rows, one row by pal_Id,
 * or all rows for one prod_bignr. It also tests whether a pal_Id exists by counting matching rows.
 * Each List method creates a new tdsbdb_ProductActionLog and passes its bdb_ProductActionLog table
 * to a generic Fill method, which gets a data access object from DBAccessFactory, connects, fills
 * the table with a fixed twelve-column SELECT and disposes the object. A null logicalDBName
 * selects the factory's default database.
 */
using System;
using System.Data;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;


namespace JALVIREN.Products.DAL.Products
{
	/// <summary>
	/// Holds only static methods and no fields; nothing is kept between calls.
	/// </summary>
	public class bdb_ProductActionLog
	{
	
	/// <summary>
	/// Reads every log row from the default database, unfiltered and in no set order.
	/// </summary>
	static public tdsbdb_ProductActionLog ListProductActionLog()
	{


		CommonMethods.InitMethod();

		tdsbdb_ProductActionLog ds = new tdsbdb_ProductActionLog();

		bdb_ProductActionLog.FillProductActionLog(ds.bdb_ProductActionLog, null);

		return ds;
	}

	/// <summary>
	/// Passing null gives the same result as the parameterless overload.
	/// </summary>
	static public tdsbdb_ProductActionLog ListProductActionLog(String logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsbdb_ProductActionLog ds = new tdsbdb_ProductActionLog();

		bdb_ProductActionLog.FillProductActionLog(ds.bdb_ProductActionLog, logicalDBName);
		return ds;
	}


	/// <summary>
	/// The table holds the row with this pal_Id, or is empty when none matches.
	/// </summary>
	static public tdsbdb_ProductActionLog ListProductActionLogByPal_Id(Guid pal_Id)
	{


		CommonMethods.InitMethod();

		tdsbdb_ProductActionLog ds = new tdsbdb_ProductActionLog();

		bdb_ProductActionLog.FillProductActionLogByPal_Id(ds.bdb_ProductActionLog, pal_Id, null);

		return ds;
	}

	static public tdsbdb_ProductActionLog ListProductActionLogByPal_Id(Guid pal_Id, string logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsbdb_ProductActionLog ds = new tdsbdb_ProductActionLog();

		bdb_ProductActionLog.FillProductActionLogByPal_Id(ds.bdb_ProductActionLog, pal_Id, logicalDBName);
		return ds;
	}

	/// <summary>
	/// Filters on the int prod_bignr, so many log rows can come back for one value.
	/// </summary>
	static public tdsbdb_ProductActionLog ListProductActionLogByFKeyProd_bignr(int prod_bignr)
	{


		CommonMethods.InitMethod();

		tdsbdb_ProductActionLog ds = new tdsbdb_ProductActionLog();

		bdb_ProductActionLog.FillProductActionLogByFKeyProd_bignr(ds.bdb_ProductActionLog, prod_bignr, null);

		return ds;
	}


	static public tdsbdb_ProductActionLog ListProductActionLogByFKeyProd_bignr(int prod_bignr, string logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsbdb_ProductActionLog ds = new tdsbdb_ProductActionLog();

		bdb_ProductActionLog.FillProductActionLogByFKeyProd_bignr(ds.bdb_ProductActionLog, prod_bignr, logicalDBName);
		return ds;
	}

		/// <summary>
		/// Generic over any DataTable; the query returns the same twelve columns in the same order
		/// as the other two Fill methods.
		/// </summary>
		static public void FillProductActionLog<T>(T dataTable, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();

			DBAccess dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			// The using block disposes the data access object whether the fill finishes or throws.
			using ( dac )
			{
				dac.Connect();

				// Each string piece carries its own spaces; without the space after "[pal_Remarks]
				// " the column name would run into FROM.
				dac.FillDataTable<T>(dataTable,
					"SELECT " +
					" [pal_Id] " +
",[prod_bignr] " +
",[dep_Id] " +
",[pal_UserName] " +
",[pal_StatusDate] " +
",[pa_Id] " +
",[pal_ActionParameters] " +
",[pal_isCreated] " +
",[pal_isUpdated] " +
",[last_sequence] " +
",[last_user] " +
",[pal_Remarks] "+
					"FROM " +
					"    [bdb_ProductActionLog] " );
			}
		}


		static public void FillProductActionLogByPal_Id<T>(T dataTable, Guid pal_Id, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection spc = new SqlParameterCollection();
	// The parameter name pal_Id is the name the @pal_Id@ placeholder in the WHERE clause refers
	// to.
	spc.Add("pal_Id", pal_Id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);



			dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			using ( dac )
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, 
					"SELECT " +
" [pal_Id] " +
",[prod_bignr] " +
",[dep_Id] " +
",[pal_UserName] " +
",[pal_StatusDate] " +
",[pa_Id] " +
",[pal_ActionParameters] " +
",[pal_isCreated] " +
",[pal_isUpdated] " +
",[last_sequence] " +
",[last_user] " +
",[pal_Remarks] "+
					"FROM " +
					"    [bdb_ProductActionLog] " +
					"WHERE " +
					"   [pal_Id] = @pal_Id@ ",
					spc);
			}
		}


		static public void FillProductActionLogByFKeyProd_bignr<T>(T dataTable, int prod_bignr, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection spc = new SqlParameterCollection();
	// Added as DbType.Int32 because prod_bignr is an int, unlike the Guid pal_Id.
	spc.Add("prod_bignr", prod_bignr, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);



			dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			using ( dac )
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, 
					"SELECT " +
" [pal_Id] " +
",[prod_bignr] " +
",[dep_Id] " +
",[pal_UserName] " +
",[pal_StatusDate] " +
",[pa_Id] " +
",[pal_ActionParameters] " +
",[pal_isCreated] " +
",[pal_isUpdated] " +
",[last_sequence] " +
",[last_user] " +
",[pal_Remarks] "+
					"FROM " +
					"[bdb_ProductActionLog] " +
					"WHERE " +
					" [prod_bignr] = @prod_bignr@ ",
					spc);
			}
		}

		/// <summary>
		/// Always reads the default database; the overload below can name another one.
		/// </summary>
		static public bool CheckProductActionLogExists(Guid pal_Id)
		{
			CommonMethods.InitMethod();

			int numberOfItems;
	SqlParameterCollection spc = new SqlParameterCollection();
	spc.Add("pal_Id", pal_Id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);


			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				numberOfItems = dac.GetScalarInteger(
						"SELECT " +
						"Count(*) " +
						"FROM " +
						"bdb_ProductActionLog " +
						"WHERE " +
						"   [pal_Id] = @pal_Id@ ",
						spc);
			}

			// Only a count of exactly 1 gives true: 0 gives false, and so would 2.
			if (numberOfItems == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// A null logicalDBName falls back to the default database, matching the one-argument
		/// overload.
		/// </summary>
		static public bool CheckProductActionLogExists(Guid pal_Id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			int numberOfItems;
	SqlParameterCollection spc = new SqlParameterCollection();
	spc.Add("pal_Id", pal_Id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);


			using (DBAccess dac = (logicalDBName == null) ? (DBAccessFactory.CreateDac()): DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				numberOfItems = dac.GetScalarInteger(
						"SELECT " +
						"Count(*) " +
						"FROM " +
						"bdb_ProductActionLog " +
						"WHERE " +
						"   [pal_Id] = @pal_Id@ ",
						spc);
			}

			if (numberOfItems == 1)
				return true;
			else
				return false;
		}


		
   	}
}
