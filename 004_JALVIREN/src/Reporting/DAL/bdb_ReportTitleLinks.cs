/*
 * Reads rows of the bdb_ReportTitleLinks table, each pairing an RTit_ID with an RTit_IDParent,
 * into typed data tables, and checks whether a given pair exists. Each List method builds a new
 * tdsbdb_ReportTitleLinks dataset and passes its bdb_ReportTitleLinks table to a generic Fill
 * method. That method gets an accessor from DBAccessFactory, connects, runs a single SELECT with
 * Int32 input parameters and fills the table. A null logicalDBName selects the factory's default
 * database, and any other value selects the named one. The class holds no state, and each query
 * uses its own accessor, which is disposed at the end of its using block.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Reporting.DataSets;

namespace JALVIREN.Reporting.DAL
{
    public class bdb_ReportTitleLinks
    {
		/// <summary>
		/// Returns all link rows from the default database, since null is passed on as the database
		/// name.
		/// </summary>
		public static tdsbdb_ReportTitleLinks ListReportTitleLinks()
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinks(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, null);
            return tdsbdb_ReportTitleLinks;
        }

		public static tdsbdb_ReportTitleLinks ListReportTitleLinks(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinks(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, logicalDBName);
            return tdsbdb_ReportTitleLinks;
        }

		/// <summary>
		/// Filters on the RTit_ID column, and the query puts no limit on how many linked rows can
		/// match one id.
		/// </summary>
		public static tdsbdb_ReportTitleLinks ListReportTitleLinksByRTit_ID(System.Int32 RTit_ID)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinksByRTit_ID(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, RTit_ID, null);
            return tdsbdb_ReportTitleLinks;
        }

		/// <summary>
		/// Filters on RTit_IDParent instead and returns every row that names this parent id. For
		/// example, stored rows (5,1) and (7,1) both come back for RTit_IDParent 1.
		/// </summary>
		public static tdsbdb_ReportTitleLinks ListReportTitleLinksByRTit_IDParent(System.Int32 RTit_IDParent)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinksByRTit_IDParent(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, RTit_IDParent, null);
            return tdsbdb_ReportTitleLinks;
        }

		public static tdsbdb_ReportTitleLinks ListReportTitleLinksByRTit_ID(System.Int32 RTit_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinksByRTit_ID(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, RTit_ID, logicalDBName);
            return tdsbdb_ReportTitleLinks;
        }

		public static tdsbdb_ReportTitleLinks ListReportTitleLinksByRTit_IDParent(System.Int32 RTit_IDParent, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinksByRTit_IDParent(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, RTit_IDParent, logicalDBName);
            return tdsbdb_ReportTitleLinks;
        }

		/// <summary>
		/// Matches both columns, so the result holds only rows with that exact RTit_ID and
		/// RTit_IDParent pair.
		/// </summary>
		public static tdsbdb_ReportTitleLinks ListReportTitleLinksByRTit_IDRTit_IDParent(System.Int32 RTit_ID, System.Int32 RTit_IDParent)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinksByRTit_IDRTit_IDParent(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, RTit_ID, RTit_IDParent, null);
            return tdsbdb_ReportTitleLinks;
        }

		public static tdsbdb_ReportTitleLinks ListReportTitleLinksByRTit_IDRTit_IDParent(System.Int32 RTit_ID, System.Int32 RTit_IDParent, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinksByRTit_IDRTit_IDParent(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, RTit_ID, RTit_IDParent, logicalDBName);
            return tdsbdb_ReportTitleLinks;
        }

		/// <summary>
		/// Calls FillReportTitleLinksByFKeyRTit_ID, whose query filters on RTit_ID just as
		/// FillReportTitleLinksByRTit_ID does.
		/// </summary>
		public static tdsbdb_ReportTitleLinks ListReportTitleLinksByFKeyRTit_ID(System.Int32 RTit_ID)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinksByFKeyRTit_ID(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, RTit_ID, null);
            return tdsbdb_ReportTitleLinks;
        }

		public static tdsbdb_ReportTitleLinks ListReportTitleLinksByFKeyRTit_ID(System.Int32 RTit_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportTitleLinks tdsbdb_ReportTitleLinks = new tdsbdb_ReportTitleLinks();
            FillReportTitleLinksByFKeyRTit_ID(tdsbdb_ReportTitleLinks.bdb_ReportTitleLinks, RTit_ID, logicalDBName);
            return tdsbdb_ReportTitleLinks;
        }

        /// <summary>
        /// Generic over DataTable so that the typed bdb_ReportTitleLinks table can be passed in.
        /// The caller owns the table and reads the rows from it after the call.
        /// </summary>
        public static void FillReportTitleLinks<T>(T dataTable, string logicalDBName) where T: DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

            // Null selects the default database. Every other value, even an empty string, goes to
            // the named-database overload.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block releases the accessor both on success and when Connect or the fill
            // throws, and any exception still reaches the caller.
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [RTit_ID] ,[RTit_IDParent] " + 
                    "FROM    [bdb_ReportTitleLinks] ");

            }
        }

        public static void FillReportTitleLinksByRTit_ID<T>(T dataTable, System.Int32 RTit_ID, string logicalDBName) where T: DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            // The name given here matches the @RTit_ID@ placeholder in the SQL below, which is how
            // the value is tied to the query.
            paramCol.Add("RTit_ID", RTit_ID, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [RTit_ID] ,[RTit_IDParent] " + 
                    "FROM    [bdb_ReportTitleLinks] " +
                    "WHERE   [RTit_ID] = @RTit_ID@ ", paramCol);

            }
        }

        public static void FillReportTitleLinksByRTit_IDParent<T>(T dataTable, System.Int32 RTit_IDParent, string logicalDBName) where T: DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            // The RTit_IDParent name here pairs with the @RTit_IDParent@ placeholder in the WHERE
            // clause below.
            paramCol.Add("RTit_IDParent", RTit_IDParent, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [RTit_ID] ,[RTit_IDParent] " + 
                    "FROM    [bdb_ReportTitleLinks] " +
                    "WHERE   [RTit_IDParent] = @RTit_IDParent@ ", paramCol);

            }
        }

        public static void FillReportTitleLinksByRTit_IDRTit_IDParent<T>(T dataTable, System.Int32 RTit_ID, System.Int32 RTit_IDParent, string logicalDBName) where T: DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            // Both parameters are added before the accessor is created. Their names match the two
            // placeholders joined by AND in the query.
            paramCol.Add("RTit_ID", RTit_ID, DbType.Int32, ParameterDirection.Input);
            paramCol.Add("RTit_IDParent", RTit_IDParent, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [RTit_ID] ,[RTit_IDParent] " + 
                    "FROM    [bdb_ReportTitleLinks] " +
                    "WHERE   [RTit_ID] = @RTit_ID@ " +
                    "AND    [RTit_IDParent] = @RTit_IDParent@ ", paramCol);

            }
        }

        /// <summary>
        /// Takes the same arguments as FillReportTitleLinksByRTit_ID and runs the same RTit_ID
        /// filter. The two queries differ only in whitespace in the SQL text.
        /// </summary>
        public static void FillReportTitleLinksByFKeyRTit_ID<T>(T dataTable, System.Int32 RTit_ID, string logicalDBName) where T: DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            paramCol.Add("RTit_ID", RTit_ID, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [RTit_ID] ,[RTit_IDParent] " +
                    "FROM [bdb_ReportTitleLinks] " +
                    "WHERE  [RTit_ID] = @RTit_ID@ ", paramCol);

            }
        }

		/// <summary>
		/// Checks a pair on the default database only, because this overload takes no database
		/// name.
		/// </summary>
		public static bool CheckReportTitleLinksExists(System.Int32 RTit_ID, System.Int32 RTit_IDParent)
        {
            CommonMethods.InitMethod();
            Int32 recordCount;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            paramCol.Add("RTit_ID", RTit_ID, DbType.Int32, ParameterDirection.Input);
            paramCol.Add("RTit_IDParent", RTit_IDParent, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ReportTitleLinks " +
                    "WHERE   [RTit_ID] = @RTit_ID@ " +
                    "  AND    [RTit_IDParent] = @RTit_IDParent@ ", paramCol);
            }
            // Returns true only when exactly one row matches the pair. A count of 0 gives false,
            // and so would a count of 2 if the same pair were stored twice.
            if (recordCount==1)
                return true;
            else
                return false;
        }

		/// <summary>
		/// Runs the same count as the overload above, but a non-null logicalDBName sends it to the
		/// named database.
		/// </summary>
		public static bool CheckReportTitleLinksExists(System.Int32 RTit_ID, System.Int32 RTit_IDParent, string logicalDBName)
        {
            CommonMethods.InitMethod();
            Int32 recordCount;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            paramCol.Add("RTit_ID", RTit_ID, DbType.Int32, ParameterDirection.Input);
            paramCol.Add("RTit_IDParent", RTit_IDParent, DbType.Int32, ParameterDirection.Input);

            DBAccess dac;

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                // recordCount is assigned only inside the using block. If the query throws, the
                // method exits with that exception and never reaches the comparison below.
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ReportTitleLinks " +
                    "WHERE   [RTit_ID] = @RTit_ID@ " +
                    "  AND    [RTit_IDParent] = @RTit_IDParent@ ", paramCol);
            }
            if (recordCount==1)
                return true;
            else
                return false;
        }
    }
}
