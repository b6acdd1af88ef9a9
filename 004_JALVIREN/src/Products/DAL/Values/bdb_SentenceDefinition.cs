/*
 * Reads sentence definitions from bdb_SentenceDefinition: by sentence group, by property column
 * and input code, by sentence id, or the whole table, in some queries overlaid with text for the
 * current language from bdb_Sentences. Every method calls CommonMethods.InitMethod first, builds
 * its SQL text, adds parameters whose names match the placeholders written between @ signs, then
 * gets a DBAccess from DBAccessFactory.CreateDac (default or named logical database), calls
 * Connect and fills a DataTable or returns a typed data set, disposing the access object in a
 * using block. The List wrappers create a tdsbdb_SentenceDefinition and hand its
 * bdb_SentenceDefinition table to a matching Fill method. Most queries skip rows whose
 * sent_isDeleted is not null; the property/column/input-code query and the IncludeDeleted variant
 * do not filter on it. The only shared state read is InterfaceBlock.Current.LanguageID, used by
 * the two translated queries at call time.
 */
namespace JALVIREN.Products.DAL.Values
{
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Products.DataSets.Values;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    ///<summary>
    /// This class contains all functions to access bdb_SentenceDefinition Table in the database.
    ///</summary>
    public class bdb_SentenceDefinition
    {
        /// <summary>
        /// Fills the sentence definition by sentence group identifier.
        /// </summary>
        /// <param name="dataTable">The data table.</param>
        /// <param name="sentenceGroupId">The sentence group identifier.</param>
        /// <exception cref="DataAccessException"></exception>
        public static void FillSentenceDefinitionBySentenceGroupId<T>(T dataTable, int sentenceGroupId)
                                            where T : DataTable
        {
            CommonMethods.InitMethod();
            var sql = new StringBuilder();

            // pict_id is not selected here, unlike the other group queries, so that column is left
            // unfilled in the caller's table by this query.
            sql.AppendLine("SELECT SD.sent_id, ");
            sql.AppendLine("       SD.sent_desc, ");
            sql.AppendLine("       SD.sent_help, ");
            sql.AppendLine("       SD.sent_offCode, ");
            sql.AppendLine("       SD.sent_isCreated, ");
            sql.AppendLine("       SD.sent_isUpdated, ");
            sql.AppendLine("       SD.sent_isDeleted, ");
            sql.AppendLine("       SD.last_sequence, ");
            sql.AppendLine("       SD.last_user ");
            // The query starts from the link table and must also join bdb_SentenceGroup, so a
            // group id with links but no row in bdb_SentenceGroup yields no rows. A sentence
            // linked to the group by two link rows would appear twice.
            sql.AppendLine("FROM bdb_Sentences_SentenceGroups SSG ");
            sql.AppendLine("INNER JOIN bdb_SentenceGroup SG ");
            sql.AppendLine("        ON SSG.sgrp_id = SG.sgrp_id ");
            sql.AppendLine("       AND SG.sgrp_id = @sgrp_id@ ");
            sql.AppendLine("INNER JOIN bdb_SentenceDefinition SD ");
            sql.AppendLine("       ON SSG.sent_id = SD.sent_id ");
            // On an inner join, this condition in ON has the same effect as a WHERE filter:
            // soft-deleted definitions are dropped.
            sql.AppendLine("      AND SD.sent_IsDeleted IS NULL ");

            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("sgrp_id", sentenceGroupId, DbType.Int32, ParameterDirection.Input);

            // The using block disposes the access object after the fill, including when
            // FillDataTable throws.
            using (var dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                // Rows go into the table the caller passed in, so the caller owns and reads the
                // result; nothing is returned.
                dbAccess.FillDataTable(dataTable, sql.ToString(), inputParameters);
            }
        }

