using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties 
{
    /// <summary>
    /// The data access layer class used for loading and updating objects stored in the <c>bdb_UnitGroups</c> table.
    /// </summary>
    public partial class bdb_UnitGroups
    {
        
        /// <summary>
        /// Gets all resource unit groups stored in the <c>bdb_UnitGroups</c> table.
        /// </summary>
        /// <returns>A data table containing resource unit group information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitGroups ListUnitGroups()
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            // A new typed data set is built on each call. It is returned even when the table holds
            // no rows.
            tdsbdb_UnitGroups ds = new tdsbdb_UnitGroups();
            // A null database name makes FillUnitGroups use the default connection.
            FillUnitGroups(ds.bdb_UnitGroups, null);
            return ds;
        }
    
        /// <summary>
        /// Gets all resource unit groups stored in the <c>bdb_UnitGroups</c> table.
        /// </summary>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing resource unit group information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitGroups ListUnitGroups(string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitGroups ds = new tdsbdb_UnitGroups();
            // The name is passed through unchanged. Only null selects the default connection. An
            // empty string still goes to the named factory overload.
            FillUnitGroups(ds.bdb_UnitGroups, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Retrieves resource unit group information with a specified unit group ID from the <c>bdb_UnitGroups</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="ugrp_id">The unit group ID.</param>
        /// <returns>A data table containing resource unit group information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitGroups ListUnitGroupsByUgrp_id(int ugrp_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitGroups ds = new tdsbdb_UnitGroups();
            // A null database name means the default connection. An unknown group ID gives an
            // empty table, not null.
            FillUnitGroupsByUgrp_id(ds.bdb_UnitGroups, ugrp_id, null);
            return ds;
        }

        /// <summary>
        /// Retrieves resource unit group information with a specified unit group ID from the <c>bdb_UnitGroups</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="ugrp_id">The unit group ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing resource unit group information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitGroups ListUnitGroupsByUgrp_id(int ugrp_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitGroups ds = new tdsbdb_UnitGroups();
            // If no group has this ID, the table comes back empty. Check the row count before
            // reading the first row.
            FillUnitGroupsByUgrp_id(ds.bdb_UnitGroups, ugrp_id, logicalDBName);
            return ds;
        }
        
        /// <summary>
        /// Fills a data table with resource unit group information that is stored in the <c>bdb_UnitGroups</c> table.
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
        public static void FillUnitGroups<T>(T dataTable, string logicalDBName) where T : DataTable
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
                // The column list is fixed and has no ORDER BY, so row order is not guaranteed.
                // The selected names must match the columns of the table being filled.
                dac.FillDataTable(dataTable, "SELECT [ugrp_id] ,[ugrp_Name] ,[ugrp_isCreated] ,[ugrp_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_UnitGroups] ");
            }
        }

        /// <summary>
        /// Fills a data table with resource unit group information that stored in the <c>bdb_UnitGroups</c> table,
        /// and which has a unit group ID  equal to the specified unit group ID .
        /// </summary>
        /// <typeparam name="T">A data table type.</typeparam>
        /// <param name="dataTable">The data table to fill.</param>
        /// <param name="ugrp_id">The unit group ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The <c><paramref name="dataTable"/></c> parameter cannot be null.
        /// </exception>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static void FillUnitGroupsByUgrp_id<T>(T dataTable, int ugrp_id, string logicalDBName) where T : DataTable
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @ugrp_id@ placeholder in the query text
            // below.
            sqlParams.Add("ugrp_id", ugrp_id, DbType.Int32, ParameterDirection.Input);

            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using(dac)
            {
                dac.Connect();
                // The group ID is bound as a parameter. If no row matches, the table is left
                // without new rows.
                dac.FillDataTable(dataTable, "SELECT [ugrp_id] ,[ugrp_Name] ,[ugrp_isCreated] ,[ugrp_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_UnitGroups] WHERE   [ugrp_id] = @ugrp_id@ ", sqlParams);	
            }
        }

        /// <summary>
        /// Checks if resource unit group information with a specified unit group ID exists in the <c>bdb_UnitGroups</c> table.
        /// </summary>
        /// <param name="ugrp_id">The unit group ID.</param>
        /// <returns>Returns <see langword="true"/> if the record exists, otherwise returns <see langword="false"/>.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static bool CheckUnitGroupsExists(int ugrp_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @ugrp_id@ placeholder in the count query.
            sqlParams.Add("ugrp_id", ugrp_id, DbType.Int32, ParameterDirection.Input);

            // This overload always uses the default database. Use the overload with a database
            // name to check a named one.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_UnitGroups WHERE   [ugrp_id] = @ugrp_id@ ", sqlParams);
            }

            // Only a count of exactly one gives true. Zero gives false, and so would two or more
            // duplicate rows.
            if (count == 1)
                return true;

            return false;
        }

        /// <summary>
        /// Checks if resource unit group information with a specified unit group ID exists in the <c>bdb_UnitGroups</c> table.
        /// </summary>
        /// <param name="ugrp_id">The unit group ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>Returns <see langword="true"/> if the record exists, otherwise returns <see langword="false"/>.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static bool CheckUnitGroupsExists(int ugrp_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @ugrp_id@ placeholder in the count query.
            sqlParams.Add("ugrp_id", ugrp_id, DbType.Int32, ParameterDirection.Input);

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
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_UnitGroups WHERE   [ugrp_id] = @ugrp_id@ ", sqlParams);
            }

            // Only a count of exactly one gives true. Zero or several matching rows give false.
            if (count == 1)
                return true;

            return false;
        }
    }
}
