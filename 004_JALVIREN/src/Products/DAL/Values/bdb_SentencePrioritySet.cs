/*
 * Reads sentence-priority data through the DBAccess layer: sentences of a group with their
 * translation into the current interface language, the priority rows of one priority set joined to
 * their sentence, customer, report title and report name, the priority-set rows themselves, and an
 * existence check by key. Each query method calls CommonMethods.InitMethod, gets a DBAccess from
 * DBAccessFactory inside a using block, calls Connect, then runs one SQL text with its parameter
 * collection into a typed dataset table or a scalar. The List overloads without a logical database
 * name pass null to the Fill methods, which then use the parameterless factory call. The
 * translated queries read the language from InterfaceBlock.Current.LanguageID at call time, so
 * their results depend on the current user's context and not on an argument.
 */
using System; 
using System.Data; 
using System.Data.Sql;
using System.Data.Common;
using System.Data.OleDb;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Values;


/// <summary>
/// Uwaga!!! System Field = isCreated, isUpdated, last_sequence, last_user
/// plików nie generować ponownie co może skutkować brakiem zmian w issues wymagających ręcznych zmian w plikach
/// </summary>
namespace JALVIREN.Products.DAL.Values
{
	/// <summary>
	/// Holds only static methods and no fields, so each call opens and disposes its own DBAccess
	/// and nothing carries over between calls.
	/// </summary>
	public class bdb_SentencePrioritySet
	{

        /// <summary>
        /// List all sentences from a sentence group with their translation to the user's language
        /// </summary>
        /// <param name="sentenceGroupId">sentence group id</param>
        public static tdsSentencesMerged ListSentencesWithTranslationBySentenceGroupId(int sentenceGroupId)
        {
            CommonMethods.InitMethod();
   
            // The dataset is created outside the using block so it can still be returned after the
            // DBAccess has been disposed; only its tblSentences table gets filled.
            tdsSentencesMerged ds = new tdsSentencesMerged();

            // The using block disposes dac once the table is filled, also when FillDataTable
            // throws, in which case the exception propagates and no dataset is returned.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // SD supplies the rows: sent_defaultDesc is the untranslated text and sent_desc
                // comes from S, so it is null when the sentence has no row for the current
                // language; S.lang_id is then null as well.
                sb.AppendLine(" SELECT SD.sent_id, ");
                sb.AppendLine("        S.lang_id, ");
                sb.AppendLine("        SD.sent_desc                        AS sent_defaultDesc, ");
                sb.AppendLine("        S.sent_desc, ");
                sb.AppendLine("        SD.sent_help                               AS sent_help, ");
                // COALESCE prefers the definition's offCode and falls back to the translated
                // row's: SD.sent_offCode null and S.sent_offCode 'X' gives 'X', and both null
                // gives null.
                sb.AppendLine("        COALESCE(SD.sent_offCode, S.sent_offCode)  AS sent_offCode, ");
                sb.AppendLine("        SSG.sgrp_id, ");
                sb.AppendLine("        SSG.inputcode ");
                sb.AppendLine(" FROM bdb_SentenceDefinition SD ");
                // The language test sits in the ON clause rather than in a WHERE, so a sentence
                // without a translation still appears, with null S columns, instead of being
                // dropped.
                sb.AppendLine(" LEFT OUTER JOIN bdb_Sentences S ");
                sb.AppendLine("              ON SD.sent_id = S.sent_id ");
                sb.AppendLine("             AND S.lang_id = @langid@ ");
                // INNER JOIN with the group filter in its ON clause keeps only sentences linked to
                // sentenceGroupId; a group with no links gives an empty table, not an error.
                sb.AppendLine(" INNER JOIN bdb_Sentences_SentenceGroups SSG ");
                sb.AppendLine("         ON SD.sent_id = SSG.sent_id ");
                sb.AppendLine("        AND SSG.sgrp_id = @sgrpid@ ");

                // Parameter names are added without the @ delimiters that surround them in the SQL
                // text, so langid here corresponds to @langid@ and sgrpid to @sgrpid@.
                SqlParameterCollection spc = new SqlParameterCollection();

                // The language comes from the current interface context, not from an argument, so
                // the same sentenceGroupId can return different sent_desc values for different
                // users.
                spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.Int32);
                spc.Add("sgrpid", sentenceGroupId, DbType.Int32);

