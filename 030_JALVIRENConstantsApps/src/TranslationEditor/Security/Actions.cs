/*
 * Declares a public Actions class for TranslationEditor with no constants.
 */
namespace JALVIREN.Constants.Apps.TranslationEditor.Security
{
    public class Actions
    {
    }
}
