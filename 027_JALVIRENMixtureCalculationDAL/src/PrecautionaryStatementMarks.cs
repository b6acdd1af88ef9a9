using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;


namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// Static data-access methods for the PrecautionaryStatementMarks table. Unlike the other
    /// tables, which use Guid keys, this one is keyed by an int psm_id.
    /// </summary>
    public class PrecautionaryStatementMarks
    {
    #region public static tdsPrecautionaryStatementMarks ListPrecautionaryStatementMarks()
    /// <summary>
    /// Returns all marks from the default database.
    /// </summary>
    public static tdsPrecautionaryStatementMarks ListPrecautionaryStatementMarks()
    {
        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();
        tdsPrecautionaryStatementMarks ds = new tdsPrecautionaryStatementMarks();
        // FILL THE DATA TABLE
        FillPrecautionaryStatementMarks(ds.PrecautionaryStatementMarks, null);

        return ds;
    }
    #endregion

#region public static tdsPrecautionaryStatementMarks ListPrecautionaryStatementMarks(String logicalDBName)

    /// <summary>
    /// Returns all marks from the named logical database. A null name falls back to the default
    /// database.
    /// </summary>
    public static tdsPrecautionaryStatementMarks ListPrecautionaryStatementMarks(String logicalDBName)
    {
        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        tdsPrecautionaryStatementMarks ds = new tdsPrecautionaryStatementMarks();
        // FILL THE DATA TABLE
        FillPrecautionaryStatementMarks(ds.PrecautionaryStatementMarks, logicalDBName);

        return ds;
    }

    #endregion
        
        #region public static tdsPrecautionaryStatementMarks ListPrecautionaryStatementMarksByPsm_id(System.Int32 psm_id)

        /// <summary>
        /// Returns the mark with this psm_id from the default database. The table is empty when
        /// none matches. Zero and negative ids are sent as they are, without any check.
        /// </summary>
        public static tdsPrecautionaryStatementMarks ListPrecautionaryStatementMarksByPsm_id(int psm_id)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();
            tdsPrecautionaryStatementMarks ds = new tdsPrecautionaryStatementMarks();

            // FILL THE DATA TABLE
            FillPrecautionaryStatementMarksByPsm_id(ds.PrecautionaryStatementMarks, psm_id, null);

            return ds;
        }

        #endregion

#region public static tdsPrecautionaryStatementMarks ListPrecautionaryStatementMarksByPsm_id(System.Int32 psm_id, String logicalDBName)

        /// <summary>
        /// Same as the single-argument overload, but from the named logical database, or the
        /// default one when the name is null.
        /// </summary>
        public static tdsPrecautionaryStatementMarks ListPrecautionaryStatementMarksByPsm_id(int psm_id, String logicalDBName)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();

            tdsPrecautionaryStatementMarks ds = new tdsPrecautionaryStatementMarks();
            // FILL THE DATA TABLE
            FillPrecautionaryStatementMarksByPsm_id(ds.PrecautionaryStatementMarks, psm_id, logicalDBName);

            return ds;
        }

        #endregion

        #region public static void FillPrecautionaryStatementMarks(T dataTable, String logicalDBName) (logicalDBName) where T:DataTable

    /// <summary>
    /// <para> Title: Fill the PrecautionaryStatementMarks Typed Dataset and its DataTable</para>
    /// <para> Description: This method is used to Fill the PrecautionaryStatementMarks Typed Dataset and 
    ///			its DataTable. This method will issue a select statement. A user will connect to 
    ///			the intended database using the logicalDBName and then issue the select statement to 
    ///			fill the DataTabls passed in as an argument. If the logical database name cannot be 
    ///			found, it will render an error.
    ///	</para> 
    /// <example> <code> 
    ///		using (tdsPrecautionaryStatementMarks PrecautionaryStatementMarksTDS = new tdsPrecautionaryStatementMarks())
    ///		{
    ///			DAL.PrecautionaryStatementMarks.FillPrecautionaryStatementMarks(PrecautionaryStatementMarksTDS.PrecautionaryStatementMarks, logicalDBName);
    ///		}
    /// </code></example>
    ///	<param name="dataTable">Pass the PrecautionaryStatementMarks DataTable to be filled</param>
    ///	<param name="logicalDBName">Logical DB name as define in the web.config file</param>
    ///	<returns>NULL</returns>
    /// </summary>
        public static void FillPrecautionaryStatementMarks<T>(T dataTable, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        DBAccess dac;
        // Null is the only value that selects the default connection.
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

            // Only these three columns are selected. Any other column in the typed table stays
            // unfilled.
            String lSQL = "";  
            lSQL += "SELECT ";
            lSQL += "[psm_id] ,";
            lSQL += "[psm_description] ,";
            lSQL += "[psm_layout] ";
            lSQL += "FROM ";
            lSQL += "   [PrecautionaryStatementMarks] ";
                                                


            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL);
        }
    }

        #endregion

        #region public static void FillPrecautionaryStatementMarksByPsm_id(T dataTable, System.Int32 psm_id, String logicalDBName) where T:DataTable

    /// <summary>
    /// Appends the rows matching psm_id to the table passed in. The table is not cleared first.
    /// </summary>
    public static void FillPrecautionaryStatementMarksByPsm_id<T>(T dataTable, int psm_id, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        // Bound as DbType.Int32, matching the int key. The name must match the @psm_id@
        // placeholder.
        selectCommandParameters.Add("psm_id", psm_id, DbType.Int32, ParameterDirection.Input);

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
            lSQL += "[psm_id] ,";
            lSQL += "[psm_description] ,";
            lSQL += "[psm_layout] ";
            lSQL += "FROM ";
            lSQL += "   [PrecautionaryStatementMarks] ";
            lSQL += "WHERE ";
            lSQL += "  [psm_id] = @psm_id@ ";
            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL, selectCommandParameters);
        }
    }

        #endregion
        
        #region public static bool CheckPrecautionaryStatementMarksExists(System.Int32 psm_id)

        /// <summary>
        /// Checks the default database. It returns true only when exactly one row has this psm_id.
        /// </summary>
        public static bool CheckPrecautionaryStatementMarksExists(int psm_id)
        {

            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();

            // ADD PARAMETERS
            int rowCount;
            SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
            selectCommandParameters.Add("psm_id", psm_id, DbType.Int32, ParameterDirection.Input);


            using (DBAccess dac = DBAccessFactory.CreateDac())
            {

                // CONNECT TO THE DATABASE
                dac.Connect();

                String lSQL = "";  
                lSQL += "SELECT ";
                lSQL += "Count(*) ";
                lSQL += "FROM ";
                lSQL += "PrecautionaryStatementMarks ";
                lSQL += "WHERE ";
                lSQL += "  [psm_id] = @psm_id@ ";
                // GET THE ROW COUNT
                rowCount = dac.GetScalarInteger(lSQL, selectCommandParameters);
            }
            // A count of 0 or of 2 or more returns false.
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

        #region public static bool CheckPrecautionaryStatementMarksExists(System.Int32 psm_id, String logicalDBName)

    /// <summary>
    /// Same check against the named logical database, or the default one when the name is null.
    /// </summary>
    public static bool CheckPrecautionaryStatementMarksExists(int psm_id, String logicalDBName)
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        int rowCount;
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        selectCommandParameters.Add("psm_id", psm_id, DbType.Int32, ParameterDirection.Input);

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
            lSQL += "PrecautionaryStatementMarks ";
            lSQL += "WHERE ";
            lSQL += "  [psm_id] = @psm_id@ ";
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
