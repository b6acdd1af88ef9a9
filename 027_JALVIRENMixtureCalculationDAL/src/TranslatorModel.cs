/*
 * Rebuilds GHS sentences and hazardous waste properties with text in the current interface
 * language. Both methods select the same columns. They join the default GHSSentences row to an
 * optional bdb_Sentences row for InterfaceBlock.Current.LanguageID, taking the translated code and
 * description where present and the defaults otherwise. CommonMethods.InitMethod runs first in
 * each method, before the language id is read. Only the first returned row is used, so a lookup
 * that matches nothing fails when row 0 is read.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class TranslatorModel : ITranslatorModel
    {
        public GhsSentence TranslateGhsSentence(GhsSentence sentence)
        {
            // necessary to initialize information blocks. Is done in place of CsllContext while Context doesn't work in library. 
            CommonMethods.InitMethod();

            StringBuilder GHSSentenceQuery = new StringBuilder();

            GHSSentenceQuery.AppendLine(" SELECT    DEF.sent_id, ");
            // COALESCE falls back to the GHSSentences value column by column, so a translation row
            // that has only a description still keeps the default official code.
            GHSSentenceQuery.AppendLine("           COALESCE(TL.sent_offCode, DEF.sent_offCode)     AS sent_offCode, ");
            GHSSentenceQuery.AppendLine("           COALESCE(TL.sent_desc, DEF.sent_desc)           AS sent_desc, ");
            GHSSentenceQuery.AppendLine("           CAST(DEF.inputcode AS varchar(6)) AS inputcode, ");
            GHSSentenceQuery.AppendLine("           DEF.sent_isValid ");
            GHSSentenceQuery.AppendLine(" FROM GHSSentences         DEF ");
            GHSSentenceQuery.AppendLine(" LEFT JOIN bdb_Sentences   TL ");
            GHSSentenceQuery.AppendLine("   ON      DEF.sent_id = TL.sent_id ");
            // The language filter sits in the join condition rather than the WHERE clause, so a
            // sentence without a translation still returns its default row.
            GHSSentenceQuery.AppendLine("       AND TL.lang_id = @lang_id@ ");
            GHSSentenceQuery.AppendLine(" WHERE DEF.sent_id = @sent_id@ ");

            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("sent_id", sentence.SentId, DbType.Int32, ParameterDirection.Input);

            tdsGHSSentences ds = new tdsGHSSentences();
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The empty dataset created above only supplies the table name, and the query
                // result replaces it.
                ds = dac.GetDataSet<tdsGHSSentences>(GHSSentenceQuery.ToString(), sqlParameterCollection, ds.GHSSentences.TableName);
            }

            // The sentence id, code, description and input code come from the first row.
            // sent_offCode is checked for DBNull because the typed row property throws on a null
            // value. PictureData is copied from the input because the query does not read it.
            return new GhsSentence()
            {
                SentId = ds.GHSSentences[0].sent_id,
                SentOffCode = ds.GHSSentences[0].Issent_offCodeNull() ? null : ds.GHSSentences[0].sent_offCode,
                SentDescription = ds.GHSSentences[0].sent_desc,
                InputCode = ds.GHSSentences[0].inputcode,
                PictureData = sentence.PictureData
            };
        }

        public HazardousWasteProperty TranslateHazardousWasteProperty(HazardousWasteProperty hazprop)
        {
            // necessary to initialize information blocks. Is done in place of CsllContext while Context doesn't work in library. 
            CommonMethods.InitMethod();

            StringBuilder GHSSentenceQuery = new StringBuilder();

            GHSSentenceQuery.AppendLine(" SELECT    DEF.sent_id, ");
            GHSSentenceQuery.AppendLine("           COALESCE(TL.sent_offCode, DEF.sent_offCode)     AS sent_offCode, ");
            GHSSentenceQuery.AppendLine("           COALESCE(TL.sent_desc, DEF.sent_desc)           AS sent_desc, ");
            GHSSentenceQuery.AppendLine("           CAST(DEF.inputcode AS varchar(6)) AS inputcode, ");
            GHSSentenceQuery.AppendLine("           DEF.sent_isValid ");
            // Here the sentence is found through HazardousWasteProperties.sent_id, so the lookup
            // key is the property id, not a sentence id.
            GHSSentenceQuery.AppendLine(" FROM HazardousWasteProperties     HWP ");
            GHSSentenceQuery.AppendLine(" INNER JOIN  GHSSentences          DEF ");
            GHSSentenceQuery.AppendLine("   ON      HWP.sent_id = DEF.sent_id ");
            GHSSentenceQuery.AppendLine(" LEFT JOIN bdb_Sentences           TL ");
            GHSSentenceQuery.AppendLine("   ON      DEF.sent_id = TL.sent_id ");
            GHSSentenceQuery.AppendLine("       AND TL.lang_id = @lang_id@ ");
            GHSSentenceQuery.AppendLine(" WHERE HWP.hwp_id = @hwp_id@ ");

            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
            sqlParameterCollection.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);
            sqlParameterCollection.Add("hwp_id", hazprop.Id, DbType.Int32, ParameterDirection.Input);

            tdsGHSSentences ds = new tdsGHSSentences();
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                ds = dac.GetDataSet<tdsGHSSentences>(GHSSentenceQuery.ToString(), sqlParameterCollection, ds.GHSSentences.TableName);
            }

            // Only the input id and the first row's description are passed to the new object.
            return new HazardousWasteProperty(hazprop.Id, ds.GHSSentences[0].sent_desc);
        }
    }
}
