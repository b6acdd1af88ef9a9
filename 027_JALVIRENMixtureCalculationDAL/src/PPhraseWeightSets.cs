using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;


namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// Static data-access methods for the PPhraseWeightSets table. Each call opens and disposes its
    /// own connection.
    /// </summary>
    public class PPhraseWeightSets
    {
    #region public static tdsPPhraseWeightSets ListPPhraseWeightSets()
    /// <summary>
    /// Returns all weight sets from the default database. The rows come back in no particular
    /// order, because there is no ORDER BY; pws_displayOrder is loaded but not applied.
    /// </summary>
    public static tdsPPhraseWeightSets ListPPhraseWeightSets()
    {
        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();
        tdsPPhraseWeightSets ds = new tdsPPhraseWeightSets();
        // FILL THE DATA TABLE
        FillPPhraseWeightSets(ds.PPhraseWeightSets, null);

        return ds;
    }
    #endregion

#region public static tdsPPhraseWeightSets ListPPhraseWeightSets(String logicalDBName)

    /// <summary>
    /// Returns all weight sets from the named logical database. A null name falls back to the
    /// default database.
    /// </summary>
    public static tdsPPhraseWeightSets ListPPhraseWeightSets(String logicalDBName)
    {
        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        tdsPPhraseWeightSets ds = new tdsPPhraseWeightSets();
        // FILL THE DATA TABLE
        FillPPhraseWeightSets(ds.PPhraseWeightSets, logicalDBName);

        return ds;
    }

    #endregion
        
        #region public static tdsPPhraseWeightSets ListPPhraseWeightSetsByPws_id(System.Guid pws_id)

        /// <summary>
        /// Returns the set with this pws_id from the default database. The table is empty when the
        /// id is not found.
        /// </summary>
        public static tdsPPhraseWeightSets ListPPhraseWeightSetsByPws_id(System.Guid pws_id)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();
            tdsPPhraseWeightSets ds = new tdsPPhraseWeightSets();

            // FILL THE DATA TABLE
            FillPPhraseWeightSetsByPws_id(ds.PPhraseWeightSets, pws_id, null);

            return ds;
        }

        #endregion

