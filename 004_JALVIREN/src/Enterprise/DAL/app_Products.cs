using System;
using System.Data;
using System.Data.Common;


using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Data Access Component for Products table of the Enterprise system.
    /// Contains the methods to handle the Productss information access.
    /// </summary>
    public class app_Products
    {
        #region List Procedure

        /// <summary>
        /// This method without parameters describing the fields names that are listed in nonfilter basis mode of Products table.
        /// </summary>
        public static tdsapp_Products ListProducts()
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // Returns every product; IsActive is selected but not filtered on, so inactive
            // products are included.
            tdsapp_Products tdsapp_ProductsTemp = new tdsapp_Products();
            FillProducts(tdsapp_ProductsTemp.app_Products, null);
            return tdsapp_ProductsTemp;
        }

        /// <summary>
        /// This method with logicalDBName parameter describing the fields names that are listed in nonfilter basis mode of Products table.
        /// </summary>
        public static tdsapp_Products ListProducts(string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_Products tdsapp_ProductsTemp = new tdsapp_Products();
            // A null logicalDBName uses the default database.
            FillProducts(tdsapp_ProductsTemp.app_Products, logicalDBName);
            return tdsapp_ProductsTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of Products table.
        /// </summary>
        public static tdsapp_Products ListProductsByProductID(System.Guid ProductID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_Products tdsapp_ProductsTemp = new tdsapp_Products();
            FillProductsByProductID(tdsapp_ProductsTemp.app_Products, ProductID, null);
            return tdsapp_ProductsTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of Products table.
        /// </summary>
        public static tdsapp_Products ListProductsByProductID(System.Guid ProductID,string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_Products tdsapp_ProductsTemp = new tdsapp_Products();
            FillProductsByProductID(tdsapp_ProductsTemp.app_Products, ProductID, logicalDBName);
            return tdsapp_ProductsTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of Products table.
        /// </summary>
        public static tdsapp_Products ListProductsByFKeyProductName(System.String ProductName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_Products tdsapp_ProductsTemp = new tdsapp_Products();
            // Name lookup may return several rows, since nothing here limits how many products
            // share a name.
            FillProductsByFKeyProductName(tdsapp_ProductsTemp.app_Products, ProductName, null);
            return tdsapp_ProductsTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of Products table.
        /// </summary>
        public static tdsapp_Products ListProductsByFKeyProductName(System.String ProductName,string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_Products tdsapp_ProductsTemp = new tdsapp_Products();
            FillProductsByFKeyProductName(tdsapp_ProductsTemp.app_Products, ProductName, logicalDBName);
            return tdsapp_ProductsTemp;
        }
        #endregion // List Procedure

        #region Fill Procedure

        /// <summary>
        /// This method describing the fields names that are filled in nonfilter basis mode of Products table.
        /// </summary>
        public static void FillProducts<T>(T dataTable, string logicalDBName)
           where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            // Only null selects the default database; an empty string is treated as a database
            // name.
            if (logicalDBName == null)
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block closes the connection even when Connect or the fill fails.
            using (dbAccess)
            {
                dbAccess.Connect();

                // No filter on IsActive: callers that want only active products must filter the
                // returned rows themselves.
                dbAccess.FillDataTable(dataTable, @"SELECT [ProductID] ,[ProductName] ,[ProductVersion] ,[IsActive] ,[SerialQualifier] FROM    [app_Products] ");
            }
        }

        /// <summary>
        /// This method describing the fields names that are filled in filter basis mode of Products table.
        /// </summary>
        public static void FillProductsByProductID<T>(T dataTable, System.Guid ProductID, string logicalDBName)
            where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            // The parameter name must match the @ProductID@ token in the query.
            sqlParameterCollection.Add("ProductID", ProductID, DbType.Guid, ParameterDirection.Input);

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

                dbAccess.FillDataTable(dataTable, @"SELECT [ProductID] ,[ProductName] ,[ProductVersion] ,[IsActive] ,[SerialQualifier] FROM    [app_Products] WHERE   [ProductID] = @ProductID@ ", sqlParameterCollection);
            }
        }

        /// <summary>
        /// This method describing the fields names that are filled in filter basis mode of Products table.
        /// </summary>
        public static void FillProductsByFKeyProductName<T>(T dataTable, System.String ProductName, string logicalDBName)
            where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            // Bound as an ANSI string of size 256; the name is sent as non-Unicode text, and
            // characters outside the database code page may not match stored names.
            sqlParameterCollection.Add("ProductName", ProductName, DbType.AnsiString, 256, ParameterDirection.Input);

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

                // Exact equality on ProductName, so a partial name finds nothing; any match
                // depends on the column's collation.
                dbAccess.FillDataTable(dataTable, @"SELECT [ProductID] ,[ProductName] ,[ProductVersion] ,[IsActive] ,[SerialQualifier] FROM [app_Products] WHERE  [ProductName] = @ProductName@ ", sqlParameterCollection);
            }
        }
        #endregion // Fill Procedure

        #region Check Procedure

        /// <summary>
        /// This method checks whether a record of Products table exists.
        /// </summary>
        public static bool CheckProductsExists(System.Guid ProductID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            Int32 iResult;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("ProductID", ProductID, DbType.Guid, ParameterDirection.Input);

            // This overload always checks the default database.
            using (JALVIREN.Framework.DataAccess.DBAccess dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();

                // Inactive products are counted, so this reports existence regardless of IsActive.
                iResult = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_Products WHERE   [ProductID] = @ProductID@ ", sqlParameterCollection);
            }

            // Only a count of exactly 1 returns true; 0 or more than 1 returns false.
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
        /// This method checks whether a record of Products table exists.
        /// </summary>
        public static bool CheckProductsExists(System.Guid ProductID, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            Int32 iResult;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("ProductID", ProductID, DbType.Guid, ParameterDirection.Input);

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

                // Same rule against the named database: IsActive is ignored and only a count of 1
                // means present.
                iResult = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_Products WHERE   [ProductID] = @ProductID@ ", sqlParameterCollection);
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