        /// <summary>
        /// Lists the sentence definition by property identifier and column number and input code.
        /// </summary>
        /// <param name="propertyId">The property identifier.</param>
        /// <param name="columnNumber">The column number.</param>
        /// <param name="inputCode">The input code.</param>
        /// <exception cref="DataAccessException"></exception>
        public static tdsbdb_SentenceDefinition ListSentenceDefinitionByPropertyIdAndColumnNumberAndInputCode(int propertyId, int columnNumber, string inputCode)
        {
            CommonMethods.InitMethod();

            // This instance only supplies the table name passed to GetDataSet below; the variable
            // is then reassigned to the data set GetDataSet returns.
            var dataSet = new tdsbdb_SentenceDefinition();
            System.IO.StringWriter sql = new System.IO.StringWriter();

            // SD.* returns every column of the definition table, and no sent_isDeleted filter is
            // applied, so soft-deleted definitions are included.
            sql.WriteLine("SELECT\tSD.*");
            sql.WriteLine("FROM\tbdb_SentenceDefinition SD ");
            sql.WriteLine("INNER JOIN bdb_Sentences_SentenceGroups SSG ");
            sql.WriteLine("\t\tON SSG.sent_id = SD.sent_id ");
            // The property and column pick rows in bdb_PropColumns whose sgrp_id links them to
            // sentence groups. For example, prop_id 5 with col_Number 2 pointing at group 7
            // returns the definitions linked to group 7 whose link row carries the given input
            // code.
            sql.WriteLine("INNER JOIN bdb_PropColumns PC ");
            sql.WriteLine("\t\tON PC.sgrp_id = SSG.sgrp_id ");
            sql.WriteLine("\t   AND PC.prop_id = @prop_id@ ");
            sql.WriteLine("\t   AND PC.col_Number = @col_number@ ");
            // The input code is matched on the link row, not on the definition, so the same
            // sentence can match under one group and not another.
            sql.WriteLine("WHERE SSG.inputcode = @inputcode@ ");

            SqlParameterCollection inputParameters;
            inputParameters = new SqlParameterCollection();
            inputParameters.Add("prop_id", propertyId, DbType.Int32);
            inputParameters.Add("col_number", columnNumber, DbType.Int32);
            inputParameters.Add("inputcode", inputCode, DbType.String);

            using (var dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                // The returned rows land in the table named after bdb_SentenceDefinition. A
                // definition reached through several matching column or link rows appears once per
                // match.
                dataSet = dbAccess.GetDataSet<tdsbdb_SentenceDefinition>(sql.ToString(), inputParameters, dataSet.bdb_SentenceDefinition.TableName);
            }

            return dataSet;
        }

        /// <summary>
        /// Gets a sentence definition by sentence id tranlated.
        /// </summary>
        /// <param name="sentenceId">The sentence id.</param>
        /// <exception cref="DataAccessException"></exception>
        public static tdsbdb_SentenceDefinition.bdb_SentenceDefinitionRow ListSentenceDefinitionTranslatedBySentenceId(int sentenceId)
        {
            CommonMethods.InitMethod();

            var inputParameters = new SqlParameterCollection();
            var sql = new StringBuilder();
            var sentenceDefinitionTranslated = new tdsbdb_SentenceDefinition();

            // COALESCE takes the language row's value when it is not null and otherwise the
            // definition's own. For example, a missing translated sent_desc falls back to
            // SD.sent_desc. sent_help and the audit columns always come from the definition.
            sql.AppendLine("SELECT  SD.sent_id, ");
            sql.AppendLine("        COALESCE(S.sent_desc, SD.sent_desc)         AS sent_desc, ");
            sql.AppendLine("        COALESCE(S.sent_offCode, SD.sent_offCode)   AS sent_offCode, ");
            sql.AppendLine("        COALESCE(S.pict_id, SD.pict_id)             AS pict_id, ");
            sql.AppendLine("        SD.sent_help                                AS sent_help, ");
            sql.AppendLine("        SD.sent_isCreated, ");
            sql.AppendLine("        SD.sent_isUpdated, ");
            sql.AppendLine("        SD.sent_isDeleted, ");
            sql.AppendLine("        SD.last_sequence, ");
            sql.AppendLine("        SD.last_user ");
            sql.AppendLine("FROM bdb_SentenceDefinition SD ");
            // A left join keeps the definition when no bdb_Sentences row exists for the current
            // language. All S columns are then null and every COALESCE falls back.
            sql.AppendLine("LEFT OUTER JOIN bdb_Sentences S ");
            sql.AppendLine("            ON S.sent_id = SD.sent_id ");
            sql.AppendLine("            AND S.lang_id = @lang_id@ ");
            sql.AppendLine("WHERE SD.sent_id = @sent_id@ ");
            sql.AppendLine("      AND SD.sent_IsDeleted IS NULL ");
            // When a language row exists but is soft-deleted, this filter drops the whole result
            // instead of falling back to the definition. For example, sentence 42 with a deleted
            // translation returns null from this method.
            sql.AppendLine("      AND S.sent_IsDeleted IS NULL ");

            inputParameters.Add("sent_id", sentenceId, DbType.Int32);
            // The language comes from InterfaceBlock.Current at call time, so the same sentence id
            // can give different text under different current languages.
            inputParameters.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            using (var dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(sentenceDefinitionTranslated.bdb_SentenceDefinition, sql.ToString(), inputParameters);
            }

            // Null covers both no match and more than one row, for example two bdb_Sentences rows
            // with the same sent_id and lang_id. Only an exact single row is returned.
            if (sentenceDefinitionTranslated.bdb_SentenceDefinition.Count != 1)
                return null;

            return sentenceDefinitionTranslated.bdb_SentenceDefinition[0];
        }

