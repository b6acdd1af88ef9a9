/*
 * Reads the bdb_IntegerMappings table into typed datasets and tests whether a row with a given
 * im_id exists. Each List method creates a new tdsbdb_IntegerMappings, passes its
 * bdb_IntegerMappings table to the matching Fill method and returns the dataset. Each Fill method
 * opens its own DBAccess, runs a fixed SELECT and loads the rows into the table it was given. A
 * null logical database name makes the factory return its default access object, and any other
 * name is passed through to the factory. Every public method starts with CommonMethods.InitMethod,
 * so a List call runs it once itself and again inside Fill.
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
    /// All members are static and each call builds and disposes its own DBAccess, so no connection
    /// or transaction is shared between calls.
    /// </summary>
    public class bdb_GuidMappings
    {
        #region List Methods

        public static tdsbdb_GuidMappings ListGuidMappings()
        {
            CommonMethods.InitMethod();

            tdsbdb_GuidMappings tds = new tdsbdb_GuidMappings();
            FillGuidMappings(tds.bdb_GuidMappings, null);
            return tds;
        }

        public static tdsbdb_GuidMappings ListGuidMappings(String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_GuidMappings tds = new tdsbdb_GuidMappings();
            FillGuidMappings(tds.bdb_GuidMappings, logicalDBName);
            return tds;
        }

        /// <summary>
        /// Returns a dataset whose table holds the row with this gm_id, or is empty when no row
        /// matches; finding nothing is not treated as an error.
        /// </summary>
        public static tdsbdb_GuidMappings ListGuidMappingsByGm_id(Guid gm_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_GuidMappings tds = new tdsbdb_GuidMappings();
            FillGuidMappingsByGm_id(tds.bdb_GuidMappings, gm_id, null);
            return tds;
        }

        public static tdsbdb_GuidMappings ListGuidMappingsByGm_id(Guid gm_id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_GuidMappings tds = new tdsbdb_GuidMappings();
            FillGuidMappingsByGm_id(tds.bdb_GuidMappings, gm_id, logicalDBName);
            return tds;
        }
        #endregion

        #region Fill Methods

        /// <summary>
        /// The constraint only asks for a DataTable, so the typed table from a tdsbdb_GuidMappings
        /// or any other table can be passed in; the six columns are named explicitly rather than
        /// selected with *.
        /// </summary>
        public static void FillGuidMappings<T>(T dataTable, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            // The DBAccess is chosen before the block so that the default-or-named branch can run
            // first, and the using disposes it on every exit, including when Connect or
            // FillDataTable throws.
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [gm_id]
      ,[parent_id]
      ,[child_id]
      ,[cv_id]
      ,[gm_isCreated]
      ,[last_user]
FROM    [bdb_GuidMappings] ");

            }
        }


        public static void FillGuidMappingsByGm_id<T>(T dataTable, Guid gm_id, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            // The name passed to Add is the same token that sits between the @ signs in the WHERE
            // clause below, so the two must be renamed together.
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("gm_id", gm_id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [gm_id]
      ,[parent_id]
      ,[child_id]
      ,[cv_id]
      ,[gm_isCreated]
      ,[last_user]
FROM    [bdb_GuidMappings] WHERE   [gm_id] = @gm_id@ ", sqlParameters);

            }
        }
        #endregion

        #region Check Exists Methods

        /// <summary>
        /// Always queries the default database. The result is true only when the count is exactly
        /// 1: a count of 0 gives false, and so would a count of 2.
        /// </summary>
        public static bool CheckGuidMappingsExists(Guid gm_id)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("gm_id", gm_id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                cnt = dac.GetScalarInteger("SELECT Count(*) FROM bdb_GuidMappings WHERE   [gm_id] = @gm_id@ ", sqlParameters);
            }

            if (cnt == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null logicalDBName gives the same default database as the one-argument overload; any
        /// other value sends the count to the named database.
        /// </summary>
        public static bool CheckGuidMappingsExists(Guid gm_id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("gm_id", gm_id, DbType.Guid, ParameterDirection.Input);
            DBAccess dac;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                cnt = dac.GetScalarInteger("SELECT Count(*) FROM bdb_GuidMappings WHERE   [gm_id] = @gm_id@ ", sqlParameters);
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
