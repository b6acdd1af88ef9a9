/*
 * Declares a public class in this namespace with no members.
 */
namespace JALVIREN.Constants.Apps.FreeTextEditor.Security
{
    public class Actions
    {
    }
}
