/*
 * Looks up report entries stored in bdb_Values. An entry is the set of rows that share a product
 * number, a property id and a display order, and col_id picks the part each row holds: the rep id
 * is matched in col 1, the customer in col 2, the returned text comes from col 3, and col 7
 * carries sent_id. Two list methods return the product number when a matching rep/customer entry
 * is absent or present. Two string methods return the single col 3 text of an entry, one with a
 * customer part and one without any. Every method writes its SQL with @name@ placeholders, adds
 * Int32 input parameters under the same names, and creates, connects and disposes its own DBAccess
 * per call, so the calls share nothing but the fixed sent id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.DAL.Values
{
    public class ReportVersions
    {
        /// <summary>
        /// Returns productNumber when no entry under propid pairs repID (col 1) with custID (col
        /// 2), and an empty list when such an entry exists. The query is an anti-join: subquery S1
        /// collects the matching entries, the LEFT OUTER JOIN tries to attach one to the product
        /// row, and S1.bignr IS NULL keeps only the rows that found none. For example, product 42
        /// is returned unless S1 holds a row whose bignr equals that product's prod_jalvirenNr.
        /// </summary>
        public static List<int> SelectProductNumbersWithNoCustomerReportCombination(int repID, int custID, int productNumber, int propid)

        {

            DBAccess dac;

            SqlParameterCollection param;

            List<int> productNumberList = new List<int>();

            CommonMethods.InitMethod();

            param = new SqlParameterCollection();

            StringBuilder theSelect = new StringBuilder();

            // The table built here only supplies the name passed to GetDataSet. rep is then
            // replaced by the DataSet that call returns, and rows are read from that DataSet's
            // first table.
            DataSet rep = new DataSet();

            DataTable repTable = new DataTable();

            repTable.TableName = "ProductNumbers";

            rep.Tables.Add(repTable);



            theSelect.Append(" SELECT P.prod_bignr ");

            theSelect.Append(" FROM bdb_Products P ");

            theSelect.Append("           LEFT OUTER JOIN ");

            theSelect.Append("                   (SELECT T1.VAL_TEXT AS REP_ID ");

            theSelect.Append("                           ,T2.VAL_TEXT AS CUST_ID ");

            theSelect.Append("                           ,T1.VAL_DisplayOrder AS DisplayOrder ");

            theSelect.Append("                           ,T1.prod_bignr AS bignr ");

            theSelect.Append("                    FROM bdb_Values T1 ");

            theSelect.Append("                               LEFT OUTER JOIN bdb_Values T2 ");

            theSelect.Append("                                       ON T1.prod_bignr = T2.prod_bignr ");

            theSelect.Append("                                          AND T1.prop_id = T2.prop_id ");

            // A col 1 row and a col 2 row form one entry only when product, property and display
            // order all agree.
            theSelect.Append("                                          AND T1.val_DisplayOrder = T2.val_DisplayOrder ");

            theSelect.Append("                                          AND T2.col_id = 2 ");

            theSelect.Append("                    WHERE T1.prop_id = @propid@ ");

            theSelect.Append("                          AND T1.col_id = 1 ");

            theSelect.Append("                          AND T1.prod_bignr IN (@bignr@) ");

            theSelect.Append("                          AND T1.VAL_Text = @repid@ ");

            // This condition is in the WHERE clause, so a col 1 row with no matching col 2 row
            // drops out, and S1 holds only complete rep/customer pairs.
            theSelect.Append("                          AND T2.val_Text = @custid@ ");

            theSelect.Append("                    ) S1 ");

            // S1 rows are matched to the product through prod_jalvirenNr. The row that is selected
            // and returned is the one whose prod_bignr equals productNumber.
            theSelect.Append("                       ON P.prod_jalvirenNr = S1.bignr ");

            theSelect.Append(" WHERE P.prod_bignr IN (@bignr@) ");

            // Keeps the product only when no S1 row was joined, that is, when no rep/customer pair
            // matched.
            theSelect.Append("       AND S1.bignr IS NULL ");



            // Each name fills the @name@ placeholder of the same name. bignr fills both IN lists,
            // so each list holds just the one product number.
            param.Add("custid", custID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            param.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            param.Add("bignr", productNumber, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            param.Add("propid", propid, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            using (dac = DBAccessFactory.CreateDac())

            {

                dac.Connect();

                // The query runs inside the using block, so the DBAccess is disposed even if
                // GetDataSet throws.
                rep = dac.GetDataSet<DataSet>(theSelect.ToString(), param, rep.Tables[0].TableName);

            }

            foreach (DataRow r in rep.Tables[0].Rows)

            {

                // The cast needs the first column to be a non-null int. A DBNull or any other type
                // throws InvalidCastException.
                productNumberList.Add((int)r[0]);

            }

            return productNumberList;
        }

        /// <summary>
        /// Returns productNumber once for every col 3 row that sits at the display order of an
        /// entry pairing repID (col 1) with custID (col 2) under propid. The SELECT has no
        /// DISTINCT, so if display orders 1 and 2 both pair rep 5 with customer 9 and both have a
        /// col 3 row, the number appears twice. An empty list means no such entry has a col 3 row.
        /// </summary>
        public static List<int> SelectProductNumbersWithCustomerReportCombination(int repID, int custID, int productNumber, int propid)

        {

            DBAccess dac;

            SqlParameterCollection param;

            List<int> productNumberList = new List<int>();

            CommonMethods.InitMethod();

            param = new SqlParameterCollection();

            StringBuilder theSelect = new StringBuilder();

            DataSet rep = new DataSet();

            DataTable repTable = new DataTable();

            repTable.TableName = "ProductNumbers";

            rep.Tables.Add(repTable);



            theSelect.Append(" SELECT bignr ");

            theSelect.Append(" FROM ");

            theSelect.Append("      ( ");

            theSelect.Append("       SELECT T1.VAL_TEXT AS REP_ID ");

            theSelect.Append("              ,T2.VAL_TEXT AS CUST_ID ");

            theSelect.Append("              ,T1.VAL_DisplayOrder AS DisplayOrder ");

            theSelect.Append("              ,T1.prod_bignr AS bignr ");

            theSelect.Append("       FROM bdb_Values T1 ");

            theSelect.Append("               LEFT OUTER JOIN bdb_Values T2 ");

            theSelect.Append("                       ON T1.prod_bignr = T2.prod_bignr ");

            theSelect.Append("                           AND T1.prop_id = T2.prop_id ");

            theSelect.Append("                           AND T1.val_DisplayOrder = T2.val_DisplayOrder ");

            theSelect.Append("                           AND T2.col_id = 2 ");

            theSelect.Append("       WHERE T1.prop_id = @propid@ ");

            theSelect.Append("               AND T1.col_id = 1 ");

            theSelect.Append("               AND T1.prod_bignr IN (@bignr@) ");

            theSelect.Append("               AND T1.VAL_Text = @repid@ ");

            theSelect.Append("               AND T2.val_Text = @custid@ ");

            theSelect.Append("       ) S1 ");

            // The INNER JOIN requires a col 3 row with the same product, display order and propid.
            // Entries that have no such row are not returned.
            theSelect.Append("           INNER JOIN bdb_Values V1 ");

            theSelect.Append("                   ON S1.bignr = V1.prod_bignr");

            theSelect.Append("                      AND S1.DisplayOrder = V1.val_DisplayOrder ");

            theSelect.Append("                      AND V1.prop_id = @propid@ ");

            theSelect.Append("                      AND V1.col_id = 3 ");





            param.Add("custid", custID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            param.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            param.Add("bignr", productNumber, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            param.Add("propid", propid, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            using (dac = DBAccessFactory.CreateDac())

            {

                dac.Connect();

                rep = dac.GetDataSet<DataSet>(theSelect.ToString(), param, rep.Tables[0].TableName);

            }

            foreach (DataRow r in rep.Tables[0].Rows)

            {

                productNumberList.Add((int)r[0]);

            }

            return productNumberList;
        }

        /// <summary>
        /// Returns the col 3 val_text of productNumber under propid, provided that the same display
        /// order also holds a live col 1 row with val_text repID, a live col 7 row with sent_id
        /// OnReportSentID and a live col 2 row with val_int custID. Exactly one row must come back.
        /// None throws TechnicalException "There are no records found", and a second row throws
        /// "There are too much records" as soon as it is read.
        /// </summary>
        public static string GetRevisionNumberWithCustomerReportCombination(int repID, int custID, int productNumber,
            int propid)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection param = new SqlParameterCollection();
            StringBuilder theSelect = new StringBuilder();

            theSelect.Append(" SELECT val_text ");
            theSelect.Append(" FROM bdb_Values ");
            theSelect.Append(" WHERE prod_bignr=@bignr@ ");
            theSelect.Append("        AND prop_id=@propid@ ");
            theSelect.Append("        AND col_id = 3 ");
            // A row counts as live only when val_IsDeleted is null, and this holds for the outer
            // row and for each EXISTS partner.
            theSelect.Append("        AND bdb_Values.val_IsDeleted is null ");
            theSelect.Append(" AND EXISTS ");
            theSelect.Append("   (SELECT * ");
            theSelect.Append("    FROM (SELECT * ");
            theSelect.Append("          FROM bdb_values ");
            theSelect.Append("          WHERE prop_id = @propid@ ");
            theSelect.Append("                 AND col_id = 1 ");
            theSelect.Append("                 AND val_text = @repid@) a ");
            // Each EXISTS correlates with the outer row by product and display order, so all three
            // conditions must hold within one entry rather than anywhere on the product.
            theSelect.Append("    WHERE a.prod_bignr = bdb_values.prod_bignr ");
            theSelect.Append("           AND a.val_displayorder = bdb_values.val_displayorder ");
            theSelect.Append("           AND a.val_IsDeleted is null) ");
            theSelect.Append(" AND EXISTS ");
            theSelect.Append("   (SELECT * ");
            theSelect.Append("    FROM (SELECT * ");
            theSelect.Append("          FROM bdb_values ");
            theSelect.Append("          WHERE prop_id=@propid@ ");
            theSelect.Append("                 AND col_id=7 ");
            theSelect.Append("                 AND sent_id = @sentid@) a ");
            theSelect.Append("    WHERE a.prod_bignr = bdb_values.prod_bignr  ");
            theSelect.Append("           AND a.val_displayorder=bdb_values.val_displayorder ");
            theSelect.Append("           AND a.val_IsDeleted is null) ");
            theSelect.Append(" AND EXISTS ");
            theSelect.Append("   (SELECT * ");
            theSelect.Append("    FROM (SELECT * ");
            theSelect.Append("          FROM bdb_values ");
            theSelect.Append("          WHERE prop_id=@propid@ ");
            theSelect.Append("                 AND col_id=2 ");
            // The customer is matched on val_int here, whereas both list methods compare col 2
            // through val_Text.
            theSelect.Append("                 AND val_int = @custid@) a ");
            theSelect.Append("    WHERE a.prod_bignr=bdb_values.prod_bignr  ");
            theSelect.Append("           AND a.val_displayorder=bdb_values.val_displayorder ");
            theSelect.Append("           and a.val_IsDeleted is null) ");

            param.Add("custid", custID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            param.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            param.Add("bignr", productNumber, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            param.Add("propid", propid, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            // sentid is the one parameter not taken from the caller.
            param.Add("sentid", OnReportSentID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            string retValue = "";
            int total = 0;

            try
            {
                using (DBAccess dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();
                    using (IDataReader reader = dac.GetReader(theSelect.ToString(), param))
                    {
                        while (reader.Read())
                        {
                            total++;
                            // The count is checked while reading, so the loop stops at the second
                            // row instead of reading the whole result.
                            if (total > 1)
                                throw new TechnicalException("There are too much records");
                            // The string cast throws InvalidCastException on a DBNull val_text.
                            // That exception is not a TechnicalException, so it passes the catch
                            // below unchanged.
                            retValue = (string)reader["val_text"];
                        }
                    }
                }
                if (total == 0)
                    throw new TechnicalException("There are no records found");
                return retValue;
            }
            catch (TechnicalException ex)
            {
                // Rethrows a new TechnicalException with the same message, so callers see the same
                // type and text. The caught exception is not attached as the inner exception.
                throw new TechnicalException(ex.Message);
            }
        }

        public static string GetRevisionNumberWithNoCustomerReportCombination(int repID, int productNumber, int propid)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection param = new SqlParameterCollection();
            StringBuilder theSelect = new StringBuilder();

            theSelect.Append(" SELECT val_text ");
            theSelect.Append(" FROM bdb_Values ");
            theSelect.Append(" WHERE prod_bignr=@bignr@ ");
            theSelect.Append("        AND prop_id=@propid@ ");
            theSelect.Append("        AND col_id = 3 ");
            theSelect.Append("        AND bdb_Values.val_IsDeleted is null ");
            theSelect.Append(" AND EXISTS ");
            theSelect.Append("   (SELECT * ");
            theSelect.Append("    FROM (SELECT * ");
            theSelect.Append("          FROM bdb_values ");
            theSelect.Append("          WHERE prop_id = @propid@ ");
            theSelect.Append("                 AND col_id = 1 ");
            theSelect.Append("                 AND val_text = @repid@) a ");
            theSelect.Append("    WHERE a.prod_bignr = bdb_values.prod_bignr ");
            theSelect.Append("           AND a.val_displayorder = bdb_values.val_displayorder ");
            theSelect.Append("           AND a.val_IsDeleted is null) ");
            theSelect.Append(" AND EXISTS ");
            theSelect.Append("   (SELECT * ");
            theSelect.Append("    FROM (SELECT * ");
            theSelect.Append("          FROM bdb_values ");
            theSelect.Append("          WHERE prop_id=@propid@ ");
            theSelect.Append("                 AND col_id=7 ");
            theSelect.Append("                 AND sent_id = @sentid@) a ");
            theSelect.Append("    WHERE a.prod_bignr = bdb_values.prod_bignr  ");
            theSelect.Append("           AND a.val_displayorder=bdb_values.val_displayorder ");
            theSelect.Append("           AND a.val_IsDeleted is null) ");
            // The NOT EXISTS looks at col 2 rows of any value. A col 2 row whose val_IsDeleted is
            // set does not count, so such an entry is treated as having no customer.
            theSelect.Append(" AND NOT EXISTS ");
            theSelect.Append("   (SELECT * ");
            theSelect.Append("    FROM (SELECT * ");
            theSelect.Append("          FROM bdb_values ");
            theSelect.Append("          WHERE prop_id=@propid@ ");
            theSelect.Append("                 AND col_id=2) a ");
            theSelect.Append("    WHERE a.prod_bignr=bdb_values.prod_bignr  ");
            theSelect.Append("           AND a.val_displayorder=bdb_values.val_displayorder ");
            theSelect.Append("           and a.val_IsDeleted is null) ");

            param.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            param.Add("bignr", productNumber, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            param.Add("propid", propid, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            param.Add("sentid", OnReportSentID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            string retValue = "";
            int total = 0;

            try
            {
                using (DBAccess dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();
                    using (IDataReader reader = dac.GetReader(theSelect.ToString(), param))
                    {
                        while (reader.Read())
                        {
                            total++;
                            if (total > 1)
                                throw new TechnicalException("There are too much records");
                            retValue = (string)reader["val_text"];
                        }
                    }
                }
                if (total == 0)
                    throw new TechnicalException("There are no records found");
                return retValue;
            }
            catch (TechnicalException ex)
            {
                throw new TechnicalException(ex.Message);
            }
        }

        private static int OnReportSentID = 253582;
    }

}
