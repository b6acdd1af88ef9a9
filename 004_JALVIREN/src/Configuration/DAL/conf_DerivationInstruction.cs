/*
 * Reads the conf_DerivationInstruction table, where each row links a dset_Id to a daction_Id and
 * carries dinstruct_Order, a description and a group. There are three ways to select rows: the
 * whole table, a single dinstruct_Id, or every row that shares a dset_Id or a daction_Id. Each
 * List method creates a new tdsconf_DerivationInstruction, passes its conf_DerivationInstruction
 * table to the matching Fill method and returns the dataset. Each Fill method opens its own
 * DBAccess, which is the default when the logical name is null and the named one otherwise, and
 * runs a fixed SELECT of ten columns. The Check methods count rows by dinstruct_Id and return true
 * only for exactly one.
 */
using System;
using System.Data;
using System.Configuration;
using JALVIREN.Configuration.TDS;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Security.Principal;

namespace JALVIREN.Configuration.DAL
{
    /// <summary>
    /// All members are static; every call creates and disposes a separate DBAccess, so several
    /// reads share neither a connection nor a transaction.
    /// </summary>
    public class conf_DerivationInstruction
    {
        #region List Methods

        /// <summary>
        /// Returns every instruction in the default database, across all dset_Id and daction_Id
        /// values.
        /// </summary>
        public static tdsconf_DerivationInstruction Listconf_DerivationInstruction()
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationInstruction tds = new tdsconf_DerivationInstruction();
            Fillconf_DerivationInstruction(tds.conf_DerivationInstruction, null);
            return tds;
        }

        public static tdsconf_DerivationInstruction Listconf_DerivationInstruction(String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationInstruction tds = new tdsconf_DerivationInstruction();
            Fillconf_DerivationInstruction(tds.conf_DerivationInstruction, logicalDBName);
            return tds;
        }

