/*
 * Reads rows of the bdb_Pictures table into typed DataSets and answers existence and link checks.
 * The List methods that return tdsbdb_Pictures create an empty DataSet and hand its bdb_Pictures
 * table to the matching generic Fill method. That method connects to the default database when
 * logicalDBName is null and to the named one otherwise. The tdsPictures methods,
 * ListPicturesWithoutStructuralFormulas and CheckPictureHasSentenceLinks query the default
 * database directly. Rows whose pict_isDeleted is set are skipped only by FillPictures,
 * FillPicturesByPict_id, FillPicturesByFKeyPict_type and both CheckPicturesExists overloads. Each
 * call creates, connects and disposes its own DBAccess, and the class keeps no fields.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Data;
using JALVIREN.Products.DataSets.Values;
using System.Collections.Generic;
using System.Text;
using JALVIREN.Common;

namespace JALVIREN.Products.DAL.Values
{
    public class bdb_Pictures
    {
        /// <summary>
        /// An instance is needed only to call CheckPictureHasSentenceLinks, the one non-static
        /// method.
        /// </summary>
        public bdb_Pictures()
        {
        }

		///<summary>
		///public static tdsPictures ListPicturesCustom
		///</summary>
		public static tdsPictures ListPicturesCustom()
		{
            // Loads six columns, including the three image data columns, for every picture,
            // deleted ones included, into the bdb_pictures table of a tdsPictures. There is no
            // WHERE clause, so the result grows with the whole table.
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            tdsPictures tds = new tdsPictures();
            string query = " SELECT pict_id, pict_dataLR, pict_dataMR, pict_dataHR, pict_name, pict_thumb "
                           + " FROM   bdb_pictures";

            using (dac)
            {
                dac.Connect();
                // The returned DataSet comes from GetDataSet. The tds created above only supplies
                // the table name.
                tds = dac.GetDataSet<tdsPictures>(query, tds.bdb_pictures.TableName);
            }
            return tds;
        }

        /// <summary>
        /// public static tdsPictures ListPicturesThumbnails
        /// </summary>
        public static tdsPictures ListPicturesThumbnails()
        {
            // Returns the id, name and thumbnail of every picture except those of one fixed
            // pict_type, sorted by name. Deleted pictures are not filtered out.
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            tdsPictures tds = new tdsPictures();
            string query = " SELECT [pict_id], [pict_name], [pict_thumb] "
                           + " FROM   [bdb_pictures] "
                           + " WHERE pict_type <> @chemicalformula@ OR pict_type IS NULL ORDER BY [pict_name] ";

            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("chemicalformula", new System.Guid("F710E518-3DB8-4739-80C3-64EA955722DD"), System.Data.DbType.Guid,
                System.Data.ParameterDirection.Input);

            using (dac)
            {
                dac.Connect();
                tds = dac.GetDataSet<tdsPictures>(query, param, tds.bdb_pictures.TableName);
            }
            return tds;
        }

		///<summary>
		///public static tdsPictures ListPictures
		///</summary>
		public static tdsPictures ListPictures(List<int> pictureID)
		{
            // Loads the full picture rows whose pict_id is in the given list, deleted rows
            // included. An empty list returns an empty tdsPictures without running a query. A null
            // list throws NullReferenceException at the Count check.
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            tdsPictures tds = new tdsPictures();
            if (pictureID.Count < 1)
            {
                return tds = new tdsPictures();
            }
            string query = " SELECT pict_id, pict_dataLR, pict_dataMR, pict_dataHR, pict_name, pict_thumb "
                           + " FROM   bdb_Pictures "
                           + " WHERE  pict_id IN (";

            // The ids are written into the SQL text instead of being bound as parameters, and
            // being ints, each becomes a plain number. A comma goes before every id except the
            // first, which is found by checking whether the text still ends in "(". For example,
            // [3, 7, 9] yields "pict_id IN (3,7,9)", and a repeated id still matches its row only
            // once.
            for (int i = 0; i < pictureID.Count; i++)
            {
                if (query.EndsWith("("))
                {
                    query += pictureID[i];
                }
                else
                {
                    query += "," + pictureID[i];
                }
            }

            query += ")";

            using (dac)
            {
                dac.Connect();
                tds = dac.GetDataSet<tdsPictures>(query, tds.bdb_pictures.TableName);
            }
            return tds;
        }

        /// <summary>
        /// Counts bdb_Sentences rows whose pict_id equals pictid and returns true when there is at
        /// least one, so a count of 0 is the only case that gives false. Deleted sentences are
        /// counted too, since the query has no deletion filter.
        /// </summary>
        public bool CheckPictureHasSentenceLinks(int pictid)
        {
            CommonMethods.InitMethod();

            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("pictid", pictid, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            int ret;

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                ret = dac.GetScalarInteger("SELECT Count([pict_id]) FROM bdb_Sentences WHERE   [pict_id] = @pictid@ ", param);
            }
            if (ret > 0)
            {
                return true;
            }
            return false;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPicturesWithoutStructuralFormulas
		///</summary>
		public static tdsbdb_Pictures ListPicturesWithoutStructuralFormulas()
		{
            // Lists every column of each picture whose pict_type passes the clause that
            // GlobalFunctions.BuildSqlInClause builds from the two fixed GUIDs in
            // PictTypeListRemove, called with its flag set to true. No pict_isDeleted filter is
            // applied.
            CommonMethods.InitMethod();

            List<System.Guid> PictTypeListRemove = new List<System.Guid>()
                                   {
                                        new System.Guid("B61A101B-9910-421E-8DA6-6D03DAE418C9"),
                                        new System.Guid("F710E518-3DB8-4739-80C3-64EA955722DD")
                                   };


            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT pict_id, ");
            query.AppendLine("       pict_type, ");
            query.AppendLine("       pict_name, ");
            query.AppendLine("       pict_name1, ");
            query.AppendLine("       pict_dataLR, ");
            query.AppendLine("       pict_dataMR, ");
            query.AppendLine("       pict_dataHR, ");
            query.AppendLine("       pict_svg, ");
            query.AppendLine("       pict_thumb, ");
            query.AppendLine("       pict_isCreated, ");
            query.AppendLine("       pict_isUpdated, ");
            query.AppendLine("       pict_isDeleted, ");
            query.AppendLine("       last_sequence, ");
            query.AppendLine("       last_user ");
            query.AppendLine("FROM   bdb_Pictures ");
            // No parameter collection is passed to FillDataTable, so the clause text itself must
            // carry the GUID values.
            query.AppendLine(string.Format("WHERE pict_type  {0} ", GlobalFunctions.BuildSqlInClause(PictTypeListRemove, true)));

            DBAccess dac = DBAccessFactory.CreateDac();
            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(tds.bdb_Pictures, query.ToString());
            }
            return tds;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPictures
		///</summary>
		public static tdsbdb_Pictures ListPictures()
		{
            CommonMethods.InitMethod();

            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            // A null logicalDBName makes FillPictures use the default database.
            FillPictures(tds.bdb_Pictures, null);
            return tds;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPictures
		///</summary>
		public static tdsbdb_Pictures ListPictures(string logicalDBName)
		{
            CommonMethods.InitMethod();

            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            // Same as the parameterless overload, but reads from the named logical database.
            FillPictures(tds.bdb_Pictures, logicalDBName);
            return tds;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPicturesByPict_id
		///</summary>
		public static tdsbdb_Pictures ListPicturesByPict_id(int pict_id)
		{
            CommonMethods.InitMethod();

            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            // Returns the picture with this pict_id only if it is not deleted.
            FillPicturesByPict_id(tds.bdb_Pictures, pict_id, null);
            return tds;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPicturesByPict_id
		///</summary>
		public static tdsbdb_Pictures ListPicturesByPict_id(int pict_id, string logicalDBName)
		{
            CommonMethods.InitMethod();

            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            FillPicturesByPict_id(tds.bdb_Pictures, pict_id, logicalDBName);
            return tds;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPicturesByPict_idIncludeDeleted
		///</summary>
		public static tdsbdb_Pictures ListPicturesByPict_idIncludeDeleted(int pict_id)
		{
            CommonMethods.InitMethod();

            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            // Unlike ListPicturesByPict_id, a picture whose pict_isDeleted is set is still
            // returned.
            FillPicturesByPict_idIncludeDeleted(tds.bdb_Pictures, pict_id, null);
            return tds;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPicturesByPict_idIncludeDeleted
		///</summary>
		public static tdsbdb_Pictures ListPicturesByPict_idIncludeDeleted(int pict_id, string logicalDBName)
		{
            CommonMethods.InitMethod();

            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            FillPicturesByPict_idIncludeDeleted(tds.bdb_Pictures, pict_id, logicalDBName);
            return tds;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPicturesByFKeyPict_type
		///</summary>
		public static tdsbdb_Pictures ListPicturesByFKeyPict_type(System.Guid pict_type)
		{
            CommonMethods.InitMethod();

            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            // Loads the non-deleted pictures of one type.
            FillPicturesByFKeyPict_type(tds.bdb_Pictures, pict_type, null);
            return tds;
        }

		///<summary>
		///public static tdsbdb_Pictures ListPicturesByFKeyPict_type
		///</summary>
		public static tdsbdb_Pictures ListPicturesByFKeyPict_type(System.Guid pict_type, string logicalDBName)
		{
            CommonMethods.InitMethod();

            tdsbdb_Pictures tds = new tdsbdb_Pictures();
            FillPicturesByFKeyPict_type(tds.bdb_Pictures, pict_type, logicalDBName);
            return tds;
        }

		///<summary>
		///public static void FillPictures
		///</summary>
		public static void FillPictures<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
            // The method is generic over DataTable, so a typed table such as
            // tdsbdb_Pictures.bdb_Pictures can be passed directly. It loads all fourteen columns
            // of every picture whose pict_isDeleted is null.
            CommonMethods.InitMethod();

            DBAccess dac;

            // Null selects the default database. Any other value, including an empty string, is
            // passed to CreateDac as a logical database name.
            if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                  "SELECT [pict_id] " +
                                  ",[pict_dataLR] " +
                                  ",[pict_dataMR] " +
                                  ",[pict_dataHR] " +
                                  ",[pict_name] " +
                                  ",[pict_thumb] " +
                                  ",[pict_name1] " +
                                  ",[pict_type] " +
                                  ",[pict_svg] " +
                                  ",[pict_isCreated] " +
                                  ",[pict_isUpdated] " +
                                  ",[pict_isDeleted] " +
                                  ",[last_sequence] " +
                                  ",[last_user] " +
                                  "FROM    [bdb_Pictures] " +
                                  "WHERE    [pict_isDeleted] IS NULL ");
            }
        }

		///<summary>
		///public static void FillPicturesByPict_id
		///</summary>
		public static void FillPicturesByPict_id<T>(T dataTable, int pict_id, string logicalDBName) where T : System.Data.DataTable
		{
            // Loads the row whose pict_id equals the argument and whose pict_isDeleted is null. A
            // deleted or unknown id yields no row.
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("pict_id", pict_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                  "SELECT [pict_id] " +
                                  ",[pict_dataLR] " +
                                  ",[pict_dataMR] " +
                                  ",[pict_dataHR] " +
                                  ",[pict_name] " +
                                  ",[pict_thumb] " +
                                  ",[pict_name1] " +
                                  ",[pict_type] " +
                                  ",[pict_svg] " +
                                  ",[pict_isCreated] " +
                                  ",[pict_isUpdated] " +
                                  ",[pict_isDeleted] " +
                                  ",[last_sequence] " +
                                  ",[last_user] " +
                                  "FROM    [bdb_Pictures] " +
                                  "WHERE   [pict_id] = @pict_id@ " +
                                  "AND    [pict_isDeleted] IS NULL "
                                  , param);
            }
        }

		///<summary>
		///public static void FillPicturesByPict_idIncludeDeleted
		///</summary>
		public static void FillPicturesByPict_idIncludeDeleted<T>(T dataTable, int pict_id, string logicalDBName) where T : System.Data.DataTable
		{
            // Runs the same query as FillPicturesByPict_id without the pict_isDeleted condition,
            // so a deleted picture is still loaded.
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("pict_id", pict_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                  "SELECT [pict_id] " +
                                  ",[pict_dataLR] " +
                                  ",[pict_dataMR] " +
                                  ",[pict_dataHR] " +
                                  ",[pict_name] " +
                                  ",[pict_thumb] " +
                                  ",[pict_name1] " +
                                  ",[pict_type] " +
                                  ",[pict_svg] " +
                                  ",[pict_isCreated] " +
                                  ",[pict_isUpdated] " +
                                  ",[pict_isDeleted] " +
                                  ",[last_sequence] " +
                                  ",[last_user] " +
                                  "FROM    [bdb_Pictures] " +
                                  "WHERE   [pict_id] = @pict_id@ "
                                  , param);
            }
        }

		///<summary>
		///public static void FillPicturesByFKeyPict_type
		///</summary>
		public static void FillPicturesByFKeyPict_type<T>(T dataTable, System.Guid pict_type, string logicalDBName) where T : System.Data.DataTable
		{
            // Loads every non-deleted picture whose pict_type equals the given GUID, which is
            // bound as a Guid parameter instead of being written into the SQL.
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("pict_type", pict_type, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable,
                                  "SELECT [pict_id] " +
                                  ",[pict_dataLR] " +
                                  ",[pict_dataMR] " +
                                  ",[pict_dataHR] " +
                                  ",[pict_name] " +
                                  ",[pict_thumb] " +
                                  ",[pict_name1] " +
                                  ",[pict_type] " +
                                  ",[pict_svg] " +
                                  ",[pict_isCreated] " +
                                  ",[pict_isUpdated] " +
                                  ",[pict_isDeleted] " +
                                  ",[last_sequence] " +
                                  ",[last_user] " +
                                  "FROM [bdb_Pictures] " +
                                  "WHERE  [pict_type] = @pict_type@ " +
                                  "AND    [pict_isDeleted] IS NULL "
                                  , param);
            }
        }
        
		///<summary>
		///public static bool CheckPicturesExists
		///</summary>
		public static bool CheckPicturesExists(int pict_id)
		{
            // Returns true only when exactly one non-deleted row has this pict_id. Zero rows give
            // false, and so would two or more.
            CommonMethods.InitMethod();

            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("pict_id", pict_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            int ret;

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                ret = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Pictures WHERE   [pict_id] = @pict_id@   AND [pict_isDeleted] IS NULL ", param);
            }
            if(ret == 1)
            {
                return true;
            }
            return false;
        }

		///<summary>
		///public static bool CheckPicturesExists
		///</summary>
		public static bool CheckPicturesExists(int pict_id, string logicalDBName)
		{
            // Runs the same exactly-one check, against the default database when logicalDBName is
            // null and against the named one otherwise.
            CommonMethods.InitMethod();

            SqlParameterCollection param = new SqlParameterCollection();
            param.Add("pict_id", pict_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            int ret;

            DBAccess dac;

			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
            using (dac)
            {
                dac.Connect();
                ret = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Pictures WHERE   [pict_id] = @pict_id@   AND [pict_isDeleted] IS NULL ", param);
            }
            if(ret == 1)
            {
                return true;
            }
            return false;
        }
    }
}
