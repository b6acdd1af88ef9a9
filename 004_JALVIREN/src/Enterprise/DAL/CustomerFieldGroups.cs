/*
 * Reads the customer fields linked to one customer field group through the link table, in two
 * shapes: a field set ordered by the link's position, and a set that carries that position as a
 * column. Each method builds its SQL and binds the group id to the @cfgid@ marker. It then fills a
 * typed dataset on a connection from DBAccessFactory and disposes that connection before
 * returning.
 */
using System;
using System.Data;
using System.Text;

using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;

namespace JALVIREN.Enterprise.DAL
{
    public class CustomerFieldGroups
    {
        /// <summary>
        /// Retrieves the Customer Fields linked to a Customer Customer Field Group
        /// </summary>
        /// <param name="cfgId">ID of the customer field group</param>
        public DataSets.tdsapp_CustomerFields ListFieldsLinkedOnCustomerFieldGroupByGroupId(Guid cfgId)
        {
            CommonMethods.InitMethod();

            DataSets.tdsapp_CustomerFields dataset = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields();
            SqlParameterCollection parameters        = new SqlParameterCollection();

            StringBuilder sqlStatement = new StringBuilder();
            sqlStatement.Append(" SELECT F.cfld_id ");
            sqlStatement.Append("       , F.cfld_Description ");
            sqlStatement.Append("       , F.cfld_DataType ");
            sqlStatement.Append("       , F.cfld_Order ");
            sqlStatement.Append("       , F.cfld_isCreated ");
            sqlStatement.Append("       , F.cfld_isUpdated ");
            sqlStatement.Append("       , F.last_user ");
            sqlStatement.Append("       , F.last_sequence ");
            sqlStatement.Append(" FROM app_CustomerFields F ");
            sqlStatement.Append(" INNER JOIN app_CustomerField_CustomerFieldGroups CFCFG ");
            sqlStatement.Append("        ON CFCFG.cfld_id = F.cfld_id ");
            // The group filter sits in the ON clause of an INNER JOIN, so fields with no link to
            // this group are dropped. A field linked to the group twice comes back twice.
            sqlStatement.Append("            AND CFCFG.cfg_id = @cfgid@ ");
            // Rows follow the position stored on the link row, not the field's own cfld_Order.
            sqlStatement.Append(" ORDER BY CFCFG.cfg_Order ");

            parameters.Add("cfgid", cfgId, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The empty dataset created above only supplies the table name here. The variable
                // is then replaced by the dataset GetDataSet returns.
                dataset = dac.GetDataSet<DataSets.tdsapp_CustomerFields>(sqlStatement.ToString(), parameters, dataset.app_CustomerFields.TableName);
            }

            return dataset;
        }

        /// <summary>
        /// Returns the same fields as the method above plus the link's cfg_Order under the name
        /// GroupLinkOrder, so each row carries its position inside the group.
        /// </summary>
        public DataSets.tdsCustomerField_CustomerFieldGroups ListFieldsLinkedOnCustomerFieldGroupWithGroupLinkOrderByGroupId(Guid cfgId)
        {
            CommonMethods.InitMethod();

            DataSets.tdsCustomerField_CustomerFieldGroups dataset = new JALVIREN.Enterprise.DataSets.tdsCustomerField_CustomerFieldGroups();
            SqlParameterCollection parameters = new SqlParameterCollection();

            StringBuilder sqlStatement = new StringBuilder();
            sqlStatement.Append(" SELECT F.cfld_id ");
            sqlStatement.Append("       , F.cfld_Description ");
            sqlStatement.Append("       , F.cfld_DataType ");
            sqlStatement.Append("       , F.cfld_Order ");
            sqlStatement.Append("       , F.cfld_isCreated ");
            sqlStatement.Append("       , F.cfld_isUpdated ");
            sqlStatement.Append("       , F.last_user ");
            sqlStatement.Append("       , F.last_sequence ");
            sqlStatement.Append("       , CFCFG.cfg_Order AS GroupLinkOrder ");
            sqlStatement.Append(" FROM app_CustomerFields F ");
            sqlStatement.Append(" INNER JOIN app_CustomerField_CustomerFieldGroups CFCFG ");
            sqlStatement.Append("        ON CFCFG.cfld_id = F.cfld_id ");
            // No ORDER BY follows, so row order is whatever the database returns; GroupLinkOrder
            // holds the group position for any sorting.
            sqlStatement.Append("            AND CFCFG.cfg_id = @cfgid@ ");

            parameters.Add("cfgid", cfgId, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dataset = dac.GetDataSet<DataSets.tdsCustomerField_CustomerFieldGroups>(sqlStatement.ToString(), parameters, dataset.tblCustomerFields.TableName);
            }

            return dataset;
        }
    }
}
