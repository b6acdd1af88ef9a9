/*
 * Reads rows of bdb_ValueCustomersState, keyed by a Guid vcs_id and carrying a val_id and an Int16
 * vcs_state, into tdsbdb_ValueCustomersState data sets. List methods create a data set and pass
 * its bdb_ValueCustomersState table to a matching Fill method. The product query instead builds
 * its SQL text and calls GetDataSet directly. Each call opens, connects and disposes its own
 * DBAccess, so calls share no state. logicalDBName overloads choose a named database, with null
 * meaning the factory default, and the Check methods report existence only when exactly one row
 * has the given vcs_id.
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
    public class bdb_ValueCustomersState
    {
        #region ListValueCustomersStateByProductId
        /// <summary>
        /// The ids in excludedProperties are handed to BuildSqlInClause, and its text is appended
        /// after V.prop_id. The rows kept are those whose value's prop_id that clause matches, and
        /// a null or empty list adds no condition.
        /// </summary>
        public static tdsbdb_ValueCustomersState ListValueCustomersStateByProductId(Int32 productId, List<Int32> excludedProperties)
        {
            CommonMethods.InitMethod();

            return ListValueCustomersStateByProductIdInternal(productId, excludedProperties);
        }

        /// <summary>
        /// Passes null, so only the product filter applies.
        /// </summary>
        public static tdsbdb_ValueCustomersState ListValueCustomersStateByProductId(Int32 productId)
        {
            CommonMethods.InitMethod();

            return ListValueCustomersStateByProductIdInternal(productId, null);
        }

        /// <summary>
        /// Joins each state row to its bdb_Values row and keeps it only where prod_bignr equals
        /// productId. A state row whose value row is missing, or belongs to another product, is
        /// dropped by the inner join.
        /// </summary>
        private static tdsbdb_ValueCustomersState ListValueCustomersStateByProductIdInternal(Int32 productId, List<Int32> excludedProperties)
        {
            CommonMethods.InitMethod();

            // This instance only supplies the table name passed to GetDataSet; the variable is
            // then reassigned to the set that call returns.
            tdsbdb_ValueCustomersState value = new tdsbdb_ValueCustomersState();

            StringBuilder builder = new StringBuilder();

            builder.AppendLine("SELECT VCS.vcs_id, ");
            builder.AppendLine("       VCS.val_id, ");
            builder.AppendLine("       VCS.vcs_state, ");
            builder.AppendLine("       VCS.vcs_isCreated, ");
            builder.AppendLine("       VCS.vcs_isUpdated, ");
            builder.AppendLine("       VCS.last_user, ");
            builder.AppendLine("       VCS.last_sequence ");
            builder.AppendLine("FROM bdb_ValueCustomersState VCS ");
            builder.AppendLine("INNER JOIN bdb_Values V ");
            builder.AppendLine("        ON V.val_id = VCS.val_id ");
            // The @ProductId@ token is bound by the parameter added below under the name
            // ProductId, so the names must match.
            builder.AppendLine("       AND V.prod_bignr = @ProductId@ ");

            // The property ids go into the SQL as text from BuildSqlInClause, not as bound
            // parameters, and this step is skipped for a null or empty list.
            if (excludedProperties != null && excludedProperties.Count > 0)
            {
                builder.AppendLine("       AND V.prop_id " + GlobalFunctions.BuildSqlInClause(excludedProperties, false));
            }

            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("ProductId", productId, System.Data.DbType.Int32);

            // The using block disposes the DBAccess when the query finishes and also when it
            // throws.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                value = dac.GetDataSet<tdsbdb_ValueCustomersState>(builder.ToString(), parameters, value.bdb_ValueCustomersState.TableName);
            }

            return value;
        }
        #endregion

        #region ListValueCustomersState
        /// <summary>
        /// Loads every state row from the default database, unfiltered.
        /// </summary>
        public static tdsbdb_ValueCustomersState ListValueCustomersState()
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState ds = new tdsbdb_ValueCustomersState();
            FillValueCustomersState(ds.bdb_ValueCustomersState, null);
            return ds;
        }

        /// <summary>
        /// Same as the parameterless overload against a named database; null selects the default.
        /// </summary>
        public static tdsbdb_ValueCustomersState ListValueCustomersState(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState ds = new tdsbdb_ValueCustomersState();
            FillValueCustomersState(ds.bdb_ValueCustomersState, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Fills the caller's table with all state rows, seven columns from vcs_id to
        /// last_sequence. FillDataTable gets no parameter collection here because this query has no
        /// placeholders.
        /// </summary>
        public static void FillValueCustomersState<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            // A null name selects the factory default; any other value is passed unchanged to the
            // named overload.
            if (logicalDBName == null)
            {
                dba = DBAccessFactory.CreateDac();
            }
            else
            {
                dba = DBAccessFactory.CreateDac(logicalDBName);
            }
            // Declared before the using statement so the object from either branch is still
            // disposed after the fill.
            using (dba)
            {
                dba.Connect();
                dba.FillDataTable<T>(dataTable, "SELECT [vcs_id] ,[val_id] ,[vcs_state] ,[vcs_isCreated] ,[vcs_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_ValueCustomersState] ");
            }
        }
        #endregion

        #region ListValueCustomersStateByVcs_id
        /// <summary>
        /// vcs_id is a Guid, so the Fill method binds it as DbType.Guid rather than Int32.
        /// </summary>
        public static tdsbdb_ValueCustomersState ListValueCustomersStateByVcs_id(Guid vcs_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState ds = new tdsbdb_ValueCustomersState();
            FillValueCustomersStateByVcs_id(ds.bdb_ValueCustomersState, vcs_id, null);
            return ds;
        }

        public static tdsbdb_ValueCustomersState ListValueCustomersStateByVcs_id(Guid vcs_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState ds = new tdsbdb_ValueCustomersState();
            FillValueCustomersStateByVcs_id(ds.bdb_ValueCustomersState, vcs_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Same select as FillValueCustomersState with a WHERE on vcs_id; an unmatched Guid leaves
        /// the table empty.
        /// </summary>
        public static void FillValueCustomersStateByVcs_id<T>(T dataTable, Guid vcs_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("vcs_id", vcs_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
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
                dba.FillDataTable<T>(dataTable, "SELECT [vcs_id] ,[val_id] ,[vcs_state] ,[vcs_isCreated] ,[vcs_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_ValueCustomersState] WHERE   [vcs_id] = @vcs_id@ ", parameterCol);
            }
        }
        #endregion

        #region ListValueCustomersStateByFKeyVcs_state
        /// <summary>
        /// Lists state rows whose vcs_state equals the given Int16 code, from the default database.
        /// </summary>
        public static tdsbdb_ValueCustomersState ListValueCustomersStateByFKeyVcs_state(Int16 vcs_state)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState ds = new tdsbdb_ValueCustomersState();
            FillValueCustomersStateByFKeyVcs_state(ds.bdb_ValueCustomersState, vcs_state, null);
            return ds;
        }

        /// <summary>
        /// Lists state rows for one value id, from the default database.
        /// </summary>
        public static tdsbdb_ValueCustomersState ListValueCustomersStateByFKeyVal_id(Int32 val_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState ds = new tdsbdb_ValueCustomersState();
            FillValueCustomersStateByFKeyVal_id(ds.bdb_ValueCustomersState, val_id, null);
            return ds;
        }

        public static tdsbdb_ValueCustomersState ListValueCustomersStateByFKeyVcs_state(Int16 vcs_state, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState ds = new tdsbdb_ValueCustomersState();
            FillValueCustomersStateByFKeyVcs_state(ds.bdb_ValueCustomersState, vcs_state, logicalDBName);
            return ds;
        }

        public static tdsbdb_ValueCustomersState ListValueCustomersStateByFKeyVal_id(Int32 val_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_ValueCustomersState ds = new tdsbdb_ValueCustomersState();
            FillValueCustomersStateByFKeyVal_id(ds.bdb_ValueCustomersState, val_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Binds vcs_state as DbType.Int16 to match the Int16 argument, then selects the same seven
        /// columns filtered on it.
        /// </summary>
        public static void FillValueCustomersStateByFKeyVcs_state<T>(T dataTable, Int16 vcs_state, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dba;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("vcs_state", vcs_state, System.Data.DbType.Int16, System.Data.ParameterDirection.Input);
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
                dba.FillDataTable<T>(dataTable, "SELECT [vcs_id] ,[val_id] ,[vcs_state] ,[vcs_isCreated] ,[vcs_isUpdated] ,[last_user] ,[last_sequence] FROM [bdb_ValueCustomersState] WHERE  [vcs_state] = @vcs_state@ ", parameterCol);
            }
        }

        /// <summary>
        /// Same pattern, filtered on val_id bound as an Int32.
        /// </summary>
        public static void FillValueCustomersStateByFKeyVal_id<T>(T dataTable, Int32 val_id, string logicalDBName) where T : DataTable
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
                dba.FillDataTable<T>(dataTable, "SELECT [vcs_id] ,[val_id] ,[vcs_state] ,[vcs_isCreated] ,[vcs_isUpdated] ,[last_user] ,[last_sequence] FROM [bdb_ValueCustomersState] WHERE  [val_id] = @val_id@ ", parameterCol);
            }
        }
        #endregion

        #region CheckValueCustomersStateExists

        /// <summary>
        /// Counts rows with this Guid in the default database.
        /// </summary>
        public static bool CheckValueCustomersStateExists(Guid vcs_id)
        {
            CommonMethods.InitMethod();
            Int32 count;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("vcs_id", vcs_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                count = dba.GetScalarInteger("SELECT Count(*) FROM bdb_ValueCustomersState WHERE   [vcs_id] = @vcs_id@ ", parameterCol);
            }

            // Only exactly one match counts. For example, a Guid with no row counts 0 and gives
            // false, and a count of 2 would also give false.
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
        public static bool CheckValueCustomersStateExists(Guid vcs_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            Int32 count;
            SqlParameterCollection parameterCol = new SqlParameterCollection();
            parameterCol.Add("vcs_id", vcs_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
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
                count = dba.GetScalarInteger("SELECT Count(*) FROM bdb_ValueCustomersState WHERE   [vcs_id] = @vcs_id@ ", parameterCol);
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
