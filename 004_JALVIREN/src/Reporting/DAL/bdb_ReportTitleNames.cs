/*
 * Reads rows of RTit_ID, Lang_ID and RTit_Title from the bdb_ReportTitleNames table into
 * DataTables. Each List method creates a new typed DataSet and passes its bdb_ReportTitleNames
 * table to a generic Fill method. That method picks the default or a named logical database
 * depending on whether logicalDBName is null, connects, runs one SELECT with optional RTit_ID and
 * Lang_ID filters, and disposes the access object. None of these queries filter on a deleted flag,
 * unlike those for bdb_ReportTitle, so names of soft-deleted titles still appear. The Check
 * methods count the rows for one title and language pair.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using tmbdb_ReportTitleNames = JALVIREN.Reporting.DataSets.tdsbdb_ReportTitleNames.bdb_ReportTitleNamesDataTable;
using trbdb_ReportTitleNames = JALVIREN.Reporting.DataSets.tdsbdb_ReportTitleNames.bdb_ReportTitleNamesRow;
using tmdbdb_ReportTitleNames = JALVIREN.Reporting.DataSets.tdsbdb_ReportTitleNames;

namespace JALVIREN.Reporting.DAL
{
    /// <summary>
    /// This class reads the table [bdb_ReportTitleNames]
    /// </summary>
    public class bdb_ReportTitleNames
    {
        public bdb_ReportTitleNames()
        {
        }


        /// <summary>
        /// Returns every row in the table, with no filter and no ordering. An empty table means the
        /// table holds no rows.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNames()
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNames(dbTable.bdb_ReportTitleNames, null);
            return dbTable;
        }

        /// <summary>
        /// A null logicalDBName falls back to the default connection, so it then behaves like the
        /// parameterless overload.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNames(String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNames(dbTable.bdb_ReportTitleNames, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// Returns the title rows for every stored language of one RTit_ID. The table is empty when
        /// that title has no names.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNamesByRTit_ID(Int32 RTit_ID)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNamesByRTit_ID(dbTable.bdb_ReportTitleNames, RTit_ID, null);
            return dbTable;
        }

        /// <summary>
        /// Returns the titles of all report titles in one language, so callers can find a title by
        /// RTit_ID within the result.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNamesByLang_ID(Int32 Lang_ID)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNamesByLang_ID(dbTable.bdb_ReportTitleNames, Lang_ID, null);
            return dbTable;
        }

        /// <summary>
        /// Same RTit_ID lookup against the named logical database; null means the default.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNamesByRTit_ID(Int32 RTit_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNamesByRTit_ID(dbTable.bdb_ReportTitleNames, RTit_ID, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// Same Lang_ID lookup against the named logical database; null means the default.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNamesByLang_ID(Int32 Lang_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNamesByLang_ID(dbTable.bdb_ReportTitleNames, Lang_ID, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// This is the narrowest lookup: both keys must match, so the table holds that title's name
        /// in that language, or is empty when no such row is stored.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNamesByRTit_IDLang_ID(Int32 RTit_ID, Int32 Lang_ID)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNamesByRTit_IDLang_ID(dbTable.bdb_ReportTitleNames, RTit_ID, Lang_ID, null);
            return dbTable;
        }

        /// <summary>
        /// Same two-key lookup against the named logical database; null means the default.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNamesByRTit_IDLang_ID(Int32 RTit_ID, Int32 Lang_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNamesByRTit_IDLang_ID(dbTable.bdb_ReportTitleNames, RTit_ID, Lang_ID, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// Runs the same query as ListReportTitleNamesByRTit_ID, since both filter on RTit_ID
        /// alone, so the two return the same rows.
        /// </summary>
        public static tmdbdb_ReportTitleNames ListReportTitleNamesByFKeyRTit_ID(Int32 RTit_ID)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNamesByFKeyRTit_ID(dbTable.bdb_ReportTitleNames, RTit_ID, null);
            return dbTable;
        }

        public static tmdbdb_ReportTitleNames ListReportTitleNamesByFKeyRTit_ID(Int32 RTit_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitleNames dbTable = new tmdbdb_ReportTitleNames();
            FillReportTitleNamesByFKeyRTit_ID(dbTable.bdb_ReportTitleNames, RTit_ID, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// With no WHERE clause this loads the whole table, so its cost grows with the number of
        /// stored names.
        /// </summary>
        public static void FillReportTitleNames<T>(T dataTable, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            // Choosing the factory overload on null makes a missing name mean the default
            // database.
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the access object even if Connect or the fill throws.
            using (dbAccess)
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Lang_ID] " +
                ",[RTit_Title] " +
                "FROM    [bdb_ReportTitleNames] ");
            }
        }

        public static void FillReportTitleNamesByRTit_ID<T>(T dataTable, Int32 RTit_ID, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            SqlParameterCollection @params = new SqlParameterCollection();
            // The name "RTit_ID" must match the @RTit_ID@ marker in the query text; renaming one
            // means renaming the other.
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (dbAccess)
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Lang_ID] " +
                ",[RTit_Title] " +
                "FROM    [bdb_ReportTitleNames] " +
                "WHERE   [RTit_ID] = @RTit_ID@ ", @params);
            }
        }

        public static void FillReportTitleNamesByLang_ID<T>(T dataTable, Int32 Lang_ID, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            SqlParameterCollection @params = new SqlParameterCollection();
            // Bound as "Lang_ID" to match the @Lang_ID@ marker in the query.
            @params.Add("Lang_ID", Lang_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (dbAccess)
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Lang_ID] " +
                ",[RTit_Title] " +
                "FROM    [bdb_ReportTitleNames] " +
                "WHERE   [Lang_ID] = @Lang_ID@ ", @params);
            }
        }

        public static void FillReportTitleNamesByRTit_IDLang_ID<T>(T dataTable, Int32 RTit_ID, Int32 Lang_ID, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            SqlParameterCollection @params = new SqlParameterCollection();
            // Both parameters go into one collection before the query runs, each named after its
            // marker in the WHERE clause.
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            @params.Add("Lang_ID", Lang_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (dbAccess)
            {
                dbAccess.Connect();
                // AND combines the keys: for example, RTit_ID 5 with Lang_ID 2 returns only rows
                // holding both values, not every row for title 5.
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Lang_ID] " +
                ",[RTit_Title] " +
                "FROM    [bdb_ReportTitleNames] " +
                "WHERE   [RTit_ID] = @RTit_ID@ " +
                "AND    [Lang_ID] = @Lang_ID@ ", @params);
            }
        }

        /// <summary>
        /// Its query text filters on RTit_ID exactly as FillReportTitleNamesByRTit_ID does, so the
        /// two fill the same rows.
        /// </summary>
        public static void FillReportTitleNamesByFKeyRTit_ID<T>(T dataTable, Int32 RTit_ID, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            SqlParameterCollection @params = new SqlParameterCollection();
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (dbAccess)
            {
                dbAccess.Connect();
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Lang_ID] " +
                ",[RTit_Title] " +
                "FROM [bdb_ReportTitleNames] " +
                "WHERE  [RTit_ID] = @RTit_ID@ ", @params);
            }
        }

        /// <summary>
        /// Always uses the default connection. Returns true only when the count is exactly 1. For
        /// example, no row for the pair gives 0 and false, and two rows for the pair would give 2
        /// and also false.
        /// </summary>
        public static bool CheckReportTitleNamesExists(Int32 RTit_ID, Int32 Lang_ID)
        {

            CommonMethods.InitMethod();
            Int32 count;
            SqlParameterCollection @params = new SqlParameterCollection();
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            @params.Add("Lang_ID", Lang_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                // The count has no deleted filter, so a name can exist here for a title that
                // CheckReportTitleExists reports as absent.
                count = dbAccess.GetScalarInteger("SELECT Count(*) " +
                                 "FROM bdb_ReportTitleNames " +
                                 "WHERE   [RTit_ID] = @RTit_ID@ " +
                                 "  AND    [Lang_ID] = @Lang_ID@ ", @params);
            }
            if (count == 1)
                return true;
            else return false;
        }
        /// <summary>
        /// Same check against the named logical database. A null name uses the default, matching
        /// the two-argument overload.
        /// </summary>
        public static bool CheckReportTitleNamesExists(Int32 RTit_ID, Int32 Lang_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            Int32 count;
            SqlParameterCollection @params = new SqlParameterCollection();
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            @params.Add("Lang_ID", Lang_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dbAccess.Connect();
                count = dbAccess.GetScalarInteger("SELECT Count(*) " +
                                 "FROM bdb_ReportTitleNames " +
                                 "WHERE   [RTit_ID] = @RTit_ID@ " +
                                 "  AND    [Lang_ID] = @Lang_ID@ ", @params);
            }
            if (count == 1)
                return true;
            else return false;
        }
    }
}
