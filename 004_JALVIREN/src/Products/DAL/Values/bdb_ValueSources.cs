/*
 * Two hand-written queries over bdb_ValueSources build their SQL line by line, bind one integer
 * parameter and load the result into a typed DataSet through the default DBAccess.
 * ListValueSourcesByValueId joins each row to its source name and code and to an optional customer
 * name, filtered by value. ListValueSourcesByProductId returns only the bdb_ValueSources columns,
 * for every value belonging to a product.
 */
namespace JALVIREN.Products.DAL.Values
{
    using System;
    using System.Text;
    using System.Data;
    using System.Data.Common;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Products.DataSets.Values;

    /// <summary>
    /// bdb_ValueSources
    /// </summary>
    public partial class bdb_ValueSources
    {
        /// <summary>
        /// Lists the value sources.
        /// </summary>
        /// <param name="valueId">The value identifier.</param>
        /// <returns>
        /// all sources by a given value ID.
        /// </returns>
        public static tdsValueSources ListValueSourcesByValueId(int valueId)
        {
            // Get the DataSet
            tdsValueSources dataSet = new tdsValueSources();

            // Prepare the parameters list
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            // AppendLine ends each fragment with a newline, so adjacent SQL tokens stay separated
            // even where a fragment has no trailing space.
            StringBuilder commandText = new StringBuilder();

            // Create a SQL statement
            commandText.AppendLine("SELECT	VS.vsrc_id, ");
            commandText.AppendLine("		VS.val_id, ");
            commandText.AppendLine("		VS.src_id, ");
            commandText.AppendLine("		VS.vsrc_order, ");
            commandText.AppendLine("		VS.vsrc_reference, ");
            commandText.AppendLine("		VS.vsrc_IsCreated, ");
            commandText.AppendLine("		VS.vsrc_IsUpdated, ");
            commandText.AppendLine("		VS.last_user, ");
            commandText.AppendLine("		VS.last_sequence, ");
            commandText.AppendLine("		VS.vsrc_remarks, ");
            commandText.AppendLine("		VS.cust_id, ");
            commandText.AppendLine("		S.src_Name, ");
            commandText.AppendLine("		S.src_Code, ");
            commandText.AppendLine("		C.cust_name	 ");
            commandText.AppendLine("FROM	bdb_ValueSources VS ");
            // With an inner join, a value-source row whose src_id has no bdb_Sources match is left
            // out of the result.
            commandText.AppendLine("INNER JOIN bdb_Sources S ");
            commandText.AppendLine("		ON S.src_id = VS.src_id ");
            // With a left outer join, rows without a matching customer are kept, and cust_name
            // comes back null for them.
            commandText.AppendLine("LEFT OUTER JOIN bdb_Customers C ");
            commandText.AppendLine("		ON C.cust_id = VS.cust_id ");
            // The placeholder name val_id matches the key added to parameterCollection below,
            // which binds valueId.
            commandText.AppendLine("WHERE val_id = @val_id@ ");

            // Add the parameter to the parameters list
            parameterCollection.Add("val_id", valueId, DbType.Int32);

            // Get the DataTable
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // The variable is replaced by the DataSet that GetDataSet returns. The instance
                // created at the start is used only to supply the target table name.
                dataSet = dac.GetDataSet<tdsValueSources>(
                    commandText.ToString(),
                    parameterCollection,
                    dataSet.tblValueSources.TableName);
            } // using

            return dataSet;
        } // ListValueSourcesByValueId

        /// <summary>
        /// Lists the value sources by product identifier.
        /// </summary>
        /// <param name="productId">The product identifier.</param>
        /// <returns>all sources by a given product ID.</returns>
        public static tdsbdb_ValueSources ListValueSourcesByProductId(int productId)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            // Get the DataSet
            tdsbdb_ValueSources dataSet = new tdsbdb_ValueSources();

            // Prepare the parameters list
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            StringBuilder commandText = new StringBuilder();

            // Create a SQL statement
            commandText.AppendLine("SELECT	VS.vsrc_id, ");
            commandText.AppendLine("		VS.val_id, ");
            commandText.AppendLine("		VS.src_id, ");
            commandText.AppendLine("		VS.vsrc_order, ");
            commandText.AppendLine("		VS.vsrc_reference, ");
            commandText.AppendLine("		VS.vsrc_IsCreated, ");
            commandText.AppendLine("		VS.vsrc_IsUpdated, ");
            commandText.AppendLine("		VS.last_user, ");
            commandText.AppendLine("		VS.last_sequence, ");
            commandText.AppendLine("		VS.vsrc_remarks, ");
            commandText.AppendLine("		VS.cust_id ");
            commandText.AppendLine("FROM	bdb_ValueSources VS ");
            // Filtering on prod_bignr inside the inner join's ON clause removes non-matching rows
            // just as a WHERE would. For productId 7, only sources of values whose prod_bignr is 7
            // are returned.
            commandText.AppendLine("INNER JOIN bdb_Values V ");
            commandText.AppendLine("		ON V.val_id = VS.val_id ");
            commandText.AppendLine("       AND V.prod_bignr = @productId@ ");

            // Add the parameter to the parameters list
            parameterCollection.Add("productId", productId, DbType.Int32);

            // Get the DataTable
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // As in the value query, the returned DataSet replaces the empty one, and the rows
                // land in the table named by bdb_ValueSources.TableName.
                dataSet = dac.GetDataSet<tdsbdb_ValueSources>(
                    commandText.ToString(),
                    parameterCollection,
                    dataSet.bdb_ValueSources.TableName);
            } // using

            return dataSet;
        } // ListValueSourcesByProductId
    }
}
