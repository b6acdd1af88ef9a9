/*
 * Reads rows of the bdb_SentenceStatus table into a typed tdsbdb_SentenceStatus dataset and checks
 * whether a given sstat_id exists. The List methods create the dataset and pass its table to a
 * generic Fill method. That method takes the default or a named database from DBAccessFactory,
 * connects, and runs one SELECT. Each call opens and disposes its own DBAccess, and the key is a
 * Guid passed as DbType.Guid.
 */
namespace JALVIREN.Products.DAL.Values
{
	using System;
	using System.Data;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;
	using JALVIREN.Products.DataSets.Values;
	
	public class bdb_SentenceStatus
	{
		
		/// <summary>
		/// Passing null as logicalDBName makes the Fill method use CreateDac() and read every
		/// status row from the default database.
		/// </summary>
		public static tdsbdb_SentenceStatus ListSentenceStatus()
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceStatus dataSet = new tdsbdb_SentenceStatus();

			FillSentenceStatus<tdsbdb_SentenceStatus.bdb_SentenceStatusDataTable>(dataSet.bdb_SentenceStatus, null);

			return dataSet;
		}

		public static tdsbdb_SentenceStatus ListSentenceStatus(string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceStatus dataSet = new tdsbdb_SentenceStatus();

			FillSentenceStatus<tdsbdb_SentenceStatus.bdb_SentenceStatusDataTable>(dataSet.bdb_SentenceStatus, logicalDBName);

			return dataSet;
		}

		/// <summary>
		/// Returns a new dataset whose table holds the rows with this sstat_id; it is empty when
		/// none match.
		/// </summary>
		public static tdsbdb_SentenceStatus ListSentenceStatusBySstat_id(Guid sstat_id)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceStatus dataSet = new tdsbdb_SentenceStatus();

			FillSentenceStatusBySstat_id<tdsbdb_SentenceStatus.bdb_SentenceStatusDataTable>(dataSet.bdb_SentenceStatus, sstat_id, null);

			return dataSet;
		}

		public static tdsbdb_SentenceStatus ListSentenceStatusBySstat_id(Guid sstat_id, string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceStatus dataSet = new tdsbdb_SentenceStatus();

			FillSentenceStatusBySstat_id<tdsbdb_SentenceStatus.bdb_SentenceStatusDataTable>(dataSet.bdb_SentenceStatus, sstat_id, logicalDBName);

			return dataSet;
		}

		/// <summary>
		/// Generic over the table type; rows are added to the table the caller passes in, and the
		/// using block disposes the connection even if the query throws.
		/// </summary>
		public static void FillSentenceStatus<T>(T dataTable, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();
			
			DBAccess dac;
			
			// Only null selects the default database; any other value goes to CreateDac as a
			// logical name.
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
				// The six-column list here is repeated in the sstat_id query below; keep both in
				// step with the table.
				dac.FillDataTable<T>(dataTable, "SELECT [sstat_id] ,[sstat_description] ,[sstat_isCreated] ,[sstat_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_SentenceStatus] ");
			}
		}
		public static void FillSentenceStatusBySstat_id<T>(T dataTable, Guid sstat_id, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();
			
			DBAccess dac;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The parameter name must stay the same as the @sstat_id@ token in the query text.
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
				dac.FillDataTable<T>(dataTable, "SELECT [sstat_id] ,[sstat_description] ,[sstat_isCreated] ,[sstat_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_SentenceStatus] WHERE   [sstat_id] = @sstat_id@ ", parameters);
			}
		}

		/// <summary>
		/// Uses the default database only and returns true only when exactly one row has this
		/// sstat_id.
		/// </summary>
		public static Boolean CheckSentenceStatusExists(Guid sstat_id)
		{
			
			CommonMethods.InitMethod();
			
			int count;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("sstat_id", sstat_id, DbType.Guid, ParameterDirection.Input);
			
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_SentenceStatus WHERE   [sstat_id] = @sstat_id@ ", parameters);
			}
			
			// Count 0 gives false, 1 gives true, and any count above 1 also gives false.
			if (count == 1)
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Named-database form of the check; null gives the same result as the one-argument
		/// overload.
		/// </summary>
		public static Boolean CheckSentenceStatusExists(Guid sstat_id, string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			int count;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("sstat_id", sstat_id, DbType.Guid, ParameterDirection.Input);
			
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
				count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_SentenceStatus WHERE   [sstat_id] = @sstat_id@ ", parameters);
			}
			
			if (count == 1)
			{
				return true;
			}
			
			return false;
		}
	}
}
