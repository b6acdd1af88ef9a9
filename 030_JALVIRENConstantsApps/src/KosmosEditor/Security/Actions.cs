/*
 * Two string constants, Edit and Run, each equal to its member name.
 */
namespace JALVIREN.Constants.Apps.KosmosEditor.Security
{
    public class Actions
    {
        public const string Edit = "Edit";

        public const string Run = "Run";
    }
}
