/*
 * Reads the bdb_ReportCustomerFields table into typed datasets and checks whether a given rcf_id
 * row exists. Each List method builds a new tdsbdb_ReportCustomerFields and passes its table to
 * the matching generic Fill method. That Fill method picks a database connection, opens it and
 * runs one SELECT into the table. Overloads without logicalDBName pass null, which the Fill and
 * Check methods turn into the factory's default connection. No state is kept between calls.
 */
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Data;
using System.Collections.Generic;
using JALVIREN.Reporting.DataSets;
namespace JALVIREN.Reporting.DAL
{
    public class bdb_ReportCustomerFields
    {
        #region List
        /// <summary>
        /// Creates a new dataset instance on every call, so two results never share the same
        /// object.
        /// </summary>
        public static tdsbdb_ReportCustomerFields ListReportCustomerFields()
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportCustomerFields tds = new tdsbdb_ReportCustomerFields();
            FillReportCustomerFields(tds.bdb_ReportCustomerFields, null);


            return tds;

        }

        public static tdsbdb_ReportCustomerFields ListReportCustomerFields(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportCustomerFields tds = new tdsbdb_ReportCustomerFields();
            FillReportCustomerFields(tds.bdb_ReportCustomerFields, logicalDBName);
            return tds;

        }





        public static tdsbdb_ReportCustomerFields ListReportCustomerFieldsByRcf_id(Guid rcf_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportCustomerFields tds = new tdsbdb_ReportCustomerFields();
            FillReportCustomerFieldsByRcf_id(tds.bdb_ReportCustomerFields, rcf_id, null);


            return tds;

        }

        public static tdsbdb_ReportCustomerFields ListReportCustomerFieldsByRcf_id(Guid rcf_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportCustomerFields tds = new tdsbdb_ReportCustomerFields();
            FillReportCustomerFieldsByRcf_id(tds.bdb_ReportCustomerFields, rcf_id, logicalDBName);
            return tds;

        }



        #endregion



        #region TableFill

        /// <summary>
        /// Fills a table the caller supplies, so any DataTable subtype can receive the rows; the
        /// List methods pass the typed table of a fresh dataset. With no WHERE clause, every row is
        /// read.
        /// </summary>
        public static void FillReportCustomerFields<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;

            // A null name selects the factory's default connection; any other value is handed to
            // the named overload.
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }


            // The using block disposes the access object whether the fill finishes or throws,
            // including when Connect fails.
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [rcf_id] ,[rep_id] ,[cfld_id] FROM    [bdb_ReportCustomerFields] ");

            }



        }

        public static void FillReportCustomerFieldsByRcf_id<T>(T dataTable, Guid rcf_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            // The id is bound as a typed Guid parameter that the @rcf_id@ placeholder in the query
            // refers to, instead of being written into the SQL text.
            sqlParam.Add("rcf_id", rcf_id, DbType.Guid, ParameterDirection.Input);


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
                dba.FillDataTable<T>(dataTable, "SELECT [rcf_id] ,[rep_id] ,[cfld_id] FROM    [bdb_ReportCustomerFields] WHERE   [rcf_id] = @rcf_id@ ", sqlParam);

            }


        }



        #endregion


        #region Check

        /// <summary>
        /// Always uses the default connection; the overload below behaves the same when its name is
        /// null.
        /// </summary>
        public static bool CheckReportCustomerFieldsExists(Guid rcf_id)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            sqlParam.Add("rcf_id", rcf_id, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dba = DBAccessFactory.CreateDac())
            {

                dba.Connect();
                cnt = (int)dba.GetScalarInteger("SELECT Count(*) FROM bdb_ReportCustomerFields WHERE   [rcf_id] = @rcf_id@ ", sqlParam);
            }

            // Only an exact count of one means the row exists. A count of 0 gives false, and so
            // would 2 rows sharing the same rcf_id.
            if (cnt == 1) { return true; }
            return false;
        }

        public static bool CheckReportCustomerFieldsExists(Guid rcf_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            sqlParam.Add("rcf_id", rcf_id, DbType.Guid, ParameterDirection.Input);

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
                cnt = (int)dba.GetScalarInteger("SELECT Count(*) FROM bdb_ReportCustomerFields WHERE   [rcf_id] = @rcf_id@ ", sqlParam);
            }

            if (cnt == 1) { return true; }
            return false;
        }

        #endregion






    }

}
