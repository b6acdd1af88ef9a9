using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;


namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// Static data-access methods for the PriorityConfigurationTable table. Each row holds a
    /// strongCode/weakCode pair with its phrases and type, keyed by priorityCodeID.
    /// </summary>
    public class PriorityConfigurationTable
    {
    #region public static tdsPriorityConfigurationTable ListPriorityConfigurationTable()
    /// <summary>
    /// Returns all rows from the default database, in no particular order because there is no ORDER
    /// BY.
    /// </summary>
    public static tdsPriorityConfigurationTable ListPriorityConfigurationTable()
    {
        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();
        tdsPriorityConfigurationTable ds = new tdsPriorityConfigurationTable();
        // FILL THE DATA TABLE
        FillPriorityConfigurationTable(ds.PriorityConfigurationTable, null);

        return ds;
    }
    #endregion

#region public static tdsPriorityConfigurationTable ListPriorityConfigurationTable(String logicalDBName)

    /// <summary>
    /// Returns all rows from the named logical database. A null name falls back to the default
    /// database.
    /// </summary>
    public static tdsPriorityConfigurationTable ListPriorityConfigurationTable(String logicalDBName)
    {
        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        tdsPriorityConfigurationTable ds = new tdsPriorityConfigurationTable();
        // FILL THE DATA TABLE
        FillPriorityConfigurationTable(ds.PriorityConfigurationTable, logicalDBName);

        return ds;
    }

    #endregion
        
        #region public static tdsPriorityConfigurationTable ListPriorityConfigurationTableByPriorityCodeID(System.Guid priorityCodeID)

        /// <summary>
        /// Returns the row with this priorityCodeID from the default database. The table is empty
        /// when the id is not found.
        /// </summary>
        public static tdsPriorityConfigurationTable ListPriorityConfigurationTableByPriorityCodeID(System.Guid priorityCodeID)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();
            tdsPriorityConfigurationTable ds = new tdsPriorityConfigurationTable();

            // FILL THE DATA TABLE
            FillPriorityConfigurationTableByPriorityCodeID(ds.PriorityConfigurationTable, priorityCodeID, null);

            return ds;
        }

        #endregion

