using JALVIREN.Enterprise.DataSets;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System;
using System.Data;
namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// table 'app_SecurityApplication' data access class
    /// </summary>
    public class app_SecurityApplication
    {
		/// <summary>
        /// Get data set with all SecurityApplication.
		/// </summary>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityApplication ListSecurityApplication()
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityApplication dataSet =
                new tdsapp_SecurityApplication();
            // Passing null makes the fill method use the default database.
            FillSecurityApplication<tdsapp_SecurityApplication.app_SecurityApplicationDataTable>(
                dataSet.app_SecurityApplication,
                null);
            return dataSet;
        }
    
    
		/// <summary>
        /// Get data set with all SecurityApplication.
		/// </summary>
		/// <param name="logicalDBName">logical db to query</param>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityApplication ListSecurityApplication(
            string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityApplication dataSet =
                new tdsapp_SecurityApplication();
            FillSecurityApplication<tdsapp_SecurityApplication.app_SecurityApplicationDataTable>(
                dataSet.app_SecurityApplication,
                logicalDBName);
            return dataSet;
        }

		/// <summary>
        /// Get data set with the SecurityApplication of the given id.
		/// </summary>
		/// <param name="app_ID"></param>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityApplication ListSecurityApplicationByApp_ID(
            int app_ID)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityApplication dataSet =
                new tdsapp_SecurityApplication();
            // The result holds at most the rows with this app_ID. It is empty when no application
            // has that id.
            FillSecurityApplicationByApp_ID<tdsapp_SecurityApplication.app_SecurityApplicationDataTable>(
                dataSet.app_SecurityApplication,
                app_ID,
                null);
            return dataSet;
        }

		/// <summary>
        /// Get data set with the SecurityApplication of the given id.
		/// </summary>
		/// <param name="app_ID"></param>
		/// <param name="logicalDBName">logical db to query</param>
		/// <returns>containing the data</returns>
        public static tdsapp_SecurityApplication ListSecurityApplicationByApp_ID(
            int app_ID,
            string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_SecurityApplication dataSet =
                new tdsapp_SecurityApplication();
            FillSecurityApplicationByApp_ID<tdsapp_SecurityApplication.app_SecurityApplicationDataTable>(
                dataSet.app_SecurityApplication,
                app_ID,
                logicalDBName);
            return dataSet;
        }
    

		/// <summary>
        /// Fill the data table with SecurityApplication.
		/// </summary>
		/// <param name="dataTable">datatable to fill</param>
		/// <param name="logicalDBName">logical db to query</param>
        public static void FillSecurityApplication<T>(
            T dataTable,
            string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            // A null logicalDBName selects the default database. Any other value is passed on as
            // the logical database name.
            using (DBAccess dacSecurityApplication =
            (logicalDBName == null ?
                DBAccessFactory.CreateDac() :
                DBAccessFactory.CreateDac(logicalDBName)))
            {
                dacSecurityApplication.Connect();

                // The column list must line up with the columns of the target table.
                string query =
                    "SELECT [app_ID] ,[app_Name] ,[last_sequence] ,[last_user] " +
                    ",[app_IsCreated] ,[app_IsUpdated] " +
                    "FROM    [app_SecurityApplication] ";

				dacSecurityApplication.FillDataTable(
                    dataTable,
                    query);
            }
        }
        #region Filling by keys

        /// <summary>
        /// fills a app_SecurityApplication data table with a specified record by key(s)
        /// </summary>
		/// <param name="dataTable">datatable to fill</param>
		/// <param name="app_ID"></param>
		/// <param name="logicalDBName">logical db to query</param>
        public static void FillSecurityApplicationByApp_ID<T>(
            T dataTable, 
            int app_ID, 
            string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            // The parameter name "app_ID" must match the @app_ID@ placeholder in the query text.
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add(
                "app_ID", 
                app_ID, 
                DbType.Int32, 
                ParameterDirection.Input);
            using (DBAccess dacSecurityApplication =
            (logicalDBName == null ?
                DBAccessFactory.CreateDac() :
                DBAccessFactory.CreateDac(logicalDBName)))
            {
                dacSecurityApplication.Connect();
                string query =
                    "SELECT [app_ID] ,[app_Name] ,[last_sequence] ,[last_user] " +
                    ",[app_IsCreated] ,[app_IsUpdated] " +
                    "FROM    [app_SecurityApplication] " +
                    "WHERE   [app_ID] = @app_ID@ ";
                dacSecurityApplication.FillDataTable(
                    dataTable, 
                    query, 
                    parameters);
            }
        }
        #endregion
        #region Checking existence

        /// <summary>
        /// Checks existence of a app_SecurityApplication by key(s).
        /// </summary>
        /// <returns>true if exactly one record exists</returns>
		/// <param name="app_ID"></param>
        public static bool CheckSecurityApplicationExists(
            int app_ID)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add(
                "app_ID",
                app_ID,
                DbType.Int32,
                ParameterDirection.Input);
            
            int rows;
            // This overload always uses the default database.
            using (DBAccess dacSecurityApplication =
                DBAccessFactory.CreateDac())
            {
                dacSecurityApplication.Connect();
                // Only a count of exactly one counts as existing. Zero matches, and any count
                // above one, return false.
                rows = dacSecurityApplication.GetScalarInteger(
                    "SELECT Count(*) FROM app_SecurityApplication " +
                    "WHERE   [app_ID] = @app_ID@ ",
                    parameters);
            }

            if (rows == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks existence of a app_SecurityApplication by key(s).
        /// </summary>
        /// <returns>true if exactly one record exists</returns>
		/// <param name="app_ID"></param>
		/// <param name="logicalDBName">logical db to query</param>
        public static bool CheckSecurityApplicationExists(
            int app_ID, 
            string logicalDBName)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add(
                "app_ID",
                app_ID,
                DbType.Int32,
                ParameterDirection.Input);
            
            int rows;
            // A null logicalDBName falls back to the default database, the same as the
            // one-argument overload.
            using (DBAccess dacSecurityApplication =
            (logicalDBName == null ?
                DBAccessFactory.CreateDac() :
                DBAccessFactory.CreateDac(logicalDBName)))
            {
                dacSecurityApplication.Connect();

                // As above, true only when the count is exactly one.
                rows = dacSecurityApplication.GetScalarInteger(
                    "SELECT Count(*) FROM app_SecurityApplication " +
                    "WHERE   [app_ID] = @app_ID@ ",
                    parameters);
            }

            if (rows == 1)
            {
                return true;
            }
            return false;
        }
        #endregion

    }

}
