/*
 * Declares a public Actions class for ProductSelection with no constants.
 */
namespace JALVIREN.Constants.Apps.ProductSelection.Security
{
    public class Actions
    {
    }
}
