/*
 * Reads rows of the GHSPhrases_PPhrases_Link table, which pairs a ghs_ID with a pp_ID under its
 * own link_ID, into the typed dataset tdsGHSPhrases_PPhrases_Link, and tests whether a link_ID is
 * present. Each List method creates a new dataset and hands its GHSPhrases_PPhrases_Link table to
 * the matching generic Fill method. That Fill method gets a DBAccess from DBAccessFactory,
 * connects, runs one SELECT, and lets a using block dispose the access object. A null
 * logicalDBName picks the factory's default database and any other value is passed on as a name.
 * The class holds no fields, so nothing is cached or shared between calls.
 */
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
	/// <summary>
	/// Every method is static and CommonMethods.InitMethod is the first call in each, so a new
	/// method added here should keep that order.
	/// </summary>
	public class GHSPhrases_PPhrases_Link
	{
		/// <summary>
		/// Passes null as logicalDBName, so rows come from the default database; the returned
		/// dataset is created here before the fill and so is never null.
		/// </summary>
		public static tdsGHSPhrases_PPhrases_Link ListGHSPhrases_PPhrases_Link()
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_PPhrases_Link ds = new tdsGHSPhrases_PPhrases_Link();
			GHSPhrases_PPhrases_Link.FillGHSPhrases_PPhrases_Link<tdsGHSPhrases_PPhrases_Link.GHSPhrases_PPhrases_LinkDataTable>(ds.GHSPhrases_PPhrases_Link, null);
			return ds;
		}
		
		public static tdsGHSPhrases_PPhrases_Link ListGHSPhrases_PPhrases_Link(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_PPhrases_Link ds = new tdsGHSPhrases_PPhrases_Link();
			GHSPhrases_PPhrases_Link.FillGHSPhrases_PPhrases_Link<tdsGHSPhrases_PPhrases_Link.GHSPhrases_PPhrases_LinkDataTable>(ds.GHSPhrases_PPhrases_Link, logicalDBName);
			return ds;
		}

		/// <summary>
		/// The dataset is returned whatever the number of matching rows, so callers test its row
		/// count rather than comparing it with null.
		/// </summary>
		public static tdsGHSPhrases_PPhrases_Link ListGHSPhrases_PPhrases_LinkByLink_ID(Guid link_ID)
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_PPhrases_Link ds = new tdsGHSPhrases_PPhrases_Link();
			GHSPhrases_PPhrases_Link.FillGHSPhrases_PPhrases_LinkByLink_ID<tdsGHSPhrases_PPhrases_Link.GHSPhrases_PPhrases_LinkDataTable>(ds.GHSPhrases_PPhrases_Link, link_ID, null);
			return ds;
		}

		public static tdsGHSPhrases_PPhrases_Link ListGHSPhrases_PPhrases_LinkByLink_ID(Guid link_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_PPhrases_Link ds = new tdsGHSPhrases_PPhrases_Link();
			GHSPhrases_PPhrases_Link.FillGHSPhrases_PPhrases_LinkByLink_ID<tdsGHSPhrases_PPhrases_Link.GHSPhrases_PPhrases_LinkDataTable>(ds.GHSPhrases_PPhrases_Link, link_ID, logicalDBName);
			return ds;
		}




		/// <summary>
		/// Several rows can come back, since nothing in this query limits the pp_ID filter to a
		/// single link.
		/// </summary>
		public static tdsGHSPhrases_PPhrases_Link ListGHSPhrases_PPhrases_LinkByFKeyPp_ID(Guid pp_ID)
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_PPhrases_Link ds = new tdsGHSPhrases_PPhrases_Link();
			GHSPhrases_PPhrases_Link.FillGHSPhrases_PPhrases_LinkByFKeyPp_ID<tdsGHSPhrases_PPhrases_Link.GHSPhrases_PPhrases_LinkDataTable>(ds.GHSPhrases_PPhrases_Link, pp_ID, null);
			return ds;
		}





		/// <summary>
		/// As with the pp_ID lookup, any number of links can share one ghs_ID, and all of them land
		/// in the one returned table.
		/// </summary>
		public static tdsGHSPhrases_PPhrases_Link ListGHSPhrases_PPhrases_LinkByFKeyGhs_ID(Guid ghs_ID)
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_PPhrases_Link ds = new tdsGHSPhrases_PPhrases_Link();
			GHSPhrases_PPhrases_Link.FillGHSPhrases_PPhrases_LinkByFKeyGhs_ID<tdsGHSPhrases_PPhrases_Link.GHSPhrases_PPhrases_LinkDataTable>(ds.GHSPhrases_PPhrases_Link, ghs_ID, null);
			return ds;
		}



		public static tdsGHSPhrases_PPhrases_Link ListGHSPhrases_PPhrases_LinkByFKeyPp_ID(Guid pp_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_PPhrases_Link ds = new tdsGHSPhrases_PPhrases_Link();
			GHSPhrases_PPhrases_Link.FillGHSPhrases_PPhrases_LinkByFKeyPp_ID<tdsGHSPhrases_PPhrases_Link.GHSPhrases_PPhrases_LinkDataTable>(ds.GHSPhrases_PPhrases_Link, pp_ID, logicalDBName);
			return ds;
		}





		public static tdsGHSPhrases_PPhrases_Link ListGHSPhrases_PPhrases_LinkByFKeyGhs_ID(Guid ghs_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsGHSPhrases_PPhrases_Link ds = new tdsGHSPhrases_PPhrases_Link();
			GHSPhrases_PPhrases_Link.FillGHSPhrases_PPhrases_LinkByFKeyGhs_ID<tdsGHSPhrases_PPhrases_Link.GHSPhrases_PPhrases_LinkDataTable>(ds.GHSPhrases_PPhrases_Link, ghs_ID, logicalDBName);
			return ds;
		}



		/// <summary>
		/// The method is generic so any DataTable subclass, normally the typed table of the
		/// dataset, can be filled; rows go into the caller's dataTable because nothing is returned.
		/// The SELECT has no ORDER BY, so row order is whatever the database yields.
		/// </summary>
		public static void FillGHSPhrases_PPhrases_Link<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			// Only null selects the default database; an empty string is not treated as null and
			// is still passed to CreateDac(string) as a name.
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			// The using block disposes dac whether the fill finishes or throws. Connect is called
			// inside it, before the query runs.
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable<T>(dataTable, @"SELECT
[link_ID]
,[ghs_ID]
,[pp_ID]
FROM    [GHSPhrases_PPhrases_Link]
");
			}
		}
   
		
		
		public static void FillGHSPhrases_PPhrases_LinkByLink_ID<T>(T dataTable, Guid link_ID, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("link_ID", link_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				
				dac.FillDataTable<T>(dataTable, @"SELECT [link_ID]
,[ghs_ID]
,[pp_ID]
FROM    [GHSPhrases_PPhrases_Link]
WHERE   [link_ID] = @link_ID@
", sqlParams);
			}
		}




		public static void FillGHSPhrases_PPhrases_LinkByFKeyPp_ID<T>(T dataTable, Guid pp_ID, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("pp_ID", pp_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, @"SELECT 
[link_ID]
,[ghs_ID]
,[pp_ID]
FROM [GHSPhrases_PPhrases_Link]
WHERE  [pp_ID] = @pp_ID@
", sqlParams);
			}
		}




		public static void FillGHSPhrases_PPhrases_LinkByFKeyGhs_ID<T>(T dataTable, Guid ghs_ID, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("ghs_ID", ghs_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, @"SELECT 
[link_ID]
,[ghs_ID]
,[pp_ID]
FROM [GHSPhrases_PPhrases_Link]
WHERE  [ghs_ID] = @ghs_ID@
", sqlParams);
			}
		}
		

		/// <summary>
		/// The method counts rows with this link_ID and returns true only when the count is exactly
		/// 1. A count of 0 returns false, and so does a count of 2 if the ID were duplicated.
		/// </summary>
		public static bool CheckGHSPhrases_PPhrases_LinkExists(System.Guid link_ID)
		{
			CommonMethods.InitMethod();
			int intResult;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("link_ID", link_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			// This overload takes no database name and always uses the parameterless CreateDac.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				intResult = dac.GetScalarInteger(@"SELECT Count(*) FROM GHSPhrases_PPhrases_Link
WHERE   [link_ID] = @link_ID@
", sqlParams);
			}
			// For example, a count of 1 returns true, while a count of 0 or 3 falls through to
			// false.
			if (intResult == 1) return true;
			return false;
		}
		
		
		/// <summary>
		/// This runs the same exact-one check against a chosen database; a null logicalDBName gives
		/// the same result as the one-argument overload.
		/// </summary>
		public static bool CheckGHSPhrases_PPhrases_LinkExists(System.Guid link_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int intResult;
			SqlParameterCollection sqlParams = new SqlParameterCollection();
			sqlParams.Add("link_ID", link_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
			{
				dac.Connect();
				intResult = dac.GetScalarInteger(@"SELECT Count(*) FROM GHSPhrases_PPhrases_Link
WHERE   [link_ID] = @link_ID@
", sqlParams);
			}
			if (intResult == 1) return true;
			return false;
		}
		

   
	}
}
