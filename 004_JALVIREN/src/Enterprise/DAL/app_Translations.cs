/*
 * Reads the app_Translations table (trans_type, trans_id, trans_description, last_sequence,
 * last_user) and searches translations together with their per-language descriptions from
 * app_translationDesc. The List and Fill pairs follow one pattern: List creates a
 * tdsapp_Translations, and Fill picks the default or named database, connects, runs a
 * parameterised SELECT into the table and disposes the DBAccess. The two Search methods build a
 * LEFT OUTER JOIN whose optional clauses and parameters depend on their arguments. Both Search
 * methods use the default database and return the tdsSearchTranslations DataSet that GetDataSet
 * produces.
 */
using System;
using System.Text;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Enterprise.DAL
{ 
	/// <summary>
	/// Has no fields; every method opens and disposes its own DBAccess.
	/// </summary>
	public class app_Translations
	{
		#region Custom Methods
		public static DataSets.tdsapp_Translations ListTranslations()
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_Translations dataSet = new DataSets.tdsapp_Translations();
			FillTranslations<DataSets.tdsapp_Translations.app_TranslationsDataTable>(dataSet.app_Translations, null);
			return dataSet;
		}


		public static DataSets.tdsapp_Translations ListTranslations(String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_Translations dataSet = new DataSets.tdsapp_Translations();
			FillTranslations<DataSets.tdsapp_Translations.app_TranslationsDataTable>(dataSet.app_Translations, logicalDBName);
			return dataSet;
		}

		/// <summary>
		/// Returns a new DataSet with the rows for one trans_id; an unknown id gives a table with
		/// no rows.
		/// </summary>
		public static DataSets.tdsapp_Translations ListTranslationsByTrans_id(Int32 trans_id)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_Translations dataSet = new DataSets.tdsapp_Translations();
			FillTranslationsByTrans_id<DataSets.tdsapp_Translations.app_TranslationsDataTable>(dataSet.app_Translations, trans_id, null);
			return dataSet;
		}


		public static DataSets.tdsapp_Translations ListTranslationsByTrans_id(Int32 trans_id, String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_Translations dataSet = new DataSets.tdsapp_Translations();
			FillTranslationsByTrans_id<DataSets.tdsapp_Translations.app_TranslationsDataTable>(dataSet.app_Translations, trans_id, logicalDBName);
			return dataSet;
		}

		/// <summary>
		/// Lists every translation of one type, filtering on the trans_type column rather than on
		/// trans_id.
		/// </summary>
		public static DataSets.tdsapp_Translations ListTranslationsByFKeyTrans_type(Int32 trans_type)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_Translations dataSet = new DataSets.tdsapp_Translations();
			FillTranslationsByFKeyTrans_type<DataSets.tdsapp_Translations.app_TranslationsDataTable>(dataSet.app_Translations, trans_type, null);
			return dataSet;
		}


		public static DataSets.tdsapp_Translations ListTranslationsByFKeyTrans_type(Int32 trans_type, String logicalDBName)
		{ 
			CommonMethods.InitMethod();
			DataSets.tdsapp_Translations dataSet = new DataSets.tdsapp_Translations();
			FillTranslationsByFKeyTrans_type<DataSets.tdsapp_Translations.app_TranslationsDataTable>(dataSet.app_Translations, trans_type, logicalDBName);
			return dataSet;
		}


		/// <summary>
		/// Fills the caller's table of type T with the whole table. The using block releases the
		/// DBAccess even if Connect or the query throws.
		/// </summary>
		public static void FillTranslations<T>(T dataTable, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [trans_type] ,[trans_id] ,[trans_description] ,[last_sequence] ,[last_user] FROM    [app_Translations] ");
			}
		}



		public static void FillTranslationsByTrans_id<T>(T dataTable, Int32 trans_id, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The name "trans_id" has to match the @trans_id@ token in the query text.
			parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);

			dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [trans_type] ,[trans_id] ,[trans_description] ,[last_sequence] ,[last_user] FROM    [app_Translations] WHERE   [trans_id] = @trans_id@ ", parameters);
			}
		}


		public static void FillTranslationsByFKeyTrans_type<T>(T dataTable, Int32 trans_type, String logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dbAccess;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The name "trans_type" has to match the @trans_type@ token in the query text.
			parameters.Add("trans_type", trans_type, DbType.Int32, ParameterDirection.Input);

			dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				dbAccess.FillDataTable<T>(dataTable, 
					@"SELECT [trans_type] ,[trans_id] ,[trans_description] ,[last_sequence] ,[last_user] FROM [app_Translations] WHERE  [trans_type] = @trans_type@ ", parameters);
			}
		}


		/// <summary>
		/// Returns true only when the count is exactly 1: 0 gives false, and so do 2 or more. This
		/// overload always uses the default database.
		/// </summary>
		public static Boolean CheckTranslationsExists(Int32 trans_id)
		{
			CommonMethods.InitMethod();

			Int32 count;

			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);

			using (DBAccess dbAccess = DBAccessFactory.CreateDac())
			{
				dbAccess.Connect();

				count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_Translations WHERE   [trans_id] = @trans_id@ ", parameters);
			}

			if (count == 1)
				return true;

			return false;
		}

		/// <summary>
		/// Runs the same count; a null logicalDBName falls back to the default database.
		/// </summary>
		public static Boolean CheckTranslationsExists(Int32 trans_id, String logicalDBName)
		{
			CommonMethods.InitMethod();

			Int32 count;

			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("trans_id", trans_id, DbType.Int32, ParameterDirection.Input);

			DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);

			using (dbAccess)
			{
				dbAccess.Connect();

				count = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_Translations WHERE   [trans_id] = @trans_id@ ", parameters);
			}

			if (count == 1)
				return true;

			return false;
		}

		/// <summary>
		/// Searches the app_translations objects on the description
		/// </summary>
		/// <param name="translationType">Type of the translations, if 0 all translation types are searched</param>
		/// <param name="keyword">The text to search for within the translations</param>
		/// <param name="language">(Optional) Returns only the descriptions that match the specified language</param>
		/// <returns>Translations and possible descriptions</returns>
		public static DataSets.tdsSearchTranslations SearchTranslationsByDescription(JALVIREN.Common.TranslationTypes translationType, String keyword, int? language)
		{
			CommonMethods.InitMethod();
			DataSets.tdsSearchTranslations dataSet = new DataSets.tdsSearchTranslations();
			StringBuilder sql = new StringBuilder();  //create a string builder
			SqlParameterCollection parameters = new SqlParameterCollection();  //create a parameter collection
			
			//Build up the sql string
			sql.AppendLine("SELECT	[app_translations].[trans_id], ");
			sql.AppendLine("        [app_translations].[trans_type], ");
			// A translation with no joined description gets NULL in the joined columns, and
			// COALESCE turns the missing lang_id into -1. For example, a translation with no
			// description rows comes back once, with lang_id -1.
			sql.AppendLine("        COALESCE([app_translationDesc].[lang_id], -1) lang_id, ");
			sql.AppendLine("        [app_translations].[trans_description], ");
			sql.AppendLine("        [app_translationdesc].[tdes_description] ");
			sql.AppendLine("FROM	[app_translations] ");
			sql.AppendLine("LEFT OUTER JOIN [app_translationDesc] ON [app_translations].[trans_id] = [app_translationDesc].[trans_id]	 ");
			// The language test is placed in the ON clause rather than WHERE, so a translation
			// with no description in that language is kept, with lang_id -1 and a NULL
			// tdes_description. Without a language, each description joins as its own row: a
			// translation with three descriptions yields three rows.
			if (language != null)
			{
				sql.AppendLine("AND [app_translationDesc].[lang_id] = @lang_id@				 ");
				parameters.Add("lang_id", language, DbType.Int32, ParameterDirection.Input);
			}
			// The keyword goes to LIKE exactly as given, with no wildcards added, so "abc" matches
			// only the whole text "abc" and "%abc%" matches text containing it. A NULL
			// tdes_description never satisfies LIKE, so unjoined rows match only through
			// trans_description. When trans_description matches, every joined description row is
			// returned.
			sql.AppendLine("WHERE	([app_translations].[trans_description] LIKE @keyword@ OR [app_translationDesc].[tdes_description] LIKE @keyword@) ");
			// A non-zero enum value is cast to its int value and added to the WHERE clause with
			// AND, after the keyword condition.
			if (translationType != 0)
			{
				sql.AppendLine("        AND [app_translations].[trans_type] = @trans_type@ ");
				parameters.Add("trans_type", (int)translationType, DbType.Int32, ParameterDirection.Input);
			}

			// The keyword is the only parameter present on every call; lang_id and trans_type are
			// added only when their clauses are appended.
			parameters.Add("keyword", keyword, DbType.String, ParameterDirection.Input);

			using (DBAccess dbAccess = DBAccessFactory.CreateDac())
			{
				dbAccess.Connect();

				// The DataSet created at the top supplies only the app_Translations table name. It
				// is replaced by the DataSet GetDataSet returns, with the result loaded under that
				// name.
				dataSet = dbAccess.GetDataSet<DataSets.tdsSearchTranslations>(sql.ToString(), parameters, dataSet.app_Translations.TableName);
			}

			return dataSet;
		}

		/// <summary>
		/// Searches the app_translations by id (with the description in the specified language, if any)
		/// </summary>
		/// <param name="translationId">Id of the translation</param>
		/// <param name="languageId">(Optional) Returns the description in the specified language; if null, no descriptions are returned</param>
		/// <returns>Translation and possible descriptions</returns>
		public static DataSets.tdsSearchTranslations SearchTranslationsById(Int32 translationId, Int32? languageId)
		{
			CommonMethods.InitMethod();
			DataSets.tdsSearchTranslations dataSet = new DataSets.tdsSearchTranslations();
			String sql;
            SqlParameterCollection parameters = new SqlParameterCollection();
            
			// Without a language no join is done: lang_id is the constant -1 and tdes_description
			// is not selected, so the result carries only the translation's own columns.
			if (languageId == null)
			{
				sql = "SELECT\t[app_translations].[trans_id],          [app_translations].[trans_type],          [app_translations].[trans_description],          -1 as lang_id FROM\t[app_translations] WHERE [app_translations].[trans_id] = @trans_id@ ";

                parameters.Add("trans_id",translationId, DbType.Int32, ParameterDirection.Input);
			}
			else
			{
				// Because the language filter is in the ON clause, the translation row is returned
				// even when it has no description in that language, with lang_id -1 and a NULL
				// tdes_description.
				sql = "SELECT\t[app_translations].[trans_id],          [app_translations].[trans_type],          COALESCE([app_translationDesc].[lang_id], -1) lang_id,          [app_translations].[trans_description],          [app_translationdesc].[tdes_description] FROM\t[app_translations] LEFT OUTER JOIN [app_translationDesc] ON [app_translations].[trans_id] = [app_translationDesc].[trans_id]                     AND [app_translationDesc].[lang_id] = @lang_id@ WHERE [app_translations].[trans_id] = @trans_id@ ";

                parameters.Add("trans_id", translationId, DbType.Int32, ParameterDirection.Input);
                // languageId is non-null in this branch, and its value fills the @lang_id@ token
                // in the ON clause.
                parameters.Add("lang_id", languageId, DbType.Int32, ParameterDirection.Input);
			}

			using (DBAccess dbAccess = DBAccessFactory.CreateDac())
			{
				dbAccess.Connect();
				// Replaces the empty DataSet with the one GetDataSet builds, loading the rows
				// under the app_Translations table name.
				dataSet = dbAccess.GetDataSet<DataSets.tdsSearchTranslations>(sql, parameters, dataSet.app_Translations.TableName);
			}

			return dataSet;
		}

		

		#endregion
		
	} 
} 
