/*
 * Reads rows of app_SearchEntityGroupLink, whose rows pair a seg_ID with a se_ID, into typed
 * DataTables, and checks whether a link row exists. The List methods each build a new
 * tdsapp_SearchEntityGroupLink and hand its app_SearchEntityGroupLink table to a generic Fill
 * method. That method builds any Guid parameter, picks a data-access object, connects, runs one
 * fixed SELECT and fills the table. Lookups can go by the row's own seglnk_ID, or by either side
 * of the pairing, se_ID or seg_ID. A null logicalDBName means the factory's default database;
 * every method calls CommonMethods.InitMethod on entry, so List calls run it twice.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.ProductSearcher;


namespace JALVIREN.Products.DAL.Products
{
	    public class app_SearchEntityGroupLink{

        /// <summary>
        /// Returns every link row from the default database; null passed to Fill selects the
        /// default.
        /// </summary>
        public static tdsapp_SearchEntityGroupLink ListSearchEntityGroupLink()
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroupLink objDataSet = new tdsapp_SearchEntityGroupLink();
            FillSearchEntityGroupLink(objDataSet.app_SearchEntityGroupLink, null);
            return objDataSet;
        }

        public static tdsapp_SearchEntityGroupLink ListSearchEntityGroupLink(string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroupLink objDataSet = new tdsapp_SearchEntityGroupLink();
            FillSearchEntityGroupLink(objDataSet.app_SearchEntityGroupLink, logicalDBName);
            return objDataSet;
        }

        /// <summary>
        /// Returns at most the rows whose seglnk_ID matches, in a new dataset; an unknown ID gives
        /// an empty table rather than null.
        /// </summary>
        public static tdsapp_SearchEntityGroupLink ListSearchEntityGroupLinkBySeglnk_ID(Guid seglnk_ID)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroupLink objDataSet = new tdsapp_SearchEntityGroupLink();
            FillSearchEntityGroupLinkBySeglnk_ID(objDataSet.app_SearchEntityGroupLink, seglnk_ID, null);
            return objDataSet;
        }

        public static tdsapp_SearchEntityGroupLink ListSearchEntityGroupLinkBySeglnk_ID(Guid seglnk_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroupLink objDataSet = new tdsapp_SearchEntityGroupLink();
            FillSearchEntityGroupLinkBySeglnk_ID(objDataSet.app_SearchEntityGroupLink, seglnk_ID, logicalDBName);
            return objDataSet;
        }

		/// <summary>
		/// Filters on se_ID, which is not the row's own key, so the table can hold several link
		/// rows, one per matching seg_ID pairing, or none. Uses the default database.
		/// </summary>
		public static tdsapp_SearchEntityGroupLink ListSearchEntityGroupLinkByFKeySe_ID(Guid se_ID)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroupLink objDataSet = new tdsapp_SearchEntityGroupLink();
			FillSearchEntityGroupLinkByFKeySe_ID(objDataSet.app_SearchEntityGroupLink, se_ID, null);
            return objDataSet;
        }
		
		/// <summary>
		/// Filters on seg_ID and may likewise return many rows or none; the default database is
		/// used because null is passed on.
		/// </summary>
		public static tdsapp_SearchEntityGroupLink ListSearchEntityGroupLinkByFKeySeg_ID(Guid seg_ID)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroupLink objDataSet = new tdsapp_SearchEntityGroupLink();
			FillSearchEntityGroupLinkByFKeySeg_ID(objDataSet.app_SearchEntityGroupLink, seg_ID, null);
            return objDataSet;
        }
		
		/// <summary>
		/// Same as the se_ID lookup above, with a non-null logicalDBName choosing the database by
		/// name.
		/// </summary>
		public static tdsapp_SearchEntityGroupLink ListSearchEntityGroupLinkByFKeySe_ID(Guid se_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroupLink objDataSet = new tdsapp_SearchEntityGroupLink();
			FillSearchEntityGroupLinkByFKeySe_ID(objDataSet.app_SearchEntityGroupLink, se_ID, logicalDBName);
            return objDataSet;
        }
		
		/// <summary>
		/// Same as the seg_ID lookup above, with a non-null logicalDBName choosing the database by
		/// name.
		/// </summary>
		public static tdsapp_SearchEntityGroupLink ListSearchEntityGroupLinkByFKeySeg_ID(Guid seg_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsapp_SearchEntityGroupLink objDataSet = new tdsapp_SearchEntityGroupLink();
			FillSearchEntityGroupLinkByFKeySeg_ID(objDataSet.app_SearchEntityGroupLink, seg_ID, logicalDBName);
            return objDataSet;
        }
		
	
		/// <summary>
		/// Generic over DataTable so a caller can fill a table it already holds, for example inside
		/// a larger dataset; nothing here clears the table first.
		/// </summary>
		public static void FillSearchEntityGroupLink<T>(T dataTable, string logicalDBName) where T : DataTable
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

            // Disposing through using releases the data-access object after the fill, including
            // when Connect or FillDataTable throws.
            using (dac)
            {
                dac.Connect();

                // No ORDER BY, so row order is whatever the database returns.
                string sql = "SELECT [seglnk_ID] ,[seg_ID] ,[se_ID] FROM    [app_SearchEntityGroupLink] ";

                dac.FillDataTable(dataTable, sql);

            }
		}
		
		public static void FillSearchEntityGroupLinkBySeglnk_ID<T>(T dataTable, Guid seglnk_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess  dac;
			SqlParameterCollection parms = new SqlParameterCollection();
			// The name seglnk_ID must match the @seglnk_ID@ placeholder in the query text below.
			parms.Add("seglnk_ID", seglnk_ID, DbType.Guid, ParameterDirection.Input);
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

                string sql = "SELECT [seglnk_ID] ,[seg_ID] ,[se_ID] FROM    [app_SearchEntityGroupLink] WHERE   [seglnk_ID] = @seglnk_ID@ ";

                dac.FillDataTable(dataTable, sql, parms);

            }
		}

		public static void FillSearchEntityGroupLinkByFKeySe_ID<T>(T dataTable, Guid se_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parms = new SqlParameterCollection();
			// Building the parameter before choosing the database keeps it independent of which
			// data-access object runs the query; its name matches the @se_ID@ placeholder.
			parms.Add("se_ID", se_ID, DbType.Guid, ParameterDirection.Input);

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

                string sql = "SELECT [seglnk_ID] ,[seg_ID] ,[se_ID] FROM [app_SearchEntityGroupLink] WHERE  [se_ID] = @se_ID@ ";

                dac.FillDataTable(dataTable, sql, parms);

            }

		}
		
		public static void FillSearchEntityGroupLinkByFKeySeg_ID<T>(T dataTable, Guid seg_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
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

                string sql = "SELECT [seglnk_ID] ,[seg_ID] ,[se_ID] FROM [app_SearchEntityGroupLink] WHERE  [seg_ID] = @seg_ID@ ";

                dac.FillDataTable(dataTable, sql, parms);

            }

		}
		

        /// <summary>
        /// Always queries the default database. True only for a count of exactly 1; a count of 0
        /// gives false, and so would 2 or more rows sharing the ID.
        /// </summary>
        public static bool CheckSearchEntityGroupLinkExists(Guid seglnk_ID)
        {
			CommonMethods.InitMethod();
			int scalarValue;
			SqlParameterCollection parms = new SqlParameterCollection();

			parms.Add("seglnk_ID", seglnk_ID, DbType.Guid, ParameterDirection.Input);
			
            using (DBAccess dac = DBAccessFactory.CreateDac()) {
                dac.Connect();

                scalarValue = dac.GetScalarInteger("SELECT Count(*) FROM app_SearchEntityGroupLink WHERE   [seglnk_ID] = @seglnk_ID@ ", parms);
            }

            if (scalarValue == 1)
            { return true; }
            else
            { return false; }
			
		}

		/// <summary>
		/// Same count check as above, but a non-null logicalDBName selects the database by name.
		/// </summary>
		public static bool CheckSearchEntityGroupLinkExists(Guid seglnk_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
			int scalarValue;
			SqlParameterCollection parms = new SqlParameterCollection();

			parms.Add("seglnk_ID", seglnk_ID, DbType.Guid, ParameterDirection.Input);
			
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

                scalarValue = dac.GetScalarInteger("SELECT Count(*) FROM app_SearchEntityGroupLink WHERE   [seglnk_ID] = @seglnk_ID@ ", parms);
            }

            if (scalarValue == 1)
            { return true; }
            else
            { return false; }
			
		}

	}
}
