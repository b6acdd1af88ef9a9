/*
 * Reads rows of the bdb_Units_UnitGroups table, each carrying a Guid uugrp_id, a unit_id and a
 * ugrp_id, into a typed dataset, and tests whether a uugrp_id exists. Each List method builds a
 * new tdsbdb_Units_UnitGroups, passes its bdb_Units_UnitGroups table to the Fill method with the
 * same filter and returns the dataset. Fill methods choose a DBAccess by logical database name,
 * null meaning the factory default, then connect, run one SELECT and dispose the connection. No
 * query here filters on a deleted flag, so every matching row is returned.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties
{
	public class bdb_Units_UnitGroups
	{
		/// <summary>
		/// Returns every row of the table, since FillUnits_UnitGroups has no WHERE clause.
		/// </summary>
		public static tdsbdb_Units_UnitGroups ListUnits_UnitGroups()
		{
			CommonMethods.InitMethod();
			tdsbdb_Units_UnitGroups dataSet = new tdsbdb_Units_UnitGroups();
			FillUnits_UnitGroups(dataSet.bdb_Units_UnitGroups, null);
			return dataSet;
		}
		
		public static tdsbdb_Units_UnitGroups ListUnits_UnitGroups(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_Units_UnitGroups dataSet = new tdsbdb_Units_UnitGroups();
			FillUnits_UnitGroups(dataSet.bdb_Units_UnitGroups, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Looks up by the Guid uugrp_id; the table comes back empty when no row carries that
		/// value.
		/// </summary>
		public static tdsbdb_Units_UnitGroups ListUnits_UnitGroupsByUugrp_id(Guid uugrp_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_Units_UnitGroups dataSet = new tdsbdb_Units_UnitGroups();
			FillUnits_UnitGroupsByUugrp_id(dataSet.bdb_Units_UnitGroups, uugrp_id, null);
			return dataSet;
		}
		
		public static tdsbdb_Units_UnitGroups ListUnits_UnitGroupsByUugrp_id(Guid uugrp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_Units_UnitGroups dataSet = new tdsbdb_Units_UnitGroups();
			FillUnits_UnitGroupsByUugrp_id(dataSet.bdb_Units_UnitGroups, uugrp_id, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// The result may hold several rows, because the query filters on ugrp_id alone.
		/// </summary>
		public static tdsbdb_Units_UnitGroups ListUnits_UnitGroupsByFKeyUgrp_id(int ugrp_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_Units_UnitGroups dataSet = new tdsbdb_Units_UnitGroups();
			FillUnits_UnitGroupsByFKeyUgrp_id(dataSet.bdb_Units_UnitGroups, ugrp_id, null);
			return dataSet;
		}


		/// <summary>
		/// Same pattern as the ugrp_id lookup but returns every row with the given unit_id.
		/// </summary>
		public static tdsbdb_Units_UnitGroups ListUnits_UnitGroupsByFKeyUnit_id(int unit_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_Units_UnitGroups dataSet = new tdsbdb_Units_UnitGroups();
			FillUnits_UnitGroupsByFKeyUnit_id(dataSet.bdb_Units_UnitGroups, unit_id, null);
			return dataSet;
		}


		/// <summary>
		/// Null for logicalDBName falls back to the default connection inside the Fill method.
		/// </summary>
		public static tdsbdb_Units_UnitGroups ListUnits_UnitGroupsByFKeyUgrp_id(int ugrp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_Units_UnitGroups dataSet = new tdsbdb_Units_UnitGroups();
			FillUnits_UnitGroupsByFKeyUgrp_id(dataSet.bdb_Units_UnitGroups, ugrp_id, logicalDBName);
			return dataSet;
		}


		public static tdsbdb_Units_UnitGroups ListUnits_UnitGroupsByFKeyUnit_id(int unit_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_Units_UnitGroups dataSet = new tdsbdb_Units_UnitGroups();
			FillUnits_UnitGroupsByFKeyUnit_id(dataSet.bdb_Units_UnitGroups, unit_id, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// T is constrained to DataTable so the typed table from the dataset can be passed in; rows
		/// go into that table and nothing is returned.
		/// </summary>
		public static void FillUnits_UnitGroups<T>(T dataTable, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			// A null name uses CreateDac(); any non-null string, empty included, is passed to
			// CreateDac(logicalDBName).
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			// The using block releases the connection even if Connect or the query throws.
			using (dac)
			{
				dac.Connect();
				// No WHERE clause, so the whole table is read; each fragment ends with a space so
				// the joined SQL stays separated.
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[uugrp_id] " +
                    ",[unit_id] " +
                    ",[ugrp_id] " +
                    ",[uugrp_isCreated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM    [bdb_Units_UnitGroups] " +
                    ""
                    );
			}
		}			


		public static void FillUnits_UnitGroupsByUugrp_id<T>(T dataTable, Guid uugrp_id, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			// Registered as uugrp_id to match the @uugrp_id@ marker; the Guid is sent as
			// DbType.Guid.
			sqlParameters.Add("uugrp_id", uugrp_id, DbType.Guid, ParameterDirection.Input);
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[uugrp_id] " +
                    ",[unit_id] " +
                    ",[ugrp_id] " +
                    ",[uugrp_isCreated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM    [bdb_Units_UnitGroups] " +
                    "WHERE   [uugrp_id] = @uugrp_id@ " +
                    ""
                    ,sqlParameters);
			}
		}			


		/// <summary>
		/// Fills the table with the rows whose ugrp_id equals the argument, selecting the same six
		/// columns as the other Fill methods.
		/// </summary>
		public static void FillUnits_UnitGroupsByFKeyUgrp_id<T>(T dataTable, int ugrp_id, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			// An int is sent as DbType.Int32; the name pairs with @ugrp_id@ in the WHERE clause.
			sqlParameters.Add("ugrp_id", ugrp_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[uugrp_id] " +
                    ",[unit_id] " +
                    ",[ugrp_id] " +
                    ",[uugrp_isCreated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM " +
                    "[bdb_Units_UnitGroups] " +
                    "WHERE  " +
                    "[ugrp_id] = @ugrp_id@ " +
                    ""
                    ,sqlParameters);
			}
		}			


		/// <summary>
		/// Same as FillUnits_UnitGroupsByFKeyUgrp_id but filters on unit_id.
		/// </summary>
		public static void FillUnits_UnitGroupsByFKeyUnit_id<T>(T dataTable, int unit_id, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			// The parameter name unit_id pairs with the @unit_id@ marker in the query.
			sqlParameters.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[uugrp_id] " +
                    ",[unit_id] " +
                    ",[ugrp_id] " +
                    ",[uugrp_isCreated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM " +
                    "[bdb_Units_UnitGroups] " +
                    "WHERE  " +
                    "[unit_id] = @unit_id@ " +
                    ""
                    ,sqlParameters);
			}
		}			


		/// <summary>
		/// Uses CreateDac() with no name, so it always checks the default database.
		/// </summary>
		public static bool CheckUnits_UnitGroupsExists(Guid uugrp_id)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("uugrp_id", uugrp_id, DbType.Guid, ParameterDirection.Input);
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				// Counts every row with this uugrp_id; unlike bdb_DataTypes there is no
				// deleted-flag condition.
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Units_UnitGroups WHERE   [uugrp_id] = @uugrp_id@ ", sqlParameters);
			}
			// True only for a count of exactly 1, so both zero rows and two rows give false.
			if (result == 1) 
				return true;
			return false;
		}


		/// <summary>
		/// Same check against a chosen database; passing null matches the one-argument overload.
		/// </summary>
		public static bool CheckUnits_UnitGroupsExists(Guid uugrp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("uugrp_id", uugrp_id, DbType.Guid, ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Units_UnitGroups WHERE   [uugrp_id] = @uugrp_id@ ", sqlParameters);
			}
			if (result == 1) 
				return true;
			return false;
		}
	}
}
