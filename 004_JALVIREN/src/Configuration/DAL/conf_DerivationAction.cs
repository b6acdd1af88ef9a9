/*
 * Reads the conf_DerivationAction table, whose rows carry a daction_Id key, a daction_Name and
 * created and updated flags together with last_user and last_sequence. The List methods return a
 * new tdsconf_DerivationAction whose conf_DerivationAction table has been filled by the matching
 * Fill method. A Fill method chooses a DBAccess from the logical database name, which means the
 * default for null and the named one otherwise. It then connects, runs a fixed SELECT and loads
 * the rows into the table it was given. The two Check methods count rows with one daction_Id and
 * report existence only for exactly one match.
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
    /// Every member is static and stateless; the only shared thing is the DBAccessFactory that each
    /// call asks for a new access object.
    /// </summary>
    public class conf_DerivationAction
    {
        #region List Methods

        /// <summary>
        /// Returns every action row from the default database; the null argument is what selects
        /// the unnamed factory call inside Fill.
        /// </summary>
        public static tdsconf_DerivationAction Listconf_DerivationAction()
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationAction tds = new tdsconf_DerivationAction();
            Fillconf_DerivationAction(tds.conf_DerivationAction, null);
            return tds;
        }

        public static tdsconf_DerivationAction Listconf_DerivationAction(String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationAction tds = new tdsconf_DerivationAction();
            Fillconf_DerivationAction(tds.conf_DerivationAction, logicalDBName);
            return tds;
        }

        /// <summary>
        /// The dataset comes back with one row when the id exists and with an empty table when it
        /// does not.
        /// </summary>
        public static tdsconf_DerivationAction Listconf_DerivationActionByDaction_Id(Guid daction_Id)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationAction tds = new tdsconf_DerivationAction();
            Fillconf_DerivationActionByDaction_Id(tds.conf_DerivationAction, daction_Id, null);
            return tds;
        }

        public static tdsconf_DerivationAction Listconf_DerivationActionByDaction_Id(Guid daction_Id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsconf_DerivationAction tds = new tdsconf_DerivationAction();
            Fillconf_DerivationActionByDaction_Id(tds.conf_DerivationAction, daction_Id, logicalDBName);
            return tds;
        }
        #endregion

        #region Fill Methods

        /// <summary>
        /// The table the caller passes is filled in place and not returned; the List methods rely
        /// on this by passing the typed table of a new dataset.
        /// </summary>
        public static void Fillconf_DerivationAction<T>(T dataTable, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the DBAccess whether Connect, FillDataTable or nothing
            // throws.
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [daction_Id]
      ,[daction_Name]
      ,[daction_IsCreated]
      ,[daction_IsUpdated]
      ,[last_user]
      ,[last_sequence]
FROM    [conf_DerivationAction] ");

            }
        }


        public static void Fillconf_DerivationActionByDaction_Id<T>(T dataTable, Guid daction_Id, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            // The name "daction_Id" given to Add has to match the @daction_Id@ marker in the SQL
            // below, and DbType.Guid matches the Guid argument.
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("daction_Id", daction_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [daction_Id]
      ,[daction_Name]
      ,[daction_IsCreated]
      ,[daction_IsUpdated]
      ,[last_user]
      ,[last_sequence]
FROM    [conf_DerivationAction] WHERE   [daction_Id] = @daction_Id@ ", sqlParameters);

            }
        }
        #endregion

        #region Check Exists Methods

        /// <summary>
        /// Uses only the default DBAccess, so it can answer false for an id that exists only in a
        /// named database.
        /// </summary>
        public static bool Checkconf_DerivationActionExists(Guid daction_Id)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("daction_Id", daction_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                cnt = dac.GetScalarInteger("SELECT Count(*) FROM conf_DerivationAction WHERE   [daction_Id] = @daction_Id@ ", sqlParameters);
            }

            // Only a count of exactly 1 yields true. For example, 0 matching rows give false, and
            // 2 rows with the same daction_Id would also give false.
            if (cnt == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Passing null here is the same as calling the one-argument overload; any other name is
        /// passed to CreateDac.
        /// </summary>
        public static bool Checkconf_DerivationActionExists(Guid daction_Id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("daction_Id", daction_Id, DbType.Guid, ParameterDirection.Input);
            DBAccess dac;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                cnt = dac.GetScalarInteger("SELECT Count(*) FROM conf_DerivationAction WHERE   [daction_Id] = @daction_Id@ ", sqlParameters);
            }

            if (cnt == 1)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
