namespace JALVIREN.Products.DAL.Properties
{
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Products.DataSets.Properties;
    using System;
    using System.Data;
    using System.Text;

    /// <summary>
    /// Data access class for "PropertyCollectionColumns" entity.
    /// </summary>
    public class PropertyCollectionColumns
    {
        /// <summary>
        /// Gets a list of property collection columns by property id and
        /// property collection id.
        /// </summary>
        /// <param name="property">The id of the property.</param>
        /// <param name="propertyCollection">The id of the property collection.</param>
        /// <returns>Returns a typed dataset with the list of property collection columns.</returns>
        public static tdsPropertyCollectionColumn ListPropertyCollectionColumnsByPropertyIdAndPropertyCollectionId(int property, Guid propertyCollection)
        {
            // The connection is created up front but only opened inside the using block below, so
            // it is disposed even if the query fails.
            CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            StringBuilder sqlCmd = new StringBuilder();
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            tdsPropertyCollectionColumn tds = new tdsPropertyCollectionColumn();

            //// PropertyCollectionColumns
            sqlCmd.Append(" SELECT PCC.pcc_id, ");
            sqlCmd.Append(" 		 PCC.pcp_id, ");
            sqlCmd.Append(" 		 PCC.col_id, ");
            sqlCmd.Append(" 		 PCC.pcc_order, ");
            sqlCmd.Append(" 		 PCC.pcc_isCreated, ");
            sqlCmd.Append(" 		 PCC.pcc_isUpdated, ");
            sqlCmd.Append(" 		 PCC.last_sequence, ");
            sqlCmd.Append(" 		 PCC.last_user, ");
            sqlCmd.Append(" 		 PC.col_Number, ");
            sqlCmd.Append(" 		 PC.col_DefaultDescription, ");
            sqlCmd.Append(" 		 PC.col_technicalname ");
            sqlCmd.Append(" FROM bdb_PropertyCollectionProperties PCP ");
            sqlCmd.Append(" INNER JOIN bdb_PropertyCollectionColumns PCC ");
            sqlCmd.Append("         ON PCP.pcp_id = PCC.pcp_id ");
            sqlCmd.Append(" INNER JOIN bdb_PropColumns PC ");
            sqlCmd.Append("         ON PC.col_id = PCC.col_id ");
            // Both filters apply to the property collection property row, so only columns of that
            // one property within that one collection are returned.
            sqlCmd.Append(" WHERE PCP.prop_id = @propertyid@ ");
            sqlCmd.Append("   AND PCP.pc_id = @propertyCollection@ ");
            // Columns come back in their stored pcc_order, which callers can use as display order.
            sqlCmd.Append(" ORDER BY pcc_order ");


            // The parameter names must match the @name@ markers in the query text exactly, without
            // the markers.
            paramCollection.Add("propertyid", property, DbType.Int32);
            paramCollection.Add("propertyCollection", propertyCollection, DbType.Guid);
            using (dac)
            {
                dac.Connect();
                // The result is loaded into the typed dataset's tblPropertyCollectionColumns table
                // by name; the joined column fields land there alongside the link fields.
                tds = dac.GetDataSet<tdsPropertyCollectionColumn>(sqlCmd.ToString(), paramCollection, tds.tblPropertyCollectionColumns.TableName);
            }

            // An unknown property or collection yields an empty table, not null.
            return tds;
        }

        /// <summary>
        /// Gets a list of property collection columns by property collection property id.
        /// </summary>
        /// <param name="pcp_id">The id of the property collection properties.</param>
        /// <returns>Returns a typed dataset with the list of property collection columns.</returns>
        public static tdsPropertyCollectionColumn ListPropertyCollectionColumnsWithNamesByPcpId(Guid pcp_id)
        {
            CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            StringBuilder sqlCmd = new StringBuilder();
            SqlParameterCollection paramCollection = new SqlParameterCollection();
            tdsPropertyCollectionColumn tds = new tdsPropertyCollectionColumn();

            //// PropertyCollectionColumns
            sqlCmd.Append(" SELECT PCC.pcc_id, PCC.pcp_id, PCC.col_id, PCC.pcc_order, PCC.pcc_isCreated, ");
            sqlCmd.Append(" PCC.pcc_isUpdated, PCC.last_sequence, PCC.last_user, PC.col_Number, PC.col_DefaultDescription, PC.col_technicalname ");
            sqlCmd.Append(" FROM bdb_PropertyCollectionColumns PCC ");
            sqlCmd.Append(" INNER JOIN bdb_PropColumns PC ");
            sqlCmd.Append("    ON PCC.col_id = PC.col_id ");
            // Inner join drops any collection column whose col_id has no matching row in
            // bdb_PropColumns.
            sqlCmd.Append(" WHERE Pcc.pcp_id = @pcp_id@ ");
            sqlCmd.Append(" ORDER BY PCC.pcc_order ");

            paramCollection.Add("pcp_id", pcp_id, DbType.Guid);

            using (dac)
            {
                dac.Connect();
                // The dataset built above is replaced by the one returned here; only its table
                // name is reused.
                tds = dac.GetDataSet<tdsPropertyCollectionColumn>(sqlCmd.ToString(), paramCollection, tds.tblPropertyCollectionColumns.TableName);
            }

            return tds;
        }
    }
}
