/*
 * Four string constants, each equal to its own member name; Edit holds the same string as the
 * other apps' Edit actions.
 */
namespace JALVIREN.Constants.Apps.DataEntry.Security
{
    public class Actions
    {
        public const string Edit = "Edit";

        public const string Insert = "Insert";

        public const string NoAccess = "NoAccess";

        public const string Run = "Run";
    }
}
