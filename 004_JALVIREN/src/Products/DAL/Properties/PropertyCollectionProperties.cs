namespace JALVIREN.Products.DAL.Properties
{
    using System;
    using System.Data;
    using System.Text;

    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Products.DataSets.Properties;

    /// <summary>
    /// Data access class for "PropertyCollectionProperties" entity.
    /// </summary>
    public class PropertyCollectionProperties
    {
        /// <summary>
        /// Gets a list of property collection properties with names of a concrete property collection.
        /// </summary>
        /// <param name="pc_id">The id of the property collection.</param>
        /// <returns>Returns a typed dataset with the list of property collection properties.</returns>
        public static tdsPropertyCollectionProperty ListPropertyCollectionPropertiesWithNamesByPcId(Guid pc_id)
        {
            // Always uses the default database; there is no overload taking a logical database
            // name.
            CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            StringBuilder sqlCmd = new StringBuilder();
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            tdsPropertyCollectionProperty tds = new tdsPropertyCollectionProperty();

            //// PropertyCollectionProperties
            sqlCmd.Append(" SELECT PCP.pcp_id, PCP.pc_id, PCP.prop_id, PCP.pcp_order, PCP.pcp_isCreated, ");
            // pcp_inclIngrData is unqualified and must stay unique across the two joined tables,
            // or the query becomes ambiguous.
            sqlCmd.Append(" PCP.pcp_isUpdated, PCP.last_sequence, PCP.last_user, P.prop_DefaultDescription, P.prop_technicalname, P.dtyp_id, pcp_inclIngrData ");
            sqlCmd.Append(" FROM bdb_PropertyCollectionProperties PCP ");
            // Inner join omits collection entries whose property is missing from bdb_Properties.
            sqlCmd.Append(" INNER JOIN bdb_Properties P ");
            sqlCmd.Append("         ON P.prop_id = PCP.prop_id ");
            sqlCmd.Append(" WHERE PCP.pc_id = @pc_id@ ");
            // Rows are ordered by pcp_order; an unknown pc_id gives an empty table.
            sqlCmd.Append(" ORDER BY PCP.pcp_order ");

            paramCollection.Add("pc_id", pc_id, DbType.Guid);
            using (dac)
            {
                dac.Connect();
                // Results fill the tblPropertyCollectionProperties table by its name.
                tds = dac.GetDataSet<tdsPropertyCollectionProperty>(sqlCmd.ToString(), paramCollection, tds.tblPropertyCollectionProperties.TableName);
            }

            return tds;
        }
    }
}
