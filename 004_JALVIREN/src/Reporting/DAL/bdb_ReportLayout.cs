/*
 * Reads rows of the bdb_ReportLayout table into typed data tables and checks whether a layout id
 * exists. Each List method creates a fresh tdsbdb_ReportLayout dataset and hands its
 * bdb_ReportLayout table to the matching generic Fill method. That Fill method gets a data
 * accessor from DBAccessFactory, connects, runs one SELECT and fills the table. A null
 * logicalDBName means the factory's default database, and any other value means the named one. No
 * state is kept between calls, and every query runs on its own accessor, which is disposed when
 * its using block ends.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Reporting.DataSets;

namespace JALVIREN.Reporting.DAL
{
    public class bdb_ReportLayout
    {
		/// <summary>
		/// Returns every layout row from the default database, since null is passed on as the
		/// database name.
		/// </summary>
		public static tdsbdb_ReportLayout ListReportLayout()
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportLayout tdsbdb_ReportLayout = new tdsbdb_ReportLayout();
            FillReportLayout(tdsbdb_ReportLayout.bdb_ReportLayout, null);
            return tdsbdb_ReportLayout;
        }

		public static tdsbdb_ReportLayout ListReportLayout(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportLayout tdsbdb_ReportLayout = new tdsbdb_ReportLayout();
            FillReportLayout(tdsbdb_ReportLayout.bdb_ReportLayout, logicalDBName);
            return tdsbdb_ReportLayout;
        }

		/// <summary>
		/// Fills a new dataset with the layout whose RepL_ID matches. An id that is not stored
		/// makes the query return no rows, so the new table gets none and no error is raised by
		/// this code.
		/// </summary>
		public static tdsbdb_ReportLayout ListReportLayoutByRepL_ID(System.Int32 RepL_ID)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportLayout tdsbdb_ReportLayout = new tdsbdb_ReportLayout();
            FillReportLayoutByRepL_ID(tdsbdb_ReportLayout.bdb_ReportLayout, RepL_ID, null);
            return tdsbdb_ReportLayout;
        }

		public static tdsbdb_ReportLayout ListReportLayoutByRepL_ID(System.Int32 RepL_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportLayout tdsbdb_ReportLayout = new tdsbdb_ReportLayout();
            FillReportLayoutByRepL_ID(tdsbdb_ReportLayout.bdb_ReportLayout, RepL_ID, logicalDBName);
            return tdsbdb_ReportLayout;
        }

		/// <summary>
		/// Filters on the Rep_ID column, and the query puts no limit on how many layout rows one
		/// Rep_ID can return.
		/// </summary>
		public static tdsbdb_ReportLayout ListReportLayoutByFKeyRep_ID(System.Int32 Rep_ID)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportLayout tdsbdb_ReportLayout = new tdsbdb_ReportLayout();
            FillReportLayoutByFKeyRep_ID(tdsbdb_ReportLayout.bdb_ReportLayout, Rep_ID, null);
            return tdsbdb_ReportLayout;
        }

		public static tdsbdb_ReportLayout ListReportLayoutByFKeyRep_ID(System.Int32 Rep_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportLayout tdsbdb_ReportLayout = new tdsbdb_ReportLayout();
            FillReportLayoutByFKeyRep_ID(tdsbdb_ReportLayout.bdb_ReportLayout, Rep_ID, logicalDBName);
            return tdsbdb_ReportLayout;
        }

        /// <summary>
        /// Generic over DataTable so that a typed table such as
        /// tdsbdb_ReportLayout.bdb_ReportLayout can be passed in. The caller owns the table and
        /// reads the rows from it after the call returns.
        /// </summary>
        public static void FillReportLayout<T>(T dataTable, string logicalDBName) where T: DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

            // Null picks the factory's default database. Any other value, including an empty
            // string, is passed to the named-database overload.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes the accessor when the query finishes or throws. A failure
            // in Connect or in the fill still propagates to the caller.
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [RepL_ID] ,[Rep_ID] ,[RepL_OutputTool] ,[RepL_Template] " + 
                    "FROM    [bdb_ReportLayout] ");

            }
        }

        public static void FillReportLayoutByRepL_ID<T>(T dataTable, System.Int32 RepL_ID, string logicalDBName) where T: DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            // The parameter name RepL_ID matches the @RepL_ID@ placeholder in the query text
            // below, so the two must be renamed together.
            SqlParameterCollection paramCol = new SqlParameterCollection();

            paramCol.Add("RepL_ID", RepL_ID, DbType.Int32, ParameterDirection.Input);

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
                dac.FillDataTable<T>(dataTable, "SELECT [RepL_ID] ,[Rep_ID] ,[RepL_OutputTool] ,[RepL_Template] " + 
                    "FROM    [bdb_ReportLayout] " +
                    "WHERE   [RepL_ID] = @RepL_ID@ ", paramCol);

            }
        }

        public static void FillReportLayoutByFKeyRep_ID<T>(T dataTable, System.Int32 Rep_ID, string logicalDBName) where T: DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            paramCol.Add("Rep_ID", Rep_ID, DbType.Int32, ParameterDirection.Input);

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
                dac.FillDataTable<T>(dataTable, "SELECT [RepL_ID] ,[Rep_ID] ,[RepL_OutputTool] ,[RepL_Template] " +
                    "FROM [bdb_ReportLayout] " +
                    "WHERE  [Rep_ID] = @Rep_ID@ ", paramCol);

            }
        }

		/// <summary>
		/// Counts rows with the given RepL_ID on the default database only, because this overload
		/// takes no database name.
		/// </summary>
		public static bool CheckReportLayoutExists(System.Int32 RepL_ID)
        {
            CommonMethods.InitMethod();
            Int32 recordCount;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            paramCol.Add("RepL_ID", RepL_ID, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ReportLayout " +
                    "WHERE   [RepL_ID] = @RepL_ID@ ", paramCol);
            }
            // Returns true only for a count of exactly one. A count of 0 gives false, and so would
            // 2 or more matching rows; for example, count 1 returns true and count 0 returns
            // false.
            if (recordCount==1)
                return true;
            else
                return false;
        }

		/// <summary>
		/// Runs the same check as the overload above, but a non-null logicalDBName routes the count
		/// to that database.
		/// </summary>
		public static bool CheckReportLayoutExists(System.Int32 RepL_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            Int32 recordCount;
            SqlParameterCollection paramCol = new SqlParameterCollection();

            paramCol.Add("RepL_ID", RepL_ID, DbType.Int32, ParameterDirection.Input);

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
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ReportLayout " +
                    "WHERE   [RepL_ID] = @RepL_ID@ ", paramCol);
            }
            if (recordCount==1)
                return true;
            else
                return false;
        }
    }
}
