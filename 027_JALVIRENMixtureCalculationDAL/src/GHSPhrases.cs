/*
 * Loads rows of the GHSPhrases table into the GHSPhrases table of a tdsGHSPhrases typed dataset,
 * and checks whether a row exists for a given key. Each List method creates a fresh dataset and
 * passes its table to the matching generic Fill method, together with either null or a logical
 * database name. Each Fill method builds a fixed SELECT and may append a one-column WHERE with a
 * bound parameter. It then opens its own data access object, connects and fills the table the
 * caller supplied. Every public method first calls CommonMethods.InitMethod, and no state is kept
 * between calls, since each call creates and disposes its own access object.
 */
using System;
using System.Text;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class GHSPhrases
    {
        /// <summary>
        /// Lists the GHSPhrases by id.
        /// </summary>
        /// <param name="ghs_id">The GHS id.</param>
        /// <param name="lang_id">The lang id.</param>

        [Obsolete("Use DAL.GHSPhrases.ListGHSPhrasesByGhs_id")]
        public static tdsGHSPhrases ListGHSPhrasesByGhs_ID(Guid ghs_id, Int32 lang_id)
        {
            // Unlike the other readers, this query joins each phrase to its category and its
            // hazard class, and each of those to its sentence row. A phrase is therefore returned
            // only when all four inner joins find a match, and it is always read from the default
            // database.
            CommonMethods.InitMethod();

            var ds = new tdsGHSPhrases();

            StringBuilder sb = new StringBuilder("");
            SqlParameterCollection inputParameters = new SqlParameterCollection();

            sb.AppendLine(" SELECT   GHS.ghs_ID, ");
            sb.AppendLine("          GHS.ghs_PhraseCode, ");
            sb.AppendLine("          GHS.hc_ID, ");
            sb.AppendLine("          GHS.ghs_CategoryID, ");
            sb.AppendLine("          GHS.sent_id, ");
            // The sent_id values of the hazard class sentence and the category sentence are
            // exposed under aliases, while hazardStatementId repeats the phrase's own sent_id
            // selected just above.
            sb.AppendLine("          HCsent.sent_id  			    AS hazardClassId, ");
            sb.AppendLine("          CATsent.sent_id  			    AS categoryId, ");  
            sb.AppendLine("          GHS.sent_id  			        AS hazardStatementId, ");
            sb.AppendLine("          GHS.ghs_isClassification ");
            sb.AppendLine(" FROM GHSPhrases                      GHS ");
            sb.AppendLine(" INNER JOIN GHSCategories             CAT ");
            sb.AppendLine("         ON GHS.ghs_CategoryID = CAT.ghs_CategoryID ");
            sb.AppendLine(" INNER JOIN GHSSentences              CATSent ");
            sb.AppendLine("         ON CAT.sent_id = CATSent.sent_id ");
            sb.AppendLine(" INNER JOIN GHSHazardClass            HC ");
            sb.AppendLine("         ON GHS.hc_ID = HC.hc_ID");
            sb.AppendLine(" INNER JOIN GHSSentences              HCSent ");
            sb.AppendLine("         ON HC.sent_id = HCSent.sent_id ");

            // The @id@ placeholder is paired with the parameter registered below under the name
            // id, so the key is bound rather than written into the SQL text.
            sb.AppendLine(" WHERE ghs_ID = @id@ ");
            inputParameters.Add("language", lang_id, DbType.Int32);
            inputParameters.Add("id", ghs_id, DbType.Guid);

            // The using block disposes the access object once the table is filled, and also when
            // Connect or FillDataTable throws.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(ds.GHSPhrases, sb.ToString(), inputParameters);
            }

            return ds;
        }

        /// <summary>
        /// Generic list method that returns a typed dataset.
        /// </summary>
        /// <returns>A Typed Dataset</returns>
        public static tdsGHSPhrases ListGHSPhrases()
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();

            // Passing null as the database name makes FillGHSPhrases use the default connection,
            // so this overload reads the same rows as ListGHSPhrases called with a null name.
            FillGHSPhrases<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, null);
            return ds;
        }

        /// <summary>
        /// Generic list method that returns a typed dataset from a specific database.
        /// </summary>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        /// <returns>A Typed Dataset</returns>
        public static tdsGHSPhrases ListGHSPhrases(string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();

            FillGHSPhrases<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Generic list method based on a primary key.
        /// </summary>
        /// <returns>A Typed Dataset</returns>
        public static tdsGHSPhrases ListGHSPhrasesByGhs_id(Guid ghs_id)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();
            // The returned dataset is created before the lookup, so when no row matches the key
            // the caller still gets a dataset, with an empty GHSPhrases table.
            FillGHSPhrasesByGhs_id<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, ghs_id, null);
            return ds;
        }

        /// <summary>
        /// Generic list method based on a primary key from a specific database.
        /// </summary>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        /// <returns>A Typed Dataset</returns>
        public static tdsGHSPhrases ListGHSPhrasesByGhs_id(Guid ghs_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();
            FillGHSPhrasesByGhs_id<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, ghs_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Generic list method based on a foreign key.
        /// </summary>
        /// <returns>A Typed Dataset</returns>
        public static tdsGHSPhrases ListGHSPhrasesByFKeyGhs_categoryID(Int32 ghs_categoryID)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();
            // Filters on the category column through the default database, because the name
            // argument is null.
            FillGHSPhrasesByFKeyGhs_categoryID<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, ghs_categoryID, null);
            return ds;
        }
        /// <summary>
        /// Lists the phrases whose sent_id equals the given value, read from the default database.
        /// </summary>
        public static tdsGHSPhrases ListGHSPhrasesByFKeySent_id(Int32 sent_id)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();
            FillGHSPhrasesByFKeySent_id<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, sent_id, null);
            return ds;
        }
        /// <summary>
        /// Lists the phrases whose hc_id equals the given value, read from the default database.
        /// </summary>
        public static tdsGHSPhrases ListGHSPhrasesByFKeyHc_id(Int32 hc_id)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();
            FillGHSPhrasesByFKeyHc_id<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, hc_id, null);
            return ds;
        }

        /// <summary>
        /// Generic list method based on a foreign key from a specific database.
        /// </summary>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        /// <returns>A Typed Dataset</returns>
        public static tdsGHSPhrases ListGHSPhrasesByFKeyGhs_categoryID(Int32 ghs_categoryID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();
            FillGHSPhrasesByFKeyGhs_categoryID<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, ghs_categoryID, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Applies the same sent_id filter as the one-argument overload, but reads through the
        /// named logical database when a name is given.
        /// </summary>
        public static tdsGHSPhrases ListGHSPhrasesByFKeySent_id(Int32 sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();
            FillGHSPhrasesByFKeySent_id<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, sent_id, logicalDBName);
            return ds;
        }
        /// <summary>
        /// Applies the same hc_id filter as the one-argument overload, but reads through the named
        /// logical database when a name is given.
        /// </summary>
        public static tdsGHSPhrases ListGHSPhrasesByFKeyHc_id(Int32 hc_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsGHSPhrases ds = new tdsGHSPhrases();
            FillGHSPhrasesByFKeyHc_id<tdsGHSPhrases.GHSPhrasesDataTable>(ds.GHSPhrases, hc_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Used by DataAccess Layer to load GHSPhrases data to a typed DataTable.
        /// </summary>
        /// <param name="dataTable">A derived type of DataTable.</param>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        public static void FillGHSPhrases<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            // With no WHERE clause, every row of GHSPhrases is read. With no ORDER BY, the row
            // order is whatever the database returns.
            string query = 
                "SELECT [ghs_id] " +
                ",[ghs_phraseCode] " +
                ",[hc_id] " +
                ",[ghs_categoryID] " +
                ",[sent_id] " +
                ",[ghs_isClassification]" +
                    " FROM    [GHSPhrases] ";

            DBAccess dac;
            // A null name selects the default connection. Any other value, including an empty
            // string, is passed to the factory as a logical database name.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            // The access object is declared before the using block because it comes from one of
            // two factory calls. The using statement still disposes it after filling, or when an
            // exception is thrown.
            using (dac)
            {
                dac.Connect();

                // Rows are loaded into the table the caller passed in, so the caller owns that
                // table and its dataset, and this method returns nothing.
                dac.FillDataTable<T>(dataTable, query);
            }
        }

        /// <summary>
        /// Used by DataAccess Layer to load GHSPhrases data to a typed DataTable.
        /// </summary>
        /// <param name="dataTable">A derived type of DataTable.</param>
        /// <param name="ghs_id">Primary key.</param>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        public static void FillGHSPhrasesByGhs_id<T>(T dataTable, Guid ghs_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            string query =
                "SELECT [ghs_id] " +
                ",[ghs_phraseCode] " +
                ",[hc_id] " +
                ",[ghs_categoryID] " +
                ",[sent_id] " +
                ",[ghs_isClassification]" +
                    " FROM    [GHSPhrases]";

            // The base query ends without a trailing space, so the leading space here keeps the
            // WHERE keyword apart from the table name, giving "...FROM    [GHSPhrases] WHERE
            // [ghs_id] = ...".
            query += " WHERE   [ghs_id] = @ghs_id@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            // The name ghs_id matches the @ghs_id@ placeholder in the query, and the key is bound
            // as a Guid parameter.
            inputParameters.Add("ghs_id", ghs_id, DbType.Guid, ParameterDirection.Input);

            DBAccess dac;
            if (logicalDBName == null)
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

                dac.FillDataTable<T>(dataTable, query, inputParameters);
            }
        }

        /// <summary>
        /// Used by DataAccess Layer to load GHSPhrases data to a typed DataTable.
        /// </summary>
        /// <param name="dataTable">A derived type of DataTable.</param>
        /// <param name="ghs_categoryID">Foreign key.</param>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        public static void FillGHSPhrasesByFKeyGhs_categoryID<T>(T dataTable, Int32 ghs_categoryID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            string query =
                "SELECT [ghs_id] " +
                ",[ghs_phraseCode] " +
                ",[hc_id] " +
                ",[ghs_categoryID] " +
                ",[sent_id] " +
                ",[ghs_isClassification]" +
                    " FROM [GHSPhrases]";

            // The filtered column is the category id, not the key, so any number of rows,
            // including none, may be added to the table.
            query += " WHERE  [ghs_categoryID] = @ghs_categoryID@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            // The parameter name must stay identical to the placeholder text between the at signs,
            // or the filter value is not bound to the query.
            inputParameters.Add("ghs_categoryID", ghs_categoryID, DbType.Int32, ParameterDirection.Input);

            DBAccess dac;
            if (logicalDBName == null)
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

                dac.FillDataTable(dataTable, query, inputParameters);
            }
        }

        public static void FillGHSPhrasesByFKeySent_id<T>(T dataTable, Int32 sent_id, string logicalDBName)
          where T : DataTable
        {
            CommonMethods.InitMethod();

            string query =
                "SELECT [ghs_id] " +
                ",[ghs_phraseCode] " +
                ",[hc_id] " +
                ",[ghs_categoryID] " +
                ",[sent_id] " +
                ",[ghs_isClassification]" +
                    " FROM [GHSPhrases]";

            // Follows the same pattern as the category filter, matching on sent_id with an Int32
            // parameter; any number of rows may match.
            query += " WHERE  [sent_id] = @sent_id@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);

            DBAccess dac;
            if (logicalDBName == null)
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

                dac.FillDataTable(dataTable, query, inputParameters);
            }
        }

        public static void FillGHSPhrasesByFKeyHc_id<T>(T dataTable, Int32 hc_id, string logicalDBName)
          where T : DataTable
        {
            CommonMethods.InitMethod();

            string query =
                "SELECT [ghs_id] " +
                ",[ghs_phraseCode] " +
                ",[hc_id] " +
                ",[ghs_categoryID] " +
                ",[sent_id] " +
                ",[ghs_isClassification]" +
                    " FROM [GHSPhrases]";

            // Follows the same pattern as the category filter, matching on hc_id with an Int32
            // parameter; any number of rows may match.
            query += " WHERE  [hc_id] = @hc_id@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("hc_id", hc_id, DbType.Int32, ParameterDirection.Input);

            DBAccess dac;
            if (logicalDBName == null)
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

                dac.FillDataTable(dataTable, query, inputParameters);
            }
        }
        /// <summary>
        /// Checks if a specific record exists by primary key.
        /// </summary>
        /// <param name="ghs_id">Primary key.</param>
        /// <returns>Boolean value</returns>
        public static bool CheckGHSPhrasesExists(Guid ghs_id)
        {
            CommonMethods.InitMethod();

            Int32 iRes;
            // Counting rows instead of selecting them lets the existence check read a single
            // integer, without filling a table.
            string query = "SELECT Count(*) FROM GHSPhrases";

            query += " WHERE   [ghs_id] = @ghs_id@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("ghs_id", ghs_id, DbType.Guid, ParameterDirection.Input);

            // This overload always uses the default connection, so it gives the same answer as the
            // two-argument overload called with a null name.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                iRes = dac.GetScalarInteger(query, inputParameters);
            }

            // Only a count of exactly 1 yields true. A count of 0, meaning no row has this ghs_id,
            // yields false, as does any other count.
            if (iRes == 1)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Checks if a specific record exists by primary key from a specific database.
        /// </summary>
        /// <param name="ghs_id">Primary key.</param>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        /// <returns>Boolean value</returns>
        public static bool CheckGHSPhrasesExists(Guid ghs_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            Int32 iRes;
            string query = "SELECT Count(*) FROM GHSPhrases";

            query += " WHERE   [ghs_id] = @ghs_id@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("ghs_id", ghs_id, DbType.Guid, ParameterDirection.Input);

            // Uses the same connection choice as the Fill methods: a null name reaches the default
            // database, and any other name is handed to the factory.
            DBAccess dac;
            if (logicalDBName == null)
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
                iRes = dac.GetScalarInteger(query, inputParameters);
            }

            // Applies the same rule as the default-database check: true only when the count read
            // back is exactly 1.
            if (iRes == 1)
                return true;
            else
                return false;

        }
    }
}
