namespace JALVIREN.Enterprise.DAL
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;

    using JALVIREN.Enterprise.DataSets;


    /// <summary>
    /// Reads customer data type rows (id, name, description) into typed data sets, singly or all at
    /// once.
    /// </summary>
    public class app_CustomerDataTypes
    {

        /// <summary>
        /// To fill app_CustomerDataTypes which contains all data
        /// </summary>
        ///
        public static tdsapp_CustomerDataTypes ListCustomerDataTypes()
        {
            // Creates a fresh data set so each caller owns its own rows.
            CommonMethods.InitMethod();
            tdsapp_CustomerDataTypes tds = new tdsapp_CustomerDataTypes();
            // Passing null selects the default database.
            FillCustomerDataTypes<tdsapp_CustomerDataTypes.app_CustomerDataTypesDataTable>(tds.app_CustomerDataTypes, null);
            return tds;
        }

        /// <summary>
        /// To fill app_CustomerDataTypes which contains all data
        /// </summary>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        ///
        public static tdsapp_CustomerDataTypes ListCustomerDataTypes(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerDataTypes tds = new tdsapp_CustomerDataTypes();
            FillCustomerDataTypes<tdsapp_CustomerDataTypes.app_CustomerDataTypesDataTable>(tds.app_CustomerDataTypes, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill app_CustomerDataTypes which contains data with particular selection criteria
        /// </summary>
        /// <param name = cdtyp_id></param>
        public static tdsapp_CustomerDataTypes ListCustomerDataTypesByCdtyp_id(int cdtyp_id)
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerDataTypes tds = new tdsapp_CustomerDataTypes();
            // An id with no match gives an empty table. The call does not throw.
            FillCustomerDataTypesByCdtyp_id<tdsapp_CustomerDataTypes.app_CustomerDataTypesDataTable>(
                        tds.app_CustomerDataTypes, cdtyp_id, null);
            return tds;
        }

        /// <summary>
        /// To fill app_CustomerDataTypes which contains data with particular selection criteria
        /// </summary>
        /// <param name = cdtyp_id></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static tdsapp_CustomerDataTypes ListCustomerDataTypesByCdtyp_id(int cdtyp_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_CustomerDataTypes tds = new tdsapp_CustomerDataTypes();
            FillCustomerDataTypesByCdtyp_id<tdsapp_CustomerDataTypes.app_CustomerDataTypesDataTable>(
                        tds.app_CustomerDataTypes, cdtyp_id, logicalDBName);
            return tds;
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillCustomerDataTypes<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
            // Fills the caller's table without clearing it first, so repeated calls append rows.
            CommonMethods.InitMethod();
            DBAccess dbase;
            // Only null selects the default database. An empty string is passed on as a name.
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            // The using block releases the connection even when the query throws.
            using (dbase)
            {
                dbase.Connect();
                // This column list defines the shape expected by app_CustomerDataTypesDataTable.
                dbase.FillDataTable<T>(dataTable, @"SELECT [cdtyp_id] ,[cdtyp_name] ,[cdtyp_description] FROM    [app_CustomerDataTypes] ");
            }
        }

        /// <summary>
        /// To fill data the method 1.4
        /// </summary>
        /// <param name="dataTable">Datatable to fill</param>
        /// <param name = cdtyp_id></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static void FillCustomerDataTypesByCdtyp_id<T>(T dataTable, int cdtyp_id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dbase;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            // The name cdtyp_id must match the token between @ signs in the query below.
            sqlparams.Add("cdtyp_id", cdtyp_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            using (dbase)
            {
                dbase.Connect();
                dbase.FillDataTable<T>(dataTable, @"SELECT [cdtyp_id] ,[cdtyp_name] ,[cdtyp_description] FROM    [app_CustomerDataTypes] WHERE   [cdtyp_id] = @cdtyp_id@ ", sqlparams);
            }
        }
        /// <summary>
        /// CheckCustomerDataTypesExists
        /// </summary>
        /// <param name = cdtyp_id></param>
        public static bool CheckCustomerDataTypesExists(int cdtyp_id)
        {
            // Checks the default database only.
            CommonMethods.InitMethod();
            int i;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            sqlparams.Add("cdtyp_id", cdtyp_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (DBAccess dbase = DBAccessFactory.CreateDac())
            {
                dbase.Connect();
                // Count(*) always yields a value, 0 when the id is absent.
                i = dbase.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerDataTypes WHERE   [cdtyp_id] = @cdtyp_id@ ", sqlparams);
            }
            // Returns true only for a count of exactly one. Zero, or more than one, gives false.
            if (i == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// CheckCustomerDataTypesExists
        /// </summary>
        /// <param name = cdtyp_id></param>
        /// <param name="logicalDBName">Logical Database Name as configured in web.config</param>
        public static bool CheckCustomerDataTypesExists(int cdtyp_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int i;
            SqlParameterCollection sqlparams = new SqlParameterCollection();
            sqlparams.Add("cdtyp_id", cdtyp_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            DBAccess dbase;
            if (logicalDBName == null)
                dbase = DBAccessFactory.CreateDac();
            else
                dbase = DBAccessFactory.CreateDac(logicalDBName);
            using (dbase)
            {
                dbase.Connect();
                i = dbase.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerDataTypes WHERE   [cdtyp_id] = @cdtyp_id@ ", sqlparams);
            }
            // The same exactly-one rule applies as in the default-database overload.
            if (i == 1)
                return true;
            else
                return false;
        }
    }
}
