/*
 * Declares a public class in this namespace with no members.
 */
namespace JALVIREN.Constants.Apps.JobServer.Translations
{
    public class Labels
    {

    }
}
