/*
 * Reads, per report and language, which customer fields are attached to a report through
 * bdb_ReportCustomerFields. Each static method builds one SELECT, registers the same two Int32
 * inputs repid and langid, opens a connection from DBAccessFactory inside a using block and fills
 * a typed DataSet table in one call. Field names come from app_CustomerFieldsTranslations for the
 * given language when a row exists. The linked and not-linked lists share the same outer query and
 * differ only by EXISTS versus NOT EXISTS, so for a given report each customer field lands in
 * exactly one of them.
 */
using System.Text;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Reporting.DataSets;

namespace JALVIREN.Reporting.DAL
{
	public class ReportCustomerFields
	{
		/// <summary>
		/// Returns the link rows of one report, including the link id rcf_id and the report id,
		/// with each field's name in the requested language; rows are sorted by that translated
		/// name, unlike the two lists below, which sort by the untranslated description.
		/// </summary>
		public static tdsReportCustomerFields ListReportCustomerFields(int repID, int langid)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.DataAccess.DBAccess dBAccess = null;
			JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			tdsReportCustomerFields tdsReportCustomerFields = new tdsReportCustomerFields();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("SELECT RCF.rcf_id, ");
			stringBuilder.Append("       R.Rep_ID, ");
			stringBuilder.Append("       RCF.cfld_id, ");
			stringBuilder.Append("       CF.cfld_Description, ");
			// When the language has no translation row, the LEFT OUTER JOIN yields NULL and
			// COALESCE falls back to the base description, so a field without a translation still
			// shows its base name.
			stringBuilder.Append("       COALESCE(CFT.cftran_Description, CF.cfld_Description) AS Cust_FieldName ");
			stringBuilder.Append("FROM bdb_ReportCustomerFields RCF ");
			stringBuilder.Append("     INNER JOIN app_CustomerFields CF  ");
			stringBuilder.Append("               ON RCF.cfld_id = CF.cfld_id ");
			stringBuilder.Append("     LEFT OUTER JOIN bdb_Reports R ");
			stringBuilder.Append("               ON RCF.rep_id = R.Rep_ID ");
			stringBuilder.Append("     LEFT OUTER JOIN app_CustomerFieldsTranslations CFT ");
			stringBuilder.Append("               ON CF.cfld_id = CFT.cfld_id  AND CFT.lang_id = @langid@ ");
			// Filtering on R.Rep_ID discards the NULL rows the outer join to bdb_Reports would
			// produce, so only links whose report exists and matches repID are returned.
			stringBuilder.Append("WHERE R.Rep_ID = @repid@ ");
			stringBuilder.Append("ORDER BY Cust_FieldName");

			sqlParameterCollection.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			sqlParameterCollection.Add("langid", langid, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

			using (dBAccess = DBAccessFactory.CreateDac())
			{
				dBAccess.Connect();

				// The dataset created above only supplies the target table name; the variable is
				// then replaced by the instance GetDataSet returns, which is still used after the
				// connection is disposed.
				tdsReportCustomerFields = dBAccess.GetDataSet<tdsReportCustomerFields>(stringBuilder.ToString(), sqlParameterCollection, tdsReportCustomerFields.ReportCustomerFields.TableName);
			}
			return tdsReportCustomerFields;
		}



		/// <summary>
		/// Lists the customer fields with no link to the report. The correlated NOT EXISTS looks
		/// for a bdb_ReportCustomerFields row with this repID and the same cfld_id; the translated
		/// name is returned under the alias cftran_Description to fit the tdsCustomerFields table.
		/// </summary>
		public static JALVIREN.Enterprise.DataSets.tdsCustomerFields ListCustomerFieldsNotLinkedOnReport(int repID, int langid)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.DataAccess.DBAccess dBAccess = null;
			JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			JALVIREN.Enterprise.DataSets.tdsCustomerFields customerFields = new JALVIREN.Enterprise.DataSets.tdsCustomerFields();
			StringBuilder stringBuilder = new StringBuilder();

