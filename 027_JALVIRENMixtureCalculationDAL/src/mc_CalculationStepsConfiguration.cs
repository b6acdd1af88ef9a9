/*
 * Loads rows of mc_CalculationStepsConfiguration into the typed dataset
 * tdsmc_CalculationStepsConfiguration. Each row carries columns such as csc_WeightFactor,
 * csc_ConcentrationLimit, csc_Relevance and csc_Order for a calculation class and a GHS category.
 * Two hand-built queries select by calculation class, optionally narrowed to one category, and
 * sort the rows by csc_Order. The remaining List overloads create a new dataset and delegate to a
 * Fill method that takes any DataTable and an optional logical database name, where null means the
 * default database. Every method calls CommonMethods.InitMethod first, binds arguments through a
 * SqlParameterCollection named after the @name@ placeholders, and opens and disposes its own
 * DBAccess in a using block.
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
    /// The class has only static methods and no fields, so no call depends on an earlier one.
    /// </summary>
    public class mc_CalculationStepsConfiguration
    {
        public static tdsmc_CalculationStepsConfiguration ListCalculationStepsConfigurationByCalculationClassAndComponentCategory(Guid cc_Id, int ghs_CategoryID)
        {
            // Both the calculation class and the GHS category must match, so the result holds one
            // category's configured steps within one class; the returned dataset is always a new
            // instance, never null.
            CommonMethods.InitMethod();

            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();
            // Append adds no line breaks, so the spaces around each fragment are what keep the SQL
            // tokens apart; removing them could merge a column name into the next keyword.
            StringBuilder sb = new StringBuilder("");
            SqlParameterCollection parameters = new SqlParameterCollection();

            sb.Append(" SELECT	csc_Id ");
            sb.Append(" 		    ,cc_Id ");
            sb.Append(" 		    ,ghs_CategoryID ");
            sb.Append(" 		    ,csc_CategoryID ");
            sb.Append(" 		    ,csc_WeightFactor ");
            sb.Append(" 		    ,csc_ConcentrationLimit ");
            sb.Append(" 		    ,csc_Relevance ");
            sb.Append(" 		    ,csc_Order ");
            sb.Append("          ,csc_IsCreated ");
            sb.Append("          ,csc_IsUpdated ");
            sb.Append("          ,last_user ");
            sb.Append("          ,last_sequence ");
            sb.Append(" FROM mc_CalculationStepsConfiguration ");
            sb.Append(" WHERE cc_Id = @CalculationClass@ ");
            sb.Append("  AND ghs_CategoryID = @Category@ ");
            // Rows with equal csc_Order come back in no defined order, because no second sort key
            // follows.
            sb.Append(" ORDER BY csc_Order ");

            // CalculationClass is bound as Guid and Category as Int32; the names without the @
            // signs match the placeholders above.
            parameters.Add("CalculationClass", cc_Id, DbType.Guid);
            parameters.Add("Category", ghs_CategoryID, DbType.Int32);

            // This query always uses the default database, because the method has no logicalDBName
            // overload.
            using (DBAccess db = DBAccessFactory.CreateDac())
            {
                db.Connect();

                // The twelve selected columns are the same list the Fill queries below use, so
                // either path puts the same columns into the table.
                db.FillDataTable(dsReturn.mc_CalculationStepsConfiguration, sb.ToString(), parameters);
            }

            return dsReturn;
        }

        public static tdsmc_CalculationStepsConfiguration ListCalculationStepsConfigurationByCalculationClass(Guid cc_Id)
        {
            // Returns every configured step of cc_Id across all categories, with the same twelve
            // columns.
            CommonMethods.InitMethod();

            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();
            StringBuilder sb = new StringBuilder("");
            SqlParameterCollection parameters = new SqlParameterCollection();

            sb.Append(" SELECT	csc_Id ");
            sb.Append(" 		    ,cc_Id ");
            sb.Append(" 		    ,ghs_CategoryID ");
            sb.Append(" 		    ,csc_CategoryID ");
            sb.Append(" 		    ,csc_WeightFactor ");
            sb.Append(" 		    ,csc_ConcentrationLimit ");
            sb.Append(" 		    ,csc_Relevance ");
            sb.Append(" 		    ,csc_Order ");
            sb.Append("          ,csc_IsCreated ");
            sb.Append("          ,csc_IsUpdated ");
            sb.Append("          ,last_user ");
            sb.Append("          ,last_sequence ");
            sb.Append(" FROM mc_CalculationStepsConfiguration ");
            sb.Append(" WHERE cc_Id = @CalculationClass@ ");
            // Sorting on csc_Order first and ghs_CategoryID second makes ties repeatable: two
            // steps with csc_Order 1 for categories 3 and 5 always come back as 3 then 5.
            sb.Append(" ORDER BY csc_Order, ghs_CategoryID ");

            parameters.Add("CalculationClass", cc_Id, DbType.Guid);

            using (DBAccess db = DBAccessFactory.CreateDac())
            {
                db.Connect();

                // Only the default database is used here, as in the method above.
                db.FillDataTable(dsReturn.mc_CalculationStepsConfiguration, sb.ToString(), parameters);
            }

            return dsReturn;
        }

        /// <summary>
        /// Lists all rows of table mc_CalculationStepsConfiguration.
        /// </summary>
        /// <returns>The filled dataset</returns>
        public static tdsmc_CalculationStepsConfiguration Listmc_CalculationStepsConfiguration()
        {
            CommonMethods.InitMethod();
            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();

            // Null makes Fillmc_CalculationStepsConfiguration use the default database; that query
            // has no WHERE clause, so the whole table is loaded.
            Fillmc_CalculationStepsConfiguration(dsReturn.mc_CalculationStepsConfiguration, null);

            return dsReturn;
        }

        /// <summary>
        /// Lists all rows of table mc_CalculationStepsConfiguration.
        /// </summary>
        /// <param name="logicalDBName">Logical Database Name</param>
        /// <returns>The filled dataset</returns>
        public static tdsmc_CalculationStepsConfiguration Listmc_CalculationStepsConfiguration(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();

            // The logical database name is passed through unchanged; only null falls back to the
            // default database.
            Fillmc_CalculationStepsConfiguration(dsReturn.mc_CalculationStepsConfiguration, logicalDBName);

            return dsReturn;
        }

        /// <summary>
        /// Lists one row of table mc_CalculationStepsConfiguration, for the given pKey.
        /// </summary>
        /// <returns>The filled dataset</returns>
        public static tdsmc_CalculationStepsConfiguration Listmc_CalculationStepsConfigurationByCsc_Id(Guid csc_Id)
        {
            CommonMethods.InitMethod();
            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();

            // Null selects the default database, and the Fill method filters on csc_Id.
            Fillmc_CalculationStepsConfigurationByCsc_Id(dsReturn.mc_CalculationStepsConfiguration, csc_Id, null);

            return dsReturn;
        }

        /// <summary>
        /// Lists one row of table mc_CalculationStepsConfiguration, for the given pKey.
        /// </summary>
        /// <returns>The filled dataset</returns>
        public static tdsmc_CalculationStepsConfiguration Listmc_CalculationStepsConfigurationByCsc_Id(Guid csc_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();

            Fillmc_CalculationStepsConfigurationByCsc_Id(dsReturn.mc_CalculationStepsConfiguration, csc_Id, logicalDBName);

            return dsReturn;
        }

        /// <summary>
        /// Lists the records of table mc_CalculationStepsConfiguration, for the given FKey.
        /// </summary>
        public static tdsmc_CalculationStepsConfiguration Listmc_CalculationStepsConfigurationByFKeyCsc_CategoryID(int csc_CategoryID)
        {
            CommonMethods.InitMethod();
            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();

            // This filters on csc_CategoryID, not on ghs_CategoryID;
            // Listmc_CalculationStepsConfigurationByFKeyGhs_CategoryID filters the other column.
            Fillmc_CalculationStepsConfigurationByFKeyCsc_CategoryID(dsReturn.mc_CalculationStepsConfiguration, csc_CategoryID, null);

            return dsReturn;
        }

        /// <summary>
        /// Lists the records of table mc_CalculationStepsConfiguration, for the given FKey.
        /// </summary>
        public static tdsmc_CalculationStepsConfiguration Listmc_CalculationStepsConfigurationByFKeyGhs_CategoryID(int ghs_CategoryID)
        {
            CommonMethods.InitMethod();
            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();

            // This filters on ghs_CategoryID across all calculation classes, unlike
            // ListCalculationStepsConfigurationByCalculationClassAndComponentCategory, which also
            // requires cc_Id.
            Fillmc_CalculationStepsConfigurationByFKeyGhs_CategoryID(dsReturn.mc_CalculationStepsConfiguration, ghs_CategoryID, null);

            return dsReturn;
        }

        /// <summary>
        /// Lists the records of table mc_CalculationStepsConfiguration, for the given FKey.
        /// </summary>
        public static tdsmc_CalculationStepsConfiguration Listmc_CalculationStepsConfigurationByFKeyCsc_CategoryID(int csc_CategoryID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();

            Fillmc_CalculationStepsConfigurationByFKeyCsc_CategoryID(dsReturn.mc_CalculationStepsConfiguration, csc_CategoryID, logicalDBName);

            return dsReturn;
        }

        /// <summary>
        /// Lists the records of table mc_CalculationStepsConfiguration, for the given FKey.
        /// </summary>
        public static tdsmc_CalculationStepsConfiguration Listmc_CalculationStepsConfigurationByFKeyGhs_CategoryID(int ghs_CategoryID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsmc_CalculationStepsConfiguration dsReturn = new tdsmc_CalculationStepsConfiguration();

            Fillmc_CalculationStepsConfigurationByFKeyGhs_CategoryID(dsReturn.mc_CalculationStepsConfiguration, ghs_CategoryID, logicalDBName);

            return dsReturn;
        }

        /// <summary>
        /// Lists all rows of table mc_CalculationStepsConfiguration into the given dataTable.
        /// </summary>
        /// <param name="dataTable">The filled dataTable</param>
        /// <param name="logicalDBName">Logical Database Name</param>
        public static void Fillmc_CalculationStepsConfiguration<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // The constraint where T : DataTable lets a caller pass the dataset's typed table or
            // any DataTable; nothing is returned, so the rows end up only in the table passed in.
            CommonMethods.InitMethod();

            // A null logicalDBName uses the factory's default database; any other value selects
            // the named one.
            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                // There is no WHERE and no ORDER BY, so every row is read in no defined order.
                db.FillDataTable(dataTable, @"SELECT [csc_Id] ,[cc_Id] ,[ghs_CategoryID] ,[csc_CategoryID] ,[csc_WeightFactor] ,[csc_ConcentrationLimit] ,[csc_Relevance] ,[csc_Order] ,[csc_IsCreated] ,[csc_IsUpdated] ,[last_user] ,[last_sequence] FROM    [mc_CalculationStepsConfiguration] ");
            }
        }

        /// <summary>
        /// Lists one row of table mc_CalculationStepsConfiguration, for the given pKey, into the given dataTable.
        /// </summary>
        /// <param name="dataTable">The filled dataTable</param>
        /// <param name="logicalDBName">Logical Database Name</param>
        public static void Fillmc_CalculationStepsConfigurationByCsc_Id<T>(T dataTable, Guid csc_Id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection  parameters = new SqlParameterCollection();

            // The Guid key is bound as an input parameter named csc_Id, matching @csc_Id@ in the
            // query.
            parameters.Add("csc_Id",  csc_Id, DbType.Guid,  ParameterDirection.Input);

            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                // This uses the same column list as the hand-built queries, filtered by csc_Id.
                db.FillDataTable(dataTable, @"SELECT [csc_Id] ,[cc_Id] ,[ghs_CategoryID] ,[csc_CategoryID] ,[csc_WeightFactor] ,[csc_ConcentrationLimit] ,[csc_Relevance] ,[csc_Order] ,[csc_IsCreated] ,[csc_IsUpdated] ,[last_user] ,[last_sequence] FROM    [mc_CalculationStepsConfiguration] WHERE   [csc_Id] = @csc_Id@ ", parameters);
            }
        }

        /// <summary>
        /// Lists the records of table mc_CalculationStepsConfiguration, for the given FKey, into the given dataTable.
        /// </summary>
        /// <param name="dataTable">The filled dataTable</param>
        /// <param name="logicalDBName">Logical Database Name</param>
        public static void Fillmc_CalculationStepsConfigurationByFKeyCsc_CategoryID<T>(T dataTable, int csc_CategoryID, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection  parameters = new SqlParameterCollection();

            // The Int32 value binds to @csc_CategoryID@ in the query below.
            parameters.Add("csc_CategoryID",  csc_CategoryID, DbType.Int32,  ParameterDirection.Input);

            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                // Every row whose csc_CategoryID equals the argument is returned, in no set order,
                // because the query has no ORDER BY.
                db.FillDataTable(dataTable, @"SELECT [csc_Id] ,[cc_Id] ,[ghs_CategoryID] ,[csc_CategoryID] ,[csc_WeightFactor] ,[csc_ConcentrationLimit] ,[csc_Relevance] ,[csc_Order] ,[csc_IsCreated] ,[csc_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CalculationStepsConfiguration] WHERE  [csc_CategoryID] = @csc_CategoryID@ ", parameters);
            }
        }

        /// <summary>
        /// Lists the records of table mc_CalculationStepsConfiguration, for the given FKey, into the given dataTable.
        /// </summary>
        /// <param name="dataTable">The filled dataTable</param>
        /// <param name="logicalDBName">Logical Database Name</param>
        public static void Fillmc_CalculationStepsConfigurationByFKeyGhs_CategoryID<T>(T dataTable, int ghs_CategoryID, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection  parameters = new SqlParameterCollection();

            parameters.Add("ghs_CategoryID",  ghs_CategoryID, DbType.Int32,  ParameterDirection.Input);

            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                // Rows for this ghs_CategoryID from every calculation class arrive unsorted,
                // unlike the hand-built queries, which order by csc_Order.
                db.FillDataTable(dataTable, @"SELECT [csc_Id] ,[cc_Id] ,[ghs_CategoryID] ,[csc_CategoryID] ,[csc_WeightFactor] ,[csc_ConcentrationLimit] ,[csc_Relevance] ,[csc_Order] ,[csc_IsCreated] ,[csc_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CalculationStepsConfiguration] WHERE  [ghs_CategoryID] = @ghs_CategoryID@ ", parameters);
            }
        }

        /// <summary>
        /// Check existence for the given pkKey
        /// </summary>
        /// <returns>True if the record exists</returns>
        public static bool Checkmc_CalculationStepsConfigurationExists(Guid csc_Id)
        {
            CommonMethods.InitMethod();
            int existsCount;
            SqlParameterCollection  parameters = new SqlParameterCollection();

            parameters.Add("csc_Id",  csc_Id, DbType.Guid,  ParameterDirection.Input);

            // The single-argument check always uses the default database.
            using (DBAccess db = DBAccessFactory.CreateDac())
            {
                db.Connect();
                // Count(*) always yields one integer, 0 when no row has this csc_Id.
                existsCount = db.GetScalarInteger(@"SELECT Count(*) FROM mc_CalculationStepsConfiguration WHERE   [csc_Id] = @csc_Id@ ", parameters);
            }

            // The result is true only for a count of exactly 1; a count of 0 gives false.
            return existsCount == 1 ? true : false;
        }

        /// <summary>
        /// Check existence for the given pkKey
        /// </summary>
        /// <param name="logicalDBName">Logical Database Name</param>
        /// <returns>True if the record exists</returns>
        public static bool Checkmc_CalculationStepsConfigurationExists(Guid csc_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int existsCount;
            SqlParameterCollection  parameters = new SqlParameterCollection();

            parameters.Add("csc_Id",  csc_Id, DbType.Guid,  ParameterDirection.Input);

            // This overload uses logicalDBName when it is not null; null falls back to the default
            // database, as in the Fill methods.
            using (DBAccess db = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                db.Connect();
                existsCount = db.GetScalarInteger(@"SELECT Count(*) FROM mc_CalculationStepsConfiguration WHERE   [csc_Id] = @csc_Id@ ", parameters);
            }

            // The same rule applies: true only when exactly one row with this csc_Id is counted.
            return existsCount == 1 ? true : false;
        }

    } //end of class mc_CalculationStepsConfiguration
} //end of namespace JALVIREN.MixtureCalculation.DAL
