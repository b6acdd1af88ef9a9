/*
 * Declares a public class in this namespace with no members.
 */
namespace JALVIREN.Constants.Apps.MiscMaintenance.Security
{
    public class Tasks
    {
    }
}