#region public static tdsPriorityConfigurationTable ListPriorityConfigurationTableByPriorityCodeID(System.Guid priorityCodeID, String logicalDBName)

        /// <summary>
        /// Same as the single-argument overload, but from the named logical database, or the
        /// default one when the name is null.
        /// </summary>
        public static tdsPriorityConfigurationTable ListPriorityConfigurationTableByPriorityCodeID(System.Guid priorityCodeID, String logicalDBName)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();

            tdsPriorityConfigurationTable ds = new tdsPriorityConfigurationTable();
            // FILL THE DATA TABLE
            FillPriorityConfigurationTableByPriorityCodeID(ds.PriorityConfigurationTable, priorityCodeID, logicalDBName);

            return ds;
        }

        #endregion

        #region public static void FillPriorityConfigurationTable(T dataTable, String logicalDBName) (logicalDBName) where T:DataTable

    /// <summary>
    /// <para> Title: Fill the PriorityConfigurationTable Typed Dataset and its DataTable</para>
    /// <para> Description: This method is used to Fill the PriorityConfigurationTable Typed Dataset and 
    ///			its DataTable. This method will issue a select statement. A user will connect to 
    ///			the intended database using the logicalDBName and then issue the select statement to 
    ///			fill the DataTabls passed in as an argument. If the logical database name cannot be 
    ///			found, it will render an error.
    ///	</para> 
    /// <example> <code> 
    ///		using (tdsPriorityConfigurationTable PriorityConfigurationTableTDS = new tdsPriorityConfigurationTable())
    ///		{
    ///			DAL.PriorityConfigurationTable.FillPriorityConfigurationTable(PriorityConfigurationTableTDS.PriorityConfigurationTable, logicalDBName);
    ///		}
    /// </code></example>
    ///	<param name="dataTable">Pass the PriorityConfigurationTable DataTable to be filled</param>
    ///	<param name="logicalDBName">Logical DB name as define in the web.config file</param>
    ///	<returns>NULL</returns>
    /// </summary>
        public static void FillPriorityConfigurationTable<T>(T dataTable, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        DBAccess dac;
        // Only null selects the default database. An empty string is passed on as a logical name.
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
            // CONNECT TO THE DATABASE
            dac.Connect();

            // The column list must stay in step with the typed table. [type] is bracketed like
            // every other column here, and the bracket also guards against the name clashing with
            // a keyword.
            String lSQL = "";  
            lSQL += "SELECT ";
            lSQL += "[priorityCodeID] ,";
            lSQL += "[strongCode] ,";
            lSQL += "[weakCode] ,";
            lSQL += "[type] ,";
            lSQL += "[strongPhrase] ,";
            lSQL += "[weakPhrase] ";
            lSQL += "FROM ";
            lSQL += "   [PriorityConfigurationTable] ";
                                                


            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL);
        }
    }

        #endregion

        #region public static void FillPriorityConfigurationTableByPriorityCodeID(T dataTable, System.Guid priorityCodeID, String logicalDBName) where T:DataTable

    /// <summary>
    /// Appends the rows matching priorityCodeID to the table passed in. The table is not cleared
    /// first.
    /// </summary>
    public static void FillPriorityConfigurationTableByPriorityCodeID<T>(T dataTable, System.Guid priorityCodeID, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        // The parameter name must match the @priorityCodeID@ placeholder in the WHERE clause.
        selectCommandParameters.Add("priorityCodeID", priorityCodeID, DbType.Guid, ParameterDirection.Input);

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

            // CONNECT TO THE DATABASE
            dac.Connect();

            String lSQL = "";  
            lSQL += "SELECT ";
            lSQL += "[priorityCodeID] ,";
            lSQL += "[strongCode] ,";
            lSQL += "[weakCode] ,";
            lSQL += "[type] ,";
            lSQL += "[strongPhrase] ,";
            lSQL += "[weakPhrase] ";
            lSQL += "FROM ";
            lSQL += "   [PriorityConfigurationTable] ";
            lSQL += "WHERE ";
            lSQL += "  [priorityCodeID] = @priorityCodeID@ ";
            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL, selectCommandParameters);
        }
    }

        #endregion
        
        #region public static bool CheckPriorityConfigurationTableExists(System.Guid priorityCodeID)

        /// <summary>
        /// Checks the default database. It returns true only for exactly one matching row.
        /// </summary>
        public static bool CheckPriorityConfigurationTableExists(System.Guid priorityCodeID)
        {

            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();

            // ADD PARAMETERS
            int rowCount;
            SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
            selectCommandParameters.Add("priorityCodeID", priorityCodeID, DbType.Guid, ParameterDirection.Input);


            using (DBAccess dac = DBAccessFactory.CreateDac())
            {

                // CONNECT TO THE DATABASE
                dac.Connect();

                String lSQL = "";  
                lSQL += "SELECT ";
                lSQL += "Count(*) ";
                lSQL += "FROM ";
                lSQL += "PriorityConfigurationTable ";
                lSQL += "WHERE ";
                lSQL += "  [priorityCodeID] = @priorityCodeID@ ";
                // GET THE ROW COUNT
                rowCount = dac.GetScalarInteger(lSQL, selectCommandParameters);
            }
            // Zero rows and duplicate rows both return false.
            if (rowCount == 1)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        #endregion

        #region public static bool CheckPriorityConfigurationTableExists(System.Guid priorityCodeID, String logicalDBName)

    /// <summary>
    /// Same check against the named logical database, or the default one when the name is null.
    /// </summary>
    public static bool CheckPriorityConfigurationTableExists(System.Guid priorityCodeID, String logicalDBName)
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        int rowCount;
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        selectCommandParameters.Add("priorityCodeID", priorityCodeID, DbType.Guid, ParameterDirection.Input);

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

            // CONNECT TO THE DATABASE
            dac.Connect();

            String lSQL = "";  
            lSQL += "SELECT ";
            lSQL += "Count(*) ";
            lSQL += "FROM ";
            lSQL += "PriorityConfigurationTable ";
            lSQL += "WHERE ";
            lSQL += "  [priorityCodeID] = @priorityCodeID@ ";
            // GET THE ROW COUNT
            rowCount = dac.GetScalarInteger(lSQL, selectCommandParameters);
        }
        if (rowCount == 1)
        {
            return (true);
        }
        else
        {
            return (false);
        }
    }

        #endregion            

    }
}
