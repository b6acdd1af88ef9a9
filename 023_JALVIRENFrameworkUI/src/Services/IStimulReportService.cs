/*
 * Displays a Stimulsoft StiReport to the user through a single Show call.
 */
using Stimulsoft.Report;

namespace JALVIREN.Framework.UI.Services
{
    public interface IStimulReportService
    {
        void Show(StiReport report);
    }
}
