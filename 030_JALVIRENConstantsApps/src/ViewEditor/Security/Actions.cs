/*
 * Exposes public Edit and Run action strings, each equal to its name.
 */
namespace JALVIREN.Constants.Apps.ViewEditor.Security
{
    public class Actions
    {
        public const string Edit = "Edit";

        public const string Run = "Run";
    }
}
