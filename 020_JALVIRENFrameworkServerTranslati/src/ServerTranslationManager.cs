using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Framework.ServerTranslation20
{
	/// <summary>
	/// A contract that specifies the allowed operations of the translation component.
	/// </summary>
	public interface IServerTranslation20
	{
		/// <summary>
		/// Gets a list of labels translated in the specified language.
		/// </summary>
		/// <param name="languageId">The language id to translated the labels into.</param>
		/// <param name="tableName">The name of the table to be added to the dataset that is returned.</param>
		DataSet ListTranslatedLabels(int languageId, string tableName);
        
		/// <summary>
		/// Gets a translated messages for a specified langauge.
		/// </summary>
		/// <param name="messageID">The message id of the message to be translated.</param>
		/// <param name="languageID">The language id of the langauge the message is to be translated in.</param>
		/// <param name="defaultText">The text to return if the message was not in the database or there was no translation.</param>
		string GetTranslatedMessage(int messageID, int languageID, string defaultText);

		/// <summary>
		/// Gets the database language id from a culture name.
		/// </summary>
		/// <param name="cultureName">The system name for the language.</param>
		int GetLanguageIDFromCulture(string cultureName);
		
		/// <summary>
		/// Gets a dataset of available languages.
		/// </summary>
		/// <param name="tableName">The name of the tabel to be added to the dataset.</param>
		DataSet ListLanguages(string tableName);

		/// <summary>
		/// Checks if a culture exists in the database.
		/// </summary>
		/// <param name="cultureName">The culture name to check for.</param>
		bool CheckCultureExistsInDatabase(string cultureName);
	}
	
	/// <summary>
	/// The translation methods used to translate the static content of a page.
	/// </summary>
	public class ServerTranslationManager : IServerTranslation20
	{
		#region Public Methods

        /// <summary>
		/// Gets a list of labels translated in the specified language.
		/// </summary>
		/// <param name="languageId">The language id to translated the labels into.</param>
		/// <param name="tableName">The name of the table to be added to the dataset that is returned.</param>
        public DataSet ListTranslatedLabels(int languageId, string tableName)
		{
			// Every public method calls this first, before any database work.
			CommonMethods.InitSystemMethod();
			// Create a DAC and open the database
			SqlParameterCollection parameterList;
			using (DBAccess dac = this.CreateDac())
			{
				dac.Connect();

				// Create the SQL query
				string sql = "SELECT T.trans_id as ID, "
						+         "COALESCE(TD.tdes_description, T.trans_description) as Description "
						+  "FROM app_Translations T "
						+       "LEFT OUTER JOIN app_TranslationDesc TD "
						+                    "ON T.trans_id = TD.trans_id "
						+                   "AND TD.lang_id = @langID@" 
						+ " WHERE T.trans_type = @transType@ ";

                // Create the query parameters
				parameterList = new SqlParameterCollection();
				// The LEFT OUTER JOIN with the language filter in the ON clause keeps every label
				// row even when no translation exists for languageId; COALESCE then falls back to
				// the base description, so the result has one row per label regardless of
				// language.
				parameterList.Add("transType", (int) TranslationTypes.Labels, DbType.Int32);
                parameterList.Add("langID", languageId, DbType.Int32);
            
				// Get the results of the query as a dataset with the requested table name
				DataSet labels = dac.GetDataSet<DataSet>(sql, parameterList, tableName);

				// Returning inside the using block still disposes the data access component, and
				// the connection with it, before the caller gets the dataset; the dataset holds
				// its rows in memory and does not need the connection.
				return (labels);
			}
		}

		/// <summary>
		/// Gets a translated messages for a specified langauge.
		/// </summary>
		/// <param name="messageID">The message id of the message to be translated.</param>
		/// <param name="languageID">The language id of the langauge the message is to be translated in.</param>
		/// <param name="defaultText">The text to return if the message was not in the database or there was no translation.</param>
		public string GetTranslatedMessage(int messageID, int languageID, string defaultText)
		{
			CommonMethods.InitSystemMethod();
			// A new data access component and connection are made per call; nothing is shared
			// between calls or across threads.
			using (DBAccess dac = this.CreateDac())
			{
				// Open the database connection
				dac.Connect();
				
				// Construct the SQL
				string sql = "SELECT T.trans_id, " 
						+         "coalesce(TD.tdes_description, T.trans_description) as Description "
						+  "FROM app_Translations T "
						+       "LEFT OUTER JOIN app_TranslationDesc TD "
						+                    "ON T.trans_id = TD.trans_id "
						+                   "AND TD.lang_id = @langID@" 
						+ " WHERE T.trans_id = @transID@ "
						+   "AND T.trans_type = @transType@ ";

				// Create the query parameters
				SqlParameterCollection parmColl = new SqlParameterCollection();
				// The type filter means a label id passed as messageID finds no row and yields
				// defaultText, even though labels and messages share the app_Translations table.
				parmColl.Add("transType", (int) TranslationTypes.Messages, DbType.Int32);
				parmColl.Add("transID", messageID, DbType.Int32);
				parmColl.Add("langID", languageID, DbType.Int32);

				// Get the results of the query as a dataset with a table name of tblTranslations
				DataSet translation = dac.GetDataSet<DataSet>(sql, parmColl, "tblTranslations");

				// Check if we had any results and if the string was translated.  Return the translated string if so
				if (translation.Tables[0].Rows.Count > 0 && !translation.Tables[0].Rows[0].IsNull("Description"))
				{
					return (translation.Tables[0].Rows[0]["Description"].ToString());
				}

				// If not, return the default text
				return (defaultText);
			}
		}

		/// <summary>
		/// Gets the database language id from a culture name.
		/// </summary>
		/// <param name="cultureName">The system name for the language.</param>
		public int GetLanguageIDFromCulture(string cultureName)
		{
			CommonMethods.InitSystemMethod();
			using (DBAccess dac = this.CreateDac())
			{
				// Open the database connection
				dac.Connect();

				// Construct the SQL
				string sql = "SELECT lang_id "
						+  "FROM bdb_Languages "
						+ "WHERE lang_culture = @CultureName@";

				// Create the query parameters
				SqlParameterCollection parameters = new SqlParameterCollection();
				// The culture name is upper-cased before the lookup, so the match depends on
				// lang_culture being stored in upper case; a null cultureName throws here before
				// any query runs.
				parameters.Add("CultureName", cultureName.ToUpper(), DbType.String);
                
				// Get the results of the query 
				int langID = dac.GetScalarInteger(sql, parameters);
                return langID; 
			}
		}

		/// <summary>
		/// Gets a dataset of available languages.
		/// </summary>
		/// <param name="tableName">The name of the tabel to be added to the dataset.</param>
		public DataSet ListLanguages(string tableName)
		{
			CommonMethods.InitSystemMethod();
			using (DBAccess dac = this.CreateDac())
			{
				// Open the database connection
				dac.Connect();

				// Construct the SQL
				string sql = "SELECT * FROM bdb_Languages";

				// Get the results of the query as a dataset with the requested table name
				DataSet languages = dac.GetDataSet<DataSet>(sql, tableName);
                
				return (languages);
			}
		}

		/// <summary>
		/// Checks if a culture exists in the database.
		/// </summary>
		/// <param name="cultureName">The culture name to check for.</param>
		public bool CheckCultureExistsInDatabase(string cultureName)
		{
			CommonMethods.InitSystemMethod();
			using (DBAccess dac = this.CreateDac())
			{
				// Open the database connection
				dac.Connect();

				// Construct the SQL
				string sql = "SELECT * "
						+   "FROM bdb_Languages "
						+  "WHERE lang_culture = @culture@";

				// Create the query parameters
				SqlParameterCollection parameters = new SqlParameterCollection();
				// Unlike GetLanguageIDFromCulture, the name is passed as given, so the two methods
				// can disagree for the same culture written in different case.
				parameters.Add("culture", cultureName, DbType.String);

				// Get the results of the query as a dataset with the name of 'bdb_Languages'
				DataSet languages = dac.GetDataSet<DataSet>(sql, parameters, "bdb_Languages");
                
				// The table is looked up by the name passed to GetDataSet just above; the two
				// strings must stay in step or the lookup returns null and this line throws.
				if (languages.Tables["bdb_Languages"].Rows.Count > 0 )
				{
					return (true);
				}
				
				return (false);
			}
		}

		#endregion Public Methods 

		#region Internal Methods

		/// <summary>
		/// Creates a Data Access Component using the configured connection string and provider.
		/// </summary>
		/// <returns>An instance of a <see cref="JALVIREN.Framework.DataAccess.DBAccess"/> class.</returns>
		private DBAccess CreateDac()
		{
			// Create and return the data access component
			DBAccess dac = new DBAccess("TranslationDB");
			// "TranslationDB" is the configuration key that every method of this class depends on.
			return(dac);
		}
		#endregion Internal Methods

		#region Private Methods
		
		/// <summary>
		/// The types of translations the system can handle.
		/// </summary>
		private enum TranslationTypes
		{
			/// <summary>
			/// Translating a label.
			/// </summary>
			Labels = 1,
			/// <summary>
			/// Translating a message.
			/// </summary>
			Messages = 2
		}

		#endregion Private Methods
    }
}
