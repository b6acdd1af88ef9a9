/*
 * Exposes three public task strings, each identical to the internal Tasks constant of the same
 * name.
 */
namespace JALVIREN.Constants.Apps.ReportEditor.Security
{
    public class Tasks
    {
        public const string GuiReportEditor = "GuiReportEditor";

        public const string GuiReportEditorTest = "GuiReportEditorTest";

        public const string Translations = "Translations";
    }
}