                dac.FillDataTable(ds.tblSentences, sb.ToString(), spc);
            }

            return ds;
        }


        /// <summary> 
        /// List sentences priorities with all related dependencies in a sentence priority set
        /// </summary>
        public static tdsSentencePriorities ListSentencePrioritySetPrioritiesWithDependencies(Guid sentencePrioritySetId)
        {
            CommonMethods.InitMethod();
   
            tdsSentencePriorities ds = new tdsSentencePriorities();

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // The SP columns are filled for every returned row; every joined column can be
                // null because all joins are LEFT OUTER, so a priority row whose sentence,
                // customer, title or report is missing still appears.
                sb.AppendLine(" SELECT SP.spty_id ");
                sb.AppendLine("       ,SP.spts_id ");
                sb.AppendLine("       ,SP.sent_id ");
                sb.AppendLine("       ,SP.spty_sentweight ");
                sb.AppendLine("       ,SP.rep_id ");
                sb.AppendLine("       ,SP.rtit_id ");
                sb.AppendLine("       ,SP.cust_id ");
                sb.AppendLine("       ,SP.lang_id ");
                // These aliases differ from the sentence-group query (sent_DefaultDescription and
                // sent_TranslatedDescription versus sent_defaultDesc and sent_desc) because the
                // rows go into tblSentencePriority; keep them in step with that table's columns.
                sb.AppendLine("       ,SD.sent_desc                            AS sent_DefaultDescription ");
                sb.AppendLine("       ,S.sent_desc                                    AS sent_TranslatedDescription ");
                sb.AppendLine("       ,SD.sent_help                                   AS sent_help ");
                sb.AppendLine("       ,COALESCE(SD.sent_offCode, S.sent_offCode)      AS sent_offCode ");
                sb.AppendLine("       ,RTN.rtit_title ");
                sb.AppendLine("       ,C.Cust_Name ");
                sb.AppendLine("       ,SP.spty_isCreated ");
                sb.AppendLine("       ,SP.spty_isUpdated ");
                sb.AppendLine("       ,SP.last_sequence ");
                sb.AppendLine("       ,SP.last_user ");
                sb.AppendLine("       ,RN.Rep_Name ");
                sb.AppendLine(" FROM bdb_SentencePriority  SP ");

                sb.AppendLine(" LEFT OUTER JOIN bdb_SentenceDefinition SD ");
                sb.AppendLine("              ON SP.sent_id = SD.sent_ID ");

                // S is joined through SD, not SP, so when SD has no matching row the translated
                // description is null too, even if bdb_Sentences holds a row with the same
                // sent_id.
                sb.AppendLine(" LEFT OUTER JOIN bdb_Sentences S ");
                sb.AppendLine("              ON SD.sent_id = S.sent_id ");
                sb.AppendLine("             AND S.lang_id = @langId@ ");

                sb.AppendLine(" LEFT OUTER JOIN bdb_Customers C ");
                sb.AppendLine("              ON SP.cust_id = C.cust_id ");

                // The title name is reached through bdb_ReportTitle; the language filter on RTN is
                // in the ON clause, so a title without a name in the current language leaves
                // rtit_title null.
                sb.AppendLine(" LEFT OUTER JOIN bdb_ReportTitle RT ");
                sb.AppendLine("              ON SP.rtit_id = RT.rtit_id ");
                sb.AppendLine(" LEFT OUTER JOIN bdb_ReportTitleNames RTN ");
                sb.AppendLine("              ON RT.rtit_id = RTN.rtit_id ");
                sb.AppendLine("             AND RTN.lang_id = @langId@ ");

                // Report names join directly on rep_id and use the same language filter; the
                // single langId parameter serves all three @langId@ placeholders.
                sb.AppendLine(" LEFT OUTER JOIN bdb_ReportNames RN ");
                sb.AppendLine("              ON SP.rep_id = RN.Rep_ID ");
                sb.AppendLine("             AND RN.lang_id = @langId@ ");

                // Only the set filter is in WHERE, so an unknown set id gives an empty table
                // rather than rows with nulls.
                sb.AppendLine(" WHERE SP.spts_id = @sentencePrioritySetId@ ");

                SqlParameterCollection sqlParColl = new SqlParameterCollection();

                sqlParColl.Add("langId", InterfaceBlock.Current.LanguageID, DbType.Int32);
                sqlParColl.Add("sentencePrioritySetId", sentencePrioritySetId, DbType.Guid);

                dac.FillDataTable(ds.tblSentencePriority, sb.ToString(), sqlParColl);
            }

            return ds;
        }


        /// <summary>
        /// List sentences priorities with all related dependencies in a sentence priority set by sentence id
        /// </summary>
        public static tdsSentencePriorities ListSentencePrioritySetPrioritiesWithDependenciesBySentenceId(Guid sentencePrioritySetId, int sentenceId)
        {
            CommonMethods.InitMethod();

            tdsSentencePriorities ds = new tdsSentencePriorities();

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Same select list and joins as ListSentencePrioritySetPrioritiesWithDependencies;
                // both fill tblSentencePriority, so a change to one query's columns needs the same
                // change in the other.
                sb.AppendLine(" SELECT SP.spty_id ");
                sb.AppendLine("       ,SP.spts_id ");
                sb.AppendLine("       ,SP.sent_id ");
                sb.AppendLine("       ,SP.spty_sentweight ");
                sb.AppendLine("       ,SP.rep_id ");
                sb.AppendLine("       ,SP.rtit_id ");
                sb.AppendLine("       ,SP.cust_id ");
                sb.AppendLine("       ,SP.lang_id ");
                sb.AppendLine("       ,SD.sent_desc                        AS sent_DefaultDescription ");
                sb.AppendLine("       ,S.sent_desc                                AS sent_TranslatedDescription ");
                sb.AppendLine("       ,SD.sent_help                               AS sent_help ");
                sb.AppendLine("       ,COALESCE(SD.sent_offCode, S.sent_offCode)  AS sent_offCode ");
                sb.AppendLine("       ,RTN.rtit_title ");
                sb.AppendLine("       ,C.Cust_Name ");
                sb.AppendLine("       ,SP.spty_isCreated ");
                sb.AppendLine("       ,SP.spty_isUpdated ");
                sb.AppendLine("       ,SP.last_sequence ");
                sb.AppendLine("       ,SP.last_user ");
                sb.AppendLine("       ,RN.Rep_Name ");
                sb.AppendLine(" FROM bdb_SentencePriority  SP ");

                sb.AppendLine(" LEFT OUTER JOIN bdb_SentenceDefinition SD ");
                sb.AppendLine("              ON SP.sent_id = SD.sent_ID ");

                sb.AppendLine(" LEFT OUTER JOIN bdb_Sentences S ");
                sb.AppendLine("              ON SD.sent_id = S.sent_id ");
                sb.AppendLine("             AND S.lang_id = @langId@ ");

                sb.AppendLine(" LEFT OUTER JOIN bdb_Customers C ");
                sb.AppendLine("              ON SP.cust_id = C.cust_id ");

                sb.AppendLine(" LEFT OUTER JOIN bdb_ReportTitle RT ");
                sb.AppendLine("              ON SP.rtit_id = RT.rtit_id ");
                sb.AppendLine(" LEFT OUTER JOIN bdb_ReportTitleNames RTN ");
                sb.AppendLine("              ON RT.rtit_id = RTN.rtit_id ");
                sb.AppendLine("             AND RTN.lang_id = @langId@ ");

                sb.AppendLine(" LEFT OUTER JOIN bdb_ReportNames RN ");
                sb.AppendLine("              ON SP.rep_id = RN.Rep_ID ");
                sb.AppendLine("             AND RN.lang_id = @langId@ ");

                sb.AppendLine(" WHERE SP.spts_id = @sentencePrioritySetId@ ");
                // This extra condition narrows the set to one sentence, but nothing in the query
                // limits the result to a single row.
                sb.AppendLine("   AND SP.sent_id = @sentenceId@ ");

                SqlParameterCollection sqlParColl = new SqlParameterCollection();

                sqlParColl.Add("langId", InterfaceBlock.Current.LanguageID, DbType.Int32);
                sqlParColl.Add("sentencePrioritySetId", sentencePrioritySetId, DbType.Guid);
                // sentenceId goes in as Int32 to match sent_id, while the set key goes in as a
                // Guid.
                sqlParColl.Add("sentenceId", sentenceId, DbType.Int32);

                dac.FillDataTable(ds.tblSentencePriority, sb.ToString(), sqlParColl);
            }

            return ds;
        }


		/// <summary>
		/// Passes null as the logical database name, so FillSentencePrioritySet uses the
		/// parameterless DBAccessFactory.CreateDac().
		/// </summary>
		public static tdsbdb_SentencePrioritySet ListSentencePrioritySet()
		{
            CommonMethods.InitMethod();

            tdsbdb_SentencePrioritySet ds = new tdsbdb_SentencePrioritySet();

            bdb_SentencePrioritySet.FillSentencePrioritySet(ds.bdb_SentencePrioritySet, null);
			return ds;
		}

		/// <summary>
		/// Lists all bdb_SentencePrioritySet.
		/// </summary>
		/// <returns>tdsbdb_SentencePrioritySet</returns>
        public static tdsbdb_SentencePrioritySet ListSentencePrioritySet(string logicalDBName)
		{
            CommonMethods.InitMethod();

            tdsbdb_SentencePrioritySet ds = new tdsbdb_SentencePrioritySet();

            bdb_SentencePrioritySet.FillSentencePrioritySet(ds.bdb_SentencePrioritySet, logicalDBName);
			return ds;
		}

        /// <summary>
        /// Lists bdb_SentencePrioritySet by spts_id.
        /// </summary>
        /// <param name="spts_id">Primary Key of bdb_SentencePrioritySet.</param>
        /// <returns>tdsbdb_SentencePrioritySet</returns>
        public static tdsbdb_SentencePrioritySet ListSentencePrioritySetBySpts_id(System.Guid spts_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_SentencePrioritySet ds = new tdsbdb_SentencePrioritySet();

            // null selects the default database, as in ListSentencePrioritySet() without
            // arguments.
            bdb_SentencePrioritySet.FillSentencePrioritySetBySpts_id(
                    ds.bdb_SentencePrioritySet
                    , spts_id
                    , null);
            return ds;
        }



        /// <summary>
        /// Lists bdb_SentencePrioritySet by spts_id.
        /// </summary>
        /// <param name="spts_id">Primary Key of bdb_SentencePrioritySet.</param>
        /// <returns>tdsbdb_SentencePrioritySet</returns>
        public static tdsbdb_SentencePrioritySet ListSentencePrioritySetBySpts_id(System.Guid spts_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_SentencePrioritySet ds = new tdsbdb_SentencePrioritySet();

            bdb_SentencePrioritySet.FillSentencePrioritySetBySpts_id(
                    ds.bdb_SentencePrioritySet
                    , spts_id
                    , logicalDBName);
            return ds;
        }


		/// <summary>
		/// Fills the specified data table with bdb_SentencePrioritySet.
		/// </summary>
		/// <param name="logicalDBName">Logical database name, or null for the default database</param>
		public static void FillSentencePrioritySet<T>(T dataTable, string logicalDBName)
			where T: System.Data.DataTable
		{
            CommonMethods.InitMethod();

            // A null logicalDBName takes the parameterless factory call; any other value is passed
            // on to CreateDac(logicalDBName).
            using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();

                // No WHERE and no parameters, so every row of bdb_SentencePrioritySet is loaded
                // into the caller's table; the DataTable constraint lets a typed table such as
                // ds.bdb_SentencePrioritySet be passed directly.
                dac.FillDataTable(
                    dataTable
                    , "SELECT " +
						"[spts_id] " +
						",[spts_name] " +
						",[spts_Description] " +
						",[spts_Remarks] " +
						",[spty_isCreated] " +
						",[spty_isUpdated] " +
						",[last_sequence] " +
						",[last_user] " +
					"FROM " +
					"   [bdb_SentencePrioritySet] ");
            }
		}


        /// <summary>
        /// Fills the specified data table with bdb_SentencePrioritySet.
        /// </summary>
        /// <param name="logicalDBName">Logical database name, or null for the default database</param>
        public static void FillSentencePrioritySetBySpts_id<T>(T dataTable, System.Guid spts_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlParColl = new SqlParameterCollection();

            // Unlike the translated queries above, this Add call states ParameterDirection.Input
            // explicitly.
            sqlParColl.Add("spts_id", spts_id, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();

                // Same column list as FillSentencePrioritySet, restricted to spts_id, so an
                // unknown id leaves the table without new rows.
                dac.FillDataTable(
                    dataTable
                    , "SELECT " +
                        "[spts_id] " +
                        ",[spts_name] " +
                        ",[spts_Description] " +
                        ",[spts_Remarks] " +
                        ",[spty_isCreated] " +
                        ",[spty_isUpdated] " +
                        ",[last_sequence] " +
                        ",[last_user] " +
                    "FROM " +
                    "   [bdb_SentencePrioritySet] " +
                    "WHERE " +
                    "  [spts_id] = @spts_id@ "
                    , sqlParColl);
            }
        }


		/// <summary>
		/// Count if bdb_SentencePrioritySet with key exists
		/// </summary>
		/// <param name="spts_id">Unique identifier</param>
		/// <returns>true when exists</returns>
		public static bool CheckSentencePrioritySetExists(System.Guid spts_id)
		{
            CommonMethods.InitMethod();

            int rowCount;

            SqlParameterCollection sqlParColl = new SqlParameterCollection();

            sqlParColl.Add("spts_id", spts_id, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
				
                // Count(*) returns one value even when nothing matches, so a missing key gives 0
                // rather than an empty result.
                rowCount = dac.GetScalarInteger(
					"SELECT Count(*) " +
					"FROM " +
					"bdb_SentencePrioritySet " +
					"WHERE " +
					"  [spts_id] = @spts_id@ "
					, sqlParColl);
			}

            // Only a count of exactly 1 returns true; 0 returns false, and so would any count
            // above 1.
            if(rowCount == 1)
				return true;
			
			return false;
		}



        /// <summary>
        /// Count if bdb_SentencePrioritySet with key exists
        /// </summary>
        /// <param name="spts_id">Unique identifier</param>
        /// <returns>true when exists</returns>
        public static bool CheckSentencePrioritySetExists(System.Guid spts_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int rowCount;

            SqlParameterCollection sqlParColl = new SqlParameterCollection();

            sqlParColl.Add("spts_id", spts_id, DbType.Guid, ParameterDirection.Input);

            // Same logic as the overload above, but the target database follows logicalDBName as
            // in the Fill methods, with null meaning the default database.
            using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();

                rowCount = dac.GetScalarInteger(
                    "SELECT Count(*) " +
                    "FROM " +
                    "bdb_SentencePrioritySet " +
                    "WHERE " +
                    "  [spts_id] = @spts_id@ "
                    , sqlParColl);
            }

            // As above, true only when the count is exactly 1.
            if (rowCount == 1)
                return true;

            return false;
        }

    }		
}
