/*
 * Two string constants, Edit and View, each equal to its member name.
 */
namespace JALVIREN.Constants.Apps.DocumentGenerator.Security
{
    public class Actions
    {
        public const string Edit = "Edit";

        public const string View = "View";
    }
}
