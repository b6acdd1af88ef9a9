/*
 * Declares a public Messages class for TranslationEditor with no constants.
 */
namespace JALVIREN.Constants.Apps.TranslationEditor.Translations
{
    public class Messages
    {
    }
}
