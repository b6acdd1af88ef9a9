/*
 * Reads the GHSSentences table into the typed dataset tdsGHSSentences and tests whether a sentence
 * id exists. Each row carries sent_id, sent_offCode, sent_desc, pict_id, inputcode and
 * sent_isValid. The List methods create a new dataset and pass its GHSSentences table to a generic
 * Fill method, which opens a DBAccess from DBAccessFactory, connects, runs one SELECT and disposes
 * the access object through a using block. A null logicalDBName picks the default database, and
 * the class keeps no state between calls.
 */
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
	public class GHSSentences
	{
		public static tdsGHSSentences ListGHSSentences()
		{
			CommonMethods.InitMethod();
			tdsGHSSentences ds = new tdsGHSSentences();
			GHSSentences.FillGHSSentences<tdsGHSSentences.GHSSentencesDataTable>(ds.GHSSentences, null);
			return ds;
		}
		
		public static tdsGHSSentences ListGHSSentences(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSSentences ds = new tdsGHSSentences();
			GHSSentences.FillGHSSentences<tdsGHSSentences.GHSSentencesDataTable>(ds.GHSSentences, logicalDBName);
			return ds;
		}

		/// <summary>
		/// This looks up by the integer sent_id; the dataset comes back even with no match, so
		/// callers check the row count.
		/// </summary>
		public static tdsGHSSentences ListGHSSentencesBySent_id(int sent_id)
		{
			CommonMethods.InitMethod();
			tdsGHSSentences ds = new tdsGHSSentences();
			GHSSentences.FillGHSSentencesBySent_id<tdsGHSSentences.GHSSentencesDataTable>(ds.GHSSentences, sent_id, null);
			return ds;
		}

		public static tdsGHSSentences ListGHSSentencesBySent_id(int sent_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSSentences ds = new tdsGHSSentences();
			GHSSentences.FillGHSSentencesBySent_id<tdsGHSSentences.GHSSentencesDataTable>(ds.GHSSentences, sent_id, logicalDBName);
			return ds;
		}




		/// <summary>
		/// pict_id is an int here and is bound as DbType.Int32 in the Fill method.
		/// </summary>
		public static tdsGHSSentences ListGHSSentencesByFKeyPict_id(int pict_id)
		{
			CommonMethods.InitMethod();
			tdsGHSSentences ds = new tdsGHSSentences();
			GHSSentences.FillGHSSentencesByFKeyPict_id<tdsGHSSentences.GHSSentencesDataTable>(ds.GHSSentences, pict_id, null);
			return ds;
		}





		public static tdsGHSSentences ListGHSSentencesByFKeyPict_id(int pict_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSSentences ds = new tdsGHSSentences();
			GHSSentences.FillGHSSentencesByFKeyPict_id<tdsGHSSentences.GHSSentencesDataTable>(ds.GHSSentences, pict_id, logicalDBName);
			return ds;
		}



		/// <summary>
		/// All six columns are read and no ORDER BY is given, so row order is not fixed; rows are
		/// added to the caller's dataTable.
		/// </summary>
		public static void FillGHSSentences<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			// Only null selects the default database; an empty string is still passed to
			// CreateDac(string) as a name.
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, @"SELECT
[sent_id]
,[sent_offCode]
,[sent_desc]
,[pict_id]
,[inputcode]
,[sent_isValid]
FROM    [GHSSentences]
");
			}
		}
		
		
		public static void FillGHSSentencesBySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				
				dac.FillDataTable<T>(dataTable, @"SELECT [sent_id]
,[sent_offCode]
,[sent_desc]
,[pict_id]
,[inputcode]
,[sent_isValid]
FROM    [GHSSentences]
WHERE   [sent_id] = @sent_id@
", sqlParams);
			}
		}




		/// <summary>
		/// More than one sentence can carry the same pict_id, so this can add several rows.
		/// </summary>
		public static void FillGHSSentencesByFKeyPict_id<T>(T dataTable, int pict_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("pict_id", pict_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			// Disposal of dac happens on leaving the block, including when the fill throws.
			using (dac)
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, @"SELECT 
[sent_id]
,[sent_offCode]
,[sent_desc]
,[pict_id]
,[inputcode]
,[sent_isValid]
FROM [GHSSentences]
WHERE  [pict_id] = @pict_id@
", sqlParams);
			}
		}
		

		/// <summary>
		/// This returns true only when exactly one row has this sent_id; 0 rows, or 2 or more from
		/// duplicates, give false.
		/// </summary>
		public static bool CheckGHSSentencesExists(int sent_id)
		{
			CommonMethods.InitMethod();
			int intResult;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			// This overload has no database choice and always uses the parameterless CreateDac.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				intResult = dac.GetScalarInteger(@"SELECT Count(*) FROM GHSSentences
WHERE   [sent_id] = @sent_id@
", sqlParams);
			}
			// For example, a count of 1 returns true, while a count of 0 or 2 returns false.
			if (intResult == 1) return true;
			return false;
		}
		
		
		/// <summary>
		/// This is the same exact-one check against a named database; null falls back to the
		/// default, as in the Fill methods.
		/// </summary>
		public static bool CheckGHSSentencesExists(int sent_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int intResult;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				intResult = dac.GetScalarInteger(@"SELECT Count(*) FROM GHSSentences
WHERE   [sent_id] = @sent_id@
", sqlParams);
			}
			if (intResult == 1) return true;
			return false;
		}
		

   
	}
}
