/*
 * Reads rows of the bdb_ValueCustomers table, which pairs a val_id with a cust_id, into typed data
 * sets through the DBAccess layer. Each List method creates a new data set and hands its
 * bdb_ValueCustomers table to a matching Fill method. The value-id and product-id queries instead
 * build their SQL text and call GetDataSet directly. Every query gets its own DBAccess from
 * DBAccessFactory, connects, runs and disposes it inside a using block, so calls share no state.
 * Overloads taking logicalDBName query a named database, the others the factory default, and the
 * Check methods report a match only when the count is exactly one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.Products.DAL.Values
{
    /// <summary>
    /// Has only static methods and no fields, so callers never create an instance.
    /// </summary>
    public class bdb_ValueCustomers
    {
        #region ListValueCustomersByValueId
        /// <summary>
        /// Returns the link rows for one value together with each linked customer's name, in the
        /// tblValueCustomers table of a tdsValueCustomers set rather than the tdsbdb_ValueCustomers
        /// set the other methods return.
        /// </summary>
        public static tdsValueCustomers ListValueCustomersByValueId(Int32 valueId)
        {
            CommonMethods.InitMethod();

            // This instance only supplies the table name passed to GetDataSet; the variable is
            // then reassigned to whatever that call returns.
            tdsValueCustomers value = new tdsValueCustomers();

            StringBuilder builder = new StringBuilder();
            SqlParameterCollection parameters = new SqlParameterCollection();

            builder.AppendLine("SELECT\tVC.vcust_id, ");
            builder.AppendLine("       VC.val_id, ");
            builder.AppendLine("       VC.cust_id, ");
            builder.AppendLine("       VC.vcust_remarks, ");
            builder.AppendLine("       C.cust_name ");
            builder.AppendLine("FROM\tbdb_ValueCustomers VC ");
            // Because this is an inner join, a link row whose cust_id has no bdb_Customers row is
            // left out of the result.
            builder.AppendLine("INNER JOIN bdb_Customers C ");
            builder.AppendLine("        ON C.cust_id = VC.cust_id ");
            // The @val_id@ token is bound by the parameter added below under the bare name val_id,
            // so the two names must stay in step if either changes.
            builder.AppendLine("WHERE val_id = @val_id@ ");
            parameters.Add("val_id", valueId, System.Data.DbType.Int32);

            // The using block disposes the DBAccess when the query finishes and also when it
            // throws.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                value = dac.GetDataSet<tdsValueCustomers>(builder.ToString(), parameters, value.tblValueCustomers.TableName);
            }
            return value;
        }
        #endregion

        #region ListValueCustomersByProductId
        /// <summary>
        /// Narrows the product's link rows by property ids; a null or empty list gives the same
        /// rows as the single-argument overload.
        /// </summary>
        public static tdsbdb_ValueCustomers ListValueCustomersByProductId(Int32 productId, List<Int32> includedProperties)
        {
            CommonMethods.InitMethod();

            return ListValueCustomersByProductIdInternal(productId, includedProperties);
        }

        /// <summary>
        /// Passes null for the property list, so the query is filtered by product alone.
        /// </summary>
        public static tdsbdb_ValueCustomers ListValueCustomersByProductId(Int32 productId)
        {
            CommonMethods.InitMethod();

            return ListValueCustomersByProductIdInternal(productId, null);
        }

        /// <summary>
        /// Builds the query as text: each link row is joined to its bdb_Values row and kept only
        /// where prod_bignr equals productId, so a link whose value row is missing or belongs to
        /// another product is dropped.
        /// </summary>
        private static tdsbdb_ValueCustomers ListValueCustomersByProductIdInternal(Int32 productId, List<Int32> includedProperties)
        {
            CommonMethods.InitMethod();

            tdsbdb_ValueCustomers value = new tdsbdb_ValueCustomers();

            StringBuilder builder = new StringBuilder();

            builder.AppendLine("SELECT VC.vcust_id, ");
            builder.AppendLine("       VC.val_id, ");
            builder.AppendLine("       VC.vcust_IsCreated, ");
            builder.AppendLine("       VC.vcust_IsUpdated, ");
            builder.AppendLine("       VC.last_user, ");
            builder.AppendLine("       VC.last_sequence, ");
            builder.AppendLine("       VC.vcust_remarks, ");
            builder.AppendLine("       VC.cust_id ");
            builder.AppendLine("FROM bdb_ValueCustomers VC ");
            builder.AppendLine("INNER JOIN bdb_Values V ");
            builder.AppendLine("        ON V.val_id = VC.val_id ");
            builder.AppendLine("       AND V.prod_bignr = @ProductId@ ");

            // A null or empty list skips this step. Otherwise the text BuildSqlInClause returns is
            // appended right after V.prop_id inside the join condition, so it further limits which
            // value rows match.
            if (includedProperties != null && includedProperties.Count > 0)
            {
                builder.AppendLine("       AND V.prop_id " + GlobalFunctions.BuildSqlInClause(includedProperties, false));
            }

            // Only ProductId is a bound parameter; the property ids reach the SQL as text made by
            // BuildSqlInClause.
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("ProductId", productId, System.Data.DbType.Int32);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The table name comes from the freshly created set, and the returned set replaces
                // it in value.
                value = dac.GetDataSet<tdsbdb_ValueCustomers>(builder.ToString(), parameters, value.bdb_ValueCustomers.TableName);
            }
            return value;
        }
        #endregion

        #region ListValueCustomers
        /// <summary>
        /// Loads every row of bdb_ValueCustomers from the default database, with no filter.
        /// </summary>
        public static tdsbdb_ValueCustomers ListValueCustomers()
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomers ds = new tdsbdb_ValueCustomers();
            FillValueCustomers(ds.bdb_ValueCustomers, null);
            return ds;
        }

        /// <summary>
        /// Same as the parameterless overload but against the database named by logicalDBName; a
        /// null name falls back to the default.
        /// </summary>
        public static tdsbdb_ValueCustomers ListValueCustomers(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomers ds = new tdsbdb_ValueCustomers();
            FillValueCustomers(ds.bdb_ValueCustomers, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Fills a table the caller supplies instead of creating one; T only has to be a DataTable.
        /// The select returns eight columns in a fixed order, vcust_id through cust_id, and the
        /// same list is repeated in every Fill method here.
        /// </summary>
        public static void FillValueCustomers<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            // A null name selects the factory's default connection; any other value is passed
            // unchanged to the named overload.
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            // The DBAccess is declared before the using statement so the object from either branch
            // is disposed after the fill, including when the fill throws.
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [vcust_id] ,[val_id] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] ,[vcust_remarks] ,[cust_id] FROM    [bdb_ValueCustomers] ");
            }
        }
        #endregion

        #region ListValueCustomersByVcust_id
        /// <summary>
        /// Fills the table with every row carrying this vcust_id; if none matches, the table comes
        /// back empty.
        /// </summary>
        public static tdsbdb_ValueCustomers ListValueCustomersByVcust_id(Int32 vcust_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomers ds = new tdsbdb_ValueCustomers();
            FillValueCustomersByVcust_id(ds.bdb_ValueCustomers, vcust_id, null);
            return ds;
        }

        public static tdsbdb_ValueCustomers ListValueCustomersByVcust_id(Int32 vcust_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomers ds = new tdsbdb_ValueCustomers();
            FillValueCustomersByVcust_id(ds.bdb_ValueCustomers, vcust_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Runs the same select as FillValueCustomers, with a WHERE on vcust_id bound as an Int32
        /// input parameter.
        /// </summary>
        public static void FillValueCustomersByVcust_id<T>(T dataTable, Int32 vcust_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("vcust_id", vcust_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [vcust_id] ,[val_id] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] ,[vcust_remarks] ,[cust_id] FROM    [bdb_ValueCustomers] WHERE   [vcust_id] = @vcust_id@ ", parameterCol);
            }
        }
        #endregion

        #region ListValueCustomersByFKeyCust_id
        /// <summary>
        /// Lists the link rows for one customer id from the default database.
        /// </summary>
        public static tdsbdb_ValueCustomers ListValueCustomersByFKeyCust_id(Int32 cust_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomers ds = new tdsbdb_ValueCustomers();
            FillValueCustomersByFKeyCust_id(ds.bdb_ValueCustomers, cust_id, null);
            return ds;
        }

        /// <summary>
        /// Lists the link rows for one value id. Unlike ListValueCustomersByValueId, it adds no
        /// customer name and keeps rows whose cust_id has no customer row.
        /// </summary>
        public static tdsbdb_ValueCustomers ListValueCustomersByFKeyVal_id(Int32 val_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomers ds = new tdsbdb_ValueCustomers();
            FillValueCustomersByFKeyVal_id(ds.bdb_ValueCustomers, val_id, null);
            return ds;
        }

        public static tdsbdb_ValueCustomers ListValueCustomersByFKeyCust_id(Int32 cust_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomers ds = new tdsbdb_ValueCustomers();
            FillValueCustomersByFKeyCust_id(ds.bdb_ValueCustomers, cust_id, logicalDBName);
            return ds;
        }

        public static tdsbdb_ValueCustomers ListValueCustomersByFKeyVal_id(Int32 val_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomers ds = new tdsbdb_ValueCustomers();
            FillValueCustomersByFKeyVal_id(ds.bdb_ValueCustomers, val_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Same pattern as the other Fill methods, filtered on cust_id.
        /// </summary>
        public static void FillValueCustomersByFKeyCust_id<T>(T dataTable, Int32 cust_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("cust_id", cust_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [vcust_id] ,[val_id] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] ,[vcust_remarks] ,[cust_id] FROM [bdb_ValueCustomers] WHERE  [cust_id] = @cust_id@ ", parameterCol);
            }
        }

        /// <summary>
        /// Same pattern, filtered on val_id.
        /// </summary>
        public static void FillValueCustomersByFKeyVal_id<T>(T dataTable, Int32 val_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("val_id", val_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [vcust_id] ,[val_id] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] ,[vcust_remarks] ,[cust_id] FROM [bdb_ValueCustomers] WHERE  [val_id] = @val_id@ ", parameterCol);
            }
        }
        #endregion

        #region CheckValueCustomersExists

        /// <summary>
        /// Counts the rows with this vcust_id in the default database.
        /// </summary>
        public static bool CheckValueCustomersExists(Int32 vcust_id)
        {
            CommonMethods.InitMethod();
            Int32 count;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("vcust_id", vcust_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                count = dba.GetScalarInteger("SELECT Count(*) FROM bdb_ValueCustomers WHERE   [vcust_id] = @vcust_id@ ", parameterCol);
            }

            // Only exactly one match counts. For example, a count of 1 returns true, while 0
            // returns false, and so would 2.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same check against a chosen database; passing null behaves like the single-argument
        /// overload.
        /// </summary>
        public static bool CheckValueCustomersExists(Int32 vcust_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            Int32 count;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("vcust_id", vcust_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
            DBAccess dba;
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dba)
            {
                dba.Connect();
                count = dba.GetScalarInteger("SELECT Count(*) FROM bdb_ValueCustomers WHERE   [vcust_id] = @vcust_id@ ", parameterCol);
            }
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
