/*
 * Reads the GHSPictures table, whose rows hold a Guid pict_ID and an integer sent_id, into the
 * typed dataset tdsGHSPictures, and tests whether a pict_ID exists. Each public List method builds
 * a new dataset and passes its GHSPictures table to a generic Fill method. Each Fill method
 * creates a DBAccess through DBAccessFactory, connects inside a using block, runs one SELECT, and
 * relies on the block to dispose the access object. Passing null for logicalDBName selects the
 * factory default; no state is kept between calls.
 */
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
	public class GHSPictures
	{
		public static tdsGHSPictures ListGHSPictures()
		{
			CommonMethods.InitMethod();
			tdsGHSPictures ds = new tdsGHSPictures();
			GHSPictures.FillGHSPictures<tdsGHSPictures.GHSPicturesDataTable>(ds.GHSPictures, null);
			return ds;
		}
		
		public static tdsGHSPictures ListGHSPictures(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSPictures ds = new tdsGHSPictures();
			GHSPictures.FillGHSPictures<tdsGHSPictures.GHSPicturesDataTable>(ds.GHSPictures, logicalDBName);
			return ds;
		}

		/// <summary>
		/// This is a lookup on the Guid key; the dataset is returned even when no row has this
		/// pict_ID, so callers check its row count.
		/// </summary>
		public static tdsGHSPictures ListGHSPicturesByPict_ID(Guid pict_ID)
		{
			CommonMethods.InitMethod();
			tdsGHSPictures ds = new tdsGHSPictures();
			GHSPictures.FillGHSPicturesByPict_ID<tdsGHSPictures.GHSPicturesDataTable>(ds.GHSPictures, pict_ID, null);
			return ds;
		}

		public static tdsGHSPictures ListGHSPicturesByPict_ID(Guid pict_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSPictures ds = new tdsGHSPictures();
			GHSPictures.FillGHSPicturesByPict_ID<tdsGHSPictures.GHSPicturesDataTable>(ds.GHSPictures, pict_ID, logicalDBName);
			return ds;
		}




		/// <summary>
		/// sent_id is an int, bound later as DbType.Int32; zero or negative values are sent to the
		/// query unchecked and simply match whatever rows carry them.
		/// </summary>
		public static tdsGHSPictures ListGHSPicturesByFKeySent_id(int sent_id)
		{
			CommonMethods.InitMethod();
			tdsGHSPictures ds = new tdsGHSPictures();
			GHSPictures.FillGHSPicturesByFKeySent_id<tdsGHSPictures.GHSPicturesDataTable>(ds.GHSPictures, sent_id, null);
			return ds;
		}





		public static tdsGHSPictures ListGHSPicturesByFKeySent_id(int sent_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSPictures ds = new tdsGHSPictures();
			GHSPictures.FillGHSPicturesByFKeySent_id<tdsGHSPictures.GHSPicturesDataTable>(ds.GHSPictures, sent_id, logicalDBName);
			return ds;
		}



		/// <summary>
		/// The caller supplies and keeps the table, and rows are added to it. The query has no
		/// ORDER BY, so row order is not fixed.
		/// </summary>
		public static void FillGHSPictures<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			// Only null falls back to the default database; an empty string still goes to
			// CreateDac(string).
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, @"SELECT
[pict_ID]
,[sent_id]
FROM    [GHSPictures]
");
			}
		}
		
		
		public static void FillGHSPicturesByPict_ID<T>(T dataTable, Guid pict_ID, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("pict_ID", pict_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				
				dac.FillDataTable<T>(dataTable, @"SELECT [pict_ID]
,[sent_id]
FROM    [GHSPictures]
WHERE   [pict_ID] = @pict_ID@
", sqlParams);
			}
		}




		/// <summary>
		/// Several pictures can share one sent_id, and all matching rows go into dataTable.
		/// </summary>
		public static void FillGHSPicturesByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T : System.Data.DataTable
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

				dac.FillDataTable<T>(dataTable, @"SELECT 
[pict_ID]
,[sent_id]
FROM [GHSPictures]
WHERE  [sent_id] = @sent_id@
", sqlParams);
			}
		}
		

		/// <summary>
		/// This returns true only when exactly one row has this pict_ID; 0 rows, or 2 from a
		/// duplicate, give false.
		/// </summary>
		public static bool CheckGHSPicturesExists(System.Guid pict_ID)
		{
			CommonMethods.InitMethod();
			int intResult;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("pict_ID", pict_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			// This overload always connects to the default database through the parameterless
			// CreateDac.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				intResult = dac.GetScalarInteger(@"SELECT Count(*) FROM GHSPictures
WHERE   [pict_ID] = @pict_ID@
", sqlParams);
			}
			// For example, a count of 1 returns true, and a count of 0 returns false.
			if (intResult == 1) return true;
			return false;
		}
		
		
		/// <summary>
		/// This is the same exact-one test, with a null logicalDBName meaning the default database,
		/// as in the Fill methods.
		/// </summary>
		public static bool CheckGHSPicturesExists(System.Guid pict_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int intResult;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("pict_ID", pict_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				intResult = dac.GetScalarInteger(@"SELECT Count(*) FROM GHSPictures
WHERE   [pict_ID] = @pict_ID@
", sqlParams);
			}
			if (intResult == 1) return true;
			return false;
		}
		

   
	}
}
