/*
 * Reads rows of the bdb_DataTypes table into a typed dataset and tests whether a dtyp_id exists.
 * Each List method creates a new tdsbdb_DataTypes, hands its bdb_DataTypes table to the Fill
 * method with the same filter and returns the dataset. Fill methods open a DBAccess from
 * DBAccessFactory, connect, run one SELECT and dispose the connection. Every query except the
 * IncludeDeleted one keeps only rows whose dtyp_isDeleted is NULL.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties
{
	public class bdb_DataTypes
	{
		/// <summary>
		/// Passes null as the logical name, so FillDataTypes uses the factory's parameterless
		/// CreateDac.
		/// </summary>
		public static tdsbdb_DataTypes ListDataTypes()
		{
			CommonMethods.InitMethod();
			tdsbdb_DataTypes dataSet = new tdsbdb_DataTypes();
			FillDataTypes(dataSet.bdb_DataTypes, null);
			return dataSet;
		}
		
		public static tdsbdb_DataTypes ListDataTypes(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_DataTypes dataSet = new tdsbdb_DataTypes();
			FillDataTypes(dataSet.bdb_DataTypes, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// The returned table is empty when the id is absent or its dtyp_isDeleted holds a value.
		/// </summary>
		public static tdsbdb_DataTypes ListDataTypesByDtyp_id(short dtyp_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_DataTypes dataSet = new tdsbdb_DataTypes();
			FillDataTypesByDtyp_id(dataSet.bdb_DataTypes, dtyp_id, null);
			return dataSet;
		}
		
		public static tdsbdb_DataTypes ListDataTypesByDtyp_id(short dtyp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_DataTypes dataSet = new tdsbdb_DataTypes();
			FillDataTypesByDtyp_id(dataSet.bdb_DataTypes, dtyp_id, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Also returns the row when dtyp_isDeleted is set, because the fill query has no IS NULL
		/// test.
		/// </summary>
		public static tdsbdb_DataTypes ListDataTypesByDtyp_idIncludeDeleted(short dtyp_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_DataTypes dataSet = new tdsbdb_DataTypes();
			FillDataTypesByDtyp_idIncludeDeleted(dataSet.bdb_DataTypes, dtyp_id, null);
			return dataSet;
		}
		
		public static tdsbdb_DataTypes ListDataTypesByDtyp_idIncludeDeleted(short dtyp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_DataTypes dataSet = new tdsbdb_DataTypes();
			FillDataTypesByDtyp_idIncludeDeleted(dataSet.bdb_DataTypes, dtyp_id, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// T only has to be a DataTable, so the typed bdb_DataTypes table can be passed directly;
		/// rows go into the table passed in.
		/// </summary>
		public static void FillDataTypes<T>(T dataTable, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			// A null name selects CreateDac(); any other string, an empty one included, goes to
			// CreateDac(logicalDBName).
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			// The using block disposes the DBAccess even when Connect or FillDataTable throws.
			using (dac)
			{
				dac.Connect();
				// Each fragment ends in a space so the joined SQL keeps keywords and names apart.
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[dtyp_id] " +
                    ",[dtyp_desc] " +
                    ",[dtyp_isCreated] " +
                    ",[dtyp_IsUpdated] " +
                    ",[dtyp_isDeleted] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    "FROM    [bdb_DataTypes] " +
                    "WHERE    [dtyp_isDeleted] IS NULL " +
                    ""
                    );
			}
		}			


		public static void FillDataTypesByDtyp_id<T>(T dataTable, short dtyp_id, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			// The name must match the @dtyp_id@ marker in the query; a short is sent as
			// DbType.Int16.
			sqlParameters.Add("dtyp_id", dtyp_id, DbType.Int16, ParameterDirection.Input);
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[dtyp_id] " +
                    ",[dtyp_desc] " +
                    ",[dtyp_isCreated] " +
                    ",[dtyp_IsUpdated] " +
                    ",[dtyp_isDeleted] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    "FROM    [bdb_DataTypes] " +
                    "WHERE   [dtyp_id] = @dtyp_id@ " +
                    "AND    [dtyp_isDeleted] IS NULL " +
                    ""
                    ,sqlParameters);
			}
		}			


		/// <summary>
		/// Same query as FillDataTypesByDtyp_id without the dtyp_isDeleted IS NULL condition.
		/// </summary>
		public static void FillDataTypesByDtyp_idIncludeDeleted<T>(T dataTable, short dtyp_id, string logicalDBName)
			where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("dtyp_id", dtyp_id, DbType.Int16, ParameterDirection.Input);
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, 
                    "SELECT " +
                    "[dtyp_id] " +
                    ",[dtyp_desc] " +
                    ",[dtyp_isCreated] " +
                    ",[dtyp_IsUpdated] " +
                    ",[dtyp_isDeleted] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    "FROM    [bdb_DataTypes] " +
                    "WHERE   [dtyp_id] = @dtyp_id@ " +
                    ""
                    ,sqlParameters);
			}
		}			


		/// <summary>
		/// Always checks the default database through CreateDac().
		/// </summary>
		public static bool CheckDataTypesExists(short dtyp_id)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("dtyp_id", dtyp_id, DbType.Int16, ParameterDirection.Input);
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				// Counts only rows that match the id and have dtyp_isDeleted NULL, so a row with a
				// deleted value counts as absent.
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_DataTypes WHERE   [dtyp_id] = @dtyp_id@   AND [dtyp_isDeleted] IS NULL ", sqlParameters);
			}
			// Only a count of exactly 1 gives true: 0 gives false, and so would 2 matching rows.
			if (result == 1) 
				return true;
			return false;
		}


		public static bool CheckDataTypesExists(short dtyp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("dtyp_id", dtyp_id, DbType.Int16, ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
			    dac = DBAccessFactory.CreateDac();
			else
			    dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_DataTypes WHERE   [dtyp_id] = @dtyp_id@   AND [dtyp_isDeleted] IS NULL ", sqlParameters);
			}
			if (result == 1) 
				return true;
			return false;
		}
	}
}
