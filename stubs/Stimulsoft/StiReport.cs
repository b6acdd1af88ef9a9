// Stand-in: the Stimulsoft report type, named once as a parameter type (023 IStimulReportService).
// The reporting library is not served; this empty class lets the interface compile.
namespace Stimulsoft.Report
{
    public class StiReport
    {
    }
}
