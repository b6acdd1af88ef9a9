/*
 * Reads rows of the mc_CategoryCombinationPhrases table into a typed
 * tdsmc_CategoryCombinationPhrases dataset, either by hazard class plus up to three category
 * positions, by one single column, or all rows, and checks whether a row with a given ccp_Id
 * exists. The List methods create a fresh dataset and pass its mc_CategoryCombinationPhrases table
 * to the matching Fill method. The Fill methods open a DBAccess from DBAccessFactory, using the
 * default database when logicalDBName is null and the named one otherwise. SQL placeholders are
 * written as @name@ and added to a SqlParameterCollection under the bare name. Every method is
 * static, keeps no state between calls, calls CommonMethods.InitMethod first and opens and
 * disposes its own connection.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// Stateless holder of static query methods; there are no fields, so concurrent calls share
    /// nothing but what DBAccessFactory itself provides.
    /// </summary>
    public class mc_CategoryCombinationPhrases
    {
        #region [ ListCategoryCombinationPhrasesByCategories ]

        /// <summary>
        /// Lists category phrases combinations by hazard class and categories. (all postions) can be null
        /// </summary>
        /// <param name="category1">Category1 identifier</param>
        /// <param name="category2">Category2 identifier</param>
        /// <param name="category3">Category3 identifier</param>
        /// <returns>Dataset of category phrases combinations</returns>
        public static tdsmc_CategoryCombinationPhrases ListCategoryCombinationPhrasesByCategories(
            int hazardClass,
            int? category1,
            int? category2,
            int? category3)
        {
            CommonMethods.InitMethod();
            //
            // Instantiates dataset class
            tdsmc_CategoryCombinationPhrases dtsData = new tdsmc_CategoryCombinationPhrases();
            //
            // Create the sql parameter collection
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            //
            // Create the string to select records.
            StringBuilder sqlSelect = new StringBuilder("");
            // SELECT * returns whatever columns the table has, unlike the Fill methods below,
            // which name their eleven columns explicitly.
            sqlSelect.Append(" SELECT * ");
            sqlSelect.Append(" FROM mc_CategoryCombinationPhrases ");
            // The hazard class is always filtered on; only the three category positions vary with
            // the arguments.
            sqlSelect.Append(" WHERE hc_ID = @class@ ");
            // A category counts as given only when it is neither null nor -1, so -1 behaves
            // exactly like null. Each position is decided on its own: a given one must match
            // exactly, and an absent one matches only rows where that column is NULL or 0. For
            // example, category1=5, category2=null, category3=7 takes the true branch here, the
            // else branch for category2 and the true branch for category3, giving hc_ID = @class@
            // AND ghs_CategoryID1 = @Category1@ AND ISNULL(ghs_CategoryID2, 0) = 0 AND
            // ghs_CategoryID3 = @Category3@.
            if (category1 != null && category1 != -1)
            {
                sqlSelect.Append(" AND ghs_CategoryID1 = @Category1@ ");
                if (category2 != null && category2 != -1)
                {
                    sqlSelect.Append("   AND ghs_CategoryID2 = @Category2@ ");
                    if (category3 != null && category3 != -1)
                    {
                        sqlSelect.Append("   AND ghs_CategoryID3 = @Category3@ ");
                    }
                    else
                    {
                        // Leaving out category3 does not mean "any value" here; rows whose third
                        // category is set are excluded.
                        sqlSelect.Append("   AND ISNULL(ghs_CategoryID3, 0) = 0 ");
                    }
                }
                else
                {
                    sqlSelect.Append("   AND ISNULL(ghs_CategoryID2, 0) = 0 ");
                    if (category3 != null && category3 != -1)
                    {
                        sqlSelect.Append("   AND ghs_CategoryID3 = @Category3@ ");
                    }
                    else
                    {
                        sqlSelect.Append("   AND ISNULL(ghs_CategoryID3, 0) = 0 ");
                    }
                }
            }
            else
            {
                // This fragment has neither a leading nor a trailing space, so it depends on the
                // WHERE fragment ending with a space and on every fragment appended after it
                // starting with one; changing either side can glue keywords together.
                sqlSelect.Append("AND ISNULL(ghs_CategoryID1, 0) = 0");
                if (category2 != null && category2 != -1)
                {
                    sqlSelect.Append("  AND ghs_CategoryID2 = @Category2@ ");
                    if (category3 != null && category3 != -1)
                    {
                        sqlSelect.Append("   AND ghs_CategoryID3 = @Category3@ ");
                    }
                    else
                    {
                        sqlSelect.Append("   AND ISNULL(ghs_CategoryID3, 0) = 0 ");
                    }
                }
                else
                {
                    // With both category1 and category2 absent, only rows whose first two category
                    // columns are NULL or 0 can match, whatever category3 is.
                    sqlSelect.Append("   AND ISNULL(ghs_CategoryID2, 0) = 0 ");
                    if (category3 != null && category3 != -1)
                    {
                        sqlSelect.Append("   AND ghs_CategoryID3 = @Category3@ ");
                    }
                    else
                    {
                        sqlSelect.Append("   AND ISNULL(ghs_CategoryID3, 0) = 0 ");
                    }
                }
            }

            // All three category parameters are added on every call, even when their placeholder
            // was not written into the query, so a null or -1 value can sit in the collection
            // unused.
            sqlParameters.Add("Category1", category1, DbType.Int32);
            sqlParameters.Add("Category2", category2, DbType.Int32);
            sqlParameters.Add("Category3", category3, DbType.Int32);
            // The name has no @ markers, yet it is the value for the @class@ placeholder in the
            // WHERE clause.
            sqlParameters.Add("class", hazardClass, DbType.Int32);

            // This query always runs against the default database; unlike the other lookups it has
            // no logicalDBName overload. The using block disposes the connection even if the fill
            // throws.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The table filled belongs to the dataset created at the start of this method, so
                // a query with no matches returns that dataset with an empty table.
                dac.FillDataTable(dtsData.mc_CategoryCombinationPhrases,
                                      sqlSelect.ToString(),
                                      sqlParameters);
            }

            return dtsData;
        }

        #endregion [ End ListCategoryCombinationPhrasesByCategories ]
        #region [ Listmc_CategoryCombinationPhrases ]

        /// <summary>
        /// Loads every row of the table from the default database; passing null to the Fill method
        /// is what selects the default.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrases()
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrases(tds.mc_CategoryCombinationPhrases, null);
            return tds;
        }

        /// <summary>
        /// Same as the parameterless overload but against the named logical database; a null name
        /// falls back to the default because the Fill method checks for null.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrases(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrases(tds.mc_CategoryCombinationPhrases, logicalDBName);
            return tds;
        }

        /// <summary>
        /// Loads the rows whose ccp_Id equals the given Guid from the default database.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByCcp_Id(System.Guid ccp_Id)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByCcp_Id(tds.mc_CategoryCombinationPhrases, ccp_Id, null);
            return tds;
        }

        /// <summary>
        /// Named-database variant of the ccp_Id lookup; null again means the default database.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByCcp_Id(System.Guid ccp_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByCcp_Id(tds.mc_CategoryCombinationPhrases, ccp_Id, logicalDBName);
            return tds;
        }

        /// <summary>
        /// Filters on the first category column alone; hazard class and the other two category
        /// columns are not constrained, unlike ListCategoryCombinationPhrasesByCategories.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID1(int ghs_CategoryID1)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID1(tds.mc_CategoryCombinationPhrases, ghs_CategoryID1, null);
            return tds;
        }

        /// <summary>
        /// Filters on the second category column alone, against the default database.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID2(int ghs_CategoryID2)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID2(tds.mc_CategoryCombinationPhrases, ghs_CategoryID2, null);
            return tds;
        }

        /// <summary>
        /// Filters on the third category column alone, against the default database.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID3(int ghs_CategoryID3)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID3(tds.mc_CategoryCombinationPhrases, ghs_CategoryID3, null);
            return tds;
        }

        /// <summary>
        /// Filters on the result category column, which ListCategoryCombinationPhrasesByCategories
        /// never filters on.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyGhs_CategoryIDResult(int ghs_CategoryIDResult)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryIDResult(tds.mc_CategoryCombinationPhrases, ghs_CategoryIDResult, null);
            return tds;
        }

        /// <summary>
        /// Filters on hazard class only, so rows with any category combination for that class are
        /// returned.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyHc_ID(int hc_ID)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyHc_ID(tds.mc_CategoryCombinationPhrases, hc_ID, null);
            return tds;
        }

        /// <summary>
        /// This and the following overloads mirror the single-column lookups above but pass
        /// logicalDBName through, where null still means the default database.
        /// </summary>
        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID1(int ghs_CategoryID1, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID1(tds.mc_CategoryCombinationPhrases, ghs_CategoryID1, logicalDBName);
            return tds;
        }

        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID2(int ghs_CategoryID2, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID2(tds.mc_CategoryCombinationPhrases, ghs_CategoryID2, logicalDBName);
            return tds;
        }

        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID3(int ghs_CategoryID3, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID3(tds.mc_CategoryCombinationPhrases, ghs_CategoryID3, logicalDBName);
            return tds;
        }

        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyGhs_CategoryIDResult(int ghs_CategoryIDResult, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryIDResult(tds.mc_CategoryCombinationPhrases, ghs_CategoryIDResult, logicalDBName);
            return tds;
        }

        public static tdsmc_CategoryCombinationPhrases Listmc_CategoryCombinationPhrasesByFKeyHc_ID(int hc_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CategoryCombinationPhrases tds = new tdsmc_CategoryCombinationPhrases();
            Fillmc_CategoryCombinationPhrasesByFKeyHc_ID(tds.mc_CategoryCombinationPhrases, hc_ID, logicalDBName);
            return tds;
        }
        #endregion [End Listmc_CategoryCombinationPhrases]

        #region [ Fillmc_CategoryCombinationPhrases ]

        /// <summary>
        /// The generic parameter accepts any DataTable, so callers can pass a typed table such as
        /// the one in tdsmc_CategoryCombinationPhrases or a table of their own; the rows go into
        /// that caller-owned table and nothing is returned.
        /// </summary>
        public static void Fillmc_CategoryCombinationPhrases<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            // Only null selects the default database; any other string, including an empty one,
            // goes to the named-database overload of CreateDac.
            using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                // No parameters are passed, so every row of the table is read with the eleven
                // listed columns.
                dac.FillDataTable(dataTable, @"SELECT [ccp_Id] ,[hc_ID] ,[ghs_CategoryID1] ,[ghs_CategoryID2] ,[ghs_CategoryID3] ,[ghs_CategoryIDResult] ,[ghs_PhraseCodeResult] ,[ccp_IsCreated] ,[ccp_IsUpdated] ,[last_user] ,[last_sequence] FROM    [mc_CategoryCombinationPhrases] ");
            }
        }

        public static void Fillmc_CategoryCombinationPhrasesByCcp_Id<T>(T dataTable, System.Guid ccp_Id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            // The Guid is passed as DbType.Guid input, matching the @ccp_Id@ placeholder by its
            // bare name.
            sqlParameters.Add("ccp_Id", ccp_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [ccp_Id] ,[hc_ID] ,[ghs_CategoryID1] ,[ghs_CategoryID2] ,[ghs_CategoryID3] ,[ghs_CategoryIDResult] ,[ghs_PhraseCodeResult] ,[ccp_IsCreated] ,[ccp_IsUpdated] ,[last_user] ,[last_sequence] FROM    [mc_CategoryCombinationPhrases] WHERE   [ccp_Id] = @ccp_Id@ ", sqlParameters);
            }
        }

        public static void Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID1<T>(T dataTable, int ghs_CategoryID1, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            // The column value is passed as an Int32 input parameter matching the
            // @ghs_CategoryID1@ placeholder; a 0 here matches only rows storing 0, not NULL rows.
            sqlParameters.Add("ghs_CategoryID1", ghs_CategoryID1, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [ccp_Id] ,[hc_ID] ,[ghs_CategoryID1] ,[ghs_CategoryID2] ,[ghs_CategoryID3] ,[ghs_CategoryIDResult] ,[ghs_PhraseCodeResult] ,[ccp_IsCreated] ,[ccp_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CategoryCombinationPhrases] WHERE  [ghs_CategoryID1] = @ghs_CategoryID1@ ", sqlParameters);
            }
        }

        public static void Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID2<T>(T dataTable, int ghs_CategoryID2, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            // Same pattern as the first-category lookup, keyed on the second category column.
            sqlParameters.Add("ghs_CategoryID2", ghs_CategoryID2, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [ccp_Id] ,[hc_ID] ,[ghs_CategoryID1] ,[ghs_CategoryID2] ,[ghs_CategoryID3] ,[ghs_CategoryIDResult] ,[ghs_PhraseCodeResult] ,[ccp_IsCreated] ,[ccp_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CategoryCombinationPhrases] WHERE  [ghs_CategoryID2] = @ghs_CategoryID2@ ", sqlParameters);
            }
        }

        public static void Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryID3<T>(T dataTable, int ghs_CategoryID3, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            // Same pattern, keyed on the third category column.
            sqlParameters.Add("ghs_CategoryID3", ghs_CategoryID3, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [ccp_Id] ,[hc_ID] ,[ghs_CategoryID1] ,[ghs_CategoryID2] ,[ghs_CategoryID3] ,[ghs_CategoryIDResult] ,[ghs_PhraseCodeResult] ,[ccp_IsCreated] ,[ccp_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CategoryCombinationPhrases] WHERE  [ghs_CategoryID3] = @ghs_CategoryID3@ ", sqlParameters);
            }
        }

        public static void Fillmc_CategoryCombinationPhrasesByFKeyGhs_CategoryIDResult<T>(T dataTable, int ghs_CategoryIDResult, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            // Same pattern, keyed on the result category column.
            sqlParameters.Add("ghs_CategoryIDResult", ghs_CategoryIDResult, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [ccp_Id] ,[hc_ID] ,[ghs_CategoryID1] ,[ghs_CategoryID2] ,[ghs_CategoryID3] ,[ghs_CategoryIDResult] ,[ghs_PhraseCodeResult] ,[ccp_IsCreated] ,[ccp_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CategoryCombinationPhrases] WHERE  [ghs_CategoryIDResult] = @ghs_CategoryIDResult@ ", sqlParameters);
            }
        }

        public static void Fillmc_CategoryCombinationPhrasesByFKeyHc_ID<T>(T dataTable, int hc_ID, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            // Same pattern, keyed on the hazard class column; the connection is chosen per call
            // from logicalDBName.
            sqlParameters.Add("hc_ID", hc_ID, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                dac.FillDataTable(dataTable, @"SELECT [ccp_Id] ,[hc_ID] ,[ghs_CategoryID1] ,[ghs_CategoryID2] ,[ghs_CategoryID3] ,[ghs_CategoryIDResult] ,[ghs_PhraseCodeResult] ,[ccp_IsCreated] ,[ccp_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CategoryCombinationPhrases] WHERE  [hc_ID] = @hc_ID@ ", sqlParameters);
            }
        }
        #endregion [End Fillmc_CategoryCombinationPhrases]

        #region [ Checkmc_CategoryCombinationPhrasesExists ]

        /// <summary>
        /// Counts the rows with the given ccp_Id in the default database and reports true only for
        /// a count of exactly one. Zero rows give false, and so would a count of two or more.
        /// </summary>
        public static bool Checkmc_CategoryCombinationPhrasesExists(System.Guid ccp_Id)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("ccp_Id", ccp_Id, DbType.Guid, ParameterDirection.Input);
            // This overload always uses the default database; use the logicalDBName overload to
            // check another one.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count = dac.GetScalarInteger(@"SELECT Count(*) FROM mc_CategoryCombinationPhrases WHERE   [ccp_Id] = @ccp_Id@ ", sqlParameters);
            }
            // An exact comparison with 1, not greater than zero, so a count of 2 returns false.
            if (count == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same existence check against a chosen database; a null logicalDBName falls back to the
        /// default, so it then behaves like the single-argument overload.
        /// </summary>
        public static bool Checkmc_CategoryCombinationPhrasesExists(System.Guid ccp_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("ccp_Id", ccp_Id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dac.Connect();
                count = dac.GetScalarInteger(@"SELECT Count(*) FROM mc_CategoryCombinationPhrases WHERE   [ccp_Id] = @ccp_Id@ ", sqlParameters);
            }
            // As above, only a count of exactly one yields true.
            if (count == 1)
                return true;
            else
                return false;
        }

        #endregion [End Checkmc_CategoryCombinationPhrasesExists]
    }
}
