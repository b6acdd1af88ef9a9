/*
 * Reads the bdb_FreeTextDefinition table, returning RFrp_ID and RFrp_DefaultDescription, and
 * checks whether a given RFrp_ID row exists. Each List overload creates an empty
 * tdsbdb_FreeTextDefinition and passes its table to a generic Fill method, which does the database
 * work. Every Fill and Check method follows the same order: choose a DBAccess (the default one
 * when logicalDBName is null, otherwise the named one), call Connect, run one SQL statement, and
 * dispose the connection at the end of the using block.
 */
namespace JALVIREN.Products.DAL.Values
{
    using System;
    using System.Data;
    using System.Data.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Framework.Common;
    using JALVIREN.Products.DataSets.Values;


    /// <summary>
    /// bdb_FreeTextDefinition
    /// </summary>
    public partial class bdb_FreeTextDefinition
    {
        /// <summary>
        /// List all records from the bdb_FreeTextDefinition table
        /// </summary>
        public static tdsbdb_FreeTextDefinition ListFreeTextDefinition()
        {
            // Every public method in this class calls InitMethod first, so a List call runs it
            // twice: once here and once in the Fill method it calls.
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // Get the DataSet
            tdsbdb_FreeTextDefinition dataSet = new tdsbdb_FreeTextDefinition();
            // Passing null sends the Fill method down its CreateDac() branch, so this overload
            // always reads from the default database.
            FillFreeTextDefinition(dataSet.bdb_FreeTextDefinition, null);

            return dataSet;
        } // ListFreeTextDefinition()

        /// <summary>
        /// List all records from the bdb_FreeTextDefinition table on Logical DB Name
        /// </summary>
        public static tdsbdb_FreeTextDefinition ListFreeTextDefinition(string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // Get the DataSet
            tdsbdb_FreeTextDefinition dataSet = new tdsbdb_FreeTextDefinition();
            // A null logicalDBName here behaves exactly like the parameterless overload, because
            // the Fill method only checks for null.
            FillFreeTextDefinition(dataSet.bdb_FreeTextDefinition, logicalDBName);

            return dataSet;
        } // ListFreeTextDefinition(logicalDBName)

        /// <summary>
        /// Select a record from the bdb_FreeTextDefinition table, by single primary key
        /// </summary>
        public static tdsbdb_FreeTextDefinition ListFreeTextDefinitionByRFrp_ID(int RFrp_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // Get the DataSet
            tdsbdb_FreeTextDefinition dataSet = new tdsbdb_FreeTextDefinition();
            // Example: ListFreeTextDefinitionByRFrp_ID(5) calls
            // FillFreeTextDefinitionByRFrp_ID(table, 5, null), which runs the filtered SELECT with
            // 5 bound to @RFrp_ID@ on the default database. The table then holds the matching
            // rows, or none.
            FillFreeTextDefinitionByRFrp_ID(
                dataSet.bdb_FreeTextDefinition,
                RFrp_ID,
                null);

            return dataSet;
        } // ListFreeTextDefinitionByRFrp_ID()

        /// <summary>
        /// Select a record from the bdb_FreeTextDefinition table, by single primary key
        /// </summary>
        public static tdsbdb_FreeTextDefinition ListFreeTextDefinitionByRFrp_ID(
            int RFrp_ID,
            string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // Get the DataSet
            tdsbdb_FreeTextDefinition dataSet = new tdsbdb_FreeTextDefinition();
            FillFreeTextDefinitionByRFrp_ID(
                dataSet.bdb_FreeTextDefinition,
                RFrp_ID,
                logicalDBName);

            return dataSet;
        } // ListFreeTextDefinitionByRFrp_ID(logicalDBName)

