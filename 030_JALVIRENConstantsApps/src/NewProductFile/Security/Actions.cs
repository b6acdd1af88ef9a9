/*
 * Three string constants, Create, Edit and Run, each equal to its member name.
 */
namespace JALVIREN.Constants.Apps.NewProductFile.Security
{
    public class Actions
    {
        public const string Create = "Create";
        public const string Edit = "Edit";
        public const string Run = "Run";
    }
}
