/*
 * Static methods read the bdb_Sentences_SentenceGroups link table, which joins sentences (sent_id)
 * to sentence groups (sgrp_id) with an input code, a default-group flag, an active flag, a usage
 * count and an order. Most methods build a SQL string and fill a SqlParameterCollection whose
 * names match the @name@ markers in that string. They then open a DBAccess from DBAccessFactory in
 * a using block, call Connect and run GetDataSet, GetScalarInteger or FillDataTable. A property's
 * group is found through bdb_Properties.sgrp_id, and a property column's group through
 * bdb_PropColumns.sgrp_id. The data-entry lists join each sentence's statuses into one
 * comma-separated text, then call AddCustomerInfoToSentences to fill a second table in the same
 * dataset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Common;
using JALVIREN.Products.DAL.Properties;
using System.Data.Common;

namespace JALVIREN.Products.DAL.Values
{
    /// <summary>
    /// Wrapper class for table bdb_Sentences_SentenceGroups
    /// </summary>
    public class bdb_Sentences_SentenceGroups
    {
        /// <summary>
        /// gets bdb_Sentences_SentenceGroups by propertyID
        /// </summary>
        /// <param field="propertyID">property ID</param>
        /// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
        public static tdsbdb_Sentences_SentenceGroups Listbdb_Sentences_SentenceGroupsByPropertyId(int propertyID)
        {
            CommonMethods.InitMethod();
            // Loads the property row; its sgrp_id column says which sentence group supplies the
            // values for this property.
            tdsbdb_Properties dsForPropertiesByPropId = bdb_Properties.ListPropertiesByProp_id(propertyID);
            // A property id with no row is treated as a technical error rather than an empty
            // result, so the caller gets a TechnicalException instead of an empty dataset.
            if (dsForPropertiesByPropId.bdb_Properties.Rows.Count == 0)
            {
                throw new TechnicalException("Property not found");
            }

            // The empty typed dataset is created before the null check so that the no-group case
            // below can return a dataset whose table exists but holds no rows.
            var ds = new tdsbdb_Sentences_SentenceGroups();
            // Issgrp_idNull must be checked before sgrp_id is read, because a typed DataRow
            // property throws when the underlying cell is DBNull.
            if (dsForPropertiesByPropId.bdb_Properties[0].Issgrp_idNull())
            {
                return ds; //in case this column has no datalist connected
            }

            // With a group set, the links are loaded by that group id through the foreign-key list
            // method, and its dataset replaces the empty one created above.
            ds = ListSentences_SentenceGroupsByFKeySgrp_id(dsForPropertiesByPropId.bdb_Properties[0].sgrp_id);
            return ds;
        }

        /// <summary>
        /// gets bdb_Sentences_SentenceGroups by sentence group ID and inputCode
        /// </summary>
        /// <param name="sentenceGroupId">bdb_Properties.sgrp_id</param>
        /// <param field="inputCode">inputCode</param>
        /// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
        public static tdsbdb_Sentences_SentenceGroups Listbdb_Sentences_SentenceGroupsByInputCode(int sentenceGroupId, string inputCode)
        {
            CommonMethods.InitMethod();
            // Both filters are sent as parameters, so the input code travels as a value and is not
            // spliced into the SQL text.
            var sqlParameterCollection = new SqlParameterCollection();

            var ds = new tdsbdb_Sentences_SentenceGroups();
            var sqlString = new StringBuilder();
            sqlString.AppendLine("    SELECT  ssgrplink_id, ");
            sqlString.AppendLine("            sent_id, ");
            sqlString.AppendLine("            sgrp_id, ");
            sqlString.AppendLine("            inputcode, ");
            sqlString.AppendLine("            ssgrplink_DefaultGroup, ");
            sqlString.AppendLine("            isActive, ");
            sqlString.AppendLine("            timesUsed, ");
            sqlString.AppendLine("            sent_order ");
            sqlString.AppendLine("    FROM bdb_Sentences_SentenceGroups  ");
            // Both the input code and the group must match exactly. A group returns more than one
            // row here only when the same code appears in it several times, which
            // CheckSentenceGroupAndInputCodeAreUnique reports as not unique.
            sqlString.AppendLine("    WHERE       inputcode = @inputcode@  ");
            sqlString.AppendLine("            AND sgrp_id = @sgrp_id@  ");

            // The parameter names are added without the @ marks; they pair with the @inputcode@
            // and @sgrp_id@ markers in the SQL above.
            sqlParameterCollection.Add("inputcode", inputCode, DbType.String, ParameterDirection.Input);
            sqlParameterCollection.Add("sgrp_id", sentenceGroupId, DbType.Int32, ParameterDirection.Input);

            // The DBAccess is disposed when the using block ends, even if the query throws;
            // Connect is called before the query, as in every method of this class.
            using(var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // GetDataSet returns a new filled dataset. The instance created earlier only
                // supplies the table name that the rows are loaded into.
                ds = dac.GetDataSet<tdsbdb_Sentences_SentenceGroups>(sqlString.ToString(), sqlParameterCollection, ds.bdb_Sentences_SentenceGroups.TableName);
            }

            return ds;
        }

        /// <summary>
        /// Counts the links in the property's sentence group that have the given input code and
        /// whose sentence definition is not marked deleted. For example, a code held by one live
        /// sentence and one deleted sentence counts 1.
        /// </summary>
        public static bool CheckSentences_SentenceGroupsExists(int propertyId, string inputCode)
        {
            CommonMethods.InitMethod();
            var sqlParameterCollection = new SqlParameterCollection();

            var outObj = new int();
            // Joining bdb_Properties turns the property id into its sgrp_id, and the join to
            // bdb_SentenceDefinition with sent_IsDeleted IS NULL drops links to deleted sentences
            // from the count.
            var sqlStmt = " SELECT Count(SSG.sent_id) AS Count FROM bdb_Sentences_SentenceGroups ssg "
                        + " INNER JOIN bdb_Properties prop "
                        + "         ON ssg.sgrp_id = prop.sgrp_id "
                        + " INNER JOIN bdb_SentenceDefinition SD "
                        + "         ON SD.sent_id = SSG.sent_id "
                        + "        AND SD.sent_IsDeleted IS NULL "
                        + " WHERE prop.prop_id = @prop_id@ "
                        + "   AND ssg.inputcode = @inputcode@ ";

            // prop_id and inputcode pair with the @prop_id@ and @inputcode@ markers in the
            // statement above.
            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("inputcode", inputCode, DbType.String, ParameterDirection.Input);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                outObj = dac.GetScalarInteger(sqlStmt
                                              , sqlParameterCollection);
            }

            // Only a count of exactly one gives true; no match and a code used twice in the group
            // both give false.
            if (outObj == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same check as the property overload, but the group comes from bdb_PropColumns for one
        /// column of the property, matched on both prop_id and col_number.
        /// </summary>
        public static bool CheckSentences_SentenceGroupsExists(int propertyId, int columnNumber, string inputCode)
        {
            CommonMethods.InitMethod();
            var sqlParameterCollection = new SqlParameterCollection();

            var outObj = new int();

            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("columnNumber", columnNumber, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("inputcode", inputCode, DbType.String, ParameterDirection.Input);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // The deleted-sentence filter sits in the join condition on
                // bdb_SentenceDefinition, so links to deleted sentences are not counted, just as
                // in the property overload.
                outObj = dac.GetScalarInteger( "SELECT Count(SSG.[sent_id]) "
                    + "FROM [bdb_Sentences_SentenceGroups] SSG INNER JOIN [bdb_PropColumns] PC "
                    + "            ON SSG.sgrp_id = PC.sgrp_id INNER JOIN [bdb_SentenceDefinition] SD "
                    + "            ON SD.sent_id = SSG.sent_id "
                    + "           AND SD.sent_IsDeleted IS NULL "
                    + "WHERE   PC.[prop_id] = @prop_id@ "
                    + "  AND    PC.[col_number] = @columnNumber@ "
                    + "  AND    SSG.[inputcode] = @inputcode@ "
                                               , sqlParameterCollection);
            }

            // As in the other overload, true only for a count of exactly one; for example, two
            // live sentences sharing the code in this column's group give false.
            if (outObj == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports whether no other link in the same group already uses this input code. The row
        /// whose ssgrplink_id equals link_id is left out of the count, so re-saving an existing
        /// link does not clash with itself. For a link not yet stored, an id absent from the table
        /// makes every matching row count.
        /// </summary>
        public static bool CheckSentenceGroupAndInputCodeAreUnique(Guid link_id,int sentenceGroupid, string inputCode)
        {
            CommonMethods.InitMethod();
            var sqlParameterCollection = new SqlParameterCollection();
            
            sqlParameterCollection.Add("sgrp_id", sentenceGroupid, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("inputcode", inputCode, DbType.String, ParameterDirection.Input);
            sqlParameterCollection.Add("link_id", link_id, DbType.Guid, ParameterDirection.Input);

            var outObj = new int();
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Unlike the Exists checks, this count does not join bdb_SentenceDefinition, so
                // links to deleted sentences still hold their input code.
                outObj = dac.GetScalarInteger(" SELECT Count(SSG.[sent_id]) "
                    + " FROM [bdb_Sentences_SentenceGroups] SSG "
                    + " WHERE   SSG.sgrp_id = @sgrp_id@ "
                    + "   AND inputcode = @inputcode@ "
                    + "   AND ssgrplink_id <> @link_id@ "
                                               , sqlParameterCollection);
            }

            // Zero other rows means the pair is unique. If two other links in the same group
            // already carry the code, the count is 2 and the result is false.
            if (outObj == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lists the links in the property's sentence group that have the given input code. There
        /// is no deleted-sentence filter here, so the result can hold rows that
        /// CheckSentences_SentenceGroupsExists leaves out of its count.
        /// </summary>
        public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsByPropertyIdInputCode(int propertyId, string inputCode)
        {
            CommonMethods.InitMethod();
            var sqlParameterCollection = new SqlParameterCollection();
            var ds = new tdsbdb_Sentences_SentenceGroups();
            var sqlString = new StringBuilder();
            sqlString.AppendLine("    SELECT  SSG.ssgrplink_id, ");
            sqlString.AppendLine("            SSG.sent_id, ");
            sqlString.AppendLine("            SSG.sgrp_id, ");
            sqlString.AppendLine("            SSG.inputcode, ");
            sqlString.AppendLine("            SSG.ssgrplink_DefaultGroup, ");
            sqlString.AppendLine("            SSG.isActive, ");
            sqlString.AppendLine("            SSG.timesUsed, ");
            sqlString.AppendLine("            SSG.sent_order ");
            sqlString.AppendLine("    FROM bdb_Sentences_SentenceGroups   SSG ");
            // The inner join maps the property to its group. A property whose sgrp_id is NULL
            // matches no link, because NULL never compares equal, and gives an empty table.
            sqlString.AppendLine("    INNER JOIN bdb_Properties           P  ");
            sqlString.AppendLine("        ON SSG.sgrp_id = P.sgrp_id ");
            sqlString.AppendLine("    WHERE       P.prop_id = @prop_id@ ");
            sqlString.AppendLine("            AND SSG.inputcode = @inputcode@ ");

            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("inputcode", inputCode, DbType.String, ParameterDirection.Input);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();


                // Rows load into the dataset's bdb_Sentences_SentenceGroups table, whose name is
                // taken from the instance created at the start of the method.
                ds = dac.GetDataSet<tdsbdb_Sentences_SentenceGroups>(sqlString.ToString(), sqlParameterCollection, ds.bdb_Sentences_SentenceGroups.TableName);
            }

            return ds;
        }

        /// <summary>
        /// Column version of the method above: the group comes from the bdb_PropColumns row for
        /// this property and column number, and the links are filtered on the input code.
        /// </summary>
        public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsByPropertyIdColumnNumberInputCode(int propertyId, int columnNumber, string inputCode)
        {
            CommonMethods.InitMethod();
            var sqlParameterCollection = new SqlParameterCollection();
            var ds = new tdsbdb_Sentences_SentenceGroups();
            var sqlString = new StringBuilder();
            sqlString.AppendLine("    SELECT  SSG.ssgrplink_id, ");
            sqlString.AppendLine("            SSG.sent_id, ");
            sqlString.AppendLine("            SSG.sgrp_id, ");
            sqlString.AppendLine("            SSG.inputcode, ");
            sqlString.AppendLine("            SSG.ssgrplink_DefaultGroup, ");
            sqlString.AppendLine("            SSG.isActive, ");
            sqlString.AppendLine("            SSG.timesUsed, ");
            sqlString.AppendLine("            SSG.sent_order ");
            sqlString.AppendLine("    FROM bdb_Sentences_SentenceGroups   SSG ");
            // A column without a group, or a property or column number with no bdb_PropColumns
            // row, gives an empty table.
            sqlString.AppendLine("    INNER JOIN bdb_PropColumns          PC ");
            sqlString.AppendLine("                ON SSG.sgrp_id = PC.sgrp_id ");
            sqlString.AppendLine("    WHERE       PC.prop_id = @prop_id@ ");
            sqlString.AppendLine("            AND PC.col_number = @col_number@ ");
            sqlString.AppendLine("            AND SSG.inputcode = @inputcode@ ");

            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32, ParameterDirection.Input);
            // col_number pairs with the @col_number@ marker; the other two parameters match the
            // property-level lookup.
            sqlParameterCollection.Add("col_number", columnNumber, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("inputcode", inputCode, DbType.String, ParameterDirection.Input);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();


                ds = dac.GetDataSet<tdsbdb_Sentences_SentenceGroups>(sqlString.ToString(), sqlParameterCollection, ds.bdb_Sentences_SentenceGroups.TableName);
            }

            return ds;
        }


        /// <summary>
        /// gets bdb_Sentences_SentenceGroups by propertyID and sentenceID
        /// </summary>
        /// <param name="propertyId">property ID</param>
        /// <param field="sentenceId">sentenceID</param>
        /// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsRow</returns>
        public static tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsRow Listbdb_Sentences_SentenceGroupsByPropertyIdSentenceId(int propertyId, int sentenceId)
        {
            CommonMethods.InitMethod();
            var sqlParameterCollection = new SqlParameterCollection();

            var ds = new tdsbdb_Sentences_SentenceGroups();
            var sqlString = new StringBuilder();
            // Selects every link column so that the row can be returned as a typed
            // bdb_Sentences_SentenceGroupsRow.
            sqlString.AppendLine("    SELECT  SSG.ssgrplink_id, ");
            sqlString.AppendLine("            SSG.sent_id, ");
            sqlString.AppendLine("            SSG.sgrp_id, ");
            sqlString.AppendLine("            SSG.inputcode, ");
            sqlString.AppendLine("            SSG.ssgrplink_DefaultGroup, ");
            sqlString.AppendLine("            SSG.isActive, ");
            sqlString.AppendLine("            SSG.timesUsed, ");
            sqlString.AppendLine("            SSG.sent_order ");
            sqlString.AppendLine("    FROM bdb_Sentences_SentenceGroups   SSG ");
            sqlString.AppendLine("    INNER JOIN bdb_Properties           P ");
            sqlString.AppendLine("        ON      SSG.sgrp_id = P.sgrp_id  ");
            // The property filter is in the ON clause of an inner join, so it limits the rows the
            // same way a WHERE condition would.
            sqlString.AppendLine("            AND P.prop_id = @prop_id@  ");
            sqlString.AppendLine("    WHERE  sent_id = @sent_id@  ");

            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("sent_id", sentenceId, DbType.Int32, ParameterDirection.Input);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                ds = dac.GetDataSet<tdsbdb_Sentences_SentenceGroups>(sqlString.ToString(), sqlParameterCollection, ds.bdb_Sentences_SentenceGroups.TableName);
            }

            // A single match is returned as the row object itself, still attached to its dataset,
            // and zero rows return null. More than one row throws, because the method treats a
            // sentence appearing twice in the property's group as an inconsistency.
            if (ds.bdb_Sentences_SentenceGroups.Rows.Count == 1)
            {
                return ds.bdb_Sentences_SentenceGroups[0];
            }
            if (ds.bdb_Sentences_SentenceGroups.Rows.Count == 0)
            {
                return null;
            }
            throw new TechnicalException("List by sentenceId and SentenceGroupId on bdb_Sentences_SentenceGroups returned more than 1 row");
        }


        /// <summary>
        /// Returns the input code of the sentence in the group attached to one property column.
        /// Returns null when the sentence is not in that group, when the column has no row or
        /// group, or when the link's inputcode is NULL. All link columns are read, but only
        /// inputcode is used.
        /// </summary>
        public static string ListInputCodeByPropertyIdColumnIdSentenceId(int propertyId, int columnNumber, int sentenceId)
        {
            CommonMethods.InitMethod();
            var ds = new tdsbdb_Sentences_SentenceGroups();
            var sqlParameterCollection = new SqlParameterCollection();

            var sqlString = new StringBuilder();

            sqlString.AppendLine("    SELECT  SSG.ssgrplink_id, ");
            sqlString.AppendLine("            SSG.sent_id, ");
            sqlString.AppendLine("            SSG.sgrp_id, ");
            sqlString.AppendLine("            SSG.inputcode, ");
            sqlString.AppendLine("            SSG.ssgrplink_DefaultGroup, ");
            sqlString.AppendLine("            SSG.isActive, ");
            sqlString.AppendLine("            SSG.timesUsed, ");
            sqlString.AppendLine("            SSG.sent_order ");
            sqlString.AppendLine("    FROM bdb_Sentences_SentenceGroups  SSG  ");
            sqlString.AppendLine("    INNER JOIN bdb_PropColumns         PC ");
            sqlString.AppendLine("        ON      PC.[sgrp_id] = SSG.[sgrp_id]  ");
            // The property and column filters sit in the join condition, so only the group of that
            // exact column is considered.
            sqlString.AppendLine("            AND PC.[prop_id] = @prop_id@  ");
            sqlString.AppendLine("            AND PC.[col_number] = @col_number@  ");
            sqlString.AppendLine("    WHERE  [sent_id] = @sent_id@  ");
            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("col_number", columnNumber, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("sent_id", sentenceId, DbType.Int32, ParameterDirection.Input);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();


                ds = dac.GetDataSet<tdsbdb_Sentences_SentenceGroups>(sqlString.ToString(), sqlParameterCollection, ds.bdb_Sentences_SentenceGroups.TableName);
            }

            // When several rows come back, the first one is used; without an ORDER BY, which row
            // comes first is up to the database. The null check comes first because reading
            // inputcode from a DBNull cell throws in a typed row.
            if (ds.bdb_Sentences_SentenceGroups.Rows.Count > 0 && !ds.bdb_Sentences_SentenceGroups[0].IsinputcodeNull())
            {
                return (ds.bdb_Sentences_SentenceGroups[0]).inputcode;
            }
            return null;
        }
        
        /// <summary>
        /// Lists the sentences offered for a property: every link with an input code in the
        /// property's group whose sentence definition is not deleted. Description and official code
        /// are in the current interface language where a translation exists. Inactive links are
        /// included.
        /// </summary>
        public static tdsSentencesMerged ListSentencesByPropId(int propertyId)
        {
            CommonMethods.InitMethod();
            var ds = new tdsSentencesMerged();
            var sbSqlInput = new StringBuilder();

            sbSqlInput.AppendLine("SELECT SD.sent_id, ");
            sbSqlInput.AppendLine("	   SSG.inputcode, ");
            // COALESCE takes the translated text from bdb_Sentences and falls back to the
            // definition. For example, with no row for the current lang_id, S.sent_desc is NULL
            // and SD.sent_desc is returned. sent_help is read only from the definition.
            sbSqlInput.AppendLine("	   COALESCE(S.sent_desc, SD.sent_desc)   AS sent_desc, ");
            sbSqlInput.AppendLine("       SD.sent_help                                 AS sent_help, ");
            sbSqlInput.AppendLine("       COALESCE(S.sent_offCode, SD.sent_offCode)    AS sent_offCode ");
            sbSqlInput.AppendLine("FROM bdb_Properties P ");
            sbSqlInput.AppendLine("INNER JOIN bdb_Sentences_SentenceGroups SSG ");
            sbSqlInput.AppendLine("		ON  SSG.sgrp_id = P.sgrp_id ");
            sbSqlInput.AppendLine("		AND P.prop_id = @prop_id@ ");
            // Links with a NULL input code are left out of the list.
            sbSqlInput.AppendLine("        AND SSG.inputcode IS NOT NULL ");
            sbSqlInput.AppendLine("INNER JOIN bdb_SentenceDefinition SD  ");
            sbSqlInput.AppendLine("		ON SD.sent_id = SSG.sent_id ");
            // A LEFT join keeps sentences without a translation. The language and deleted
            // conditions sit in its ON clause, so a deleted or other-language translation falls
            // back to the definition text instead of removing the sentence.
            sbSqlInput.AppendLine("LEFT OUTER JOIN bdb_Sentences S  ");
            sbSqlInput.AppendLine("			 ON SD.sent_id = S.sent_id  ");
            sbSqlInput.AppendLine("			 AND S.lang_id = @lang_id@ ");
            sbSqlInput.AppendLine("			AND S.sent_isDeleted IS NULL  ");
            // Only the definition's deleted flag removes a sentence from the result.
            sbSqlInput.AppendLine("WHERE SD.sent_isDeleted IS NULL  ");

            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32);
            // The language id is read from InterfaceBlock.Current at call time, so the same
            // property can give different texts in different interface contexts.
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // The rows go into tblSentences of the tdsSentencesMerged dataset, whose table
                // name comes from the instance created above.
                ds = dac.GetDataSet<tdsSentencesMerged>(sbSqlInput.ToString()
                                                                , sqlParameterCollection
                                                                , ds.tblSentences.TableName);
            }

            return ds;
        }

        /// <summary>
        /// Builds the property's list of active sentences for data entry, with one row per distinct
        /// sentence, input code, texts and usage count, plus a comma-separated list of status
        /// descriptions. Afterwards it loads customer rows for those sentences into tblCustomers of
        /// the same dataset.
        /// </summary>
        public static tdsDataEntrySentences ListDataEntrySentences(int propertyId)
        {
            CommonMethods.InitMethod();
            var sbSqlInput = new StringBuilder();

            // The outer query reads from the derived table SUB and groups it. This collapses the
            // several rows SUB yields for a sentence with several statuses into one row.
            sbSqlInput.AppendLine("SELECT	SUB.sent_id, ");
            sbSqlInput.AppendLine("        SUB.inputcode, ");
            sbSqlInput.AppendLine("        SUB.sent_desc, ");
            sbSqlInput.AppendLine("        SUB.sent_offCode, ");
            sbSqlInput.AppendLine("        SUB.sent_help                                   AS help, ");
            sbSqlInput.AppendLine("        SUB.timesUsed, ");
			// STUFF with FOR XML PATH('') joins the Status values of the matching S2 rows into
			// text such as ',A,B' and removes the first comma, giving 'A,B'. TYPE together with
			// .value('.', 'NVARCHAR(MAX)') returns plain text, so characters like & are not left
			// as XML escapes.
			sbSqlInput.AppendLine("		STUFF(( SELECT ',' + S2.Status  ");
			sbSqlInput.AppendLine("				FROM ( ");
			sbSqlInput.AppendLine("						SELECT SD.sent_id, ");
			sbSqlInput.AppendLine("            				   SSG.inputcode, ");
	sbSqlInput.AppendLine("            				   COALESCE(S.sent_desc, SD.sent_desc)       AS sent_desc, ");
	sbSqlInput.AppendLine("							   SD.sent_help                                     AS sent_help, ");
	sbSqlInput.AppendLine("							   COALESCE(S.sent_offCode, SD.sent_offCode)        AS sent_offCode, ");
	sbSqlInput.AppendLine("							   SS.sstat_description                             AS Status ");
	sbSqlInput.AppendLine("						FROM bdb_Properties                                         P ");
	sbSqlInput.AppendLine("						INNER JOIN bdb_Sentences_SentenceGroups                     SSG ");
	sbSqlInput.AppendLine("            					ON  SSG.sgrp_id = P.sgrp_id ");
	sbSqlInput.AppendLine("            					AND P.prop_id = @prop_id@ ");
	sbSqlInput.AppendLine("								AND SSG.inputcode IS NOT NULL ");
    // The status subquery uses the same property, input-code and active filters as SUB, so
    // statuses are gathered only for sentences that the outer list can contain.
    sbSqlInput.AppendLine("                                AND SSG.isActive = 1 ");
	sbSqlInput.AppendLine("						INNER JOIN bdb_SentenceDefinition                           SD  ");
	sbSqlInput.AppendLine("            					ON SD.sent_id = SSG.sent_id ");
	sbSqlInput.AppendLine("						LEFT OUTER JOIN bdb_Sentences S  ");
	sbSqlInput.AppendLine("            						 ON SD.sent_id = S.sent_id  ");
	sbSqlInput.AppendLine("            						 AND S.lang_id = @lang_id@ ");
	sbSqlInput.AppendLine("            						AND S.sent_isDeleted IS NULL  ");
	sbSqlInput.AppendLine("						LEFT OUTER JOIN bdb_SentenceDefinition_SentenceStatus       SDSS ");
	sbSqlInput.AppendLine("									 ON SDSS.sent_id = SD.sent_id ");
	sbSqlInput.AppendLine("						LEFT OUTER JOIN bdb_SentenceStatus SS ");
	sbSqlInput.AppendLine("									 ON SS.sstat_id = SDSS.sstat_id ");
	sbSqlInput.AppendLine("						WHERE SD.sent_isDeleted IS NULL ");
	sbSqlInput.AppendLine("					) S2 ");
	// S2 is tied to the outer row only by sent_id, so the statuses are collected per sentence and
	// not per input code.
	sbSqlInput.AppendLine("				WHERE (S2.sent_id = SUB.sent_id) FOR XML PATH (''),type).value('.','NVARCHAR(MAX)'),1,1,'') AS Status  ");
    sbSqlInput.AppendLine("FROM ( ");
    sbSqlInput.AppendLine("    SELECT  SD.sent_id, ");
    sbSqlInput.AppendLine("            SSG.inputcode, ");
    sbSqlInput.AppendLine("            COALESCE(S.sent_desc, SD.sent_desc)      AS sent_desc, ");
    sbSqlInput.AppendLine("            SD.sent_help                                    AS sent_help, ");
    sbSqlInput.AppendLine("            COALESCE(S.sent_offCode, SD.sent_offCode)       AS sent_offCode, ");
    // SUB's Status column is not in the GROUP BY or the outer select. That is what lets the
    // grouping reduce a sentence to one row; statuses reach the result only through the STUFF
    // subquery.
    sbSqlInput.AppendLine("            SS.sstat_description                            AS Status, ");
    sbSqlInput.AppendLine("            SSG.timesUsed ");
    sbSqlInput.AppendLine("    FROM bdb_Properties                                 P ");
    sbSqlInput.AppendLine("    INNER JOIN bdb_Sentences_SentenceGroups             SSG ");
    sbSqlInput.AppendLine("        ON      SSG.sgrp_id = P.sgrp_id ");
    sbSqlInput.AppendLine("            AND P.prop_id = @prop_id@ ");
    sbSqlInput.AppendLine("            AND SSG.inputcode IS NOT NULL ");
    // Only active links with an input code are listed, unlike ListSentencesByPropId, which ignores
    // the active flag.
    sbSqlInput.AppendLine("            AND SSG.isActive = 1 ");
    sbSqlInput.AppendLine("    INNER JOIN bdb_SentenceDefinition                   SD  ");
    sbSqlInput.AppendLine("        ON  SD.sent_id = SSG.sent_id ");
    sbSqlInput.AppendLine("    LEFT JOIN bdb_Sentences S  ");
    sbSqlInput.AppendLine("        ON      SD.sent_id = S.sent_id  ");
    sbSqlInput.AppendLine("            AND S.lang_id = @lang_id@ ");
    sbSqlInput.AppendLine("            AND S.sent_isDeleted IS NULL  ");
    // LEFT joins to the status tables keep sentences that have no status; such a sentence still
    // gives one row in SUB, with a NULL Status.
    sbSqlInput.AppendLine("    LEFT JOIN bdb_SentenceDefinition_SentenceStatus     SDSS ");
    sbSqlInput.AppendLine("        ON      SDSS.sent_id = SD.sent_id ");
    sbSqlInput.AppendLine("    LEFT JOIN bdb_SentenceStatus SS ");
    sbSqlInput.AppendLine("        ON      SS.sstat_id = SDSS.sstat_id ");
    sbSqlInput.AppendLine("    WHERE   SD.sent_isDeleted IS NULL ");
    sbSqlInput.AppendLine(") SUB ");
    // The grouping columns are exactly the ones the outer select reads from SUB, so each output
    // row is one distinct combination of them.
    sbSqlInput.AppendLine("GROUP BY sent_id, inputcode, sent_desc, sent_offCode, sent_help, timesUsed ");

            var sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32);
            // The property id and current interface language are passed as parameters; the same
            // @prop_id@ and @lang_id@ markers serve both the subquery and SUB.
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            var ds = new tdsDataEntrySentences();
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // The sentences fill tblSentences. The customer rows added below go into
                // tblCustomers of this same returned dataset.
                ds = dac.GetDataSet<tdsDataEntrySentences>(sbSqlInput.ToString()
                                                                , sqlParameterCollection
                                                                , ds.tblSentences.TableName);
            }

            // Collects the sent_id of every returned row; a sentence listed under two input codes
            // appears twice in this list.
            var allSentenceIds = ds.tblSentences.Select(x => x.sent_id).ToList();
            // Customer rows are loaded only when at least one sentence was found, so the IN filter
            // in AddCustomerInfoToSentences is always built from a non-empty list.
            if (allSentenceIds.Count > 0)
            {
                AddCustomerInfoToSentences(ds, allSentenceIds);
            }

            return ds;
        }

        /// <summary>
        /// Column version of ListDataEntrySentences: the group comes from the bdb_PropColumns row
        /// for this property and column number. The query shape, the status join and the customer
        /// step follow the same steps as the property overload.
        /// </summary>
        public static tdsDataEntrySentences ListDataEntrySentences(int propertyId, int columnNumber)
        {
            CommonMethods.InitMethod();
            var sbSqlInput = new StringBuilder();

            sbSqlInput.AppendLine("SELECT	SUB.sent_id, ");
            sbSqlInput.AppendLine("        SUB.inputcode, ");
            sbSqlInput.AppendLine("        SUB.sent_desc, ");
            sbSqlInput.AppendLine("        SUB.sent_offCode, ");
            sbSqlInput.AppendLine("        SUB.sent_help                                   AS help, ");
            sbSqlInput.AppendLine("        SUB.timesUsed, ");
			sbSqlInput.AppendLine("		STUFF(( SELECT ',' + S2.Status  ");
			sbSqlInput.AppendLine("				FROM ( ");
			sbSqlInput.AppendLine("						SELECT SD.sent_id, ");
			sbSqlInput.AppendLine("							   SSG.inputcode, ");
			sbSqlInput.AppendLine("							   COALESCE(S.sent_desc, SD.sent_desc)   AS sent_desc, ");
			sbSqlInput.AppendLine("							   SD.sent_help                                 AS sent_help, ");
			sbSqlInput.AppendLine("							   COALESCE(S.sent_offCode, SD.sent_offCode)    AS sent_offCode, ");
			sbSqlInput.AppendLine("							   SS.sstat_description                         AS Status ");
			// Both the status subquery and SUB take the group from the same column row, keeping
			// the gathered statuses aligned with the listed sentences.
			sbSqlInput.AppendLine("						FROM bdb_PropColumns                                    PC ");
			sbSqlInput.AppendLine("						INNER JOIN bdb_Sentences_SentenceGroups                 SSG ");
			sbSqlInput.AppendLine("								ON  SSG.sgrp_id = PC.sgrp_id ");
			sbSqlInput.AppendLine("								AND PC.prop_id = @prop_id@ ");
			sbSqlInput.AppendLine("								AND PC.col_number = @col_number@ ");
			sbSqlInput.AppendLine("								AND SSG.inputcode IS NOT NULL ");
    sbSqlInput.AppendLine("                                AND SSG.isActive = 1 ");
			sbSqlInput.AppendLine("						INNER JOIN bdb_SentenceDefinition                       SD  ");
			sbSqlInput.AppendLine("								ON SD.sent_id = SSG.sent_id ");
			sbSqlInput.AppendLine("						LEFT OUTER JOIN bdb_Sentences S  ");
			sbSqlInput.AppendLine("									 ON SD.sent_id = S.sent_id  ");
			sbSqlInput.AppendLine("									 AND S.lang_id = @lang_id@ ");
			sbSqlInput.AppendLine("									AND S.sent_isDeleted IS NULL ");
			sbSqlInput.AppendLine("						LEFT OUTER JOIN bdb_SentenceDefinition_SentenceStatus   SDSS ");
			sbSqlInput.AppendLine("									 ON SDSS.sent_id = SD.sent_id ");
			sbSqlInput.AppendLine("						LEFT OUTER JOIN bdb_SentenceStatus SS ");
			sbSqlInput.AppendLine("									 ON SS.sstat_id = SDSS.sstat_id ");
			sbSqlInput.AppendLine("						WHERE SD.sent_isDeleted IS NULL ");
			sbSqlInput.AppendLine("					) S2 ");
			// As in the property overload, the gathered statuses are tied to the outer row by
			// sent_id only, and the leading comma is removed by STUFF.
			sbSqlInput.AppendLine("				WHERE (S2.sent_id = SUB.sent_id) FOR XML PATH (''),type).value('.','NVARCHAR(MAX)'),1,1,'') AS Status  ");
            sbSqlInput.AppendLine("FROM ( ");
    sbSqlInput.AppendLine("	SELECT SD.sent_id, ");
    sbSqlInput.AppendLine("		   SSG.inputcode, ");
    sbSqlInput.AppendLine("		   COALESCE(S.sent_desc, SD.sent_desc)   AS sent_desc, ");
    sbSqlInput.AppendLine("		   SD.sent_help                                 AS sent_help, ");
    sbSqlInput.AppendLine("		   COALESCE(S.sent_offCode, SD.sent_offCode)    AS sent_offCode, ");
    sbSqlInput.AppendLine("		   SS.sstat_description                         AS Status, ");
    sbSqlInput.AppendLine("           SSG.timesUsed ");
    sbSqlInput.AppendLine("	FROM bdb_PropColumns                                        PC ");
    sbSqlInput.AppendLine("	INNER JOIN bdb_Sentences_SentenceGroups                     SSG ");
    sbSqlInput.AppendLine("			ON  SSG.sgrp_id = PC.sgrp_id ");
    sbSqlInput.AppendLine("			AND PC.prop_id = @prop_id@ ");
    sbSqlInput.AppendLine("			AND PC.col_number = @col_number@ ");
    sbSqlInput.AppendLine("			AND SSG.inputcode IS NOT NULL ");
    sbSqlInput.AppendLine("			AND SSG.isActive = 1 ");
    sbSqlInput.AppendLine("	INNER JOIN bdb_SentenceDefinition                           SD  ");
    sbSqlInput.AppendLine("			ON SD.sent_id = SSG.sent_id ");
    sbSqlInput.AppendLine("	LEFT OUTER JOIN bdb_Sentences                               S  ");
    sbSqlInput.AppendLine("				 ON SD.sent_id = S.sent_id  ");
    sbSqlInput.AppendLine("				 AND S.lang_id = @lang_id@ ");
    sbSqlInput.AppendLine("				AND S.sent_isDeleted IS NULL ");
    sbSqlInput.AppendLine("	LEFT OUTER JOIN bdb_SentenceDefinition_SentenceStatus       SDSS ");
    sbSqlInput.AppendLine("				 ON SDSS.sent_id = SD.sent_id ");
    sbSqlInput.AppendLine("	LEFT OUTER JOIN bdb_SentenceStatus                          SS ");
    sbSqlInput.AppendLine("				 ON SS.sstat_id = SDSS.sstat_id ");
    sbSqlInput.AppendLine("	WHERE SD.sent_isDeleted IS NULL ");
    sbSqlInput.AppendLine(") SUB ");
    // Grouping on the same six SUB columns the outer select reads reduces each sentence to one
    // row, however many statuses it has.
    sbSqlInput.AppendLine("GROUP BY sent_id, inputcode, sent_desc, sent_help, sent_offCode, timesUsed ");

            var sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32);
            sqlParameterCollection.Add("col_number", columnNumber, DbType.Int32);
            // Three parameters are added; col_number pairs with the @col_number@ markers in both
            // the subquery and SUB.
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            var ds = new tdsDataEntrySentences();
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                
                ds = dac.GetDataSet<tdsDataEntrySentences>(sbSqlInput.ToString()
                                                                , sqlParameterCollection
                                                                , ds.tblSentences.TableName);
            }

            // Same collection step as the property overload, feeding the customer lookup.
            var allSentenceIds = ds.tblSentences.Select(x => x.sent_id).ToList();
            if (allSentenceIds.Count > 0)
            {
                // Fills tblCustomers of this dataset with the customers found in the listed
                // sentences' statuses.
                AddCustomerInfoToSentences(ds, allSentenceIds);
            }

            return ds;
        }

        /// <summary>
        /// Column counterpart of ListSentencesByPropId: the same language fallback, input-code
        /// filter and deleted-definition filter apply, but the group is taken from bdb_PropColumns.
        /// Inactive links are included.
        /// </summary>
        public static tdsSentencesMerged ListSentencesByPropIdAndColumnNumber(int propertyId, int columnNumber)
        {
            CommonMethods.InitMethod();
            var ds = new tdsSentencesMerged();
            var sbSqlInput = new StringBuilder();

            sbSqlInput.AppendLine("SELECT SD.sent_id, ");
            sbSqlInput.AppendLine("	   SSG.inputcode, ");
            sbSqlInput.AppendLine("	   COALESCE(S.sent_desc, SD.sent_desc)   AS sent_desc, ");
            sbSqlInput.AppendLine("       SD.sent_help                                 AS sent_help, ");
            sbSqlInput.AppendLine("       COALESCE(S.sent_offCode, SD.sent_offCode)    AS sent_offCode ");
            sbSqlInput.AppendLine("FROM bdb_PropColumns PC ");
            sbSqlInput.AppendLine("INNER JOIN bdb_Sentences_SentenceGroups SSG ");
            sbSqlInput.AppendLine("		ON  SSG.sgrp_id = PC.sgrp_id ");
            sbSqlInput.AppendLine("		AND PC.prop_id = @prop_id@ ");
            // A column with no bdb_PropColumns row or no group matches nothing and gives an empty
            // tblSentences.
            sbSqlInput.AppendLine("		AND PC.col_number = @col_number@ ");
            sbSqlInput.AppendLine("        AND SSG.inputcode IS NOT NULL ");
            sbSqlInput.AppendLine("INNER JOIN bdb_SentenceDefinition SD  ");
            sbSqlInput.AppendLine("		ON SD.sent_id = SSG.sent_id ");
            sbSqlInput.AppendLine("LEFT OUTER JOIN bdb_Sentences S  ");
            sbSqlInput.AppendLine("			 ON SD.sent_id = S.sent_id  ");
            sbSqlInput.AppendLine("			 AND S.lang_id = @lang_id@ ");
            sbSqlInput.AppendLine("			AND S.sent_isDeleted IS NULL  ");
            sbSqlInput.AppendLine("WHERE SD.sent_isDeleted IS NULL  ");

            var sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("prop_id", propertyId, DbType.Int32);
            sqlParameterCollection.Add("col_number", columnNumber, DbType.Int32);
            // The language id comes from InterfaceBlock.Current at call time, as in
            // ListSentencesByPropId.
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                ds = dac.GetDataSet<tdsSentencesMerged>(sbSqlInput.ToString()
                                                                , sqlParameterCollection
                                                                , ds.tblSentences.TableName);
            }

            return ds;
        }

        /// <summary>
        /// Returns the sentence group links of the given sentence
        /// that are marked as default group.
        /// </summary>
        /// <param field="sent_id">sent_id</param>
        /// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
        public static tdsbdb_Sentences_SentenceGroups GetDefaultSentencesSentenceGroupsBySentenceId(int sent_id)
        {
            CommonMethods.InitMethod();
            var ds = new tdsbdb_Sentences_SentenceGroups();
            StringBuilder sqlString = new StringBuilder();

            sqlString.AppendLine("    SELECT  ssgrplink_id, ");
            sqlString.AppendLine("            sent_id, ");
            sqlString.AppendLine("            sgrp_id, ");
            sqlString.AppendLine("            inputcode, ");
            sqlString.AppendLine("            ssgrplink_DefaultGroup, ");
            sqlString.AppendLine("            isActive, ");
            sqlString.AppendLine("            timesUsed, ");
            sqlString.AppendLine("            sent_order ");
	        sqlString.AppendLine(" FROM bdb_Sentences_SentenceGroups ");
	        sqlString.AppendLine("    WHERE       sent_id = @sent_id@  ");
            // No limit of one row is applied, so every link of the sentence flagged as a default
            // group comes back.
            sqlString.AppendLine("            AND ssgrplink_DefaultGroup = 1 ");
            
            var sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("sent_id", sent_id, DbType.Int32);
			
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Rows load into the typed link table; an unknown sent_id gives an empty table,
                // not null.
                ds = dac.GetDataSet<tdsbdb_Sentences_SentenceGroups>(sqlString.ToString(), sqlParameterCollection, ds.bdb_Sentences_SentenceGroups.TableName);
            }

            return ds;
        }

	    /// <summary>
	    /// Fills data.tblCustomers from the status links of the given sentences. Only statuses
	    /// whose description starts with '3.' and holds a number between its first two '§' marks
	    /// are used, and that number is joined to bdb_Customers.cust_id. Both callers pass a
	    /// non-empty list.
	    /// </summary>
	    private static void AddCustomerInfoToSentences(tdsDataEntrySentences data, List<int> sentences)
	    {
		    CommonMethods.InitMethod();

		    // SQL expression for the text between the first and second '§' in sstat_description.
		    // For '3.1§42§x' the first '§' is at 4 and the second at 7, so SUBSTRING starts at 5
		    // with length 7 - 5 = 2 and yields '42'. The expression is pasted into the query three
		    // times below.
		    const string controllerName = "SUBSTRING(SS.sstat_description, CHARINDEX('§', SS.sstat_description) + 1, CASE WHEN CHARINDEX('§', SS.sstat_description, CHARINDEX('§', SS.sstat_description, 1) + 1) > 0 THEN (CHARINDEX('§', SS.sstat_description, CHARINDEX('§', SS.sstat_description, 1) + 1)) - (CHARINDEX('§', SS.sstat_description) + 1) END)";

		    var sb = new StringBuilder();

		    sb.AppendLine("    SELECT  sent_id, ");
		    // ISNULL gives -1 and '<no name>' when no customer matches the extracted id, so a
		    // status that points at an unknown customer still produces a row.
		    sb.AppendLine("            ISNULL(cust_id, -1)             AS cust_id, ");
		    sb.AppendLine("            ISNULL(cust_name, '<no name>')  AS cust_name ");
		    sb.AppendLine("    FROM bdb_SentenceDefinition_SentenceStatus      SDSS ");
		    sb.AppendLine("    INNER JOIN bdb_SentenceStatus                   SS ");
		    sb.AppendLine("        ON      SDSS.sstat_id = SS.sstat_id ");
		    // Only status descriptions beginning with '3.' are read; in LIKE the '.' is a literal
		    // character and '%' matches the rest.
		    sb.AppendLine("            AND SS.sstat_description LIKE '3.%' ");
			sb.AppendLine("    LEFT JOIN bdb_Customers                         C ");
			// The extracted text is compared directly with cust_id, which leaves the type
			// conversion to the database.
			sb.AppendLine("        ON      C.cust_id = " + controllerName + " ");
		    // Only rows whose extracted text reads as numeric are kept, so the join and the
		    // comparison below work on number-like values. A description without two '§' marks
		    // gives a NULL length, so SUBSTRING returns NULL and such rows are not kept.
		    sb.AppendLine("    WHERE       ISNUMERIC(" + controllerName + ") = 1 ");
			// Rows whose extracted value equals 16095 are excluded; string.Format writes that
			// number into the SQL text.
			sb.AppendLine(string.Format("            AND " + controllerName + " != {0} ", 16095));
			// The text after SDSS.sent_id comes from GlobalFunctions.BuildSqlInClause with the
			// sentence ids, written into the SQL itself, so this query runs without a parameter
			// collection.
			sb.AppendLine(string.Format("            AND SDSS.sent_id {0} "
			                            ,GlobalFunctions.BuildSqlInClause(sentences, false)
			                            ));
		    using (var dac = DBAccessFactory.CreateDac())
		    {
			    dac.Connect();
			    // FillDataTable loads the rows into the caller's dataset, so the customers are
			    // returned with the sentence table; one row is added for each matching status
			    // link.
			    dac.FillDataTable(data.tblCustomers, sb.ToString());
		    }
	    }

        /// <summary>
		/// Returns a table of sentences_sentencegroups
		/// </summary> 
		/// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
		public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroups()
		{
			// Loads every link row from the default database; passing null as the logical name
			// selects the default connection in the Fill method.
			CommonMethods.InitMethod();
			var ds = new tdsbdb_Sentences_SentenceGroups();

			// The dataset's own typed table is passed as T, so the rows land directly in the
			// returned dataset.
			FillSentences_SentenceGroups<tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable>(ds.bdb_Sentences_SentenceGroups, null);

			return ds;
		}

		/// <summary>
		/// Returns a table of sentences_sentencegroups
		/// </summary> 
		/// <field="logicalDBName">Name of the logical DB</field>
		/// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
		public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroups(string logicalDBName)
		{
			// Same as the parameterless overload but against the named logical database; a null
			// name falls back to the default connection.
			CommonMethods.InitMethod();
			var ds = new tdsbdb_Sentences_SentenceGroups();

			FillSentences_SentenceGroups<tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable>(ds.bdb_Sentences_SentenceGroups, logicalDBName);

			return ds;
		}

		/// <summary>
		/// Returns a table of sentences_sentencegroups based on key searchfield(s)
		/// </summary> 
		/// <field="ssgrplink_id">ssgrplink_id</field>
		/// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
		public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsBySsgrplink_id(System.Guid ssgrplink_id)
		{
			// Looks up links by their ssgrplink_id on the default database; an unknown id gives an
			// empty table.
			CommonMethods.InitMethod();
			var ds = new tdsbdb_Sentences_SentenceGroups();

			FillSentences_SentenceGroupsBySsgrplink_id<tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable>(ds.bdb_Sentences_SentenceGroups, ssgrplink_id, null);

			return ds;
		}
		

		/// <summary>
		/// Returns a table of sentences_sentencegroups based on key searchfield(s)
		/// </summary> 
		/// <field="ssgrplink_id">ssgrplink_id</field>
		/// <field="logicalDBName">Name of the logical DB</field>
		/// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
		public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsBySsgrplink_id(System.Guid ssgrplink_id, string logicalDBName)
		{
			// Same lookup by ssgrplink_id against the named logical database; null selects the
			// default one.
			CommonMethods.InitMethod();
			var ds = new tdsbdb_Sentences_SentenceGroups();

			FillSentences_SentenceGroupsBySsgrplink_id<tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable>(ds.bdb_Sentences_SentenceGroups, ssgrplink_id, logicalDBName);

			return ds;
		}
		

		/// <summary>
		/// Returns a table of sentences_sentencegroups based on foreign key field
		/// </summary> 
		/// <field="sent_id">sent_id</field>
		/// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
		public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsByFKeySent_id(int sent_id)
		{
			// All links of one sentence, across every group that contains it, from the default
			// database.
			CommonMethods.InitMethod();
			var ds = new tdsbdb_Sentences_SentenceGroups();

			FillSentences_SentenceGroupsByFKeySent_id<tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable>(ds.bdb_Sentences_SentenceGroups, sent_id, null);

			return ds;
		}

		/// <summary>
		/// Returns a table of sentences_sentencegroups based on foreign key field
		/// </summary> 
		/// <field="sgrp_id">sgrp_id</field>
		/// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
		public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsByFKeySgrp_id(int sgrp_id)
		{
			// All links of one sentence group, from the default database;
			// Listbdb_Sentences_SentenceGroupsByPropertyId relies on this method once it has
			// resolved a property's group.
			CommonMethods.InitMethod();
			var ds = new tdsbdb_Sentences_SentenceGroups();

			FillSentences_SentenceGroupsByFKeySgrp_id<tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable>(ds.bdb_Sentences_SentenceGroups, sgrp_id, null);

			return ds;
		}

		/// <summary>
		/// Returns a table of sentences_sentencegroups based on foreign key field
		/// </summary> 
		/// <field="sent_id">sent_id</field>
		/// <field="logicalDBName">Name of the logical DB</field>
		/// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
		public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsByFKeySent_id(int sent_id, string logicalDBName)
		{
			// Links of one sentence from the named logical database; a null name uses the default
			// connection.
			CommonMethods.InitMethod();
			var ds = new tdsbdb_Sentences_SentenceGroups();

			FillSentences_SentenceGroupsByFKeySent_id<tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable>(ds.bdb_Sentences_SentenceGroups, sent_id, logicalDBName);

			return ds;
		}
		

		/// <summary>
		/// Returns a table of sentences_sentencegroups based on foreign key field
		/// </summary> 
		/// <field="sgrp_id">sgrp_id</field>
		/// <field="logicalDBName">Name of the logical DB</field>
		/// <returns>JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups</returns>
		public static tdsbdb_Sentences_SentenceGroups ListSentences_SentenceGroupsByFKeySgrp_id(int sgrp_id, string logicalDBName)
		{
			// Links of one sentence group from the named logical database; a null name uses the
			// default connection.
			CommonMethods.InitMethod();
			var ds = new tdsbdb_Sentences_SentenceGroups();

			FillSentences_SentenceGroupsByFKeySgrp_id<tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable>(ds.bdb_Sentences_SentenceGroups, sgrp_id, logicalDBName);

			return ds;
		}
		
		
		/// <summary>
		/// Fills a DataTable with values from a datarow in the sentences_sentencegroups table
		/// This method is used by the public sentences_sentencegroups list methods to fill the dataset
		/// </summary>
		/// <typeparam field="T">JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable</typeparam>
		/// <field="dataTable">JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable</field>
		/// <field="logicalDBName">The logical name of the database to connect to. Set this parameter to null to use the default database</field>
		public static void FillSentences_SentenceGroups<T>(T dataTable, string logicalDBName)
			where T : DataTable
		{
			// Picks the connection from logicalDBName, then loads all eight link columns of every
			// row, unfiltered, into the caller's table.
			CommonMethods.InitMethod();
			DBAccess dac;

			// A null name uses the factory's default connection; any other value goes to the
			// CreateDac overload that takes a logical name.
			if(logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);

			// The DBAccess is disposed when the block ends, whichever branch created it.
			using(dac)
			{
				dac.Connect();

				// FillDataTable writes into the table passed in, so the caller's typed table
				// instance receives the rows.
				dac.FillDataTable(dataTable, "SELECT [ssgrplink_id] ,[sent_id] ,[sgrp_id] ,[inputcode] ,[ssgrplink_DefaultGroup] ,[timesUsed] ,[isActive] ,[sent_order] FROM    [bdb_Sentences_SentenceGroups] ");
			}
		}
		

		/// <summary>
		/// Fills a DataTable with values from a datarow in the sentences_sentencegroups table
		/// This method is used by the public sentences_sentencegroups list methods to fill the dataset
		/// </summary>
		/// <typeparam field="T">JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable</typeparam>
		/// <field="dataTable">JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable</field>
		/// <field="ssgrplink_id">ssgrplink_id</field>
		/// <field="logicalDBName">The logical name of the database to connect to. Set this parameter to null to use the default database</field>
		public static void FillSentences_SentenceGroupsBySsgrplink_id<T>(T dataTable, System.Guid ssgrplink_id, string logicalDBName)
			where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			var sqlParameterCollection = new SqlParameterCollection();
			// The Guid goes in as a DbType.Guid parameter named to match the @ssgrplink_id@ marker
			// in the query below.
			sqlParameterCollection.Add("ssgrplink_id", ssgrplink_id, DbType.Guid, ParameterDirection.Input);

			// Same connection choice as FillSentences_SentenceGroups: null means the default
			// database.
			if(logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);

			using(dac)
			{
				dac.Connect();

				// Same column list as the unfiltered fill, limited to rows whose ssgrplink_id
				// matches.
				dac.FillDataTable(dataTable, "SELECT [ssgrplink_id] ,[sent_id] ,[sgrp_id] ,[inputcode] ,[ssgrplink_DefaultGroup] ,[timesUsed] ,[isActive] ,[sent_order] FROM    [bdb_Sentences_SentenceGroups] WHERE   [ssgrplink_id] = @ssgrplink_id@ ", sqlParameterCollection);
			}
		}
		

		/// <summary>
		/// Fills a DataTable with values from a datarow in the sentences_sentencegroups table based on a foreign key field
		/// This method is used by the public sentences_sentencegroups list methods to fill the dataset
		/// </summary>
		/// <typeparam field="T">JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable</typeparam>
		/// <field="dataTable">JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable</field>
		/// <field="sent_id">sent_id</field>
		/// <field="logicalDBName">The logical name of the database to connect to. Set this parameter to null to use the default database</field>
		public static void FillSentences_SentenceGroupsByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName)
			where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			var sqlParameterCollection = new SqlParameterCollection();
			// sent_id pairs with the @sent_id@ marker in the query below.
			sqlParameterCollection.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);

			if(logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);

			using(dac)
			{
				dac.Connect();

				// Every link of the sentence is loaded, across all groups that contain it.
				dac.FillDataTable(dataTable, "SELECT [ssgrplink_id] ,[sent_id] ,[sgrp_id] ,[inputcode] ,[ssgrplink_DefaultGroup] ,[timesUsed] ,[isActive] ,[sent_order] FROM [bdb_Sentences_SentenceGroups] WHERE  [sent_id] = @sent_id@ ", sqlParameterCollection);
			}
		}
		

		/// <summary>
		/// Fills a DataTable with values from a datarow in the sentences_sentencegroups table based on a foreign key field
		/// This method is used by the public sentences_sentencegroups list methods to fill the dataset
		/// </summary>
		/// <typeparam field="T">JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable</typeparam>
		/// <field="dataTable">JALVIREN.Products.DataSets.Values.tdsbdb_Sentences_SentenceGroups.bdb_Sentences_SentenceGroupsDataTable</field>
		/// <field="sgrp_id">sgrp_id</field>
		/// <field="logicalDBName">The logical name of the database to connect to. Set this parameter to null to use the default database</field>
		public static void FillSentences_SentenceGroupsByFKeySgrp_id<T>(T dataTable, int sgrp_id, string logicalDBName)
			where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			var sqlParameterCollection = new SqlParameterCollection();
			// sgrp_id pairs with the @sgrp_id@ marker in the query below.
			sqlParameterCollection.Add("sgrp_id", sgrp_id, DbType.Int32, ParameterDirection.Input);

			if(logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);

			using(dac)
			{
				dac.Connect();

				// Every link of the group is loaded, including inactive ones and those without an
				// input code.
				dac.FillDataTable(dataTable, "SELECT [ssgrplink_id] ,[sent_id] ,[sgrp_id] ,[inputcode] ,[ssgrplink_DefaultGroup] ,[timesUsed] ,[isActive] ,[sent_order] FROM [bdb_Sentences_SentenceGroups] WHERE  [sgrp_id] = @sgrp_id@ ", sqlParameterCollection);
			}
		}
		
		
		/// <summary>
		/// Checks an entity exist on the entity sentences_sentencegroups
		/// </summary>
		/// <field="ssgrplink_id">ssgrplink_id</field>
		/// <returns time="bool">A boolean if an entity in the sentences_sentencegroups table exits</returns>
		public static bool CheckSentences_SentenceGroupsExists(System.Guid ssgrplink_id)
		{
			// Counts the rows with this ssgrplink_id on the default database.
			CommonMethods.InitMethod();
			var outObj = new int();
			var sqlParameterCollection = new SqlParameterCollection();
			sqlParameterCollection.Add("ssgrplink_id", ssgrplink_id, DbType.Guid, ParameterDirection.Input);

			using(var dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();

				outObj = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Sentences_SentenceGroups WHERE   [ssgrplink_id] = @ssgrplink_id@ ", sqlParameterCollection);
			}

			// Only a count of exactly one gives true; zero rows give false.
			if(outObj == 1)
			{
				return true;		
			}
			return false;
		}

		/// <summary>
		/// Checks an entity exist on the entity sentences_sentencegroups
		/// </summary>
		/// <field="ssgrplink_id">ssgrplink_id</field>
		/// <field="logicalDBName">Name of the logical DB</field>
		/// <returns time="bool">A boolean if an entity in the sentences_sentencegroups table exits</returns>
		public static bool CheckSentences_SentenceGroupsExists(System.Guid ssgrplink_id, string logicalDBName)
		{
			// Same check against the named logical database; a null name uses the default
			// connection.
			CommonMethods.InitMethod();
			var outObj = new int();
			var sqlParameterCollection = new SqlParameterCollection();
			sqlParameterCollection.Add("ssgrplink_id", ssgrplink_id, DbType.Guid, ParameterDirection.Input);

			DBAccess dac; 
			if(logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
				
			using(dac)
			{
				dac.Connect();

				outObj = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Sentences_SentenceGroups WHERE   [ssgrplink_id] = @ssgrplink_id@ ", sqlParameterCollection);
			}

			// As in the other overload, true only for a count of exactly one.
			if(outObj == 1)
			{
				return true;		
			}
			return false;
		}
	}

}
