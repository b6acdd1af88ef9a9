/*
 * Reads picture rows from bdb_Pictures, including three picture data columns, a thumbnail, an svg
 * column, name and type columns, create/update/delete markers, last_sequence and last_user. The
 * List methods build a tdsbdb_Pictures and pass its table to the matching Fill method. That method
 * connects through DBAccessFactory and runs a fixed SELECT into the table. Rows whose
 * pict_isDeleted is not NULL are left out by the list, by-id and exists queries. The
 * IncludeDeleted variants drop that filter. A null logical database name means the factory's
 * default connection.
 */
using System;
using System.Data;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class bdb_Pictures 
    {

        /// <summary>
        /// Returns every picture whose pict_isDeleted is NULL; a database with only deleted-marked
        /// rows gives an empty table.
        /// </summary>
        public static tdsbdb_Pictures ListPictures()
        {
            CommonMethods.InitMethod();
            tdsbdb_Pictures dS = new tdsbdb_Pictures();
            FillPictures(dS.bdb_Pictures, null);
            return dS;
        }

        public static tdsbdb_Pictures ListPictures(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Pictures dS = new tdsbdb_Pictures();
            FillPictures(dS.bdb_Pictures, logicalDBName);
            return dS;
        }


        /// <summary>
        /// A row that exists but has pict_isDeleted set is not returned here, so the table comes
        /// back empty for that id; the IncludeDeleted variant reads it.
        /// </summary>
        public static tdsbdb_Pictures ListPicturesByPict_id(int pict_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Pictures dS = new tdsbdb_Pictures();
            FillPicturesByPict_id(dS.bdb_Pictures, pict_id, null);
            return dS;
        }

        public static tdsbdb_Pictures ListPicturesByPict_id(int pict_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Pictures dS = new tdsbdb_Pictures();
            FillPicturesByPict_id(dS.bdb_Pictures, pict_id, logicalDBName);
            return dS;
        }


        /// <summary>
        /// Returns the row for this id whatever its pict_isDeleted value, for callers that need
        /// rows marked as deleted.
        /// </summary>
        public static tdsbdb_Pictures ListPicturesByPict_idIncludeDeleted(int pict_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Pictures dS = new tdsbdb_Pictures();
            FillPicturesByPict_idIncludeDeleted(dS.bdb_Pictures, pict_id, null);
            return dS;
        }

        public static tdsbdb_Pictures ListPicturesByPict_idIncludeDeleted(int pict_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Pictures dS = new tdsbdb_Pictures();
            FillPicturesByPict_idIncludeDeleted(dS.bdb_Pictures, pict_id, logicalDBName);
            return dS;
        }



        /// <summary>
        /// All picture data columns are selected for every row, so this call loads the full image
        /// data of every non-deleted picture into the caller's table.
        /// </summary>
        public static void FillPictures<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            // A null name selects the default connection; the connection object is disposed when
            // the using block ends, also on an exception.
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [pict_id] ,[pict_dataLR] ,[pict_dataMR] ,[pict_dataHR] ,[pict_name] ,[pict_thumb] ,[pict_name1] ,[pict_type] ,[pict_svg] ,[pict_isCreated] ,[pict_isUpdated] ,[pict_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Pictures] WHERE    [pict_isDeleted] IS NULL ");
            }
        }

        public static void FillPicturesByPict_id<T>(T dataTable, int pict_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("pict_id", pict_id, DbType.Int32, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                // The AND condition makes this query return nothing for a deleted-marked row, even
                // when the id exists.
                dac.FillDataTable(dataTable, @"SELECT [pict_id] ,[pict_dataLR] ,[pict_dataMR] ,[pict_dataHR] ,[pict_name] ,[pict_thumb] ,[pict_name1] ,[pict_type] ,[pict_svg] ,[pict_isCreated] ,[pict_isUpdated] ,[pict_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Pictures] WHERE   [pict_id] = @pict_id@ AND    [pict_isDeleted] IS NULL ", parameterCollection);
            }
        }


        /// <summary>
        /// This query text is identical to the one above except that it has no pict_isDeleted
        /// condition.
        /// </summary>
        public static void FillPicturesByPict_idIncludeDeleted<T>(T dataTable, int pict_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("pict_id", pict_id, DbType.Int32, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [pict_id] ,[pict_dataLR] ,[pict_dataMR] ,[pict_dataHR] ,[pict_name] ,[pict_thumb] ,[pict_name1] ,[pict_type] ,[pict_svg] ,[pict_isCreated] ,[pict_isUpdated] ,[pict_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Pictures] WHERE   [pict_id] = @pict_id@ ", parameterCollection);
            }
        }



        /// <summary>
        /// Counts only rows with pict_isDeleted NULL and returns true only when exactly one
        /// matches. A deleted-marked picture therefore reports false here even though
        /// ListPicturesByPict_idIncludeDeleted finds it.
        /// </summary>
        public static bool CheckPicturesExists(int pict_id)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("pict_id", pict_id, DbType.Int32, ParameterDirection.Input);
            // Always uses the default connection; the overload below does the same when given a
            // null name.
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Pictures WHERE   [pict_id] = @pict_id@   AND [pict_isDeleted] IS NULL ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

        /// <summary>
        /// A count of 2 returns false, the same as a count of 0, because only exactly 1 is
        /// accepted.
        /// </summary>
        public static bool CheckPicturesExists(int pict_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int recordCount;
            SqlParameterCollection parameterCollection = new SqlParameterCollection();
            parameterCollection.Add("pict_id", pict_id, DbType.Int32, ParameterDirection.Input);
            using (var dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Pictures WHERE   [pict_id] = @pict_id@   AND [pict_isDeleted] IS NULL ", parameterCollection);
            }
            if (recordCount == 1)
                return true;
            return false;
        }

    }
}
