/*
 * Reads rows of bdb_ReportPropertySentenceExclude, each tying a report property (RPrp_ID) to a
 * sentence (sent_id) under a Guid rpse_id, and checks whether an rpse_id exists. The List methods
 * create a new tdsbdb_ReportPropertySentenceExclude and pass its table to a generic Fill method.
 * That method picks the default or named connection and runs one SELECT, filtered by rpse_id, by
 * one of the two integer foreign keys, or not at all. A separate search builds a joined query for
 * one RTit_ID and returns its own dataset type. That dataset adds a sentence description in the
 * language held by InterfaceBlock.Current. Overloads without logicalDBName pass null to use the
 * default database.
 */
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Data;
using System.Collections.Generic;
using System.Text;
using JALVIREN.Reporting.DataSets;
namespace JALVIREN.Reporting.DAL
{
    public class bdb_ReportPropertySentenceExclude
    {
        #region List
        public static tdsbdb_ReportPropertySentenceExclude ListReportPropertySentenceExclude()
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportPropertySentenceExclude tds = new tdsbdb_ReportPropertySentenceExclude();
            FillReportPropertySentenceExclude(tds.bdb_ReportPropertySentenceExclude, null);


            return tds;

        }

        public static tdsbdb_ReportPropertySentenceExclude ListReportPropertySentenceExclude(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportPropertySentenceExclude tds = new tdsbdb_ReportPropertySentenceExclude();
            FillReportPropertySentenceExclude(tds.bdb_ReportPropertySentenceExclude, logicalDBName);
            return tds;

        }





        public static tdsbdb_ReportPropertySentenceExclude ListReportPropertySentenceExcludeByRpse_id(Guid rpse_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportPropertySentenceExclude tds = new tdsbdb_ReportPropertySentenceExclude();
            FillReportPropertySentenceExcludeByRpse_id(tds.bdb_ReportPropertySentenceExclude, rpse_id, null);


            return tds;

        }

        public static tdsbdb_ReportPropertySentenceExclude ListReportPropertySentenceExcludeByRpse_id(Guid rpse_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportPropertySentenceExclude tds = new tdsbdb_ReportPropertySentenceExclude();
            FillReportPropertySentenceExcludeByRpse_id(tds.bdb_ReportPropertySentenceExclude, rpse_id, logicalDBName);
            return tds;

        }


        /// <summary>
        /// May return any number of rows, including none, because nothing in the query limits a
        /// sent_id match to one row; uses the default database.
        /// </summary>
        public static tdsbdb_ReportPropertySentenceExclude ListReportPropertySentenceExcludeByFKeySent_id(int sent_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportPropertySentenceExclude tds = new tdsbdb_ReportPropertySentenceExclude();
            FillReportPropertySentenceExcludeByFKeySent_id(tds.bdb_ReportPropertySentenceExclude, sent_id, null);


            return tds;

        }

        /// <summary>
        /// Works like the sent_id lookup but is keyed on the report property id, again on the
        /// default database.
        /// </summary>
        public static tdsbdb_ReportPropertySentenceExclude ListReportPropertySentenceExcludeByFKeyRPrp_ID(int RPrp_ID)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportPropertySentenceExclude tds = new tdsbdb_ReportPropertySentenceExclude();
            FillReportPropertySentenceExcludeByFKeyRPrp_ID(tds.bdb_ReportPropertySentenceExclude, RPrp_ID, null);


