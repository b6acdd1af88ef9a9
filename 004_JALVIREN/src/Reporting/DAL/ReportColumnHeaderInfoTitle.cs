/*
 * Top level under ReportColumnHeaderInfo: a report title's id and name plus its int-keyed property
 * entries, each carrying columns.
 */
namespace JALVIREN.Reporting.DAL
{
	public class ReportColumnHeaderInfoTitle
	{
		public int ReportTitleID
		{
			get;
			set;
		}
		public string ReportTitleName
		{
			get;
			set;
		}
		public System.Collections.Generic.Dictionary<int, ReportColumnHeaderInfoProperty> PropertyColumnHeaders = new System.Collections.Generic.Dictionary<int, ReportColumnHeaderInfoProperty>();

	}
}
