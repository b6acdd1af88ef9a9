/*
 * Declares a public class in this namespace with no members.
 */
namespace JALVIREN.Constants.Apps.JobServer.Security
{
    public class Actions
    {
    }
}
