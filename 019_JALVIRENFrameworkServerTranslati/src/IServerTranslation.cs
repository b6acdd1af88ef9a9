using System;
using System.Data;
using System.ServiceModel;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.Framework.ServicesCommon.Behaviors;
using JALVIREN.Framework.Services.InterfaceBehavior;



namespace JALVIREN.Framework.ServerTranslation
{
    // WCF service interface
    [ErrorHandlingAttribute]
    [InterfaceBehavior]
    [ServiceContract]
    public interface IServerTranslation
    {
        /// <summary>
        /// Returns true when a culture info string exists in a database table
        /// </summary>
        /// <param name="cultureName">The name of the culture</param>
        /// <returns>true when the culture exists in the LanguageIDS table</returns>
        [OperationContract]
        bool CheckCultureExistsInDatabase(string cultureName);

        /// <summary>
        /// Returns the database ID number of a culture info string
        /// </summary>
        /// <param name="cultureName">the string representing a culture</param>
        /// <returns>the database id number of a culture.</returns>
        [OperationContract]
        int GetLanguageIDFromCulture(string cultureName);        

        /// <summary>
        /// Returns the translation for configured message and language.
        /// </summary>
        /// <param name="messageID">The configured message to be translated.</param>
        /// <param name="languageID">The current id number of a language</param>
        /// <param name="defaultText">the default string to show in case the message cannot be found.</param>
        /// <returns>return the translation or the default text if messageID cannot be found. </returns>
        [OperationContract]
        string GetTranslatedMessage(int messageID, int languageID, string defaultText);

        /// <summary>
        /// Lists all languages.
        /// </summary>
        /// <param name="tableName">The name of the table to be given to the dataset.</param>
        /// <returns>Returns a dataset containing the table LanguageIDS</returns>
        [OperationContract]
        DataSet ListLanguages(String tableName);

        /// <summary>
        /// Lists the translatable labels in a given language.
        /// </summary>
        /// <param name="languageId">The database id number of a given language.</param>
        /// <param name="tableName">The name of the table to be given to the dataset.</param>
        /// <returns>A dataset with a list table of labels translated into the given language.</returns>
        [OperationContract]
        DataSet ListTranslatedLabels(int languageId, String tableName);
    }
}
