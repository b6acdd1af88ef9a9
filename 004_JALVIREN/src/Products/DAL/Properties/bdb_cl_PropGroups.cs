/*
 * Reads rows of the bdb_cl_PropGroups table, each holding a prop_id, a pgrp_id and a Guid
 * clpgrp_id, into a typed dataset and tests whether a clpgrp_id exists. Each List method creates a
 * tdsbdb_cl_PropGroups, hands its bdb_cl_PropGroups table to the Fill method with the same filter
 * and returns the dataset. Fill and Check methods pick a DBAccess by logical database name, null
 * meaning the factory default, connect, run one SELECT and dispose the connection through using.
 * None of the queries drops rows by a deleted flag.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties
{
	public class bdb_cl_PropGroups
	{
		/// <summary>
		/// Returns every row, as Fillcl_PropGroups has no WHERE clause; null selects the default
		/// database.
		/// </summary>
		public static tdsbdb_cl_PropGroups Listcl_PropGroups()
		{
			CommonMethods.InitMethod();
			tdsbdb_cl_PropGroups dataSet = new tdsbdb_cl_PropGroups();
			Fillcl_PropGroups(dataSet.bdb_cl_PropGroups, null);
			return dataSet;
		}
		
		public static tdsbdb_cl_PropGroups Listcl_PropGroups(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_cl_PropGroups dataSet = new tdsbdb_cl_PropGroups();
			Fillcl_PropGroups(dataSet.bdb_cl_PropGroups, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Looks up by the Guid clpgrp_id; the table is empty when no row has that value.
		/// </summary>
		public static tdsbdb_cl_PropGroups Listcl_PropGroupsByClpgrp_id(Guid clpgrp_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_cl_PropGroups dataSet = new tdsbdb_cl_PropGroups();
			Fillcl_PropGroupsByClpgrp_id(dataSet.bdb_cl_PropGroups, clpgrp_id, null);
			return dataSet;
		}
		
		public static tdsbdb_cl_PropGroups Listcl_PropGroupsByClpgrp_id(Guid clpgrp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_cl_PropGroups dataSet = new tdsbdb_cl_PropGroups();
			Fillcl_PropGroupsByClpgrp_id(dataSet.bdb_cl_PropGroups, clpgrp_id, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// The result may hold several rows, because only prop_id is filtered.
		/// </summary>
		public static tdsbdb_cl_PropGroups Listcl_PropGroupsByFKeyProp_id(int prop_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_cl_PropGroups dataSet = new tdsbdb_cl_PropGroups();
			Fillcl_PropGroupsByFKeyProp_id(dataSet.bdb_cl_PropGroups, prop_id, null);
			return dataSet;
		}


		/// <summary>
		/// Built like the prop_id lookup but returns every row with the given pgrp_id.
		/// </summary>
		public static tdsbdb_cl_PropGroups Listcl_PropGroupsByFKeyPgrp_id(int pgrp_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_cl_PropGroups dataSet = new tdsbdb_cl_PropGroups();
			Fillcl_PropGroupsByFKeyPgrp_id(dataSet.bdb_cl_PropGroups, pgrp_id, null);
			return dataSet;
		}


		/// <summary>
		/// Adds a logical database name to the prop_id lookup; null still reaches the default
		/// database.
		/// </summary>
		public static tdsbdb_cl_PropGroups Listcl_PropGroupsByFKeyProp_id(int prop_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_cl_PropGroups dataSet = new tdsbdb_cl_PropGroups();
			Fillcl_PropGroupsByFKeyProp_id(dataSet.bdb_cl_PropGroups, prop_id, logicalDBName);
			return dataSet;
		}


		public static tdsbdb_cl_PropGroups Listcl_PropGroupsByFKeyPgrp_id(int pgrp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_cl_PropGroups dataSet = new tdsbdb_cl_PropGroups();
			Fillcl_PropGroupsByFKeyPgrp_id(dataSet.bdb_cl_PropGroups, pgrp_id, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// T only needs to be a DataTable, so the typed bdb_cl_PropGroups table can be passed in;
		/// rows go into that table and nothing is returned.
		/// </summary>
		public static void Fillcl_PropGroups<T>(T dataTable, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			// A null name uses CreateDac(); any non-null string, empty included, goes to
			// CreateDac(logicalDBName).
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			// Disposing through using frees the connection even if the query throws.
			using (dac)
			{
				dac.Connect();
				// Reads seven columns starting with prop_id and pgrp_id from the whole table; each
				// fragment ends in a space so the joined SQL stays separated.
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[prop_id] " +
                    ",[pgrp_id] " +
                    ",[clpgrp_id] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    ",[clpgrp_IsCreated] " +
                    ",[clpgrp_IsUpdated] " +
                    "FROM    [bdb_cl_PropGroups] " +
                    ""
                    );
			}
		}			


		public static void Fillcl_PropGroupsByClpgrp_id<T>(T dataTable, Guid clpgrp_id, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			// Registered as clpgrp_id to match the @clpgrp_id@ marker; the Guid is sent as
			// DbType.Guid.
			sqlParameters.Add("clpgrp_id", clpgrp_id, DbType.Guid, ParameterDirection.Input);
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[prop_id] " +
                    ",[pgrp_id] " +
                    ",[clpgrp_id] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    ",[clpgrp_IsCreated] " +
                    ",[clpgrp_IsUpdated] " +
                    "FROM    [bdb_cl_PropGroups] " +
                    "WHERE   [clpgrp_id] = @clpgrp_id@ " +
                    ""
                    ,sqlParameters);
			}
		}			


		/// <summary>
		/// Fills the table with the rows whose prop_id equals the argument, with the same column
		/// list as Fillcl_PropGroups.
		/// </summary>
		public static void Fillcl_PropGroupsByFKeyProp_id<T>(T dataTable, int prop_id, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			// An int is sent as DbType.Int32 under the name used by @prop_id@.
			sqlParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[prop_id] " +
                    ",[pgrp_id] " +
                    ",[clpgrp_id] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    ",[clpgrp_IsCreated] " +
                    ",[clpgrp_IsUpdated] " +
                    "FROM " +
                    "[bdb_cl_PropGroups] " +
                    "WHERE  " +
                    "[prop_id] = @prop_id@ " +
                    ""
                    ,sqlParameters);
			}
		}			


		/// <summary>
		/// Same as the prop_id filter but matches on pgrp_id.
		/// </summary>
		public static void Fillcl_PropGroupsByFKeyPgrp_id<T>(T dataTable, int pgrp_id, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			// The parameter name pgrp_id pairs with the @pgrp_id@ marker in the query.
			sqlParameters.Add("pgrp_id", pgrp_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[prop_id] " +
                    ",[pgrp_id] " +
                    ",[clpgrp_id] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    ",[clpgrp_IsCreated] " +
                    ",[clpgrp_IsUpdated] " +
                    "FROM " +
                    "[bdb_cl_PropGroups] " +
                    "WHERE  " +
                    "[pgrp_id] = @pgrp_id@ " +
                    ""
                    ,sqlParameters);
			}
		}			


		/// <summary>
		/// Calls CreateDac() with no name, so it always checks the default database.
		/// </summary>
		public static bool Checkcl_PropGroupsExists(Guid clpgrp_id)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("clpgrp_id", clpgrp_id, DbType.Guid, ParameterDirection.Input);
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				// Counts every row with this clpgrp_id; no deleted-flag condition applies to this
				// table.
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_cl_PropGroups WHERE   [clpgrp_id] = @clpgrp_id@ ", sqlParameters);
			}
			// Only a count of exactly 1 gives true, so zero rows and duplicate rows both give
			// false.
			if (result == 1) 
				return true;
			return false;
		}


		/// <summary>
		/// With logicalDBName null this runs the same check as the one-argument overload.
		/// </summary>
		public static bool Checkcl_PropGroupsExists(Guid clpgrp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("clpgrp_id", clpgrp_id, DbType.Guid, ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_cl_PropGroups WHERE   [clpgrp_id] = @clpgrp_id@ ", sqlParameters);
			}
			if (result == 1) 
				return true;
			return false;
		}
	}
}
