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
    /// Summary description for mc_DangerCategory
    /// </summary>
    public class mc_DangerCategory
    {

        /// <summary>
        /// This method gets the list of mc_DangerCategory
        /// with all available fields. 
        /// </summary>
        public static tdsmc_DangerCategory Listmc_DangerCategory()
        {

            CommonMethods.InitMethod();

            tdsmc_DangerCategory _ds = new tdsmc_DangerCategory();
            // Null selects the default connection for the whole danger category table.
            Fillmc_DangerCategory(_ds.mc_DangerCategory, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the list of mc_DangerCategory
        /// with all available fields. 
        /// </summary>
        public static tdsmc_DangerCategory Listmc_DangerCategory(string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_DangerCategory _ds = new tdsmc_DangerCategory();
            Fillmc_DangerCategory(_ds.mc_DangerCategory, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static tdsmc_DangerCategory Listmc_DangerCategoryByDc_ID(System.Guid dc_ID)
        {

            CommonMethods.InitMethod();

            tdsmc_DangerCategory _ds = new tdsmc_DangerCategory();
            // The result is empty, not null, when no danger category has this dc_ID.
            Fillmc_DangerCategoryByDc_ID(_ds.mc_DangerCategory, dc_ID, null);
            return _ds;
        }

        /// <summary>
        /// This method gets the mc_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static tdsmc_DangerCategory Listmc_DangerCategoryByDc_ID(System.Guid dc_ID, string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsmc_DangerCategory _ds = new tdsmc_DangerCategory();
            Fillmc_DangerCategoryByDc_ID(_ds.mc_DangerCategory, dc_ID, logicalDBName);
            return _ds;
        }

        /// <summary>
        /// This method fills the given data table with mc_DangerCategory
        /// with all available fields.
        /// </summary>
        public static void Fillmc_DangerCategory<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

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

            // Disposing the DAC here closes the connection even when FillDataTable throws.
            using (_dac)
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                // The column names must match the typed mc_DangerCategory table. The rows come
                // back in no set order, since the query has no ORDER BY even though dc_Order is
                // read.
                _query.Append("SELECT [dc_ID] ");
                _query.Append(",[dc_Description] ");
                _query.Append(",[dc_Order] ");
                _query.Append("FROM    [mc_DangerCategory] ");
                _dac.FillDataTable(dataTable, _query.ToString());
            }  // closing DAC connection
        }

        /// <summary>
        /// This method fills the given data table with the mc_DangerCategory data
        /// (with all available fields) for the given parameters. 
        /// 
        /// </summary>
        public static void Fillmc_DangerCategoryByDc_ID<T>(T dataTable, System.Guid dc_ID, string logicalDBName)
            where T : DataTable
        {

            CommonMethods.InitMethod();

            DBAccess _dac;
            SqlParameterCollection _params = new SqlParameterCollection();
            // The name given here must match the @dc_ID@ token in the WHERE clause.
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

                _query.Append("SELECT [dc_ID] ");
                _query.Append(",[dc_Description] ");
                _query.Append(",[dc_Order] ");
                _query.Append("FROM    [mc_DangerCategory] ");
                _query.Append("WHERE   [dc_ID] = @dc_ID@ ");
                _dac.FillDataTable(dataTable, _query.ToString(), _params);
            }  // closing DAC connection
        }

        /// <summary>
        /// This method is used to check if a given mc_DangerCategory exists.
        /// </summary>
        public static bool Checkmc_DangerCategoryExists(System.Guid dc_ID)
        {

            CommonMethods.InitMethod();
            int _returnValue;
            SqlParameterCollection _params = new SqlParameterCollection();
            _params.Add("dc_ID", dc_ID, DbType.Guid, ParameterDirection.Input);
            // This overload always uses the default database.
            using (DBAccess _dac = DBAccessFactory.CreateDac())
            {
                System.Text.StringBuilder _query = new System.Text.StringBuilder();
                _dac.Connect();

                _query.Append("SELECT Count(*) FROM mc_DangerCategory ");
                _query.Append("WHERE   [dc_ID] = @dc_ID@ ");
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
        /// This method is used to check if a given mc_DangerCategory exists.
        /// </summary>
        public static bool Checkmc_DangerCategoryExists(System.Guid dc_ID, string logicalDBName)
        {

            CommonMethods.InitMethod();
            int _returnValue;
            SqlParameterCollection _params = new SqlParameterCollection();
            _params.Add("dc_ID", dc_ID, DbType.Guid, ParameterDirection.Input);
            DBAccess _dac;
            // Only null selects the default connection. An empty string is still sent to the
            // factory as a name.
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

                _query.Append("SELECT Count(*) FROM mc_DangerCategory ");
                _query.Append("WHERE   [dc_ID] = @dc_ID@ ");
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
