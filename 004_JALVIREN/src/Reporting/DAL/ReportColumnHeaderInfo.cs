/*
 * Root of a three-level header model: int-keyed titles, then properties, then columns.
 */
namespace JALVIREN.Reporting.DAL
{

	public class ReportColumnHeaderInfo
	{
		
		public System.Collections.Generic.Dictionary<int, ReportColumnHeaderInfoTitle> TitlePropertyColumnHeaders = new System.Collections.Generic.Dictionary<int, ReportColumnHeaderInfoTitle>();

	}
}
