/*
 * Reads customer field texts and their groups: the texts in one text group, the link rows that tie
 * a customer field to text groups, and the text groups reached from a customer field through those
 * links. Each method binds one Guid to the matching @...@ marker in its SQL and fills a typed
 * dataset on a connection from DBAccessFactory. It disposes that connection before returning the
 * dataset. The last method is static, while the other two need an instance.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Enterprise.DAL
{
    public class CustomerFieldTextGroups
    {

        /// <summary>
        /// Returns the texts linked to the text group cftgId. The group filter is part of the INNER
        /// JOIN condition, so unlinked texts are left out and a text linked twice to the group
        /// appears twice. No ORDER BY is given, so row order is not fixed.
        /// </summary>
        public DataSets.tdsapp_CustomerFieldText ListCustomerFieldTextsLinkedOnCustomerFieldTextGroupID(Guid cftgId)
        {
            CommonMethods.InitMethod();

            DataSets.tdsapp_CustomerFieldText dataset = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldText();
            SqlParameterCollection parameters = new SqlParameterCollection();

            StringBuilder sqlStatement = new StringBuilder();
            sqlStatement.Append("SELECT CT.cft_ID ");
            sqlStatement.Append(", CT.cft_DefaultDescription ");
            sqlStatement.Append(", CT.cft_IsCreated ");
            sqlStatement.Append(", CT.cft_IsUpdated ");
            sqlStatement.Append(", CT.cft_IsDeleted ");
            sqlStatement.Append(", CT.last_sequence ");
            sqlStatement.Append(", CT.last_user ");
            sqlStatement.Append("FROM app_CustomerFieldText CT ");
            sqlStatement.Append("INNER JOIN app_CustomerFieldText_CustomerFieldTextGroup CFTCFTG ");
            sqlStatement.Append("       ON CFTCFTG.cft_id = CT.cft_ID ");
            sqlStatement.Append("           AND CFTCFTG.cftg_id = @cftgid@ ");

            parameters.Add("cftgid", cftgId, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The empty dataset built above is used only for its table name; the variable then
                // holds the filled dataset.
                dataset = dac.GetDataSet<DataSets.tdsapp_CustomerFieldText>(sqlStatement.ToString(), parameters, dataset.app_CustomerFieldText.TableName);
            }
            return dataset;
        }

        /// <summary>
        /// Returns the links between a Customer Field and its Customer Field Text Groups.
        /// </summary>
        /// <param name="cfldId">ID of the customer field</param>
        public DataSets.tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerFieldCustomerFieldTextGroupLinkByFieldID(Guid cfldId)
        {
            CommonMethods.InitMethod();

            DataSets.tdsapp_CustomerField_CustomerFieldTextGroup dataset = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerField_CustomerFieldTextGroup();
            SqlParameterCollection parameters = new SqlParameterCollection();
            
            StringBuilder sqlStatement = new StringBuilder();
            sqlStatement.Append("SELECT id ");
            sqlStatement.Append(", cfld_id ");
            sqlStatement.Append(", cftg_id ");
            sqlStatement.Append(", IsCreated ");
            sqlStatement.Append(", last_user ");
            sqlStatement.Append("FROM app_CustomerField_CustomerFieldTextGroup ");
            // Reads the link table directly, so the result holds one row per link of cfldId. It
            // holds no rows when the field has no links.
            sqlStatement.Append("WHERE cfld_id = @cfldid@ ");

            parameters.Add("cfldid", cfldId, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dataset = dac.GetDataSet<DataSets.tdsapp_CustomerField_CustomerFieldTextGroup>(
                        sqlStatement.ToString(),
                        parameters,
                        dataset.app_CustomerField_CustomerFieldTextGroup.TableName);
            }
            return dataset;
        }

        /// <summary>
        /// Gets Customer Field Text Group from Customer Field ID
        /// </summary>
        /// <param name="cfldID">ID of the customer field</param>
        public static DataSets.tdsapp_CustomerFieldTextGroup GetCustomerFieldTextGroupByCustomerFieldID(Guid cfldID)
        {
            CommonMethods.InitMethod();

            DataSets.tdsapp_CustomerFieldTextGroup dataset = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldTextGroup();

            StringBuilder query = new StringBuilder();
            // Besides the group's name and description, the cft_ flag columns and the audit
            // columns are selected to fill the typed table.
            query.AppendLine("SELECT CFTG.cftg_id, ");
            query.AppendLine("       CFTG.cftg_GroupName, ");
            query.AppendLine("       CFTG.cftg_Description, ");
            query.AppendLine("       CFTG.cft_IsCreated, ");
            query.AppendLine("       CFTG.cft_IsUpdated, ");
            query.AppendLine("       CFTG.cft_IsDeleted, ");
            query.AppendLine("       CFTG.last_sequence, ");
            query.AppendLine("       CFTG.last_user ");
            query.AppendLine("FROM app_CustomerFieldTextGroup CFTG ");
            // Joining through the link table gives one group row per link. A field linked to the
            // same group twice therefore returns that group twice, and a field with no links
            // returns an empty table.
            query.AppendLine("   INNER JOIN app_CustomerField_CustomerFieldTextGroup CF_CFTG ");
            query.AppendLine("         ON CFTG.cftg_id = CF_CFTG.cftg_id ");
            query.AppendLine("WHERE CF_CFTG.cfld_id = @cfldID@");

            var parameters = new SqlParameterCollection();
            parameters.Add("cfldID", cfldID, DbType.Guid);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dataset = dac.GetDataSet<DataSets.tdsapp_CustomerFieldTextGroup>(
                   query.ToString(),
                   parameters,
                   dataset.app_CustomerFieldTextGroup.TableName);
            }

            return dataset;
        }
    }
}
