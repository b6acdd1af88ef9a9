/*
 * Leaf of the header tree: a column's id, name, number and order on the report.
 */
namespace JALVIREN.Reporting.DAL{
	public class ReportColumnHeaderInfoColumn
	{
		
		public int ColumnID { get; set; }
		public string ColumnName { get; set; }
		public int ColumnNumber { get; set; }
		public int ColumnOrderOnReport { get; set; }

	}
}
