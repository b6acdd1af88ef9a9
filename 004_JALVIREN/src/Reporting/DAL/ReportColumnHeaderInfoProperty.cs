/*
 * Middle level of the header tree: a property's id and name plus its int-keyed column entries.
 */
namespace JALVIREN.Reporting.DAL
{
	public class ReportColumnHeaderInfoProperty
	{
		
		public int PropertyID { get; set; }
		public string PropertyName { get; set; }
		public System.Collections.Generic.Dictionary<int, ReportColumnHeaderInfoColumn> ColumnHeaders = new System.Collections.Generic.Dictionary<int, ReportColumnHeaderInfoColumn>();

	}
}
