/*
 * Reads rows of the bdb_NameTypeMapping table into typed DataSets or caller-supplied DataTables,
 * and tests whether a row with a given ntm_ID is present. Each List method creates a new
 * tdsbdb_NameTypeMapping and passes its bdb_NameTypeMapping table to the matching Fill method,
 * forwarding either logicalDBName or null. Each Fill or Check method follows the same order of
 * steps. It calls CommonMethods.InitMethod, builds any parameters and gets a DBAccess from
 * DBAccessFactory, which is the default one when logicalDBName is null and the named one
 * otherwise. It then connects, runs one SELECT and disposes the DBAccess when its using block
 * ends. Every Fill query selects the same ten columns, so each one can load the same table type.
 */
using System;
using System.Data;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.DAL.Products
{

	/// <summary>
	/// This class contains the generated database access methods for the 'bdb_NameTypeMapping' entity.
	/// </summary>
	public class bdb_NameTypeMapping
	{


		/// <summary>
		/// Retrieves all records from the 'bdb_NameTypeMapping' entity.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeMapping ListNameTypeMapping()
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			// A new DataSet is created on each call, so its table starts empty and ends up holding
			// only the rows of this query; null tells the Fill method to use the factory's default
			// database.
			DataSets.Products.tdsbdb_NameTypeMapping myDataSet = new DataSets.Products.tdsbdb_NameTypeMapping();
			FillNameTypeMapping(myDataSet.bdb_NameTypeMapping, null);
			return myDataSet;
		}

		/// <summary>
		/// Reads from the database named by logicalDBName; passing null behaves exactly like the
		/// parameterless overload, because that overload forwards null to the same Fill method.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeMapping ListNameTypeMapping(String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeMapping myDataSet = new DataSets.Products.tdsbdb_NameTypeMapping();
			FillNameTypeMapping(myDataSet.bdb_NameTypeMapping, logicalDBName);
			return myDataSet;
		}

		/// <summary>
		/// Retrieves records from the 'bdb_NameTypeMapping' entity, selected by one index.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeMapping ListNameTypeMappingByNtm_ID(System.Guid ntm_ID)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeMapping myDataSet = new DataSets.Products.tdsbdb_NameTypeMapping();
			// Filters on ntm_ID, the same column the Check methods count; null again selects the
			// default database.
			FillNameTypeMappingByNtm_ID(myDataSet.bdb_NameTypeMapping, ntm_ID, null);
			return myDataSet;
		}

		public static DataSets.Products.tdsbdb_NameTypeMapping ListNameTypeMappingByNtm_ID(System.Guid ntm_ID, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeMapping myDataSet = new DataSets.Products.tdsbdb_NameTypeMapping();
			FillNameTypeMappingByNtm_ID(myDataSet.bdb_NameTypeMapping, ntm_ID, logicalDBName);
			return myDataSet;
		}

		/// <summary>
		/// Retrieves records from the 'bdb_NameTypeMapping' entity, selected by a foreign key index.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeMapping ListNameTypeMappingByFKeyNtmt_ID(System.Guid ntmt_ID)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeMapping myDataSet = new DataSets.Products.tdsbdb_NameTypeMapping();
			// Returns every row whose ntmt_ID equals the given Guid, so the table may hold zero,
			// one or many rows.
			FillNameTypeMappingByFKeyNtmt_ID(myDataSet.bdb_NameTypeMapping, ntmt_ID, null);
			return myDataSet;
		}

		/// <summary>
		/// Retrieves records from the 'bdb_NameTypeMapping' entity, selected by a foreign key index.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeMapping ListNameTypeMappingByFKeyNtpe_id(int ntpe_id)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeMapping myDataSet = new DataSets.Products.tdsbdb_NameTypeMapping();
			// Filters on the integer ntpe_id column rather than a Guid; any number of rows,
			// including none, may match.
			FillNameTypeMappingByFKeyNtpe_id(myDataSet.bdb_NameTypeMapping, ntpe_id, null);
			return myDataSet;
		}

		public static DataSets.Products.tdsbdb_NameTypeMapping ListNameTypeMappingByFKeyNtmt_ID(System.Guid ntmt_ID, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeMapping myDataSet = new DataSets.Products.tdsbdb_NameTypeMapping();
			FillNameTypeMappingByFKeyNtmt_ID(myDataSet.bdb_NameTypeMapping, ntmt_ID, logicalDBName);
			return myDataSet;
		}

		public static DataSets.Products.tdsbdb_NameTypeMapping ListNameTypeMappingByFKeyNtpe_id(int ntpe_id, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeMapping myDataSet = new DataSets.Products.tdsbdb_NameTypeMapping();
			FillNameTypeMappingByFKeyNtpe_id(myDataSet.bdb_NameTypeMapping, ntpe_id, logicalDBName);
			return myDataSet;
		}


		/// <summary>
		/// The caller supplies and owns the table; this method only runs an unfiltered SELECT and
		/// loads its rows into that table, so it is the path to use for filling a table inside an
		/// existing DataSet.
		/// </summary>
		public static void FillNameTypeMapping<T>(T dataTable, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			// A null logicalDBName picks the factory's parameterless CreateDac; any other value is
			// passed through as the logical database name.
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			// The using block disposes the DBAccess whether Connect or FillDataTable succeeds or
			// throws, so no access object outlives the call.
			using (dba)
			{
				// Connect has to run before FillDataTable because the query goes through the
				// access object opened here.
				dba.Connect();
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntm_ID]
											,[ntmt_ID]
											,[ntpe_id]
											,[ntm_TargetID]
											,[ntm_IsCreated]
											,[ntm_IsUpdated]
											,[last_sequence]
											,[last_user]
											,[IDTYPE]
											,[IDCAT]
									FROM
											[bdb_NameTypeMapping] "
									);
			}
		}


		public static void FillNameTypeMappingByNtm_ID<T>(T dataTable, System.Guid ntm_ID, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			// The name ntm_ID must match the @ntm_ID@ placeholder in the SQL below; if one is
			// renamed without the other, the value no longer binds to the query.
			pc.Add("ntm_ID", ntm_ID, DbType.Guid, ParameterDirection.Input);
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
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntm_ID]
											,[ntmt_ID]
											,[ntpe_id]
											,[ntm_TargetID]
											,[ntm_IsCreated]
											,[ntm_IsUpdated]
											,[last_sequence]
											,[last_user]
											,[IDTYPE]
											,[IDCAT]
									FROM
											[bdb_NameTypeMapping] 
									WHERE 
											[ntm_ID] = @ntm_ID@ ",
									pc);
			}
		}


		public static void FillNameTypeMappingByFKeyNtmt_ID<T>(T dataTable, System.Guid ntmt_ID, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			// Bound as a Guid to the @ntmt_ID@ placeholder; the parameter collection is built
			// before the DBAccess exists, so it does not depend on which database is chosen.
			pc.Add("ntmt_ID", ntmt_ID, DbType.Guid, ParameterDirection.Input);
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
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntm_ID]
											,[ntmt_ID]
											,[ntpe_id]
											,[ntm_TargetID]
											,[ntm_IsCreated]
											,[ntm_IsUpdated]
											,[last_sequence]
											,[last_user]
											,[IDTYPE]
											,[IDCAT]
									FROM
											[bdb_NameTypeMapping] WHERE 
											[ntmt_ID] = @ntmt_ID@ ",
									pc);
			}
		}


		public static void FillNameTypeMappingByFKeyNtpe_id<T>(T dataTable, int ntpe_id, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			// ntpe_id is bound as Int32, unlike the Guid keys of the other filters, and must match
			// the @ntpe_id@ placeholder.
			pc.Add("ntpe_id", ntpe_id, DbType.Int32, ParameterDirection.Input);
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
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntm_ID]
											,[ntmt_ID]
											,[ntpe_id]
											,[ntm_TargetID]
											,[ntm_IsCreated]
											,[ntm_IsUpdated]
											,[last_sequence]
											,[last_user]
											,[IDTYPE]
											,[IDCAT]
									FROM
											[bdb_NameTypeMapping] WHERE 
											[ntpe_id] = @ntpe_id@ ",
									pc);
			}
		}

		/// <summary>
		/// Checks if a specific record of the 'bdb_NameTypeMapping' entity exists.
		/// </summary>
		public static Boolean CheckNameTypeMappingExists(System.Guid ntm_ID)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			int noRecords;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			pc.Add("ntm_ID", ntm_ID, DbType.Guid, ParameterDirection.Input);
			// This overload has no logicalDBName, so it always queries the factory's default
			// database.
			using (DBAccess dba = DBAccessFactory.CreateDac())
			{
				dba.Connect();
				noRecords = dba.GetScalarInteger(
					@"SELECT 
								Count(*)
					FROM
								bdb_NameTypeMapping 
					WHERE 
								[ntm_ID] = @ntm_ID@ ",
					pc);
			}

			// Only a count of exactly 1 returns true: no matching row gives 0 and false, and two
			// or more rows with the same ntm_ID would also give false.
			if (noRecords == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Runs the same count as the overload above; a null logicalDBName falls back to the
		/// default database, so CheckNameTypeMappingExists(id, null) gives the same answer as
		/// CheckNameTypeMappingExists(id).
		/// </summary>
		public static bool CheckNameTypeMappingExists(System.Guid ntm_ID, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			int noRecords;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			pc.Add("ntm_ID", ntm_ID, DbType.Guid, ParameterDirection.Input);
			DBAccess dba;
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
				noRecords = dba.GetScalarInteger(
					@"SELECT 
								Count(*)
					FROM
								bdb_NameTypeMapping 
					WHERE 
								[ntm_ID] = @ntm_ID@ ",
					pc);
			}

			if (noRecords == 1)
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
