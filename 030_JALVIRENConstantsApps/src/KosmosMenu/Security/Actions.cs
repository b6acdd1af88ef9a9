/*
 * Declares a public class in this namespace with no members.
 */
namespace JALVIREN.Constants.Apps.KosmosMenu.Security
{
    public class Actions
    {
    }
}
