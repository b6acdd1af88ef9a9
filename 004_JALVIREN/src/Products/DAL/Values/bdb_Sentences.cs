/*
 * Reads sentence text from bdb_SentenceDefinition, which holds each sentence's default text and
 * codes, and from bdb_Sentences, which holds one row per language, together with the group links
 * in bdb_Sentences_SentenceGroups and property input codes. The query methods build a SQL string
 * with @name@ placeholders, bind values through a SqlParameterCollection where they have any, and
 * open a database access object from DBAccessFactory inside a using block. Each then loads a typed
 * dataset, fills a data table or reads a scalar. The merged queries left-join the language row and
 * use COALESCE, so a missing translation falls back to the default text and lang_id is reported as
 * -1. Several methods read the language from InterfaceBlock.Current.LanguageID, so their results
 * depend on the current session. The List wrappers create a typed dataset and pass its
 * bdb_Sentences table to a matching Fill method, where a null logical database name selects the
 * default database.
 */
using System;
using System.IO;

namespace JALVIREN.Products.DAL.Values
{
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    using JALVIREN.Common;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Products.DataSets.Values;

    /// <summary>
    /// Provides methods to get sentence records.
    /// </summary>
    public class bdb_Sentences
    {

        /// <summary>
        /// Returns non-deleted sentence rows for the given language ids by calling the internal
        /// builder with includeDeleted set to false.
        /// </summary>
        public static tdsbdb_Sentences ListAllSentencesWithLanguageFilter(List<int> languages)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            return ListAllSentencesWithLanguageFilterInternal(languages, false);
        }

