/*
 * Reads rows of the bdb_ProductFieldNames table (columns ProdFld_ID, Lang_ID and
 * ProdFld_Translation) into typed DataSets, and tests whether a given ProdFld_ID and Lang_ID pair
 * is stored. Each List method builds a fresh tdsbdb_ProductFieldNames and passes its
 * bdb_ProductFieldNames table to one of the generic Fill methods. The Fill method gets a DBAccess
 * from DBAccessFactory, connects inside a using block and runs one fixed SELECT with Int32 input
 * parameters. A null logicalDBName selects the factory's default CreateDac(); any other value is
 * handed to CreateDac by name. The Check methods run COUNT(*) over the two key columns instead of
 * filling a table, and nothing is kept between calls.
 */
namespace JALVIREN.Reporting.DAL
{
    using System.Data;
    using System.Data.SqlTypes;
    using System;

    /// <summary> +++
    /// This class provides data access for the [bdb_ProductFieldNames] table
    /// -- +++
    /// </summary> +++
    public class bdb_ProductFieldNames
    {
        #region Methods
        #region ListProductFieldNames
        /// <summary>
        /// Returns every row of the table from the default database. It behaves exactly like the
        /// logicalDBName overload called with null.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNames()
        {
            // Every public method in this class starts with this call. A List call therefore runs
            // it twice: once here and again at the top of the Fill method it delegates to.
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // A new typed DataSet is built on each call, so the returned table holds only the rows
            // of this one query and the caller owns the result.
            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            // Passing null instead of a name makes FillProductFieldNames take its CreateDac()
            // branch.
            FillProductFieldNames(tables.bdb_ProductFieldNames, null);

            return tables;
        }
        #endregion ListProductFieldNames
        
        #region ListProductFieldNames by LogicalDB
        /// <summary>
        /// Reads the same unfiltered rows, but from the database the factory resolves for
        /// logicalDBName. A null name gives the same result as the parameterless overload.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNames(string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNames(tables.bdb_ProductFieldNames, logicalDBName);

            return tables;
        }
        #endregion ListProductFieldNames
        
        #region ListProductFieldNamesByProdFld_ID
        /// <summary>
        /// Returns the rows whose ProdFld_ID equals the argument, across all Lang_ID values, from
        /// the default database. An id with no rows yields an empty table inside the DataSet, not
        /// null.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNamesByProdFld_ID(int ProdFld_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNamesByProdFld_ID(tables.bdb_ProductFieldNames, ProdFld_ID, null);

