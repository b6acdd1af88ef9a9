using System.Data;
using System.ServiceModel;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.Framework.ServerTranslation20;

namespace JALVIREN.Framework.ServerTranslation
{
    // A proxy object to access WCF features.
    public class ProxyServerTranslation : JALVIREN.Framework.ServerTranslation20.IServerTranslation20
    {

        #region IServerTranslation20 Members

        /// <summary>
        /// Returns true when a culture info string exists in a database table
        /// </summary>
        /// <param name="cultureName">The name of the culture</param>
        /// <returns>true when the culture exists in the LanguageIDS table</returns>
        public bool CheckCultureExistsInDatabase(string cultureName)
        {
            // Each call first runs the common system initialisation, so a proxy method can be the
            // first entry point into the framework without a separate setup step.
            CommonMethods.InitSystemMethod();

            // A new proxy is created for every call and disposed when the using block ends, so no
            // channel is held between calls and concurrent callers never share one.
            using (WCFProxy<IServerTranslation> wcfProxyObject = WCFProxyFactory.CreateWCFProxy<IServerTranslation>())
            {
                // The result is returned from inside the using block, so the proxy is disposed
                // only after the remote call has completed and its value has been read.
                return wcfProxyObject.Client.CheckCultureExistsInDatabase(cultureName);
            }
        }

        /// <summary>
        /// Returns the database ID number of a culture info string
        /// </summary>
        /// <param name="cultureName">the string representing a culture</param>
        /// <returns>the database id number of a culture.</returns>
        public int GetLanguageIDFromCulture(string cultureName)
        {
            CommonMethods.InitSystemMethod();

            using (WCFProxy<IServerTranslation> wcfProxyObject = WCFProxyFactory.CreateWCFProxy<IServerTranslation>())
            {
                return wcfProxyObject.Client.GetLanguageIDFromCulture(cultureName);
            }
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
            CommonMethods.InitSystemMethod();

            using (WCFProxy<IServerTranslation> wcfProxyObject = WCFProxyFactory.CreateWCFProxy<IServerTranslation>())
            {
                // The fallback to the default text is decided on the service side; this proxy
                // passes the default text through unchanged and returns whatever the service sends
                // back.
                return wcfProxyObject.Client.GetTranslatedMessage(messageID, languageID, defaultText);
            }
        }

        /// <summary>
        /// Lists all languages.
        /// </summary>
        /// <param name="tableName">The name of the table to be given to the dataset.</param>
        /// <returns>Returns a dataset containing the table LanguageIDS</returns>
        public DataSet ListLanguages(string tableName)
        {
            CommonMethods.InitSystemMethod();

            using (WCFProxy<IServerTranslation> wcfProxyObject = WCFProxyFactory.CreateWCFProxy<IServerTranslation>())
            {
                // The table name is passed to the service, which names the table in the returned
                // dataset with it; callers should read the table by this same name.
                return wcfProxyObject.Client.ListLanguages(tableName);
            }
        }

        /// <summary>
        /// Lists the translatable labels in a given language.
        /// </summary>
        /// <param name="languageId">The database id number of a given language.</param>
        /// <param name="tableName">The name of the table to be given to the dataset.</param>
        /// <returns>A dataset with a list table of labels translated into the given language.</returns>
        public DataSet ListTranslatedLabels(int languageId, string tableName)
        {
            CommonMethods.InitSystemMethod();

            using (WCFProxy<IServerTranslation> wcfProxyObject = WCFProxyFactory.CreateWCFProxy<IServerTranslation>())
            {
                return wcfProxyObject.Client.ListTranslatedLabels(languageId, tableName);
            }
        }

        #endregion 
    }
}