        /// <summary>
        /// Same query as the overload above, but the caller decides whether definitions with a
        /// non-null sent_isDeleted are kept.
        /// </summary>
        public static tdsbdb_Sentences ListAllSentencesWithLanguageFilter(List<int> languages, bool includeDeleted)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            return ListAllSentencesWithLanguageFilterInternal(languages, includeDeleted);
        }

        /// <summary>
        /// Gets a dataset containing multiple languages.
        /// </summary>
        /// <param name="languageId">The language identifier.</param>
        /// <param name="searchString">The search string.</param>
        /// <param name="sentenceGroupIds">The sentence groups to look in.</param>
        /// <param name="includeInputCode">if set to <c>true</c> [include input code].</param>
        /// <param name="includeDeleted">if set to <c>true</c> [include deleted].</param>
        /// <returns>The dataset containing the request data.</returns>
        public static tdsSentencesMerged ListSentencesByDescriptionAndSentenceGroupId(int? languageId, string searchString, List<int> sentenceGroupIds, bool includeInputCode, bool includeDeleted)
        {
            CommonMethods.InitMethod();

            // The statement is built line by line and its clauses are appended conditionally, so
            // the order of the steps below is the order of the clauses in the SQL.
            StringWriter SqlStatement = new StringWriter();
            // Parameters are added without the @ markers, while the SQL text refers to them as
            // @name@.
            SqlParameterCollection Params = new SqlParameterCollection();

            // DISTINCT collapses the identical rows the group join produces when a sentence is
            // linked to several requested groups and input codes are not selected; with
            // includeInputCode each sgrp_id and InputCode pair still gives its own row.
            SqlStatement.WriteLine("SELECT DISTINCT SD.[sent_id], ");
            SqlStatement.WriteLine("       S.[lang_id], ");
            // Example: a sentence with default text and no row for the requested language gives
            // sent_desc NULL, while descOrDefaultDesc carries the default text.
            SqlStatement.WriteLine("       SD.[sent_desc]                            AS sent_defaultDesc, ");
            SqlStatement.WriteLine("       S.[sent_desc], ");
            SqlStatement.WriteLine("       SD.sent_isDeleted, ");
            SqlStatement.WriteLine("       SD.[sent_help]                                   AS sent_help, ");
            // The official code prefers the translation's value and falls back to the definition's
            // value; sent_help always comes from the definition.
            SqlStatement.WriteLine("       COALESCE(S.[sent_offCode], SD.[sent_offCode])    AS sent_offCode, ");
            SqlStatement.WriteLine("       COALESCE(S.[sent_desc], SD.[sent_desc])   AS descOrDefaultDesc ");

            // These columns come from SSG, which is joined further down only when a group filter
            // is given or input codes are requested, so this condition must stay in step with
            // those joins.
            if (includeInputCode)
            {
                SqlStatement.WriteLine(", SSG.[sgrp_id], ");
                SqlStatement.WriteLine("  SSG.[InputCode] ");
            }

            SqlStatement.WriteLine("FROM [bdb_SentenceDefinition] SD ");
            // A LEFT join keeps definitions that have no translation. The language filter goes
            // into the ON clause rather than WHERE so that such definitions are not dropped.
            SqlStatement.WriteLine("LEFT OUTER JOIN [bdb_Sentences] S ON S.[sent_id] = SD.[sent_id] ");

            // With a null languageId every translation row joins, so a sentence with three
            // translations yields three rows.
            if (languageId != null)
            {
                SqlStatement.WriteLine("                  AND S.[lang_id] = @lang_id@ ");
                Params.Add("lang_id", languageId, DbType.Int32, ParameterDirection.Input);
            }

            // A non-empty group list makes the group link an INNER join, so only sentences linked
            // to one of the groups are returned. AddSentenceGroupFilter extends this ON clause and
            // must be written directly after it, before any WHERE.
            if (sentenceGroupIds != null && sentenceGroupIds.Count > 0)
            {
                SqlStatement.WriteLine("INNER JOIN [bdb_Sentences_SentenceGroups] SSG ON SSG.[sent_id] = SD.[sent_id] ");
                AddSentenceGroupFilter(sentenceGroupIds, SqlStatement, Params);
            }
            else if (includeInputCode)
            {
                // Without a group filter the link is optional, so sentences in no group still
                // appear, with NULL sgrp_id and InputCode.
                SqlStatement.WriteLine("LEFT OUTER JOIN [bdb_Sentences_SentenceGroups] SSG ON SSG.[sent_id] = SD.[sent_id] ");
            }

            // A definition counts as deleted when sent_isDeleted is not null. The translation
            // row's own flag is not checked here.
            if (!includeDeleted)
            {
                SqlStatement.WriteLine("WHERE SD.[sent_isDeleted] IS NULL ");
            }

            if (!string.IsNullOrEmpty(searchString))
            {
                // The keyword depends on whether the deleted filter has already opened a WHERE
                // clause. With includeDeleted false the search is attached with AND; otherwise it
                // opens the clause.
                SqlStatement.WriteLine(includeDeleted ? "   WHERE (" : "   AND (");
                // The search is applied to both the translated text and the default text, and a
                // sentence matches if either one does.
                SqlStatement.WriteLine("           S.[sent_desc] LIKE @sent_desc@ ");
                SqlStatement.WriteLine("           OR SD.[sent_desc] LIKE @sent_desc@");
                SqlStatement.WriteLine("       ) ");

                // The search string is bound unchanged, so any LIKE wildcards must come from the
                // caller; without them LIKE compares against the whole value.
                Params.Add("sent_desc", searchString, DbType.String, ParameterDirection.Input);
            }

            // The access object is disposed when the using block ends, which also happens on the
            // return from inside it.
            using (var Dac = DBAccessFactory.CreateDac())
            {
                Dac.Connect();

                var dataSet = new tdsSentencesMerged();
                // The new dataset only supplies the name of its tblSentences table; the dataset
                // returned by GetDataSet replaces it and is the one handed back.
                dataSet = Dac.GetDataSet<tdsSentencesMerged>(SqlStatement.ToString(), Params, dataSet.tblSentences.TableName);
                return dataSet;
            }
        }

        /// <summary>
        /// Get a dataset containing multiple languages.
        /// </summary>
        /// <param name="code">The Sentence code, refered to as 'sent_help' in database</param>
        /// <param name="officialCode">The offical code of the parameter</param>
        /// <param name="includeDeleted">Whether to return 'deleted' rows as well</param>
        /// <returns>Returns the dataset with a row</returns>
        public static tdsSentencesMerged ListSentencesByCodeAndOfficialCode(string code, string officialCode, bool includeDeleted)
        {
            CommonMethods.InitMethod();
            CommonMethods.InitMethod();

            StringBuilder SqlStatement = new StringBuilder();
            SqlParameterCollection Params = new SqlParameterCollection();

            // At least one of code and officialCode must be non-empty; otherwise a
            // TechnicalException is raised before any SQL text is written or a connection is
            // opened.
            if ((code == null || code == "") &&
                (officialCode == null || officialCode == ""))
            {
                throw new Framework.Common.Exceptions.TechnicalException("At least specify 1 parameter");
            }

            SqlStatement.AppendLine("SELECT SD.[sent_id], ");
            // When no translation row matches the current language, lang_id comes back as -1
            // instead of NULL.
            SqlStatement.AppendLine("       COALESCE(S.[lang_id], -1)                       AS lang_id, ");
            SqlStatement.AppendLine("       SD.[sent_desc]                           AS sent_defaultDesc, ");
            SqlStatement.AppendLine("       S.[sent_desc], ");
            SqlStatement.AppendLine("       SD.[sent_help]                                  AS sent_help, ");
            SqlStatement.AppendLine("       COALESCE(S.[sent_offCode], SD.[sent_offCode])   AS sent_offCode, ");
            SqlStatement.AppendLine("       SD.sent_isDeleted ");
            SqlStatement.AppendLine("FROM [bdb_SentenceDefinition] SD ");
            SqlStatement.AppendLine("LEFT OUTER JOIN [bdb_Sentences] S ON SD.[sent_id] = S.[sent_id] ");
            // The language comes from InterfaceBlock.Current.LanguageID; its parameter is added
            // after the conditional filters, which does not matter because parameters are bound by
            // name.
            SqlStatement.AppendLine("   AND S.[lang_id] = @lang_id@ ");

            // where holds the connector for the next condition: it starts as WHERE and becomes AND
            // once a condition has been written. Example: includeDeleted false with both codes
            // gives WHERE deleted check, AND sent_help, AND official code; includeDeleted true
            // with only officialCode gives WHERE official code.
            string where = "WHERE ";

            if (!includeDeleted)
            {
                SqlStatement.AppendLine(where + "SD.[sent_isDeleted] IS NULL ");
                where = " AND ";
            }

            if (code != null && code != "")
            {
                // The code is matched against the definition's sent_help with LIKE and bound as a
                // 50-character string, so wildcards must come from the caller.
                SqlStatement.AppendLine(where + "SD.[sent_help] LIKE @sent_help@ ");
                Params.Add("sent_help", code, DbType.String, 50, ParameterDirection.Input);
                where = " AND ";
            }

            if (officialCode != null && officialCode != "")
            {
                // The official code matches if either the definition or the current-language
                // translation carries it. This is the last condition, so where is not updated
                // afterwards.
                SqlStatement.AppendLine(where + "(SD.[sent_offCode] LIKE @sent_offCode@ OR S.[sent_offCode] LIKE @sent_offCode@) ");
                Params.Add("sent_offCode", officialCode, DbType.String, 50, ParameterDirection.Input);
            }

            Params.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);

            using (var Dac = DBAccessFactory.CreateDac())
            {
                Dac.Connect();

                tdsSentencesMerged dataSet = new tdsSentencesMerged();
                dataSet = Dac.GetDataSet<tdsSentencesMerged>(SqlStatement.ToString(), Params, dataSet.tblSentences.TableName);
                return dataSet;
            }
        }

        /// <summary>
        /// Returns the merged row for one sentence id in the current session language, with the
        /// default text next to the translation and lang_id -1 when there is no translation.
        /// Deleted definitions are skipped unless includeDeleted is set.
        /// </summary>
        public static tdsSentencesMerged ListSentencesBySentenceId(int sentenceId, bool includeDeleted)
        {
            CommonMethods.InitMethod();

            var SqlStatement = new StringBuilder();
            var Params = new SqlParameterCollection();
            SqlStatement.AppendLine("SELECT SD.[sent_id], ");
            SqlStatement.AppendLine("       COALESCE(S.[lang_id], -1)                       AS lang_id, ");
            SqlStatement.AppendLine("       SD.[sent_desc]                           AS sent_defaultDesc, ");
            SqlStatement.AppendLine("       S.[sent_desc], ");
            SqlStatement.AppendLine("       SD.[sent_help]                                  AS sent_help, ");
            SqlStatement.AppendLine("       COALESCE(S.[sent_offCode], SD.[sent_offCode])   AS sent_offCode, ");
            SqlStatement.AppendLine("       SD.sent_isDeleted ");
            SqlStatement.AppendLine("FROM [bdb_SentenceDefinition] SD ");
            SqlStatement.AppendLine("LEFT OUTER JOIN [bdb_Sentences] S ON SD.[sent_id] = S.[sent_id] ");
            SqlStatement.AppendLine("   AND S.[lang_id] = @lang_id@ ");
            // The id condition always opens the WHERE clause, so the deleted filter below can
            // always start with AND.
            SqlStatement.AppendLine("WHERE SD.[sent_id] = @sentence_id@ ");

            if (!includeDeleted)
            {
                SqlStatement.AppendLine(" AND SD.[sent_isDeleted] IS NULL ");
            }

            // Both values are bound by name to the @lang_id@ and @sentence_id@ placeholders in the
            // statement.
            Params.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);
            Params.Add("sentence_id", sentenceId, DbType.Int32, ParameterDirection.Input);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                var dataSet = new tdsSentencesMerged();
                dataSet = dac.GetDataSet<tdsSentencesMerged>(SqlStatement.ToString(), Params, dataSet.tblSentences.TableName);
                return dataSet;
            }
        }

        /// <summary>
        /// Returns the text of one sentence in the current session language and falls back to the
        /// definition text when that language has no row. sent_isDeleted is not checked, so the
        /// text of a deleted definition is returned as well.
        /// </summary>
        public static string GetSentenceTranslation(int sentenceId)
        {
            CommonMethods.InitMethod();

            var sqlStatement = new StringBuilder();
            sqlStatement.AppendLine(" SELECT SD.sent_id, ");
            sqlStatement.AppendLine("        COALESCE(S.lang_id, -1)                         AS lang_id, ");
            // Each column is chosen on its own: the translation's value when it is not null,
            // otherwise the definition's value.
            sqlStatement.AppendLine("        COALESCE(S.sent_desc, SD.sent_desc)             AS sent_desc, ");
            sqlStatement.AppendLine("        COALESCE(S.sent_iscreated, SD.sent_iscreated)   AS sent_iscreated, ");
            sqlStatement.AppendLine("        COALESCE(S.last_sequence, SD.last_sequence)     AS last_sequence, ");
            sqlStatement.AppendLine("        COALESCE(S.last_user, SD.last_user)             AS last_user ");
            sqlStatement.AppendLine(" FROM   bdb_SentenceDefinition     SD ");
            sqlStatement.AppendLine(" LEFT JOIN bdb_Sentences           S ");
            sqlStatement.AppendLine("   ON      SD.sent_id = S.sent_id ");
            sqlStatement.AppendLine("       AND S.lang_id = @lang_id@ ");
            sqlStatement.AppendLine(" WHERE SD.sent_id = @sent_id@ ");

            var sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("sent_id", sentenceId, DbType.Int32);
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            var dataset = new tdsbdb_Sentences();
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The query result is loaded into the bdb_Sentences table of the typed dataset,
                // which the check below reads.
                dataset = dac.GetDataSet<tdsbdb_Sentences>(sqlStatement.ToString(), sqlParameterCollection, dataset.bdb_Sentences.TableName);
            }

            // Exactly one row is expected. Zero rows, meaning no definition with that id, raise a
            // BusinessException with code -1, and so does any count above one.
            if (dataset.bdb_Sentences.Count != 1)
            {
                throw new JALVIREN.Framework.Common.Exceptions.BusinessException(-1, "Sentence not found");
            }

            // sent_desc holds the COALESCE result, which is the translation if one exists and
            // otherwise the default text.
            return dataset.bdb_Sentences[0].sent_desc;
        }

        /// <summary>
        /// Returns merged rows for several sentence ids in the current session language, with the
        /// same translation-or-default fallback and lang_id -1 where no translation exists. Deleted
        /// definitions are not filtered out and the row count is not checked.
        /// </summary>
        public static tdsbdb_Sentences ListSentenceTranslations(List<int> sentenceIds)
        {
            CommonMethods.InitMethod();

            var sqlStatement = new StringBuilder();
            sqlStatement.AppendLine(" SELECT SD.sent_id, ");
            sqlStatement.AppendLine("        COALESCE(S.lang_id, -1)                         AS lang_id, ");
            sqlStatement.AppendLine("        COALESCE(S.sent_offCode, SD.sent_offCode)       AS sent_offCode, ");
            sqlStatement.AppendLine("        COALESCE(S.sent_desc, SD.sent_desc)             AS sent_desc, ");
            sqlStatement.AppendLine("        COALESCE(S.sent_iscreated, SD.sent_iscreated)   AS sent_iscreated, ");
            sqlStatement.AppendLine("        COALESCE(S.last_sequence, SD.last_sequence)     AS last_sequence, ");
            sqlStatement.AppendLine("        COALESCE(S.last_user, SD.last_user)             AS last_user ");
            sqlStatement.AppendLine(" FROM   bdb_SentenceDefinition      SD ");
            sqlStatement.AppendLine(" LEFT JOIN bdb_Sentences            S ");
            sqlStatement.AppendLine("    ON      SD.sent_id = S.sent_id ");
            sqlStatement.AppendLine("        AND S.lang_id = @lang_id@ ");
            // The IN list is produced by GlobalFunctions.BuildSqlInClause and inserted as text
            // after SD.sent_id, so the ids are not bound as parameters; only lang_id is.
            sqlStatement.AppendLine(string.Format(" WHERE  SD.sent_id {0}", GlobalFunctions.BuildSqlInClause(sentenceIds, false)));

            var sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            var dataset = new tdsbdb_Sentences();
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dataset = dac.GetDataSet<tdsbdb_Sentences>(sqlStatement.ToString(), sqlParameterCollection, dataset.bdb_Sentences.TableName);
            }

            return dataset;
        }

        /// <summary>
        /// Returns the input codes and sentence texts of the sentence group attached to a property,
        /// or to a property column when colid is given. Texts are in the current session language
        /// and the rows are ordered by input code.
        /// </summary>
        public static tdsPropertyInputcodes ListInputcodesByPropertyID(int propid, int? colid = null)
        {
            CommonMethods.InitMethod();
            var langid = InterfaceBlock.Current.LanguageID;


            var sqlStatement = new StringBuilder();

            // Fragments are appended without line breaks, so each one starts with spaces to keep
            // the tokens apart.
            sqlStatement.Append("   SELECT  SSG.ssgrplink_id                            AS pi_ID, ");
            sqlStatement.Append("           SSG.inputcode                               AS pi_inputcode, ");
            sqlStatement.Append("           COALESCE (S.sent_desc, SD.sent_desc) AS pi_sentDesc ");

            // colid selects the source table: bdb_PropColumns is filtered by both prop_id and
            // col_id, while bdb_Properties is filtered by prop_id only. Both are joined through
            // their sgrp_id column.
            if (colid.HasValue)
                sqlStatement.Append("   FROM bdb_PropColumns                      P ");
            else
                sqlStatement.Append("   FROM bdb_Properties                      P ");

            sqlStatement.Append("   LEFT JOIN bdb_Sentences_SentenceGroups   SSG ");
            sqlStatement.Append("       ON      P.sgrp_id = SSG.sgrp_id ");
            // Rows are returned only where the group link points at an existing sentence
            // definition.
            sqlStatement.Append("   INNER JOIN bdb_SentenceDefinition        SD ");
            sqlStatement.Append("       ON      SSG.sent_id = SD.sent_id ");
            // The translation is optional; COALESCE falls back to the definition text when the
            // session language has no row.
            sqlStatement.Append("   LEFT JOIN bdb_Sentences                  S ");
            sqlStatement.Append("       ON      SSG.sent_id = S.sent_id ");
            sqlStatement.Append("           AND S.lang_id  = @langid@ ");
            sqlStatement.Append("   WHERE   P.prop_id = @propid@ ");

            // The col_id condition and its parameter are added only together with the
            // bdb_PropColumns source, so the table and its filter stay consistent.
            if (colid.HasValue)
                sqlStatement.Append("           AND  P.col_id = @colid@ ");

            sqlStatement.Append("   ORDER BY SSG.inputcode");

            var sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("propid", propid, DbType.Int32);
            sqlParameterCollection.Add("langid", langid, DbType.Int32);
            if (colid.HasValue)
                sqlParameterCollection.Add("colid", colid, DbType.Int32);

            var dataset = new tdsPropertyInputcodes();
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Rows go into the propertyInputcodes table of the typed dataset.
                dataset = dac.GetDataSet<tdsPropertyInputcodes>(
                                            sqlStatement.ToString(),
                                            sqlParameterCollection,
                                            dataset.propertyInputcodes.TableName);
            }

            return dataset;
        }

        /// <summary>
        /// Builds and runs the language-filtered query behind both public overloads.
        /// </summary>
        private static tdsbdb_Sentences ListAllSentencesWithLanguageFilterInternal(List<int> languages, bool includeDeleted)
        {
            CommonMethods.InitMethod();
            // An empty list returns an empty dataset without creating a database access object or
            // running any query.
            if (languages.Count == 0)
            {
                var returnValue = new tdsbdb_Sentences();
                return returnValue;
            }

            // The access object is created here but is only connected and disposed in the using
            // block further down.
            var dac = DBAccessFactory.CreateDac();
            var selectCommand = new StringBuilder();
            selectCommand.Append(" SELECT	SD.[sent_id], ");
            selectCommand.Append("           S.[lang_id], ");
            selectCommand.Append("           S.[sent_desc], ");
            selectCommand.Append("           S.[pict_id],  ");
            selectCommand.Append("           SD.[sent_offCode], ");
            selectCommand.Append("           SD.[sent_iscreated],  ");
            selectCommand.Append("           SD.[sent_isupdated],  ");
            selectCommand.Append("           SD.[sent_isDeleted], ");
            selectCommand.Append("           S.[last_sequence], ");
            selectCommand.Append("           S.[last_user] ");
            selectCommand.Append(" FROM bdb_SentenceDefinition SD ");
            // The INNER join returns only sentences that have a row in one of the listed
            // languages. Definitions without such a row are left out, and the selected translation
            // columns are never null from a missing join.
            selectCommand.Append(" INNER JOIN bdb_Sentences S ");
            selectCommand.Append("         ON SD.sent_id = S.sent_ID ");
            // The language ids are written into the SQL as integer literals rather than as
            // parameters.
            selectCommand.Append("        AND S.lang_id IN (");
            foreach (var language in languages)
            {
                // A comma goes before every id except the first, which is detected by the text
                // still ending with the opening parenthesis. Example: [1, 3] gives "IN (1" after
                // the first pass, "IN (1 ,3" after the second, and "IN (1 ,3 )" once closed.
                if (!selectCommand.ToString().EndsWith("("))
                {
                    selectCommand.Append(" ,");
                }

                selectCommand.Append(language);
            }

            selectCommand.Append(" )");
            // Only the definition's deleted flag is checked, not the translation row's.
            if (!includeDeleted)
            {
                selectCommand.Append(" WHERE SD.sent_isDeleted IS NULL ");
            }

            // Rows are ordered by sentence and then by language, so the translations of one
            // sentence sit next to each other.
            selectCommand.Append(" ORDER BY SD.[sent_id], S.[lang_id] ");

            using (dac)
            {
                dac.Connect();
                var returnValue = new tdsbdb_Sentences();
                // This GetDataSet overload takes no parameter collection because the query binds
                // no values.
                returnValue = dac.GetDataSet<tdsbdb_Sentences>(
                                            selectCommand.ToString(),
                                            returnValue.bdb_Sentences.TableName);

                return returnValue;
            }
        }

        private static void AddSentenceGroupFilter(List<int> sentenceGroupIds, StringWriter SqlStatement, SqlParameterCollection Params)
        {
            if (sentenceGroupIds.Count == 1)
            {
                SqlStatement.WriteLine("                                    AND SSG.[sgrp_id] = @sgrp_id@ ");
                Params.Add("sgrp_id", sentenceGroupIds[0], DbType.Int32, ParameterDirection.Input);
                return;
            }

            SqlStatement.Write("                                    AND SSG.[sgrp_id] IN (@sgrp_id_0@");
            Params.Add("sgrp_id_0", sentenceGroupIds[0], DbType.Int32, ParameterDirection.Input);

            // The loop starts at index 1 because index 0 was written before it, without a leading
            // comma.
            for (int i = 1; i < sentenceGroupIds.Count; i++)
            {
                string paramName = string.Format("sgrp_id_{0}", i);
                SqlStatement.Write(", @{0}@", paramName);
                Params.Add(paramName, sentenceGroupIds[i], DbType.Int32, ParameterDirection.Input);
            }

            // WriteLine closes the list and ends the line, so the next clause starts on a line of
            // its own.
            SqlStatement.WriteLine(") ");
        }


        /// <summary>
        /// Returns all records from the current instance's database.
        /// </summary>
        /// <returns>All records in table.</returns>
        public static tdsbdb_Sentences ListSentences()
        {
            // A null logical database name makes FillSentences use the default database. Only rows
            // whose own sent_isDeleted is null are returned.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentences<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, null);

            // Return results.
            return results;
        }

        /// <summary>
        /// Returns all records.
        /// </summary>
        /// <param name="logicalDBName">Name of the logical DB.</param>
        /// <returns>All records in table.</returns>
        public static tdsbdb_Sentences ListSentences(string logicalDBName)
        {
            // The logical database name is passed through to FillSentences, which creates the
            // access object for that database.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentences<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, logicalDBName);

            // Return results.
            return results;
        }

        /// <summary>
        /// Returns all records of the given sent_id from the current instance's database.
        /// </summary>
        /// <returns>All records in table based on sent_id.</returns>
        public static tdsbdb_Sentences ListSentencesBySent_id(int sent_id)
        {
            // Uses the default database; the underlying query excludes rows with a non-null
            // sent_isDeleted.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesBySent_id<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, sent_id, null);

            // Return results.
            return results;
        }
        /// <summary>
        /// Returns all records of the given lang_id from the current instance's database.
        /// </summary>
        /// <returns>All records in table based on lang_id.</returns>
        public static tdsbdb_Sentences ListSentencesByLang_id(int lang_id)
        {
            // Uses the default database; the underlying query excludes rows with a non-null
            // sent_isDeleted.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesByLang_id<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, lang_id, null);

            // Return results.
            return results;
        }
        /// <summary>
        /// Returns all records of the given sent_id.
        /// </summary>
        /// <returns>All records in table based on sent_id.</returns>
        public static tdsbdb_Sentences ListSentencesBySent_id(int sent_id, string logicalDBName)
        {
            // Same query as the default-database overload, run against the named logical database.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesBySent_id<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, sent_id, logicalDBName);

            // Return results.
            return results;
        }
        /// <summary>
        /// Returns all records of the given lang_id.
        /// </summary>
        /// <returns>All records in table based on lang_id.</returns>
        public static tdsbdb_Sentences ListSentencesByLang_id(int lang_id, string logicalDBName)
        {
            // Same query as the default-database overload, run against the named logical database.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesByLang_id<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, lang_id, logicalDBName);

            // Return results.
            return results;
        }
        /// <summary>
        /// Returns all records of the given sent_id from the current instance's database, including rows that are deleted.
        /// </summary>
        /// <returns>All records in table based on sent_id.</returns>
        public static tdsbdb_Sentences ListSentencesBySent_idIncludeDeleted(int sent_id)
        {
            // Delegates to the variant without the sent_isDeleted condition, on the default
            // database.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesBySent_idIncludeDeleted<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, sent_id, null);

            // Return results.
            return results;
        }
        /// <summary>
        /// Returns all records of the given lang_id from the current instance's database, including rows that are deleted.
        /// </summary>
        /// <returns>All records in table based on lang_id.</returns>
        public static tdsbdb_Sentences ListSentencesByLang_idIncludeDeleted(int lang_id)
        {
            // Delegates to the variant without the sent_isDeleted condition, on the default
            // database.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesByLang_idIncludeDeleted<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, lang_id, null);

            // Return results.
            return results;
        }
        /// <summary>
        /// Returns all records of the given sent_id, including rows that are deleted.
        /// </summary>
        /// <returns>All records in table based on sent_id.</returns>
        public static tdsbdb_Sentences ListSentencesBySent_idIncludeDeleted(int sent_id, string logicalDBName)
        {
            // Runs the query without the sent_isDeleted condition against the named logical
            // database.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesBySent_idIncludeDeleted<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, sent_id, logicalDBName);

            // Return results.
            return results;
        }
        /// <summary>
        /// Returns all records of the given lang_id, including rows that are deleted.
        /// </summary>
        /// <returns>All records in table based on lang_id.</returns>
        public static tdsbdb_Sentences ListSentencesByLang_idIncludeDeleted(int lang_id, string logicalDBName)
        {
            // Runs the query without the sent_isDeleted condition against the named logical
            // database.
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesByLang_idIncludeDeleted<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, lang_id, logicalDBName);

            // Return results.
            return results;
        }

        /// <summary>
        /// Returns the non-deleted bdb_Sentences row for one sentence and one language from the
        /// default database.
        /// </summary>
        public static tdsbdb_Sentences ListSentencesBySent_idLang_id(int sent_id, int lang_id)
        {
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesBySent_idLang_id<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, sent_id, lang_id, null);

            // Return results.
            return results;
        }

        /// <summary>
        /// Same lookup by sentence and language, run against the named logical database.
        /// </summary>
        public static tdsbdb_Sentences ListSentencesBySent_idLang_id(int sent_id, int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesBySent_idLang_id<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, sent_id, lang_id, logicalDBName);

            // Return results.
            return results;
        }

        /// <summary>
        /// Returns the non-deleted rows for a sentence id through FillSentencesByFKeySent_id, whose
        /// conditions are the same as those of FillSentencesBySent_id.
        /// </summary>
        public static tdsbdb_Sentences ListSentencesByFKeySent_id(int sent_id)
        {
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesByFKeySent_id<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, sent_id, null);

            // Return results.
            return results;
        }

        /// <summary>
        /// Same as the overload above, run against the named logical database.
        /// </summary>
        public static tdsbdb_Sentences ListSentencesByFKeySent_id(int sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            // Instantiate the results dataset.
            var results = new tdsbdb_Sentences();

            // Fill results.
            FillSentencesByFKeySent_id<tdsbdb_Sentences.bdb_SentencesDataTable>(results.bdb_Sentences, sent_id, logicalDBName);

            // Return results.
            return results;
        }

        /// <summary>
        /// Fills a data table with all records from the current instance's database.
        /// </summary>
        /// <typeparam name="T">The type of the data table.</typeparam>
        /// <param name="dataTable">An instance of the type of the data table.</param>
        public static void FillSentences<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
            // Rows are read straight from bdb_Sentences without joining the definition table, and
            // only where the translation row's own sent_isDeleted is null.
            CommonMethods.InitMethod();
            // Create a database access object.
            DBAccess dac;
            // A null name selects the default database; any other value is passed to CreateDac as
            // a logical database name.
            if (logicalDBName == null) dac = DBAccessFactory.CreateDac();
            else dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                // Open a connection.
                dac.Connect();

                // Fill the data table.
                dac.FillDataTable<T>(dataTable, @"SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Sentences] WHERE    [sent_isDeleted] IS NULL ");
            }
        }
        /// <summary>
        /// Fills a data table with all records of the given sent_id.
        /// </summary>
        /// <typeparam name="T">The type of the data table.</typeparam>
        /// <param name="dataTable">An instance of the type of the data table.</param>
        public static void FillSentencesBySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            // Create a database access object.
            DBAccess dac;
            var queryParameters = new SqlParameterCollection();

            // The parameter name must match the @sent_id@ placeholder in the query below.
            queryParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) dac = DBAccessFactory.CreateDac();
            else dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                // Open a connection.
                dac.Connect();

                // Fill the data table.
                dac.FillDataTable<T>(dataTable, @"SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Sentences] WHERE   [sent_id] = @sent_id@ AND    [sent_isDeleted] IS NULL ", queryParameters);
            }
        }

        /// <summary>
        /// Fills a data table with all records of the given lang_id.
        /// </summary>
        /// <typeparam name="T">The type of the data table.</typeparam>
        /// <param name="dataTable">An instance of the type of the data table.</param>
        public static void FillSentencesByLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            // Create a database access object.
            DBAccess dac;
            var queryParameters = new SqlParameterCollection();

            // The parameter name must match the @lang_id@ placeholder; rows of every sentence in
            // that language are returned, except deleted ones.
            queryParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) dac = DBAccessFactory.CreateDac();
            else dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                // Open a connection.
                dac.Connect();

                // Fill the data table.
                dac.FillDataTable<T>(dataTable, @"SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Sentences] WHERE   [lang_id] = @lang_id@ AND    [sent_isDeleted] IS NULL ", queryParameters);
            }
        }

        /// <summary>
        ///  Fills a data table with all records of the given sent_id, including rows that are deleted.
        /// </summary>
        /// <typeparam name="T">The type of the data table.</typeparam>
        /// <param name="dataTable">An instance of the type of the data table.</param>
        public static void FillSentencesBySent_idIncludeDeleted<T>(T dataTable, int sent_id, string logicalDBName) where T : System.Data.DataTable
        {
            // Same as FillSentencesBySent_id without the sent_isDeleted condition, so deleted rows
            // are included.
            CommonMethods.InitMethod();
            // Create a database access object.
            DBAccess dac;
            var queryParameters = new SqlParameterCollection();

            queryParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) dac = DBAccessFactory.CreateDac();
            else dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                // Open a connection.
                dac.Connect();

                // Fill the data table.
                dac.FillDataTable<T>(dataTable, @"SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Sentences] WHERE   [sent_id] = @sent_id@ ", queryParameters);
            }
        }

        /// <summary>
        ///  Fills a data table with all records of the given lang_id, including rows that are deleted.
        /// </summary>
        /// <typeparam name="T">The type of the data table.</typeparam>
        /// <param name="dataTable">An instance of the type of the data table.</param>
        public static void FillSentencesByLang_idIncludeDeleted<T>(T dataTable, int lang_id, string logicalDBName) where T : System.Data.DataTable
        {
            // Same as FillSentencesByLang_id without the sent_isDeleted condition, so deleted rows
            // in that language are included.
            CommonMethods.InitMethod();
            // Create a database access object.
            DBAccess dac;
            var queryParameters = new SqlParameterCollection();

            queryParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) dac = DBAccessFactory.CreateDac();
            else dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                // Open a connection.
                dac.Connect();

                // Fill the data table.
                dac.FillDataTable<T>(dataTable, @"SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Sentences] WHERE   [lang_id] = @lang_id@ ", queryParameters);
            }
        }

        /// <summary>
        /// Fills the rows for one sentence in one language and skips deleted ones, using the same
        /// conditions that CheckSentencesExists counts.
        /// </summary>
        public static void FillSentencesBySent_idLang_id<T>(T dataTable, int sent_id, int lang_id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            // Create a database access object.
            DBAccess dac;
            var queryParameters = new SqlParameterCollection();

            queryParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
            queryParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) dac = DBAccessFactory.CreateDac();
            else dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                // Open a connection.
                dac.Connect();

                // Fill the data table.
                dac.FillDataTable<T>(dataTable, @"SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Sentences] WHERE   [sent_id] = @sent_id@ AND    [lang_id] = @lang_id@ AND    [sent_isDeleted] IS NULL ", queryParameters);
            }
        }

        /// <summary>
        /// Uses the same conditions as FillSentencesBySent_id: every non-deleted row for the
        /// sentence id, across all languages.
        /// </summary>
        public static void FillSentencesByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            // Create a database access object.
            DBAccess dac;
            var queryParameters = new SqlParameterCollection();

            queryParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) dac = DBAccessFactory.CreateDac();
            else dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                // Open a connection.
                dac.Connect();

                // Fill the data table.
                dac.FillDataTable<T>(dataTable, @"SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM [bdb_Sentences] WHERE  [sent_id] = @sent_id@ AND    [sent_isDeleted] IS NULL ", queryParameters);
            }
        }

        /// <summary>
        /// Checks the existence of the specified keys.
        /// </summary>
        /// <returns>If exists: true</returns>
        public static bool CheckSentencesExists(int sent_id, int lang_id)
        {
            CommonMethods.InitMethod();
            int amount;
            SqlParameterCollection queryParameters = new SqlParameterCollection();

            queryParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
            queryParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Counts the non-deleted rows for the sent_id and lang_id pair in the default
                // database.
                amount = dac.GetScalarInteger(@"SELECT Count(*) FROM bdb_Sentences WHERE   [sent_id] = @sent_id@   AND    [lang_id] = @lang_id@   AND [sent_isDeleted] IS NULL ", queryParameters);
            }
            // Returns true only when the count is exactly one: 0 rows gives false, and so would a
            // count of 2.
            if (amount == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Checks the existence of the specified keys.
        /// </summary>
        /// <returns>If exists: true</returns>
        public static bool CheckSentencesExists(int sent_id, int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int amount;
            SqlParameterCollection queryParameters = new SqlParameterCollection();

            queryParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
            queryParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            // Create a database access object.
            DBAccess dac;
            // A null name falls back to the default database, as in the Fill methods; otherwise
            // the named logical database is queried.
            if (logicalDBName == null) dac = DBAccessFactory.CreateDac();
            else dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                amount = dac.GetScalarInteger(@"SELECT Count(*) FROM bdb_Sentences WHERE   [sent_id] = @sent_id@   AND    [lang_id] = @lang_id@   AND [sent_isDeleted] IS NULL ", queryParameters);
            }
            // As in the overload above, only a count of exactly one counts as existing.
            if (amount == 1)
                return true;
            else
                return false;
        }
    }
}
