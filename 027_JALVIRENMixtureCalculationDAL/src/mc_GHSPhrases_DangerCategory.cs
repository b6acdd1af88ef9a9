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
    /// Summary description for mc_GHSPhrases_DangerCategory
    /// </summary>
    public class mc_GHSPhrases_DangerCategory
    {

        /// <summary>
        /// This method gets the list of mc_GHSPhrases_DangerCategory
        /// with all available fields. 
        /// </summary>
        public static tdsmc_GHSPhrases_DangerCategory Listmc_GHSPhrases_DangerCategory()
        {

            CommonMethods.InitMethod();

            tdsmc_GHSPhrases_DangerCategory _ds = new tdsmc_GHSPhrases_DangerCategory();
            // Null selects the default connection and reads every link row between phrases and
            // danger categories.
            Fillmc_GHSPhrases_DangerCategory(_ds.mc_GHSPhrases_DangerCategory, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the list of mc_GHSPhrases_DangerCategory
        /// with all available fields. 
        /// </summary>
        public static tdsmc_GHSPhrases_DangerCategory Listmc_GHSPhrases_DangerCategory(string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_GHSPhrases_DangerCategory _ds = new tdsmc_GHSPhrases_DangerCategory();
            Fillmc_GHSPhrases_DangerCategory(_ds.mc_GHSPhrases_DangerCategory, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static tdsmc_GHSPhrases_DangerCategory Listmc_GHSPhrases_DangerCategoryByID(System.Guid ID)
        {

            CommonMethods.InitMethod();

            tdsmc_GHSPhrases_DangerCategory _ds = new tdsmc_GHSPhrases_DangerCategory();
            // Filters on the ID key of the link table itself, not on ghs_ID or dc_ID.
            Fillmc_GHSPhrases_DangerCategoryByID(_ds.mc_GHSPhrases_DangerCategory, ID, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static tdsmc_GHSPhrases_DangerCategory Listmc_GHSPhrases_DangerCategoryByID(System.Guid ID, string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_GHSPhrases_DangerCategory _ds = new tdsmc_GHSPhrases_DangerCategory();
            Fillmc_GHSPhrases_DangerCategoryByID(_ds.mc_GHSPhrases_DangerCategory, ID, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static tdsmc_GHSPhrases_DangerCategory Listmc_GHSPhrases_DangerCategoryByFKeyDc_ID(System.Guid dc_ID)
        {

            CommonMethods.InitMethod();

            tdsmc_GHSPhrases_DangerCategory _ds = new tdsmc_GHSPhrases_DangerCategory();
            // Returns every link for one danger category. A category can be linked to several
            // phrases.
            Fillmc_GHSPhrases_DangerCategoryByFKeyDc_ID(_ds.mc_GHSPhrases_DangerCategory, dc_ID, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static tdsmc_GHSPhrases_DangerCategory Listmc_GHSPhrases_DangerCategoryByFKeyGhs_ID(System.Guid ghs_ID)
        {

            CommonMethods.InitMethod();

            tdsmc_GHSPhrases_DangerCategory _ds = new tdsmc_GHSPhrases_DangerCategory();
            // Returns every link for one phrase. A phrase can be linked to several danger
            // categories.
            Fillmc_GHSPhrases_DangerCategoryByFKeyGhs_ID(_ds.mc_GHSPhrases_DangerCategory, ghs_ID, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static tdsmc_GHSPhrases_DangerCategory Listmc_GHSPhrases_DangerCategoryByFKeyDc_ID(System.Guid dc_ID, string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_GHSPhrases_DangerCategory _ds = new tdsmc_GHSPhrases_DangerCategory();
            Fillmc_GHSPhrases_DangerCategoryByFKeyDc_ID(_ds.mc_GHSPhrases_DangerCategory, dc_ID, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static tdsmc_GHSPhrases_DangerCategory Listmc_GHSPhrases_DangerCategoryByFKeyGhs_ID(System.Guid ghs_ID, string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_GHSPhrases_DangerCategory _ds = new tdsmc_GHSPhrases_DangerCategory();
            Fillmc_GHSPhrases_DangerCategoryByFKeyGhs_ID(_ds.mc_GHSPhrases_DangerCategory, ghs_ID, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method fills the given data table with mc_GHSPhrases_DangerCategory
        /// with all available fields.
        /// </summary>
        public static void Fillmc_GHSPhrases_DangerCategory<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            // Only null selects the default connection. Any other value is treated as a logical
            // database name.
            if (logicalDBName == null)
            {
                _dac = DBAccessFactory.CreateDac();
            }
            else
            {
                _dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // Disposing the DAC here closes the connection even when the fill throws.
            using (_dac)
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                // The column names must match the typed mc_GHSPhrases_DangerCategory table. This
                // table keys on the plain ID column.
                _query.Append("SELECT [ID] ");
                _query.Append(",[ghs_ID] ");
                _query.Append(",[dc_ID] ");
                _query.Append("FROM    [mc_GHSPhrases_DangerCategory] ");
                _dac.FillDataTable(dataTable, _query.ToString());
            }  // closing DAC connection
        }

        /// <summary>
        /// This method fills the given data table with the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static void Fillmc_GHSPhrases_DangerCategoryByID<T>(T dataTable, System.Guid ID, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            SqlParameterCollection _params = new SqlParameterCollection();
            // The name given here must match the @ID@ token in the WHERE clause. Renaming one
            // without the other leaves the placeholder unbound.
            _params.Add("ID", ID, DbType.Guid, ParameterDirection.Input);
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

                _query.Append("SELECT [ID] ");
                _query.Append(",[ghs_ID] ");
                _query.Append(",[dc_ID] ");
                _query.Append("FROM    [mc_GHSPhrases_DangerCategory] ");
                _query.Append("WHERE   [ID] = @ID@ ");
                _dac.FillDataTable(dataTable, _query.ToString(), _params);
            }  // closing DAC connection
        }

        /// <summary>
        /// This method fills the given data table with the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static void Fillmc_GHSPhrases_DangerCategoryByFKeyDc_ID<T>(T dataTable, System.Guid dc_ID, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            SqlParameterCollection _params = new SqlParameterCollection();
            // The name given here must match the @dc_ID@ token in the query.
            _params.Add("dc_ID", dc_ID, DbType.Guid, ParameterDirection.Input);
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

                _query.Append("SELECT [ID] ");
                _query.Append(",[ghs_ID] ");
                _query.Append(",[dc_ID] ");
                _query.Append("FROM [mc_GHSPhrases_DangerCategory] ");
                // The foreign key value is bound as a Guid parameter. The result may hold many
                // rows, or none.
                _query.Append("WHERE  [dc_ID] = @dc_ID@ ");
                _dac.FillDataTable(dataTable, _query.ToString(), _params);
            }  // closing DAC connection
        }

        /// <summary>
        /// This method fills the given data table with the mc_GHSPhrases_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// Look for the &quot;FKey&quot; designation in the parameter name to see which one is the foreign key.
        /// 
        /// </summary>
        public static void Fillmc_GHSPhrases_DangerCategoryByFKeyGhs_ID<T>(T dataTable, System.Guid ghs_ID, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            SqlParameterCollection _params = new SqlParameterCollection();
            // The name given here must match the @ghs_ID@ token in the query.
            _params.Add("ghs_ID", ghs_ID, DbType.Guid, ParameterDirection.Input);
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

                _query.Append("SELECT [ID] ");
                _query.Append(",[ghs_ID] ");
                _query.Append(",[dc_ID] ");
                _query.Append("FROM [mc_GHSPhrases_DangerCategory] ");
                // The foreign key value is bound as a Guid parameter. The result may hold many
                // rows, or none.
                _query.Append("WHERE  [ghs_ID] = @ghs_ID@ ");
                _dac.FillDataTable(dataTable, _query.ToString(), _params);
            }  // closing DAC connection
        }

        /// <summary>
        /// This method is used to check if a given mc_GHSPhrases_DangerCategory exists.
        /// </summary>
        public static bool Checkmc_GHSPhrases_DangerCategoryExists(System.Guid ID)
        {

            CommonMethods.InitMethod();
            int _returnValue;
            SqlParameterCollection _params = new SqlParameterCollection();
            _params.Add("ID", ID, DbType.Guid, ParameterDirection.Input);
            // This overload always uses the default database, whatever database the caller filled
            // its data from.
            using (DBAccess _dac = DBAccessFactory.CreateDac())
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                // Count(*) returns zero when nothing matches, so the integer read below is always
                // defined.
                _query.Append("SELECT Count(*) FROM mc_GHSPhrases_DangerCategory ");
                _query.Append("WHERE   [ID] = @ID@ ");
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
        /// This method is used to check if a given mc_GHSPhrases_DangerCategory exists.
        /// </summary>
        public static bool Checkmc_GHSPhrases_DangerCategoryExists(System.Guid ID, string logicalDBName)
        {

            CommonMethods.InitMethod();
            int _returnValue;
            SqlParameterCollection _params = new SqlParameterCollection();
            _params.Add("ID", ID, DbType.Guid, ParameterDirection.Input);
            DBAccess _dac;
            // Only null selects the default connection. Any other string is passed on as a logical
            // database name.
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

                _query.Append("SELECT Count(*) FROM mc_GHSPhrases_DangerCategory ");
                _query.Append("WHERE   [ID] = @ID@ ");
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
