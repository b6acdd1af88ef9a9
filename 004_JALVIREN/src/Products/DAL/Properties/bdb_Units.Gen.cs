using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties 
{
    /// <summary>
    /// The data access layer class used for loading and updating objects stored in the <c>bdb_Units</c> table.
    /// </summary>
    public partial class bdb_Units
    {
        
        /// <summary>
        /// Gets all resource units stored in the <c>bdb_Units</c> table.
        /// </summary>
        /// <returns>A data table containing resource unit information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_Units ListUnits()
        {
            // Every public entry point calls this first. It keeps the same call order as the other
            // overloads, so any per-call setup stays consistent.
            CommonMethods.InitMethod();
    
            // A new typed data set is built on each call, so callers never share a table. It is
            // returned even when the table holds no rows.
            tdsbdb_Units ds = new tdsbdb_Units();
            // A null database name makes FillUnits use the default connection instead of a named
            // logical database.
            FillUnits(ds.bdb_Units, null);
            return ds;
        }
    
        /// <summary>
        /// Gets all resource units stored in the <c>bdb_Units</c> table.
        /// </summary>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing resource unit information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_Units ListUnits(string logicalDBName)
        {
            // Every public entry point calls this first, the same as the overload without a
            // database name.
            CommonMethods.InitMethod();
    
            tdsbdb_Units ds = new tdsbdb_Units();
            // The name is passed through unchanged. Only null selects the default connection. Any
            // other value, including an empty string, goes to the named factory overload.
            FillUnits(ds.bdb_Units, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Retrieves resource unit information with a specified unit ID from the <c>bdb_Units</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <returns>A data table containing resource unit information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_Units ListUnitsByUnit_id(int unit_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_Units ds = new tdsbdb_Units();
            // A null database name means the default connection. If no unit has this ID, the
            // returned table is empty rather than null.
            FillUnitsByUnit_id(ds.bdb_Units, unit_id, null);
            return ds;
        }

        /// <summary>
        /// Retrieves resource unit information with a specified unit ID from the <c>bdb_Units</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing resource unit information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_Units ListUnitsByUnit_id(int unit_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_Units ds = new tdsbdb_Units();
            // If no row has this ID, the table comes back empty. The caller must check the row
            // count before reading the first row.
            FillUnitsByUnit_id(ds.bdb_Units, unit_id, logicalDBName);
            return ds;
        }
        
        /// <summary>
        /// Fills a data table with resource unit information that is stored in the <c>bdb_Units</c> table.
        /// </summary>
        /// <typeparam name="T">A data table type.</typeparam>
        /// <param name="dataTable">The data table to fill.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The <c><paramref name="dataTable"/></c> parameter cannot be null.
        /// </exception>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static void FillUnits<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            DBAccess dac;
        
            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the access object even when Connect or the query throws.
            using(dac)
            {
                dac.Connect();
                // The column list is fixed and has no ORDER BY, so row order is whatever the
                // database returns. The selected names must match the columns of the table being
                // filled.
                dac.FillDataTable(dataTable, "SELECT [unit_id] ,[unit_DefaultDescription] ,[unit_isCreated] ,[unit_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_Units] ");
            }
        }

        /// <summary>
        /// Fills a data table with resource unit information that stored in the <c>bdb_Units</c> table,
        /// and which has a unit ID  equal to the specified unit ID.
        /// </summary>
        /// <typeparam name="T">A data table type.</typeparam>
        /// <param name="dataTable">The data table to fill.</param>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The <c><paramref name="dataTable"/></c> parameter cannot be null.
        /// </exception>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static void FillUnitsByUnit_id<T>(T dataTable, int unit_id, string logicalDBName) where T : DataTable
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @unit_id@ placeholder in the query text
            // below.
            sqlParams.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);

            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using(dac)
            {
                dac.Connect();
                // The ID is bound as a parameter, not joined into the SQL text. If no row matches,
                // the table is left without new rows.
                dac.FillDataTable(dataTable, "SELECT [unit_id] ,[unit_DefaultDescription] ,[unit_isCreated] ,[unit_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_Units] WHERE   [unit_id] = @unit_id@ ", sqlParams);
            }
        }

        /// <summary>
        /// Checks if resource unit information with a specified unit ID exists in the <c>bdb_Units</c> table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <returns>Returns <see langword="true"/> if the record exists, otherwise returns <see langword="false"/>.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static bool CheckUnitsExists(int unit_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @unit_id@ placeholder in the count query.
            sqlParams.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);

            // This overload always uses the default database. Use the overload with a database
            // name to check a named one.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Units WHERE   [unit_id] = @unit_id@ ", sqlParams);
            }

            // Only a count of exactly one gives true. Zero gives false, and so would two or more
            // duplicate rows.
            if (count == 1)
                return true;

            return false;
        }

        /// <summary>
        /// Checks if resource unit information with a specified unit ID exists in the <c>bdb_Units</c> table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>Returns <see langword="true"/> if the record exists, otherwise returns <see langword="false"/>.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static bool CheckUnitsExists(int unit_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @unit_id@ placeholder in the count query.
            sqlParams.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);

            DBAccess dac;
        
            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);            
            using(dac)
            {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Units WHERE   [unit_id] = @unit_id@ ", sqlParams);
            }

            // Only a count of exactly one gives true. Zero or several matching rows give false.
            if (count == 1)
                return true;

            return false;
        }
    }
}
