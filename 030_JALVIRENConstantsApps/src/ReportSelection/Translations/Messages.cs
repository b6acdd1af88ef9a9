/*
 * Holds one message id, PleaseSelectAReport 2350, equal to ReportEditor's.
 */
namespace JALVIREN.Constants.Apps.ReportSelection.Translations
{
    public class Messages
    {
        public const int PleaseSelectAReport = 2350;
    }
}
