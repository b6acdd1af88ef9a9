using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Values;


namespace JALVIREN.Products.DAL.Values
{
    /// <summary>
    /// Data access for the bdb_FreeTextOnReport and bdb_FreeTextDefinition tables. Every public
    /// method calls CommonMethods.InitMethod first and opens its own connection, so no connection
    /// is shared between calls.
    /// </summary>
    public class bdb_FreeTextOnReport
    {
        #region public methods
        /// <summary>
        /// Returns all FreeTextOnReports matching the given heading, text and language
        /// </summary>
        /// <param name="languageId">language id, or null for all languages</param>
        /// <param name="header">heading pattern, or empty for any heading</param>
        /// <param name="value">text pattern, or empty for any text</param>
        /// <returns>returns a dataset</returns>
        public static tdsbdb_FreeTextOnReport SearchFreeTextOnReport(
            int? languageId,
            string header,
            string value)
        {
            // Must run before any database work, as in every method of this class.
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport dsFreeTextOnReport;

            // create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            dsFreeTextOnReport = new tdsbdb_FreeTextOnReport();

            // create query string
            string queryString = "SELECT " +
                        "       [RFrp_ID], " +
                        "       [Lang_ID], " +
                        "       [RFrp_TextHeading], " +
                        "       [RFrp_TextValue] ";
            queryString += "FROM " +
                        "       [bdb_FreeTextOnReport] ";

            // The WHERE clause is assembled piece by piece, so exactly one WHERE must be written
            // and every later filter must join with AND. With both patterns given, both filters go
            // into one clause here.
            if (header != "" && value != "")
            {
                // The patterns are passed to LIKE unchanged, so the caller supplies any wildcards;
                // a pattern without % matches the whole column exactly. Placeholders are written
                // as @name@ and must match the name given to spc.Add without the @ signs.
                queryString += "WHERE [RFrp_TextValue] LIKE @text@ AND [RFrp_TextHeading] LIKE @header@ ";
                spc.Add("text", value, DbType.String, 4000, ParameterDirection.Input);
                spc.Add("header", header, DbType.String, 500, ParameterDirection.Input);
            } else
            {
                // In this branch at most one of the two patterns is non-empty, so at most one of
                // the two WHERE clauses below is appended.
                if (header != "")
                {
                    queryString += "WHERE [RFrp_TextHeading] LIKE @header@ ";
                    spc.Add("header", header, DbType.String, 500, ParameterDirection.Input);
                }
                if (value != "")
                {
                    queryString += "WHERE [RFrp_TextValue] LIKE @text@ ";
                    spc.Add("text", value, DbType.String, 4000, ParameterDirection.Input);
                }
            }
            // The language filter comes last because it must know whether a WHERE already exists.
            // For example, header "A%" with no value gives "WHERE [RFrp_TextHeading] LIKE @header@
            // AND [Lang_ID] = @lang_id@", while both empty gives "WHERE [Lang_ID] = @lang_id@".
            if (languageId != null)
            {
                // This test must match the conditions above that write a WHERE; if a new filter is
                // added earlier, this condition has to change with it.
                queryString += (header == "" && value == "") ? "WHERE [Lang_ID] = @lang_id@" : "AND [Lang_ID] = @lang_id@";
                spc.Add("lang_id", languageId, DbType.Int32, ParameterDirection.Input);
            }

            // get the dataset
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The loaded dataset replaces the empty one created above; that instance only
                // supplies the table name the rows are loaded into.
                dsFreeTextOnReport = dac.GetDataSet<tdsbdb_FreeTextOnReport>(queryString, spc, dsFreeTextOnReport.bdb_FreeTextOnReport.TableName);
            }

            return dsFreeTextOnReport;
        }


        /// <summary>
        /// Returns all free text definitions matching the given default description
        /// </summary>
        /// <param name="defaultDescription">description pattern, or empty for all</param>
        /// <returns>returns a dataset</returns>
        public static tdsbdb_FreeTextDefinition SearchDefaultDescription(
            string defaultDescription)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextDefinition dsFreeTextDefinition;

            // create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            dsFreeTextDefinition = new tdsbdb_FreeTextDefinition();

