/*
 * Reads rows of the PPhraseWeights table into typed datasets and counts them to test whether a row
 * exists. Each List method creates a new tdsPPhraseWeights, passes its PPhraseWeights table to the
 * matching Fill method and returns the dataset. Each Fill method chooses a DBAccess from the
 * factory, connects, builds a SELECT over the same ten columns (optionally filtered by pw_id,
 * pp_id or pws_id) and fills the caller's table. The Check methods run a Count(*) on pw_id
 * instead. No fields are shared; every call creates, uses and disposes its own DBAccess.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;


namespace JALVIREN.MixtureCalculation.DAL
{
    public class PPhraseWeights
    {
    #region public static tdsPPhraseWeights ListPPhraseWeights()
    public static tdsPPhraseWeights ListPPhraseWeights()
    {
        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();
        // A new dataset is created on each call, so the table holds only this query's rows. The
        // caller owns the dataset, which is disposable, as the using block in the Fill method's
        // example shows.
        tdsPPhraseWeights ds = new tdsPPhraseWeights();
        // FILL THE DATA TABLE
        FillPPhraseWeights(ds.PPhraseWeights, null);

        // When the table has no rows, an empty dataset is returned rather than null.
        return ds;
    }
    #endregion

#region public static tdsPPhraseWeights ListPPhraseWeights(String logicalDBName)

    /// <summary>
    /// The name is passed through unchanged, so a null logicalDBName behaves exactly like the
    /// parameterless overload, because the Fill method treats null as "use the default database".
    /// </summary>
    public static tdsPPhraseWeights ListPPhraseWeights(String logicalDBName)
    {
        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        tdsPPhraseWeights ds = new tdsPPhraseWeights();
        // FILL THE DATA TABLE
        FillPPhraseWeights(ds.PPhraseWeights, logicalDBName);

        return ds;
    }

    #endregion
        
        #region public static tdsPPhraseWeights ListPPhraseWeightsByPw_id(System.Guid pw_id)

        /// <summary>
        /// pw_id is the key that CheckPPhraseWeightsExists tests, so this usually yields zero or
        /// one row; a missing id gives an empty table, not an error.
        /// </summary>
        public static tdsPPhraseWeights ListPPhraseWeightsByPw_id(System.Guid pw_id)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();
            tdsPPhraseWeights ds = new tdsPPhraseWeights();

            // FILL THE DATA TABLE
            FillPPhraseWeightsByPw_id(ds.PPhraseWeights, pw_id, null);

            return ds;
        }

        #endregion

#region public static tdsPPhraseWeights ListPPhraseWeightsByPw_id(System.Guid pw_id, String logicalDBName)

        /// <summary>
        /// Same lookup as the overload above, but against the named logical database; null falls
        /// back to the default.
        /// </summary>
        public static tdsPPhraseWeights ListPPhraseWeightsByPw_id(System.Guid pw_id, String logicalDBName)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();

            tdsPPhraseWeights ds = new tdsPPhraseWeights();
            // FILL THE DATA TABLE
            FillPPhraseWeightsByPw_id(ds.PPhraseWeights, pw_id, logicalDBName);

            return ds;
        }

        #endregion
        
        #region public static tdsPPhraseWeights ListPPhraseWeightsByFKeyPp_id(System.Guid pp_id)

        /// <summary>
        /// Filters on pp_id, which is not the table's key here, so the table may hold any number of
        /// rows, one per weight set that references that pp_id.
        /// </summary>
        public static tdsPPhraseWeights ListPPhraseWeightsByFKeyPp_id(System.Guid pp_id)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();
            tdsPPhraseWeights ds = new tdsPPhraseWeights();


            // FILL THE DATA TABLE
            FillPPhraseWeightsByFKeyPp_id(ds.PPhraseWeights, pp_id, null);


            return ds;
        }

        #endregion

        #region public static tdsPPhraseWeights ListPPhraseWeightsByFKeyPws_id(System.Guid pws_id)

        /// <summary>
        /// Returns every weight row that references the given pws_id, so the table may hold many
        /// rows or none.
        /// </summary>
        public static tdsPPhraseWeights ListPPhraseWeightsByFKeyPws_id(System.Guid pws_id)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();
            tdsPPhraseWeights ds = new tdsPPhraseWeights();


            // FILL THE DATA TABLE
            FillPPhraseWeightsByFKeyPws_id(ds.PPhraseWeights, pws_id, null);


            return ds;
        }

        #endregion

#region public static tdsPPhraseWeights ListPPhraseWeightsByFKeyPp_id(System.Guid pp_id, String logicalDBName)

        /// <summary>
        /// Passes logicalDBName straight through, so null selects the default database.
        /// </summary>
        public static tdsPPhraseWeights ListPPhraseWeightsByFKeyPp_id(System.Guid pp_id, String logicalDBName)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();
            tdsPPhraseWeights ds = new tdsPPhraseWeights();


            // FILL THE DATA TABLE
            FillPPhraseWeightsByFKeyPp_id(ds.PPhraseWeights, pp_id, logicalDBName);

            return ds;
        }

        #endregion

#region public static tdsPPhraseWeights ListPPhraseWeightsByFKeyPws_id(System.Guid pws_id, String logicalDBName)

        /// <summary>
        /// Named-database form of the pws_id lookup; a null name uses the factory default.
        /// </summary>
        public static tdsPPhraseWeights ListPPhraseWeightsByFKeyPws_id(System.Guid pws_id, String logicalDBName)
        {
            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();
            tdsPPhraseWeights ds = new tdsPPhraseWeights();


            // FILL THE DATA TABLE
            FillPPhraseWeightsByFKeyPws_id(ds.PPhraseWeights, pws_id, logicalDBName);

            return ds;
        }

        #endregion

        #region public static void FillPPhraseWeights(T dataTable, String logicalDBName) (logicalDBName) where T:DataTable

    /// <summary>
    /// <para> Title: Fill the PPhraseWeights Typed Dataset and its DataTable</para>
    /// <para> Description: This method is used to Fill the PPhraseWeights Typed Dataset and 
    ///			its DataTable. This method will issue a select statement. A user will connect to 
    ///			the intended database using the logicalDBName and then issue the select statement to 
    ///			fill the DataTabls passed in as an argument. If the logical database name cannot be 
    ///			found, it will render an error.
    ///	</para> 
    /// <example> <code> 
    ///		using (tdsPPhraseWeights PPhraseWeightsTDS = new tdsPPhraseWeights())
    ///		{
    ///			DAL.PPhraseWeights.FillPPhraseWeights(PPhraseWeightsTDS.PPhraseWeights, logicalDBName);
    ///		}
    /// </code></example>
    ///	<param name="dataTable">Pass the PPhraseWeights DataTable to be filled</param>
    ///	<param name="logicalDBName">Logical DB name as define in the web.config file</param>
    ///	<returns>NULL</returns>
    /// </summary>
        public static void FillPPhraseWeights<T>(T dataTable, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // The DBAccess is declared here and assigned in both branches, so the using statement
        // below always receives an assigned object.
        DBAccess dac;
        // Only a null name selects the factory default; any other string is passed to CreateDac as
        // a logical database name.
        if (logicalDBName == null)
        {
            dac = DBAccessFactory.CreateDac();
        }
        else
        {
            dac = DBAccessFactory.CreateDac(logicalDBName);
        }

        // Disposing through using releases the DBAccess even when Connect or FillDataTable throws,
        // so a failed query does not leave it open.
        using (dac)
        {
            // CONNECT TO THE DATABASE
            dac.Connect();

            // The other three Fill methods repeat this column list word for word. Any change to
            // the columns must be made in all four, or the tables they fill will differ.
            String lSQL = "";  
            lSQL += "SELECT ";
            lSQL += "[pw_id] ,";
            lSQL += "[pws_id] ,";
            lSQL += "[pp_id] ,";
            lSQL += "[pw_weight] ,";
            lSQL += "[pw_extraPhrase] ,";
            lSQL += "[pw_isActive] ,";
            lSQL += "[pw_isCreated] ,";
            lSQL += "[pw_isUpdated] ,";
            lSQL += "[last_sequence] ,";
            lSQL += "[last_user] ";
            lSQL += "FROM ";
            // There is no WHERE or ORDER BY clause, so every row in the table is loaded, in
            // whatever order the database returns them.
            lSQL += "   [PPhraseWeights] ";
                                                


            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL);
        }
    }

        #endregion

        #region public static void FillPPhraseWeightsByPw_id(T dataTable, System.Guid pw_id, String logicalDBName) where T:DataTable

    /// <summary>
    /// The parameters are built before the DBAccess is created, so their setup does not depend on
    /// which database is chosen.
    /// </summary>
    public static void FillPPhraseWeightsByPw_id<T>(T dataTable, System.Guid pw_id, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        // The name given here pairs with the @pw_id@ placeholder in the WHERE clause. Keep the two
        // spellings in step, or the filter will not receive the value.
        selectCommandParameters.Add("pw_id", pw_id, DbType.Guid, ParameterDirection.Input);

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
            lSQL += "[pw_id] ,";
            lSQL += "[pws_id] ,";
            lSQL += "[pp_id] ,";
            lSQL += "[pw_weight] ,";
            lSQL += "[pw_extraPhrase] ,";
            lSQL += "[pw_isActive] ,";
            lSQL += "[pw_isCreated] ,";
            lSQL += "[pw_isUpdated] ,";
            lSQL += "[last_sequence] ,";
            lSQL += "[last_user] ";
            lSQL += "FROM ";
            lSQL += "   [PPhraseWeights] ";
            lSQL += "WHERE ";
            // The id travels as a typed Guid parameter rather than being pasted into the SQL text,
            // so the statement text is the same for every id.
            lSQL += "  [pw_id] = @pw_id@ ";
            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL, selectCommandParameters);
        }
    }

        #endregion

        #region public static void FillPPhraseWeightsByFKeyPp_id(T dataTable, System.Guid pp_id, String logicalDBName) where T:DataTable

        /// <summary>
        /// Has the same structure as the pw_id fill, but filters on the pp_id column and its
        /// placeholder.
        /// </summary>
        public static void FillPPhraseWeightsByFKeyPp_id<T>(T dataTable, System.Guid pp_id, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        // Declared as DbType.Guid, so the pp_id column is compared as a Guid value.
        selectCommandParameters.Add("pp_id", pp_id, DbType.Guid, ParameterDirection.Input);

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
            lSQL += "[pw_id] ,";
            lSQL += "[pws_id] ,";
            lSQL += "[pp_id] ,";
            lSQL += "[pw_weight] ,";
            lSQL += "[pw_extraPhrase] ,";
            lSQL += "[pw_isActive] ,";
            lSQL += "[pw_isCreated] ,";
            lSQL += "[pw_isUpdated] ,";
            lSQL += "[last_sequence] ,";
            lSQL += "[last_user] ";
            lSQL += "FROM ";
            lSQL += "[PPhraseWeights] ";
            lSQL += "WHERE ";
            // A pp_id that matches nothing leaves the caller's table without any new rows, with no
            // exception.
            lSQL += " [pp_id] = @pp_id@ ";
  
            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL, selectCommandParameters);
        }
    }

        #endregion

        #region public static void FillPPhraseWeightsByFKeyPws_id(T dataTable, System.Guid pws_id, String logicalDBName) where T:DataTable

        /// <summary>
        /// Loads all weights that belong to one weight set, matched on the pws_id column.
        /// </summary>
        public static void FillPPhraseWeightsByFKeyPws_id<T>(T dataTable, System.Guid pws_id, String logicalDBName) where T : DataTable
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        // The parameter name pws_id must match the @pws_id@ placeholder in the WHERE clause below.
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
            lSQL += "[pw_id] ,";
            lSQL += "[pws_id] ,";
            lSQL += "[pp_id] ,";
            lSQL += "[pw_weight] ,";
            lSQL += "[pw_extraPhrase] ,";
            lSQL += "[pw_isActive] ,";
            lSQL += "[pw_isCreated] ,";
            lSQL += "[pw_isUpdated] ,";
            lSQL += "[last_sequence] ,";
            lSQL += "[last_user] ";
            lSQL += "FROM ";
            lSQL += "[PPhraseWeights] ";
            lSQL += "WHERE ";
            // Several rows can match, one for each weight in the set.
            lSQL += " [pws_id] = @pws_id@ ";
  
            // FILL THE DATA TABLE
            dac.FillDataTable(dataTable, lSQL, selectCommandParameters);
        }
    }

        #endregion
        
        #region public static bool CheckPPhraseWeightsExists(System.Guid pw_id)

        /// <summary>
        /// This overload always uses the factory's default database.
        /// </summary>
        public static bool CheckPPhraseWeightsExists(System.Guid pw_id)
        {

            // INITIALIZE THE METHOD
            CommonMethods.InitMethod();

            // ADD PARAMETERS
            int rowCount;
            // The parameters are built before the connection is opened. They are only read when
            // GetScalarInteger runs.
            SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
            selectCommandParameters.Add("pw_id", pw_id, DbType.Guid, ParameterDirection.Input);


            // Disposal happens at the closing brace, so rowCount is assigned before the DBAccess
            // is released and can be tested afterwards.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {

                // CONNECT TO THE DATABASE
                dac.Connect();

                // Count(*) returns 0 when no row has this pw_id, so the scalar is never null here.
                String lSQL = "";  
                lSQL += "SELECT ";
                lSQL += "Count(*) ";
                lSQL += "FROM ";
                lSQL += "PPhraseWeights ";
                lSQL += "WHERE ";
                lSQL += "  [pw_id] = @pw_id@ ";
                // GET THE ROW COUNT
                rowCount = dac.GetScalarInteger(lSQL, selectCommandParameters);
            }
            // Only a count of exactly one gives true. For example, a count of 0 gives false, and a
            // count of 2 (a duplicated id) also gives false.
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

        #region public static bool CheckPPhraseWeightsExists(System.Guid pw_id, String logicalDBName)

    /// <summary>
    /// Behaves like the overload above, except that a non-null logicalDBName selects the database.
    /// </summary>
    public static bool CheckPPhraseWeightsExists(System.Guid pw_id, String logicalDBName)
    {

        // INITIALIZE THE METHOD
        CommonMethods.InitMethod();

        // ADD PARAMETERS
        int rowCount;
        // The same Guid parameter as the default-database check, paired with @pw_id@ in the WHERE
        // clause below.
        SqlParameterCollection selectCommandParameters = new SqlParameterCollection();
        selectCommandParameters.Add("pw_id", pw_id, DbType.Guid, ParameterDirection.Input);

        // Chooses the data access object in the same way as the Fill methods: null means the
        // factory default.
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
            lSQL += "PPhraseWeights ";
            lSQL += "WHERE ";
            lSQL += "  [pw_id] = @pw_id@ ";
            // GET THE ROW COUNT
            rowCount = dac.GetScalarInteger(lSQL, selectCommandParameters);
        }
        // Uses the same exactly-one rule as the other overload, so duplicate rows give false.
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