        /// <summary>
        /// Lists the sentences by sentence group identifier.
        /// </summary>
        /// <param name="sgrp_id"></param>
        /// <exception cref="DataAccessException"></exception>
        public static tdsbdb_SentenceDefinition ListSentencesTranslatedBySentenceGroupId(int sgrp_id)
        {
            CommonMethods.InitMethod();

            var commands = new SqlParameterCollection();
            var sql = new StringBuilder();

            var result = new tdsbdb_SentenceDefinition();

            sql.AppendLine("SELECT  SD.sent_id, ");
            // The same fallback as the single-sentence query, but extended to the offCode and
            // audit columns, and pict_id is not selected. Because the WHERE clause requires both
            // sent_IsDeleted columns to be null, the coalesced sent_IsDeleted is always null.
            sql.AppendLine("        COALESCE(S.sent_desc, SD.sent_desc)             AS sent_desc, ");
            sql.AppendLine("        SD.sent_help                                    AS sent_help, ");
            sql.AppendLine("        COALESCE(S.sent_offCode, SD.sent_offCode)       AS sent_offCode, ");
            sql.AppendLine("        COALESCE(S.sent_isCreated, SD.sent_isCreated)   AS sent_isCreated, ");
            sql.AppendLine("        COALESCE(S.sent_IsUpdated, SD.sent_IsUpdated)   AS sent_IsUpdated, ");
            sql.AppendLine("        COALESCE(S.sent_IsDeleted, SD.sent_IsDeleted)   AS sent_IsDeleted, ");
            sql.AppendLine("        COALESCE(S.last_sequence, SD.last_sequence)     AS last_sequence, ");
            sql.AppendLine("        COALESCE(S.last_user, SD.last_user)             AS last_user ");
            sql.AppendLine("FROM bdb_SentenceDefinition     SD ");
            // As in the single-sentence query, a definition with a soft-deleted language row is
            // left out of the result rather than shown untranslated.
            sql.AppendLine("LEFT OUTER JOIN bdb_Sentences   S ");
            sql.AppendLine("            ON S.sent_id = SD.sent_id ");
            sql.AppendLine("            AND S.lang_id = @lang_id@ ");
            // Only the link table is joined, so links to a group id missing from bdb_SentenceGroup
            // still match. A sentence linked twice to the group appears twice.
            sql.AppendLine("INNER JOIN bdb_Sentences_SentenceGroups SSG ");
            sql.AppendLine("        ON SSG.sent_id = SD.sent_id ");
            sql.AppendLine("WHERE SD.sent_IsDeleted IS NULL ");
            sql.AppendLine("      AND S.sent_IsDeleted IS NULL ");
            sql.AppendLine("      AND SSG.sgrp_id = @sgrp_id@ ");

            commands.Add("sgrp_id", sgrp_id, DbType.Int32);
            commands.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            using (var dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                // Reassigning result replaces the empty data set created above with the one
                // GetDataSet builds. The empty one only provided the table name.
                result = dbAccess.GetDataSet<tdsbdb_SentenceDefinition>(sql.ToString(), commands, result.bdb_SentenceDefinition.TableName);
            }

            return result;
        }


