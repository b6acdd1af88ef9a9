/*
 * Maps four label names to ids shared with ReportEditor Labels, Cancel 1 through SelectReport
 * 2305.
 */
namespace JALVIREN.Constants.Apps.ReportSelection.Translations
{
    public class Labels
    {
        public const int Cancel = 1;

        public const int ReportSelection = 95;

        public const int Ok = 6;

        public const int SelectReport = 2305;
    }
}
