using System;
using System.Data;
using System.Data.Common;


using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Data Access Component for Customer Field Text table of the Enterprise system.
    /// Contains the methods to handle the Customer Field Texts information access.
    /// </summary>
    public class app_CustomerFieldText
    {
        #region List Procedure

        /// <summary>
        /// This method without parameters describing the fields names that are listed in nonfilter basis mode of CustomerFieldText table.
        /// </summary>
        public static tdsapp_CustomerFieldText ListCustomerFieldText()
        {
            // The returned typed dataset holds only rows whose cft_IsDeleted is NULL; soft-deleted
            // field texts never appear here.
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldText tdsapp_CustomerFieldTextTemp = new tdsapp_CustomerFieldText();
            // A null logicalDBName makes the fill use the default database from the factory's
            // parameterless CreateDac.
            FillCustomerFieldText(tdsapp_CustomerFieldTextTemp.app_CustomerFieldText, null);
            return tdsapp_CustomerFieldTextTemp;
        }

        /// <summary>
        /// This method with logicalDBName parameter describing the fields names that are listed in nonfilter basis mode of CustomerFieldText table.
        /// </summary>
        public static tdsapp_CustomerFieldText ListCustomerFieldText(string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldText tdsapp_CustomerFieldTextTemp = new tdsapp_CustomerFieldText();
            FillCustomerFieldText(tdsapp_CustomerFieldTextTemp.app_CustomerFieldText, logicalDBName);
            return tdsapp_CustomerFieldTextTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of CustomerFieldText table.
        /// </summary>
        public static tdsapp_CustomerFieldText ListCustomerFieldTextByCft_ID(System.Guid cft_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldText tdsapp_CustomerFieldTextTemp = new tdsapp_CustomerFieldText();
            // Passing null selects the default database, so this overload and the two-argument one
            // differ only in where they read from.
            FillCustomerFieldTextByCft_ID(tdsapp_CustomerFieldTextTemp.app_CustomerFieldText, cft_ID, null);
            return tdsapp_CustomerFieldTextTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of CustomerFieldText table.
        /// </summary>
        public static tdsapp_CustomerFieldText ListCustomerFieldTextByCft_ID(System.Guid cft_ID,string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldText tdsapp_CustomerFieldTextTemp = new tdsapp_CustomerFieldText();
            FillCustomerFieldTextByCft_ID(tdsapp_CustomerFieldTextTemp.app_CustomerFieldText, cft_ID, logicalDBName);
            return tdsapp_CustomerFieldTextTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of CustomerFieldText table, deleted rows included.
        /// </summary>
        public static tdsapp_CustomerFieldText ListCustomerFieldTextByCft_IDIncludeDeleted(System.Guid cft_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldText tdsapp_CustomerFieldTextTemp = new tdsapp_CustomerFieldText();
            // Unlike the plain lookup by cft_ID, this path keeps rows whose cft_IsDeleted is set,
            // so a soft-deleted field text can still be read back.
            FillCustomerFieldTextByCft_IDIncludeDeleted(tdsapp_CustomerFieldTextTemp.app_CustomerFieldText, cft_ID, null);
            return tdsapp_CustomerFieldTextTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of CustomerFieldText table, deleted rows included.
        /// </summary>
        public static tdsapp_CustomerFieldText ListCustomerFieldTextByCft_IDIncludeDeleted(System.Guid cft_ID,string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldText tdsapp_CustomerFieldTextTemp = new tdsapp_CustomerFieldText();
            FillCustomerFieldTextByCft_IDIncludeDeleted(tdsapp_CustomerFieldTextTemp.app_CustomerFieldText, cft_ID, logicalDBName);
            return tdsapp_CustomerFieldTextTemp;
        }
        #endregion // List Procedure

        #region Fill Procedure

        /// <summary>
        /// This method describing the fields names that are filled in nonfilter basis mode of CustomerFieldText table.
        /// </summary>
        public static void FillCustomerFieldText<T>(T dataTable, string logicalDBName)
           where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            // Only null picks the default database; an empty string is passed to CreateDac as a
            // name and is not treated as "default".
            if (logicalDBName == null)
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes the access object even when Connect or the fill throws, so
            // no connection is left open on failure.
            using (dbAccess)
            {
                dbAccess.Connect();

                // The IS NULL filter is what hides soft-deleted rows; any non-null cft_IsDeleted
                // value, whatever it holds, excludes the row.
                dbAccess.FillDataTable(dataTable, @"SELECT [cft_ID] ,[cft_DefaultDescription] ,[cft_IsCreated] ,[cft_IsUpdated] ,[cft_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldText] WHERE    [cft_IsDeleted] IS NULL ");
            }
        }

        /// <summary>
        /// This method describing the fields names that are filled in filter basis mode of CustomerFieldText table.
        /// </summary>
        public static void FillCustomerFieldTextByCft_ID<T>(T dataTable, System.Guid cft_ID, string logicalDBName)
            where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            // The parameter name must match the @cft_ID@ token in the query text below; renaming
            // one without the other breaks the binding.
            sqlParameterCollection.Add("cft_ID", cft_ID, DbType.Guid, ParameterDirection.Input);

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

                // Both conditions apply, so an existing but soft-deleted key yields an empty table
                // rather than the deleted row.
                dbAccess.FillDataTable(dataTable, @"SELECT [cft_ID] ,[cft_DefaultDescription] ,[cft_IsCreated] ,[cft_IsUpdated] ,[cft_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldText] WHERE   [cft_ID] = @cft_ID@ AND    [cft_IsDeleted] IS NULL ", sqlParameterCollection);
            }
        }

        /// <summary>
        /// This method describing the fields names that are filled in filter basis mode of CustomerFieldText table, deleted rows included.
        /// </summary>
        public static void FillCustomerFieldTextByCft_IDIncludeDeleted<T>(T dataTable, System.Guid cft_ID, string logicalDBName)
            where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("cft_ID", cft_ID, DbType.Guid, ParameterDirection.Input);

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

                // No cft_IsDeleted filter here, so the row comes back whether or not it has been
                // soft-deleted.
                dbAccess.FillDataTable(dataTable, @"SELECT [cft_ID] ,[cft_DefaultDescription] ,[cft_IsCreated] ,[cft_IsUpdated] ,[cft_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldText] WHERE   [cft_ID] = @cft_ID@ ", sqlParameterCollection);
            }
        }
        #endregion // Fill Procedure

        #region Check Procedure

        /// <summary>
        /// This method checks whether a record of CustomerFieldText table exists.
        /// </summary>
        public static bool CheckCustomerFieldTextExists(System.Guid cft_ID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            Int32 iResult;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("cft_ID", cft_ID, DbType.Guid, ParameterDirection.Input);

            // This overload always uses the default database; use the logicalDBName overload to
            // check another one.
            using (JALVIREN.Framework.DataAccess.DBAccess dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();

                // Soft-deleted rows are not counted, so a key whose row is marked deleted reports
                // as not existing.
                iResult = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldText WHERE   [cft_ID] = @cft_ID@   AND [cft_IsDeleted] IS NULL ", sqlParameterCollection);
            }

            // Only a count of exactly 1 counts as existing; a count of 0, or 2 should the key ever
            // repeat, both return false.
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
        /// This method checks whether a record of CustomerFieldText table exists.
        /// </summary>
        public static bool CheckCustomerFieldTextExists(System.Guid cft_ID, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            Int32 iResult;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("cft_ID", cft_ID, DbType.Guid, ParameterDirection.Input);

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

                // Same rule as the default-database check: deleted rows are ignored and only a
                // count of 1 returns true.
                iResult = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldText WHERE   [cft_ID] = @cft_ID@   AND [cft_IsDeleted] IS NULL ", sqlParameterCollection);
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