            return tds;

        }

        public static tdsbdb_ReportPropertySentenceExclude ListReportPropertySentenceExcludeByFKeySent_id(int sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportPropertySentenceExclude tds = new tdsbdb_ReportPropertySentenceExclude();
            FillReportPropertySentenceExcludeByFKeySent_id(tds.bdb_ReportPropertySentenceExclude, sent_id, logicalDBName);
            return tds;

        }


        public static tdsbdb_ReportPropertySentenceExclude ListReportPropertySentenceExcludeByFKeyRPrp_ID(int RPrp_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportPropertySentenceExclude tds = new tdsbdb_ReportPropertySentenceExclude();
            FillReportPropertySentenceExcludeByFKeyRPrp_ID(tds.bdb_ReportPropertySentenceExclude, RPrp_ID, logicalDBName);
            return tds;

        }



        #endregion



        #region TableFill

        /// <summary>
        /// No WHERE clause, so every exclusion row in the table is read into the supplied table.
        /// </summary>
        public static void FillReportPropertySentenceExclude<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;

            // A null name selects the factory's default connection; any other value goes to the
            // named overload.
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }


            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [rpse_id] ,[RPrp_ID] ,[sent_id] FROM    [bdb_ReportPropertySentenceExclude] ");

            }



        }

        public static void FillReportPropertySentenceExcludeByRpse_id<T>(T dataTable, Guid rpse_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            // The primary key is bound as a Guid, while the foreign-key lookups below bind Int32
            // values.
            sqlParam.Add("rpse_id", rpse_id, DbType.Guid, ParameterDirection.Input);


            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }


            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [rpse_id] ,[RPrp_ID] ,[sent_id] FROM    [bdb_ReportPropertySentenceExclude] WHERE   [rpse_id] = @rpse_id@ ", sqlParam);

            }


        }

        public static void FillReportPropertySentenceExcludeByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            // sent_id is bound as Int32 and matched against @sent_id@ in the query, so the value
            // never appears in the SQL text.
            sqlParam.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);


            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }


            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [rpse_id] ,[RPrp_ID] ,[sent_id] FROM [bdb_ReportPropertySentenceExclude] WHERE  [sent_id] = @sent_id@ ", sqlParam);

            }


        }

        /// <summary>
        /// Returns all exclusion rows for one report property; an id with no exclusions leaves the
        /// table without new rows.
        /// </summary>
        public static void FillReportPropertySentenceExcludeByFKeyRPrp_ID<T>(T dataTable, int RPrp_ID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            sqlParam.Add("RPrp_ID", RPrp_ID, DbType.Int32, ParameterDirection.Input);


            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }


            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [rpse_id] ,[RPrp_ID] ,[sent_id] FROM [bdb_ReportPropertySentenceExclude] WHERE  [RPrp_ID] = @RPrp_ID@ ", sqlParam);

            }


        }



        #endregion


        #region Check

        /// <summary>
        /// Always uses the default connection; the overload below does the same when its name is
        /// null.
        /// </summary>
        public static bool CheckReportPropertySentenceExcludeExists(Guid rpse_id)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            sqlParam.Add("rpse_id", rpse_id, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dba = DBAccessFactory.CreateDac())
            {

                dba.Connect();
                cnt = (int)dba.GetScalarInteger("SELECT Count(*) FROM bdb_ReportPropertySentenceExclude WHERE   [rpse_id] = @rpse_id@ ", sqlParam);
            }

            // Only a count of exactly one gives true; 0 rows or duplicated rpse_id rows give
            // false.
            if (cnt == 1) { return true; }
            return false;
        }

        public static bool CheckReportPropertySentenceExcludeExists(Guid rpse_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            sqlParam.Add("rpse_id", rpse_id, DbType.Guid, ParameterDirection.Input);

            // Both branches below assign this before the using block, so it needs no initial
            // value.
            DBAccess dba;
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dba)
            {

                dba.Connect();
                cnt = (int)dba.GetScalarInteger("SELECT Count(*) FROM bdb_ReportPropertySentenceExclude WHERE   [rpse_id] = @rpse_id@ ", sqlParam);
            }

            if (cnt == 1) { return true; }
            return false;
        }

        #endregion





        #region Search

        /// <summary>
        /// Unlike the other lists, returns tdsReportPropertySentenceExclude with an added sent_desc
        /// column, always reads from the default connection, and covers only properties that belong
        /// to the given RTit_ID.
        /// </summary>
        public static tdsReportPropertySentenceExclude ListReportPropertySentenceExcludeByRTit_ID(int rTit_ID)
        {
            CommonMethods.InitMethod();
            tdsReportPropertySentenceExclude tds;
            SqlParameterCollection sqlParam;
            StringBuilder strSQL = new StringBuilder();
            tds = new tdsReportPropertySentenceExclude();
            sqlParam = new SqlParameterCollection();

            strSQL.AppendLine("SELECT RPSE.rpse_id, ");
            strSQL.AppendLine("       RPSE.RPrp_ID, ");
            strSQL.AppendLine("       RPSE.sent_id, ");
            // COALESCE picks the translated text from bdb_Sentences when one exists for the
            // current language, otherwise the base text from bdb_SentenceDefinition. For example,
            // with no bdb_Sentences row for that sent_id and lang_id, S.sent_desc is NULL and
            // SD.sent_desc is returned.
            strSQL.AppendLine("       COALESCE(S.sent_desc, SD.sent_desc) as sent_desc ");
            strSQL.AppendLine("FROM   bdb_ReportPropertySentenceExclude RPSE ");
            // Keeps only exclusions whose property row has the requested RTit_ID. Exclusions whose
            // RPrp_ID belongs to another RTit_ID, or has no bdb_PropertiesOnReport row, are
            // dropped.
            strSQL.AppendLine("INNER JOIN bdb_PropertiesOnReport POR ");
            strSQL.AppendLine("        ON POR.RPrp_ID = RPSE.RPrp_ID ");
            strSQL.AppendLine("       AND POR.RTit_ID = @rtit_id@ ");
            // An inner join, so an exclusion whose sent_id has no bdb_SentenceDefinition row is
            // left out of the result.
            strSQL.AppendLine("INNER JOIN bdb_SentenceDefinition SD ");
            strSQL.AppendLine("        ON SD.sent_id = RPSE.sent_id ");
            // The language test sits in the join condition rather than a WHERE clause, so a
            // missing translation keeps the row with a NULL S.sent_desc instead of removing it.
            strSQL.AppendLine("LEFT OUTER JOIN bdb_Sentences S ");
            strSQL.AppendLine("        ON SD.sent_id = S.sent_id ");
            strSQL.AppendLine("       AND S.lang_id = @lang_id@ ");
            // Rows are sorted by sent_id; rows sharing a sent_id come back in no set order.
            strSQL.AppendLine("ORDER BY RPSE.sent_id ");

            sqlParam.Add("rtit_id", rTit_ID, DbType.Int32);
            // The language is read from the ambient InterfaceBlock.Current at call time, so the
            // same rTit_ID can give different sent_desc values for callers with different
            // languages.
            sqlParam.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                // The dataset created earlier only supplies the target table name here; tds is
                // then reassigned to whatever GetDataSet returns.
                tds = dba.GetDataSet<tdsReportPropertySentenceExclude>(strSQL.ToString(), sqlParam, tds.tblReportPropertySentenceExclude.TableName);
            }
            return tds;
        }

        #endregion



    }

}
