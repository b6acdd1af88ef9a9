/*
 * Reads bdb_ReportSentenceExclude rows into typed data sets and checks whether an rse_id exists.
 * Each row links a Rep_ID to a sent_id under a Guid rse_id. The List and Fill methods follow one
 * pattern: a List method creates the data set, then passes its table and an optional logical
 * database name to a Fill method. The Fill method opens a DBAccess, runs a SELECT and disposes the
 * DBAccess. ListReportSentenceExcludeByRepID differs: it builds a join that adds each sentence's
 * description in the current interface language, and returns the tdsReportSentenceExclude data set
 * type instead.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Reporting.DAL{
	/// <summary>
	/// Static methods only and no fields; each call opens and disposes its own DBAccess.
	/// </summary>
	public class bdb_ReportSentenceExclude	{
		
		/// <summary>
		/// Returns every exclusion row from the default database, selected by passing null as the
		/// logical name.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude ListReportSentenceExclude(){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude();
			bdb_ReportSentenceExclude.FillReportSentenceExclude<JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude.bdb_ReportSentenceExcludeDataTable>(sData.bdb_ReportSentenceExclude,null);
			
			
			return sData;
		}
		
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude ListReportSentenceExclude(string logicalDBName){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude();
			bdb_ReportSentenceExclude.FillReportSentenceExclude<JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude.bdb_ReportSentenceExcludeDataTable>(sData.bdb_ReportSentenceExclude, logicalDBName);
			
			return sData;
		}
		
		/// <summary>
		/// Looks up exclusions by their Guid key. An unknown id leaves the returned table empty.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude ListReportSentenceExcludeByRse_id(Guid rse_id){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude();
			bdb_ReportSentenceExclude.FillReportSentenceExcludeByRse_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude.bdb_ReportSentenceExcludeDataTable>(sData.bdb_ReportSentenceExclude, rse_id,null);
			
			
			return sData;
		}
		
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude ListReportSentenceExcludeByRse_id(Guid rse_id, string logicalDBName){
			CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude sData = new JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude();
			bdb_ReportSentenceExclude.FillReportSentenceExcludeByRse_id<JALVIREN.Reporting.DataSets.tdsbdb_ReportSentenceExclude.bdb_ReportSentenceExcludeDataTable>(sData.bdb_ReportSentenceExclude, rse_id, logicalDBName);
			
			
			return sData;
		}
		
		
		
		/// <summary>
		/// Unfiltered load. A null logicalDBName means the default database, and any other value is
		/// used as a logical name.
		/// </summary>
		public static void FillReportSentenceExclude<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable{
			CommonMethods.InitMethod();
			DBAccess dbAccessObj = null;
			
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
				dbAccessObj.FillDataTable<T>(dataTable,"SELECT [rse_id] ,[Rep_ID] ,[sent_id] FROM    [bdb_ReportSentenceExclude] ");
			}
			
		}
		
		
		public static void FillReportSentenceExcludeByRse_id<T>(T dataTable, Guid rse_id, string logicalDBName) where T : System.Data.DataTable{
			CommonMethods.InitMethod();
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			// Passed as DbType.Guid to match the Guid column. The name must stay in step with the
			// @rse_id@ marker in the query.
			sqlParamColl.Add("rse_id", rse_id, DbType.Guid,ParameterDirection.Input);
			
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
				dbAccessObj.FillDataTable<T>(dataTable,"SELECT [rse_id] ,[Rep_ID] ,[sent_id] FROM    [bdb_ReportSentenceExclude] WHERE   [rse_id] = @rse_id@ ", sqlParamColl);
			}
			
		}
		
		
		/// <summary>
		/// Uses the default database and returns true only for a count of exactly 1. A count of 0,
		/// or of 2 or more, returns false.
		/// </summary>
		public static bool CheckReportSentenceExcludeExists(Guid rse_id){
			CommonMethods.InitMethod();
			int CheckCount ;
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			sqlParamColl.Add("rse_id", rse_id, DbType.Guid, ParameterDirection.Input);
			
			using (dbAccessObj = DBAccessFactory.CreateDac()){
				dbAccessObj.Connect();
				CheckCount = dbAccessObj.GetScalarInteger("SELECT Count(*) FROM bdb_ReportSentenceExclude WHERE   [rse_id] = @rse_id@ ", sqlParamColl);
			}
			
			if(CheckCount == 1){
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Same exact-count test, against the named database or the default one when logicalDBName
		/// is null.
		/// </summary>
		public static bool CheckReportSentenceExcludeExists(Guid rse_id, string logicalDBName){
			CommonMethods.InitMethod();
			int CheckCount;
			DBAccess dbAccessObj;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			
			sqlParamColl.Add("rse_id", rse_id, DbType.Guid, ParameterDirection.Input);
			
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
				CheckCount = dbAccessObj.GetScalarInteger("SELECT Count(*) FROM bdb_ReportSentenceExclude WHERE   [rse_id] = @rse_id@ ", sqlParamColl);
			}
			
			if(CheckCount == 1){
				return true;
			}
			return false;
		}

        /// <summary>
        /// Lists the exclusions of one report, each with a sentence description in the language of
        /// InterfaceBlock.Current. It always reads the default database and returns rows ordered by
        /// sent_id.
        /// </summary>
        public static DataSets.tdsReportSentenceExclude ListReportSentenceExcludeByRepID(int reportId)
        {
            CommonMethods.InitMethod();

            StringBuilder query = new StringBuilder();

            // This instance supplies only the table name passed to GetDataSet; the assignment
            // after that call replaces it with the data set the call returns.
            DataSets.tdsReportSentenceExclude sData = new DataSets.tdsReportSentenceExclude();

            SqlParameterCollection paraColl = new SqlParameterCollection();

            query.AppendLine("SELECT RSE.rse_id, ");
            query.AppendLine("       RSE.Rep_ID, ");
            query.AppendLine("       RSE.sent_id, ");
            // COALESCE prefers the translated text. A sentence with a bdb_Sentences row in the
            // current language shows S.sent_desc; one without shows SD.sent_desc from
            // bdb_SentenceDefinition.
            query.AppendLine("       COALESCE(S.sent_desc, SD.sent_desc) as sent_desc ");
            query.AppendLine("FROM   bdb_ReportSentenceExclude RSE ");
            // The inner join drops exclusions whose sent_id has no bdb_SentenceDefinition row. The
            // Rep_ID filter sits in its ON clause, which for an inner join limits rows just as a
            // WHERE clause would.
            query.AppendLine("INNER JOIN bdb_SentenceDefinition SD ");
            query.AppendLine("        ON SD.sent_id = RSE.sent_id ");
            query.AppendLine("       AND RSE.Rep_ID = @rep_id@ "); 
            // The lang_id test is in the outer join's ON clause, so a missing translation yields
            // NULL columns instead of removing the row. Moving that test to a WHERE clause would
            // drop untranslated sentences.
            query.AppendLine("LEFT OUTER JOIN bdb_Sentences S ");
            query.AppendLine("        ON SD.sent_id = S.sent_id ");
            query.AppendLine("       AND S.lang_id = @lang_id@ ");
            query.AppendLine("ORDER BY RSE.sent_id ");

            paraColl.Add("rep_id", reportId, DbType.Int32);
            // The language is read from InterfaceBlock.Current at call time, so the same reportId
            // can return different descriptions depending on the caller's current interface
            // language.
            paraColl.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                sData = dac.GetDataSet<DataSets.tdsReportSentenceExclude>(query.ToString(), paraColl, sData.tblReportSentenceExclude.TableName);
            }

            return sData;
        }

    }
	
}
