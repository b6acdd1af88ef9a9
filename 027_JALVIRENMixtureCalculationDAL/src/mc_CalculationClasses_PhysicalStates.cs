using System;
using System.Text;
using System.Data;
using System.Data.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL
{


    /// <summary>
    /// Summary description for mc_CalculationClasses_PhysicalStates
    /// </summary>
    public class mc_CalculationClasses_PhysicalStates
    {

        /// <summary>
        /// This method gets the list of mc_CalculationClasses_PhysicalStates
        /// with all available fields. 
        /// </summary>
        public static tdsmc_CalculationClasses_PhysicalStates Listmc_CalculationClasses_PhysicalStates()
        {

            // InitMethod runs first in every public method here, before any dataset or connection
            // is created.
            CommonMethods.InitMethod();

            // A fresh typed dataset is built per call, so callers never share rows between calls.
            tdsmc_CalculationClasses_PhysicalStates _ds = new tdsmc_CalculationClasses_PhysicalStates();
            // Passing null selects the default database connection inside the fill method.
            Fillmc_CalculationClasses_PhysicalStates(_ds.mc_CalculationClasses_PhysicalStates, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the list of mc_CalculationClasses_PhysicalStates
        /// with all available fields. 
        /// </summary>
        public static tdsmc_CalculationClasses_PhysicalStates Listmc_CalculationClasses_PhysicalStates(string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_CalculationClasses_PhysicalStates _ds = new tdsmc_CalculationClasses_PhysicalStates();
            // Any non-null name, including an empty string, is passed to the factory as a logical
            // database name and does not fall back to the default.
            Fillmc_CalculationClasses_PhysicalStates(_ds.mc_CalculationClasses_PhysicalStates, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static tdsmc_CalculationClasses_PhysicalStates Listmc_CalculationClasses_PhysicalStatesByCcps_Id(System.Guid ccps_Id)
        {

            CommonMethods.InitMethod();

            tdsmc_CalculationClasses_PhysicalStates _ds = new tdsmc_CalculationClasses_PhysicalStates();
            // The result holds only rows whose ccps_Id matches. It is empty, not null, when no row
            // matches.
            Fillmc_CalculationClasses_PhysicalStatesByCcps_Id(_ds.mc_CalculationClasses_PhysicalStates, ccps_Id, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static tdsmc_CalculationClasses_PhysicalStates Listmc_CalculationClasses_PhysicalStatesByCcps_Id(System.Guid ccps_Id, string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_CalculationClasses_PhysicalStates _ds = new tdsmc_CalculationClasses_PhysicalStates();
            Fillmc_CalculationClasses_PhysicalStatesByCcps_Id(_ds.mc_CalculationClasses_PhysicalStates, ccps_Id, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static tdsmc_CalculationClasses_PhysicalStates Listmc_CalculationClasses_PhysicalStatesByFKeyCc_Id(System.Guid cc_Id)
        {

            CommonMethods.InitMethod();

            tdsmc_CalculationClasses_PhysicalStates _ds = new tdsmc_CalculationClasses_PhysicalStates();
            // Filters on cc_Id, one of the two foreign keys of this link table, so several rows
            // may come back.
            Fillmc_CalculationClasses_PhysicalStatesByFKeyCc_Id(_ds.mc_CalculationClasses_PhysicalStates, cc_Id, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static tdsmc_CalculationClasses_PhysicalStates Listmc_CalculationClasses_PhysicalStatesByFKeyPs_Id(System.Guid ps_Id)
        {

            CommonMethods.InitMethod();

            tdsmc_CalculationClasses_PhysicalStates _ds = new tdsmc_CalculationClasses_PhysicalStates();
            // Filters on ps_Id, the other foreign key, so one physical state may return many
            // calculation classes.
            Fillmc_CalculationClasses_PhysicalStatesByFKeyPs_Id(_ds.mc_CalculationClasses_PhysicalStates, ps_Id, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static tdsmc_CalculationClasses_PhysicalStates Listmc_CalculationClasses_PhysicalStatesByFKeyCc_Id(System.Guid cc_Id, string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_CalculationClasses_PhysicalStates _ds = new tdsmc_CalculationClasses_PhysicalStates();
            Fillmc_CalculationClasses_PhysicalStatesByFKeyCc_Id(_ds.mc_CalculationClasses_PhysicalStates, cc_Id, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static tdsmc_CalculationClasses_PhysicalStates Listmc_CalculationClasses_PhysicalStatesByFKeyPs_Id(System.Guid ps_Id, string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_CalculationClasses_PhysicalStates _ds = new tdsmc_CalculationClasses_PhysicalStates();
            Fillmc_CalculationClasses_PhysicalStatesByFKeyPs_Id(_ds.mc_CalculationClasses_PhysicalStates, ps_Id, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method fills the given data table with mc_CalculationClasses_PhysicalStates
        /// with all available fields.
        /// </summary>
        public static void Fillmc_CalculationClasses_PhysicalStates<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            // Only null selects the default connection. Every other value, even an empty one, is
            // treated as a logical database name.
            if (logicalDBName == null)
            {
                _dac = DBAccessFactory.CreateDac();
            }
            else
            {
                _dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes the DAC when the query finishes or throws, which closes the
            // connection opened below.
            using (_dac)
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                // The connection must be open before FillDataTable runs, which is why Connect
                // comes before the query is executed.
                _dac.Connect();

                // The selected column names must match the columns of the typed table passed in,
                // including the upper-case D in hc_ID.
                _query.Append("SELECT [ccps_Id] ");
                _query.Append(",[cc_Id] ");
                _query.Append(",[ps_Id] ");
                _query.Append(",[hc_ID] ");
                _query.Append("FROM    [mc_CalculationClasses_PhysicalStates] ");
                // No parameters are needed here, so the overload without a parameter collection is
                // used and the whole table is read.
                _dac.FillDataTable(dataTable, _query.ToString());
            }  // closing DAC connection
        }

        /// <summary>
        /// This method fills the given data table with the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static void Fillmc_CalculationClasses_PhysicalStatesByCcps_Id<T>(T dataTable, System.Guid ccps_Id, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            // The parameter collection is built before the DAC is created, so it does not depend
            // on which database is chosen.
            SqlParameterCollection _params = new SqlParameterCollection();
            // The name given here must match the token between the @ signs in the WHERE clause
            // below, or the value is not bound.
            _params.Add("ccps_Id", ccps_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                _dac = DBAccessFactory.CreateDac();
            }
            else
            {
                _dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (_dac)
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                _query.Append("SELECT [ccps_Id] ");
                _query.Append(",[cc_Id] ");
                _query.Append(",[ps_Id] ");
                _query.Append(",[hc_ID] ");
                _query.Append("FROM    [mc_CalculationClasses_PhysicalStates] ");
                // The @name@ form is the placeholder syntax that DBAccess binds from the parameter
                // collection. Keep the name identical to the one added above.
                _query.Append("WHERE   [ccps_Id] = @ccps_Id@ ");
                _dac.FillDataTable(dataTable, _query.ToString(), _params);
            }  // closing DAC connection
        }

        /// <summary>
        /// This method fills the given data table with the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static void Fillmc_CalculationClasses_PhysicalStatesByFKeyCc_Id<T>(T dataTable, System.Guid cc_Id, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            SqlParameterCollection _params = new SqlParameterCollection();
            // This name must stay in step with the @cc_Id@ token in the query.
            _params.Add("cc_Id", cc_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                _dac = DBAccessFactory.CreateDac();
            }
            else
            {
                _dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (_dac)
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                _query.Append("SELECT [ccps_Id] ");
                _query.Append(",[cc_Id] ");
                _query.Append(",[ps_Id] ");
                _query.Append(",[hc_ID] ");
                _query.Append("FROM [mc_CalculationClasses_PhysicalStates] ");
                // The value is passed as a Guid parameter, not concatenated into the SQL text.
                _query.Append("WHERE  [cc_Id] = @cc_Id@ ");
                _dac.FillDataTable(dataTable, _query.ToString(), _params);
            }  // closing DAC connection
        }

        /// <summary>
        /// This method fills the given data table with the mc_CalculationClasses_PhysicalStates data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static void Fillmc_CalculationClasses_PhysicalStatesByFKeyPs_Id<T>(T dataTable, System.Guid ps_Id, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            SqlParameterCollection _params = new SqlParameterCollection();
            // This name must stay in step with the @ps_Id@ token in the query.
            _params.Add("ps_Id", ps_Id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null)
            {
                _dac = DBAccessFactory.CreateDac();
            }
            else
            {
                _dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (_dac)
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                _query.Append("SELECT [ccps_Id] ");
                _query.Append(",[cc_Id] ");
                _query.Append(",[ps_Id] ");
                _query.Append(",[hc_ID] ");
                _query.Append("FROM [mc_CalculationClasses_PhysicalStates] ");
                // The value is passed as a Guid parameter, not concatenated into the SQL text.
                _query.Append("WHERE  [ps_Id] = @ps_Id@ ");
                _dac.FillDataTable(dataTable, _query.ToString(), _params);
            }  // closing DAC connection
        }

        /// <summary>
        /// This method is used to check if a given mc_CalculationClasses_PhysicalStates exists.
        /// </summary>
        public static bool Checkmc_CalculationClasses_PhysicalStatesExists(System.Guid ccps_Id)
        {

            CommonMethods.InitMethod();
            int _returnValue;
            SqlParameterCollection _params = new SqlParameterCollection();
            _params.Add("ccps_Id", ccps_Id, DbType.Guid, ParameterDirection.Input);
            // This overload always checks the default database. Use the overload with
            // logicalDBName to check a named one.
            using (DBAccess _dac = DBAccessFactory.CreateDac())
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                // Count(*) returns zero, not null, when nothing matches, so the integer result is
                // always defined.
                _query.Append("SELECT Count(*) FROM mc_CalculationClasses_PhysicalStates ");
                _query.Append("WHERE   [ccps_Id] = @ccps_Id@ ");
                _returnValue = _dac.GetScalarInteger(_query.ToString(), _params);
            }  // closing DAC connection
            // Only a count of exactly one yields true. Zero yields false, and so does any count
            // above one.
            if (_returnValue == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method is used to check if a given mc_CalculationClasses_PhysicalStates exists.
        /// </summary>
        public static bool Checkmc_CalculationClasses_PhysicalStatesExists(System.Guid ccps_Id, string logicalDBName)
        {

            CommonMethods.InitMethod();
            int _returnValue;
            SqlParameterCollection _params = new SqlParameterCollection();
            _params.Add("ccps_Id", ccps_Id, DbType.Guid, ParameterDirection.Input);
            // The DAC is chosen only after the parameters are built, the same order used by the
            // fill methods.
            DBAccess _dac;
            if (logicalDBName == null)
            {
                _dac = DBAccessFactory.CreateDac();
            }
            else
            {
                _dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (_dac)
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                _query.Append("SELECT Count(*) FROM mc_CalculationClasses_PhysicalStates ");
                _query.Append("WHERE   [ccps_Id] = @ccps_Id@ ");
                _returnValue = _dac.GetScalarInteger(_query.ToString(), _params);
            }  // closing DAC connection
            // Only a count of exactly one yields true. Zero yields false, and so does any count
            // above one.
            if (_returnValue == 1)
            {
                return true;
            }
            return false;
        }
    }



}
