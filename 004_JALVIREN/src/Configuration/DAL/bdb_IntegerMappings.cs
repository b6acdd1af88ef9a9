/*
 * Gives read access to the bdb_IntegerMappings table and an existence check keyed on im_id. The
 * List methods each wrap one Fill method: they create an empty tdsbdb_IntegerMappings, fill its
 * bdb_IntegerMappings table and return the dataset. The Fill methods pick a DBAccess, which is the
 * default one when logicalDBName is null and the named one otherwise. They connect, run a SELECT
 * of six fixed columns and load the result into the caller's table. The Check methods count the
 * rows with the given im_id and return true only for a count of one.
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
    /// Holds no fields; every call opens and disposes its own DBAccess, so separate calls may reach
    /// different databases.
    /// </summary>
    public class bdb_IntegerMappings
    {
        #region List Methods

        public static tdsbdb_IntegerMappings ListIntegerMappings()
        {
            CommonMethods.InitMethod();

            tdsbdb_IntegerMappings tds = new tdsbdb_IntegerMappings();
            FillIntegerMappings(tds.bdb_IntegerMappings, null);
            return tds;
        }

        public static tdsbdb_IntegerMappings ListIntegerMappings(String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_IntegerMappings tds = new tdsbdb_IntegerMappings();
            FillIntegerMappings(tds.bdb_IntegerMappings, logicalDBName);
            return tds;
        }

        /// <summary>
        /// The key is a Guid even though the table's name speaks of integers; the value goes into a
        /// DbType.Guid parameter.
        /// </summary>
        public static tdsbdb_IntegerMappings ListIntegerMappingsByIm_id(Guid im_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_IntegerMappings tds = new tdsbdb_IntegerMappings();
            FillIntegerMappingsByIm_id(tds.bdb_IntegerMappings, im_id, null);
            return tds;
        }

        public static tdsbdb_IntegerMappings ListIntegerMappingsByIm_id(Guid im_id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_IntegerMappings tds = new tdsbdb_IntegerMappings();
            FillIntegerMappingsByIm_id(tds.bdb_IntegerMappings, im_id, logicalDBName);
            return tds;
        }
        #endregion

        #region Fill Methods

        /// <summary>
        /// Loads every row of the table with no WHERE clause and no ORDER BY, so the row order is
        /// whatever the database returns.
        /// </summary>
        public static void FillIntegerMappings<T>(T dataTable, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            // The DBAccess is disposed when the block ends, whether the fill succeeds or throws.
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [im_id]
      ,[parent_id]
      ,[child_id]
      ,[cv_id]
      ,[im_isCreated]
      ,[last_user]
FROM    [bdb_IntegerMappings] ");

            }
        }


        public static void FillIntegerMappingsByIm_id<T>(T dataTable, Guid im_id, String logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;
            // The parameter is built before the DBAccess, and its name im_id must stay equal to
            // the @im_id@ token in the query text.
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("im_id", im_id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [im_id]
      ,[parent_id]
      ,[child_id]
      ,[cv_id]
      ,[im_isCreated]
      ,[last_user]
FROM    [bdb_IntegerMappings] WHERE   [im_id] = @im_id@ ", sqlParameters);

            }
        }
        #endregion

        #region Check Exists Methods

        /// <summary>
        /// The one-argument overload has no database choice and always counts on the default
        /// DBAccess.
        /// </summary>
        public static bool CheckIntegerMappingsExists(Guid im_id)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("im_id", im_id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                cnt = dac.GetScalarInteger("SELECT Count(*) FROM bdb_IntegerMappings WHERE   [im_id] = @im_id@ ", sqlParameters);
            }

            // With a count of 1 the result is true; with 0, or with 3 duplicate im_id rows, it is
            // false.
            if (cnt == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Behaves like the one-argument overload when logicalDBName is null and otherwise counts
        /// in the named database.
        /// </summary>
        public static bool CheckIntegerMappingsExists(Guid im_id, String logicalDBName)
        {
            CommonMethods.InitMethod();

            int cnt;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("im_id", im_id, DbType.Guid, ParameterDirection.Input);
            DBAccess dac;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                cnt = dac.GetScalarInteger("SELECT Count(*) FROM bdb_IntegerMappings WHERE   [im_id] = @im_id@ ", sqlParameters);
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
