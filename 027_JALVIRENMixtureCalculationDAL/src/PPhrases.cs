using System;
using System.Text;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// Static data-access methods for the PPhrases table. Each method creates, connects and
    /// disposes its own DBAccess.
    /// </summary>
    public class PPhrases
    {
        /// <summary>
        /// Lists the PPhrases by id.
        /// </summary>
        /// <param name="pp_id">The P id.</param>
        /// <param name="lang_id">The lang id.</param>

        [Obsolete("Use DAL.PPhrases.ListPPhrasesByPp_ID")]
        public static tdsPPhrases ListPPhrasesById(Guid pp_id, Int32 lang_id)
        {
            // InitMethod runs first in every entry point of this class, before any query is built.
            CommonMethods.InitMethod();

            var ds = new tdsPPhrases();

            StringBuilder sb = new StringBuilder("");
            SqlParameterCollection inputParameters = new SqlParameterCollection();

            sb.AppendLine(" SELECT   pp_ID, ");
            sb.AppendLine("          pp_isCreated, ");
            sb.AppendLine("          pp_isUpdated, ");
            sb.AppendLine("          last_sequence, ");
            sb.AppendLine("          last_user, ");
            sb.AppendLine("          Sent_ID ");
            sb.AppendLine(" FROM PPhrases  ");
            // The id marker name "id" must match the name added to inputParameters below.
            sb.AppendLine(" WHERE pp_ID = @id@ ");
            inputParameters.Add("language", lang_id, DbType.Int32);
            inputParameters.Add("id", pp_id, DbType.Guid);

            // The connection is disposed by the using block even if the fill fails.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(ds.PPhrases, sb.ToString(), inputParameters);
            }

            return ds;
        }

        /// <summary>
        /// Generic list method that returns a typed dataset.
        /// </summary>
        /// <returns>A Typed Dataset</returns>
        public static tdsPPhrases ListPPhrases()
        {
            CommonMethods.InitMethod();

            tdsPPhrases ds = new tdsPPhrases();

            // Null routes FillPPhrases to the default connection.
            FillPPhrases<tdsPPhrases.PPhrasesDataTable>(ds.PPhrases, null);
            return ds;
        }

        /// <summary>
        /// Generic list method that returns a typed dataset from a specific database.
        /// </summary>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        /// <returns>A Typed Dataset</returns>
        public static tdsPPhrases ListPPhrases(string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsPPhrases ds = new tdsPPhrases();

            // The given logical name chooses the database instead of the default.
            FillPPhrases<tdsPPhrases.PPhrasesDataTable>(ds.PPhrases, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Generic list method based on a primary key.
        /// </summary>
        /// <returns>A Typed Dataset</returns>
        public static tdsPPhrases ListPPhrasesByPp_ID(Guid pp_ID)
        {
            CommonMethods.InitMethod();

            tdsPPhrases ds = new tdsPPhrases();
            // Lookup by primary key, so the table holds one row or is empty.
            FillPPhrasesByPp_ID<tdsPPhrases.PPhrasesDataTable>(ds.PPhrases, pp_ID, null);
            return ds;
        }

        /// <summary>
        /// Generic list method based on a primary key from a specific database.
        /// </summary>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        /// <returns>A Typed Dataset</returns>
        public static tdsPPhrases ListPPhrasesByPp_ID(Guid pp_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsPPhrases ds = new tdsPPhrases();
            FillPPhrasesByPp_ID<tdsPPhrases.PPhrasesDataTable>(ds.PPhrases, pp_ID, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Generic list method based on a foreign key.
        /// </summary>
        /// <returns>A Typed Dataset</returns>
        public static tdsPPhrases ListPPhrasesByFKeySent_ID(Int32 Sent_ID)
        {
            CommonMethods.InitMethod();

            tdsPPhrases ds = new tdsPPhrases();
            // All phrases sharing this Sent_ID are returned, possibly none.
            FillPPhrasesByFKeySent_ID<tdsPPhrases.PPhrasesDataTable>(ds.PPhrases, Sent_ID, null);
            return ds;
        }
        public static tdsPPhrases ListPPhrasesByFKeyPp_Mark(Int32 pp_Mark)
        {
            CommonMethods.InitMethod();

            tdsPPhrases ds = new tdsPPhrases();
            // Rows are filtered on pp_Mark. No match yields an empty table rather than an error.
            FillPPhrasesByFKeyPp_Mark<tdsPPhrases.PPhrasesDataTable>(ds.PPhrases, pp_Mark, null);
            return ds;
        }

        /// <summary>
        /// Generic list method based on a foreign key from a specific database.
        /// </summary>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        /// <returns>A Typed Dataset</returns>
        public static tdsPPhrases ListPPhrasesByFKeySent_ID(Int32 Sent_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsPPhrases ds = new tdsPPhrases();
            FillPPhrasesByFKeySent_ID<tdsPPhrases.PPhrasesDataTable>(ds.PPhrases, Sent_ID, logicalDBName);
            return ds;
        }
        public static tdsPPhrases ListPPhrasesByFKeyPp_Mark(Int32 pp_Mark, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsPPhrases ds = new tdsPPhrases();
            FillPPhrasesByFKeyPp_Mark<tdsPPhrases.PPhrasesDataTable>(ds.PPhrases, pp_Mark, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Used by DataAccess Layer to load PPhrases data to a typed DataTable.
        /// </summary>
        /// <param name="dataTable">A derived type of DataTable.</param>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        public static void FillPPhrases<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            // The seven-column list is repeated in every Fill method here. Keep the copies
            // identical so each one fills the same typed table.
            string query =
                "SELECT [pp_ID] " +
                ",[pp_isCreated] " +
                ",[pp_isUpdated] " +
                ",[last_sequence] " +
                ",[last_user] " +
                ",[Sent_ID] " +
                ",[pp_Mark]" +
                    " FROM    [PPhrases] ";

            DBAccess dac;
            // Only null selects the default database. Any other string, even an empty one, goes to
            // CreateDac as a logical name.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            // The dac is assigned in a branch, then wrapped in using so it is disposed on every
            // exit.
            using (dac)
            {
                dac.Connect();

                // Rows are added to the caller's table. The List methods pass a new dataset, so it
                // holds only this result.
                dac.FillDataTable<T>(dataTable, query);
            }
        }

        /// <summary>
        /// Used by DataAccess Layer to load PPhrases data to a typed DataTable.
        /// </summary>
        /// <param name="dataTable">A derived type of DataTable.</param>
        /// <param name="pp_ID">Primary key.</param>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        public static void FillPPhrasesByPp_ID<T>(T dataTable, Guid pp_ID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            string query =
                "SELECT [pp_ID] " +
                ",[pp_isCreated] " +
                ",[pp_isUpdated] " +
                ",[last_sequence] " +
                ",[last_user] " +
                ",[Sent_ID] " +
                ",[pp_Mark]" +
                    " FROM    [PPhrases]";

            // The marker name must equal the "pp_ID" name registered with Add.
            query += " WHERE   [pp_ID] = @pp_ID@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("pp_ID", pp_ID, DbType.Guid, ParameterDirection.Input);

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
        /// Used by DataAccess Layer to load PPhrases data to a typed DataTable.
        /// </summary>
        /// <param name="dataTable">A derived type of DataTable.</param>
        /// <param name="Sent_ID">Foreign key.</param>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        public static void FillPPhrasesByFKeySent_ID<T>(T dataTable, Int32 Sent_ID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            string query =
                "SELECT [pp_ID] " +
                ",[pp_isCreated] " +
                ",[pp_isUpdated] " +
                ",[last_sequence] " +
                ",[last_user] " +
                ",[Sent_ID] " +
                ",[pp_Mark]" +
                    " FROM [PPhrases]";

            // Filtering on a foreign key can return many rows.
            query += " WHERE  [Sent_ID] = @Sent_ID@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("Sent_ID", Sent_ID, DbType.Int32, ParameterDirection.Input);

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
        public static void FillPPhrasesByFKeyPp_Mark<T>(T dataTable, Int32 pp_Mark, string logicalDBName)
          where T : DataTable
        {
            CommonMethods.InitMethod();

            string query =
                "SELECT [pp_ID] " +
                ",[pp_isCreated] " +
                ",[pp_isUpdated] " +
                ",[last_sequence] " +
                ",[last_user] " +
                ",[Sent_ID] " +
                ",[pp_Mark]" +
                    " FROM [PPhrases]";

            // The pp_Mark value is supplied only as a typed Int32 parameter.
            query += " WHERE  [pp_Mark] = @pp_Mark@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("pp_Mark", pp_Mark, DbType.Int32, ParameterDirection.Input);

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
        /// <param name="pp_ID">Primary key.</param>
        /// <returns>Boolean value</returns>
        public static bool CheckPPhrasesExists(Guid pp_ID)
        {
            CommonMethods.InitMethod();

            Int32 iRes;
            // Count(*) returns a single value and gives 0 when no row matches.
            string query = "SELECT Count(*) FROM PPhrases";

            query += " WHERE   [pp_ID] = @pp_ID@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("pp_ID", pp_ID, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                iRes = dac.GetScalarInteger(query, inputParameters);
            }

            // Returns true only when the count is exactly 1. A count of 0 returns false.
            if (iRes == 1)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Checks if a specific record exists by primary key from a specific database.
        /// </summary>
        /// <param name="pp_ID">Primary key.</param>
        /// <param name="logicalDBName">Logical name of DB Server.</param>
        /// <returns>Boolean value</returns>
        public static bool CheckPPhrasesExists(Guid pp_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            Int32 iRes;
            string query = "SELECT Count(*) FROM PPhrases";

            query += " WHERE   [pp_ID] = @pp_ID@ ";
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            inputParameters.Add("pp_ID", pp_ID, DbType.Guid, ParameterDirection.Input);

            // Connection selection matches the Fill methods: null means the default database.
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

            // As in the overload above, only a count of exactly 1 means the record exists.
            if (iRes == 1)
                return true;
            else
                return false;

        }
    }
}
