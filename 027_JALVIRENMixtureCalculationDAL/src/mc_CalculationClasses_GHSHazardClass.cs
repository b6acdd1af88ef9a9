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
    /// DAL for mc_CalculationClasses_GHSHazardClass
    /// </summary>
    public class mc_CalculationClasses_GHSHazardClass
    {
        #region Listmc_CalculationClasses_GHSHazardClass

        /// <summary>
        /// Method that lists all existing mc_CalculationClasses_GHSHazardClass
        /// </summary>
        /// <returns>tdsmc_CalculationClasses_GHSHazardClass</returns>
        public static tdsmc_CalculationClasses_GHSHazardClass Listmc_CalculationClasses_GHSHazardClass()
        {
            CommonMethods.InitMethod();
            // A fresh typed dataset on each call means an empty table, not null, when no rows
            // exist.
            tdsmc_CalculationClasses_GHSHazardClass AmyDataset = new tdsmc_CalculationClasses_GHSHazardClass();
            //Fill all mc_CalculationClasses_GHSHazardClass
            Fillmc_CalculationClasses_GHSHazardClass<tdsmc_CalculationClasses_GHSHazardClass.mc_CalculationClasses_GHSHazardClassDataTable>(AmyDataset.mc_CalculationClasses_GHSHazardClass, null);
            //Return filled typed dataset
            return AmyDataset;
        }

        /// <summary>
        /// Method that lists all existing mc_CalculationClasses_GHSHazardClass
        /// </summary>
        /// <returns>tdsmc_CalculationClasses_GHSHazardClass</returns>
		public static tdsmc_CalculationClasses_GHSHazardClass Listmc_CalculationClasses_GHSHazardClass(string logicalDBName)
        {
            // A null logicalDBName here is identical to calling the parameterless overload.
            CommonMethods.InitMethod();
            tdsmc_CalculationClasses_GHSHazardClass AmyDataset = new tdsmc_CalculationClasses_GHSHazardClass();
            //Fill all mc_CalculationClasses_GHSHazardClass
            Fillmc_CalculationClasses_GHSHazardClass<tdsmc_CalculationClasses_GHSHazardClass.mc_CalculationClasses_GHSHazardClassDataTable>(AmyDataset.mc_CalculationClasses_GHSHazardClass, logicalDBName);
            //Return filled typed dataset
            return AmyDataset;
		}

        #endregion

        #region Listmc_CalculationClasses_GHSHazardClassByPKey

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSHazardClass
        /// </summary>
        /// <param name="cchc_Id">key parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSHazardClass</returns>
        public static tdsmc_CalculationClasses_GHSHazardClass Listmc_CalculationClasses_GHSHazardClassByCchc_Id(Guid cchc_Id)
        {
            // A lookup by key still returns a dataset. Its table is empty when no link has this
            // cchc_Id.
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSHazardClass AmyDataset = new tdsmc_CalculationClasses_GHSHazardClass();
            //Fill mc_CalculationClasses_GHSHazardClass by primary key
            Fillmc_CalculationClasses_GHSHazardClassByCchc_Id<tdsmc_CalculationClasses_GHSHazardClass.mc_CalculationClasses_GHSHazardClassDataTable>(AmyDataset.mc_CalculationClasses_GHSHazardClass, cchc_Id, null);
            //Return filled typed dataset
            return AmyDataset;
        }

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSHazardClass
        /// </summary>
        /// <param name="cchc_Id">key parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSHazardClass</returns>
        public static tdsmc_CalculationClasses_GHSHazardClass Listmc_CalculationClasses_GHSHazardClassByCchc_Id(Guid cchc_Id,string logicalDBName)
        {
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSHazardClass AmyDataset = new tdsmc_CalculationClasses_GHSHazardClass();
            //Fill mc_CalculationClasses_GHSHazardClass by primary key
            Fillmc_CalculationClasses_GHSHazardClassByCchc_Id<tdsmc_CalculationClasses_GHSHazardClass.mc_CalculationClasses_GHSHazardClassDataTable>(AmyDataset.mc_CalculationClasses_GHSHazardClass, cchc_Id, logicalDBName);
            //Return filled typed dataset
            return AmyDataset;
        }

        #endregion

        #region Listmc_CalculationClasses_GHSHazardClassByFKey

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSHazardClass
        /// </summary>
		/// <param name="hc_ID">FK parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSHazardClass</returns>
        public static tdsmc_CalculationClasses_GHSHazardClass Listmc_CalculationClasses_GHSHazardClassByFKeyHc_ID(int hc_ID)
        {
            // This returns every link for this hazard class on the default database, because null
            // is passed as the name.
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSHazardClass AmyDataset = new tdsmc_CalculationClasses_GHSHazardClass();
            //Fill mc_CalculationClasses_GHSHazardClass by foreign key
            Fillmc_CalculationClasses_GHSHazardClassByFKeyHc_ID<tdsmc_CalculationClasses_GHSHazardClass.mc_CalculationClasses_GHSHazardClassDataTable>(AmyDataset.mc_CalculationClasses_GHSHazardClass, hc_ID, null);
            //Return filled typed dataset
            return AmyDataset;
        }

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSHazardClass
        /// </summary>
		/// <param name="cc_Id">FK parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSHazardClass</returns>
        public static tdsmc_CalculationClasses_GHSHazardClass Listmc_CalculationClasses_GHSHazardClassByFKeyCc_Id(Guid cc_Id)
        {
            // This returns all hazard-class links for one calculation class, using the default
            // database.
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSHazardClass AmyDataset = new tdsmc_CalculationClasses_GHSHazardClass();
            //Fill mc_CalculationClasses_GHSHazardClass by foreign key
            Fillmc_CalculationClasses_GHSHazardClassByFKeyCc_Id<tdsmc_CalculationClasses_GHSHazardClass.mc_CalculationClasses_GHSHazardClassDataTable>(AmyDataset.mc_CalculationClasses_GHSHazardClass, cc_Id, null);
            //Return filled typed dataset
            return AmyDataset;
        }

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSHazardClass
        /// </summary>
		/// <param name="hc_ID">FK parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSHazardClass</returns>
		public static tdsmc_CalculationClasses_GHSHazardClass Listmc_CalculationClasses_GHSHazardClassByFKeyHc_ID(int hc_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSHazardClass AmyDataset = new tdsmc_CalculationClasses_GHSHazardClass();
            //Fill mc_CalculationClasses_GHSHazardClass by foreign key
            Fillmc_CalculationClasses_GHSHazardClassByFKeyHc_ID<tdsmc_CalculationClasses_GHSHazardClass.mc_CalculationClasses_GHSHazardClassDataTable>(AmyDataset.mc_CalculationClasses_GHSHazardClass, hc_ID, logicalDBName);
            //Return filled typed dataset
            return AmyDataset;
		}

        /// <summary>
        /// Method that lists filtered mc_CalculationClasses_GHSHazardClass
        /// </summary>
		/// <param name="cc_Id">FK parameter</param>
        /// <returns>tdsmc_CalculationClasses_GHSHazardClass</returns>
		public static tdsmc_CalculationClasses_GHSHazardClass Listmc_CalculationClasses_GHSHazardClassByFKeyCc_Id(Guid cc_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            //Create typed dataSet
            tdsmc_CalculationClasses_GHSHazardClass AmyDataset = new tdsmc_CalculationClasses_GHSHazardClass();
            //Fill mc_CalculationClasses_GHSHazardClass by foreign key
            Fillmc_CalculationClasses_GHSHazardClassByFKeyCc_Id<tdsmc_CalculationClasses_GHSHazardClass.mc_CalculationClasses_GHSHazardClassDataTable>(AmyDataset.mc_CalculationClasses_GHSHazardClass, cc_Id, logicalDBName);
            //Return filled typed dataset
            return AmyDataset;
		}

        #endregion

        #region Fillmc_CalculationClasses_GHSHazardClass

		/// <summary>
		/// Method that fills mc_CalculationClasses_GHSHazardClass
		/// </summary>
		/// <param name="dataTable">volatile data</param>
        /// <param name="logicalDBName">DB to use</param>
        public static void Fillmc_CalculationClasses_GHSHazardClass<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // InitMethod runs before any connection is chosen or opened, as in every method of
            // this class.
            CommonMethods.InitMethod();
            DBAccess dbAccess;

            // Only null picks the default connection. An empty string goes to the named-database
            // factory call as a name.
            if (logicalDBName == null)
            {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else
            {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }

            // Disposal happens through using, even if Connect or the fill throws. Rows already
            // loaded stay in the caller's table.
            using (dbAccess)
            {
                //Connect to DB
                dbAccess.Connect();
                //Fill mc_CalculationClasses_GHSHazardClass
                dbAccess.FillDataTable(dataTable, "SELECT [cchc_Id] ,[cc_Id] ,[hc_ID] ,[cchc_IsCreated] ,[cchc_IsUpdated] ,[last_user] ,[last_sequence] FROM    [mc_CalculationClasses_GHSHazardClass] ");
            }
        }

        /// <summary>
        /// Method that fills mc_CalculationClasses_GHSHazardClass
        /// </summary>
        /// <param name="dataTable">volatile data</param>
        /// <param name="cchc_Id">key parameter</param>
        public static void Fillmc_CalculationClasses_GHSHazardClassByCchc_Id<T>(T dataTable, Guid cchc_Id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            // cchc_Id is passed as a typed Guid parameter. Its name must match the @cchc_Id@ token
            // in the SQL text.
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("cchc_Id", cchc_Id, DbType.Guid, ParameterDirection.Input);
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
                //Fill mc_CalculationClasses_GHSHazardClass by primary key
                dbAccess.FillDataTable(dataTable, "SELECT [cchc_Id] ,[cc_Id] ,[hc_ID] ,[cchc_IsCreated] ,[cchc_IsUpdated] ,[last_user] ,[last_sequence] FROM    [mc_CalculationClasses_GHSHazardClass] WHERE   [cchc_Id] = @cchc_Id@ ", parameters);
            }
        }

        /// <summary>
        /// Method that fills filtered mc_CalculationClasses_GHSHazardClass
        /// </summary>
        /// <param name="dataTable">volatile data</param>
        /// <param name="cc_Id">FK parameter</param>
        public static void Fillmc_CalculationClasses_GHSHazardClassByFKeyCc_Id<T>(T dataTable, Guid cc_Id, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection parameters = new SqlParameterCollection();
            // cc_Id is bound by name to the @cc_Id@ token in the filter query.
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
                //Fill mc_CalculationClasses_GHSHazardClass by foreign key
                dbAccess.FillDataTable(dataTable, "SELECT [cchc_Id] ,[cc_Id] ,[hc_ID] ,[cchc_IsCreated] ,[cchc_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CalculationClasses_GHSHazardClass] WHERE  [cc_Id] = @cc_Id@ ", parameters);
            }
        }

        /// <summary>
        /// Method that fills filtered mc_CalculationClasses_GHSHazardClass
        /// </summary>
        /// <param name="dataTable">volatile data</param>
        /// <param name="hc_ID">FK parameter</param>
        public static void Fillmc_CalculationClasses_GHSHazardClassByFKeyHc_ID<T>(T dataTable, int hc_ID, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection parameters = new SqlParameterCollection();
            // hc_ID is an Int32 key, unlike the Guid keys cc_Id and cchc_Id. It is bound by the
            // name matching the @hc_ID@ token.
            parameters.Add("hc_ID", hc_ID, DbType.Int32, ParameterDirection.Input);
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
                //Fill mc_CalculationClasses_GHSHazardClass by foreign key
                dbAccess.FillDataTable(dataTable, "SELECT [cchc_Id] ,[cc_Id] ,[hc_ID] ,[cchc_IsCreated] ,[cchc_IsUpdated] ,[last_user] ,[last_sequence] FROM [mc_CalculationClasses_GHSHazardClass] WHERE  [hc_ID] = @hc_ID@ ", parameters);
            }
        }

        #endregion

        #region Checkmc_CalculationClasses_GHSHazardClassExists

        /// <summary>
        /// Method that checks if mc_CalculationClasses_GHSHazardClass exists or not by primary key
        /// </summary>
        /// <param name="cchc_Id">key parameter</param>
        /// <returns>True if exists else False</returns>
        public static bool Checkmc_CalculationClasses_GHSHazardClassExists(Guid cchc_Id)
        {
            CommonMethods.InitMethod();

            int exists;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("cchc_Id", cchc_Id, DbType.Guid, ParameterDirection.Input);

            // This overload always uses the factory's default connection. For a named database,
            // use the overload that takes logicalDBName.
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                //Connect to DB
                dba.Connect();
                // Only a count of exactly 1 returns true. Zero rows, or more than one row with the
                // same cchc_Id, give false.
                exists = dba.GetScalarInteger("SELECT Count(*) FROM mc_CalculationClasses_GHSHazardClass WHERE   [cchc_Id] = @cchc_Id@ ", parameters);
            }

            if (exists == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method that checks if mc_CalculationClasses_GHSHazardClass exists or not by primary key
        /// </summary>
        /// <param name="cchc_Id">key parameter</param>
        /// <returns>True if exists else False</returns>
        public static bool Checkmc_CalculationClasses_GHSHazardClassExists(Guid cchc_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int exists;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("cchc_Id", cchc_Id, DbType.Guid, ParameterDirection.Input);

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
                // Same rule as the default-database check: true only when the count is exactly 1.
                exists = dbAccess.GetScalarInteger("SELECT Count(*) FROM mc_CalculationClasses_GHSHazardClass WHERE   [cchc_Id] = @cchc_Id@ ", parameters);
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
