/*
 * Declares a public Tasks class for ReportSelection with no constants.
 */
namespace JALVIREN.Constants.Apps.ReportSelection.Security
{
    public class Tasks
    {
    }
}
