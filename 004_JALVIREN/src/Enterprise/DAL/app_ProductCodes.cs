using System;
using System.Data;
using System.Data.Common;


using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Data Access Component for Product Codes table of the Enterprise system.
    /// Contains the methods to handle the Product Codess information access.
    /// </summary>
    public class app_ProductCodes
    {
        #region List Procedure

        /// <summary>
        /// This method without parameters describing the fields names that are listed in nonfilter basis mode of ProductCodes table.
        /// </summary>
        public static tdsapp_ProductCodes ListProductCodes()
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // Returns every product code; only ProductCodeID and Code are selected.
            tdsapp_ProductCodes tdsapp_ProductCodesTemp = new tdsapp_ProductCodes();
            FillProductCodes(tdsapp_ProductCodesTemp.app_ProductCodes, null);
            return tdsapp_ProductCodesTemp;
        }

        /// <summary>
        /// This method with logicalDBName parameter describing the fields names that are listed in nonfilter basis mode of ProductCodes table.
        /// </summary>
        public static tdsapp_ProductCodes ListProductCodes(string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_ProductCodes tdsapp_ProductCodesTemp = new tdsapp_ProductCodes();
            // A null logicalDBName reads from the default database.
            FillProductCodes(tdsapp_ProductCodesTemp.app_ProductCodes, logicalDBName);
            return tdsapp_ProductCodesTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of ProductCodes table.
        /// </summary>
        public static tdsapp_ProductCodes ListProductCodesByProductCodeID(System.Guid ProductCodeID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_ProductCodes tdsapp_ProductCodesTemp = new tdsapp_ProductCodes();
            FillProductCodesByProductCodeID(tdsapp_ProductCodesTemp.app_ProductCodes, ProductCodeID, null);
            return tdsapp_ProductCodesTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of ProductCodes table.
        /// </summary>
        public static tdsapp_ProductCodes ListProductCodesByProductCodeID(System.Guid ProductCodeID,string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_ProductCodes tdsapp_ProductCodesTemp = new tdsapp_ProductCodes();
            FillProductCodesByProductCodeID(tdsapp_ProductCodesTemp.app_ProductCodes, ProductCodeID, logicalDBName);
            return tdsapp_ProductCodesTemp;
        }
        #endregion // List Procedure

        #region Fill Procedure

        /// <summary>
        /// This method describing the fields names that are filled in nonfilter basis mode of ProductCodes table.
        /// </summary>
        public static void FillProductCodes<T>(T dataTable, string logicalDBName)
           where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            // Only null selects the default database; any other value is passed to CreateDac as a
            // logical name.
            if (logicalDBName == null)
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block releases the connection even if Connect or the fill throws.
            using (dbAccess)
            {
                dbAccess.Connect();

                dbAccess.FillDataTable(dataTable, @"SELECT [ProductCodeID] ,[Code] FROM    [app_ProductCodes] ");
            }
        }

        /// <summary>
        /// This method describing the fields names that are filled in filter basis mode of ProductCodes table.
        /// </summary>
        public static void FillProductCodesByProductCodeID<T>(T dataTable, System.Guid ProductCodeID, string logicalDBName)
            where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            // The parameter name must match the @ProductCodeID@ token in the query text.
            sqlParameterCollection.Add("ProductCodeID", ProductCodeID, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess)
            {
                dbAccess.Connect();

                // Filters on the key only, so the table ends up with at most the rows holding this
                // ProductCodeID.
                dbAccess.FillDataTable(dataTable, @"SELECT [ProductCodeID] ,[Code] FROM    [app_ProductCodes] WHERE   [ProductCodeID] = @ProductCodeID@ ", sqlParameterCollection);
            }
        }
        #endregion // Fill Procedure

        #region Check Procedure

        /// <summary>
        /// This method checks whether a record of ProductCodes table exists.
        /// </summary>
        public static bool CheckProductCodesExists(System.Guid ProductCodeID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            Int32 iResult;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("ProductCodeID", ProductCodeID, DbType.Guid, ParameterDirection.Input);

            // This overload always checks the default database.
            using (JALVIREN.Framework.DataAccess.DBAccess dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();

                iResult = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_ProductCodes WHERE   [ProductCodeID] = @ProductCodeID@ ", sqlParameterCollection);
            }

            // Exactly one row means present; 0 or any other count returns false.
            if (iResult == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This method checks whether a record of ProductCodes table exists.
        /// </summary>
        public static bool CheckProductCodesExists(System.Guid ProductCodeID, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            Int32 iResult;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("ProductCodeID", ProductCodeID, DbType.Guid, ParameterDirection.Input);

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            if (logicalDBName == null)
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess)
            {
                dbAccess.Connect();

                // Same rule as the default-database check, run against the named database.
                iResult = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_ProductCodes WHERE   [ProductCodeID] = @ProductCodeID@ ", sqlParameterCollection);
            }

            if (iResult == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion // Check Procedure
    } // End Of Class

}
