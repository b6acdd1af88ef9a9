/*
 * Exposes a public Edit action string, equal to the internal Actions.Edit value.
 */
namespace JALVIREN.Constants.Apps.ProductNameEditor.Security
{
    public class Actions
    {
        public const string Edit = "Edit";
    }
}
