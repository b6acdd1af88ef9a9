/*
 * Bundles the typed tables that together describe one report into a single object. Each property
 * is a plain settable table with no logic, so a reader gets exactly what the caller assigned,
 * including null for any table left unset.
 */
using JALVIREN.Reporting.DataSets;

namespace JALVIREN.Common
{
    /// <summary>
    /// Class to transfer the all data necessary for a report as a whole.
    /// </summary>
    public class FullReportDataContainer
    {
        public tdsbdb_Reports ReportsTable { get; set; }
        public tdsbdb_ReportLayout ReportsLayoutTable { get; set; }
        public tdsbdb_ReportNames ReportNamesTable { get; set; }
        public tdsbdb_ReportTitle ReportTitleTable { get; set; }
        public tdsbdb_ReportTitleNames ReportTitleNamesTable { get; set; }
        public tdsbdb_ReportTitleLinks ReportTitleLinksTable { get; set; }
        public tdsbdb_PropertiesOnReport PropertiesOnReportTable { get; set; }
        public tdsbdb_PropColumnsOnReport PropColumnsOnReportTable { get; set; }
        public JALVIREN.Reporting.DataSets.tdsReportSentenceExclude ReportSentenceExcludeTable { get; set; }
        public JALVIREN.Reporting.DataSets.tdsReportPropertySentenceExclude ReportPropertySentenceExcludeTable { get; set; }
    }
}