        /// <summary>
        /// Yields at most the rows matching one dinstruct_Id; an unknown id gives an empty table
        /// rather than an exception.
        /// </summary>
        public static tdsconf_DerivationInstruction Listconf_DerivationInstructionByDinstruct_Id(Guid dinstruct_Id)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationInstruction tds = new tdsconf_DerivationInstruction();
            Fillconf_DerivationInstructionByDinstruct_Id(tds.conf_DerivationInstruction, dinstruct_Id, null);
            return tds;
        }

        public static tdsconf_DerivationInstruction Listconf_DerivationInstructionByDinstruct_Id(Guid dinstruct_Id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationInstruction tds = new tdsconf_DerivationInstruction();
            Fillconf_DerivationInstructionByDinstruct_Id(tds.conf_DerivationInstruction, dinstruct_Id, logicalDBName);
            return tds;
        }

        /// <summary>
        /// Can return many rows, one for each instruction whose dset_Id equals the argument, and an
        /// empty table if there are none. It reads from the default database.
        /// </summary>
        public static tdsconf_DerivationInstruction Listconf_DerivationInstructionByFKeyDset_Id(Guid dset_Id)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationInstruction tds = new tdsconf_DerivationInstruction();
            Fillconf_DerivationInstructionByFKeyDset_Id(tds.conf_DerivationInstruction, dset_Id, null);
            return tds;
        }

        /// <summary>
        /// Reads from the default database and returns every instruction that refers to the given
        /// daction_Id, which may be zero, one or many rows.
        /// </summary>
        public static tdsconf_DerivationInstruction Listconf_DerivationInstructionByFKeyDaction_Id(Guid daction_Id)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationInstruction tds = new tdsconf_DerivationInstruction();
            Fillconf_DerivationInstructionByFKeyDaction_Id(tds.conf_DerivationInstruction, daction_Id, null);
            return tds;
        }

        /// <summary>
        /// Same filter as the one-argument dset_Id overload, but a non-null logicalDBName selects
        /// the named database.
        /// </summary>
        public static tdsconf_DerivationInstruction Listconf_DerivationInstructionByFKeyDset_Id(Guid dset_Id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationInstruction tds = new tdsconf_DerivationInstruction();
            Fillconf_DerivationInstructionByFKeyDset_Id(tds.conf_DerivationInstruction, dset_Id, logicalDBName);
            return tds;
        }

        /// <summary>
        /// Same filter as the one-argument daction_Id overload; null here selects the default
        /// database, exactly as that overload does.
        /// </summary>
        public static tdsconf_DerivationInstruction Listconf_DerivationInstructionByFKeyDaction_Id(Guid daction_Id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationInstruction tds = new tdsconf_DerivationInstruction();
            Fillconf_DerivationInstructionByFKeyDaction_Id(tds.conf_DerivationInstruction, daction_Id, logicalDBName);
            return tds;
        }
        #endregion

        #region Fill Methods

        /// <summary>
        /// Selects the same ten columns, in the same order, as the three filtered Fill methods. A
        /// column added to or removed from one of these queries has to change in all four so that
        /// the table receives the same shape whichever method filled it.
        /// </summary>
        public static void Fillconf_DerivationInstruction<T>(T dataTable, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            // Disposal happens on every exit from this block, so a failed Connect or query does
            // not leave the DBAccess undisposed.
            using (dac)
            {
                dac.Connect();
                // There is no ORDER BY, so dinstruct_Order is returned as a column but does not
                // decide the row order; a caller that needs instructions in sequence must sort on
                // it.
                dac.FillDataTable(dataTable, @"SELECT [dinstruct_Id]
      ,[dset_Id]
      ,[daction_Id]
      ,[dinstruct_Order]
      ,[dinstruct_IsCreated]
      ,[dinstructed_IsUpdated]
      ,[last_user]
      ,[last_sequence]
      ,[dinstruct_Description]
      ,[dinstruct_Group]
FROM    [conf_DerivationInstruction] ");

            }
        }


        public static void Fillconf_DerivationInstructionByDinstruct_Id<T>(T dataTable, Guid dinstruct_Id, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            // The parameter name dinstruct_Id must match the @dinstruct_Id@ token in the WHERE
            // clause, and the value travels as DbType.Guid.
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("dinstruct_Id", dinstruct_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [dinstruct_Id]
      ,[dset_Id]
      ,[daction_Id]
      ,[dinstruct_Order]
      ,[dinstruct_IsCreated]
      ,[dinstructed_IsUpdated]
      ,[last_user]
      ,[last_sequence]
      ,[dinstruct_Description]
      ,[dinstruct_Group]
FROM    [conf_DerivationInstruction] WHERE   [dinstruct_Id] = @dinstruct_Id@ ", sqlParameters);

            }
        }


        public static void Fillconf_DerivationInstructionByFKeyDset_Id<T>(T dataTable, Guid dset_Id, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("dset_Id", dset_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                // As with the other queries, the rows for a dset_Id arrive in no set order, and
                // dinstruct_Order only becomes meaningful once the caller sorts on it.
                dac.FillDataTable(dataTable, @"SELECT [dinstruct_Id]
      ,[dset_Id]
      ,[daction_Id]
      ,[dinstruct_Order]
      ,[dinstruct_IsCreated]
      ,[dinstructed_IsUpdated]
      ,[last_user]
      ,[last_sequence]
      ,[dinstruct_Description]
      ,[dinstruct_Group]
FROM [conf_DerivationInstruction] WHERE  [dset_Id] = @dset_Id@ ", sqlParameters);

            }
        }

        public static void Fillconf_DerivationInstructionByFKeyDaction_Id<T>(T dataTable, Guid daction_Id, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("daction_Id", daction_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [dinstruct_Id]
      ,[dset_Id]
      ,[daction_Id]
      ,[dinstruct_Order]
      ,[dinstruct_IsCreated]
      ,[dinstructed_IsUpdated]
      ,[last_user]
      ,[last_sequence]
      ,[dinstruct_Description]
      ,[dinstruct_Group]
FROM [conf_DerivationInstruction] WHERE  [daction_Id] = @daction_Id@ ", sqlParameters);

            }
        }
        #endregion

        #region Check Exists Methods

        /// <summary>
        /// Always counts in the default database, whatever database the caller's other reads have
        /// used.
        /// </summary>
        public static bool Checkconf_DerivationInstructionExists(Guid dinstruct_Id)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("dinstruct_Id", dinstruct_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                cnt = dac.GetScalarInteger("SELECT Count(*) FROM conf_DerivationInstruction WHERE   [dinstruct_Id] = @dinstruct_Id@ ", sqlParameters);
            }

            // True only for a count of exactly one. For example, a count of 0 gives false, and two
            // rows sharing a dinstruct_Id also give false.
            if (cnt == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A non-null logicalDBName routes the count to that database; null gives the same default
        /// database as the one-argument overload.
        /// </summary>
        public static bool Checkconf_DerivationInstructionExists(Guid dinstruct_Id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("dinstruct_Id", dinstruct_Id, DbType.Guid, ParameterDirection.Input);
            DBAccess dac;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                cnt = dac.GetScalarInteger("SELECT Count(*) FROM conf_DerivationInstruction WHERE   [dinstruct_Id] = @dinstruct_Id@ ", sqlParameters);
            }

            // The same exactly-one rule applies: the count has to equal 1, so a missing id and a
            // duplicated id both come back as false.
            if (cnt == 1)
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
