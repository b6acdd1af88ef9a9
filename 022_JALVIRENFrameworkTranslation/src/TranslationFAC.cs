/*
 * Forwards translation lookups to a server translation service that is resolved through the common
 * service locator. Each method calls InitSystemMethod, resolves a proxy with
 * CreateServerTranslationProxy and passes its arguments through. The two list methods merge the
 * returned untyped DataSet into a typed dataset. The service locator must be set up before any
 * call, or resolution fails.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ServerTranslation20;

using CommonServiceLocator;

namespace JALVIREN.Framework.Translation
{
    static internal class TranslationFAC
    {
        internal static tdsTranslations ListTranslatedLabels(int languageId, string tableName)
        {
            CommonMethods.InitSystemMethod();
            DataSet ds = TranslationFAC.CreateServerTranslationProxy().ListTranslatedLabels(languageId, tableName);
            tdsTranslations dsTranslations = new tdsTranslations();
            // preserveChanges false with MissingSchemaAction.Ignore keeps only the tables and
            // columns defined in tdsTranslations and drops anything else the server returns.
            dsTranslations.Merge(ds, false, MissingSchemaAction.Ignore);
            return dsTranslations;
        }

        internal static string GetTranslatedMessage(int messageID, int languageID, string defaultText)
        {
            CommonMethods.InitSystemMethod();
            return TranslationFAC.CreateServerTranslationProxy().GetTranslatedMessage(messageID, languageID, defaultText);
        }

        internal static int GetLanguageIDFromCulture(string cultureName)
        {
            CommonMethods.InitSystemMethod();
            return TranslationFAC.CreateServerTranslationProxy().GetLanguageIDFromCulture(cultureName);
        }

        internal static tdsLanguages ListLanguages()
        {
            CommonMethods.InitSystemMethod();
            tdsLanguages df = new tdsLanguages();
            // Passing the typed table's own name lets the server name its result table so that
            // Merge lines it up with tblLanguage.
            DataSet ds = TranslationFAC.CreateServerTranslationProxy().ListLanguages(df.tblLanguage.TableName);
            df.Merge(ds, false, MissingSchemaAction.Ignore);
            return df;
        }

        internal static bool CheckCultureExistsInDatbase(string cultureName)
        {
            CommonMethods.InitSystemMethod();
            return TranslationFAC.CreateServerTranslationProxy().CheckCultureExistsInDatabase(cultureName);
        }

        /// <summary>
        /// The proxy is resolved again on every call and is never cached in this class.
        /// </summary>
        private static IServerTranslation20 CreateServerTranslationProxy()
        {
            Common.MethodInfo method = CommonMethods.InitSystemMethod();
            IServerTranslation20 proxyObject = null;
            try
            {
                proxyObject = ServiceLocator.Current.GetInstance<IServerTranslation20>();
            }
            catch
            {
                Tracing.WriteLine(method, "Exception while creating proxy object, check Unity/Servicelocator sections in the app.config  OR  Did you initialize the ServiceLocator at the start of the application?", Common.TraceLevel.Error);
                // A bare throw keeps the original exception and its stack trace after it has been
                // traced.
                throw;
            }
            return proxyObject;
        }
    }
}
