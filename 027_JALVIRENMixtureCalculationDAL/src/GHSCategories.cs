/*
 * Reads GHS category rows from the database into the typed dataset tdsGHSCategories. It either
 * joins them with phrase, sentence and calculation-class tables, or reads the GHSCategories table
 * directly. Each public method calls CommonMethods.InitMethod first, builds a
 * SqlParameterCollection whose names match the @name@ placeholders in the SQL, creates a DBAccess
 * from DBAccessFactory inside a using block, connects, and fills a DataTable. The
 * ListGHSCategories, ListGHSCategoriesByGhs_CategoryID and ListGHSCategoriesByFKeySent_id
 * overloads only create a new dataset and hand its GHSCategories table to the matching Fill
 * method, passing null when no logical database name is given. The Check methods run a Count(*)
 * query and return a bool instead of a dataset.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Data.Common;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// The class has only static methods and no fields, so nothing carries over between calls and
    /// the methods may be called in any order.
    /// </summary>
    public class GHSCategories
    {
        /// <summary>
        /// Lists the categories by classification class
        /// </summary>
        /// <param name="hc_id">The classification class Id</param>
        /// <returns>A dataset with the list of categories with their GHS statements</returns>
        [Obsolete("Method unused by production code", true)]
        public static tdsGHSCategories ListCategoriesByClass(int hc_id, int language)
        {
            // The Obsolete attribute has its error flag set, so any call to this method is a
            // compile-time error.
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();
            SqlParameterCollection parameters = new SqlParameterCollection();

            StringBuilder sb = new StringBuilder("");

            // DISTINCT collapses repeated rows when several GHSPhrases rows of the class point to
            // the same category with the same selected values.
            sb.Append(" SELECT DISTINCT  C.ghs_CategoryID, ");
            // COALESCE picks the sentence text in the requested language, falls back to the
            // sentence definition description when no translation row matched, and ends at an
            // empty string, so this column is never NULL; a category whose sentence lacks a row
            // for the language gets SD.sent_description.
            sb.Append("                  COALESCE(S.sent_desc, SD.sent_description, '') AS ghs_Category_Description, ");
            sb.Append("                  C.trans_code, ");
            sb.Append("                  C.cat_code, ");
            sb.Append("                  C.cat_type_code, ");
            sb.Append("                  C.offcode, ");
            sb.Append("                  C.sent_id ");
            sb.Append(" FROM GHSPhrases P ");
            sb.Append(" INNER JOIN GHSCategories C ");
            sb.Append(" 		ON P.ghs_CategoryID = C.ghs_CategoryID ");
            // Because this is an inner join, the class test in the ON clause acts like a WHERE
            // filter: only categories linked to a phrase of class hc_id come back.
            sb.Append(" 		AND P.hc_ID = @Class@ ");
            // Left joins keep categories whose sent_id has no definition or no sentence row; their
            // description then comes from the later COALESCE arguments.
            sb.Append(" LEFT OUTER JOIN bdb_SentenceDefinition SD ");
            sb.Append("              ON C.sent_id = SD.sent_id ");
            sb.Append(" LEFT OUTER JOIN bdb_Sentences S ");
            sb.Append("              ON C.sent_id = S.sent_id ");
            // The language test sits in the ON clause of the left join, so a missing translation
            // yields NULL sentence columns instead of dropping the category.
            sb.Append("             AND S.lang_id = @Language@ ");
            sb.Append(" ORDER BY C.offcode ");

            // The names Class and Language, without the @ signs, match the @Class@ and @Language@
            // placeholders in the query text.
            parameters.Add("Class", hc_id, DbType.Int16);
            parameters.Add("Language", language, DbType.Int32);

            // The using block disposes the DBAccess whether the fill finishes or throws.
            using (var db = DBAccessFactory.CreateDac())
            {
                db.Connect();
                db.FillDataTable(dsReturn.GHSCategories, sb.ToString(), parameters);
            }

            return dsReturn;
        }

        public static tdsGHSCategories ListCategoriesByCalculationClass(Guid cc_Id)
        {
            // Returns the categories linked to calculation class cc_Id through
            // mc_CalculationClasses_GHSCategories, with only the id and sent_id columns.
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();
            SqlParameterCollection parameters = new SqlParameterCollection();

            StringBuilder sb = new StringBuilder("");

            // AppendLine ends each fragment with a line break, and the leading spaces also keep
            // the SQL tokens apart.
            sb.AppendLine(" SELECT C.ghs_CategoryID, ");
            sb.AppendLine("        C.sent_id ");
            sb.AppendLine(" FROM GHSCategories C ");
            sb.AppendLine(" INNER JOIN mc_CalculationClasses_GHSCategories CC ");
            sb.AppendLine(" 		ON C.ghs_CategoryID = CC.ghs_CategoryID ");
            sb.AppendLine(" 	   AND CC.cc_Id = @Class@ ");
            // The sort key comes from the link table, so rows follow the order configured per
            // calculation class, not the category id; a category with no link row for cc_Id is
            // excluded by the inner join.
            sb.AppendLine(" ORDER BY CC.ccgc_Order ");

            parameters.Add("Class", cc_Id, DbType.Guid);

            using (var db = DBAccessFactory.CreateDac())
            {
                db.Connect();
                db.FillDataTable(dsReturn.GHSCategories, sb.ToString(), parameters);
            }

            return dsReturn;
        }

        [Obsolete("Use DAL.GHSCategories.ListGHSCategoriesByGhs_CategoryID", false)]
        public static tdsGHSCategories ListCategoriesByCategoryId(int ghs_CategoryId, int language)
        {
            // This Obsolete attribute is not an error, so calls compile with a warning that points
            // to ListGHSCategoriesByGhs_CategoryID, which reads the same two columns for the same
            // key.
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();
            SqlParameterCollection parameters = new SqlParameterCollection();

            StringBuilder sb = new StringBuilder("");

            sb.AppendLine(" SELECT   ghs_CategoryID, ");
            sb.AppendLine("          sent_id ");
            sb.AppendLine(" FROM GHSCategories   ");
            sb.Append(" WHERE    ghs_CategoryID = @category@ ");

            parameters.Add("category", ghs_CategoryId, DbType.Int32);
            parameters.Add("Language", language, DbType.Int32);

            using (var db = DBAccessFactory.CreateDac())
            {
                db.Connect();
                db.FillDataTable(dsReturn.GHSCategories, sb.ToString(), parameters);
            }

            return dsReturn;
        }


        /// <summary>
        /// Lists all rows of table GHSCategories.
        /// </summary>
        /// <returns>The filled dataset</returns>
        public static tdsGHSCategories ListGHSCategories()
        {
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();

            // Passing null makes FillGHSCategories use the factory's default database.
            FillGHSCategories(dsReturn.GHSCategories, null);

            return dsReturn;
        }

        /// <summary>
        /// Lists all rows of table GHSCategories.
        /// </summary>
        /// <param name="logicalDBName">Logical Database Name</param>
        /// <returns>The filled dataset</returns>
        public static tdsGHSCategories ListGHSCategories(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();

            // The caller's name is passed on, and FillGHSCategories opens
            // DBAccessFactory.CreateDac(logicalDBName) for it unless it is null.
            FillGHSCategories(dsReturn.GHSCategories, logicalDBName);

            return dsReturn;
        }

        /// <summary>
        /// Lists one row of table GHSCategories, for the given pKey.
        /// </summary>
        /// <returns>The filled dataset</returns>
        public static tdsGHSCategories ListGHSCategoriesByGhs_CategoryID(int ghs_CategoryID)
        {
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();

            FillGHSCategoriesByGhs_CategoryID(dsReturn.GHSCategories, ghs_CategoryID, null);

            return dsReturn;
        }

        /// <summary>
        /// Lists one row of table GHSCategories, for the given pKey.
        /// </summary>
        /// <returns>The filled dataset</returns>
        public static tdsGHSCategories ListGHSCategoriesByGhs_CategoryID(int ghs_CategoryID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();

            FillGHSCategoriesByGhs_CategoryID(dsReturn.GHSCategories, ghs_CategoryID, logicalDBName);

            return dsReturn;
        }

        /// <summary>
        /// Lists the records of table GHSCategories, for the given FKey.
        /// </summary>
        public static tdsGHSCategories ListGHSCategoriesByFKeySent_id(int sent_id)
        {
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();

            // Passing null selects the default database; every category whose sent_id equals the
            // argument is returned.
            FillGHSCategoriesByFKeySent_id(dsReturn.GHSCategories, sent_id, null);

            return dsReturn;
        }

        /// <summary>
        /// Lists the records of table GHSCategories, for the given FKey.
        /// </summary>
        public static tdsGHSCategories ListGHSCategoriesByFKeySent_id(int sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsGHSCategories dsReturn = new tdsGHSCategories();

            FillGHSCategoriesByFKeySent_id(dsReturn.GHSCategories, sent_id, logicalDBName);

            return dsReturn;
        }

        /// <summary>
        /// Lists all rows of table GHSCategories into the given dataTable.
        /// </summary>
        /// <param name="dataTable">The filled dataTable</param>
        /// <param name="logicalDBName">Logical Database Name</param>
        public static void FillGHSCategories<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // The method is generic over any DataTable, so a caller can fill the dataset's typed
            // table or one of its own; it returns nothing, and the rows land only in the table
            // passed in.
            CommonMethods.InitMethod();

            // A null logicalDBName selects the factory's default database; any other value is
            // passed to the named overload.
            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                db.FillDataTable(dataTable, @"SELECT [ghs_CategoryID] ,[sent_id] FROM    [GHSCategories] ");
            }
        }

        /// <summary>
        /// Lists one row of table GHSCategories, for the given pKey, into the given dataTable.
        /// </summary>
        /// <param name="dataTable">The filled dataTable</param>
        /// <param name="logicalDBName">Logical Database Name</param>
        public static void FillGHSCategoriesByGhs_CategoryID<T>(T dataTable, int ghs_CategoryID, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection  parameters = new SqlParameterCollection();

            // The key travels as an input parameter rather than being concatenated into the SQL
            // text.
            parameters.Add("ghs_CategoryID",  ghs_CategoryID, DbType.Int32,  ParameterDirection.Input);

            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                db.FillDataTable(dataTable, @"SELECT [ghs_CategoryID] ,[sent_id] FROM    [GHSCategories] WHERE   [ghs_CategoryID] = @ghs_CategoryID@ ", parameters);
            }
        }

        /// <summary>
        /// Lists the records of table GHSCategories, for the given FKey, into the given dataTable.
        /// </summary>
        /// <param name="dataTable">The filled dataTable</param>
        /// <param name="logicalDBName">Logical Database Name</param>
        public static void FillGHSCategoriesByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection  parameters = new SqlParameterCollection();

            parameters.Add("sent_id",  sent_id, DbType.Int32,  ParameterDirection.Input);

            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                // There is no ORDER BY, so several categories sharing one sent_id come back in no
                // defined order.
                db.FillDataTable(dataTable, @"SELECT [ghs_CategoryID] ,[sent_id] FROM [GHSCategories] WHERE  [sent_id] = @sent_id@ ", parameters);
            }
        }

        /// <summary>
        /// Check existence for the given pkKey
        /// </summary>
        /// <returns>True if the record exists</returns>
        public static bool CheckGHSCategoriesExists(int ghs_CategoryID)
        {
            CommonMethods.InitMethod();
            int existsCount;
            SqlParameterCollection  parameters = new SqlParameterCollection();

            parameters.Add("ghs_CategoryID",  ghs_CategoryID, DbType.Int32,  ParameterDirection.Input);

            using (DBAccess db = DBAccessFactory.CreateDac())
            {
                db.Connect();
                // Count(*) always returns a single integer, 0 when no row matches, so the scalar
                // call has a value even for an unknown id.
                existsCount = db.GetScalarInteger(@"SELECT Count(*) FROM GHSCategories WHERE   [ghs_CategoryID] = @ghs_CategoryID@ ", parameters);
            }

            // The result is true only when exactly one row matches: for a count of 1 it returns
            // true, and for a count of 0 it returns false.
            return existsCount == 1 ? true : false;
        }

        /// <summary>
        /// Check existence for the given pkKey
        /// </summary>
        /// <param name="logicalDBName">Logical Database Name</param>
        /// <returns>True if the record exists</returns>
        public static bool CheckGHSCategoriesExists(int ghs_CategoryID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int existsCount;
            SqlParameterCollection  parameters = new SqlParameterCollection();

            parameters.Add("ghs_CategoryID",  ghs_CategoryID, DbType.Int32,  ParameterDirection.Input);

            // Unlike the single-argument overload, which always uses the default database, this
            // one uses logicalDBName and falls back to the default only when it is null.
            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                existsCount = db.GetScalarInteger(@"SELECT Count(*) FROM GHSCategories WHERE   [ghs_CategoryID] = @ghs_CategoryID@ ", parameters);
            }

            return existsCount == 1 ? true : false;
        }

    } //end of class GHSCategories
} //end of namespace JALVIREN.MixtureCalculation.DAL
