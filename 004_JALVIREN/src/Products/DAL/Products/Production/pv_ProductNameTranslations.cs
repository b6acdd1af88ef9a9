/*
 * Reads rows of the pv_ProductNameTranslations table, where each row carries a pnd_id Guid, a
 * prod_version string and an int lang_id along with name, search-name, created/updated flag and
 * last-user/sequence columns. The List methods build a fresh typed tdspv_ProductNameTranslations
 * data set and pass its pv_ProductNameTranslations table to the matching generic Fill method. That
 * Fill method binds the filter values as typed parameters, gets a DBAccess from DBAccessFactory,
 * connects and runs one fixed SELECT into the table. A null logicalDBName picks the factory's
 * default database; any other value picks the named one. The Check methods count rows matching all
 * three key columns and report whether exactly one matched.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System;
using System.Data;

namespace JALVIREN.Products.DAL.Products.Production
{
    /// <summary>
    /// Holds no fields. Each call creates, connects and disposes its own DBAccess, so nothing is
    /// shared between calls and the methods can be called in any order.
    /// </summary>
    public class pv_ProductNameTranslations
    {
        /// <summary>
        /// Unfiltered read against the default database. Passing null as logicalDBName makes
        /// Fillpv_ProductNameTranslations call DBAccessFactory.CreateDac() with no name. A new data
        /// set is returned on every call, holding all rows of the table.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslations()
        {
            // Every public method in this class starts with this call, before any parameter or
            // connection is built.
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            // The typed table class is given as T, which satisfies the DataTable constraint, so
            // the rows are read into the returned data set's own table.
            Fillpv_ProductNameTranslations<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, null);
            return DataSet;
        }

        /// <summary>
        /// Same unfiltered read, with the logical database name passed through. A null name here
        /// behaves exactly like the parameterless overload.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslations(string logicalDBName)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslations<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, logicalDBName);
            return DataSet;
        }

        /// <summary>
        /// Returns the rows whose pnd_id equals the given Guid, read from the default database. The
        /// result may hold several rows, because prod_version and lang_id are not filtered.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByPnd_id(System.Guid pnd_id)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByPnd_id<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, pnd_id, null);
            return DataSet;
        }

        /// <summary>
        /// Filters on prod_version only, so rows for every pnd_id and lang_id with that version are
        /// returned, from the default database.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByProd_version(string prod_version)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByProd_version<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, prod_version, null);
            return DataSet;
        }

        /// <summary>
        /// Filters on lang_id only, returning that language's rows across all pnd_id and
        /// prod_version values, from the default database.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByLang_id(int lang_id)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByLang_id<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, lang_id, null);
            return DataSet;
        }

        /// <summary>
        /// Named-database form of the pnd_id filter. A null name falls back to the default database
        /// inside the Fill method.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByPnd_id(System.Guid pnd_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByPnd_id<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, pnd_id, logicalDBName);
            return DataSet;
        }

        /// <summary>
        /// Named-database form of the prod_version filter, with the same null fallback.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByProd_version(string prod_version, string logicalDBName)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByProd_version<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, prod_version, logicalDBName);
            return DataSet;
        }

        /// <summary>
        /// Named-database form of the lang_id filter, with the same null fallback.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByLang_id(int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByLang_id<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, lang_id, logicalDBName);
            return DataSet;
        }

        /// <summary>
        /// Both pnd_id and prod_version must match, so the result is the part of the pnd_id-only
        /// result that has this version, in any language.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByPnd_idProd_version(System.Guid pnd_id, string prod_version)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByPnd_idProd_version<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, pnd_id, prod_version, null);
            return DataSet;
        }

        /// <summary>
        /// Applies the same three equality conditions that Checkpv_ProductNameTranslationsExists
        /// counts. If that check returned true against the same database, this read returns one
        /// row, as long as the table has not changed in between.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByPnd_idProd_versionLang_id(System.Guid pnd_id, string prod_version, int lang_id)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByPnd_idProd_versionLang_id<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, pnd_id, prod_version, lang_id, null);
            return DataSet;
        }

        /// <summary>
        /// Named-database form of the pnd_id and prod_version filter.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByPnd_idProd_version(System.Guid pnd_id, string prod_version, string logicalDBName)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByPnd_idProd_version<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, pnd_id, prod_version, logicalDBName);
            return DataSet;
        }

        /// <summary>
        /// Named-database form of the full three-column filter.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByPnd_idProd_versionLang_id(System.Guid pnd_id, string prod_version, int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByPnd_idProd_versionLang_id<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, pnd_id, prod_version, lang_id, logicalDBName);
            return DataSet;
        }

        /// <summary>
        /// Goes through Fillpv_ProductNameTranslationsByFKeyLang_id, whose SQL applies the same
        /// lang_id equality as the ByLang_id path. For the same input and database, both return the
        /// same rows.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByFKeyLang_id(int lang_id)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByFKeyLang_id<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, lang_id, null);
            return DataSet;
        }

        /// <summary>
        /// Goes through the FKey fill, whose WHERE clause matches the ByPnd_idProd_version one
        /// apart from whitespace, so the rows returned are the same.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByFKeyPnd_idProd_version(System.Guid pnd_id, string prod_version)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByFKeyPnd_idProd_version<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, pnd_id, prod_version, null);
            return DataSet;
        }

        /// <summary>
        /// Named-database form of the FKey lang_id read.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByFKeyLang_id(int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByFKeyLang_id<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, lang_id, logicalDBName);
            return DataSet;
        }

        /// <summary>
        /// Named-database form of the FKey pnd_id and prod_version read.
        /// </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations Listpv_ProductNameTranslationsByFKeyPnd_idProd_version(System.Guid pnd_id, string prod_version, string logicalDBName)
        {
            CommonMethods.InitMethod();

            JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations DataSet = new JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations();
            Fillpv_ProductNameTranslationsByFKeyPnd_idProd_version<JALVIREN.Products.DataSets.Production.tdspv_ProductNameTranslations.pv_ProductNameTranslationsDataTable>(DataSet.pv_ProductNameTranslations, pnd_id, prod_version, logicalDBName);
            return DataSet;
        }

        /// <summary>
        /// Any DataTable subtype is accepted, so a caller can fill a table it already owns, not
        /// only the one that the List methods create.
        /// </summary>
        public static void Fillpv_ProductNameTranslations<T>(T dataTable, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            // Starts as null so that either branch below can assign it. The using block after them
            // then disposes whichever instance was created.
            DBAccess dac = null;

            // Null selects the factory's default database. Any other value is passed to CreateDac
            // as a logical name.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }
            // The using block disposes dac when the block ends, even if Connect or FillDataTable
            // throws. The exception then reaches the caller after the access object has been
            // released.
            using (dac)
            {
                // Connect runs before FillDataTable, because the fill uses this connection.
                dac.Connect();
                // No WHERE clause and a fixed list of nine columns, so every row of the table is
                // read with these columns.
                dac.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_version] ,[lang_id] ,[name_Name] ,[name_SearchName] ,[pnt_isCreated] ,[pnt_isUpdated] ,[last_user] ,[last_sequence] FROM    [pv_ProductNameTranslations] ");
            }
        }

        public static void Fillpv_ProductNameTranslationsByPnd_id<T>(T dataTable, System.Guid pnd_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac = null;
            // The parameter collection is built before the access object exists. A failure while
            // adding parameters therefore happens before any database object is created.
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            // Bound as a DbType.Guid input. It pairs by name with the @pnd_id@ placeholder in the
            // query below.
            dbParameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);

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
                // The pnd_id value reaches the database only as a bound parameter, not as part of
                // the SQL text, so the query string is the same for every Guid.
                dac.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_version] ,[lang_id] ,[name_Name] ,[name_SearchName] ,[pnt_isCreated] ,[pnt_isUpdated] ,[last_user] ,[last_sequence] FROM    [pv_ProductNameTranslations] WHERE   [pnd_id] = @pnd_id@ ", dbParameters);
            }
        }

        public static void Fillpv_ProductNameTranslationsByProd_version<T>(T dataTable, string prod_version, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac = null;
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            // Bound as an ANSI string input with size 32. Every place in this class that binds
            // prod_version uses this same type and size.
            dbParameters.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);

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
                // Equality on prod_version alone: every row with that exact version is read,
                // whatever its pnd_id and lang_id.
                dac.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_version] ,[lang_id] ,[name_Name] ,[name_SearchName] ,[pnt_isCreated] ,[pnt_isUpdated] ,[last_user] ,[last_sequence] FROM    [pv_ProductNameTranslations] WHERE   [prod_version] = @prod_version@ ", dbParameters);
            }
        }

        public static void Fillpv_ProductNameTranslationsByLang_id<T>(T dataTable, int lang_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac = null;
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            // lang_id is bound as a DbType.Int32 input.
            dbParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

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
                // Equality on lang_id alone, with the value taken from the Int32 parameter above.
                dac.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_version] ,[lang_id] ,[name_Name] ,[name_SearchName] ,[pnt_isCreated] ,[pnt_isUpdated] ,[last_user] ,[last_sequence] FROM    [pv_ProductNameTranslations] WHERE   [lang_id] = @lang_id@ ", dbParameters);
            }
        }

        /// <summary>
        /// Two-column filter used by the ByPnd_idProd_version List overloads. The database is
        /// chosen in the same way as in the other Fill methods.
        /// </summary>
        public static void Fillpv_ProductNameTranslationsByPnd_idProd_version<T>(T dataTable, System.Guid pnd_id, string prod_version, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac = null;
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            // The parameters are added in the order their placeholders appear in the query: pnd_id
            // first, then prod_version.
            dbParameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);
            dbParameters.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);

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
                // The two conditions are joined with AND. For example, a row with the right pnd_id
                // but a different prod_version is left out.
                dac.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_version] ,[lang_id] ,[name_Name] ,[name_SearchName] ,[pnt_isCreated] ,[pnt_isUpdated] ,[last_user] ,[last_sequence] FROM    [pv_ProductNameTranslations] WHERE   [pnd_id] = @pnd_id@ AND    [prod_version] = @prod_version@ ", dbParameters);
            }
        }

        /// <summary>
        /// Full three-column filter. It uses the same placeholders and parameter types as the Check
        /// methods, so both look at the same set of rows.
        /// </summary>
        public static void Fillpv_ProductNameTranslationsByPnd_idProd_versionLang_id<T>(T dataTable, System.Guid pnd_id, string prod_version, int lang_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac = null;
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            // All three parameters must be present, because the query below references @pnd_id@,
            // @prod_version@ and @lang_id@.
            dbParameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);
            dbParameters.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
            dbParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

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
                // All three key columns must be equal, so the filled table has the same number of
                // rows that the Check methods count.
                dac.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_version] ,[lang_id] ,[name_Name] ,[name_SearchName] ,[pnt_isCreated] ,[pnt_isUpdated] ,[last_user] ,[last_sequence] FROM    [pv_ProductNameTranslations] WHERE   [pnd_id] = @pnd_id@ AND    [prod_version] = @prod_version@ AND    [lang_id] = @lang_id@ ", dbParameters);
            }
        }

        /// <summary>
        /// The body matches Fillpv_ProductNameTranslationsByLang_id apart from spacing in the SQL.
        /// It serves as the entry point for the FKey lang_id List methods.
        /// </summary>
        public static void Fillpv_ProductNameTranslationsByFKeyLang_id<T>(T dataTable, int lang_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac = null;
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            dbParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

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
                // The same lang_id equality as the non-FKey fill. Only the whitespace in the SQL
                // differs.
                dac.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_version] ,[lang_id] ,[name_Name] ,[name_SearchName] ,[pnt_isCreated] ,[pnt_isUpdated] ,[last_user] ,[last_sequence] FROM [pv_ProductNameTranslations] WHERE  [lang_id] = @lang_id@ ", dbParameters);
            }
        }

        /// <summary>
        /// The body matches Fillpv_ProductNameTranslationsByPnd_idProd_version apart from spacing
        /// in the SQL. It is reached from the FKey List methods.
        /// </summary>
        public static void Fillpv_ProductNameTranslationsByFKeyPnd_idProd_version<T>(T dataTable, System.Guid pnd_id, string prod_version, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac = null;
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            dbParameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);
            dbParameters.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);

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
                // The same two AND conditions as the non-FKey pnd_id and prod_version fill.
                dac.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_version] ,[lang_id] ,[name_Name] ,[name_SearchName] ,[pnt_isCreated] ,[pnt_isUpdated] ,[last_user] ,[last_sequence] FROM [pv_ProductNameTranslations] WHERE  [pnd_id] = @pnd_id@ AND    [prod_version] = @prod_version@ ", dbParameters);
            }
        }

        /// <summary>
        /// Existence test for one full key, always against the default database. Unlike the
        /// four-argument overload, this one takes no logical name.
        /// </summary>
        public static bool Checkpv_ProductNameTranslationsExists(System.Guid pnd_id, string prod_version, int lang_id)
        {
            CommonMethods.InitMethod();

            // Starts at 0, so the comparison below always has a defined value. The scalar query
            // result replaces it.
            int count = 0;
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            dbParameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);
            dbParameters.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
            dbParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

            // The DBAccess is created directly in the using statement, always through the
            // parameterless factory call, and is disposed when the block ends.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // GetScalarInteger returns the COUNT(*) of the rows whose pnd_id, prod_version and
                // lang_id all match the bound parameters.
                count = dac.GetScalarInteger("SELECT Count(*) FROM pv_ProductNameTranslations WHERE   [pnd_id] = @pnd_id@   AND    [prod_version] = @prod_version@   AND    [lang_id] = @lang_id@ ", dbParameters);
            }

            // Only a count of exactly 1 gives true. A count of 0 gives false, and a count of 2
            // would also give false, even though matching rows exist.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same existence test, but the database is chosen as in the Fill methods: a null
        /// logicalDBName uses the default, and any other value is passed to CreateDac.
        /// </summary>
        public static bool Checkpv_ProductNameTranslationsExists(System.Guid pnd_id, string prod_version, int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int count = 0;
            SqlParameterCollection dbParameters = new SqlParameterCollection();

            dbParameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);
            dbParameters.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
            dbParameters.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

            // Declared as null outside the branches, so that the using statement below can dispose
            // whichever instance the branches create.
            DBAccess dac = null;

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
                // The same COUNT(*) query and parameters as the three-argument overload, run on
                // the chosen database.
                count = dac.GetScalarInteger("SELECT Count(*) FROM pv_ProductNameTranslations WHERE   [pnd_id] = @pnd_id@   AND    [prod_version] = @prod_version@   AND    [lang_id] = @lang_id@ ", dbParameters);
            }

            // The same exactly-one rule as the three-argument overload: 1 returns true, and any
            // other count returns false.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
