/*
 * Declares a public Labels class for TranslationEditor with no constants.
 */
namespace JALVIREN.Constants.Apps.TranslationEditor.Translations
{
    public class Labels
    {
    }
}
