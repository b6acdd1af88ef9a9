/*
 * Reads rows of the app_TranslationDesc table (trans_id, lang_id, tdes_description, last_sequence,
 * last_user) into typed DataSets, and tests whether a trans_id and lang_id pair exists. Each List
 * method creates a new tdsapp_TranslationDesc and passes its app_TranslationDesc table to the
 * matching generic Fill method. That Fill method gets a DBAccess from DBAccessFactory, connects,
 * runs one SELECT into the table, and disposes the DBAccess through using. A null logicalDBName
 * selects the factory's default database; the overloads without that parameter pass null. Filters
 * are sent as named Int32 input parameters that appear in the SQL as @name@ tokens.
 */
using System;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Enterprise.DAL
{ 
	/// <summary>
	/// Holds no fields, so callers share no state through it; every method opens and disposes its
	/// own DBAccess, either directly or through a Fill method.
	/// </summary>
	public class app_TranslationDesc
	{
		#region Custom Methods
		/// <summary>
		/// Returns every row from the default database, because the null passed to
		/// FillTranslationDesc is what selects the default.
		/// </summary>
		public static DataSets.tdsapp_TranslationDesc ListTranslationDesc()
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDesc<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, null);
			return dataSet;
		}


		public static DataSets.tdsapp_TranslationDesc ListTranslationDesc(String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDesc<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, logicalDBName);
			return dataSet;
		}

		/// <summary>
		/// Gives a new DataSet holding the descriptions for one trans_id; an id with no
		/// descriptions leaves the returned table with no rows.
		/// </summary>
		public static DataSets.tdsapp_TranslationDesc ListTranslationDescByTrans_id(Int32 trans_id)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDescByTrans_id<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, trans_id, null);
			return dataSet;
		}

		public static DataSets.tdsapp_TranslationDesc ListTranslationDescByLang_id(Int32 lang_id)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDescByLang_id<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, lang_id, null);
			return dataSet;
		}


		public static DataSets.tdsapp_TranslationDesc ListTranslationDescByTrans_id(Int32 trans_id, String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDescByTrans_id<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, trans_id, logicalDBName);
			return dataSet;
		}

		public static DataSets.tdsapp_TranslationDesc ListTranslationDescByLang_id(Int32 lang_id, String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDescByLang_id<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, lang_id, logicalDBName);
			return dataSet;
		}

		/// <summary>
		/// Narrows the rows to one trans_id and lang_id pair, because the query joins both
		/// conditions with AND.
		/// </summary>
		public static DataSets.tdsapp_TranslationDesc ListTranslationDescByTrans_idLang_id(Int32 trans_id, Int32 lang_id)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDescByTrans_idLang_id<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, trans_id, lang_id, null);
			return dataSet;
		}


		public static DataSets.tdsapp_TranslationDesc ListTranslationDescByTrans_idLang_id(Int32 trans_id, Int32 lang_id, String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDescByTrans_idLang_id<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, trans_id, lang_id, logicalDBName);
			return dataSet;
		}

		/// <summary>
		/// Returns the same rows as ListTranslationDescByTrans_id, because
		/// FillTranslationDescByFKeyTrans_id filters on the same trans_id column.
		/// </summary>
		public static DataSets.tdsapp_TranslationDesc ListTranslationDescByFKeyTrans_id(Int32 trans_id)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDescByFKeyTrans_id<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, trans_id, null);
			return dataSet;
		}


		public static DataSets.tdsapp_TranslationDesc ListTranslationDescByFKeyTrans_id(Int32 trans_id, String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_TranslationDesc dataSet = new DataSets.tdsapp_TranslationDesc();
			FillTranslationDescByFKeyTrans_id<DataSets.tdsapp_TranslationDesc.app_TranslationDescDataTable>(dataSet.app_TranslationDesc, trans_id, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Fills a caller-supplied table of any DataTable type T. The List methods pass their typed
		/// table here. The using block disposes the DBAccess even when Connect or the fill throws.
		/// </summary>
		public static void FillTranslationDesc<T>(T dataTable, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// Only null picks the parameterless CreateDac; any non-null name is handed to the
			// named overload unchanged.
			DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [trans_id] ,[lang_id] ,[tdes_description] ,[last_sequence] ,[last_user] FROM    [app_TranslationDesc] ");
			}
		}



		public static void FillTranslationDescByTrans_id<T>(T dataTable, Int32 trans_id, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The name added here is the one the @trans_id@ token in the query below refers to, so
			// renaming one means renaming the other.
			parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);

			dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [trans_id] ,[lang_id] ,[tdes_description] ,[last_sequence] ,[last_user] FROM    [app_TranslationDesc] WHERE   [trans_id] = @trans_id@ ", parameters);
			}
		}


		public static void FillTranslationDescByLang_id<T>(T dataTable, Int32 lang_id, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

			dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [trans_id] ,[lang_id] ,[tdes_description] ,[last_sequence] ,[last_user] FROM    [app_TranslationDesc] WHERE   [lang_id] = @lang_id@ ", parameters);
			}
		}


		public static void FillTranslationDescByTrans_idLang_id<T>(T dataTable, Int32 trans_id, Int32 lang_id, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);
			// Both parameters must be present, since the WHERE clause uses both tokens.
			parameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

			dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [trans_id] ,[lang_id] ,[tdes_description] ,[last_sequence] ,[last_user] FROM    [app_TranslationDesc] WHERE   [trans_id] = @trans_id@ AND    [lang_id] = @lang_id@ ", parameters);
			}
		}


		/// <summary>
		/// Selects the rows FillTranslationDescByTrans_id selects; only the spacing in the query
		/// text differs.
		/// </summary>
		public static void FillTranslationDescByFKeyTrans_id<T>(T dataTable, Int32 trans_id, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);

			dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [trans_id] ,[lang_id] ,[tdes_description] ,[last_sequence] ,[last_user] FROM [app_TranslationDesc] WHERE  [trans_id] = @trans_id@ ", parameters);
			}
		}


		/// <summary>
		/// Counts the matching rows on the default database and returns true only when the count is
		/// exactly 1. A count of 0 gives false, and so does a count of 2 or more.
		/// </summary>
		public static Boolean CheckTranslationDescExists(Int32 trans_id, Int32 lang_id)
		{
			CommonMethods.InitMethod();

			Int32 count;

			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);
			parameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

			// This overload takes no database name, so it always uses the factory's default
			// connection.
			using (DBAccess dbAccess = DBAccessFactory.CreateDac())
			{
				dbAccess.Connect();

				count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_TranslationDesc WHERE   [trans_id] = @trans_id@   AND    [lang_id] = @lang_id@ ", parameters);
			}

			if (count == 1)
				return true;

			return false;
		}

		/// <summary>
		/// Runs the same count as the two-argument overload, but chooses the database the way the
		/// Fill methods do: a null name means the default.
		/// </summary>
		public static Boolean CheckTranslationDescExists(Int32 trans_id, Int32 lang_id, String logicalDBName)
		{
			CommonMethods.InitMethod();

			Int32 count;

			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);
			parameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

			DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_TranslationDesc WHERE   [trans_id] = @trans_id@   AND    [lang_id] = @lang_id@ ", parameters);
			}

			if (count == 1)
				return true;

			return false;
		}
		#endregion
	}
}