			stringBuilder.Append(" SELECT CF.cfld_id, ");
			stringBuilder.Append("        CF.cfld_Description, ");
			stringBuilder.Append("        COALESCE(CFT.cftran_Description, CF.cfld_Description) AS cftran_Description ");
			stringBuilder.Append(" FROM app_CustomerFields CF ");
			stringBuilder.Append("           LEFT OUTER JOIN app_CustomerFieldsTranslations CFT ");
			stringBuilder.Append("                       ON CF.cfld_id = CFT.cfld_id AND CFT.lang_id = @langid@ ");
			stringBuilder.Append(" WHERE NOT EXISTS (SELECT RCF.rcf_id, ");
			stringBuilder.Append("                          RCF.rep_id, ");
			stringBuilder.Append("                          RCF.cfld_id ");
			stringBuilder.Append("                   FROM bdb_ReportCustomerFields RCF ");
			stringBuilder.Append("                   WHERE RCF.rep_id = @repid@ ");
			stringBuilder.Append("                         AND CF.cfld_id = RCF.cfld_id) ");
			stringBuilder.Append(" ORDER BY CF.cfld_Description ");
			

			sqlParameterCollection.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			sqlParameterCollection.Add("langid", langid, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);			

			using (dBAccess = DBAccessFactory.CreateDac())
			{
				dBAccess.Connect();

				customerFields = dBAccess.GetDataSet<JALVIREN.Enterprise.DataSets.tdsCustomerFields>(stringBuilder.ToString(), sqlParameterCollection, customerFields.CustomerFields.TableName);
			}
			return customerFields;
		}

		/// <summary>
		/// Returns the attached fields in the same tdsCustomerFields shape as the not-linked list.
		/// Because EXISTS only tests for a match, a field linked twice to the same report still
		/// appears once here, whereas ListReportCustomerFields would return both link rows.
		/// </summary>
		public static JALVIREN.Enterprise.DataSets.tdsCustomerFields ListCustomerFieldsLinkedOnReport(int repID, int langid)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.DataAccess.DBAccess dBAccess = null;
			JALVIREN.Framework.Common.SqlParameterCollection sqlParameterCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			JALVIREN.Enterprise.DataSets.tdsCustomerFields customerFields = new JALVIREN.Enterprise.DataSets.tdsCustomerFields();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(" SELECT CF.cfld_id, ");
			stringBuilder.Append("        CF.cfld_Description, ");
			stringBuilder.Append("        COALESCE(CFT.cftran_Description, CF.cfld_Description) AS cftran_Description ");
			stringBuilder.Append(" FROM app_CustomerFields CF ");
			stringBuilder.Append("           LEFT OUTER JOIN app_CustomerFieldsTranslations CFT ");
			stringBuilder.Append("                       ON CF.cfld_id = CFT.cfld_id AND CFT.lang_id = @langid@ ");
			stringBuilder.Append(" WHERE EXISTS (SELECT RCF.rcf_id, ");
			stringBuilder.Append("                          RCF.rep_id, ");
			stringBuilder.Append("                          RCF.cfld_id ");
			stringBuilder.Append("               FROM bdb_ReportCustomerFields RCF ");
			stringBuilder.Append("               WHERE RCF.rep_id = @repid@ ");
			stringBuilder.Append("                     AND CF.cfld_id = RCF.cfld_id) ");
			stringBuilder.Append(" ORDER BY CF.cfld_Description ");
			

			sqlParameterCollection.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			sqlParameterCollection.Add("langid", langid, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			

			using (dBAccess = DBAccessFactory.CreateDac())
			{
				dBAccess.Connect();

				customerFields = dBAccess.GetDataSet<JALVIREN.Enterprise.DataSets.tdsCustomerFields>(stringBuilder.ToString(), sqlParameterCollection, customerFields.CustomerFields.TableName);
			}
			return customerFields;
		}} 
}
