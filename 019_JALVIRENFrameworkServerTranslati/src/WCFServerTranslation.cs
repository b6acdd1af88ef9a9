using System.Data;
using System.ServiceModel;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.Framework.ServicesCommon.Behaviors;
using JALVIREN.Framework.Services.InterfaceBehavior;
using JALVIREN.Framework.ServerTranslation20;

namespace JALVIREN.Framework.ServerTranslation
{
    /// <summary>
    /// Implements the ServerTranslation interface as a WCF service.
    /// </summary>
    // WCF service implementation.
    public class WCFServerTranslation : IServerTranslation
    {
        /// <summary>
        /// One static manager serves every instance of this service class, so any state it keeps is
        /// shared across all calls and threads and must tolerate concurrent use.
        /// </summary>
        static ServerTranslationManager ServerTrans = new ServerTranslationManager();

        #region IServerTranslation Members

        /// <summary>
        /// Returns true when a culture info string exists in a database table
        /// </summary>
        /// <param name="cultureName">The name of the culture</param>
        /// <returns>true when the culture exists in the LanguageIDS table</returns>
        public bool CheckCultureExistsInDatabase(string cultureName)
        {
            // Each operation only forwards to the shared manager; error handling and behaviors
            // come from the attributes on the service interface, not from this class.
            return ServerTrans.CheckCultureExistsInDatabase(cultureName);
        }

        /// <summary>
        /// Returns the database ID number of a culture info string
        /// </summary>
        /// <param name="cultureName">the string representing a culture</param>
        /// <returns>the database id number of a culture.</returns>
        public int GetLanguageIDFromCulture(string cultureName)
        {
            return ServerTrans.GetLanguageIDFromCulture(cultureName);
        }

        /// <summary>
        /// Returns the translation for configured message and language.
        /// </summary>
        /// <param name="messageID">The configured message to be translated.</param>
        /// <param name="languageID">The current id number of a language</param>
        /// <param name="defaultText">the default string to show in case the message cannot be found.</param>
        /// <returns>return the translation or the default text if messageID cannot be found. </returns>
        public string GetTranslatedMessage(int messageID, int languageID, string defaultText)
        {
            // When the message cannot be found, the manager is expected to return the default text
            // given here, so callers always get displayable text back.
            return ServerTrans.GetTranslatedMessage(messageID, languageID, defaultText);
        }

        /// <summary>
        /// Lists all languages.
        /// </summary>
        /// <param name="tableName">The name of the table to be given to the dataset.</param>
        /// <returns>Returns a dataset containing the table LanguageIDS</returns>
        public DataSet ListLanguages(string tableName)
        {
            return ServerTrans.ListLanguages(tableName);
        }

        /// <summary>
        /// Lists the translatable labels in a given language.
        /// </summary>
        /// <param name="languageId">The database id number of a given language.</param>
        /// <param name="tableName">The name of the table to be given to the dataset.</param>
        /// <returns>A dataset with a list table of labels translated into the given language.</returns>
        public DataSet ListTranslatedLabels(int languageId, string tableName)
        {
            // The language id is passed on as given; it is expected to be a value obtained earlier
            // from the language id lookup by culture name.
            return ServerTrans.ListTranslatedLabels(languageId, tableName);
        }

        #endregion
    }
}
