using System.Data;

namespace JALVIREN.Presentation.DAL.View
{
	using System;
	using JALVIREN.Presentation.DataSets.View;
	using System.IO;

	using JALVIREN.Framework.DataAccess;

	public partial class app_MenuItems
	{

		/// <summary>select all rows in the table by reading the data from the database</summary>
        /// <returns>A fully populated typed dataset</returns>
		public static tdsapp_MenuItems ListMenuItems()
		{
            Framework.Common.CommonMethods.InitMethod();
            tdsapp_MenuItems ds = new tdsapp_MenuItems();
			// A null name selects the default connection inside FillMenuItems.
			FillMenuItems( ds.app_MenuItems, null);
			
			return ds;

		}//end of method ListMenuItems			
        /// <summary>select all rows in the table by reading the data from the database</summary>
        /// <returns>A fully populated typed dataset</returns>
		public static tdsapp_MenuItems ListMenuItems(String logicalDBName)
		{
            Framework.Common.CommonMethods.InitMethod();
            tdsapp_MenuItems ds = new tdsapp_MenuItems();
			FillMenuItems( ds.app_MenuItems, logicalDBName);
			
			return ds;

		}//end of method ListMenuItems			
        /// <summary>Read rows in the table by reading the data from the database</summary>
        /// <param name="MenuItemID">Menu item ID</param>
        /// <returns>A fully populated typed dataset</returns>
        public static tdsapp_MenuItems ListMenuItemsByMenuItemID(System.Guid MenuItemID)
        {
            Framework.Common.CommonMethods.InitMethod();
            tdsapp_MenuItems ds = new tdsapp_MenuItems();
            FillMenuItemsByMenuItemID(ds.app_MenuItems, MenuItemID, null);

            return ds;

        }//end of method ListMenuItemsByMenuItemID			
        /// <summary>Read rows in the table by reading the data from the database</summary>
        /// <param name="MenuItemID">Menu item ID</param>
        /// <returns>A fully populated typed dataset</returns>
        public static tdsapp_MenuItems ListMenuItemsByMenuItemID(System.Guid MenuItemID, String logicalDBName)
        {
            Framework.Common.CommonMethods.InitMethod();
            tdsapp_MenuItems ds = new tdsapp_MenuItems();
            FillMenuItemsByMenuItemID(ds.app_MenuItems, MenuItemID, logicalDBName);

            return ds;

        }//end of method ListMenuItemsByMenuItemID			
    
        /// <summary>Read rows in the table by reading the data from the database</summary>
        /// <param name="ViewID">View ID</param>
        /// <returns>A fully populated typed dataset</returns>
		public static tdsapp_MenuItems ListMenuItemsByFKeyViewID(int ViewID)
		{
            Framework.Common.CommonMethods.InitMethod();
			tdsapp_MenuItems ds = new tdsapp_MenuItems();
			FillMenuItemsByFKeyViewID(ds.app_MenuItems, ViewID, null);
			
			return ds;

		}//end of method ListMenuItemsByFKeyViewID			
        /// <summary>Read rows in the table by reading the data from the database</summary>
        /// <param name="Type">Form type ID</param>
        /// <returns>A fully populated typed dataset</returns>
        public static tdsapp_MenuItems ListMenuItemsByFKeyType(int Type)
        {
            Framework.Common.CommonMethods.InitMethod();
            tdsapp_MenuItems ds = new tdsapp_MenuItems();
            FillMenuItemsByFKeyType(ds.app_MenuItems, Type, null);

            return ds;

        }//end of method ListMenuItemsByFKeyType			
        /// <summary>Read rows in the table by reading the data from the database</summary>
        /// <param name="ViewID">View ID</param>
        /// <returns>A fully populated typed dataset</returns>
        public static tdsapp_MenuItems ListMenuItemsByFKeyViewID(int ViewID, String logicalDBName)
        {
            Framework.Common.CommonMethods.InitMethod();
            tdsapp_MenuItems ds = new tdsapp_MenuItems();
            FillMenuItemsByFKeyViewID(ds.app_MenuItems, ViewID, logicalDBName);

            return ds;

        }//end of method ListMenuItemsByFKeyViewID			
        /// <summary>Read rows in the table by reading the data from the database</summary>
        /// <param name="Type">Form type ID</param>
        /// <returns>A fully populated typed dataset</returns>
        public static tdsapp_MenuItems ListMenuItemsByFKeyType(int Type, String logicalDBName)
        {
            Framework.Common.CommonMethods.InitMethod();
            tdsapp_MenuItems ds = new tdsapp_MenuItems();
            FillMenuItemsByFKeyType(ds.app_MenuItems, Type, logicalDBName);

            return ds;

        }//end of method ListMenuItemsByFKeyType			
        /// <summary>Fills a data table by reading the data from the database</summary>
        /// <param name="dataTable">an empty datatable to be filled</param>
        public static void  FillMenuItems<T>(T dataTable, string logicalDBName)  where T : System.Data.DataTable
        {
            Framework.Common.CommonMethods.InitMethod();

		    StringWriter querystr = new StringWriter();
			querystr.WriteLine ( "SELECT	" );
            querystr.Write ( "[MenuItemID]" );
            querystr.Write ( ",[MenuItemName]" );
            querystr.Write ( ",[Link]" );
            querystr.Write ( ",[Type]" );
            querystr.Write ( ",[ViewID]" );
            querystr.Write ( ",[last_sequence]" );
            querystr.Write ( ",[last_user]" );
            querystr.Write ( ",[IsEnabled]" );
            querystr.WriteLine ( " FROM    [app_MenuItems] " );

		    JALVIREN.Framework.DataAccess.DBAccess dac;
			// Only null selects the default connection; an empty string is passed to the factory
			// as a name.
			if(logicalDBName==null)
            {
			    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

			// Both branches create the accessor before the using block, so it is disposed
			// whichever connection was chosen.
			using ( dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, querystr.ToString());
            }

        }//end of method FillMenuItems

