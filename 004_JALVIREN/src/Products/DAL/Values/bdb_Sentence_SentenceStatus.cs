/*
 * Reads rows from the bdb_Sentence_SentenceStatus table, which links a sentence (sent_id plus
 * lang_id) to a status (sstat_id) with remarks and audit columns. The List methods create a typed
 * tdsbdb_Sentence_SentenceStatus dataset and pass its table to the matching Fill method, then
 * return that dataset. Overloads without logicalDBName pass null, which makes the Fill method use
 * the default database. Each Fill and Check method builds its parameters, creates a DBAccess in a
 * using block, connects, and runs one fixed SELECT. Only FillSentence_SentenceStatusBySentId looks
 * at bdb_Sentences to skip deleted sentences; the other queries read the link table alone.
 */
using System;
using System.Data;
//JALVIREN Using
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Products.DAL.Values
{    
    /// <summary><para>Class  : bdb_Sentence_SentenceStatus</para>	
    /// <para>Table  : bdb_Sentence_SentenceStatus</para></summary>
    public class bdb_Sentence_SentenceStatus
    {	
        /// <summary> FillSentence_SentenceStatusBySentId : Fills a SQL DataTable with all Sentence_SentenceStatus of the specified non-deleted Sentence </summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        /// <param name="sentenceId"> The id of the Sentence </param>
        public static void FillSentence_SentenceStatusBySentId<T>(T dataTable, int sentenceId) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            // Each parameter is added under the same name that appears between @ marks in the
            // query text, so a renamed parameter must be renamed in both places.
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            inputParameters.Add("sent_id", sentenceId, DbType.Int32, ParameterDirection.Input);
            // This method has no logicalDBName overload and always reads from the default
            // database.
            using(dac= DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The join keeps a link row only if its sentence row exists with the same sent_id
                // and lang_id and is not marked deleted. No language filter is applied, so every
                // language is returned. For example, if sentence 7 exists in languages 1 and 2 and
                // only the language 2 row has sent_isDeleted set, only the links for language 1
                // come back.
                dac.FillDataTable(dataTable, @"SELECT [bdb_Sentence_SentenceStatus].[sentstatlink_id], [bdb_Sentence_SentenceStatus].[sentstatlink_remarks], [bdb_Sentence_SentenceStatus].[sent_id], [bdb_Sentence_SentenceStatus].[lang_id], [bdb_Sentence_SentenceStatus].[sstat_id], [bdb_Sentence_SentenceStatus].[sentstatlink_isCreated], [bdb_Sentence_SentenceStatus].[sentstatlink_isUpdated], [bdb_Sentence_SentenceStatus].[last_sequence], [bdb_Sentence_SentenceStatus].[last_user]FROM [bdb_Sentence_SentenceStatus] INNER JOIN [bdb_Sentences] ON [bdb_Sentences].[sent_id] = [bdb_Sentence_SentenceStatus].[sent_id]  AND [bdb_Sentences].[lang_id] = [bdb_Sentence_SentenceStatus].[lang_id]  AND [bdb_Sentences].[sent_id] = @sent_id@  AND [bdb_Sentences].[sent_isDeleted] IS NULL", inputParameters);
            }	
        }


		/// <summary>
        /// 	ListSentence_SentenceStatus : Returns a dataset containing all Sentence_SentenceStatus
        /// </summary>
        public static tdsbdb_Sentence_SentenceStatus ListSentence_SentenceStatus()
        {
            CommonMethods.InitMethod();
            // The dataset is created here so that its typed table can be handed to the Fill
            // method, which loads the rows into it.
            tdsbdb_Sentence_SentenceStatus tds= new tdsbdb_Sentence_SentenceStatus();
            // Passing null selects the default database inside FillSentence_SentenceStatus.
            FillSentence_SentenceStatus(tds.bdb_Sentence_SentenceStatus, null);
            return tds;
        }
        
        /// <summary>
        /// 	ListSentence_SentenceStatus : Returns a dataset containing all Sentence_SentenceStatus
        /// </summary>
        public static tdsbdb_Sentence_SentenceStatus ListSentence_SentenceStatus(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sentence_SentenceStatus tds= new tdsbdb_Sentence_SentenceStatus();
            // A non-null name is passed on to DBAccessFactory.CreateDac(logicalDBName), so the
            // rows come from that named database instead of the default one.
            FillSentence_SentenceStatus(tds.bdb_Sentence_SentenceStatus, logicalDBName);
            return tds;
        }		
        
		/// <summary>
        /// 	ListSentence_SentenceStatusBySentstatlink_id : Returns a dataset based on key "sentstatlink_id"
        /// </summary>
        public static tdsbdb_Sentence_SentenceStatus ListSentence_SentenceStatusBySentstatlink_id(Guid sentstatlink_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sentence_SentenceStatus tds= new tdsbdb_Sentence_SentenceStatus();
            // Matches on the link row's own Guid key and does not check whether the linked
            // sentence is deleted.
            FillSentence_SentenceStatusBySentstatlink_id(tds.bdb_Sentence_SentenceStatus, sentstatlink_id, null);
            return tds;
        }
        
        /// <summary>
        /// 	ListSentence_SentenceStatusBySentstatlink_id : Returns a dataset based on key "sentstatlink_id"
        /// </summary>
        public static tdsbdb_Sentence_SentenceStatus ListSentence_SentenceStatusBySentstatlink_id(Guid sentstatlink_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sentence_SentenceStatus tds= new tdsbdb_Sentence_SentenceStatus();
            FillSentence_SentenceStatusBySentstatlink_id(tds.bdb_Sentence_SentenceStatus, sentstatlink_id, logicalDBName);
            return tds;
        }

        
        /// <summary>
        /// 	ListSentence_SentenceStatusByFKeySstat_id : Returns a dataset based on key "sstat_id"
        /// </summary>
        public static tdsbdb_Sentence_SentenceStatus ListSentence_SentenceStatusByFKeySstat_id(Guid sstat_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sentence_SentenceStatus tds= new tdsbdb_Sentence_SentenceStatus();
            // Returns every link row that points to the given status Guid, whatever the sentence
            // or language.
            FillSentence_SentenceStatusByFKeySstat_id(tds.bdb_Sentence_SentenceStatus, sstat_id, null);
            return tds;
        }
        
        /// <summary>
        /// 	ListSentence_SentenceStatusByFKeySent_idLang_id : Returns a dataset based on key "sent_id, lang_id"
        /// </summary>
        public static tdsbdb_Sentence_SentenceStatus ListSentence_SentenceStatusByFKeySent_idLang_id(int sent_id, int lang_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sentence_SentenceStatus tds= new tdsbdb_Sentence_SentenceStatus();
            // Both sent_id and lang_id must match, so this returns the statuses of one language
            // version of a sentence.
            FillSentence_SentenceStatusByFKeySent_idLang_id(tds.bdb_Sentence_SentenceStatus, sent_id, lang_id, null);
            return tds;
        }

        
        /// <summary>
        /// 	ListSentence_SentenceStatusByFKeySstat_id : Returns a dataset based on key "sstat_id"
        /// </summary>
        public static tdsbdb_Sentence_SentenceStatus ListSentence_SentenceStatusByFKeySstat_id(Guid sstat_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sentence_SentenceStatus tds= new tdsbdb_Sentence_SentenceStatus();
            FillSentence_SentenceStatusByFKeySstat_id(tds.bdb_Sentence_SentenceStatus, sstat_id, logicalDBName);
            return tds;
        }
        
        /// <summary>
        /// 	ListSentence_SentenceStatusByFKeySent_idLang_id : Returns a dataset based on key "sent_id, lang_id"
        /// </summary>
        public static tdsbdb_Sentence_SentenceStatus ListSentence_SentenceStatusByFKeySent_idLang_id(int sent_id, int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sentence_SentenceStatus tds= new tdsbdb_Sentence_SentenceStatus();
            FillSentence_SentenceStatusByFKeySent_idLang_id(tds.bdb_Sentence_SentenceStatus, sent_id, lang_id, logicalDBName);
            return tds;
        }		
        
        
        /// <summary>
        /// 	FillSentence_SentenceStatus : Fills a SQL DataTable with all Sentence_SentenceStatus 
        /// </summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSentence_SentenceStatus<T>(T dataTable, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            // Only null selects the default database; an empty string is still passed to the named
            // overload of CreateDac.
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the connection object when the fill ends, also when
            // FillDataTable throws.
            using (dac)
            {
                dac.Connect();
                // There is no WHERE clause, so link rows of deleted sentences are loaded too,
                // unlike in FillSentence_SentenceStatusBySentId.
                dac.FillDataTable(dataTable, @"SELECT [sentstatlink_id] ,[sentstatlink_remarks] ,[sent_id] ,[lang_id] ,[sstat_id] ,[sentstatlink_isCreated] ,[sentstatlink_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_Sentence_SentenceStatus] ");
            }	
        }
			
        /// <summary>
        /// 	FillSentence_SentenceStatusBySentstatlink_id : Fills a SQL DataTable based on Primary Key
        /// </summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSentence_SentenceStatusBySentstatlink_id<T>(T dataTable, Guid sentstatlink_id, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
			
            
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            // The Guid is sent as a typed DbType.Guid parameter and is not pasted into the SQL
            // text.
            inputParameters.Add("sentstatlink_id", sentstatlink_id, DbType.Guid, ParameterDirection.Input);
            
            
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {	
                dac.Connect();
                // Only the primary key is filtered, so the table receives the matching link row,
                // or nothing if the Guid is unknown.
                dac.FillDataTable(dataTable, @"SELECT [sentstatlink_id] ,[sentstatlink_remarks] ,[sent_id] ,[lang_id] ,[sstat_id] ,[sentstatlink_isCreated] ,[sentstatlink_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_Sentence_SentenceStatus] WHERE   [sentstatlink_id] = @sentstatlink_id@ ", inputParameters);
            }	
        }

        /// <summary>
        /// 	FillSentence_SentenceStatusByFKeySstat_id : Fills a SQL DataTable based on Foreign Key
        /// </summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSentence_SentenceStatusByFKeySstat_id<T>(T dataTable, Guid sstat_id, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
			
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            // The status Guid is bound as a typed parameter for the sstat_id filter below.
            inputParameters.Add("sstat_id", sstat_id, DbType.Guid, ParameterDirection.Input);
            
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [sentstatlink_id] ,[sentstatlink_remarks] ,[sent_id] ,[lang_id] ,[sstat_id] ,[sentstatlink_isCreated] ,[sentstatlink_isUpdated] ,[last_sequence] ,[last_user] FROM [bdb_Sentence_SentenceStatus] WHERE  [sstat_id] = @sstat_id@ ", inputParameters);
            }
        }
        
        /// <summary>
        /// 	FillSentence_SentenceStatusByFKeySent_idLang_id : Fills a SQL DataTable based on Foreign Key
        /// </summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSentence_SentenceStatusByFKeySent_idLang_id<T>(T dataTable, int sent_id, int lang_id, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
			
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            // sent_id and lang_id are both added, because the query below filters on the pair.
            inputParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
            
            inputParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                // The two conditions are combined with AND. For example, sent_id 7 and lang_id 2
                // load only the links of sentence 7 in language 2, and links of sentence 7 in
                // language 1 are left out.
                dac.FillDataTable(dataTable, @"SELECT [sentstatlink_id] ,[sentstatlink_remarks] ,[sent_id] ,[lang_id] ,[sstat_id] ,[sentstatlink_isCreated] ,[sentstatlink_isUpdated] ,[last_sequence] ,[last_user] FROM [bdb_Sentence_SentenceStatus] WHERE  [sent_id] = @sent_id@ AND    [lang_id] = @lang_id@ ", inputParameters);
            }
        }
															
        /// <summary>
        /// 	CheckSentence_SentenceStatus : Checks if a row exists based on the primary keys passed as parameters
        /// </summary>
        public static bool CheckSentence_SentenceStatusExists(Guid sentstatlink_id)
        {	
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            inputParameters.Add("sentstatlink_id", sentstatlink_id, DbType.Guid, ParameterDirection.Input);
            
            DBAccess dac;
            // This overload always reads from the default database; use the overload with
            // logicalDBName for another one.
            using(dac= DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Count(*) counts every row with this key, with no deletion filter, because the
                // link table is read alone.
                count= dac.GetScalarInteger("SELECT Count(*) FROM bdb_Sentence_SentenceStatus WHERE   [sentstatlink_id] = @sentstatlink_id@ ", inputParameters);
            }
            // Only a count of exactly 1 gives true. A count of 0 gives false, and so would a count
            // of 2 or more.
            if (count==1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 	CheckSentence_SentenceStatus : Checks if a row exists based on the primary keys passed as parameters
        /// </summary>
        public static bool CheckSentence_SentenceStatusExists(Guid sentstatlink_id, string logicalDBName)
        {	
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            inputParameters.Add("sentstatlink_id", sentstatlink_id, DbType.Guid, ParameterDirection.Input);
            
            DBAccess dac;
            // The same null rule as in the Fill methods picks the default or the named database.
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using(dac)
            {
                dac.Connect();
                count= dac.GetScalarInteger("SELECT Count(*) FROM bdb_Sentence_SentenceStatus WHERE   [sentstatlink_id] = @sentstatlink_id@ ", inputParameters);
            }
            // As in the single-argument overload, true only when the key matches exactly one row.
            if (count==1)
                return true;
            else
                return false;
        }
        	        
    }
}