        /// <summary>
        /// Lists the sentence definition by sentence group identifier.
        /// </summary>
        /// <param name="sgrp_id">The sentence group identifier.</param>
        /// <exception cref="DataAccessException"></exception>
        public static tdsbdb_SentenceDefinition ListSentenceDefinitionBySentenceGroupId(int sgrp_id)
        {
            CommonMethods.InitMethod();

            var commands = new SqlParameterCollection();
            var sql = new StringBuilder();

            var result = new tdsbdb_SentenceDefinition();

            // Definition text only, with no language overlay, and pict_id is included. Filtering
            // is the same as the translated group query minus the bdb_Sentences conditions.
            sql.AppendLine("SELECT  SD.sent_id, ");
            sql.AppendLine("        SD.sent_desc        AS sent_desc, ");
            sql.AppendLine("        SD.sent_offCode     AS sent_offCode, ");
            sql.AppendLine("        SD.pict_id, ");
            sql.AppendLine("        SD.sent_help        AS sent_help, ");
            sql.AppendLine("        SD.sent_IsCreated, ");
            sql.AppendLine("        SD.sent_IsUpdated, ");
            sql.AppendLine("        SD.sent_IsDeleted, ");
            sql.AppendLine("        SD.last_sequence, ");
            sql.AppendLine("        SD.last_user ");
            sql.AppendLine("FROM bdb_SentenceDefinition SD ");
            sql.AppendLine("INNER JOIN bdb_Sentences_SentenceGroups SSG ");
            sql.AppendLine("        ON SSG.sent_id = SD.sent_id ");
            sql.AppendLine("WHERE SD.sent_IsDeleted IS NULL ");
            sql.AppendLine("      AND SSG.sgrp_id = @sgrp_id@ ");

            commands.Add("sgrp_id", sgrp_id, DbType.Int32);

            using (var dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                result = dbAccess.GetDataSet<tdsbdb_SentenceDefinition>(sql.ToString(), commands, result.bdb_SentenceDefinition.TableName);
            }

            return result;
        }


        /// <summary>
        /// Lists the sentence definition by sentence group identifier.
        /// </summary>
        /// <param name="sgrp_id">The sentence group identifier.</param>
        /// <param name="logicalDBName">Name of the logical database.</param>
        /// <exception cref="DataAccessException"></exception>
        public static tdsbdb_SentenceDefinition ListSentenceDefinitionBySentenceGroupId(int sgrp_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            var commands = new SqlParameterCollection();
            var sql = new StringBuilder();

            var result = new tdsbdb_SentenceDefinition();

            // Unlike the overload without a database name, last_sequence and last_user are not
            // selected, so those columns stay empty in the returned table.
            sql.AppendLine("SELECT  SD.sent_id, ");
            sql.AppendLine("        SD.sent_desc AS sent_desc, ");
            sql.AppendLine("        SD.sent_help        AS sent_help, ");
            sql.AppendLine("        SD.sent_offCode     AS sent_offCode, ");
            sql.AppendLine("        SD.sent_IsCreated, ");
            sql.AppendLine("        SD.sent_IsUpdated, ");
            sql.AppendLine("        SD.sent_IsDeleted, ");
            sql.AppendLine("        SD.pict_id ");
            sql.AppendLine("FROM bdb_SentenceDefinition SD ");
            sql.AppendLine("INNER JOIN bdb_Sentences_SentenceGroups SSG ");
            sql.AppendLine("        ON SSG.sent_id = SD.sent_id ");
            sql.AppendLine("WHERE SD.sent_IsDeleted IS NULL ");
            sql.AppendLine("      AND SSG.sgrp_id = @sgrp_id@ ");

            commands.Add("sgrp_id", sgrp_id, DbType.Int32);

            // The name goes straight to CreateDac(logicalDBName). The Fill methods below instead
            // switch to the parameterless CreateDac when the name is null.
            using (var dbAccess = DBAccessFactory.CreateDac(logicalDBName))
            {
                dbAccess.Connect();
                result = dbAccess.GetDataSet<tdsbdb_SentenceDefinition>(sql.ToString(), commands, result.bdb_SentenceDefinition.TableName);
            }

            return result;
        }

        /// <summary>
        /// Returns every definition that is not soft-deleted from the default database. InitMethod
        /// runs here and again inside FillSentenceDefinition.
        /// </summary>
        public static tdsbdb_SentenceDefinition ListSentenceDefinition()
        {
            CommonMethods.InitMethod();

            tdsbdb_SentenceDefinition dataSet = new tdsbdb_SentenceDefinition();
            FillSentenceDefinition(dataSet.bdb_SentenceDefinition, null);

            return dataSet;
        }


