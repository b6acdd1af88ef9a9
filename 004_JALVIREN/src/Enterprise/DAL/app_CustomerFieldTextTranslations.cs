using System;
using System.Data;
using System.Data.Common;


using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Data Access Component for Customer Field Text Translations table of the Enterprise system.
    /// Contains the methods to handle the Customer Field Text Translationss information access.
    /// </summary>
    public class app_CustomerFieldTextTranslations
    {
        #region List Procedure

        /// <summary>
        /// This method without parameters describing the fields names that are listed in nonfilter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static tdsapp_CustomerFieldTextTranslations ListCustomerFieldTextTranslations()
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // Translations carry no soft-delete column in these queries, so every row of the table
            // is returned.
            tdsapp_CustomerFieldTextTranslations tdsapp_CustomerFieldTextTranslationsTemp = new tdsapp_CustomerFieldTextTranslations();
            FillCustomerFieldTextTranslations(tdsapp_CustomerFieldTextTranslationsTemp.app_CustomerFieldTextTranslations, null);
            return tdsapp_CustomerFieldTextTranslationsTemp;
        }

        /// <summary>
        /// This method with logicalDBName parameter describing the fields names that are listed in nonfilter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static tdsapp_CustomerFieldTextTranslations ListCustomerFieldTextTranslations(string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldTextTranslations tdsapp_CustomerFieldTextTranslationsTemp = new tdsapp_CustomerFieldTextTranslations();
            // A null logicalDBName reads from the default database; any other value, including an
            // empty string, is passed on as a database name.
            FillCustomerFieldTextTranslations(tdsapp_CustomerFieldTextTranslationsTemp.app_CustomerFieldTextTranslations, logicalDBName);
            return tdsapp_CustomerFieldTextTranslationsTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static tdsapp_CustomerFieldTextTranslations ListCustomerFieldTextTranslationsByCftt_id(System.Guid cftt_id)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldTextTranslations tdsapp_CustomerFieldTextTranslationsTemp = new tdsapp_CustomerFieldTextTranslations();
            // Looks up one translation by its own key cftt_id, not by the field text it belongs
            // to.
            FillCustomerFieldTextTranslationsByCftt_id(tdsapp_CustomerFieldTextTranslationsTemp.app_CustomerFieldTextTranslations, cftt_id, null);
            return tdsapp_CustomerFieldTextTranslationsTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static tdsapp_CustomerFieldTextTranslations ListCustomerFieldTextTranslationsByCftt_id(System.Guid cftt_id,string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldTextTranslations tdsapp_CustomerFieldTextTranslationsTemp = new tdsapp_CustomerFieldTextTranslations();
            FillCustomerFieldTextTranslationsByCftt_id(tdsapp_CustomerFieldTextTranslationsTemp.app_CustomerFieldTextTranslations, cftt_id, logicalDBName);
            return tdsapp_CustomerFieldTextTranslationsTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static tdsapp_CustomerFieldTextTranslations ListCustomerFieldTextTranslationsByFKeyCft_id(System.Guid cft_id)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldTextTranslations tdsapp_CustomerFieldTextTranslationsTemp = new tdsapp_CustomerFieldTextTranslations();
            // Filters on cft_id, the owning field text's key, so this returns all translations of
            // that field text, typically one per lang_id.
            FillCustomerFieldTextTranslationsByFKeyCft_id(tdsapp_CustomerFieldTextTranslationsTemp.app_CustomerFieldTextTranslations, cft_id, null);
            return tdsapp_CustomerFieldTextTranslationsTemp;
        }

        /// <summary>
        /// This method describing the fields names that are listed in filter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static tdsapp_CustomerFieldTextTranslations ListCustomerFieldTextTranslationsByFKeyCft_id(System.Guid cft_id,string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            tdsapp_CustomerFieldTextTranslations tdsapp_CustomerFieldTextTranslationsTemp = new tdsapp_CustomerFieldTextTranslations();
            FillCustomerFieldTextTranslationsByFKeyCft_id(tdsapp_CustomerFieldTextTranslationsTemp.app_CustomerFieldTextTranslations, cft_id, logicalDBName);
            return tdsapp_CustomerFieldTextTranslationsTemp;
        }
        #endregion // List Procedure

        #region Fill Procedure

        /// <summary>
        /// This method describing the fields names that are filled in nonfilter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static void FillCustomerFieldTextTranslations<T>(T dataTable, string logicalDBName)
           where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            // Only null selects the default database; every other value is handed to CreateDac as
            // a logical name.
            if (logicalDBName == null)
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            // Disposing through using releases the connection even if Connect or the fill throws.
            using (dbAccess)
            {
                dbAccess.Connect();

                // No WHERE clause: unlike field texts, translations are not filtered for deletion,
                // and translations of a soft-deleted field text are still listed.
                dbAccess.FillDataTable(dataTable, @"SELECT [cftt_id] ,[cft_id] ,[lang_id] ,[cftt_description] ,[cftt_IsCreated] ,[cftt_IsUpdated] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldTextTranslations] ");
            }
        }

        /// <summary>
        /// This method describing the fields names that are filled in filter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static void FillCustomerFieldTextTranslationsByCftt_id<T>(T dataTable, System.Guid cftt_id, string logicalDBName)
            where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            // The name here must match the @cftt_id@ token in the query, or the value is not
            // bound.
            sqlParameterCollection.Add("cftt_id", cftt_id, DbType.Guid, ParameterDirection.Input);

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

                dbAccess.FillDataTable(dataTable, @"SELECT [cftt_id] ,[cft_id] ,[lang_id] ,[cftt_description] ,[cftt_IsCreated] ,[cftt_IsUpdated] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldTextTranslations] WHERE   [cftt_id] = @cftt_id@ ", sqlParameterCollection);
            }
        }

        /// <summary>
        /// This method describing the fields names that are filled in filter basis mode of CustomerFieldTextTranslations table.
        /// </summary>
        public static void FillCustomerFieldTextTranslationsByFKeyCft_id<T>(T dataTable, System.Guid cft_id, string logicalDBName)
            where T : DataTable
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            JALVIREN.Framework.DataAccess.DBAccess dbAccess;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            // Bound as cft_id to match the @cft_id@ token; this is the foreign key to
            // app_CustomerFieldText, not the translation's own key.
            sqlParameterCollection.Add("cft_id", cft_id, DbType.Guid, ParameterDirection.Input);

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

                // The owning field text's deletion state is not checked, so translations come back
                // even when their field text is soft-deleted.
                dbAccess.FillDataTable(dataTable, @"SELECT [cftt_id] ,[cft_id] ,[lang_id] ,[cftt_description] ,[cftt_IsCreated] ,[cftt_IsUpdated] ,[last_sequence] ,[last_user] FROM [app_CustomerFieldTextTranslations] WHERE  [cft_id] = @cft_id@ ", sqlParameterCollection);
            }
        }
        #endregion // Fill Procedure

        #region Check Procedure

        /// <summary>
        /// This method checks whether a record of CustomerFieldTextTranslations table exists.
        /// </summary>
        public static bool CheckCustomerFieldTextTranslationsExists(System.Guid cftt_id)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            Int32 iResult;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("cftt_id", cftt_id, DbType.Guid, ParameterDirection.Input);

            // This overload always checks the default database.
            using (JALVIREN.Framework.DataAccess.DBAccess dbAccess = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
            {
                dbAccess.Connect();

                // No deletion filter applies to translations, so any row with this key counts.
                iResult = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldTextTranslations WHERE   [cftt_id] = @cftt_id@ ", sqlParameterCollection);
            }

            // Exactly one matching row means present; 0 or any other count returns false.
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
        /// This method checks whether a record of CustomerFieldTextTranslations table exists.
        /// </summary>
        public static bool CheckCustomerFieldTextTranslationsExists(System.Guid cftt_id, string logicalDBName)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            Int32 iResult;

            JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();

            sqlParameterCollection.Add("cftt_id", cftt_id, DbType.Guid, ParameterDirection.Input);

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

                // Same check as the default-database overload, against the named database instead.
                iResult = dbAccess.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldTextTranslations WHERE   [cftt_id] = @cftt_id@ ", sqlParameterCollection);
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
