/*
 * Reads rows of the HazardousIngredientLimits table into typed datasets and checks whether a row
 * exists for a given hilId. Each List method creates a new tdsHazardousIngredientLimits, passes
 * its HazardousIngredientLimits table to a Fill method and returns the dataset. A null
 * logicalDBName makes the Fill method use the default database. The Fill methods select the eight
 * columns, either unfiltered or filtered by hilId, category or calculationClass, each through an
 * access object disposed at the end of its using block. No state is kept between calls.
 */
namespace JALVIREN.MixtureCalculation.DAL
{
	using System;
	using System.Data;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;

	using JALVIREN.MixtureCalculation.Domain.Datasets;

	using tds = JALVIREN.MixtureCalculation.Domain.Datasets;

	public class HazardousIngredientLimits
	{
		/// <summary>
		/// Returns all rows from the default database; it passes null, which the Fill method treats
		/// as the default database.
		/// </summary>
		public static tds.tdsHazardousIngredientLimits ListHazardousIngredientLimits()
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousIngredientLimits dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousIngredientLimits();
			HazardousIngredientLimits.FillHazardousIngredientLimits(dataSet.HazardousIngredientLimits, null);
			return dataSet;
		}


		public static tds.tdsHazardousIngredientLimits ListHazardousIngredientLimits(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousIngredientLimits dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousIngredientLimits();
			HazardousIngredientLimits.FillHazardousIngredientLimits(dataSet.HazardousIngredientLimits, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Filters on hilId, so the table holds the matching row or is empty when no row has that
		/// value.
		/// </summary>
		public static tds.tdsHazardousIngredientLimits ListHazardousIngredientLimitsByHilId(System.Guid hilId)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousIngredientLimits dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousIngredientLimits();
			HazardousIngredientLimits.FillHazardousIngredientLimitsByHilId(dataSet.HazardousIngredientLimits, hilId, null);
			return dataSet;
		}


		public static tds.tdsHazardousIngredientLimits ListHazardousIngredientLimitsByHilId(System.Guid hilId, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousIngredientLimits dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousIngredientLimits();
			HazardousIngredientLimits.FillHazardousIngredientLimitsByHilId(dataSet.HazardousIngredientLimits, hilId, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// category is an int, so its parameter is sent as DbType.Int32, while the other filters in
		/// this class use Guids. The result may contain many rows or none.
		/// </summary>
		public static tds.tdsHazardousIngredientLimits ListHazardousIngredientLimitsByFKeyCategory(int category)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousIngredientLimits dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousIngredientLimits();
			HazardousIngredientLimits.FillHazardousIngredientLimitsByFKeyCategory(dataSet.HazardousIngredientLimits, category, null);
			return dataSet;
		}


		/// <summary>
		/// Filters on the calculationClass Guid column in the default database; several rows can
		/// share one calculationClass value.
		/// </summary>
		public static tds.tdsHazardousIngredientLimits ListHazardousIngredientLimitsByFKeyCalculationClass(System.Guid calculationClass)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousIngredientLimits dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousIngredientLimits();
			HazardousIngredientLimits.FillHazardousIngredientLimitsByFKeyCalculationClass(dataSet.HazardousIngredientLimits, calculationClass, null);
			return dataSet;
		}


		/// <summary>
		/// Named-database form of the category filter; a null logicalDBName gives the same result
		/// as the single-argument overload.
		/// </summary>
		public static tds.tdsHazardousIngredientLimits ListHazardousIngredientLimitsByFKeyCategory(int category, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousIngredientLimits dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousIngredientLimits();
			HazardousIngredientLimits.FillHazardousIngredientLimitsByFKeyCategory(dataSet.HazardousIngredientLimits, category, logicalDBName);
			return dataSet;
		}


		public static tds.tdsHazardousIngredientLimits ListHazardousIngredientLimitsByFKeyCalculationClass(System.Guid calculationClass, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tds.tdsHazardousIngredientLimits dataSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsHazardousIngredientLimits();
			HazardousIngredientLimits.FillHazardousIngredientLimitsByFKeyCalculationClass(dataSet.HazardousIngredientLimits, calculationClass, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Generic over DataTable so the typed table can be passed in directly. The select list
		/// names all eight columns, including isCreated, isUpdated, last_user and last_sequence.
		/// </summary>
		public static void FillHazardousIngredientLimits<T> (T dataTable, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			// Null selects the default database, and any other name is handed to the named factory
			// overload.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}

			// Disposing through using releases the access object on both the normal path and the
			// exception path.
			using (dac)
			{
				dac.Connect();

				dac.FillDataTable(dataTable, "SELECT [hilId] ,[calculationClass] ,[category] ,[limit] ,[isCreated] ,[isUpdated] ,[last_user] ,[last_sequence] FROM    [HazardousIngredientLimits] ");
			} //using
		} //method


		public static void FillHazardousIngredientLimitsByHilId<T> (T dataTable, System.Guid hilId, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			// The parameter name hilId matches the @hilId@ marker in the query text below, and its
			// value is sent as DbType.Guid.
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hilId", hilId, System.Data.DbType.Guid, ParameterDirection.Input);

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

				dac.FillDataTable(dataTable, "SELECT [hilId] ,[calculationClass] ,[category] ,[limit] ,[isCreated] ,[isUpdated] ,[last_user] ,[last_sequence] FROM    [HazardousIngredientLimits] WHERE   [hilId] = @hilId@ ", sqlParameters);
			} //using
		} //method


		public static void FillHazardousIngredientLimitsByFKeyCategory<T> (T dataTable, int category, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			// An Int32 parameter is used here because the category filter takes an int rather than
			// a Guid.
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("category", category, System.Data.DbType.Int32, ParameterDirection.Input);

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

				dac.FillDataTable(dataTable, "SELECT [hilId] ,[calculationClass] ,[category] ,[limit] ,[isCreated] ,[isUpdated] ,[last_user] ,[last_sequence] FROM [HazardousIngredientLimits] WHERE  [category] = @category@ ", sqlParameters);
			} //using
		} //method


		public static void FillHazardousIngredientLimitsByFKeyCalculationClass<T> (T dataTable, System.Guid calculationClass, string logicalDBName) where T :System.Data.DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;

			// Guid parameter matched by name to the @calculationClass@ marker in the query.
			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("calculationClass", calculationClass, System.Data.DbType.Guid, ParameterDirection.Input);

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

				dac.FillDataTable(dataTable, "SELECT [hilId] ,[calculationClass] ,[category] ,[limit] ,[isCreated] ,[isUpdated] ,[last_user] ,[last_sequence] FROM [HazardousIngredientLimits] WHERE  [calculationClass] = @calculationClass@ ", sqlParameters);
			} //using
		} //method


		/// <summary>
		/// Counts rows with this hilId in the default database and returns true only for a count of
		/// exactly 1. Both 0 and any count above 1 return false.
		/// </summary>
		public static bool CheckHazardousIngredientLimitsExists(System.Guid hilId)
		{
			CommonMethods.InitMethod();
		 int result;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hilId", hilId, System.Data.DbType.Guid, ParameterDirection.Input);
			 // This overload has no name parameter and always uses the default database.
			 using(DBAccess dac = DBAccessFactory.CreateDac())
			 {
			  dac.Connect();
			  result = dac.GetScalarInteger("SELECT Count(*) FROM HazardousIngredientLimits WHERE   [hilId] = @hilId@ ", sqlParameters);
			 }
			 if (result == 1) return true;
			 return false;
		} //method


		/// <summary>
		/// The same check as above, but the database is chosen by logicalDBName, with null meaning
		/// the default database.
		/// </summary>
		public static bool CheckHazardousIngredientLimitsExists(System.Guid hilId, string logicalDBName)
		{
			CommonMethods.InitMethod();
		 	DBAccess dac;
		 	int result;

			SqlParameterCollection sqlParameters = new SqlParameterCollection();
			sqlParameters.Add("hilId", hilId, System.Data.DbType.Guid, ParameterDirection.Input);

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
			  result = dac.GetScalarInteger("SELECT Count(*) FROM HazardousIngredientLimits WHERE   [hilId] = @hilId@ ", sqlParameters);
			 }

			 // Only a count equal to 1 returns true; for example, a count of 0 reaches the final
			 // false.
			 if (result == 1) return true;

			 return false;
		} //method

	} //class
} //Namespace
