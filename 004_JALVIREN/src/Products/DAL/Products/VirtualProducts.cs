/*
 * Reads virtual-product links and product group ids from the products database through DBAccess,
 * with the SQL text built in code. ListVirtProductsByBignr hands the plain case to
 * bdb_VirtProducts and writes its own joined query only when a group list is given.
 * ListProductGroups maps a list of product numbers to their distinct desc_id values.
 */
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Products;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JALVIREN.Products.DAL.Products
{
   public class VirtualProducts
    {
        public tdsbdb_VirtProducts ListVirtProductsByBignr(int bignr, List<int> excludedVirtGroups = null)
        {
            CommonMethods.InitMethod();

            // With no group list there is nothing to filter on, so the existing lookup by
            // prod_bignr on bdb_VirtProducts is used instead.
            if (excludedVirtGroups == null || excludedVirtGroups.Count == 0)
            {
                return bdb_VirtProducts.ListVirtProductsByFKeyProd_Bignr(bignr);
            }

            var sbsql = new StringBuilder();
            sbsql.AppendLine("  SELECT  LINKS.prod_bignr, ");
            sbsql.AppendLine("          LINKS.virt_prod_bignr, ");
            sbsql.AppendLine("          LINKS.virt_order, ");
            sbsql.AppendLine("          LINKS.virt_isCreated, ");
            sbsql.AppendLine("          LINKS.virt_isUpdated, ");
            sbsql.AppendLine("          LINKS.isInherited, ");
            sbsql.AppendLine("          LINKS.last_sequence, ");
            sbsql.AppendLine("          LINKS.last_user ");
            sbsql.AppendLine("  FROM bdb_VirtProducts       LINKS ");
            // The join reaches the linked product's desc_id, and the clause built from
            // excludedVirtGroups is tested against it. The list values are written into the SQL
            // text, while bignr stays a bound parameter.
            sbsql.AppendLine("  INNER JOIN bdb_Products     VIRTPRODS ");
            sbsql.AppendLine("      ON LINKS.virt_prod_bignr = VIRTPRODS.prod_bignr ");
            sbsql.AppendLine("  WHERE   LINKS.prod_bignr = @prod_bignr@ ");
            sbsql.AppendLine($" AND VIRTPRODS.desc_id {GlobalFunctions.BuildSqlInClause(excludedVirtGroups, true)} ");

            var LCollection = new SqlParameterCollection();
            LCollection.Add("prod_bignr", bignr, DbType.Int32, ParameterDirection.Input);

            var ltdstbl = new tdsbdb_VirtProducts();

            using (DBAccess LDBAccess = DBAccessFactory.CreateDac())
            {
                LDBAccess.Connect();
                // Only the bdb_VirtProducts table of the new typed dataset is filled, and the
                // dataset is returned whole.
                LDBAccess.FillDataTable(ltdstbl.bdb_VirtProducts, sbsql.ToString(), LCollection);
            }

            return ltdstbl;
        }

        /// <summary>
        /// returns all the product group IDs in the given list of bignrs
        /// </summary>
        public List<int> ListProductGroups(List<int> bignrs)
        {
            CommonMethods.InitMethod();

            // A null or empty list returns an empty list without any query, so no IN clause is
            // built from an empty list.
            if (bignrs == null || bignrs.Count == 0)
            {
                return new List<int>();
            }

            var sbsql = new StringBuilder();
            sbsql.AppendLine("  SELECT   DISTINCT desc_id ");
            sbsql.AppendLine("  FROM bdb_Products ");
            sbsql.AppendLine($" WHERE prod_bignr {GlobalFunctions.BuildSqlInClause(bignrs, false)} ");

            var ltdstbl = new DataTable();
            // The column is declared as int before filling, so Field<int> can read it below
            // without conversion.
            ltdstbl.Columns.Add("desc_id", typeof(int));

            var ltdsReturnValue = new DataSet();
            ltdsReturnValue.Tables.Add(ltdstbl);

            using (DBAccess LDBAccess = DBAccessFactory.CreateDac())
            {
                LDBAccess.Connect();
                LDBAccess.FillDataTable(ltdstbl, sbsql.ToString());
            }

            if (ltdstbl.Rows.Count == 0)
            {
                return new List<int>();
            }

            // Because of DISTINCT, each group id appears once; for example, three products spread
            // over two groups give two ids.
            return ltdstbl.AsEnumerable().Select(x => x.Field<int>("desc_id")).ToList();
        }
    }
}
