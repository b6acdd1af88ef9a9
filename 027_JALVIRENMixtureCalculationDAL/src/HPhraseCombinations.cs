/*
 * Reads rows of the HPhraseCombinations table into typed datasets and checks whether a row exists
 * for a given hpc_ID. Each List method creates a new tdsHPhraseCombinations, hands its
 * HPhraseCombinations table to the matching Fill method and returns the dataset. Each Fill method
 * adds a Guid input parameter when it filters, and uses the default database when logicalDBName is
 * null or the named one otherwise. It then connects and runs one SELECT of the five columns,
 * either unfiltered or filtered by hpc_ID, hpc_H1_ID, hpc_H2_ID or hpc_HResult_ID. The access
 * object lives only inside a using block, so it is disposed when the query returns or throws.
 */
namespace JALVIREN.MixtureCalculation.DAL
{
	using System;
	using System.Data;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;

	using JALVIREN.MixtureCalculation.Domain.Datasets;

	using tds = JALVIREN.MixtureCalculation.Domain.Datasets;

	/// <summary>
	/// Every member is static and creates its own access object for each call, so no state is
	/// shared between calls and they can be made in any order.
	/// </summary>
	public class HPhraseCombinations
	{
		/// <summary>
		/// Passing null to the Fill method is what selects the default database, so this overload
		/// returns the same rows as calling the named overload with null.
		/// </summary>
		public static tds.tdsHPhraseCombinations ListHPhraseCombinations()
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinations(dataSet.HPhraseCombinations, null);
			return dataSet;
		}


		/// <summary>
		/// Same as the parameterless overload, but the rows come from the database named by
		/// logicalDBName; null here also means the default database.
		/// </summary>
		public static tds.tdsHPhraseCombinations ListHPhraseCombinations(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinations(dataSet.HPhraseCombinations, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Filters on the hpc_ID column, so the returned table holds the matching row or is empty
		/// when no row has that value.
		/// </summary>
		public static tds.tdsHPhraseCombinations ListHPhraseCombinationsByHpc_ID(System.Guid hpc_ID)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinationsByHpc_ID(dataSet.HPhraseCombinations, hpc_ID, null);
			return dataSet;
		}


		public static tds.tdsHPhraseCombinations ListHPhraseCombinationsByHpc_ID(System.Guid hpc_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinationsByHpc_ID(dataSet.HPhraseCombinations, hpc_ID, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Filters on hpc_H1_ID, so the table can hold any number of rows, including none, when
		/// several rows share that value.
		/// </summary>
		public static tds.tdsHPhraseCombinations ListHPhraseCombinationsByFKeyHpc_H1_ID(System.Guid hpc_H1_ID)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinationsByFKeyHpc_H1_ID(dataSet.HPhraseCombinations, hpc_H1_ID, null);
			return dataSet;
		}


		/// <summary>
		/// Same pattern as the hpc_H1_ID filter, applied to the hpc_H2_ID column against the
		/// default database.
		/// </summary>
		public static tds.tdsHPhraseCombinations ListHPhraseCombinationsByFKeyHpc_H2_ID(System.Guid hpc_H2_ID)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinationsByFKeyHpc_H2_ID(dataSet.HPhraseCombinations, hpc_H2_ID, null);
			return dataSet;
		}


		/// <summary>
		/// Same pattern again, filtering on hpc_HResult_ID against the default database.
		/// </summary>
		public static tds.tdsHPhraseCombinations ListHPhraseCombinationsByFKeyHpc_HResult_ID(System.Guid hpc_HResult_ID)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinationsByFKeyHpc_HResult_ID(dataSet.HPhraseCombinations, hpc_HResult_ID, null);
			return dataSet;
		}


		/// <summary>
		/// Named-database form of the hpc_H1_ID filter; a null logicalDBName behaves exactly like
		/// the single-argument overload.
		/// </summary>
		public static tds.tdsHPhraseCombinations ListHPhraseCombinationsByFKeyHpc_H1_ID(System.Guid hpc_H1_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinationsByFKeyHpc_H1_ID(dataSet.HPhraseCombinations, hpc_H1_ID, logicalDBName);
			return dataSet;
		}


		public static tds.tdsHPhraseCombinations ListHPhraseCombinationsByFKeyHpc_H2_ID(System.Guid hpc_H2_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinationsByFKeyHpc_H2_ID(dataSet.HPhraseCombinations, hpc_H2_ID, logicalDBName);
			return dataSet;
		}


