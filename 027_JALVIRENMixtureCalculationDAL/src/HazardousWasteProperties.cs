/*
 * Reads the hwp_id and sent_id columns of the HazardousWasteProperties table into typed datasets
 * and checks whether a row exists for an hwp_id. Each List method creates a new
 * tdsHazardousWasteProperties, fills its HazardousWasteProperties table through a Fill method and
 * returns the dataset, with a null logicalDBName meaning the default database. The key is an int,
 * so parameters are sent as DbType.Int32.
 */
namespace JALVIREN.MixtureCalculation.DAL
{
	using System;
	using System.Data;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;

	using JALVIREN.MixtureCalculation.Domain.Datasets;

	using tds = JALVIREN.MixtureCalculation.Domain.Datasets;

	public class HazardousWasteProperties
	{
		/// <summary>
		/// Passes null as the name, so the rows come from the default database.
		/// </summary>
		public static tds.tdsHazardousWasteProperties ListHazardousWasteProperties()
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousWasteProperties dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousWasteProperties();
			HazardousWasteProperties.FillHazardousWasteProperties(dataSet.HazardousWasteProperties, null);
			return dataSet;
		}


		public static tds.tdsHazardousWasteProperties ListHazardousWasteProperties(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousWasteProperties dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousWasteProperties();
			HazardousWasteProperties.FillHazardousWasteProperties(dataSet.HazardousWasteProperties, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Filters on hwp_id and returns the dataset with the matching row, or with an empty table
		/// when no row matches.
		/// </summary>
		public static tds.tdsHazardousWasteProperties ListHazardousWastePropertiesByHwp_id(int hwp_id)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousWasteProperties dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousWasteProperties();
			HazardousWasteProperties.FillHazardousWastePropertiesByHwp_id(dataSet.HazardousWasteProperties, hwp_id, null);
			return dataSet;
		}


		public static tds.tdsHazardousWasteProperties ListHazardousWastePropertiesByHwp_id(int hwp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousWasteProperties dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousWasteProperties();
			HazardousWasteProperties.FillHazardousWastePropertiesByHwp_id(dataSet.HazardousWasteProperties, hwp_id, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Generic over DataTable so the typed table can be filled directly with both columns. The
		/// access object is disposed when the using block ends.
		/// </summary>
		public static void FillHazardousWasteProperties<T> (T dataTable, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			// A null name selects the default database, and any non-null name selects that logical
			// database.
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

				dac.FillDataTable(dataTable, "SELECT [hwp_id] ,[sent_id] FROM    [HazardousWasteProperties] ");
			} //using
		} //method


		public static void FillHazardousWastePropertiesByHwp_id<T> (T dataTable, int hwp_id, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			// The parameter name hwp_id matches the @hwp_id@ marker in the query, and the value is
			// sent as Int32 to fit the int key.
			sqlParameters.Add("hwp_id", hwp_id, System.Data.DbType.Int32, ParameterDirection.Input);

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

				dac.FillDataTable(dataTable, "SELECT [hwp_id] ,[sent_id] FROM    [HazardousWasteProperties] WHERE   [hwp_id] = @hwp_id@ ", sqlParameters);
			} //using
		} //method


		/// <summary>
		/// Counts rows with this hwp_id in the default database and returns true only when the
		/// count is exactly 1, so a count of 0 or of 2 or more returns false.
		/// </summary>
		public static bool CheckHazardousWastePropertiesExists(int hwp_id)
		{
			CommonMethods.InitMethod();
		 int result;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hwp_id", hwp_id, System.Data.DbType.Int32, ParameterDirection.Input);
			 using(DBAccess dac = DBAccessFactory.CreateDac())
			 {
			  dac.Connect();
			  result = dac.GetScalarInteger("SELECT Count(*) FROM HazardousWasteProperties WHERE   [hwp_id] = @hwp_id@ ", sqlParameters);
			 }
			 if (result == 1) return true;
			 return false;
		} //method


		/// <summary>
		/// The same check against the database named by logicalDBName; null falls back to the
		/// default, as it does in the Fill methods.
		/// </summary>
		public static bool CheckHazardousWastePropertiesExists(int hwp_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
		 	DBAccess dac;
		 	int result;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hwp_id", hwp_id, System.Data.DbType.Int32, ParameterDirection.Input);

			if (logicalDBName == null)
			{
			 dac = DBAccessFactory.CreateDac();
			}
			else
			{
			 dac = DBAccessFactory.CreateDac(logicalDBName);
			}

			 using(dac)
			 {
			  dac.Connect();
			  result = dac.GetScalarInteger("SELECT Count(*) FROM HazardousWasteProperties WHERE   [hwp_id] = @hwp_id@ ", sqlParameters);
			 }

			 // True requires a count of exactly 1; every other count reaches the final false.
			 if (result == 1) return true;

			 return false;
		} //method

	} //class
} //Namespace
