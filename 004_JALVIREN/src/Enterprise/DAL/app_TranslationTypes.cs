/*
 * Reads the app_TranslationTypes table (ttype_id, ttype_desc) into a tdsapp_TranslationTypes
 * DataSet, either the whole table or the rows for one ttype_id, and checks whether a ttype_id
 * exists. The List methods build a new DataSet and hand its table to the generic Fill methods.
 * Those methods use the default database when logicalDBName is null and the named one otherwise,
 * connect, run one SELECT, and dispose the DBAccess via using.
 */
using System;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Enterprise.DAL
{ 
	/// <summary>
	/// Has no fields; every method gets, connects and disposes its own DBAccess.
	/// </summary>
	public class app_TranslationTypes
	{
		#region Custom Methods
		public static DataSets.tdsapp_TranslationTypes ListTranslationTypes()
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationTypes dataSet = new DataSets.tdsapp_TranslationTypes();
			FillTranslationTypes<DataSets.tdsapp_TranslationTypes.app_TranslationTypesDataTable>(dataSet.app_TranslationTypes, null);
			return dataSet;
		}


		public static DataSets.tdsapp_TranslationTypes ListTranslationTypes(String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationTypes dataSet = new DataSets.tdsapp_TranslationTypes();
			FillTranslationTypes<DataSets.tdsapp_TranslationTypes.app_TranslationTypesDataTable>(dataSet.app_TranslationTypes, logicalDBName);
			return dataSet;
		}

		/// <summary>
		/// Returns a new DataSet whose table holds the rows with this ttype_id, or no rows when
		/// none match.
		/// </summary>
		public static DataSets.tdsapp_TranslationTypes ListTranslationTypesByTtype_id(Int32 ttype_id)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationTypes dataSet = new DataSets.tdsapp_TranslationTypes();
			FillTranslationTypesByTtype_id<DataSets.tdsapp_TranslationTypes.app_TranslationTypesDataTable>(dataSet.app_TranslationTypes, ttype_id, null);
			return dataSet;
		}


		public static DataSets.tdsapp_TranslationTypes ListTranslationTypesByTtype_id(Int32 ttype_id, String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationTypes dataSet = new DataSets.tdsapp_TranslationTypes();
			FillTranslationTypesByTtype_id<DataSets.tdsapp_TranslationTypes.app_TranslationTypesDataTable>(dataSet.app_TranslationTypes, ttype_id, logicalDBName);
			return dataSet;
		}
		/// <summary>
		/// Fills the caller's table of type T with every type row. The using block releases the
		/// DBAccess even if the query throws.
		/// </summary>
		public static void FillTranslationTypes<T>(T dataTable, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [ttype_id] ,[ttype_desc] FROM    [app_TranslationTypes] ");
			}
		}



		public static void FillTranslationTypesByTtype_id<T>(T dataTable, Int32 ttype_id, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The name "ttype_id" must stay the same as the @ttype_id@ token in the WHERE clause
			// below.
			parameters.Add("ttype_id", ttype_id, DbType.Int32, ParameterDirection.Input);

			dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [ttype_id] ,[ttype_desc] FROM    [app_TranslationTypes] WHERE   [ttype_id] = @ttype_id@ ", parameters);
			}
		}
		
		/// <summary>
		/// Returns true only when exactly one row has this ttype_id. A count of 0, or of 2 or more,
		/// gives false. This overload always queries the default database.
		/// </summary>
		public static Boolean CheckTranslationTypesExists(Int32 ttype_id)
		{
			CommonMethods.InitMethod();

			Int32 count;

			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("ttype_id", ttype_id, DbType.Int32, ParameterDirection.Input);

			using (DBAccess dbAccess = DBAccessFactory.CreateDac())
			{
				dbAccess.Connect();

				count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_TranslationTypes WHERE   [ttype_id] = @ttype_id@ ", parameters);
			}

			if (count == 1)
				return true;

			return false;
		}

		/// <summary>
		/// Runs the same count, but picks the database like the Fill methods: null means the
		/// default, anything else is passed by name.
		/// </summary>
		public static Boolean CheckTranslationTypesExists(Int32 ttype_id, String logicalDBName)
		{
			CommonMethods.InitMethod();

			Int32 count;

			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("ttype_id", ttype_id, DbType.Int32, ParameterDirection.Input);

			DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_TranslationTypes WHERE   [ttype_id] = @ttype_id@ ", parameters);
			}

			if (count == 1)
				return true;

			return false;
		}

		#endregion
		
	} 
} 
