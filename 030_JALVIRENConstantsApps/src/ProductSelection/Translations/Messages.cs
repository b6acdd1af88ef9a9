/*
 * Declares a public Messages class for ProductSelection with no constants.
 */
namespace JALVIREN.Constants.Apps.ProductSelection.Translations
{
    public class Messages
    {
    }
}
