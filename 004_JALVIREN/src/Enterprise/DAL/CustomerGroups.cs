/*
 * Reads the link table app_Customers_CustomerGroups in both directions: from a customer id to the
 * groups that customer belongs to, and from a group id to that group's customers. Each method
 * builds its SQL text in a StringBuilder and registers one typed input parameter. It then opens a
 * connection from DBAccessFactory and returns a typed DataSet filled under the table name of a
 * freshly created instance. The methods share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.Enterprise.DAL
{

    /// <summary>
    /// Has no fields; every call creates and disposes its own data-access object.
    /// </summary>
    public class CustomerGroups
    {
        /// <summary>
        /// List CustomerGroups by CustomerId (cust_id)
        /// </summary>
        /// <param name="custId">cust_id on Customer</param>
        /// <returns>CustomerGroup DataSet with CustomerGroups the customer is linked to</returns>
        public tdsapp_CustomerGroups ListCustomerGroupsLinkedOnCustomerByCustId(int custId)
        {
            // Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            DBAccess dac;
            // This instance is created mainly so its app_CustomerGroups.TableName can be read for
            // the fetch; the variable is then reassigned to the DataSet that GetDataSet returns.
            tdsapp_CustomerGroups dsTmp = new tdsapp_CustomerGroups();

            SqlParameterCollection param = new SqlParameterCollection();

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT CG.cg_id ");
            sb.Append("       , CG.cg_name ");
            sb.Append("       , CG.cg_isCreated ");
            sb.Append("       , CG.cg_isUpdated ");
            sb.Append("       , CG.cg_isDeleted ");
            sb.Append("       , CG.last_sequence ");
            sb.Append("       , CG.last_user ");
            sb.Append("       , CG.cg_Description ");
            sb.Append("       , CG.cv_id_grouptype ");
            sb.Append(" FROM app_CustomerGroups CG ");
            sb.Append("       INNER JOIN app_Customers_CustomerGroups CCG ");
            sb.Append("           ON CG.cg_id = CCG.cg_id ");
            // The query refers to the value as @custid@, while the parameter below is registered
            // as custid, so both names must be changed together. A customer with no links matches
            // no rows.
            sb.Append(" WHERE CCG.cust_id = @custid@ ");
            // Rows come back sorted by group name, so callers get the groups alphabetically.
            sb.Append(" ORDER BY CG.cg_name ");
            param.Add("custid", custId, DbType.Int32, ParameterDirection.Input);

            // Create Instance of Connected DataLayer
            using (dac = DBAccessFactory.CreateDac())
            {
                // Connect is called before the fetch; the using block disposes dac even if the
                // fetch throws.
                dac.Connect();
                
                // Fetch Data
                dsTmp = dac.GetDataSet<tdsapp_CustomerGroups>(sb.ToString(), param, dsTmp.app_CustomerGroups.TableName);
            }

            return dsTmp;
        }

        /// <summary>
        /// Lists Customers linked on CustomerGroup by groupId
        /// </summary>
        /// <param name="cgId">Chosen CustomerGroup (cg_id)</param>
        /// <returns>Customer DataSet of linked Customers</returns>
        public tdsbdb_Customers ListCustomersLinkedOnCustomerGroupByGroupId(Guid cgId)
        {
            // Init methodcall
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            DBAccess dac;
            tdsbdb_Customers dsTmp = new tdsbdb_Customers();

            SqlParameterCollection param = new SqlParameterCollection();

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT C.cust_id ");
            sb.Append("       , C.cust_no ");
            sb.Append("       , C.cgrp_id ");
            sb.Append("       , C.cust_accCode ");
            sb.Append("       , C.cust_name ");
            sb.Append("       , C.cust_isCreated ");
            sb.Append("       , C.cust_isUpdated ");
            sb.Append("       , C.cust_isDeleted ");
            sb.Append("       , C.cust_licenseType ");
            sb.Append("       , C.cust_NrOfLicenses ");
            sb.Append(" FROM bdb_Customers C ");
            sb.Append(" INNER JOIN app_Customers_CustomerGroups CCG ");
            sb.Append("        ON CCG.cust_id = C.cust_id ");
            // The group filter sits in the join condition rather than in a WHERE clause; for an
            // inner join the effect is the same, keeping only customers linked to cgId. No ORDER
            // BY is given, so the row order is not fixed.
            sb.Append("            AND CCG.cg_id = @cgid@ ");
            param.Add("cgid", cgId, DbType.Guid, ParameterDirection.Input);

            // Create Instance of Connected DataLayer
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                
                // Fetch Data
                dsTmp = dac.GetDataSet<tdsbdb_Customers>(sb.ToString(), param, dsTmp.bdb_Customers.TableName);
            }

            return dsTmp;
        }
    }
}