		public static tds.tdsHPhraseCombinations ListHPhraseCombinationsByFKeyHpc_HResult_ID(System.Guid hpc_HResult_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHPhraseCombinations dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHPhraseCombinations();
			HPhraseCombinations.FillHPhraseCombinationsByFKeyHpc_HResult_ID(dataSet.HPhraseCombinations, hpc_HResult_ID, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Generic over any DataTable, so the typed HPhraseCombinations table from the dataset can
		/// be passed directly; the List methods all funnel through this method or its filtered
		/// variants.
		/// </summary>
		public static void FillHPhraseCombinations<T> (T dataTable, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			// A null name selects the factory's default database, and any non-null name is passed
			// through to the named overload.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}

			// The using block disposes the access object whether the fill completes or throws.
			using (dac)
			{
				// The connection is opened before the query runs, and every method in this class
				// keeps that order.
				dac.Connect();

				dac.FillDataTable(dataTable, "SELECT [hpc_ID] ,[hpc_H1_ID] ,[hpc_H2_ID] ,[hpc_HResult_ID] ,[hpc_Order] FROM    [HPhraseCombinations] ");
			} //using
		} //method


		public static void FillHPhraseCombinationsByHpc_ID<T> (T dataTable, System.Guid hpc_ID, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			// The parameter is built before the access object exists. Its name matches the
			// @hpc_ID@ marker in the query text, and DbType.Guid sets its type.
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hpc_ID", hpc_ID, System.Data.DbType.Guid, ParameterDirection.Input);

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

				dac.FillDataTable(dataTable, "SELECT [hpc_ID] ,[hpc_H1_ID] ,[hpc_H2_ID] ,[hpc_HResult_ID] ,[hpc_Order] FROM    [HPhraseCombinations] WHERE   [hpc_ID] = @hpc_ID@ ", sqlParameters);
			} //using
		} //method


		public static void FillHPhraseCombinationsByFKeyHpc_H1_ID<T> (T dataTable, System.Guid hpc_H1_ID, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hpc_H1_ID", hpc_H1_ID, System.Data.DbType.Guid, ParameterDirection.Input);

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

				dac.FillDataTable(dataTable, "SELECT [hpc_ID] ,[hpc_H1_ID] ,[hpc_H2_ID] ,[hpc_HResult_ID] ,[hpc_Order] FROM [HPhraseCombinations] WHERE  [hpc_H1_ID] = @hpc_H1_ID@ ", sqlParameters);
			} //using
		} //method


		public static void FillHPhraseCombinationsByFKeyHpc_H2_ID<T> (T dataTable, System.Guid hpc_H2_ID, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hpc_H2_ID", hpc_H2_ID, System.Data.DbType.Guid, ParameterDirection.Input);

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

				dac.FillDataTable(dataTable, "SELECT [hpc_ID] ,[hpc_H1_ID] ,[hpc_H2_ID] ,[hpc_HResult_ID] ,[hpc_Order] FROM [HPhraseCombinations] WHERE  [hpc_H2_ID] = @hpc_H2_ID@ ", sqlParameters);
			} //using
		} //method


		public static void FillHPhraseCombinationsByFKeyHpc_HResult_ID<T> (T dataTable, System.Guid hpc_HResult_ID, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hpc_HResult_ID", hpc_HResult_ID, System.Data.DbType.Guid, ParameterDirection.Input);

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

				dac.FillDataTable(dataTable, "SELECT [hpc_ID] ,[hpc_H1_ID] ,[hpc_H2_ID] ,[hpc_HResult_ID] ,[hpc_Order] FROM [HPhraseCombinations] WHERE  [hpc_HResult_ID] = @hpc_HResult_ID@ ", sqlParameters);
			} //using
		} //method


		/// <summary>
		/// Counts rows with this hpc_ID and returns true only when the count is exactly 1. A count
		/// of 0 returns false, and so does a count of 2 or more, because only the value 1 is
		/// tested.
		/// </summary>
		public static bool CheckHPhraseCombinationsExists(System.Guid hpc_ID)
		{
			CommonMethods.InitMethod();
		 int result;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hpc_ID", hpc_ID, System.Data.DbType.Guid, ParameterDirection.Input);
			 // This overload always uses CreateDac() without a name, so it checks only the default
			 // database.
			 using(DBAccess dac = DBAccessFactory.CreateDac())
			 {
			  dac.Connect();
			  result = dac.GetScalarInteger("SELECT Count(*) FROM HPhraseCombinations WHERE   [hpc_ID] = @hpc_ID@ ", sqlParameters);
			 }
			 if (result == 1) return true;
			 return false;
		} //method


		/// <summary>
		/// The same count check, with the database chosen as in the Fill methods: null means the
		/// default one.
		/// </summary>
		public static bool CheckHPhraseCombinationsExists(System.Guid hpc_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
		 	DBAccess dac;
		 	int result;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hpc_ID", hpc_ID, System.Data.DbType.Guid, ParameterDirection.Input);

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
			  result = dac.GetScalarInteger("SELECT Count(*) FROM HPhraseCombinations WHERE   [hpc_ID] = @hpc_ID@ ", sqlParameters);
			 }

			 // As in the other overload, true requires a count of exactly 1; for example, a count
			 // of 3 falls through to false.
			 if (result == 1) return true;

			 return false;
		} //method

	} //class
} //Namespace