            return tables;
        }
        #endregion ListProductFieldNamesByProdFld_ID
        #region ListProductFieldNamesByLang_ID
        /// <summary>
        /// Filters on Lang_ID instead. For Lang_ID 2 the table holds every ProdFld_ID row stored
        /// with language 2.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNamesByLang_ID(int Lang_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNamesByLang_ID(tables.bdb_ProductFieldNames, Lang_ID, null);

            return tables;
        }
        #endregion ListProductFieldNamesByLang_ID

        #region ListProductFieldNamesByProdFld_ID by LogicalDB
        /// <summary>
        /// Same ProdFld_ID filter as the single-argument overload, run against the database named
        /// by logicalDBName, or the default database when it is null.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNamesByProdFld_ID(int ProdFld_ID, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNamesByProdFld_ID(tables.bdb_ProductFieldNames, ProdFld_ID, logicalDBName);

            return tables;
        }
        #endregion ListProductFieldNamesByProdFld_ID
        #region ListProductFieldNamesByLang_ID by LogicalDB
        /// <summary>
        /// Same Lang_ID filter, run against the named database, or the default database when the
        /// name is null.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNamesByLang_ID(int Lang_ID, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNamesByLang_ID(tables.bdb_ProductFieldNames, Lang_ID, logicalDBName);

            return tables;
        }
        #endregion ListProductFieldNamesByLang_ID

        #region ListProductFieldNamesByProdFld_IDLang_ID
        /// <summary>
        /// Filters on both key columns at once. For ProdFld_ID 5 and Lang_ID 2, only rows matching
        /// both values come back.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNamesByProdFld_IDLang_ID(int ProdFld_ID, int Lang_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNamesByProdFld_IDLang_ID(tables.bdb_ProductFieldNames, ProdFld_ID, Lang_ID, null);

            return tables;
        }
        #endregion ListProductFieldNamesByProdFld_IDLang_ID

        #region ListProductFieldNamesByProdFld_IDLang_ID by LogicalDB
        /// <summary>
        /// Two-column filter against the named database, or the default database when logicalDBName
        /// is null.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNamesByProdFld_IDLang_ID(int ProdFld_ID, int Lang_ID, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNamesByProdFld_IDLang_ID(tables.bdb_ProductFieldNames, ProdFld_ID, Lang_ID, logicalDBName);

            return tables;
        }
        #endregion ListProductFieldNamesByProdFld_IDLang_ID

        #region ListProductFieldNamesByFKeyProdFld_ID
        /// <summary>
        /// Delegates to FillProductFieldNamesByFKeyProdFld_ID, whose query filters on ProdFld_ID
        /// exactly as FillProductFieldNamesByProdFld_ID does. For the same id and database, the two
        /// List methods therefore return the same rows.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNamesByFKeyProdFld_ID(int ProdFld_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNamesByFKeyProdFld_ID(tables.bdb_ProductFieldNames, ProdFld_ID, null);

            return tables;
        }
        #endregion ListProductFieldNamesByFKeyProdFld_ID

        #region ListProductFieldNamesByFKeyProdFld_ID by LogicalDB
        /// <summary>
        /// Same ProdFld_ID filter as the single-argument overload above, but the database is chosen
        /// by logicalDBName, or the default is used when it is null.
        /// </summary>
        public static JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames ListProductFieldNamesByFKeyProdFld_ID(int ProdFld_ID, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames tables = new JALVIREN.Reporting.DataSets.tdsbdb_ProductFieldNames();

            FillProductFieldNamesByFKeyProdFld_ID(tables.bdb_ProductFieldNames, ProdFld_ID, logicalDBName);

            return tables;
        }
        #endregion ListProductFieldNamesByFKeyProdFld_ID
        #region FillProductFieldNames
            /// <summary> +++
            /// Lists data in [bdb_ProductFieldNames] table
            /// -- +++
            /// SELECT
            /// [ProdFld_ID]
            /// ,[Lang_ID]
            /// ,[ProdFld_Translation]
            /// FROM
            /// [bdb_ProductFieldNames]
            /// -- +++
            /// </summary> +++
            public static void FillProductFieldNames<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
            {
                JALVIREN.Framework.Common.CommonMethods.InitMethod();

                //dac

                JALVIREN.Framework.DataAccess.DBAccess dac;
                // The dac is declared outside the using statement so that this branch can choose
                // between the two factory overloads before the using block takes ownership.
                if (logicalDBName == null)
                {
                    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
                }
                else
                {
                    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
                }
                // The using block disposes the dac when the block ends, including when Connect or
                // FillDataTable throws.
                using (dac)
                {
                    dac.Connect();
                    // No WHERE clause, so the whole table is read into dataTable. The constraint T
                    // : DataTable lets callers pass the typed bdb_ProductFieldNames table or any
                    // other DataTable.
                    dac.FillDataTable(dataTable, "SELECT [ProdFld_ID] ,[Lang_ID] ,[ProdFld_Translation] FROM    [bdb_ProductFieldNames] ");
                }
            }
            #endregion FillProductFieldNames
        #region FillProductFieldNamesByProdFld_ID
            /// <summary> +++
            /// Lists data in [bdb_ProductFieldNames] table
            /// -- +++
            /// SELECT [ProdFld_ID]
            /// ,[Lang_ID]
            /// ,[ProdFld_Translation]
            /// FROM [bdb_ProductFieldNames]
            /// WHERE
            /// ( [ProdFld_ID] = @ProdFld_ID@
            /// )
            /// -- +++
            /// </summary> +++
            public static void FillProductFieldNamesByProdFld_ID<T>(T dataTable, int ProdFld_ID, string logicalDBName) where T : System.Data.DataTable
            {
                JALVIREN.Framework.Common.CommonMethods.InitMethod();

                //dac

                JALVIREN.Framework.DataAccess.DBAccess dac;

                // The parameter collection is filled before the dac is created, so it is ready
                // when the query runs.
                JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
                // The name ProdFld_ID is the token written as @ProdFld_ID@ in the query text
                // below, so a rename must change both places together.
                storedFilterParams.Add("ProdFld_ID", ProdFld_ID, DbType.Int32, ParameterDirection.Input);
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
                    // The id is passed as an Int32 input parameter rather than being written into
                    // the SQL text.
                    dac.FillDataTable(dataTable, "SELECT [ProdFld_ID] ,[Lang_ID] ,[ProdFld_Translation] FROM    [bdb_ProductFieldNames] WHERE   [ProdFld_ID] = @ProdFld_ID@ ", storedFilterParams);
                }
            }
            #endregion FillProductFieldNamesByProdFld_ID
            #region FillProductFieldNamesByLang_ID
            /// <summary> +++
            /// Lists data in [bdb_ProductFieldNames] table
            /// -- +++
            /// SELECT [ProdFld_ID]
            /// ,[Lang_ID]
            /// ,[ProdFld_Translation]
            /// FROM [bdb_ProductFieldNames]
            /// WHERE
            /// ( [Lang_ID] = @Lang_ID@
            /// )
            /// -- +++
            /// </summary> +++
            public static void FillProductFieldNamesByLang_ID<T>(T dataTable, int Lang_ID, string logicalDBName) where T : System.Data.DataTable
            {
                JALVIREN.Framework.Common.CommonMethods.InitMethod();

                //dac

                JALVIREN.Framework.DataAccess.DBAccess dac;

                JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
                // The name Lang_ID is the token written as @Lang_ID@ in the query below.
                storedFilterParams.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);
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
                    // Same fixed column list as the other Fill methods; only the WHERE column
                    // differs.
                    dac.FillDataTable(dataTable, "SELECT [ProdFld_ID] ,[Lang_ID] ,[ProdFld_Translation] FROM    [bdb_ProductFieldNames] WHERE   [Lang_ID] = @Lang_ID@ ", storedFilterParams);
                }
            }
            #endregion FillProductFieldNamesByLang_ID

        #region FillProductFieldNamesByProdFld_IDLang_ID
            /// <summary> +++
            /// Lists data in [bdb_ProductFieldNames] table
            /// -- +++
            /// SELECT [ProdFld_ID]
            /// ,[Lang_ID]
            /// ,[ProdFld_Translation]
            /// FROM [bdb_ProductFieldNames]
            /// WHERE
            /// ( [ProdFld_ID] = @ProdFld_ID@
            /// AND
            /// [Lang_ID] = @Lang_ID@
            /// )
            /// -- +++
            /// </summary> +++
            public static void FillProductFieldNamesByProdFld_IDLang_ID<T>(T dataTable, int ProdFld_ID
            , int Lang_ID, string logicalDBName) where T : System.Data.DataTable
            {
                JALVIREN.Framework.Common.CommonMethods.InitMethod();

                //dac

                JALVIREN.Framework.DataAccess.DBAccess dac;

                JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
                // Each Add supplies one of the two tokens used in the AND filter below,
                // @ProdFld_ID@ and @Lang_ID@.
                storedFilterParams.Add("ProdFld_ID", ProdFld_ID, DbType.Int32, ParameterDirection.Input);
                storedFilterParams.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);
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
                    // A row is returned only when both columns match. A pair with no stored row
                    // yields an empty table.
                    dac.FillDataTable(dataTable, "SELECT [ProdFld_ID] ,[Lang_ID] ,[ProdFld_Translation] FROM    [bdb_ProductFieldNames] WHERE   [ProdFld_ID] = @ProdFld_ID@ AND    [Lang_ID] = @Lang_ID@ ", storedFilterParams);
                }
            }

            #endregion FillProductFieldNamesByProdFld_IDLang_ID

	#region FillProductFieldNamesByFKeyProdFld_ID
            
            /// <summary> +++
            /// Lists data in [bdb_ProductFieldNames] table
            /// -- +++
            /// SELECT
            /// [ProdFld_ID]
            /// ,[Lang_ID]
            /// ,[ProdFld_Translation]
            /// FROM [bdb_ProductFieldNames]
            /// WHERE
            /// ( [ProdFld_ID] = @ProdFld_ID@
            /// )
            /// -- +++
            /// </summary> +++
            public static void FillProductFieldNamesByFKeyProdFld_ID<T>(T dataTable, int ProdFld_ID, string logicalDBName) where T : System.Data.DataTable
            {
                JALVIREN.Framework.Common.CommonMethods.InitMethod();

                //dac

                JALVIREN.Framework.DataAccess.DBAccess dac;

                JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
                // Same parameter name and type as in FillProductFieldNamesByProdFld_ID.
                storedFilterParams.Add("ProdFld_ID", ProdFld_ID, DbType.Int32, ParameterDirection.Input);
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
                    // The query text filters on the same column with the same token as
                    // FillProductFieldNamesByProdFld_ID, so the rows read are identical.
                    dac.FillDataTable(dataTable, "SELECT [ProdFld_ID] ,[Lang_ID] ,[ProdFld_Translation] FROM [bdb_ProductFieldNames] WHERE  [ProdFld_ID] = @ProdFld_ID@ ", storedFilterParams);
                }
            }
            #endregion FillProductFieldNamesByFKeyProdFld_ID

        
        #region CheckProductFieldNamesExists

        /// <summary>
        /// Reports whether the pair is stored in the default database. This overload takes no
        /// logical name, so it always calls CreateDac() with no arguments.
        /// </summary>
        public static bool CheckProductFieldNamesExists(int ProdFld_ID, int Lang_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            //retrieving result set
            int resultCount;

            JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
            storedFilterParams.Add("ProdFld_ID", ProdFld_ID, DbType.Int32, ParameterDirection.Input);
            storedFilterParams.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);

            using (JALVIREN.Framework.DataAccess.DBAccess dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // GetScalarInteger returns the single COUNT(*) value for rows matching both
                // ProdFld_ID and Lang_ID.
                resultCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ProductFieldNames WHERE   [ProdFld_ID] = @ProdFld_ID@   AND    [Lang_ID] = @Lang_ID@ ", storedFilterParams);
            }

            // Only a count of exactly 1 gives true. A count of 0 gives false, and so would a count
            // of 2 for the same pair.
            if (resultCount == 1)
            {
                return true;
            }
            return false;
        }
        #endregion CheckProductFieldNamesExists
        #region CheckProductFieldNamesExists by LogicalDB

        /// <summary>
        /// Same count test against the database named by logicalDBName. A null name falls back to
        /// CreateDac(), matching the two-argument overload.
        /// </summary>
        public static bool CheckProductFieldNamesExists(int ProdFld_ID, int Lang_ID, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            //retrieving result set
            int resultCount;

            JALVIREN.Framework.Common.SqlParameterCollection storedFilterParams = new JALVIREN.Framework.Common.SqlParameterCollection();
            storedFilterParams.Add("ProdFld_ID", ProdFld_ID, DbType.Int32, ParameterDirection.Input);
            storedFilterParams.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);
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
                // Same query text and parameters as the default-database check; only the dac
                // differs.
                resultCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ProductFieldNames WHERE   [ProdFld_ID] = @ProdFld_ID@   AND    [Lang_ID] = @Lang_ID@ ", storedFilterParams);
            }

            // As above, a count of exactly 1 is the only result that returns true.
            if (resultCount == 1)
            {
                return true;
            }
            return false;
        }
        #endregion CheckProductFieldNamesExists

        #endregion Methods
    }
}