#region public static tdsPPhraseWeightSets ListPPhraseWeightSetsByPws_id(System.Guid pws_id, String logicalDBName)

        /// <summary>
        /// Same as the single-argument overload, but from the named logical database, or the
        /// default one when the name is null.
        /// </summary>
        public static tdsPPhraseWeightSets ListPPhraseWeightSetsByPws_id(System.Guid pws_id, String logicalDBName)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();

            tdsPPhraseWeightSets ds = new tdsPPhraseWeightSets();
            // FILL THE DATA TABLE
            FillPPhraseWeightSetsByPws_id(ds.PPhraseWeightSets, pws_id, logicalDBName);

            return ds;
        }

        #endregion

        #region public static void FillPPhraseWeightSets(T dataTable, String logicalDBName) (logicalDBName) where T:DataTable

    /// <summary>
    /// <para> Title: Fill the PPhraseWeightSets Typed Dataset and its DataTable</para>
    /// <para> Description: This method is used to Fill the PPhraseWeightSets Typed Dataset and 
    ///			its DataTable. This method will issue a select statement. A user will connect to 
    ///			the intended database using the logicalDBName and then issue the select statement to 
    ///			fill the DataTabls passed in as an argument. If the logical database name cannot be 
    ///			found, it will render an error.
    ///	</para> 
    /// <example> <code> 
    ///		using (tdsPPhraseWeightSets PPhraseWeightSetsTDS = new tdsPPhraseWeightSets())
    ///		{
    ///			DAL.PPhraseWeightSets.FillPPhraseWeightSets(PPhraseWeightSetsTDS.PPhraseWeightSets, logicalDBName);
    ///		}
    /// </code></example>
    ///	<param name="dataTable">Pass the PPhraseWeightSets DataTable to be filled</param>
    ///	<param name="logicalDBName">Logical DB name as define in the web.config file</param>
    ///	<returns>NULL</returns>
    /// </summary>
        public static void FillPPhraseWeightSets<T>(T dataTable, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        DBAccess dac;
        // Only null picks the default database. Any other string, including an empty one, is
        // treated as a logical name.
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

            // This column list must stay in line with the typed PPhraseWeightSets table's columns.
            String lSQL = "";  
            lSQL += "SELECT ";
            lSQL += "[pws_id] ,";
            lSQL += "[pws_weightSetName] ,";
            lSQL += "[pws_numberOfPhrases] ,";
            lSQL += "[pws_displayOrder] ,";
            lSQL += "[pws_isCreated] ,";
            lSQL += "[pws_isUpdated] ,";
            lSQL += "[last_sequence] ,";
            lSQL += "[last_user] ";
            lSQL += "FROM ";
            lSQL += "   [PPhraseWeightSets] ";
                                                


            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL);
        }
    }

        #endregion

        #region public static void FillPPhraseWeightSetsByPws_id(T dataTable, System.Guid pws_id, String logicalDBName) where T:DataTable

    /// <summary>
    /// Appends the rows matching pws_id to the table passed in. The table is not cleared first.
    /// </summary>
    public static void FillPPhraseWeightSetsByPws_id<T>(T dataTable, System.Guid pws_id, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        // The parameter name must match the @pws_id@ placeholder used in the SQL below.
        selectCommandParameters.Add("pws_id", pws_id, DbType.Guid, ParameterDirection.Input);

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
            lSQL += "[pws_id] ,";
            lSQL += "[pws_weightSetName] ,";
            lSQL += "[pws_numberOfPhrases] ,";
            lSQL += "[pws_displayOrder] ,";
            lSQL += "[pws_isCreated] ,";
            lSQL += "[pws_isUpdated] ,";
            lSQL += "[last_sequence] ,";
            lSQL += "[last_user] ";
            lSQL += "FROM ";
            lSQL += "   [PPhraseWeightSets] ";
            lSQL += "WHERE ";
            lSQL += "  [pws_id] = @pws_id@ ";
            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL, selectCommandParameters);
        }
    }

        #endregion
        
        #region public static bool CheckPPhraseWeightSetsExists(System.Guid pws_id)

        /// <summary>
        /// Checks the default database only. It returns true only for a count of exactly one.
        /// </summary>
        public static bool CheckPPhraseWeightSetsExists(System.Guid pws_id)
        {

            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();

            // ADD PARAMETERS
            int rowCount;
            SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
            selectCommandParameters.Add("pws_id", pws_id, DbType.Guid, ParameterDirection.Input);


            using (DBAccess dac = DBAccessFactory.CreateDac())
            {

                // CONNECT TO THE DATABASE
                dac.Connect();

                String lSQL = "";  
                lSQL += "SELECT ";
                lSQL += "Count(*) ";
                lSQL += "FROM ";
                lSQL += "PPhraseWeightSets ";
                lSQL += "WHERE ";
                lSQL += "  [pws_id] = @pws_id@ ";
                // GET THE ROW COUNT
                rowCount = dac.GetScalarInteger(lSQL, selectCommandParameters);
            }
            // Both 0 and more than 1 matching rows give false.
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

        #region public static bool CheckPPhraseWeightSetsExists(System.Guid pws_id, String logicalDBName)

    /// <summary>
    /// Same as the single-argument overload, against the named database or the default one when the
    /// name is null.
    /// </summary>
    public static bool CheckPPhraseWeightSetsExists(System.Guid pws_id, String logicalDBName)
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        int rowCount;
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        selectCommandParameters.Add("pws_id", pws_id, DbType.Guid, ParameterDirection.Input);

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
            lSQL += "PPhraseWeightSets ";
            lSQL += "WHERE ";
            lSQL += "  [pws_id] = @pws_id@ ";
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
