using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Globalization;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.Translation
{
	public enum TranslationType { None = 0, Label = 1, Message = 2 }

	public class Translator
	{
		#region Methods

		/// <summary>
		/// Only static members are used, so no instances are created.
		/// </summary>
		private Translator()
		{
		}

		#region Serialization
		#endregion Serialization

		/// <summary>
		/// Static translated labels cache for improved performance
		/// </summary>
		private static Dictionary<Int32, Dictionary<Int32, string>> TranslatedLabelsCache = null;

		/// <summary>
		/// Static translated messages cache for improved performance
		/// </summary>
		private static Dictionary<string, string> TranslatedMessagesCache = null;

		private static readonly object LabelsCacheLock = new object();

		private static readonly object MessagesCacheLock = new object();


		/// <summary>
		/// Translate the labels which is used inside the forms
		/// </summary>
		/// <param name="labelID"></param>
		/// <param name="defaultText"></param>
		/// <returns></returns>
		public static string TranslateLabel(Int32 labelID, string defaultText)
		{
			CommonMethods.InitSystemMethod();

			return TranslateLabelInternal(InterfaceBlock.Current.LanguageID, labelID, defaultText);
		}

		public static string TranslateLabel(Enum labelID, string defaultText)
		{
			CommonMethods.InitSystemMethod();

			return TranslateLabelInternal(InterfaceBlock.Current.LanguageID, Convert.ToInt32(labelID), defaultText);
		}

		public static string TranslateLabel(Int32 languageId, Int32 labelId, string defaultText)
		{
			CommonMethods.InitSystemMethod();

			return TranslateLabelInternal(languageId, labelId, defaultText);
		}

		/// <summary>
		/// This will handle the label translation
		/// </summary>
		/// <param name="labelID"></param>
		/// <param name="defaultText"></param>
		/// <returns></returns>
		private static string TranslateLabelInternal(Int32 languageId, Int32 labelID, string defaultText)
		{
			tdsTranslations tds = new tdsTranslations();
			try
			{
				lock (LabelsCacheLock)
				{
				// Created lazily, because ClearLabelCache resets it to null.
				if (TranslatedLabelsCache == null)
				{
					TranslatedLabelsCache = new Dictionary<Int32, Dictionary<Int32, string>>();
				}

				if (!TranslatedLabelsCache.ContainsKey(languageId))
				{
					Dictionary<Int32, string> cacheEntry = new Dictionary<Int32, string>();
					// The entry is registered before the rows are loaded, so if the load throws,
					// an empty dictionary stays for this language. Every later lookup in that
					// language then returns the default text until the label cache is cleared.
					TranslatedLabelsCache.Add(languageId, cacheEntry);
					tds = TranslationFAC.ListTranslatedLabels(languageId, tds.tblTranslations.TableName);
					foreach (tdsTranslations.tblTranslationsRow row in tds.tblTranslations)
					{
						// Add throws on a duplicate row ID. The catch then returns the default
						// text and leaves the partly filled entry cached.
						cacheEntry.Add(row.ID, row.Description);
					}
				}

				// A label ID absent from the loaded rows is not cached separately; each call just
				// falls back to the default text.
				if (TranslatedLabelsCache[languageId].ContainsKey(labelID))
				{
					return TranslatedLabelsCache[languageId][labelID];
				}
				}
			}
			catch
			{
				return defaultText;
			}

			return defaultText;
		}

		public static string TranslateMessage(Int32 messageID, string defaultText)
		{
			CommonMethods.InitSystemMethod();

			try
			{
				// The catch also covers reading the session language.
				return TranslateMessageInternal(InterfaceBlock.Current.LanguageID, messageID, defaultText);
			}
			catch
			{
				return defaultText;
			}
		}

		public static string TranslateMessage(Int32 languageId, Int32 messageID, string defaultText)
		{
			CommonMethods.InitSystemMethod();

			try
			{
				return TranslateMessageInternal(languageId, messageID, defaultText);
			}
			catch
			{
				return defaultText;
			}
		}

		/// <summary>
		/// Overloaded method for parametrized messages
		/// </summary>
		/// <param name="messageID"></param>
		/// <param name="defaultText"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public static string TranslateMessage(Int32 messageID, string defaultText, ArrayList parameters)
		{
			CommonMethods.InitSystemMethod();

			try
			{
				//At this point we already have the messageID we need
				//translate this one and after that replace its 
				//parameters in this message
				string rawMessage = TranslateMessageInternal(InterfaceBlock.Current.LanguageID, messageID, defaultText);

				//Replace the parameters
				return Translator.ReplaceParameters(rawMessage, parameters);
			}
			catch
			{
				return defaultText;
			}
		}

		/// <summary>
		/// This routine sets the culture for the current thread.
		/// Please note that the values in JALVIREN.Framework.Translation.tblLanguages table should match the new CultureName
		/// and the values in JALVIREN.Framework.Translation.tblTranslations table should match the new LanguageID. OR the data table/label collections/data fields
		/// should have the corresponding entries.
		/// Example:  JALVIREN.Framework.Translation.Translator.SetCurrentCulture("nl-NL"); //for Netherlands
		/// 		  JALVIREN.Framework.Translation.Translator.SetCurrentCulture("cs-CZ"); //for Czech Republic
		///			  JALVIREN.Framework.Translation.Translator.SetCurrentCulture("fr-BE"); //for Belgium 
		/// </summary>
		/// <param name="cultureName"></param>
		public static void SetCurrentCulture(string cultureName)
		{
			CommonMethods.InitSystemMethod();

			// This throws on an unknown culture name before anything changes. Both cultures must
			// be set before the language ID is derived, because that lookup reads CurrentCulture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(cultureName);
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureName);

			//Update also the LanguageID
			InterfaceBlock.Current.LanguageID = GetLanguageIDFromCulture();

			//Cleanup the Label cache ONLY (don't cleanup messages cache, thea are language independent)
			Translator.ClearLabelCache();
		}

		/// <summary>
		/// This translates an JALVIREN Exception using the translation/data table objects from the DB
		/// </summary>
		/// <param name="jalvirenException"></param>
		public static void TranslateException(BaseException jalvirenException)
		{
			string messageText;

			CommonMethods.InitSystemMethod();

			try
			{
					
				// The exception's current description serves as the default, and on any failure it
				// is left unchanged.
				messageText =
					TranslateMessageInternal(InterfaceBlock.Current.LanguageID,
						jalvirenException.ErrorNumber, jalvirenException.ErrorDescription);
				
				messageText = ReplaceParameters(messageText, jalvirenException.ErrorParameters);
					
				jalvirenException.ErrorDescription = messageText;
			}
			catch
			{
			}
		}

		#region Database object wrappers

		/// <summary>
		/// This method will return the current it of the language thagt corresponds to the language selected in the current culture
		/// </summary>
		/// <returns></returns>
		public static int GetLanguageIDFromCulture()
		{
			CommonMethods.InitSystemMethod();

			//geta the LanguageID of the currently used langauge
			//In case of an exception, return the default language ID

			try
			{
				return TranslationFAC.GetLanguageIDFromCulture(Thread.CurrentThread.CurrentCulture.Name);
			}
			catch
			{
				// Any failure yields a fixed ID instead of propagating, so SetCurrentCulture still
				// completes.
				return 2;
			}
		}

		public static tdsLanguages ListLanguages()
		{
			CommonMethods.InitSystemMethod();

			return TranslationFAC.ListLanguages();
		}

		public static bool CheckCultureExistsInDatbase(string cultureName)
		{
			CommonMethods.InitSystemMethod();

			try
			{
				return TranslationFAC.CheckCultureExistsInDatbase(cultureName);
			}
			catch
			{
				// A failed check reports the culture as absent.
				return false;
			}
		}

		#endregion Database object wrappers

		/// <summary>
		/// This handles the translation of a message
		/// </summary>
		/// <param name="messageID"></param>
		/// <param name="defaultText"></param>
		/// <returns></returns>
		private static string TranslateMessageInternal(int languageId, int messageID, string defaultText)
		{
			CommonMethods.InitSystemMethod();

			// Keys combine language and message, e.g. language 3 and message 15 give "3_15".
			string messageKey = languageId.ToString() + "_" + messageID;
			lock (MessagesCacheLock)
			{
			try
			{
				if (TranslatedMessagesCache == null)
				{
					TranslatedMessagesCache = new Dictionary<string, string>();
				}

				if (TranslatedMessagesCache.ContainsKey(messageKey))
				{
					return TranslatedMessagesCache[messageKey];
				}
				else
				{
					string messageText = TranslationFAC.GetTranslatedMessage(messageID, languageId, defaultText);
					// Whatever the lookup returns is cached, including the default text when it
					// passes that back.
					TranslatedMessagesCache[messageKey] = messageText;
					return messageText;
				}

			}
			catch
			{
				// A failed lookup caches the default text under the key, so later calls with this
				// key return that first caller's default without querying again.
				TranslatedMessagesCache[messageKey] = defaultText;
				return defaultText;
			}
			}
		}

		/// <summary>
		/// Replace the parameters in the message text
		/// </summary>
		/// <param name="messageText"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		private static string ReplaceParameters(string messageText, ArrayList parameters)
		{
			CommonMethods.InitSystemMethod();

			try
			{
				string ret = messageText;

				if (parameters != null)
				{
					// Parameters fill the {0}, {1}… placeholders in order, e.g. "Order {0} of {1}"
					// with [5, 9] gives "Order 5 of 9". If formatting fails, the unformatted text
					// is returned.
					ret = String.Format(messageText, parameters.ToArray());
				}

				return ret;
			}
			catch
			{
				return messageText;
			}
		}

		/// <summary>
		/// Clear the Label collections cache. Messages are language independent, DO NOT clean then
		/// </summary>
		private static void ClearLabelCache()
		{
			CommonMethods.InitSystemMethod();

			// Dropping the whole dictionary makes the next label lookup reload its language; the
			// message cache is kept.
			lock (LabelsCacheLock)
			{
				TranslatedLabelsCache = null;
			}
			return;
		}
		#endregion Methods
	}
}