        /// <summary>Reads a data table by reading the data from the database</summary>
        /// <param name="dataTable">an empty datatable to be filled</param>
        /// <param name="MenuItemID">Menu item ID</param>
        public static void  FillMenuItemsByMenuItemID<T>(T dataTable, System.Guid MenuItemID, string logicalDBName)  where T : System.Data.DataTable
        {
            Framework.Common.CommonMethods.InitMethod();

		    StringWriter querystr = new StringWriter();
			querystr.WriteLine ( "SELECT	" );
            querystr.Write ( "[MenuItemID]" );
            querystr.Write ( ",[MenuItemName]" );
            querystr.Write ( ",[Link]" );
            querystr.Write ( ",[Type]" );
            querystr.Write ( ",[ViewID]" );
            querystr.Write ( ",[last_sequence]" );
            querystr.Write ( ",[last_user]" );
            querystr.Write ( ",[IsEnabled]" );
            querystr.WriteLine ( " FROM    [app_MenuItems] " );
		    // The @Name@ placeholders are bound from the parameter collection by name, so the
		    // value never becomes part of the SQL text.
		    querystr.WriteLine ( "WHERE   [MenuItemID] = @MenuItemID@ " );

		    Framework.Common.SqlParameterCollection param = new Framework.Common.SqlParameterCollection();
			param.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);

		    JALVIREN.Framework.DataAccess.DBAccess dac;
			if(logicalDBName==null)
            {
			    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

			using ( dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, querystr.ToString(), param);
            }

        }//end of method FillMenuItemsByMenuItemID

        /// <summary>Reads a data table by reading the data from the database</summary>
        /// <param name="dataTable">an empty datatable to be filled</param>
        /// <param name="ViewID">View ID</param>
        public static void  FillMenuItemsByFKeyViewID<T>(T dataTable, int ViewID, string logicalDBName)  where T : System.Data.DataTable
        {
            Framework.Common.CommonMethods.InitMethod();

		    StringWriter querystr = new StringWriter();
			querystr.WriteLine ( "SELECT	" );
            querystr.Write ( "[MenuItemID]" );
            querystr.Write ( ",[MenuItemName]" );
            querystr.Write ( ",[Link]" );
            querystr.Write ( ",[Type]" );
            querystr.Write ( ",[ViewID]" );
            querystr.Write ( ",[last_sequence]" );
            querystr.Write ( ",[last_user]" );
            // The trailing space keeps the column list apart from FROM, since Write adds no line
            // break.
            querystr.Write ( ",[IsEnabled] " );
		    querystr.WriteLine ( "FROM [app_MenuItems]" );
		    querystr.WriteLine ( "WHERE  [ViewID] = @ViewID@ " );

		    Framework.Common.SqlParameterCollection param = new Framework.Common.SqlParameterCollection();
			param.Add("ViewID", ViewID, DbType.Int32, ParameterDirection.Input);

		    JALVIREN.Framework.DataAccess.DBAccess dac;
			if(logicalDBName==null)
            {
			    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

			using ( dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, querystr.ToString(), param);
            }

        }//end of method FillMenuItemsByFKeyViewID

