/*
 * Reads rows of the bdb_SentenceDefinition_SentenceStatus table into a typed
 * tdsbdb_SentenceDefinition_SentenceStatus dataset and checks whether a row with a given
 * sdefstatlink_id exists. Each List method creates a new dataset and passes its table to the
 * matching generic Fill method. That Fill method gets a DBAccess from DBAccessFactory, connects,
 * and runs one SELECT into the table. A null logicalDBName selects the factory's default database,
 * while any other value is passed to CreateDac by name. Every method opens and disposes its own
 * connection, and the class has no fields, so calls share no state.
 */
namespace JALVIREN.Products.DAL.Values
{
	using System;
	using System.Data;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;
	using JALVIREN.Products.DataSets.Values;
	
	/// <summary>
	/// Only static members and no fields: each call builds its own parameters and connection, so
	/// calls can be made in any order.
	/// </summary>
	public class bdb_SentenceDefinition_SentenceStatus
	{
		
		/// <summary>
		/// Loads every row from the default database, because passing null as logicalDBName makes
		/// the Fill method call CreateDac() with no name.
		/// </summary>
		public static tdsbdb_SentenceDefinition_SentenceStatus ListSentenceDefinition_SentenceStatus()
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceDefinition_SentenceStatus dataSet = new tdsbdb_SentenceDefinition_SentenceStatus();

			FillSentenceDefinition_SentenceStatus<tdsbdb_SentenceDefinition_SentenceStatus.bdb_SentenceDefinition_SentenceStatusDataTable>(dataSet.bdb_SentenceDefinition_SentenceStatus, null);

			return dataSet;
		}

		/// <summary>
		/// Same as the parameterless overload but reads from the named logical database; a null
		/// name here gives the same result as the parameterless overload.
		/// </summary>
		public static tdsbdb_SentenceDefinition_SentenceStatus ListSentenceDefinition_SentenceStatus(string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceDefinition_SentenceStatus dataSet = new tdsbdb_SentenceDefinition_SentenceStatus();

			FillSentenceDefinition_SentenceStatus<tdsbdb_SentenceDefinition_SentenceStatus.bdb_SentenceDefinition_SentenceStatusDataTable>(dataSet.bdb_SentenceDefinition_SentenceStatus, logicalDBName);

			return dataSet;
		}

		/// <summary>
		/// Returns a new dataset holding the rows whose sdefstatlink_id equals the argument, read
		/// from the default database; with no match the table is empty.
		/// </summary>
		public static tdsbdb_SentenceDefinition_SentenceStatus ListSentenceDefinition_SentenceStatusBySdefstatlink_id(Guid sdefstatlink_id)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceDefinition_SentenceStatus dataSet = new tdsbdb_SentenceDefinition_SentenceStatus();

			FillSentenceDefinition_SentenceStatusBySdefstatlink_id<tdsbdb_SentenceDefinition_SentenceStatus.bdb_SentenceDefinition_SentenceStatusDataTable>(dataSet.bdb_SentenceDefinition_SentenceStatus, sdefstatlink_id, null);