        /// <summary>
        /// Fills the specified data table with all records from bdb_FreeTextDefinition table
        /// </summary>
        public static void FillFreeTextDefinition<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            DBAccess dac;
            // Only null selects the parameterless factory call; any other string is passed on as a
            // logical database name.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // Get the DataTable
            using (dac)
            {
                // Connect is called inside the using block, so the DBAccess is disposed even if
                // Connect or the fill throws.
                dac.Connect();

                // There is no WHERE or ORDER BY, so every row is loaded and the row order is
                // whatever the database returns.
                dac.FillDataTable(
                    dataTable,
                    @"SELECT [RFrp_ID] "
                    + @",[RFrp_DefaultDescription] "
                    + @"FROM	" 
                    + @"[bdb_FreeTextDefinition] ");
            } // using
        } // FillFreeTextDefinition<T>(dataTable)

        /// <summary>
        /// Fills the specified data table with primary key records from bdb_FreeTextDefinition table
        /// </summary>
        public static void FillFreeTextDefinitionByRFrp_ID<T>(
                 T dataTable,
                 int RFrp_ID,
                 string logicalDBName) where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
 
            DBAccess dac;
            
            // The parameter is built before a connection exists. Its key "RFrp_ID" has to match
            // the @RFrp_ID@ placeholder in the SQL, or the value is never bound.
            SqlParameterCollection sqlCol = new SqlParameterCollection();
            sqlCol.Add("RFrp_ID", RFrp_ID, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // Get the DataTable
            using (dac)
            {
                dac.Connect();

                // The table is filled only with rows whose RFrp_ID equals the parameter, with the
                // same two columns as the unfiltered query.
                dac.FillDataTable(
                    dataTable,
                    @"SELECT [RFrp_ID] "
                    + @",[RFrp_DefaultDescription] "
                    + @"FROM	[bdb_FreeTextDefinition] " 
                    + @"WHERE	"
                    + @"[RFrp_ID] = @RFrp_ID@ ", 
                    sqlCol);
            } // using
        } // FillFreeTextDefinitionByRFrp_ID<T>()
        
        /// <summary>
        /// Checks if a specific record exists in the bdb_FreeTextDefinition table
        /// </summary>
        public static bool CheckFreeTextDefinitionExists(int RFrp_ID)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();

			int recordCount;
            SqlParameterCollection sqlCol = new SqlParameterCollection();
            sqlCol.Add("RFrp_ID", RFrp_ID, DbType.Int32, ParameterDirection.Input);

            // This overload has no logicalDBName and always counts against the default database.
            using (JALVIREN.Framework.DataAccess.DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger(
                    @"SELECT Count(*) FROM bdb_FreeTextDefinition " 
                    + @"WHERE	"
                    + @"[RFrp_ID] = @RFrp_ID@ " , 
                    sqlCol);
            }

            // A count of exactly 1 gives true. A count of 0 gives false, and so does a count of 2
            // or more, because the test is equality and not "greater than zero".
            if (recordCount == 1)
            {
                return true;
            }

            return false;
        } // CheckFreeTextDefinitionExists(recordCount)
        
        /// <summary>
        /// Checks if a specific record exists in the bdb_FreeTextDefinition table
        /// </summary>
        public static bool CheckFreeTextDefinitionExists(int RFrp_ID, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();

			int recordCount;
            SqlParameterCollection sqlCol = new SqlParameterCollection();
            sqlCol.Add("RFrp_ID", RFrp_ID, DbType.Int32, ParameterDirection.Input);

            DBAccess dac;
            // This uses the same null-or-named connection choice as the Fill methods. With null,
            // the result equals the single-argument overload.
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
                recordCount = dac.GetScalarInteger(
                    @"SELECT Count(*) FROM bdb_FreeTextDefinition " 
                    + @"WHERE	"
                    + @"[RFrp_ID] = @RFrp_ID@ " , 
                    sqlCol);
            }

            // This uses the same rule: only a count of exactly 1 is reported as existing.
            if (recordCount == 1)
            {
                return true;
            }

            return false;
        } // CheckFreeTextDefinitionExists(recordCount)
    }
}
