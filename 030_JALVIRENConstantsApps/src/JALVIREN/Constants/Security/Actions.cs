/*
 * Holds the security action names as internal string constants, each value spelled exactly like
 * its field; the public app Actions classes repeat Edit and Run.
 */
namespace JALVIREN.Constants.Security
{
    internal class Actions
    {
        internal const string NoAccess = "NoAccess";

        internal const string JALVIRENContext = "JALVIRENContext";

        internal const string Create = "Create";

        internal const string Edit = "Edit";

        internal const string ExportToExcel = "ExportToExcel";

        internal const string Insert = "Insert";

        internal const string Run = "Run";

        internal const string View = "View";
    }
}
