/*
 * Reads rows of the bdb_GuidMappings table (gm_id, parent_id, child_id, cv_id, gm_isCreated,
 * last_user) keyed by a Guid id. The List methods create a tdsbdb_GuidMappings and give its
 * bdb_GuidMappings table to a Fill method. The Fill method opens a data-access object from
 * DBAccessFactory inside a using block and loads the SELECT result into that table. The Check
 * methods count rows with a matching gm_id instead of loading them. Across these methods, a null
 * logical database name means the factory's default connection.
 */
using System;
using System.Data;
using JALVIREN.Configuration.TDS;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class bdb_GuidMappings
    {

        /// <summary>
        /// Loads all mapping rows from the default database; no WHERE clause is used, so the whole
        /// table is read in one call.
        /// </summary>
        public static tdsbdb_GuidMappings ListGuidMappings()
        {
            CommonMethods.InitMethod();
            tdsbdb_GuidMappings dS = new tdsbdb_GuidMappings();
            FillGuidMappings(dS.bdb_GuidMappings, null);
            return dS;
        }

        public static tdsbdb_GuidMappings ListGuidMappings(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_GuidMappings dS = new tdsbdb_GuidMappings();
            FillGuidMappings(dS.bdb_GuidMappings, logicalDBName);
            return dS;
        }


        /// <summary>
        /// Returns a new dataset whose table holds the rows with this gm_id, or no rows when none
        /// match.
        /// </summary>
        public static tdsbdb_GuidMappings ListGuidMappingsByGm_id(Guid gm_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_GuidMappings dS = new tdsbdb_GuidMappings();
            FillGuidMappingsByGm_id(dS.bdb_GuidMappings, gm_id, null);
            return dS;
        }

        public static tdsbdb_GuidMappings ListGuidMappingsByGm_id(Guid gm_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_GuidMappings dS = new tdsbdb_GuidMappings();
            FillGuidMappingsByGm_id(dS.bdb_GuidMappings, gm_id, logicalDBName);
            return dS;
        }



        /// <summary>
        /// The caller passes the table to fill, which lets the same query target the typed table or
        /// any DataTable with compatible columns.
        /// </summary>
        public static void FillGuidMappings<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            // The connection object is created per call and disposed at the end of the using
            // block, so no connection outlives the method, even when the query throws.
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [gm_id] ,[parent_id] ,[child_id] ,[cv_id] ,[gm_isCreated] ,[last_user] FROM    [bdb_GuidMappings] ");
            }
        }

        public static void FillGuidMappingsByGm_id<T>(T dataTable, Guid gm_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            // The id is bound as DbType.Guid to the @gm_id@ marker in the query instead of being
            // written into the SQL text.
            parameterCollection.Add("gm_id", gm_id, DbType.Guid, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [gm_id] ,[parent_id] ,[child_id] ,[cv_id] ,[gm_isCreated] ,[last_user] FROM    [bdb_GuidMappings] WHERE   [gm_id] = @gm_id@ ", parameterCollection);
            }
        }



        /// <summary>
        /// Counts matching rows and returns true only for a count of exactly 1; zero rows and two
        /// or more rows both return false.
        /// </summary>
        public static bool CheckGuidMappingsExists(Guid gm_id)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("gm_id", gm_id, DbType.Guid, ParameterDirection.Input);
            // Always goes to the default database; the overload below does the same when its name
            // argument is null.
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_GuidMappings WHERE   [gm_id] = @gm_id@ ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

        public static bool CheckGuidMappingsExists(Guid gm_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("gm_id", gm_id, DbType.Guid, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_GuidMappings WHERE   [gm_id] = @gm_id@ ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

    }
}