        /// <summary>
        /// A null logicalDBName is passed through, and FillSentenceDefinition then uses the default
        /// database.
        /// </summary>
        public static tdsbdb_SentenceDefinition ListSentenceDefinition(string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_SentenceDefinition dataSet = new tdsbdb_SentenceDefinition();
            FillSentenceDefinition(dataSet.bdb_SentenceDefinition, logicalDBName);

            return dataSet;
        }


        /// <summary>
        /// The result table holds the definition with this id when it is not soft-deleted;
        /// otherwise it is empty.
        /// </summary>
        public static tdsbdb_SentenceDefinition ListSentenceDefinitionBySent_id(int sent_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_SentenceDefinition dataSet = new tdsbdb_SentenceDefinition();
            FillSentenceDefinitionBySent_id(dataSet.bdb_SentenceDefinition, sent_id, null);

            return dataSet;
        }


        /// <summary>
        /// Same as the overload above, read from the named logical database, or the default one
        /// when the name is null.
        /// </summary>
        public static tdsbdb_SentenceDefinition ListSentenceDefinitionBySent_id(int sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_SentenceDefinition dataSet = new tdsbdb_SentenceDefinition();
            FillSentenceDefinitionBySent_id(dataSet.bdb_SentenceDefinition, sent_id, logicalDBName);

            return dataSet;
        }


        /// <summary>
        /// Unlike ListSentenceDefinitionBySent_id, soft-deleted definitions are returned too, so
        /// callers can read a row whose sent_isDeleted is set.
        /// </summary>
        public static tdsbdb_SentenceDefinition ListSentenceDefinitionBySent_idIncludeDeleted(int sent_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_SentenceDefinition dataSet = new tdsbdb_SentenceDefinition();
            FillSentenceDefinitionBySent_idIncludeDeleted(dataSet.bdb_SentenceDefinition, sent_id, null);

            return dataSet;
        }


        /// <summary>
        /// Combines the include-deleted query with the choice of logical database; null selects the
        /// default one.
        /// </summary>
        public static tdsbdb_SentenceDefinition ListSentenceDefinitionBySent_idIncludeDeleted(int sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_SentenceDefinition dataSet = new tdsbdb_SentenceDefinition();
            FillSentenceDefinitionBySent_idIncludeDeleted(dataSet.bdb_SentenceDefinition, sent_id, logicalDBName);

            return dataSet;
        }


        /// <summary>
        /// Loads the whole definition table minus soft-deleted rows into the caller's DataTable,
        /// with no parameters.
        /// </summary>
        public static void FillSentenceDefinition<T>(T dataTable, string logicalDBName)
                                            where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dataAccess;
            // Null means the default database. Any other value, including an empty string, is
            // handed to CreateDac as a logical database name.
            if (logicalDBName == null)
                dataAccess = DBAccessFactory.CreateDac();
            else
                dataAccess = DBAccessFactory.CreateDac(logicalDBName);

            // The access object is created before the using statement, so it is disposed only if
            // CreateDac returned without throwing.
            using (dataAccess)
            {
                dataAccess.Connect();

                dataAccess.FillDataTable(
                    dataTable, "SELECT " +
                    "[sent_id] " +
                    ",[sent_offCode] " +
                    ",[sent_desc] " +
                    ",[pict_id] " +
                    ",[sent_help] " +
                    ",[sent_isCreated] " +
                    ",[sent_isUpdated] " +
                    ",[sent_isDeleted] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    "FROM    " +
                    "[bdb_SentenceDefinition] " +
                    "WHERE    " +
                    "[sent_isDeleted] IS NULL " +
                    "");
            }
        }


