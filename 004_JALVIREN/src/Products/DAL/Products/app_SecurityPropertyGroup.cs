/*
 * Reads rows of the app_SecurityPropertyGroup table, whose rows carry an sc_id and a pgrp_id, into
 * a typed dataset: all rows, one row by syg_id, or the rows for one sc_id or one pgrp_id. It also
 * tests whether a syg_id exists by counting matching rows. Each List method builds a new
 * tdsapp_SecurityPropertyGroup and passes its app_SecurityPropertyGroup table to a generic Fill
 * method. That method gets a data access object from DBAccessFactory, connects, fills the table
 * with a fixed six-column SELECT and disposes the object. A null logicalDBName selects the
 * factory's default database.
 */
using System;
using System.Data;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;


namespace JALVIREN.Products.DAL.Products
{
	/// <summary>
	/// Holds only static methods and no fields; each call opens and disposes its own data access
	/// object.
	/// </summary>
	public class app_SecurityPropertyGroup
	{
	
	/// <summary>
	/// Returns every row of the table from the default database, unfiltered and in no set order.
	/// </summary>
	static public tdsapp_SecurityPropertyGroup ListSecurityPropertyGroup()
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityPropertyGroup ds = new tdsapp_SecurityPropertyGroup();

		app_SecurityPropertyGroup.FillSecurityPropertyGroup(ds.app_SecurityPropertyGroup, null);

		return ds;
	}

	/// <summary>
	/// Passing null gives the same result as the parameterless overload.
	/// </summary>
	static public tdsapp_SecurityPropertyGroup ListSecurityPropertyGroup(String logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityPropertyGroup ds = new tdsapp_SecurityPropertyGroup();

		app_SecurityPropertyGroup.FillSecurityPropertyGroup(ds.app_SecurityPropertyGroup, logicalDBName);
		return ds;
	}


	/// <summary>
	/// The table holds the rows with this syg_id, or is empty when none match.
	/// </summary>
	static public tdsapp_SecurityPropertyGroup ListSecurityPropertyGroupBySyg_id(Guid syg_id)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityPropertyGroup ds = new tdsapp_SecurityPropertyGroup();

		app_SecurityPropertyGroup.FillSecurityPropertyGroupBySyg_id(ds.app_SecurityPropertyGroup, syg_id, null);

