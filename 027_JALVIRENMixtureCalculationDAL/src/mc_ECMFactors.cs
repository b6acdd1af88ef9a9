namespace JALVIREN.MixtureCalculation.DAL
{
    using System;
    using System.Data;
    using System.Text;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.MixtureCalculation.Domain.Datasets;

    /// <summary>
    /// Data access for environmental M-factors.
    /// </summary>
    public class mc_ECMFactors
    {
        /// <summary>
        /// The Method to List ECMFactors By CatalogNumber
        /// </summary>
        /// <param name="catalogNumber">The catalog number.</param>
        /// <returns>Strong Type data containing the matching mc_ECMFactors.</returns>
        public static tdsmc_ECMFactors ListECMFactorsByECCatalogNumber(string catalogNumber)
        {
            // The lookup is by catalogue number rather than by key, so several M-factor rows, one
            // for each hc_ID, can come back.
            tdsmc_ECMFactors pm_DataSet = new tdsmc_ECMFactors();

            CommonMethods.InitMethod();

            // The columns appended below must match the typed mc_ECMFactors table that this
            // statement fills.
            StringBuilder sqlStmt = new StringBuilder(string.Empty);
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // user sql-statement to find data.
            sqlStmt.Append(" SELECT emf_Id ");
            sqlStmt.Append("       ,emf_CatalogNumber ");
            sqlStmt.Append("       ,hc_ID ");
            sqlStmt.Append("       ,emf_MFactor ");
            sqlStmt.Append("       ,emf_IsCreated ");
            sqlStmt.Append("       ,last_user ");
            sqlStmt.Append(" FROM mc_ECMFactors ");
            // The comparison is an exact equality match. Whether case and trailing spaces matter
            // depends on the column collation.
            sqlStmt.Append(" WHERE emf_CatalogNumber = @CatalogNumber@ ");

            // creation of variables.
            sqlParams.Add("CatalogNumber", catalogNumber, DbType.String);

            // Only the default database is used. This method has no logicalDBName overload.
            using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
            {
                pm_DataAccessClient.Connect();
                pm_DataAccessClient.FillDataTable(pm_DataSet.mc_ECMFactors, sqlStmt.ToString(), sqlParams);
            }

            // When the catalogue number has no M-factors, the dataset is returned with an empty
            // table rather than null.
            return pm_DataSet;
        }

        /// <summary>
        /// Method to list all data from mc_ECMFactors.
        /// </summary>
        /// <returns>
        /// Strong Type data containing all data from mc_ECMFactors.
        /// </returns>
        public static tdsmc_ECMFactors Listmc_ECMFactors()
        {
            // This table has no deleted flag, so every row is returned.
            tdsmc_ECMFactors pm_DataSet = new tdsmc_ECMFactors();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_ECMFactors(pm_DataSet.mc_ECMFactors, null);
            return pm_DataSet;
        }

        /// <summary>
        /// Method to list all data from mc_ECMFactors.
        /// </summary>
        /// <param name="logicalDBName">
        /// logical Database Name.
        /// </param>
        /// <returns>
        /// Strong Type data containing all data from mc_ECMFactors.
        /// </returns>
        public static tdsmc_ECMFactors Listmc_ECMFactors(string logicalDBName)
        {
            // A null logicalDBName uses the default connection.
            tdsmc_ECMFactors pm_DataSet = new tdsmc_ECMFactors();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_ECMFactors(pm_DataSet.mc_ECMFactors, logicalDBName);
            return pm_DataSet;
        }

        /// <summary>
        /// A class method for listing mc_ECMFactorsByEmf_Id.
        /// </summary>
        /// <param name="emf_Id">The emf_Id id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_ECMFactorsByEmf_Id.
        /// </returns>
        public static tdsmc_ECMFactors Listmc_ECMFactorsByEmf_Id(Guid emf_Id)
        {
            // The result is empty when emf_Id is unknown.
            tdsmc_ECMFactors pm_DataSet = new tdsmc_ECMFactors();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_ECMFactorsByEmf_Id(pm_DataSet.mc_ECMFactors, emf_Id, null);
            return pm_DataSet;
        }

        /// <summary>
        /// A class method for listing mc_ECMFactorsByEmf_Id.
        /// </summary>
        /// <param name="logicalDBName">The logical DBN ame.</param>
        /// <param name="emf_Id">The emf_Id id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_ECMFactorsByEmf_Id.
        /// </returns>
        public static tdsmc_ECMFactors Listmc_ECMFactorsByEmf_Id(Guid emf_Id, string logicalDBName)
        {
            // A null logicalDBName uses the default connection.
            tdsmc_ECMFactors pm_DataSet = new tdsmc_ECMFactors();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_ECMFactorsByEmf_Id(pm_DataSet.mc_ECMFactors, emf_Id, logicalDBName);
            return pm_DataSet;
        }


        /// <summary>
        /// A class method for filling a mc_ECMFactors table.
        /// </summary>
        /// <typeparam name="T">Must be a type of DataTable</typeparam>
        /// <param name="dataTable">Table to be filled with data.</param>
        /// <param name="logicalDBName">logical Database Name.</param>
        public static void Fillmc_ECMFactors<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // The same query runs in both branches. Only the connection differs, chosen by whether
            // logicalDBName is null.
            CommonMethods.InitMethod();

            if (logicalDBName == null)
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [emf_Id]" +
                        "      ,[emf_CatalogNumber]" +
                        "      ,[hc_ID]" +
                        "      ,[emf_MFactor]" +
                        "      ,[emf_IsCreated]" +
                        "      ,[last_user]" +
                        "  FROM    [mc_ECMFactors] ");
                }
            }
            else
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [emf_Id]" +
                        "      ,[emf_CatalogNumber]" +
                        "      ,[hc_ID]" +
                        "      ,[emf_MFactor]" +
                        "      ,[emf_IsCreated]" +
                        "      ,[last_user]" +
                        "  FROM    [mc_ECMFactors] ");
                }
            }
        }

        /// <summary>
        /// A class method for filling a mc_ECMFactors table by emf_Id.
        /// </summary>
        /// <typeparam name="T">Must be a type of DataTable</typeparam>
        /// <param name="dataTable">Table to be filled with data.</param>
        /// <param name="logicalDBName">logical Database Name.</param>
        /// <param name="emf_Id">The emf_Id id.</param>
        public static void Fillmc_ECMFactorsByEmf_Id<T>(T dataTable, Guid emf_Id, string logicalDBName) where T : DataTable
        {
            // The parameter is built once and shared by both connection paths.
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("emf_Id", emf_Id, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [emf_Id]" +
                        "      ,[emf_CatalogNumber]" +
                        "      ,[hc_ID]" +
                        "      ,[emf_MFactor]" +
                        "      ,[emf_IsCreated]" +
                        "      ,[last_user]" +
                        "  FROM    [mc_ECMFactors] WHERE   [emf_Id] = @emf_Id@ ", pm_SqlExecParams);
                }
            }
            else
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [emf_Id]" +
                        "      ,[emf_CatalogNumber]" +
                        "      ,[hc_ID]" +
                        "      ,[emf_MFactor]" +
                        "      ,[emf_IsCreated]" +
                        "      ,[last_user]" +
                        "  FROM    [mc_ECMFactors] WHERE   [emf_Id] = @emf_Id@ ", pm_SqlExecParams);
                }
            }
        }

        /// <summary>
        /// A class method to check if mc_ECMFactors exists.
        /// </summary>
        /// <param name="emf_Id">The emf_Id id.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public static bool Checkmc_ECMFactorsExists(Guid emf_Id)
        {
            // Exactly one matching row counts as existing. A count of 0 or more than 1 returns
            // false.
            int count;
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("emf_Id", emf_Id, DbType.Guid, ParameterDirection.Input);

            // This overload always uses the default database.
            using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
            {
                pm_DataAccessClient.Connect();

                // executes query to the database.
                count = pm_DataAccessClient.GetScalarInteger(@"SELECT Count(*) FROM mc_ECMFactors WHERE   [emf_Id] = @emf_Id@ ", pm_SqlExecParams);
            }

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
        /// A class method to check if mc_ECMFactors exists.
        /// </summary>
        /// <param name="logicalDBName">logical Database Name.</param>
        /// <param name="emf_Id">The emf_Id id.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public static bool Checkmc_ECMFactorsExists(Guid emf_Id, string logicalDBName)
        {
            // This overload matches the one above but honours logicalDBName.
            int count;
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("emf_Id", emf_Id, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    count = pm_DataAccessClient.GetScalarInteger(@"SELECT Count(*) FROM mc_ECMFactors WHERE   [emf_Id] = @emf_Id@ ", pm_SqlExecParams);
                }
            }
            else
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    count = pm_DataAccessClient.GetScalarInteger(@"SELECT Count(*) FROM mc_ECMFactors WHERE   [emf_Id] = @emf_Id@ ", pm_SqlExecParams);
                }
            }

            // Duplicates read as false here as well.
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
