/*
 * Reads product rows from bdb_Products, and the product numbers that appear in bdb_VirtProducts,
 * through the framework's DBAccess layer. Most List methods follow one pattern. Each creates an
 * empty tdsbdb_Products, passes its bdb_Products table to the matching generic Fill method and
 * returns the dataset. Fill opens a DBAccess for the given logical database, or the default one
 * when the name is null, and runs a fixed SELECT into the table. Rows with a non-null
 * prod_isDeleted are left out by every product query except the two IncludeDeleted variants. The
 * existence checks apply the same filter and count the matches. Every call uses its own
 * connection, disposed by a using block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

using tdsbdb_Products = JALVIREN.Products.DataSets.Products.tdsbdb_Products;
using bdb_ProductsDataTable = JALVIREN.Products.DataSets.Products.tdsbdb_Products.bdb_ProductsDataTable;


namespace JALVIREN.Products.DAL.Products
{
    public class bdb_Products
    {

        public static List<int> ListProductsHavingVirtualLinks()
        {
            // Lists each product number that has at least one row in bdb_VirtProducts, always from
            // the default database.
            CommonMethods.InitMethod();

            DataSet ds = new DataSet();

            List<int> productList = new List<int>();

            using (DBAccess dataDac = DBAccessFactory.CreateDac())
            {
                dataDac.Connect();

                ds = new DataSet();

                StringBuilder sbSQL = new StringBuilder();

                // DISTINCT together with ORDER BY gives each prod_bignr once, in ascending order.
                // The returned list is therefore sorted and free of duplicates.
                sbSQL.AppendLine(" SELECT DISTINCT prod_bignr ");
                sbSQL.AppendLine(" FROM bdb_VirtProducts ");
                sbSQL.AppendLine(" ORDER BY prod_bignr ");

                // The result table is named "ProductNumbers" but is read below as Tables[0]. The
                // DataSet is held in memory, which is why it can still be read after the
                // connection has been disposed.
                ds = dataDac.GetDataSet<DataSet>(sbSQL.ToString(), "ProductNumbers");
            }

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // A NULL prod_bignr is skipped rather than added. Example: the distinct values 3,
                // 7 and NULL produce the list [3, 7].
                if (!row[0].Equals(System.DBNull.Value))
                {

                    // The unboxing cast needs the column value to arrive as a 32-bit int. A bigint
                    // or decimal value would throw InvalidCastException here.
                    productList.Add((int)row[0]);
                }
            }

            return productList;
        }

        /// <summary>
        /// Complete Select of [bdb_Products].
        /// </summary>
        public static tdsbdb_Products ListProducts()
        {
            // Passing null for the logical database name sends the fill to the default database.
            // Only rows whose prod_isDeleted is NULL end up in the table.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProducts<bdb_ProductsDataTable>(dsTyped.bdb_Products, null);

            return dsTyped;
        }

        /// <summary>
        /// Complete Select of [bdb_Products].
        /// </summary>
        public static tdsbdb_Products ListProducts(string logicalDBName)
        {
            // Same full list as the parameterless overload, read from the named logical database.
            // A null logicalDBName behaves exactly like that overload.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProducts<bdb_ProductsDataTable>(dsTyped.bdb_Products, logicalDBName);

            return dsTyped;
        }


        /// <summary>
        /// Select of [bdb_Products] by [prod_jalvirenNr](PK).
        /// </summary>
        public static tdsbdb_Products ListProductsByProd_jalvirenNr(int prod_jalvirenNr)
        {
            // Deleted rows are excluded, so a product whose prod_isDeleted is set does not appear
            // here. ListProductsByProd_jalvirenNrIncludeDeleted still returns it.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProductsByProd_jalvirenNr<bdb_ProductsDataTable>(dsTyped.bdb_Products, prod_jalvirenNr, null);

            return dsTyped;
        }

        /// <summary>
        /// Select of [bdb_Products] by [prod_jalvirenNr](PK).
        /// </summary>
        public static tdsbdb_Products ListProductsByProd_jalvirenNr(int prod_jalvirenNr, string logicalDBName)
        {
            // Same non-deleted lookup, against the named logical database when logicalDBName is
            // not null.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProductsByProd_jalvirenNr<bdb_ProductsDataTable>(dsTyped.bdb_Products, prod_jalvirenNr, logicalDBName);

            return dsTyped;
        }


        /// <summary>
        /// Select of [bdb_Products] by [prod_jalvirenNr](PK).
        /// </summary>
        public static tdsbdb_Products ListProductsByProd_jalvirenNrIncludeDeleted(int prod_jalvirenNr)
        {
            // This lookup has no prod_isDeleted filter, so a deleted product is still returned.
            // Its prod_isDeleted value is left for the caller to inspect.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProductsByProd_jalvirenNrIncludeDeleted<bdb_ProductsDataTable>(dsTyped.bdb_Products, prod_jalvirenNr, null);

            return dsTyped;
        }

        /// <summary>
        /// Select of [bdb_Products] by [prod_jalvirenNr](PK).
        /// </summary>
        public static tdsbdb_Products ListProductsByProd_jalvirenNrIncludeDeleted(int prod_jalvirenNr, string logicalDBName)
        {
            // Same lookup including deleted rows, against the named logical database when
            // logicalDBName is not null.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProductsByProd_jalvirenNrIncludeDeleted<bdb_ProductsDataTable>(dsTyped.bdb_Products, prod_jalvirenNr, logicalDBName);

            return dsTyped;
        }

        /// <summary>
        /// Complete Select of [bdb_Products] by [FKEY desc_id].
        /// </summary>
        public static tdsbdb_Products ListProductsByFKeyDesc_id(int desc_id)
        {

            // Every non-deleted product sharing the given desc_id is returned, so the table can
            // hold any number of rows.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProductsByFKeyDesc_id<bdb_ProductsDataTable>(dsTyped.bdb_Products, desc_id, null);

            return dsTyped;
        }


        /// <summary>
        /// Complete Select of [bdb_Products] by [FKEY stat_id].
        /// </summary>
        public static tdsbdb_Products ListProductsByFKeyStat_id(int stat_id)
        {
            // Every non-deleted product sharing the given stat_id is returned, so the table can
            // hold any number of rows.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProductsByFKeyStat_id<bdb_ProductsDataTable>(dsTyped.bdb_Products, stat_id, null);

            return dsTyped;
        }


        /// <summary>
        /// Complete Select of [bdb_Products] by [FKEY desc_id].
        /// </summary>
        public static tdsbdb_Products ListProductsByFKeyDesc_id(int desc_id, string logicalDBName)
        {
            // The desc_id lookup against the named logical database. A null name falls back to the
            // default one.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProductsByFKeyDesc_id<bdb_ProductsDataTable>(dsTyped.bdb_Products, desc_id, logicalDBName);

            return dsTyped;
        }


        /// <summary>
        /// Complete Select of [bdb_Products] by [FKEY stat_id].
        /// </summary>
        public static tdsbdb_Products ListProductsByFKeyStat_id(int stat_id, string logicalDBName)
        {
            // The stat_id lookup against the named logical database. A null name falls back to the
            // default one.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_Products dsTyped = new tdsbdb_Products();

            /// Call corresponding SqlProc.
            FillProductsByFKeyStat_id<bdb_ProductsDataTable>(dsTyped.bdb_Products, stat_id, logicalDBName);

            return dsTyped;
        }

        /// <summary>
        /// Complete Refill of [bdb_Products] by fetching from database.
        /// </summary>
        public static void FillProducts<T>(T dataTable, System.String logicalDBName)
            where T : DataTable
        {
            // T is constrained to DataTable, and the table passed in is filled in place. The IS
            // NULL condition in the query is the only thing that keeps deleted products out of the
            // full list.
            CommonMethods.InitMethod();

            // A null logicalDBName selects the default database. Any other value is passed to
            // CreateDac unchanged.
            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();

                // All five Fill methods in this class select the same 31 columns in the same
                // order, so each fills the typed table with the same shape. A column change has to
                // be repeated in every one of these queries.
                dataDac.FillDataTable<T>(dataTable, @"SELECT [prod_jalvirenNr] ,[prod_vMajor] ,[prod_vMinor] ,[desc_id] ,[stat_id] ,[prod_Confidential] ,[prod_isLocked] ,[prod_isCreated] ,[prod_isUpdated] ,[prod_isDeleted] ,[last_sequence] ,[last_user] ,[prod_adr_class] ,[prod_adr_unoNr] ,[prod_casNr] ,[prod_catalogusNr] ,[prod_ecdinNr] ,[prod_egNr] ,[prod_einecsNr] ,[prod_elincsNr] ,[prod_ericardNr] ,[prod_inChI] ,[prod_formula] ,[prod_gevaarsidentnr] ,[prod_nciNr] ,[prod_nfpa] ,[prod_nlpNr] ,[prod_reachRegrNr] ,[prod_rtecsNr] ,[prod_smiles] ,[prod_uno_unoNr] FROM    [bdb_Products] WHERE    [prod_isDeleted] IS NULL ");
            }

        }

        /// <summary>
        /// Select Refill of [bdb_Products] by [prod_jalvirenNr](PK) by fetching from the
        /// database.
        /// </summary>
        public static void FillProductsByProd_jalvirenNr<T>(T dataTable, System.Int32 prod_jalvirenNr, System.String logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            // The parameter name has no decoration here. In the SQL text it is written as
            // @prod_jalvirenNr@, which is the placeholder form this data layer uses.
            sqlParams.Add("prod_jalvirenNr", prod_jalvirenNr, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();

                // Both the number match and the IS NULL condition must hold, so a deleted product
                // with this number yields no row.
                dataDac.FillDataTable<T>(dataTable, @"SELECT [prod_jalvirenNr] ,[prod_vMajor] ,[prod_vMinor] ,[desc_id] ,[stat_id] ,[prod_Confidential] ,[prod_isLocked] ,[prod_isCreated] ,[prod_isUpdated] ,[prod_isDeleted] ,[last_sequence] ,[last_user] ,[prod_adr_class] ,[prod_adr_unoNr] ,[prod_casNr] ,[prod_catalogusNr] ,[prod_ecdinNr] ,[prod_egNr] ,[prod_einecsNr] ,[prod_elincsNr] ,[prod_ericardNr] ,[prod_inChI] ,[prod_formula] ,[prod_gevaarsidentnr] ,[prod_nciNr] ,[prod_nfpa] ,[prod_nlpNr] ,[prod_reachRegrNr] ,[prod_rtecsNr] ,[prod_smiles] ,[prod_uno_unoNr] FROM    [bdb_Products] WHERE   [prod_jalvirenNr] = @prod_jalvirenNr@ AND    [prod_isDeleted] IS NULL ", sqlParams);
            }
        }

        /// <summary>
        /// Select Refill of [bdb_Products] by [prod_jalvirenNr](PK) by fetching from the
        /// database.
        /// </summary>
        public static void FillProductsByProd_jalvirenNrIncludeDeleted<T>(T dataTable, System.Int32 prod_jalvirenNr, System.String logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            sqlParams.Add("prod_jalvirenNr", prod_jalvirenNr, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();

                // Only the number condition applies here. Leaving out prod_isDeleted IS NULL is
                // the sole difference from FillProductsByProd_jalvirenNr.
                dataDac.FillDataTable<T>(dataTable, @"SELECT [prod_jalvirenNr] ,[prod_vMajor] ,[prod_vMinor] ,[desc_id] ,[stat_id] ,[prod_Confidential] ,[prod_isLocked] ,[prod_isCreated] ,[prod_isUpdated] ,[prod_isDeleted] ,[last_sequence] ,[last_user] ,[prod_adr_class] ,[prod_adr_unoNr] ,[prod_casNr] ,[prod_catalogusNr] ,[prod_ecdinNr] ,[prod_egNr] ,[prod_einecsNr] ,[prod_elincsNr] ,[prod_ericardNr] ,[prod_inChI] ,[prod_formula] ,[prod_gevaarsidentnr] ,[prod_nciNr] ,[prod_nfpa] ,[prod_nlpNr] ,[prod_reachRegrNr] ,[prod_rtecsNr] ,[prod_smiles] ,[prod_uno_unoNr] FROM    [bdb_Products] WHERE   [prod_jalvirenNr] = @prod_jalvirenNr@ ", sqlParams);
            }
        }


        /// <summary>
        /// Select Refill of [bdb_Products] by [FKEY desc_id] by fetching from the
        /// database.
        /// </summary>
        public static void FillProductsByFKeyDesc_id<T>(T dataTable, System.Int32 desc_id, System.String logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            // The value is bound as an Int32 input to the @desc_id@ placeholder in the query
            // below.
            sqlParams.Add("desc_id", desc_id, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();

                // The desc_id match and the deletion filter both apply.
                dataDac.FillDataTable<T>(dataTable, @"SELECT [prod_jalvirenNr] ,[prod_vMajor] ,[prod_vMinor] ,[desc_id] ,[stat_id] ,[prod_Confidential] ,[prod_isLocked] ,[prod_isCreated] ,[prod_isUpdated] ,[prod_isDeleted] ,[last_sequence] ,[last_user] ,[prod_adr_class] ,[prod_adr_unoNr] ,[prod_casNr] ,[prod_catalogusNr] ,[prod_ecdinNr] ,[prod_egNr] ,[prod_einecsNr] ,[prod_elincsNr] ,[prod_ericardNr] ,[prod_inChI] ,[prod_formula] ,[prod_gevaarsidentnr] ,[prod_nciNr] ,[prod_nfpa] ,[prod_nlpNr] ,[prod_reachRegrNr] ,[prod_rtecsNr] ,[prod_smiles] ,[prod_uno_unoNr] FROM [bdb_Products] WHERE  [desc_id] = @desc_id@ AND    [prod_isDeleted] IS NULL ", sqlParams);
            }
        }

        /// <summary>
        /// Select Refill of [bdb_Products] by [FKEY stat_id] by fetching from the
        /// database.
        /// </summary>
        public static void FillProductsByFKeyStat_id<T>(T dataTable, System.Int32 stat_id, System.String logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            // The value is bound as an Int32 input to the @stat_id@ placeholder in the query
            // below.
            sqlParams.Add("stat_id", stat_id, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();

                // The stat_id match and the deletion filter both apply.
                dataDac.FillDataTable<T>(dataTable, @"SELECT [prod_jalvirenNr] ,[prod_vMajor] ,[prod_vMinor] ,[desc_id] ,[stat_id] ,[prod_Confidential] ,[prod_isLocked] ,[prod_isCreated] ,[prod_isUpdated] ,[prod_isDeleted] ,[last_sequence] ,[last_user] ,[prod_adr_class] ,[prod_adr_unoNr] ,[prod_casNr] ,[prod_catalogusNr] ,[prod_ecdinNr] ,[prod_egNr] ,[prod_einecsNr] ,[prod_elincsNr] ,[prod_ericardNr] ,[prod_inChI] ,[prod_formula] ,[prod_gevaarsidentnr] ,[prod_nciNr] ,[prod_nfpa] ,[prod_nlpNr] ,[prod_reachRegrNr] ,[prod_rtecsNr] ,[prod_smiles] ,[prod_uno_unoNr] FROM [bdb_Products] WHERE  [stat_id] = @stat_id@ AND    [prod_isDeleted] IS NULL ", sqlParams);
            }
        }

        public static bool CheckProductsExists(int prod_jalvirenNr)
        {

            // Always counts in the default database.
            CommonMethods.InitMethod();

            int count;

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            sqlParams.Add("prod_jalvirenNr", prod_jalvirenNr, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = DBAccessFactory.CreateDac())
            {
                dataDac.Connect();
                // The count leaves out deleted products. A number that exists only as a deleted
                // row therefore reports false, even though the IncludeDeleted lookups return that
                // row.
                count = dataDac.GetScalarInteger(@"SELECT Count(*) FROM bdb_Products WHERE   [prod_jalvirenNr] = @prod_jalvirenNr@   AND [prod_isDeleted] IS NULL ", sqlParams);
            }

            // Only a count of exactly 1 gives true, and 0 gives false. Two non-deleted rows with
            // the same number give a count of 2, which also returns false.
            if (count == 1)
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        public static bool CheckProductsExists(int prod_jalvirenNr, string logicalDBName)
        {

            CommonMethods.InitMethod();

            int count;

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            sqlParams.Add("prod_jalvirenNr", prod_jalvirenNr, System.Data.DbType.Int32, ParameterDirection.Input);

            // With a null logicalDBName this behaves like the one-argument overload. Otherwise the
            // count runs against the named database.
            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();
                count = dataDac.GetScalarInteger(@"SELECT Count(*) FROM bdb_Products WHERE   [prod_jalvirenNr] = @prod_jalvirenNr@   AND [prod_isDeleted] IS NULL ", sqlParams);
            }

            // As in the overload above, only a count of exactly 1 yields true.
            if (count == 1)
            {
                return true;

            }
            else
            {
                return false;
            }
        }
    }
}