            // create query string
            string queryString = "SELECT " +
                        "       [RFrp_ID], " +
                        "       [RFrp_DefaultDescription] ";
            queryString += "FROM " +
                        "       [bdb_FreeTextDefinition] ";

            // An empty description returns every definition; any other value is used as a LIKE
            // pattern and the caller supplies its wildcards.
            if (defaultDescription != "")
            {
                queryString += "WHERE [RFrp_DefaultDescription] LIKE @text@ ";
                spc.Add("text", defaultDescription, DbType.String, 4000, ParameterDirection.Input);
            }

            // get the dataset
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The loaded dataset replaces the empty instance, which only provides the target
                // table name.
                dsFreeTextDefinition = dac.GetDataSet<tdsbdb_FreeTextDefinition>(queryString, spc, dsFreeTextDefinition.bdb_FreeTextDefinition.TableName);
            }

            return dsFreeTextDefinition;
        }


        /// <summary>
        /// Returns the free text definition and all related FreeTextOnReports for a given RFrp_ID
        /// </summary>
        /// <param name="rfrpid">RFrp_ID</param>
        /// <returns>returns a dataset</returns>
        public tdsFullFreeTexts ListFullFreeTextByRFrpID(int rfrpid)
        {
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            tdsFullFreeTexts dsFullFreeText = new tdsFullFreeTexts();
            tdsbdb_FreeTextOnReport dsFreeTextOnReport = new tdsbdb_FreeTextOnReport();
            
            // The connection is disposed in finally, so it is released even when either query
            // throws.
            try
            {
                dac.Connect();

                string selectCommandText = "SELECT " +
                          "     [RFrp_ID], " +
                          "     [RFrp_DefaultDescription] " +
                          "FROM bdb_FreeTextDefinition " +
                          "WHERE [RFrp_ID] = @rfrpid@";
                SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
                sqlParameterCollection.Add("rfrpid", rfrpid, DbType.String, ParameterDirection.Input);
                // The definition must be loaded first: GetDataSet returns a new dataset that
                // replaces dsFullFreeText, so texts merged in before this line would be lost.
                dsFullFreeText = dac.GetDataSet<tdsFullFreeTexts>(selectCommandText, sqlParameterCollection, dsFullFreeText.bdb_FreeTextDefinition.TableName);

                selectCommandText = "SELECT " +
                          "     [RFrp_ID], " +
                          "     [Lang_ID], " +
                          "     [RFrp_TextHeading], " +
                          "     [RFrp_TextValue] " +
                          "FROM [bdb_FreeTextOnReport] " +
                          "WHERE (RFrp_ID = @rfrpid@)";
                sqlParameterCollection = new SqlParameterCollection();
                sqlParameterCollection.Add("rfrpid", rfrpid, DbType.String, ParameterDirection.Input);
                // The texts are loaded into a separate dataset and then merged, because loading
                // them straight into dsFullFreeText would replace the definition just read.
                dsFreeTextOnReport = dac.GetDataSet<tdsbdb_FreeTextOnReport>(selectCommandText, sqlParameterCollection, dsFreeTextOnReport.bdb_FreeTextOnReport.TableName);
                // preserveChanges false lets incoming values overwrite matching rows.
                // MissingSchemaAction.Ignore drops any column the target table lacks instead of
                // adding it.
                dsFullFreeText.bdb_FreeTextOnReport.Merge(dsFreeTextOnReport.bdb_FreeTextOnReport, false, MissingSchemaAction.Ignore);
            }
            finally
            {
                if (dac != null)
                {
                    dac.Dispose();
                }
            }
            // If no definition exists for the id, the definition table comes back empty but any
            // matching text rows are still merged.
            return dsFullFreeText;
        }

        /// <summary>
        /// Returns the whole table bdb_FreeTextOnReport from default database
        /// </summary>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReport()
        {
            // Passing null as the database name selects the default database in
            // FillFreeTextOnReport.
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            // The typed table inside the new dataset is filled in place, so the returned dataset
            // holds the rows.
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReport(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, null);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the whole table bdb_FreeTextOnReport from given database
        /// </summary>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReport(string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            // A null logicalDBName here behaves the same as the parameterless overload and uses
            // the default database.
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReport(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, logicalDBName);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from default database filtered by RFrp_ID
        /// </summary>
        /// <param name="RFrp_ID">RFrp_ID</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByRFrp_ID(int RFrp_ID)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            // Null selects the default database.
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByRFrp_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, RFrp_ID, null);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from default database filtered by Lang_ID
        /// </summary>
        /// <param name="Lang_ID">Lang_ID</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByLang_ID(int Lang_ID)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            // Null selects the default database.
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByLang_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, Lang_ID, null);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from given database filtered by RFrp_ID
        /// </summary>
        /// <param name="RFrp_ID">RFrp_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByRFrp_ID(int RFrp_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByRFrp_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, RFrp_ID, logicalDBName);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from given database filtered by Lang_ID
        /// </summary>
        /// <param name="Lang_ID">Lang_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByLang_ID(int Lang_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByLang_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, Lang_ID, logicalDBName);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from default database filtered by RFrp_ID, Lang_ID
        /// </summary>
        /// <param name="RFrp_ID">RFrp_ID</param>
        /// <param name="Lang_ID">Lang_ID</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByRFrp_IDLang_ID(int RFrp_ID, int Lang_ID)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            // Null selects the default database; the result holds at most the rows matching both
            // ids.
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByRFrp_IDLang_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, RFrp_ID, Lang_ID, null);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from given database filtered by RFrp_ID, Lang_ID
        /// </summary>
        /// <param name="RFrp_ID">RFrp_ID</param>
        /// <param name="Lang_ID">Lang_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByRFrp_IDLang_ID(int RFrp_ID, int Lang_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByRFrp_IDLang_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, RFrp_ID, Lang_ID, logicalDBName);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from default database filtered by Foreign Keys RFrp_ID
        /// </summary>
        /// <param name="RFrp_ID">RFrp_ID</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByFKeyRFrp_ID(int RFrp_ID)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            // Same query as the RFrp_ID filter; this method keeps the separate foreign-key naming.
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByFKeyRFrp_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, RFrp_ID, null);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from default database filtered by Foreign Keys Lang_ID
        /// </summary>
        /// <param name="Lang_ID">Lang_ID</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByFKeyLang_ID(int Lang_ID)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            // Same query as the Lang_ID filter, on the default database.
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByFKeyLang_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, Lang_ID, null);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from given database filtered by Foreign Keys RFrp_ID
        /// </summary>
        /// <param name="RFrp_ID">RFrp_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByFKeyRFrp_ID(int RFrp_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByFKeyRFrp_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, RFrp_ID, logicalDBName);
            return tdsbdb_FreeTextOnReport;
        }

        /// <summary>
        /// Returns the table bdb_FreeTextOnReport from given database filtered by Foreign Keys Lang_ID
        /// </summary>
        /// <param name="Lang_ID">Lang_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static tdsbdb_FreeTextOnReport ListFreeTextOnReportByFKeyLang_ID(int Lang_ID, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_FreeTextOnReport tdsbdb_FreeTextOnReport = new tdsbdb_FreeTextOnReport();
            DAL.Values.bdb_FreeTextOnReport.FillFreeTextOnReportByFKeyLang_ID(tdsbdb_FreeTextOnReport.bdb_FreeTextOnReport, Lang_ID, logicalDBName);
            return tdsbdb_FreeTextOnReport;
        }
        #endregion

        #region fill and check methods
        /// <summary>
        /// Fills a dataTable with the table bdb_FreeTextOnReport from given database
        /// </summary>
        /// <param name="dataTable">typed dataTable to fill</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static void FillFreeTextOnReport<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // A null logicalDBName opens the default database; any other value, including an empty
            // string, is passed to CreateDac as a logical name.
            CommonMethods.InitMethod();

            DBAccess dac;

            // Check if we want to open the default database.
            if (logicalDBName == null)
            {
                // Get default database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                // Get given database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            // The access object is created outside using because the branch decides which factory
            // overload to call; using still disposes it on every path once assigned.
            using (dac)
            {
                // Connect to database.
                dac.Connect();

                // Fill dataTable with table.
                dac.FillDataTable(dataTable, "SELECT " +
                "[RFrp_ID] " +
                ",[Lang_ID] " +
                ",[RFrp_TextHeading] " +
                ",[RFrp_TextValue] " +
                "FROM " +
                "   [bdb_FreeTextOnReport] ");
            }
        }

        /// <summary>
        /// Fills a dataTable with the table bdb_FreeTextOnReport from given database filtered by RFrp_ID
        /// </summary>
        /// <param name="dataTable">typed dataTable to fill</param>
        /// /// <param name="RFrp_ID">RFrp_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static void FillFreeTextOnReportByRFrp_ID<T>(T dataTable, int RFrp_ID, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            // Create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            // The parameter is added before the connection is chosen; it does not depend on which
            // database is opened.
            spc.Add("RFrp_ID", RFrp_ID, DbType.Int32, ParameterDirection.Input);

            // Check if we want to open the default database.
            if (logicalDBName == null)
            {
                // Get default database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                // Get given database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            // Disposal covers both the default and the named connection.
            using (dac)
            {
                // Connect to database.
                dac.Connect();

                // Fill dataTable with table.
                dac.FillDataTable(dataTable, "SELECT " +
                "[RFrp_ID] " +
                ",[Lang_ID] " +
                ",[RFrp_TextHeading] " +
                ",[RFrp_TextValue] " +
                "FROM " +
                "   [bdb_FreeTextOnReport] " +
                "WHERE " +
                "   [RFrp_ID] = @RFrp_ID@ ", spc);
            }
        }

        /// <summary>
        /// Fills a dataTable with the table bdb_FreeTextOnReport from given database filtered by Lang_ID
        /// </summary>
        /// <param name="dataTable">typed dataTable to fill</param>
        /// /// <param name="Lang_ID">Lang_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static void FillFreeTextOnReportByLang_ID<T>(T dataTable, int Lang_ID, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            // Create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            // Lang_ID is sent as an Int32 parameter, matching the @Lang_ID@ placeholder in the
            // query below.
            spc.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);

            // Check if we want to open the default database.
            if (logicalDBName == null)
            {
                // Get default database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                // Get given database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                // Connect to database.
                dac.Connect();

                // Fill dataTable with table.
                dac.FillDataTable(dataTable, "SELECT " +
                "[RFrp_ID] " +
                ",[Lang_ID] " +
                ",[RFrp_TextHeading] " +
                ",[RFrp_TextValue] " +
                "FROM " +
                "   [bdb_FreeTextOnReport] " +
                "WHERE " +
                "   [Lang_ID] = @Lang_ID@ ", spc);
            }
        }

        /// <summary>
        /// Fills a dataTable with the table bdb_FreeTextOnReport from given database filtered by RFrp_ID, Lang_ID
        /// </summary>
        /// <param name="dataTable">typed dataTable to fill</param>
        /// /// <param name="RFrp_ID">RFrp_ID</param>
        /// /// <param name="Lang_ID">Lang_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static void FillFreeTextOnReportByRFrp_IDLang_ID<T>(T dataTable, int RFrp_ID, int Lang_ID, string logicalDBName) where T : DataTable
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            // Create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            spc.Add("RFrp_ID", RFrp_ID, DbType.Int32, ParameterDirection.Input);
            // Both parameters must be present because the query filters on both columns with AND.
            spc.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);

            // Check if we want to open the default database.
            if (logicalDBName == null)
            {
                // Get default database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                // Get given database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                // Connect to database.
                dac.Connect();

                // Fill dataTable with table.
                dac.FillDataTable(dataTable, "SELECT " +
                "[RFrp_ID] " +
                ",[Lang_ID] " +
                ",[RFrp_TextHeading] " +
                ",[RFrp_TextValue] " +
                "FROM " +
                "   [bdb_FreeTextOnReport] " +
                "WHERE " +
                "   [RFrp_ID] = @RFrp_ID@ " +
                "AND " +
                "   [Lang_ID] = @Lang_ID@ ", spc);
            }
        }

        /// <summary>
        /// Fills a dataTable with the table bdb_FreeTextOnReport from given database filtered by RFrp_ID
        /// </summary>
        /// <param name="dataTable">typed dataTable to fill</param>
        /// /// <param name="RFrp_ID">RFrp_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static void FillFreeTextOnReportByFKeyRFrp_ID<T>(T dataTable, int RFrp_ID, string logicalDBName) where T : DataTable
        {
            // Runs the same filter as FillFreeTextOnReportByRFrp_ID and fills the given table in
            // place.
            CommonMethods.InitMethod();

            DBAccess dac;

            // Create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            spc.Add("RFrp_ID", RFrp_ID, DbType.Int32, ParameterDirection.Input);

            // Check if we want to open the default database.
            if (logicalDBName == null)
            {
                // Get default database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                // Get given database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                // Connect to database.
                dac.Connect();

                // Fill dataTable with table.
                dac.FillDataTable(dataTable, "SELECT " +
                "[RFrp_ID] " +
                ",[Lang_ID] " +
                ",[RFrp_TextHeading] " +
                ",[RFrp_TextValue] " +
                "FROM " +
                "[bdb_FreeTextOnReport] " +
                "WHERE " +
                " [RFrp_ID] = @RFrp_ID@ ", spc);
            }
        }

        /// <summary>
        /// Fills a dataTable with the table bdb_FreeTextOnReport from given database filtered by Lang_ID
        /// </summary>
        /// <param name="dataTable">typed dataTable to fill</param>
        /// /// <param name="Lang_ID">Lang_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static void FillFreeTextOnReportByFKeyLang_ID<T>(T dataTable, int Lang_ID, string logicalDBName) where T : DataTable
        {
            // Runs the same filter as FillFreeTextOnReportByLang_ID and fills the given table in
            // place.
            CommonMethods.InitMethod();

            DBAccess dac;

            // Create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            spc.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);

            // Check if we want to open the default database.
            if (logicalDBName == null)
            {
                // Get default database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                // Get given database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                // Connect to database.
                dac.Connect();

                // Fill dataTable with table.
                dac.FillDataTable(dataTable, "SELECT " +
                "[RFrp_ID] " +
                ",[Lang_ID] " +
                ",[RFrp_TextHeading] " +
                ",[RFrp_TextValue] " +
                "FROM " +
                "[bdb_FreeTextOnReport] " +
                "WHERE " +
                " [Lang_ID] = @Lang_ID@ ", spc);
            }
        }

        /// <summary>
        /// Returns a boolean value wheter an entry exists in DB
        /// </summary>
        /// <param name="RFrp_ID">RFrp_ID</param>
        /// <param name="Lang_ID">Lang_ID</param>
        public static bool CheckFreeTextOnReportExists(int RFrp_ID, int Lang_ID)
        {
            // Always checks the default database; use the overload with logicalDBName to check a
            // named one.
            CommonMethods.InitMethod();

            int count;
            // Create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            spc.Add("RFrp_ID", RFrp_ID, DbType.Int32, ParameterDirection.Input);
            spc.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                // Open connection to database
                dac.Connect();
                // Counts the rows for the id pair instead of loading them, so only one integer
                // comes back.
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_FreeTextOnReport WHERE   [RFrp_ID] = @RFrp_ID@   AND    [Lang_ID] = @Lang_ID@ ", spc);
            }

            // Only a count of exactly one returns true; zero rows, and equally two or more rows
            // for the pair, return false.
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
        /// Returns a boolean value wheter an entry exists in DB
        /// </summary>
        /// <param name="RFrp_ID">RFrp_ID</param>
        /// <param name="Lang_ID">Lang_ID</param>
        /// <param name="logicalDBName">Logical name of the database</param>
        public static bool CheckFreeTextOnReportExists(int RFrp_ID, int Lang_ID, string logicalDBName)
        {
            // A null logicalDBName checks the default database, as in the overload without a name.
            CommonMethods.InitMethod();

            int count;
            DBAccess dac;

            // Create parameter collection
            SqlParameterCollection spc = new SqlParameterCollection();
            spc.Add("RFrp_ID", RFrp_ID, DbType.Int32, ParameterDirection.Input);
            spc.Add("Lang_ID", Lang_ID, DbType.Int32, ParameterDirection.Input);

            // Check if we want to open the default database.
            if (logicalDBName == null)
            {
                // Get default database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                // Get given database access.
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                // Open connection to database
                dac.Connect();
                // Same count query as the default-database overload, run on the connection chosen
                // above.
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_FreeTextOnReport WHERE   [RFrp_ID] = @RFrp_ID@   AND    [Lang_ID] = @Lang_ID@ ", spc);
            }

            // True only for exactly one row; any other count, including duplicates, gives false.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
