namespace JALVIREN.MixtureCalculation.DAL
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.MixtureCalculation.Domain.Datasets;

    /// <summary>
    /// Data access for acute toxicity estimates.
    /// </summary>
    public class mc_AcuteToxicityEstimates
    {

        /// <summary>
        /// Gets maximum upper limit of a calculation class.
        /// </summary>
        /// <param name="calculationClass">
        /// The calculation class.
        /// </param>
        /// <returns>
        /// The maximum upper limit.
        /// </returns>
        public static decimal GetMaximumUpperLimit(Guid calculationClass)
        {
            // GetScalarString returns the aggregate as text, so the value is held as a string and
            // parsed once the connection is closed.
            string maximumUpperLimit;
            CommonMethods.InitMethod();

            // The statement is assembled with named placeholders in the @name@ form, and the
            // calculation class is bound as a parameter rather than written into the SQL text.
            System.Text.StringBuilder sqlStmt = new System.Text.StringBuilder(string.Empty);

            // variable for SQLParameterCollection.
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // user sql-statement to find data.
            sqlStmt.Append(" SELECT MAX(ate_UpperLimit) ");
            // Like the list and fill queries in this class, this aggregate filters on
            // ate_isDeleted, so rows marked as deleted do not count toward the maximum.
            sqlStmt.Append(" FROM mc_AcuteToxicityEstimates ");
            // MAX over a calculation class with no rows yields a single SQL NULL rather than an
            // empty result, which is why the null check below exists.
            sqlStmt.Append(" WHERE cc_id = @calculationClass@ ");
            sqlStmt.Append(" AND ate_isDeleted IS NULL ");

            // creation of variables.
            sqlParams.Add("calculationClass", calculationClass, DbType.Guid);

            // The default connection is always used here; this method has no logicalDBName
            // overload.
            using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
            {
                pm_DataAccessClient.Connect();
                // When MAX finds no rows or only NULL upper limits, the string comes back null and
                // is handled below.
                maximumUpperLimit = pm_DataAccessClient.GetScalarString(sqlStmt.ToString(), sqlParams);
            }

            // A calculation class with no estimates gives 0 rather than an error, so callers
            // cannot tell "no rows" apart from a real maximum of 0.
            if (maximumUpperLimit == null)
            {
                return 0;
            }
            else
            {
                // Decimal.Parse uses the current culture, so the text from GetScalarString has to
                // match that culture's decimal separator. For example, "2000.5" parses as 2000.5
                // under a culture that uses a period as the separator.
                return Decimal.Parse(maximumUpperLimit);
            }
        }



        /// <summary>
        /// Method to list all data from mc_AcuteToxicityEstimates.
        /// </summary>
        /// <returns>
        /// Strong Type data containing all data from mc_AcuteToxicityEstimates.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimates()
        {
            // A new typed dataset is built on each call, so callers never share a table between
            // calls.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimates(pm_DataSet.mc_AcuteToxicityEstimates, null);
            // The rows are filtered to those whose ate_isDeleted is NULL, so records marked as
            // deleted are left out.
            return pm_DataSet;
        }

        /// <summary>
        /// Method to list all data from mc_AcuteToxicityEstimates.
        /// </summary>
        /// <param name="logicalDBName">
        /// logical Database Name.
        /// </param>
        /// <returns>
        /// Strong Type data containing all data from mc_AcuteToxicityEstimates.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimates(string logicalDBName)
        {
            // A null logicalDBName falls back to the default connection inside the fill method, so
            // this behaves the same as the overload without parameters.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimates(pm_DataSet.mc_AcuteToxicityEstimates, logicalDBName);
            return pm_DataSet;
        }

        /// <summary>
        /// A class method for listing mc_AcuteToxicityEstimatesByAte_id.
        /// </summary>
        /// <param name="ate_id">The ate_id id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_AcuteToxicityEstimatesByAte_id.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimatesByAte_id(Guid ate_id)
        {
            // A null logicalDBName selects the default database in the fill method.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimatesByAte_id(pm_DataSet.mc_AcuteToxicityEstimates, ate_id, null);
            // The table is empty when the id is unknown or its row has ate_isDeleted set.
            return pm_DataSet;
        }

        /// <summary>
        /// A class method for listing mc_AcuteToxicityEstimatesByAte_id.
        /// </summary>
        /// <param name="logicalDBName">The logical DBN ame.</param>
        /// <param name="ate_id">The ate_id id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_AcuteToxicityEstimatesByAte_id.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimatesByAte_id(Guid ate_id, string logicalDBName)
        {
            // Passing null as logicalDBName gives the same result as the overload without it.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimatesByAte_id(pm_DataSet.mc_AcuteToxicityEstimates, ate_id, logicalDBName);
            return pm_DataSet;
        }

        /// <summary>
        /// A class method for listing mc_AcuteToxicityEstimatesByAte_idIncludeDeleted.
        /// </summary>
        /// <param name="ate_id">The ate_id id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_AcuteToxicityEstimatesByAte_id.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimatesByAte_idIncludeDeleted(Guid ate_id)
        {
            // This is the only lookup that also returns a row whose ate_isDeleted is set, so a
            // deleted record can still be read by id.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimatesByAte_idIncludeDeleted(pm_DataSet.mc_AcuteToxicityEstimates, ate_id, null);
            return pm_DataSet;
        }

        /// <summary>
        /// A class method for listing mc_AcuteToxicityEstimatesByAte_idIncludeDeleted.
        /// </summary>
        /// <param name="logicalDBName">The logical DBN ame.</param>
        /// <param name="ate_id">The ate_id id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_AcuteToxicityEstimatesByAte_id.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimatesByAte_idIncludeDeleted(Guid ate_id, string logicalDBName)
        {
            // A null logicalDBName uses the default connection.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimatesByAte_idIncludeDeleted(pm_DataSet.mc_AcuteToxicityEstimates, ate_id, logicalDBName);
            return pm_DataSet;
        }


        /// <summary>
        /// A class method for listing mc_AcuteToxicityEstimatesByFKeyGhs_CategoryID.
        /// </summary>
        /// <param name="ghs_CategoryID">The ghs_CategoryID id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_AcuteToxicityEstimatesByFKeyGhs_CategoryID.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimatesByFKeyGhs_CategoryID(int ghs_CategoryID)
        {
            // Only rows whose ate_isDeleted is NULL are returned. The result is empty when no
            // estimate uses this category.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimatesByFKeyGhs_CategoryID(pm_DataSet.mc_AcuteToxicityEstimates, ghs_CategoryID, null);
            return pm_DataSet;
        }

        /// <summary>
        /// A class method for listing mc_AcuteToxicityEstimatesByFKeyCc_id.
        /// </summary>
        /// <param name="cc_id">The cc_id id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_AcuteToxicityEstimatesByFKeyCc_id.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimatesByFKeyCc_id(Guid cc_id)
        {
            // Only rows whose ate_isDeleted is NULL are returned for this calculation class.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimatesByFKeyCc_id(pm_DataSet.mc_AcuteToxicityEstimates, cc_id, null);
            return pm_DataSet;
        }


        /// <summary>
        /// A class method for listing mc_AcuteToxicityEstimatesByFKeyGhs_CategoryID.
        /// </summary>
        /// <param name="logicalDBName">The logical DBN ame.</param>
        /// <param name="ghs_CategoryID">The ghs_CategoryID id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_AcuteToxicityEstimatesByFKeyGhs_CategoryID.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimatesByFKeyGhs_CategoryID(int ghs_CategoryID, string logicalDBName)
        {
            // A null logicalDBName uses the default connection.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimatesByFKeyGhs_CategoryID(pm_DataSet.mc_AcuteToxicityEstimates, ghs_CategoryID, logicalDBName);
            return pm_DataSet;
        }

        /// <summary>
        /// A class method for listing mc_AcuteToxicityEstimatesByFKeyCc_id.
        /// </summary>
        /// <param name="logicalDBName">The logical DBN ame.</param>
        /// <param name="cc_id">The cc_id id.</param>
        /// <returns>
        /// Returns a strong type DataTable with mc_AcuteToxicityEstimatesByFKeyCc_id.
        /// </returns>
        public static tdsmc_AcuteToxicityEstimates Listmc_AcuteToxicityEstimatesByFKeyCc_id(Guid cc_id, string logicalDBName)
        {
            // A null logicalDBName uses the default connection.
            tdsmc_AcuteToxicityEstimates pm_DataSet = new tdsmc_AcuteToxicityEstimates();

            CommonMethods.InitMethod();

            // fill the table with data.
            Fillmc_AcuteToxicityEstimatesByFKeyCc_id(pm_DataSet.mc_AcuteToxicityEstimates, cc_id, logicalDBName);
            return pm_DataSet;
        }


        /// <summary>
        /// A class method for filling a mc_AcuteToxicityEstimates table.
        /// </summary>
        /// <typeparam name="T">Must be a type of DataTable</typeparam>
        /// <param name="dataTable">Table to be filled with data.</param>
        /// <param name="logicalDBName">logical Database Name.</param>
        public static void Fillmc_AcuteToxicityEstimates<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // Both branches run the same query and differ only in which connection the factory
            // opens: null means the default database, and any other value names a logical
            // database.
            CommonMethods.InitMethod();

            // An empty string is not treated as null, so it is passed through to CreateDac as a
            // name.
            if (logicalDBName == null)
            {
                // The using block disposes the access object even if the fill throws.
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        "  FROM    [mc_AcuteToxicityEstimates] WHERE    [ate_isDeleted] IS NULL ");
                }
            }
            else
            {
                // The logical name is resolved by the factory. This method itself does not check
                // the name.
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        "  FROM    [mc_AcuteToxicityEstimates] WHERE    [ate_isDeleted] IS NULL ");
                }
            }
        }

        /// <summary>
        /// A class method for filling a mc_AcuteToxicityEstimates table by ate_id.
        /// </summary>
        /// <typeparam name="T">Must be a type of DataTable</typeparam>
        /// <param name="dataTable">Table to be filled with data.</param>
        /// <param name="logicalDBName">logical Database Name.</param>
        /// <param name="ate_id">The ate_id id.</param>
        public static void Fillmc_AcuteToxicityEstimatesByAte_id<T>(T dataTable, Guid ate_id, string logicalDBName) where T : DataTable
        {
            // The parameter collection is built once before the branch and shared by both
            // connection paths.
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("ate_id", ate_id, DbType.Guid, ParameterDirection.Input);

            // The column list and WHERE clause must stay the same in both branches, or results
            // will depend on which database is chosen.
            if (logicalDBName == null)
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        "  FROM    [mc_AcuteToxicityEstimates] WHERE   [ate_id] = @ate_id@ "  +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
                }
            }
            else
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        "  FROM    [mc_AcuteToxicityEstimates] WHERE   [ate_id] = @ate_id@ "  +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
                }
            }
        }

        /// <summary>
        /// A class method for filling a mc_AcuteToxicityEstimates table by ate_idIncludeDeleted.
        /// </summary>
        /// <typeparam name="T">Must be a type of DataTable</typeparam>
        /// <param name="dataTable">Table to be filled with data.</param>
        /// <param name="logicalDBName">logical Database Name.</param>
        /// <param name="ate_id">The ate_id id.</param>
        public static void Fillmc_AcuteToxicityEstimatesByAte_idIncludeDeleted<T>(T dataTable, Guid ate_id, string logicalDBName) where T : DataTable
        {
            // There is no ate_isDeleted filter here, so rows marked as deleted are returned as
            // well.
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("ate_id", ate_id, DbType.Guid, ParameterDirection.Input);

            // The query text in both branches must stay identical apart from the connection.
            if (logicalDBName == null)
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        "  FROM    [mc_AcuteToxicityEstimates] WHERE   [ate_id] = @ate_id@ ", pm_SqlExecParams);
                }
            }
            else
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        "  FROM    [mc_AcuteToxicityEstimates] WHERE   [ate_id] = @ate_id@ ", pm_SqlExecParams);
                }
            }
        }

        /// <summary>
        /// A class method for filling a mc_AcuteToxicityEstimates table by FKeyGhs_CategoryID.
        /// </summary>
        /// <typeparam name="T">Must be a type of DataTable</typeparam>
        /// <param name="dataTable">Table to be filled with data.</param>
        /// <param name="ghs_CategoryID">The ghs_CategoryID id.</param>
        /// <param name="logicalDBName">logical Database Name.</param>
        public static void Fillmc_AcuteToxicityEstimatesByFKeyGhs_CategoryID<T>(T dataTable, int ghs_CategoryID, string logicalDBName) where T : DataTable
        {
            // The category is bound as Int32, matching the int parameter, while the other keys in
            // this class are Guid.
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("ghs_CategoryID", ghs_CategoryID, DbType.Int32, ParameterDirection.Input);

            // Both branches also exclude rows whose ate_isDeleted is set.
            if (logicalDBName == null)
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        " FROM [mc_AcuteToxicityEstimates] WHERE  [ghs_CategoryID] = @ghs_CategoryID@ "  +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
                }
            }
            else
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        " FROM [mc_AcuteToxicityEstimates] WHERE  [ghs_CategoryID] = @ghs_CategoryID@ "  +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
                }
            }
        }

        /// <summary>
        /// A class method for filling a mc_AcuteToxicityEstimates table by FKeyCc_id.
        /// </summary>
        /// <typeparam name="T">Must be a type of DataTable</typeparam>
        /// <param name="dataTable">Table to be filled with data.</param>
        /// <param name="cc_id">The cc_id id.</param>
        /// <param name="logicalDBName">logical Database Name.</param>
        public static void Fillmc_AcuteToxicityEstimatesByFKeyCc_id<T>(T dataTable, Guid cc_id, string logicalDBName) where T : DataTable
        {
            // The cc_id here is the same key that GetMaximumUpperLimit aggregates over, but this
            // lookup does exclude deleted rows.
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("cc_id", cc_id, DbType.Guid, ParameterDirection.Input);

            // Both branches must keep the same column list so the typed table maps the same way.
            if (logicalDBName == null)
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        " FROM [mc_AcuteToxicityEstimates] WHERE  [cc_id] = @cc_id@ "  +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
                }
            }
            else
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    pm_DataAccessClient.FillDataTable<T>(dataTable, "SELECT [ate_id]" +
                        "      ,[cc_id]" +
                        "      ,[ghs_CategoryID]" +
                        "      ,[ate_LowerLimit]" +
                        "      ,[ate_UpperLimit]" +
                        "      ,[ate_Value]" +
                        "      ,[ate_isCreated]" +
                        "      ,[ate_isUpdated]" +
                        "      ,[ate_isDeleted]" +
                        "      ,[last_sequence]" +
                        "      ,[last_user]" +
                        "      ,[ate_Standard]" +
                        " FROM [mc_AcuteToxicityEstimates] WHERE  [cc_id] = @cc_id@ "  +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
                }
            }
        }

        /// <summary>
        /// A class method to check if mc_AcuteToxicityEstimates exists.
        /// </summary>
        /// <param name="ate_id">The ate_id id.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public static bool Checkmc_AcuteToxicityEstimatesExists(Guid ate_id)
        {
            // Exactly one live row counts as existing. A count of 0, or any duplicates, returns
            // false.
            int count;
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("ate_id", ate_id, DbType.Guid, ParameterDirection.Input);

            // This overload always uses the default database.
            using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
            {
                pm_DataAccessClient.Connect();

                // executes query to the database.
                count = pm_DataAccessClient.GetScalarInteger(@"SELECT Count(*) FROM mc_AcuteToxicityEstimates WHERE   [ate_id] = @ate_id@  " +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
            }

            // A duplicate ate_id would give a count of 2 and be reported as not existing.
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
        /// A class method to check if mc_AcuteToxicityEstimates exists.
        /// </summary>
        /// <param name="logicalDBName">logical Database Name.</param>
        /// <param name="ate_id">The ate_id id.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public static bool Checkmc_AcuteToxicityEstimatesExists(Guid ate_id, string logicalDBName)
        {
            // This overload behaves like the one above, but connects to the named database when
            // logicalDBName is not null.
            int count;
            CommonMethods.InitMethod();

            SqlParameterCollection pm_SqlExecParams = new SqlParameterCollection();
            pm_SqlExecParams.Add("ate_id", ate_id, DbType.Guid, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    count = pm_DataAccessClient.GetScalarInteger(@"SELECT Count(*) FROM mc_AcuteToxicityEstimates WHERE   [ate_id] = @ate_id@  " +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
                }
            }
            else
            {
                using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac(logicalDBName))
                {
                    pm_DataAccessClient.Connect();

                    // executes query to the database.
                    count = pm_DataAccessClient.GetScalarInteger(@"SELECT Count(*) FROM mc_AcuteToxicityEstimates WHERE   [ate_id] = @ate_id@  " +
                        "    AND    [ate_isDeleted] IS NULL ", pm_SqlExecParams);
                }
            }

            // The check is for exactly one row, so duplicates read as false here as well.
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
