/*
 * Reads a single GHS sentence linked either to an ATP version or to an Annex 6 version, with its
 * code and text in the current interface language when a translation exists and the default text
 * otherwise. Each method defines a DataTable with fixed columns, fills it through a DBAccess
 * connection from DBAccessFactory, and maps the first row by column position into a GhsSentence.
 * The language is read from InterfaceBlock.Current.LanguageID on every call and passed as a query
 * parameter, so the result depends on the caller's current interface state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.Framework.Common;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class Administration
    {
	    #region Atp Table

        /// <summary>
        /// Gets the atp description
        /// </summary>
        /// <param name="atp">Atp id</param>
        /// <returns></returns>
        public static GhsSentence GetAtpDescription(int atp)
        {
            CommonMethods.InitMethod();
            // The mapping at the end reads the row by position, so these columns must stay in this
            // order: sent_id at 0, sent_offCode at 1, sent_desc at 2, inputcode at 3.
            DataTable dtItems = new DataTable();
            dtItems.Columns.Add("sent_id", typeof(int));
            dtItems.Columns.Add("sent_offCode", typeof(string));
            dtItems.Columns.Add("sent_desc", typeof(string));
            dtItems.Columns.Add("inputcode", typeof(string));
            DataSet dsAtp = new DataSet();
            dsAtp.Tables.Add(dtItems);

            StringBuilder sqlCommand = new StringBuilder();

            // TOP 1 keeps at most one row; there is no ORDER BY, so if several rows match, the
            // database decides which one is returned.
            sqlCommand.AppendLine(" SELECT    TOP 1 ");
            sqlCommand.AppendLine("           SD.sent_id, ");
            // The translated value from bdb_Sentences wins; when there is no row for the language,
            // the LEFT JOIN gives NULL and the default from GHSSentences is used instead.
            sqlCommand.AppendLine("           COALESCE(S.sent_offCode, SD.sent_offCode)       AS sent_offCode, ");
            sqlCommand.AppendLine("           COALESCE(S.sent_desc, SD.sent_desc)             AS sent_desc, ");
            sqlCommand.AppendLine("           SD.inputcode ");
            sqlCommand.AppendLine(" FROM GHSSentences     SD ");
            sqlCommand.AppendLine(" INNER JOIN AtpVersion AV ");
            sqlCommand.AppendLine("   ON  SD.sent_id = AV.atpDescription ");
            sqlCommand.AppendLine(" LEFT JOIN bdb_Sentences S ");
            sqlCommand.AppendLine("   ON      SD.sent_id = S.sent_id ");
            // The language test sits in the join condition rather than the WHERE clause, so a
            // sentence without a translation still returns a row.
            sqlCommand.AppendLine("       AND S.lang_id =  @langId@ ");
            sqlCommand.AppendLine(" WHERE AV.av_id = @atp@ ");

            var languageId = InterfaceBlock.Current.LanguageID;

            var sqlParameterCollection = new Framework.Common.SqlParameterCollection();
            // The keys atp and langId match the @atp@ and @langId@ placeholders in the SQL text.
            sqlParameterCollection.Add("atp", atp, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("langId", languageId, DbType.Int32, ParameterDirection.Input);

            using (DBAccess oDac = DBAccessFactory.CreateDac())
            {
                oDac.Connect();
                oDac.FillDataTable(dtItems, sqlCommand.ToString(), sqlParameterCollection);
            }

            var values = dtItems.Select();

            // No ATP version with this id, or no sentence linked to it, yields null, which callers
            // must handle.
            if (values.GetLength(0) == 0) return null;

            return new GhsSentence()
            {
                SentId = (int) values[0][0],
                SentOffCode = values[0][1].ToString(),
                SentDescription = values[0][2].ToString(),
                InputCode = values[0][3].ToString()
            };
        }
        #endregion Atp Table
        /// <summary>
        /// Returns the av_id of an Annex6Version row paired with its linked sentence; unlike
        /// GetAtpDescription there is no WHERE clause, so it picks one row from the whole table.
        /// </summary>
        public static KeyValuePair<int, GhsSentence> GetAnnex6Description()
        {
            CommonMethods.InitMethod();
            DataTable dtItems = new DataTable();

            dtItems.Columns.Add("av_id", typeof(int));
            dtItems.Columns.Add("sent_id", typeof(int));
            dtItems.Columns.Add("sent_offCode", typeof(string));
            dtItems.Columns.Add("sent_desc", typeof(string));
            dtItems.Columns.Add("inputcode", typeof(string));

            DataSet ds = new DataSet();
            ds.Tables.Add(dtItems);

            StringBuilder sqlCommand = new StringBuilder();

            sqlCommand.AppendLine(" SELECT    TOP 1 ");
            sqlCommand.AppendLine("           AV.av_id, ");
            sqlCommand.AppendLine("           SD.sent_id, ");
            sqlCommand.AppendLine("           COALESCE(S.sent_offCode, SD.sent_offCode)       AS sent_offCode, ");
            sqlCommand.AppendLine("           COALESCE(S.sent_desc, SD.sent_desc)             AS sent_desc, ");
            sqlCommand.AppendLine("           SD.inputcode ");
            sqlCommand.AppendLine(" FROM GHSSentences             SD ");
            sqlCommand.AppendLine(" INNER JOIN Annex6Version      AV ");
            sqlCommand.AppendLine("   ON  SD.sent_id = AV.atpDesc ");
            sqlCommand.AppendLine(" LEFT JOIN bdb_Sentences       S ");
            sqlCommand.AppendLine("   ON      SD.sent_id = S.sent_id ");
            sqlCommand.AppendLine("       AND S.lang_id =  @langId@ ");

            var languageId = InterfaceBlock.Current.LanguageID;


            var sqlParameterCollection = new Framework.Common.SqlParameterCollection();
            sqlParameterCollection.Add("langId", languageId, DbType.Int32, ParameterDirection.Input);

            using (DBAccess oDac = DBAccessFactory.CreateDac())
            {
                oDac.Connect();
                oDac.FillDataTable(dtItems, sqlCommand.ToString(), sqlParameterCollection);
            }

            var values = dtItems.Select();

            // An empty result gives the default pair: Key 0 and Value null.
            if (values.GetLength(0) == 0) return new KeyValuePair<int, GhsSentence>();

            var result = new GhsSentence();
            result.SentId = (int) values[0][1];
            result.SentOffCode = values[0][2].ToString();
            result.SentDescription = values[0][3].ToString();
            result.InputCode = values[0][4].ToString();

            return new KeyValuePair<int, GhsSentence>((int) values[0][0], result);
        }
    }
}
