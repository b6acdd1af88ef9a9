/*
 * Reads rows of the bdb_ReportPropertyTypes_Translations table into typed data tables and answers
 * whether a row exists for a given (rp_tpe_id, lang_id) pair. Each row holds rp_tpe_id, lang_id
 * and rp_tpe_Desc. Each List method creates a fresh tdsbdb_ReportPropertyTypes_Translations data
 * set and hands its table to the matching Fill method. When the caller gives no logical database
 * name, it passes null. Each Fill method gets a DBAccess from DBAccessFactory, connects, runs one
 * SELECT with typed input parameters, and disposes the DBAccess when its using block ends. Every
 * method calls CommonMethods.InitMethod first.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Reporting.DAL{
	/// <summary>
	/// All members are static and the class has no fields, so calls share no state except the
	/// database they read.
	/// </summary>
	public class bdb_ReportPropertyTypes_Translations	{
		
		/// <summary>
		/// Returns every row from the default database: the null passed to the Fill method is what
		/// selects the default connection.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_Translations(){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_Translations<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations,null);
			
			
			return sData;
		}
		
		/// <summary>
		/// A null logicalDBName also falls back to the default database, so this overload then
		/// behaves exactly like the parameterless one.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_Translations(string logicalDBName){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_Translations<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, logicalDBName);
			
			return sData;
		}
		
		/// <summary>
		/// Keeps only rows whose rp_tpe_id matches, across all languages, from the default
		/// database. An id with no rows gives a data set whose table is empty, not a null result.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_TranslationsByRp_tpe_id(int rp_tpe_id){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_TranslationsByRp_tpe_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, rp_tpe_id,null);
			
			
			return sData;
		}
		
		/// <summary>
		/// Keeps the rows for one language across all property types, reading from the default
		/// database.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_TranslationsByLang_id(int lang_id){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_TranslationsByLang_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, lang_id,null);
			
			
			return sData;
		}
		
		/// <summary>
		/// Same rp_tpe_id filter as the one-argument overload, read from the database named by
		/// logicalDBName, or from the default one when it is null.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_TranslationsByRp_tpe_id(int rp_tpe_id, string logicalDBName){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_TranslationsByRp_tpe_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, rp_tpe_id, logicalDBName);
			
			
			return sData;
		}
		
		/// <summary>
		/// Same lang_id filter, read from the named database, or from the default one when
		/// logicalDBName is null.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_TranslationsByLang_id(int lang_id, string logicalDBName){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_TranslationsByLang_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, lang_id, logicalDBName);
			
			
			return sData;
		}
		
		/// <summary>
		/// Filters on both columns of the pair that CheckReportPropertyTypes_TranslationsExists
		/// tests, so for an existing pair the table holds that pair's rows.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_TranslationsByRp_tpe_idLang_id(int rp_tpe_id, int lang_id){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_TranslationsByRp_tpe_idLang_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, rp_tpe_id, lang_id,null);
			
			return sData;
		}
		
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_TranslationsByRp_tpe_idLang_id(int rp_tpe_id, int lang_id, string logicalDBName){
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_TranslationsByRp_tpe_idLang_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, rp_tpe_id, lang_id, logicalDBName);
			
			return sData;
		}
		/// <summary>
		/// Goes through FillReportPropertyTypes_TranslationsByFKeyRp_tpe_id, whose WHERE clause on
		/// rp_tpe_id returns the same rows as ListReportPropertyTypes_TranslationsByRp_tpe_id.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_TranslationsByFKeyRp_tpe_id(int rp_tpe_id){
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_TranslationsByFKeyRp_tpe_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, rp_tpe_id, null);
				
			return sData;
		}
		
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations ListReportPropertyTypes_TranslationsByFKeyRp_tpe_id(int rp_tpe_id, string logicalDBName){
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations();
			
			bdb_ReportPropertyTypes_Translations.FillReportPropertyTypes_TranslationsByFKeyRp_tpe_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes_Translations.bdb_ReportPropertyTypes_TranslationsDataTable>(sData.bdb_ReportPropertyTypes_Translations, rp_tpe_id, logicalDBName);
				
			return sData;
		}
		
		/// <summary>
		/// Loads the whole table with no filter. The generic constraint lets a strongly typed table
		/// be passed straight through to DBAccess.FillDataTable without a cast.
		/// </summary>
		public static void FillReportPropertyTypes_Translations<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable{
			CommonMethods.InitMethod();
			DBAccess dbAccessObj = null;
			
			// Null is the signal for the default database; any other value is handed to CreateDac
			// as a logical database name.
			if(logicalDBName == null)
			{
				dbAccessObj = DBAccessFactory.CreateDac();
			}
			else
			{
				dbAccessObj = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			// The using block disposes the DBAccess even when Connect or the fill throws. The
			// exception still reaches the caller.
			using (dbAccessObj){
				dbAccessObj.Connect();
				dbAccessObj.FillDataTable<T>(dataTable,"SELECT [rp_tpe_id] ,[lang_id] ,[rp_tpe_Desc] FROM    [bdb_ReportPropertyTypes_Translations] ");
			}
			
		}
		
		
		public static void FillReportPropertyTypes_TranslationsByRp_tpe_id<T>(T dataTable, int rp_tpe_id, string logicalDBName) where T : System.Data.DataTable{
			CommonMethods.InitMethod();
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			// The name given to Add matches the @rp_tpe_id@ marker in the SQL below, so renaming
			// one means renaming the other.
			sqlParamColl.Add("rp_tpe_id", rp_tpe_id, DbType.Int32,ParameterDirection.Input);
			
			if(logicalDBName == null)
			{
				dbAccessObj = DBAccessFactory.CreateDac();
			}
			else
			{
				dbAccessObj = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dbAccessObj){
				dbAccessObj.Connect();
				dbAccessObj.FillDataTable<T>(dataTable,"SELECT [rp_tpe_id] ,[lang_id] ,[rp_tpe_Desc] FROM    [bdb_ReportPropertyTypes_Translations] WHERE   [rp_tpe_id] = @rp_tpe_id@ ", sqlParamColl);
			}
			
		}
		
		
		public static void FillReportPropertyTypes_TranslationsByLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T : System.Data.DataTable{
			CommonMethods.InitMethod();
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			// Matches the @lang_id@ marker in the query, and the value is typed as Int32 to match
			// the column.
			sqlParamColl.Add("lang_id", lang_id, DbType.Int32,ParameterDirection.Input);
			
			if(logicalDBName == null)
			{
				dbAccessObj = DBAccessFactory.CreateDac();
			}
			else
			{
				dbAccessObj = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dbAccessObj){
				dbAccessObj.Connect();
				dbAccessObj.FillDataTable<T>(dataTable,"SELECT [rp_tpe_id] ,[lang_id] ,[rp_tpe_Desc] FROM    [bdb_ReportPropertyTypes_Translations] WHERE   [lang_id] = @lang_id@ ", sqlParamColl);
			}
			
		}
		
		
		public static void FillReportPropertyTypes_TranslationsByRp_tpe_idLang_id<T>(T dataTable, int rp_tpe_id, int lang_id, string logicalDBName) where T : System.Data.DataTable{
			CommonMethods.InitMethod();
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			sqlParamColl.Add("rp_tpe_id", rp_tpe_id, DbType.Int32,ParameterDirection.Input);
			sqlParamColl.Add("lang_id", lang_id, DbType.Int32,ParameterDirection.Input);
			
			if(logicalDBName == null)
			{
				dbAccessObj = DBAccessFactory.CreateDac();
			}
			else
			{
				dbAccessObj = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dbAccessObj){
				dbAccessObj.Connect();
				// The two conditions are joined with AND, so only rows matching the full pair come
				// back. For example, rp_tpe_id 3 with lang_id 2 excludes rows for rp_tpe_id 3 in
				// any other language.
				dbAccessObj.FillDataTable<T>(dataTable,"SELECT [rp_tpe_id] ,[lang_id] ,[rp_tpe_Desc] FROM    [bdb_ReportPropertyTypes_Translations] WHERE   [rp_tpe_id] = @rp_tpe_id@ AND    [lang_id] = @lang_id@ ", sqlParamColl);
			}
			
		}
		
		/// <summary>
		/// Filters on rp_tpe_id exactly as FillReportPropertyTypes_TranslationsByRp_tpe_id does.
		/// Its SQL differs only in layout, being split across two concatenated strings.
		/// </summary>
		public static void FillReportPropertyTypes_TranslationsByFKeyRp_tpe_id<T>(T dataTable, int rp_tpe_id, string logicalDBName) where T : System.Data.DataTable{
			CommonMethods.InitMethod();
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			sqlParamColl.Add("rp_tpe_id", rp_tpe_id, DbType.Int32, ParameterDirection.Input);
			
			
			if(logicalDBName == null)
			{
				dbAccessObj = DBAccessFactory.CreateDac();
			}
			else
			{
				dbAccessObj = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dbAccessObj){
				dbAccessObj.Connect();
				dbAccessObj.FillDataTable<T>(dataTable,"SELECT [rp_tpe_id] ,[lang_id] ,[rp_tpe_Desc] "
+"FROM [bdb_ReportPropertyTypes_Translations] WHERE  [rp_tpe_id] = @rp_tpe_id@ ", sqlParamColl);
			}
				
		}
		
		
		/// <summary>
		/// Always queries the default database. The pair is reported as present only when the count
		/// is exactly 1.
		/// </summary>
		public static bool CheckReportPropertyTypes_TranslationsExists(int rp_tpe_id, int lang_id){
			CommonMethods.InitMethod();
			int CheckCount ;
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			sqlParamColl.Add("rp_tpe_id", rp_tpe_id, DbType.Int32, ParameterDirection.Input);
			sqlParamColl.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			
			// Assigning inside the using header both creates the DBAccess and scopes it, so it is
			// disposed right after the count is read.
			using (dbAccessObj = DBAccessFactory.CreateDac()){
				dbAccessObj.Connect();
				CheckCount = dbAccessObj.GetScalarInteger("SELECT Count(*) FROM bdb_ReportPropertyTypes_Translations WHERE   [rp_tpe_id] = @rp_tpe_id@   AND    [lang_id] = @lang_id@ ", sqlParamColl);
			}
			
			// Worked cases: a count of 0 returns false, a count of 1 returns true, and a count of
			// 2 would also return false because only equality with 1 passes.
			if(CheckCount == 1){
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Same count test as the two-argument overload, run against the database named by
		/// logicalDBName, or the default one when it is null.
		/// </summary>
		public static bool CheckReportPropertyTypes_TranslationsExists(int rp_tpe_id, int lang_id, string logicalDBName){
			CommonMethods.InitMethod();
			int CheckCount;
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			sqlParamColl.Add("rp_tpe_id", rp_tpe_id, DbType.Int32, ParameterDirection.Input);
			sqlParamColl.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			
			if(logicalDBName == null)
			{
				dbAccessObj = DBAccessFactory.CreateDac();
			}
			else
			{
				dbAccessObj = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dbAccessObj){
				dbAccessObj.Connect();
				CheckCount = dbAccessObj.GetScalarInteger("SELECT Count(*) FROM bdb_ReportPropertyTypes_Translations WHERE   [rp_tpe_id] = @rp_tpe_id@   AND    [lang_id] = @lang_id@ ", sqlParamColl);
			}
			
			if(CheckCount == 1){
				return true;
			}
			return false;
		}
		
		
	}
	
}