			return dataSet;
		}

		/// <summary>
		/// Named-database form of the sdefstatlink_id lookup; null falls back to the default
		/// database inside the Fill method.
		/// </summary>
		public static tdsbdb_SentenceDefinition_SentenceStatus ListSentenceDefinition_SentenceStatusBySdefstatlink_id(Guid sdefstatlink_id, string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceDefinition_SentenceStatus dataSet = new tdsbdb_SentenceDefinition_SentenceStatus();

			FillSentenceDefinition_SentenceStatusBySdefstatlink_id<tdsbdb_SentenceDefinition_SentenceStatus.bdb_SentenceDefinition_SentenceStatusDataTable>(dataSet.bdb_SentenceDefinition_SentenceStatus, sdefstatlink_id, logicalDBName);

			return dataSet;
		}

		/// <summary>
		/// Filters on sent_id, which is an int here, unlike the Guid keys used by the other
		/// filters; the query sets no limit on how many rows match.
		/// </summary>
		public static tdsbdb_SentenceDefinition_SentenceStatus ListSentenceDefinition_SentenceStatusByFKeySent_id(int sent_id)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceDefinition_SentenceStatus dataSet = new tdsbdb_SentenceDefinition_SentenceStatus();

			FillSentenceDefinition_SentenceStatusByFKeySent_id<tdsbdb_SentenceDefinition_SentenceStatus.bdb_SentenceDefinition_SentenceStatusDataTable>(dataSet.bdb_SentenceDefinition_SentenceStatus, sent_id, null);

			return dataSet;
		}

		/// <summary>
		/// Filters on sstat_id in the default database; the WHERE clause does not restrict the
		/// result to one row.
		/// </summary>
		public static tdsbdb_SentenceDefinition_SentenceStatus ListSentenceDefinition_SentenceStatusByFKeySstat_id(Guid sstat_id)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceDefinition_SentenceStatus dataSet = new tdsbdb_SentenceDefinition_SentenceStatus();

			FillSentenceDefinition_SentenceStatusByFKeySstat_id<tdsbdb_SentenceDefinition_SentenceStatus.bdb_SentenceDefinition_SentenceStatusDataTable>(dataSet.bdb_SentenceDefinition_SentenceStatus, sstat_id, null);

			return dataSet;
		}

		/// <summary>
		/// Named-database form of the sent_id filter.
		/// </summary>
		public static tdsbdb_SentenceDefinition_SentenceStatus ListSentenceDefinition_SentenceStatusByFKeySent_id(int sent_id, string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceDefinition_SentenceStatus dataSet = new tdsbdb_SentenceDefinition_SentenceStatus();

			FillSentenceDefinition_SentenceStatusByFKeySent_id<tdsbdb_SentenceDefinition_SentenceStatus.bdb_SentenceDefinition_SentenceStatusDataTable>(dataSet.bdb_SentenceDefinition_SentenceStatus, sent_id, logicalDBName);

			return dataSet;
		}

		/// <summary>
		/// Named-database form of the sstat_id filter.
		/// </summary>
		public static tdsbdb_SentenceDefinition_SentenceStatus ListSentenceDefinition_SentenceStatusByFKeySstat_id(Guid sstat_id, string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceDefinition_SentenceStatus dataSet = new tdsbdb_SentenceDefinition_SentenceStatus();

			FillSentenceDefinition_SentenceStatusByFKeySstat_id<tdsbdb_SentenceDefinition_SentenceStatus.bdb_SentenceDefinition_SentenceStatusDataTable>(dataSet.bdb_SentenceDefinition_SentenceStatus, sstat_id, logicalDBName);

			return dataSet;
		}

		/// <summary>
		/// Generic over the table type, so the List methods can pass their typed table and other
		/// callers can pass any DataTable; rows go into the table the caller supplies, not a new
		/// one.
		/// </summary>
		public static void FillSentenceDefinition_SentenceStatus<T>(T dataTable, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();
			
			DBAccess dac;
			
			// Only null falls back to the default database; every other value is handed to
			// CreateDac as a logical name.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			// The using block disposes dac when it ends, including when Connect or the query
			// throws, so no connection outlives the call.
			using (dac)
			{
				dac.Connect();
				// The same eight-column list appears in all four Fill queries of this class; keep
				// them in step when the table's columns change.
				dac.FillDataTable<T>(dataTable, "SELECT [sdefstatlink_id] ,[sdefstatlink_remarks] ,[sent_id] ,[sstat_id] ,[sdefstatlink_isCreated] ,[sdefstatlink_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_SentenceDefinition_SentenceStatus] ");
			}
		}
		public static void FillSentenceDefinition_SentenceStatusBySdefstatlink_id<T>(T dataTable, Guid sdefstatlink_id, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();
			
			DBAccess dac;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The name given to Add must stay the same as the token between the @ markers in the
			// query text below.
			parameters.Add("sdefstatlink_id", sdefstatlink_id, DbType.Guid, ParameterDirection.Input);
			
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
				dac.FillDataTable<T>(dataTable, "SELECT [sdefstatlink_id] ,[sdefstatlink_remarks] ,[sent_id] ,[sstat_id] ,[sdefstatlink_isCreated] ,[sdefstatlink_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_SentenceDefinition_SentenceStatus] WHERE   [sdefstatlink_id] = @sdefstatlink_id@ ", parameters);
			}
		}
		public static void FillSentenceDefinition_SentenceStatusByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();
			
			DBAccess dac;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			// DbType.Int32 matches the int sent_id argument; the sdefstatlink_id and sstat_id
			// filters use DbType.Guid.
			parameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
			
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
				dac.FillDataTable<T>(dataTable, "SELECT [sdefstatlink_id] ,[sdefstatlink_remarks] ,[sent_id] ,[sstat_id] ,[sdefstatlink_isCreated] ,[sdefstatlink_isUpdated] ,[last_sequence] ,[last_user] FROM [bdb_SentenceDefinition_SentenceStatus] WHERE  [sent_id] = @sent_id@ ", parameters);
			}
		}
		public static void FillSentenceDefinition_SentenceStatusByFKeySstat_id<T>(T dataTable, Guid sstat_id, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();
			
			DBAccess dac;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("sstat_id", sstat_id, DbType.Guid, ParameterDirection.Input);
			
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
				dac.FillDataTable<T>(dataTable, "SELECT [sdefstatlink_id] ,[sdefstatlink_remarks] ,[sent_id] ,[sstat_id] ,[sdefstatlink_isCreated] ,[sdefstatlink_isUpdated] ,[last_sequence] ,[last_user] FROM [bdb_SentenceDefinition_SentenceStatus] WHERE  [sstat_id] = @sstat_id@ ", parameters);
			}
		}

		/// <summary>
		/// Counts rows with this sdefstatlink_id in the default database and returns true only when
		/// the count is exactly one.
		/// </summary>
		public static Boolean CheckSentenceDefinition_SentenceStatusExists(Guid sdefstatlink_id)
		{
			
			CommonMethods.InitMethod();
			
			int count;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("sdefstatlink_id", sdefstatlink_id, DbType.Guid, ParameterDirection.Input);
			
			// This overload takes no logicalDBName, so it calls CreateDac() directly instead of
			// branching on null.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_SentenceDefinition_SentenceStatus WHERE   [sdefstatlink_id] = @sdefstatlink_id@ ", parameters);
			}
			
			// Exactly one match is required: a count of 0 gives false, 1 gives true, and 2 would
			// also give false.
			if (count == 1)
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Same existence check against a named database; passing null gives the same result as the
		/// one-argument overload.
		/// </summary>
		public static Boolean CheckSentenceDefinition_SentenceStatusExists(Guid sdefstatlink_id, string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			int count;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("sdefstatlink_id", sdefstatlink_id, DbType.Guid, ParameterDirection.Input);
			
			DBAccess dac;
			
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
				count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_SentenceDefinition_SentenceStatus WHERE   [sdefstatlink_id] = @sdefstatlink_id@ ", parameters);
			}
			
			// As above, only a count of exactly 1 returns true.
			if (count == 1)
			{
				return true;
			}
			
			return false;
		}
	}
}
