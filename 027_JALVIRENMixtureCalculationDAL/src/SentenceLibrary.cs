/*
 * Reads sentence records from the database in three ways: the distinct sentence ids of a named
 * table, a single sentence id matched by description and an optional code across two sentence
 * tables, and one sentence with its picture data as a typed dataset. Every method calls
 * CommonMethods.InitMethod first, then opens its own connection from DBAccessFactory inside a
 * using block, so no connection is shared between calls.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class SentenceLibrary
    {
        /// <summary>
        /// Method to list key phrases based on a given table, that possess words. 
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public static Dictionary<Int32, Boolean> GetAllDistinctSentIDsFromTable(string tablename)
        {
            CommonMethods.InitMethod();
            Dictionary<Int32, Boolean> distinctSentIDs = new Dictionary<Int32, Boolean>();

            // The name is pasted into the SQL text rather than passed as a parameter, so only
            // letters, digits, underscores, dots and square brackets are allowed. A name like
            // dbo.[bdb_Sentences] passes, while null, an empty string, or a name containing a
            // space or semicolon throws before any connection is made.
            if (tablename == null || !Regex.IsMatch(tablename, @"^[A-Za-z0-9_.\[\]]+$"))
            {
                throw new ArgumentException("Invalid table name.", "tablename");
            }

            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(" SELECT DISTINCT sent_id ");
            strSQL.Append(" FROM " + tablename);

            using (DBAccess db = DBAccessFactory.CreateDac())
            {
                db.Connect();

                IDataReader reader = db.GetReader(strSQL.ToString());

                while (reader.Read())
                {
                    // The dictionary is used as a set, with every value true. DISTINCT keeps Add
                    // from ever meeting a duplicate key, but a NULL sent_id would fail the Int32
                    // cast.
                    distinctSentIDs.Add((Int32)reader["sent_id"], true);
                }
            }

            return distinctSentIDs;
        }

        /// <summary>
        /// Method to get a sentence id for a given offical code and description. 
        /// </summary>
        /// <param name="sentInfo"></param>
        /// <returns></returns>
        public static Int32? GetSentenceIdByOfficalCodeAndDescription(SentenceInformation sentInfo)
        {
            CommonMethods.InitMethod();

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine(" SELECT    TOP 1 sent_id ");
            strSQL.AppendLine(" FROM  (    ");
            strSQL.AppendLine("           SELECT sent_id, sent_offCode, sent_desc ");
            strSQL.AppendLine("           FROM GHSSentences ");
            strSQL.AppendLine("           UNION ");
            strSQL.AppendLine("           SELECT sent_id, sent_offCode, sent_desc ");
            strSQL.AppendLine("           FROM bdb_Sentences ");
            strSQL.AppendLine("       ) UN ");
            // Both sides go through the same database function, so descriptions are matched after
            // that transformation rather than as raw text. UNION also drops rows that are
            // identical in both tables.
            strSQL.AppendLine(" WHERE   dbo.RemoveNonAlphaCharacters(sent_desc) = dbo.RemoveNonAlphaCharacters(@description@) ");

            // Without a code, the filter uses the description alone; the code parameter is still
            // added below, with a null value.
            if (sentInfo.Code != null)
            {
                strSQL.AppendLine("         AND sent_offCode = @code@  ");
            }

            SqlParameterCollection para = new SqlParameterCollection();
            para.Add("code", sentInfo.Code, DbType.String, ParameterDirection.Input);
            para.Add("description", sentInfo.Description, DbType.String, ParameterDirection.Input);

            Int32? sentID = null;

            using (DBAccess db = DBAccessFactory.CreateDac())
            {
                db.Connect();

                IDataReader reader = db.GetReader(strSQL.ToString(), para);

                // TOP 1 allows at most one row, so sentID stays null when nothing matches.
                while (reader.Read())
                {
                    sentID = (Int32)reader["sent_id"];
                }
            }

            return sentID;
        }

        /// <summary>
        /// Listing the sentence with the given id. 
        /// </summary>
        /// <param name="sent_id"></param>
        /// <returns></returns>
        public static ctdsSentences ListSentence(Int32 sent_id)
        {
            CommonMethods.InitMethod();

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("  SELECT  S.sent_id, ");
            strSQL.AppendLine("          S.sent_offcode, ");
            strSQL.AppendLine("          S.sent_desc, ");
            strSQL.AppendLine("          P.pict_dataMR           AS pict_data, ");
            strSQL.AppendLine("          S.inputcode ");
            strSQL.AppendLine("  FROM GHSSentences           S ");
            // The LEFT JOIN keeps a sentence that has no picture, in which case its pict_data
            // comes back as NULL.
            strSQL.AppendLine("  LEFT JOIN bdb_Pictures     P ");
            strSQL.AppendLine("      ON  S.pict_id = P.pict_id ");
            strSQL.AppendLine("  WHERE   [sent_id] = @sent_id@ ");

            SqlParameterCollection para = new SqlParameterCollection();
            para.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);

            ctdsSentences sData = new ctdsSentences();

            using (DBAccess db = DBAccessFactory.CreateDac())
            {
                db.Connect();

                // The first instance only supplies the table name; the dataset returned by
                // GetDataSet replaces it.
                sData = db.GetDataSet<ctdsSentences>(strSQL.ToString(), para, sData.Sentences.TableName);
            }

            return sData;
        }
    }
}
