/*
 * Reads report document type rows from bdb_ReportDocumentTypes into typed datasets and tests
 * whether an id exists. Rows whose rdt_isDeleted column is set are treated as removed. Each List
 * overload creates a new tdsbdb_ReportDocumentTypes and passes its table to the matching generic
 * Fill method. That method picks the default or named connection, opens it and runs a single
 * SELECT. The full list, the by-id fill and both Check methods see only rows where rdt_isDeleted
 * IS NULL, while the IncludeDeleted fill drops that condition. Overloads without logicalDBName
 * pass null to reach the default database.
 */
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Data;
using System.Collections.Generic;
using JALVIREN.Reporting.DataSets;
namespace JALVIREN.Reporting.DAL
{
    public class bdb_ReportDocumentTypes
    {
        #region List
        public static tdsbdb_ReportDocumentTypes ListReportDocumentTypes()
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportDocumentTypes tds = new tdsbdb_ReportDocumentTypes();
            FillReportDocumentTypes(tds.bdb_ReportDocumentTypes, null);


            return tds;

        }

        public static tdsbdb_ReportDocumentTypes ListReportDocumentTypes(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportDocumentTypes tds = new tdsbdb_ReportDocumentTypes();
            FillReportDocumentTypes(tds.bdb_ReportDocumentTypes, logicalDBName);
            return tds;

        }





        /// <summary>
        /// Returns an empty table both for an unknown id and for an id whose row is marked deleted.
        /// </summary>
        public static tdsbdb_ReportDocumentTypes ListReportDocumentTypesByRdt_id(Guid rdt_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportDocumentTypes tds = new tdsbdb_ReportDocumentTypes();
            FillReportDocumentTypesByRdt_id(tds.bdb_ReportDocumentTypes, rdt_id, null);


            return tds;

        }

        public static tdsbdb_ReportDocumentTypes ListReportDocumentTypesByRdt_id(Guid rdt_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportDocumentTypes tds = new tdsbdb_ReportDocumentTypes();
            FillReportDocumentTypesByRdt_id(tds.bdb_ReportDocumentTypes, rdt_id, logicalDBName);
            return tds;

        }


        /// <summary>
        /// Still returns the row for an id whose rdt_isDeleted is set, where the plain by-id list
        /// returns nothing.
        /// </summary>
        public static tdsbdb_ReportDocumentTypes ListReportDocumentTypesByRdt_idIncludeDeleted(Guid rdt_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportDocumentTypes tds = new tdsbdb_ReportDocumentTypes();
            FillReportDocumentTypesByRdt_idIncludeDeleted(tds.bdb_ReportDocumentTypes, rdt_id, null);


            return tds;

        }

        public static tdsbdb_ReportDocumentTypes ListReportDocumentTypesByRdt_idIncludeDeleted(Guid rdt_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ReportDocumentTypes tds = new tdsbdb_ReportDocumentTypes();
            FillReportDocumentTypesByRdt_idIncludeDeleted(tds.bdb_ReportDocumentTypes, rdt_id, logicalDBName);
            return tds;

        }



        #endregion



        #region TableFill

        /// <summary>
        /// Marked-deleted rows are filtered out in SQL, so the table receives only rows whose
        /// rdt_isDeleted is NULL.
        /// </summary>
        public static void FillReportDocumentTypes<T>(T dataTable, string logicalDBName)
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


            // Disposing through using closes out the access object even if Connect or the fill
            // throws.
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [rdt_id] ,[rdt_name] ,[rdt_definition] ,[rdt_isCreated] ,[rdt_isUpdated] ,[rdt_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_ReportDocumentTypes] WHERE    [rdt_isDeleted] IS NULL ");

            }



        }

        public static void FillReportDocumentTypesByRdt_id<T>(T dataTable, Guid rdt_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            // The id is passed as a Guid parameter referenced by @rdt_id@ in the query, not
            // concatenated into the SQL.
            sqlParam.Add("rdt_id", rdt_id, DbType.Guid, ParameterDirection.Input);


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
                // Both conditions must hold: an id that exists but has rdt_isDeleted set yields no
                // row, exactly like an id that is not in the table.
                dba.FillDataTable<T>(dataTable, "SELECT [rdt_id] ,[rdt_name] ,[rdt_definition] ,[rdt_isCreated] ,[rdt_isUpdated] ,[rdt_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_ReportDocumentTypes] WHERE   [rdt_id] = @rdt_id@ AND    [rdt_isDeleted] IS NULL ", sqlParam);

            }


        }

        public static void FillReportDocumentTypesByRdt_idIncludeDeleted<T>(T dataTable, Guid rdt_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba = null;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            sqlParam.Add("rdt_id", rdt_id, DbType.Guid, ParameterDirection.Input);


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
                // Same columns as the filtered query but without the rdt_isDeleted test, so the
                // id's row is returned whether or not it is marked deleted.
                dba.FillDataTable<T>(dataTable, "SELECT [rdt_id] ,[rdt_name] ,[rdt_definition] ,[rdt_isCreated] ,[rdt_isUpdated] ,[rdt_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_ReportDocumentTypes] WHERE   [rdt_id] = @rdt_id@ ", sqlParam);

            }


        }



        #endregion


        #region Check

        /// <summary>
        /// Uses the default connection only. Because the count skips marked-deleted rows, this
        /// returns false for an id that FillReportDocumentTypesByRdt_idIncludeDeleted still finds.
        /// </summary>
        public static bool CheckReportDocumentTypesExists(Guid rdt_id)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            sqlParam.Add("rdt_id", rdt_id, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dba = DBAccessFactory.CreateDac())
            {

                dba.Connect();
                cnt = (int)dba.GetScalarInteger("SELECT Count(*) FROM bdb_ReportDocumentTypes WHERE   [rdt_id] = @rdt_id@   AND [rdt_isDeleted] IS NULL ", sqlParam);
            }

            // Exactly one matching live row gives true; zero, or two rows with the same id, give
            // false.
            if (cnt == 1) { return true; }
            return false;
        }

        public static bool CheckReportDocumentTypesExists(Guid rdt_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParam = new SqlParameterCollection();
            sqlParam.Add("rdt_id", rdt_id, DbType.Guid, ParameterDirection.Input);

            // Left unassigned here because both branches below assign it before the using block
            // needs it.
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
                // Applies the same deletion filter as the one-argument overload; only the choice
                // of connection differs.
                cnt = (int)dba.GetScalarInteger("SELECT Count(*) FROM bdb_ReportDocumentTypes WHERE   [rdt_id] = @rdt_id@   AND [rdt_isDeleted] IS NULL ", sqlParam);
            }

            if (cnt == 1) { return true; }
            return false;
        }

        #endregion






    }

}
