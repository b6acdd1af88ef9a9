#region using
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

#endregion

namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// DAL for mc_CalculationClasses_GHSCategories
    /// </summary>
    public class mc_CalculationClasses_GHSCategories
    {
        #region Listmc_CalculationClasses_GHSCategories

        /// <summary>
        /// Method that lists all existing mc_CalculationClasses_GHSCategories
        /// </summary>
        /// <returns>tdsmc_CalculationClasses_GHSCategories</returns>
        public static tdsmc_CalculationClasses_GHSCategories Listmc_CalculationClasses_GHSCategories()
        {
            CommonMethods.InitMethod();
            // A new typed dataset is created on every call, so the result holds only rows from
            // this query. If the table has no rows, an empty dataset is returned, not null.
            tdsmc_CalculationClasses_GHSCategories AmyDataset = new tdsmc_CalculationClasses_GHSCategories();
            //Fill all mc_CalculationClasses_GHSCategories
            Fillmc_CalculationClasses_GHSCategories<tdsmc_CalculationClasses_GHSCategories.mc_CalculationClasses_GHSCategoriesDataTable>(AmyDataset.mc_CalculationClasses_GHSCategories, null);
            //Return filled typed dataset
            return AmyDataset;
        }

        /// <summary>
        /// Method that lists all existing mc_CalculationClasses_GHSCategories
        /// </summary>
        /// <returns>tdsmc_CalculationClasses_GHSCategories</returns>
		public static tdsmc_CalculationClasses_GHSCategories Listmc_CalculationClasses_GHSCategories(string logicalDBName)
        {
            // A null logicalDBName behaves exactly like the parameterless overload and uses the
            // default database.
            CommonMethods.InitMethod();
            tdsmc_CalculationClasses_GHSCategories AmyDataset = new tdsmc_CalculationClasses_GHSCategories();
            //Fill all mc_CalculationClasses_GHSCategories
            Fillmc_CalculationClasses_GHSCategories<tdsmc_CalculationClasses_GHSCategories.mc_CalculationClasses_GHSCategoriesDataTable>(AmyDataset.mc_CalculationClasses_GHSCategories, logicalDBName);
            //Return filled typed dataset
            return AmyDataset;
		}

        #endregion

        #region Listmc_CalculationClasses_GHSCategoriesByPKey

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSCategories
        /// </summary>
        /// <param name="ccgc_Id">key parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSCategories</returns>
        public static tdsmc_CalculationClasses_GHSCategories Listmc_CalculationClasses_GHSCategoriesByCcgc_Id(Guid ccgc_Id)
        {
            // A lookup by key returns a dataset rather than a single row. When no row has this
            // ccgc_Id, the table inside is simply empty.
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSCategories AmyDataset = new tdsmc_CalculationClasses_GHSCategories();
            //Fill mc_CalculationClasses_GHSCategories by primary key
            Fillmc_CalculationClasses_GHSCategoriesByCcgc_Id<tdsmc_CalculationClasses_GHSCategories.mc_CalculationClasses_GHSCategoriesDataTable>(AmyDataset.mc_CalculationClasses_GHSCategories, ccgc_Id, null);
            //Return filled typed dataset
            return AmyDataset;
        }

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSCategories
        /// </summary>
        /// <param name="ccgc_Id">key parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSCategories</returns>
        public static tdsmc_CalculationClasses_GHSCategories Listmc_CalculationClasses_GHSCategoriesByCcgc_Id(Guid ccgc_Id,string logicalDBName)
        {
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSCategories AmyDataset = new tdsmc_CalculationClasses_GHSCategories();
            //Fill mc_CalculationClasses_GHSCategories by primary key
            Fillmc_CalculationClasses_GHSCategoriesByCcgc_Id<tdsmc_CalculationClasses_GHSCategories.mc_CalculationClasses_GHSCategoriesDataTable>(AmyDataset.mc_CalculationClasses_GHSCategories, ccgc_Id, logicalDBName);
            //Return filled typed dataset
            return AmyDataset;
        }

        #endregion

        #region Listmc_CalculationClasses_GHSCategoriesByFKey

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSCategories
        /// </summary>
		/// <param name="ghs_CategoryID">FK parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSCategories</returns>
        public static tdsmc_CalculationClasses_GHSCategories Listmc_CalculationClasses_GHSCategoriesByFKeyGhs_CategoryID(int ghs_CategoryID)
        {
            // The result table holds every link for this category, or none if there are no links.
            // Passing null here selects the default database.
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSCategories AmyDataset = new tdsmc_CalculationClasses_GHSCategories();
            //Fill mc_CalculationClasses_GHSCategories by foreign key
            Fillmc_CalculationClasses_GHSCategoriesByFKeyGhs_CategoryID<tdsmc_CalculationClasses_GHSCategories.mc_CalculationClasses_GHSCategoriesDataTable>(AmyDataset.mc_CalculationClasses_GHSCategories, ghs_CategoryID, null);
            //Return filled typed dataset
            return AmyDataset;
        }

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSCategories
        /// </summary>
		/// <param name="cc_Id">FK parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSCategories</returns>
        public static tdsmc_CalculationClasses_GHSCategories Listmc_CalculationClasses_GHSCategoriesByFKeyCc_Id(Guid cc_Id)
        {
            // This returns all links for one calculation class. A Guid.Empty value is queried as
            // given, without any special handling.
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSCategories AmyDataset = new tdsmc_CalculationClasses_GHSCategories();
            //Fill mc_CalculationClasses_GHSCategories by foreign key
            Fillmc_CalculationClasses_GHSCategoriesByFKeyCc_Id<tdsmc_CalculationClasses_GHSCategories.mc_CalculationClasses_GHSCategoriesDataTable>(AmyDataset.mc_CalculationClasses_GHSCategories, cc_Id, null);
            //Return filled typed dataset
            return AmyDataset;
        }

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSCategories
        /// </summary>
		/// <param name="ghs_CategoryID">FK parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSCategories</returns>
		public static tdsmc_CalculationClasses_GHSCategories Listmc_CalculationClasses_GHSCategoriesByFKeyGhs_CategoryID(int ghs_CategoryID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSCategories AmyDataset = new tdsmc_CalculationClasses_GHSCategories();
            //Fill mc_CalculationClasses_GHSCategories by foreign key
            Fillmc_CalculationClasses_GHSCategoriesByFKeyGhs_CategoryID<tdsmc_CalculationClasses_GHSCategories.mc_CalculationClasses_GHSCategoriesDataTable>(AmyDataset.mc_CalculationClasses_GHSCategories, ghs_CategoryID, logicalDBName);
            //Return filled typed dataset
            return AmyDataset;
		}

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSCategories
        /// </summary>
		/// <param name="cc_Id">FK parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSCategories</returns>
		public static tdsmc_CalculationClasses_GHSCategories Listmc_CalculationClasses_GHSCategoriesByFKeyCc_Id(Guid cc_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSCategories AmyDataset = new tdsmc_CalculationClasses_GHSCategories();
            //Fill mc_CalculationClasses_GHSCategories by foreign key
            Fillmc_CalculationClasses_GHSCategoriesByFKeyCc_Id<tdsmc_CalculationClasses_GHSCategories.mc_CalculationClasses_GHSCategoriesDataTable>(AmyDataset.mc_CalculationClasses_GHSCategories, cc_Id, logicalDBName);
            //Return filled typed dataset
            return AmyDataset;
		}

        #endregion

        #region Fillmc_CalculationClasses_GHSCategories

		/// <summary>
		/// Method that fills mc_CalculationClasses_GHSCategories
		/// </summary>
		/// <param name="dataTable">volatile data</param>
        /// <param name="logicalDBName">DB to use</param>
        public static void Fillmc_CalculationClasses_GHSCategories<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // Every public entry point begins with InitMethod, before any connection is created,
            // so that call always runs first even if the connection step then fails.
            CommonMethods.InitMethod();
            DBAccess dbAccess;

            // Only null selects the default connection. An empty or whitespace name is still
            // passed to CreateDac(logicalDBName), so callers wanting the default must pass null.
            if (logicalDBName == null)
            {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes the connection object even when Connect or the fill throws.
            // The caller's table keeps whatever rows were loaded before a failure.
            using (dbAccess)
            {
                //Connect to DB
                dbAccess.Connect();
                //Fill mc_CalculationClasses_GHSCategories
                dbAccess.FillDataTable(dataTable, "SELECT [ccgc_Id] ,[cc_Id] ,[ghs_CategoryID] ,[ccgc_Order] ,[ccgc_IsCreated] ,[ccgc_IsUpdated] ,[last_user] ,[last_sequence] FROM    [mc_CalculationClasses_GHSCategories] ");
            }
        }

        /// <summary>
        /// Method that fills mc_CalculationClasses_GHSCategories
        /// </summary>
        /// <param name="dataTable">volatile data</param>
        /// <param name="ccgc_Id">key parameter</param>
        public static void Fillmc_CalculationClasses_GHSCategoriesByCcgc_Id<T>(T dataTable, Guid ccgc_Id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            // The key goes in as a typed Guid parameter rather than being spliced into the SQL
            // text. The @ccgc_Id@ token in the query is matched to it by the name "ccgc_Id", so
            // renaming one side means renaming the other.
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("ccgc_Id", ccgc_Id, DbType.Guid, ParameterDirection.Input);
            DBAccess dbAccess;

            // Same database choice as the unfiltered fill: null selects the default, and any other
            // value, including an empty string, is treated as a logical name.
            if (logicalDBName == null)
            {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess)
            {
                //Connect to DB
                dbAccess.Connect();
                //Fill mc_CalculationClasses_GHSCategories by primary key
                dbAccess.FillDataTable(dataTable, "SELECT [ccgc_Id] ,[cc_Id] ,[ghs_CategoryID] ,[ccgc_Order] ,[ccgc_IsCreated] ,[ccgc_IsUpdated] ,[last_user] ,[last_sequence] FROM    [mc_CalculationClasses_GHSCategories] WHERE   [ccgc_Id] = @ccgc_Id@ ", parameters);
            }
        }

        /// <summary>
        /// Method that fills filtered mc_CalculationClasses_GHSCategories
        /// </summary>
        /// <param name="dataTable">volatile data</param>
        /// <param name="ghs_CategoryID">FK parameter</param>
        public static void Fillmc_CalculationClasses_GHSCategoriesByFKeyGhs_CategoryID<T>(T dataTable, int ghs_CategoryID, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            // ghs_CategoryID is sent as Int32, while the other keys in this table are Guids. The
            // token @ghs_CategoryID@ must keep the same name as this parameter.
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("ghs_CategoryID", ghs_CategoryID, DbType.Int32, ParameterDirection.Input);
            DBAccess dbAccess;

            if (logicalDBName == null)
            {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess)
            {
                //Connect to DB
                dbAccess.Connect();
                //Fill mc_CalculationClasses_GHSCategories by foreign key
                dbAccess.FillDataTable(dataTable, "SELECT [ccgc_Id] ,[cc_Id] ,[ghs_CategoryID] ,[ccgc_Order] ,[ccgc_IsCreated] ,[ccgc_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CalculationClasses_GHSCategories] WHERE  [ghs_CategoryID] = @ghs_CategoryID@ ", parameters);
            }
        }

        /// <summary>
        /// Method that fills filtered mc_CalculationClasses_GHSCategories
        /// </summary>
        /// <param name="dataTable">volatile data</param>
        /// <param name="cc_Id">FK parameter</param>
        public static void Fillmc_CalculationClasses_GHSCategoriesByFKeyCc_Id<T>(T dataTable, Guid cc_Id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            // cc_Id is sent as a Guid under the name "cc_Id", which must match the @cc_Id@ token
            // in the filter.
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("cc_Id", cc_Id, DbType.Guid, ParameterDirection.Input);
            DBAccess dbAccess;

            if (logicalDBName == null)
            {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess)
            {
                //Connect to DB
                dbAccess.Connect();
                //Fill mc_CalculationClasses_GHSCategories by foreign key
                dbAccess.FillDataTable(dataTable, "SELECT [ccgc_Id] ,[cc_Id] ,[ghs_CategoryID] ,[ccgc_Order] ,[ccgc_IsCreated] ,[ccgc_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CalculationClasses_GHSCategories] WHERE  [cc_Id] = @cc_Id@ ", parameters);
            }
        }

        #endregion

        #region Checkmc_CalculationClasses_GHSCategoriesExists

        /// <summary>
        /// Method that checks if mc_CalculationClasses_GHSCategories exists or not by primary key
        /// </summary>
        /// <param name="ccgc_Id">key parameter</param>
        /// <returns>True if exists else False</returns>
        public static bool Checkmc_CalculationClasses_GHSCategoriesExists(Guid ccgc_Id)
        {
            // The existence check is done with a COUNT query rather than by loading rows, so no
            // dataset is built.
            CommonMethods.InitMethod();

            int exists;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("ccgc_Id", ccgc_Id, DbType.Guid, ParameterDirection.Input);

            // This overload has no logicalDBName and always asks the factory for its default
            // connection. Callers that need a named database must use the two-argument overload.
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                //Connect to DB
                dba.Connect();
                // The count is compared with exactly 1, so a result of 0 gives false. Any count
                // above 1 for the same ccgc_Id also gives false, so this only reports true when
                // the key matches a single row.
                exists = dba.GetScalarInteger("SELECT Count(*) FROM mc_CalculationClasses_GHSCategories WHERE   [ccgc_Id] = @ccgc_Id@ ", parameters);
            }

            if (exists == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method that checks if mc_CalculationClasses_GHSCategories exists or not by primary key
        /// </summary>
        /// <param name="ccgc_Id">key parameter</param>
        /// <returns>True if exists else False</returns>
        public static bool Checkmc_CalculationClasses_GHSCategoriesExists(Guid ccgc_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int exists;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("ccgc_Id", ccgc_Id, DbType.Guid, ParameterDirection.Input);

            DBAccess dbAccess;

            if (logicalDBName == null)
            {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dbAccess)
            {
                //Connect to DB
                dbAccess.Connect();
                // The same count rule applies here: only a count of exactly 1 returns true. Zero
                // rows, or several rows sharing the key, both return false.
                exists = dbAccess.GetScalarInteger("SELECT Count(*) FROM mc_CalculationClasses_GHSCategories WHERE   [ccgc_Id] = @ccgc_Id@ ", parameters);
            }

            if (exists == 1)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
