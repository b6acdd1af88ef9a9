/*
 * Reads the bdb_ReportPropertyTypes table, with its rp_tpe_id and rp_tpe_Default_Description
 * columns, into typed DataSets and tests whether an id is present. The List methods create a fresh
 * tdsbdb_ReportPropertyTypes and pass its bdb_ReportPropertyTypes table to a generic Fill method.
 * The Fill method takes a DBAccess from DBAccessFactory (the default one when logicalDBName is
 * null, a named one otherwise), connects inside a using block and runs a fixed SELECT. The Check
 * methods run COUNT(*) on rp_tpe_id and return true only for a count of one.
 */
namespace JALVIREN.Reporting.DAL
{
    using System.Data;
    using System.Data.SqlTypes;
    using System;

    /// <summary> +++
    /// This class provides data access for the [bdb_ReportPropertyTypes] table
    /// -- +++
    /// </summary> +++
    public class bdb_ReportPropertyTypes
    {
        #region Methods
        #region ListReportPropertyTypes
        /// <summary>
        /// Returns all rows from the default database by passing null as the logical name.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes ListReportPropertyTypes()
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes tables = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes();

            FillReportPropertyTypes(tables.bdb_ReportPropertyTypes, null);

            return tables;
        }
        #endregion ListReportPropertyTypes
        
        #region ListReportPropertyTypes by LogicalDB
        /// <summary>
        /// Reads the same unfiltered rows from the database named by logicalDBName. A null name
        /// gives the default database.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes ListReportPropertyTypes(string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes tables = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes();

            FillReportPropertyTypes(tables.bdb_ReportPropertyTypes, logicalDBName);

            return tables;
        }
        #endregion ListReportPropertyTypes
        
        #region ListReportPropertyTypesByrp_tpe_id
        /// <summary>
        /// Returns the rows whose rp_tpe_id equals the argument. An id with no match yields an
        /// empty table, not null.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes ListReportPropertyTypesByRp_tpe_id(int rp_tpe_id)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes tables = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes();

            FillReportPropertyTypesByRp_tpe_id(tables.bdb_ReportPropertyTypes, rp_tpe_id, null);

            return tables;
        }
        #endregion ListReportPropertyTypesByrp_tpe_id

        #region ListReportPropertyTypesByrp_tpe_id by LogicalDB
        /// <summary>
        /// Same rp_tpe_id filter against the named database, or the default database when
        /// logicalDBName is null.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes ListReportPropertyTypesByRp_tpe_id(int rp_tpe_id, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes tables = new JALVIREN.Reporting.DataSets.tdsbdb_ReportPropertyTypes();

            FillReportPropertyTypesByRp_tpe_id(tables.bdb_ReportPropertyTypes, rp_tpe_id, logicalDBName);

            return tables;
        }
        #endregion ListReportPropertyTypesByrp_tpe_id
        #region FillReportPropertyTypes
            /// <summary> +++
            /// Lists data in [bdb_ReportPropertyTypes] table
            /// -- +++
            /// SELECT
            /// [rp_tpe_id]
            /// ,[rp_tpe_Default_Description]
            /// FROM
            /// [bdb_ReportPropertyTypes]
            /// -- +++
            /// </summary> +++
            public static void FillReportPropertyTypes<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
            {
                JALVIREN.Framework.Common.CommonMethods.InitMethod();

                //dac

                JALVIREN.Framework.DataAccess.DBAccess dac;
                // The dac is chosen before the using block so that either factory overload can
                // supply it; the block disposes it even if the query throws.
                if (logicalDBName == null)
                {
                    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
                }
                else
                {
                    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
                }
                using (dac)
                {
                    dac.Connect();
                    // No WHERE clause, so every row of the table is loaded into dataTable.
                    dac.FillDataTable(dataTable, "SELECT [rp_tpe_id] ,[rp_tpe_Default_Description] FROM    [bdb_ReportPropertyTypes] ");
                }
            }
            #endregion FillReportPropertyTypes
        #region FillReportPropertyTypesByrp_tpe_id
            /// <summary> +++
            /// Lists data in [bdb_ReportPropertyTypes] table
            /// -- +++
            /// SELECT [rp_tpe_id]
            /// ,[rp_tpe_Default_Description]
            /// FROM [bdb_ReportPropertyTypes]
            /// WHERE
            /// ( [rp_tpe_id] = @rp_tpe_id@
            /// )
            /// -- +++
            /// </summary> +++
            public static void FillReportPropertyTypesByRp_tpe_id<T>(T dataTable, int rp_tpe_id, string logicalDBName) where T : System.Data.DataTable
            {
                JALVIREN.Framework.Common.CommonMethods.InitMethod();

                //dac

                JALVIREN.Framework.DataAccess.DBAccess dac;

                JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
                // The name rp_tpe_id matches the @rp_tpe_id@ token in the query text below, so
                // renaming one means renaming the other.
                storedFilterParams.Add("rp_tpe_id", rp_tpe_id, DbType.Int32, ParameterDirection.Input);
                if (logicalDBName == null)
                {
                    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
                }
                else
                {
                    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
                }
                using (dac)
                {
                    dac.Connect();
                    // The id goes in as an Int32 input parameter rather than being written into
                    // the SQL text.
                    dac.FillDataTable(dataTable, "SELECT [rp_tpe_id] ,[rp_tpe_Default_Description] FROM    [bdb_ReportPropertyTypes] WHERE   [rp_tpe_id] = @rp_tpe_id@ ", storedFilterParams);
                }
            }
            #endregion FillReportPropertyTypesByrp_tpe_id
        
        #region CheckReportPropertyTypesExists

        /// <summary>
        /// Checks the default database only. This overload always uses CreateDac() with no
        /// arguments.
        /// </summary>
        public static bool CheckReportPropertyTypesExists(int rp_tpe_id)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            //retrieving result set
            int resultCount;

            JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
            storedFilterParams.Add("rp_tpe_id", rp_tpe_id, DbType.Int32, ParameterDirection.Input);

            using (JALVIREN.Framework.DataAccess.DBAccess dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // GetScalarInteger returns the COUNT(*) of rows carrying this rp_tpe_id.
                resultCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ReportPropertyTypes WHERE   [rp_tpe_id] = @rp_tpe_id@ ", storedFilterParams);
            }

            // True only for a count of exactly 1. A count of 0, or of 2 for the same id, returns
            // false.
            if (resultCount == 1)
            {
                return true;
            }
            return false;
        }
        #endregion CheckReportPropertyTypesExists
        #region CheckReportPropertyTypesExists by LogicalDB

        /// <summary>
        /// Same count test against the database named by logicalDBName. A null name falls back to
        /// CreateDac(), as in the single-argument overload.
        /// </summary>
        public static bool CheckReportPropertyTypesExists(int rp_tpe_id, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            //retrieving result set
            int resultCount;

            JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
            storedFilterParams.Add("rp_tpe_id", rp_tpe_id, DbType.Int32, ParameterDirection.Input);
            JALVIREN.Framework.DataAccess.DBAccess dac;
            if (logicalDBName == null)
            {
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dac)
            {
                dac.Connect();
                resultCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ReportPropertyTypes WHERE   [rp_tpe_id] = @rp_tpe_id@ ", storedFilterParams);
            }

            // The same exactly-one rule applies as in the default-database check.
            if (resultCount == 1)
            {
                return true;
            }
            return false;
        }
        #endregion CheckReportPropertyTypesExists

        #endregion Methods
    }
}