		return ds;
	}

	static public tdsapp_SecurityPropertyGroup ListSecurityPropertyGroupBySyg_id(Guid syg_id, string logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityPropertyGroup ds = new tdsapp_SecurityPropertyGroup();

		app_SecurityPropertyGroup.FillSecurityPropertyGroupBySyg_id(ds.app_SecurityPropertyGroup, syg_id, logicalDBName);
		return ds;
	}

	/// <summary>
	/// Filters on the sc_id column, so one context can yield many rows; sc_id is a Guid here while
	/// pgrp_id below is an int, matching the DbType each Fill method gives its parameter.
	/// </summary>
	static public tdsapp_SecurityPropertyGroup ListSecurityPropertyGroupByFKeySc_id(Guid sc_id)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityPropertyGroup ds = new tdsapp_SecurityPropertyGroup();

		app_SecurityPropertyGroup.FillSecurityPropertyGroupByFKeySc_id(ds.app_SecurityPropertyGroup, sc_id, null);

		return ds;
	}

	/// <summary>
	/// Any int is accepted, including zero or a negative value; it is sent as is and matches only
	/// rows that carry it.
	/// </summary>
	static public tdsapp_SecurityPropertyGroup ListSecurityPropertyGroupByFKeyPgrp_id(int pgrp_id)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityPropertyGroup ds = new tdsapp_SecurityPropertyGroup();

		app_SecurityPropertyGroup.FillSecurityPropertyGroupByFKeyPgrp_id(ds.app_SecurityPropertyGroup, pgrp_id, null);

		return ds;
	}


	static public tdsapp_SecurityPropertyGroup ListSecurityPropertyGroupByFKeySc_id(Guid sc_id, string logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityPropertyGroup ds = new tdsapp_SecurityPropertyGroup();

		app_SecurityPropertyGroup.FillSecurityPropertyGroupByFKeySc_id(ds.app_SecurityPropertyGroup, sc_id, logicalDBName);
		return ds;
	}

	static public tdsapp_SecurityPropertyGroup ListSecurityPropertyGroupByFKeyPgrp_id(int pgrp_id, string logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityPropertyGroup ds = new tdsapp_SecurityPropertyGroup();

		app_SecurityPropertyGroup.FillSecurityPropertyGroupByFKeyPgrp_id(ds.app_SecurityPropertyGroup, pgrp_id, logicalDBName);
		return ds;
	}

		/// <summary>
		/// Generic over any DataTable, so a typed or a plain table can be filled with the same six
		/// columns the other Fill methods return.
		/// </summary>
		static public void FillSecurityPropertyGroup<T>(T dataTable, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();

			DBAccess dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			// The using block disposes the data access object whether the fill finishes or throws.
			using ( dac )
			{
				dac.Connect();

				// Each string piece carries its own spaces; without the space after
				// "[last_sequence] " the column name would run into FROM.
				dac.FillDataTable<T>(dataTable,
					"SELECT " +
					" [syg_id] " +
",[sc_id] " +
",[pgrp_id] " +
",[syg_IsCreated] " +
",[last_user] " +
",[last_sequence] "+
					"FROM " +
					"    [app_SecurityPropertyGroup] " );
			}
		}


		static public void FillSecurityPropertyGroupBySyg_id<T>(T dataTable, Guid syg_id, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection spc = new SqlParameterCollection();
	// The parameter name syg_id is the name the @syg_id@ placeholder in the WHERE clause refers
	// to.
	spc.Add("syg_id", syg_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);



			dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			using ( dac )
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, 
					"SELECT " +
" [syg_id] " +
",[sc_id] " +
",[pgrp_id] " +
",[syg_IsCreated] " +
",[last_user] " +
",[last_sequence] "+
					"FROM " +
					"    [app_SecurityPropertyGroup] " +
					"WHERE " +
					"   [syg_id] = @syg_id@ ",
					spc);
			}
		}


		static public void FillSecurityPropertyGroupByFKeySc_id<T>(T dataTable, Guid sc_id, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection spc = new SqlParameterCollection();
	spc.Add("sc_id", sc_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);



			dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			using ( dac )
			{
				dac.Connect();

				// The filter is on sc_id, not the key, so several rows can come back.
				dac.FillDataTable<T>(dataTable, 
					"SELECT " +
" [syg_id] " +
",[sc_id] " +
",[pgrp_id] " +
",[syg_IsCreated] " +
",[last_user] " +
",[last_sequence] "+
					"FROM " +
					"[app_SecurityPropertyGroup] " +
					"WHERE " +
					" [sc_id] = @sc_id@ ",
					spc);
			}
		}


		static public void FillSecurityPropertyGroupByFKeyPgrp_id<T>(T dataTable, int pgrp_id, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection spc = new SqlParameterCollection();
	// Added as DbType.Int32 because pgrp_id is an int, unlike the Guid keys used elsewhere in this
	// class.
	spc.Add("pgrp_id", pgrp_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);



			dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			using ( dac )
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, 
					"SELECT " +
" [syg_id] " +
",[sc_id] " +
",[pgrp_id] " +
",[syg_IsCreated] " +
",[last_user] " +
",[last_sequence] "+
					"FROM " +
					"[app_SecurityPropertyGroup] " +
					"WHERE " +
					" [pgrp_id] = @pgrp_id@ ",
					spc);
			}
		}

		/// <summary>
		/// Always reads the default database; the overload below can name another one.
		/// </summary>
		static public bool CheckSecurityPropertyGroupExists(Guid syg_id)
		{
			CommonMethods.InitMethod();

			int numberOfItems;
	SqlParameterCollection spc = new SqlParameterCollection();
	spc.Add("syg_id", syg_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);


			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				numberOfItems = dac.GetScalarInteger(
						"SELECT " +
						"Count(*) " +
						"FROM " +
						"app_SecurityPropertyGroup " +
						"WHERE " +
						"   [syg_id] = @syg_id@ ",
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
		static public bool CheckSecurityPropertyGroupExists(Guid syg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			int numberOfItems;
	SqlParameterCollection spc = new SqlParameterCollection();
	spc.Add("syg_id", syg_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);


			using (DBAccess dac = (logicalDBName == null) ? (DBAccessFactory.CreateDac()): DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				numberOfItems = dac.GetScalarInteger(
						"SELECT " +
						"Count(*) " +
						"FROM " +
						"app_SecurityPropertyGroup " +
						"WHERE " +
						"   [syg_id] = @syg_id@ ",
						spc);
			}

			if (numberOfItems == 1)
				return true;
			else
				return false;
		}


		
   	}
}