        /// <summary>
        /// Same column list as FillSentenceDefinition, restricted to one sent_id and to rows that
        /// are not soft-deleted.
        /// </summary>
        public static void FillSentenceDefinitionBySent_id<T>(T dataTable, int sent_id, string logicalDBName)
                                            where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection commands = new SqlParameterCollection();
            // The parameter name sent_id matches the @sent_id@ placeholder in the WHERE clause
            // below.
            commands.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);


            DBAccess dataAccess;
            if (logicalDBName == null)
                dataAccess = DBAccessFactory.CreateDac();
            else
                dataAccess = DBAccessFactory.CreateDac(logicalDBName);

            using (dataAccess)
            {
                dataAccess.Connect();

                dataAccess.FillDataTable(
                    dataTable, "SELECT " +
                    "[sent_id] " +
                    ",[sent_offCode] " +
                    ",[sent_desc] " +
                    ",[pict_id] " +
                    ",[sent_help] " +
                    ",[sent_isCreated] " +
                    ",[sent_isUpdated] " +
                    ",[sent_isDeleted] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    "FROM    " +
                    "[bdb_SentenceDefinition] " +
                    "WHERE   " +
                    "[sent_id] = @sent_id@ " +
                    "AND    " +
                    "[sent_isDeleted] IS NULL " +
                    "", commands);
            }
        }


        /// <summary>
        /// The WHERE clause tests only the id, so a soft-deleted definition is loaded as well. The
        /// trailing empty strings add nothing to the SQL.
        /// </summary>
        public static void FillSentenceDefinitionBySent_idIncludeDeleted<T>(T dataTable, int sent_id, string logicalDBName)
                                            where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection commands = new SqlParameterCollection();
            commands.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);


            DBAccess dataAccess;
            if (logicalDBName == null)
                dataAccess = DBAccessFactory.CreateDac();
            else
                dataAccess = DBAccessFactory.CreateDac(logicalDBName);

            using (dataAccess)
            {
                dataAccess.Connect();

                dataAccess.FillDataTable(
                    dataTable, "SELECT " +
                    "[sent_id] " +
                    ",[sent_offCode] " +
                    ",[sent_desc] " +
                    ",[pict_id] " +
                    ",[sent_help] " +
                    ",[sent_isCreated] " +
                    ",[sent_isUpdated] " +
                    ",[sent_isDeleted] " +
                    ",[last_sequence] " +
                    ",[last_user] " +
                    "FROM    " +
                    "[bdb_SentenceDefinition] " +
                    "WHERE   " +
                    "[sent_id] = @sent_id@ " +
                    "" +
                    "", commands);
            }
        }


        /// <summary>
        /// Checks the sentence definition exists.
        /// </summary>
        /// <param name="sent_id">The sent_id</param>
        /// <returns><c>true</c> if sent_id exists; otherwise, <c>false</c>.</returns>
        /// <exception cref="DataAccessException"></exception>
        public static bool CheckSentenceDefinitionExists(int sent_id)
        {
            // Counts definitions with this id that are not soft-deleted.
            CommonMethods.InitMethod();

            int dataCount;
            SqlParameterCollection commands = new SqlParameterCollection();
            commands.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataAccess = DBAccessFactory.CreateDac())
            {
                dataAccess.Connect();
                dataCount = dataAccess.GetScalarInteger("SELECT Count(*) FROM " +
                         "bdb_SentenceDefinition " +
                         "WHERE   " +
                         "[sent_id] = @sent_id@   " +
                         "AND " +
                         "[sent_isDeleted] IS NULL " +
                         "", commands);
            }
            // Only a count of exactly one gives true. Zero gives false, and so would two rows
            // sharing the id, for example count 2.
            if (dataCount == 1)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Checks the sentence definition exists.
        /// </summary>
        /// <param name="sent_id">The sent_id</param>
        /// <param name="logicalDBName">Name of the logical database.</param>
        /// <returns><c>true</c> if sent_id exists; otherwise, <c>false</c>.</returns>
        /// <exception cref="DataAccessException"></exception>
        public static bool CheckSentenceDefinitionExists(int sent_id, string logicalDBName)
        {
            // Same count as the overload above, but the database is chosen like the Fill methods:
            // null selects the default one.
            CommonMethods.InitMethod();

            int dataCount;
            SqlParameterCollection commands = new SqlParameterCollection();
            commands.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);

            DBAccess dataAccess;
            if (logicalDBName == null)
                dataAccess = DBAccessFactory.CreateDac();
            else
                dataAccess = DBAccessFactory.CreateDac(logicalDBName);

            using (dataAccess)
            {
                dataAccess.Connect();
                dataCount = dataAccess.GetScalarInteger("SELECT Count(*) FROM " +
                         "bdb_SentenceDefinition " +
                         "WHERE   " +
                         "[sent_id] = @sent_id@   " +
                         "AND " +
                         "[sent_isDeleted] IS NULL " +
                         "", commands);
            }
            // As above, true requires exactly one non-deleted row with this id in the chosen
            // database.
            if (dataCount == 1)
                return true;
            else
                return false;
        }
    }
}