        /// <summary>Reads a data table by reading the data from the database</summary>
        /// <param name="dataTable">an empty datatable to be filled</param>
        /// <param name="Type">Form type ID</param>
        public static void  FillMenuItemsByFKeyType<T>(T dataTable, int Type, string logicalDBName)  where T : System.Data.DataTable
        {
            Framework.Common.CommonMethods.InitMethod();

		    StringWriter querystr = new StringWriter();
			querystr.WriteLine ( "SELECT	" );
            querystr.Write ( "[MenuItemID]" );
            querystr.Write ( ",[MenuItemName]" );
            querystr.Write ( ",[Link]" );
            querystr.Write ( ",[Type]" );
            querystr.Write ( ",[ViewID]" );
            querystr.Write ( ",[last_sequence]" );
            querystr.Write ( ",[last_user]" );
            // Without this trailing space the SQL would read "[IsEnabled]FROM".
            querystr.Write ( ",[IsEnabled] " );
		    querystr.WriteLine ( "FROM [app_MenuItems]" );
		    // The filter is on the form type ID, the column the Type parameter names.
		    querystr.WriteLine ( "WHERE  [Type] = @Type@ " );

		    Framework.Common.SqlParameterCollection param = new Framework.Common.SqlParameterCollection();
			param.Add("Type", Type, DbType.Int32, ParameterDirection.Input);

		    JALVIREN.Framework.DataAccess.DBAccess dac;
			if(logicalDBName==null)
            {
			    dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac();
            }
            else
            {
                dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName);
            }

			using ( dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, querystr.ToString(), param);
            }

        }//end of method FillMenuItemsByFKeyType
        /// <summary>Checks if a row exists by reading the data from the database</summary>
        /// <param name="MenuItemID">Menu item ID</param>
        /// <returns>true if row exists, false otherwise</returns>
        public static bool CheckMenuItemsExists(System.Guid MenuItemID)
        {
            Framework.Common.CommonMethods.InitMethod();

		    StringWriter querystr = new StringWriter();
			querystr.WriteLine ( "SELECT	Count(*) " );
		    querystr.WriteLine ( "FROM [app_MenuItems]" );
		    querystr.WriteLine ( "WHERE  [MenuItemID] = @MenuItemID@ " );

		    Framework.Common.SqlParameterCollection param = new Framework.Common.SqlParameterCollection();
			param.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);

            int result;

            using(var dac = DBAccessFactory.CreateDac())
			{    
                dac.Connect();
                result = dac.GetScalarInteger ( querystr.ToString(), param );
			}

            // The count is compared with 1, not with greater than zero, so duplicate IDs read as
            // not existing.
            if (result == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }//end of method CheckMenuItemsExists
        /// <summary>Checks if a row exists by reading the data from the database</summary>
        /// <param name="MenuItemID">Menu item ID</param>
        /// <returns>true if row exists, false otherwise</returns>
        public static bool CheckMenuItemsExists(System.Guid MenuItemID, string logicalDBName)
        {
            Framework.Common.CommonMethods.InitMethod();

		    StringWriter querystr = new StringWriter();
			querystr.WriteLine ( "SELECT	Count(*) " );
		    querystr.WriteLine ( "FROM [app_MenuItems]" );
		    querystr.WriteLine ( "WHERE  [MenuItemID] = @MenuItemID@ " );

		    Framework.Common.SqlParameterCollection param = new Framework.Common.SqlParameterCollection();
			param.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);

            // create dac
		    DBAccess dac;
			if(logicalDBName==null)
            {
			    dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            int result;

			using ( dac)
            {
                dac.Connect();
                result = dac.GetScalarInteger ( querystr.ToString(), param );
            }

            // As above, only a count of exactly one returns true.
            if (result == 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }//end of method CheckMenuItemsExists
    }//end of class
}//end of namespace
