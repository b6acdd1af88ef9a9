/*
 * Reads rows of the app_SearchEntityGroups table into typed DataTables and checks whether a given
 * seg_ID exists. Each List method creates a new tdsapp_SearchEntityGroups and passes its
 * app_SearchEntityGroups table to a generic Fill method. The Fill method chooses a data-access
 * object, connects, runs a fixed SELECT over seg_ID, seg_Name and seg_Description, and fills the
 * table. A null logicalDBName chooses the factory's default database. Every method calls
 * CommonMethods.InitMethod on entry, so each List call runs it twice.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.ProductSearcher;


namespace JALVIREN.Products.DAL.Products
{
	    public class app_SearchEntityGroups{

        /// <summary>
        /// Returns all group rows from the default database, since null is what Fill treats as the
        /// default.
        /// </summary>
        public static tdsapp_SearchEntityGroups ListSearchEntityGroups()
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroups objDataSet = new tdsapp_SearchEntityGroups();
            FillSearchEntityGroups(objDataSet.app_SearchEntityGroups, null);
            return objDataSet;
        }

        public static tdsapp_SearchEntityGroups ListSearchEntityGroups(string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroups objDataSet = new tdsapp_SearchEntityGroups();
            FillSearchEntityGroups(objDataSet.app_SearchEntityGroups, logicalDBName);
            return objDataSet;
        }

        /// <summary>
        /// Returns a dataset with the row whose seg_ID matches, or an empty table if none matches.
        /// </summary>
        public static tdsapp_SearchEntityGroups ListSearchEntityGroupsBySeg_ID(Guid seg_ID)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroups objDataSet = new tdsapp_SearchEntityGroups();
            FillSearchEntityGroupsBySeg_ID(objDataSet.app_SearchEntityGroups, seg_ID, null);
            return objDataSet;
        }

        public static tdsapp_SearchEntityGroups ListSearchEntityGroupsBySeg_ID(Guid seg_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroups objDataSet = new tdsapp_SearchEntityGroups();
            FillSearchEntityGroupsBySeg_ID(objDataSet.app_SearchEntityGroups, seg_ID, logicalDBName);
            return objDataSet;
        }

	
		/// <summary>
		/// Generic over DataTable so any table with matching columns, such as the typed one in the
		/// dataset, can be filled; the table is not cleared here first.
		/// </summary>
		public static void FillSearchEntityGroups<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess  dac;
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else 
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes the data-access object after the fill, also when Connect or
            // the query throws.
            using (dac)
            {
                dac.Connect();

                // No ORDER BY, so the database decides row order.
                string sql = "SELECT [seg_ID] ,[seg_Name] ,[seg_Description] FROM    [app_SearchEntityGroups] ";

                dac.FillDataTable(dataTable, sql);

            }
		}
		
		public static void FillSearchEntityGroupsBySeg_ID<T>(T dataTable, Guid seg_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess  dac;
			SqlParameterCollection parms = new SqlParameterCollection();
			// The name seg_ID must match the @seg_ID@ placeholder in the query text below.
			parms.Add("seg_ID", seg_ID, DbType.Guid, ParameterDirection.Input);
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
                dac.Connect();

                string sql = "SELECT [seg_ID] ,[seg_Name] ,[seg_Description] FROM    [app_SearchEntityGroups] WHERE   [seg_ID] = @seg_ID@ ";

                dac.FillDataTable(dataTable, sql, parms);

            }
		}

        /// <summary>
        /// Always uses the default database. Returns true only when the count is exactly 1; a count
        /// of 0, or of 2 or more, gives false.
        /// </summary>
        public static bool CheckSearchEntityGroupsExists(Guid seg_ID)
        {
			CommonMethods.InitMethod();
			int scalarValue;
			SqlParameterCollection parms = new SqlParameterCollection();

			parms.Add("seg_ID", seg_ID, DbType.Guid, ParameterDirection.Input);
			
            using (DBAccess dac = DBAccessFactory.CreateDac()) {
                dac.Connect();

                scalarValue = dac.GetScalarInteger("SELECT Count(*) FROM app_SearchEntityGroups WHERE   [seg_ID] = @seg_ID@ ", parms);
            }

            if (scalarValue == 1)
            { return true; }
            else
            { return false; }
			
		}

		/// <summary>
		/// Same check as above, with a non-null logicalDBName choosing the database by name.
		/// </summary>
		public static bool CheckSearchEntityGroupsExists(Guid seg_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
			int scalarValue;
			SqlParameterCollection parms = new SqlParameterCollection();

			parms.Add("seg_ID", seg_ID, DbType.Guid, ParameterDirection.Input);
			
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
                dac.Connect();

                scalarValue = dac.GetScalarInteger("SELECT Count(*) FROM app_SearchEntityGroups WHERE   [seg_ID] = @seg_ID@ ", parms);
            }

            if (scalarValue == 1)
            { return true; }
            else
            { return false; }
			
		}

	}
}
