/*
 * Offers four translation queries: list all, list by type, and search by description or by ID.
 * Each method first calls CommonMethods.InitMethod and then a static app_Translations method. Only
 * ListTranslationsByType reshapes the result before returning it.
 */
using JALVIREN.Enterprise.DAL;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Common;
using JALVIREN.Framework.Common;

namespace JALVIREN.Enterprise.BUS
{
    public class Translations
    {
        public tdsapp_Translations ListTranslations()
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            return app_Translations.ListTranslations();
        }

        public tdsTranslations ListTranslationsByType(int translationType)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            tdsTranslations translationsTable;
            translationsTable = new tdsTranslations();
            // Merging into a newly created tdsTranslations lets the caller receive that dataset
            // type, whatever type the DAL call returns.
            translationsTable.Merge(DAL.app_Translations.ListTranslationsByFKeyTrans_type(translationType));
            return translationsTable;
        }
        /// <summary>
        /// The translationType parameter is the JALVIREN.Common enum, not this namespace's
        /// TranslationTypes class. A null language is passed on as it is.
        /// </summary>
        public tdsSearchTranslations SearchTranslationsByDescription(JALVIREN.Common.TranslationTypes translationType, string keyword, int? language)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            return DAL.app_Translations.SearchTranslationsByDescription(translationType, keyword, language);
        }

        public tdsSearchTranslations SearchTranslationsById(int translationId, int? languageId)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            return DAL.app_Translations.SearchTranslationsById(translationId, languageId);
        }
    }
}
