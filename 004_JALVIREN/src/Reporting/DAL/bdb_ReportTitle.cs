/*
 * Reads rows of the bdb_ReportTitle table into DataTables through the DBAccess layer. Each List
 * method builds a fresh typed DataSet and passes its bdb_ReportTitle table to the matching generic
 * Fill method. That method picks a connection from logicalDBName (null means the factory's
 * default), connects, runs one SELECT of the nine columns and disposes the access object when the
 * block ends. Every query except the IncludeDeleted one keeps only rows whose RTit_isDeleted is
 * NULL, so soft-deleted titles are hidden. The Check methods run a COUNT with that same filter to
 * report whether a title exists.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using tmbdb_ReportTitle = JALVIREN.Reporting.DataSets.tdsbdb_ReportTitle.bdb_ReportTitleDataTable;
using trbdb_ReportTitle = JALVIREN.Reporting.DataSets.tdsbdb_ReportTitle.bdb_ReportTitleRow;
using tmdbdb_ReportTitle = JALVIREN.Reporting.DataSets.tdsbdb_ReportTitle;

namespace JALVIREN.Reporting.DAL
{
    /// <summary>
    /// This class reads the table [bdb_ReportTitle]
    /// </summary>
    public class bdb_ReportTitle
    {
        public bdb_ReportTitle()
        {
        }


        /// <summary>
        /// Returns a new DataSet whose bdb_ReportTitle table holds every title not marked deleted.
        /// Passing null to the fill selects the default connection. When nothing matches, the
        /// caller gets a DataSet with an empty table, not null.
        /// </summary>
        public static tmdbdb_ReportTitle ListReportTitle()
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitle dbTable = new tmdbdb_ReportTitle();
            FillReportTitle(dbTable.bdb_ReportTitle, null);
            return dbTable;
        }

        /// <summary>
        /// Reads from the named logical database instead of the default. A null name falls back to
        /// the default connection, so it then behaves like the parameterless overload.
        /// </summary>
        public static tmdbdb_ReportTitle ListReportTitle(String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitle dbTable = new tmdbdb_ReportTitle();
            FillReportTitle(dbTable.bdb_ReportTitle, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// The returned table holds the rows with this RTit_ID that are not soft-deleted. It is
        /// empty when the ID is missing or the row is marked deleted.
        /// </summary>
        public static tmdbdb_ReportTitle ListReportTitleByRTit_ID(Int32 RTit_ID)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitle dbTable = new tmdbdb_ReportTitle();
            FillReportTitleByRTit_ID(dbTable.bdb_ReportTitle, RTit_ID, null);
            return dbTable;
        }

        public static tmdbdb_ReportTitle ListReportTitleByRTit_ID(Int32 RTit_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitle dbTable = new tmdbdb_ReportTitle();
            FillReportTitleByRTit_ID(dbTable.bdb_ReportTitle, RTit_ID, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// Unlike ListReportTitleByRTit_ID, this also returns the row when RTit_isDeleted holds a
        /// value, so callers can still read deleted titles.
        /// </summary>
        public static tmdbdb_ReportTitle ListReportTitleByRTit_IDIncludeDeleted(Int32 RTit_ID)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitle dbTable = new tmdbdb_ReportTitle();
            FillReportTitleByRTit_IDIncludeDeleted(dbTable.bdb_ReportTitle, RTit_ID, null);
            return dbTable;
        }

        public static tmdbdb_ReportTitle ListReportTitleByRTit_IDIncludeDeleted(Int32 RTit_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitle dbTable = new tmdbdb_ReportTitle();
            FillReportTitleByRTit_IDIncludeDeleted(dbTable.bdb_ReportTitle, RTit_ID, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// Selects by the Rep_ID column rather than the title key, so one call can return many
        /// non-deleted titles belonging to one report.
        /// </summary>
        public static tmdbdb_ReportTitle ListReportTitleByFKeyRep_ID(Int32 Rep_ID)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitle dbTable = new tmdbdb_ReportTitle();
            FillReportTitleByFKeyRep_ID(dbTable.bdb_ReportTitle, Rep_ID, null);
            return dbTable;
        }

        public static tmdbdb_ReportTitle ListReportTitleByFKeyRep_ID(Int32 Rep_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            tmdbdb_ReportTitle dbTable = new tmdbdb_ReportTitle();
            FillReportTitleByFKeyRep_ID(dbTable.bdb_ReportTitle, Rep_ID, logicalDBName);
            return dbTable;
        }

        /// <summary>
        /// The caller owns dataTable. Any DataTable subclass is accepted, so both the typed table
        /// from the List methods and a table the caller created can be filled.
        /// </summary>
        public static void FillReportTitle<T>(T dataTable, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            // Choosing the factory overload on null makes a missing name mean the default database
            // rather than a lookup by a null name.
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the access object when the fill finishes or throws.
            using (dbAccess)
            {
                // Connect runs before FillDataTable, which executes the query on that connection.
                dbAccess.Connect();
                // IS NULL excludes any row whose RTit_isDeleted holds a value, even 0 or false, so
                // only a NULL marks a title as live.
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Rep_ID] " +
                ",[RTit_Order] " +
                ",[RTit_SubReportName] " +
                ",[RTit_Opt_Visible] " +
                ",[RTit_Opt_showAllProperties] " +
                ",[RTit_isCreated] " +
                ",[RTit_isUpdated] " +
                ",[RTit_isDeleted] " +
                "FROM    [bdb_ReportTitle] " +
                "WHERE    [RTit_isDeleted] IS NULL ");
            }
        }

        public static void FillReportTitleByRTit_ID<T>(T dataTable, Int32 RTit_ID, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            // The parameter is bound under the name "RTit_ID", which the @RTit_ID@ marker in the
            // query text refers to. Renaming one means renaming the other.
            SqlParameterCollection @params = new SqlParameterCollection();
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (dbAccess)
            {
                dbAccess.Connect();
                // Both conditions must hold: for example, RTit_ID 7 with RTit_isDeleted set yields
                // an empty table.
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Rep_ID] " +
                ",[RTit_Order] " +
                ",[RTit_SubReportName] " +
                ",[RTit_Opt_Visible] " +
                ",[RTit_Opt_showAllProperties] " +
                ",[RTit_isCreated] " +
                ",[RTit_isUpdated] " +
                ",[RTit_isDeleted] " +
                "FROM    [bdb_ReportTitle] " +
                "WHERE   [RTit_ID] = @RTit_ID@ " +
                "AND    [RTit_isDeleted] IS NULL ", @params);
            }
        }

        public static void FillReportTitleByRTit_IDIncludeDeleted<T>(T dataTable, Int32 RTit_ID, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            SqlParameterCollection @params = new SqlParameterCollection();
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (dbAccess)
            {
                dbAccess.Connect();
                // This is the only query here without the RTit_isDeleted condition; it matches on
                // RTit_ID alone.
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Rep_ID] " +
                ",[RTit_Order] " +
                ",[RTit_SubReportName] " +
                ",[RTit_Opt_Visible] " +
                ",[RTit_Opt_showAllProperties] " +
                ",[RTit_isCreated] " +
                ",[RTit_isUpdated] " +
                ",[RTit_isDeleted] " +
                "FROM    [bdb_ReportTitle] " +
                "WHERE   [RTit_ID] = @RTit_ID@ ", @params);
            }
        }

        public static void FillReportTitleByFKeyRep_ID<T>(T dataTable, Int32 Rep_ID, String logicalDBName)
			where T : System.Data.DataTable
        {

            CommonMethods.InitMethod();
            DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
            SqlParameterCollection @params = new SqlParameterCollection();
            @params.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (dbAccess)
            {
                dbAccess.Connect();
                // There is no ORDER BY, so the order of rows, including by RTit_Order, is left to
                // the database; callers that need ordering must sort the table themselves.
                dbAccess.FillDataTable(dataTable, "SELECT " +
                "[RTit_ID] " +
                ",[Rep_ID] " +
                ",[RTit_Order] " +
                ",[RTit_SubReportName] " +
                ",[RTit_Opt_Visible] " +
                ",[RTit_Opt_showAllProperties] " +
                ",[RTit_isCreated] " +
                ",[RTit_isUpdated] " +
                ",[RTit_isDeleted] " +
                "FROM [bdb_ReportTitle] " +
                "WHERE  [Rep_ID] = @Rep_ID@ " +
                "AND    [RTit_isDeleted] IS NULL ", @params);
            }
        }

        /// <summary>
        /// Always uses the default connection. Returns true only when the count is exactly 1. For
        /// example, no matching row gives 0 and false, and two non-deleted rows sharing the ID
        /// would give 2 and also false. A soft-deleted row counts as absent.
        /// </summary>
        public static bool CheckReportTitleExists(Int32 RTit_ID)
        {

            CommonMethods.InitMethod();
            Int32 count;
            SqlParameterCollection @params = new SqlParameterCollection();
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();
                // The count uses the same deleted filter as the Fill methods, so a true result
                // matches a non-empty table from ListReportTitleByRTit_ID.
                count = dbAccess.GetScalarInteger("SELECT Count(*) " +
                                 "FROM bdb_ReportTitle " +
                                 "WHERE   [RTit_ID] = @RTit_ID@ " +
                                 "  AND [RTit_isDeleted] IS NULL ", @params);
            }
            if (count == 1)
                return true;
            else return false;
        }
        /// <summary>
        /// Same check against the named logical database. A null name uses the default, matching
        /// the one-argument overload.
        /// </summary>
        public static bool CheckReportTitleExists(Int32 RTit_ID, String logicalDBName)
        {

            CommonMethods.InitMethod();
            Int32 count;
            SqlParameterCollection @params = new SqlParameterCollection();
            @params.Add("RTit_ID", RTit_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (DBAccess dbAccess = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dbAccess.Connect();
                count = dbAccess.GetScalarInteger("SELECT Count(*) " +
                                 "FROM bdb_ReportTitle " +
                                 "WHERE   [RTit_ID] = @RTit_ID@ " +
                                 "  AND [RTit_isDeleted] IS NULL ", @params);
            }
            if (count == 1)
                return true;
            else return false;
        }
    }
}
