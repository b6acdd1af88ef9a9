/*
 * Reads rows of the bdb_IntegerMappings table (im_id, parent_id, child_id, cv_id, im_isCreated,
 * last_user). The table's key im_id is a Guid and is bound as DbType.Guid. Each List method
 * creates a tdsbdb_IntegerMappings and passes its bdb_IntegerMappings table to a Fill method. That
 * Fill method connects through DBAccessFactory, runs a fixed SELECT into the table and disposes
 * the connection object afterwards. The Check methods count rows by id instead. A null logical
 * database name selects the factory's default connection throughout.
 */
using System;
using System.Data;
using JALVIREN.Configuration.TDS;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class bdb_IntegerMappings
    {

        /// <summary>
        /// Reads every row with no filter from the default database into a newly created dataset,
        /// which is returned even when empty.
        /// </summary>
        public static tdsbdb_IntegerMappings ListIntegerMappings()
        {
            CommonMethods.InitMethod();
            tdsbdb_IntegerMappings dS = new tdsbdb_IntegerMappings();
            FillIntegerMappings(dS.bdb_IntegerMappings, null);
            return dS;
        }

        public static tdsbdb_IntegerMappings ListIntegerMappings(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_IntegerMappings dS = new tdsbdb_IntegerMappings();
            FillIntegerMappings(dS.bdb_IntegerMappings, logicalDBName);
            return dS;
        }


        /// <summary>
        /// Although the type is named for integers, the lookup key here is a Guid; an unmatched id
        /// yields an empty table, not null.
        /// </summary>
        public static tdsbdb_IntegerMappings ListIntegerMappingsByIm_id(Guid im_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_IntegerMappings dS = new tdsbdb_IntegerMappings();
            FillIntegerMappingsByIm_id(dS.bdb_IntegerMappings, im_id, null);
            return dS;
        }

        public static tdsbdb_IntegerMappings ListIntegerMappingsByIm_id(Guid im_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_IntegerMappings dS = new tdsbdb_IntegerMappings();
            FillIntegerMappingsByIm_id(dS.bdb_IntegerMappings, im_id, logicalDBName);
            return dS;
        }



        /// <summary>
        /// The table to fill comes from the caller, so any DataTable subtype can receive the six
        /// selected columns.
        /// </summary>
        public static void FillIntegerMappings<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            // A null name uses CreateDac() with no argument; only a non-null name is forwarded to
            // the named factory overload.
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [im_id] ,[parent_id] ,[child_id] ,[cv_id] ,[im_isCreated] ,[last_user] FROM    [bdb_IntegerMappings] ");
            }
        }

        public static void FillIntegerMappingsByIm_id<T>(T dataTable, Guid im_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            // Binds the Guid to the @im_id@ marker used in the WHERE clause below; the name passed
            // here and the marker in the query must match.
            parameterCollection.Add("im_id", im_id, DbType.Guid, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [im_id] ,[parent_id] ,[child_id] ,[cv_id] ,[im_isCreated] ,[last_user] FROM    [bdb_IntegerMappings] WHERE   [im_id] = @im_id@ ", parameterCollection);
            }
        }



        /// <summary>
        /// The result is true only when exactly one row matches, so a count of 2 returns false just
        /// as a count of 0 does.
        /// </summary>
        public static bool CheckIntegerMappingsExists(Guid im_id)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("im_id", im_id, DbType.Guid, ParameterDirection.Input);
            // This overload has no name argument and always uses the default connection, like the
            // overload below called with null.
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_IntegerMappings WHERE   [im_id] = @im_id@ ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

        public static bool CheckIntegerMappingsExists(Guid im_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("im_id", im_id, DbType.Guid, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_IntegerMappings WHERE   [im_id] = @im_id@ ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

    }
}
