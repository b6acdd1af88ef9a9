/*
 * Reads rows of the bdb_SentenceGroup table into a typed tdsbdb_SentenceGroup dataset and checks
 * whether a given sgrp_id exists. The List methods create the dataset and pass its table to a
 * generic Fill method. That method takes the default or a named database from DBAccessFactory,
 * connects, and runs one SELECT. Each call opens and disposes its own DBAccess, so nothing is
 * shared between calls.
 */
namespace JALVIREN.Products.DAL.Values
{
	using System;
	using System.Data;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;
	using JALVIREN.Products.DataSets.Values;
	
	public class bdb_SentenceGroup
	{
		
		/// <summary>
		/// Passing null as logicalDBName makes the Fill method use CreateDac() and read every group
		/// from the default database.
		/// </summary>
		public static tdsbdb_SentenceGroup ListSentenceGroup()
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceGroup dataSet = new tdsbdb_SentenceGroup();

			FillSentenceGroup<tdsbdb_SentenceGroup.bdb_SentenceGroupDataTable>(dataSet.bdb_SentenceGroup, null);

			return dataSet;
		}

		public static tdsbdb_SentenceGroup ListSentenceGroup(string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceGroup dataSet = new tdsbdb_SentenceGroup();

			FillSentenceGroup<tdsbdb_SentenceGroup.bdb_SentenceGroupDataTable>(dataSet.bdb_SentenceGroup, logicalDBName);

			return dataSet;
		}

		/// <summary>
		/// Returns a new dataset whose table holds the rows with this sgrp_id; it is empty when
		/// none match.
		/// </summary>
		public static tdsbdb_SentenceGroup ListSentenceGroupBySgrp_id(int sgrp_id)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceGroup dataSet = new tdsbdb_SentenceGroup();

			FillSentenceGroupBySgrp_id<tdsbdb_SentenceGroup.bdb_SentenceGroupDataTable>(dataSet.bdb_SentenceGroup, sgrp_id, null);

			return dataSet;
		}

		public static tdsbdb_SentenceGroup ListSentenceGroupBySgrp_id(int sgrp_id, string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			tdsbdb_SentenceGroup dataSet = new tdsbdb_SentenceGroup();

			FillSentenceGroupBySgrp_id<tdsbdb_SentenceGroup.bdb_SentenceGroupDataTable>(dataSet.bdb_SentenceGroup, sgrp_id, logicalDBName);

			return dataSet;
		}

		/// <summary>
		/// Generic over the table type; rows are added to the caller's table, and the using block
		/// below disposes the connection even if the query throws.
		/// </summary>
		public static void FillSentenceGroup<T>(T dataTable, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();
			
			DBAccess dac;
			
			// Only null selects the default database; any other value is passed to CreateDac as a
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
				dac.FillDataTable<T>(dataTable, "SELECT [sgrp_id] ,[sgrp_Name] ,[sentence_weight] FROM    [bdb_SentenceGroup] ");
			}
		}
		public static void FillSentenceGroupBySgrp_id<T>(T dataTable, int sgrp_id, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();
			
			DBAccess dac;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			// sgrp_id is an int, hence DbType.Int32; the parameter name must stay the same as the
			// @sgrp_id@ token in the query text.
			parameters.Add("sgrp_id", sgrp_id, DbType.Int32, ParameterDirection.Input);
			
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
				dac.FillDataTable<T>(dataTable, "SELECT [sgrp_id] ,[sgrp_Name] ,[sentence_weight] FROM    [bdb_SentenceGroup] WHERE   [sgrp_id] = @sgrp_id@ ", parameters);
			}
		}

		/// <summary>
		/// Uses the default database only and returns true only when exactly one row has this
		/// sgrp_id.
		/// </summary>
		public static Boolean CheckSentenceGroupExists(int sgrp_id)
		{
			
			CommonMethods.InitMethod();
			
			int count;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("sgrp_id", sgrp_id, DbType.Int32, ParameterDirection.Input);
			
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_SentenceGroup WHERE   [sgrp_id] = @sgrp_id@ ", parameters);
			}
			
			// Count 0 gives false, 1 gives true, and any larger count also gives false.
			if (count == 1)
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Same check against a named database; null falls back to the default, matching the
		/// one-argument overload.
		/// </summary>
		public static Boolean CheckSentenceGroupExists(int sgrp_id, string logicalDBName)
		{
			
			CommonMethods.InitMethod();
			
			int count;
			
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("sgrp_id", sgrp_id, DbType.Int32, ParameterDirection.Input);
			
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
				count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_SentenceGroup WHERE   [sgrp_id] = @sgrp_id@ ", parameters);
			}
			
			if (count == 1)
			{
				return true;
			}
			
			return false;
		}
	}
}
