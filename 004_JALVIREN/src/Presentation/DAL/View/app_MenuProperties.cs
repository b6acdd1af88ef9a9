/*
 * Reads rows of app_MenuProperties (MenuItemID, prop_id, display_order, last_sequence, last_user)
 * into DataTables by several filters, and tests whether a MenuItemID and prop_id pair exists. The
 * two Ordered methods always use the default connection and sort by display_order, and one of them
 * reaches app_MenuItems through a join to filter by view. The List methods create a
 * tdsapp_MenuProperties dataset and pass its app_MenuProperties table to the matching Fill method,
 * forwarding logicalDBName or null. Every Fill or Check method taking logicalDBName chooses
 * CreateDac() for null or CreateDac(logicalDBName) otherwise, then connects and runs one statement
 * inside a using block.
 */
namespace JALVIREN.Presentation.DAL.View
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.Presentation.DataSets.View;

        
    
    /// <summary>
    /// All members are static and share nothing between calls; each query opens and disposes its
    /// own DBAccess.
    /// </summary>
    public class app_MenuProperties
    {
		/// <summary>
		/// Fills dataTable with the properties of every menu item that belongs to the given view,
		/// in display_order order. For viewId 4, a property row is kept only if its MenuItemID
		/// appears in app_MenuItems with ViewID 4. Rows whose menu item is absent from
		/// app_MenuItems are dropped by the INNER JOIN. Rows sharing a display_order have no
		/// defined order relative to each other.
		/// </summary>
		public static void FillMenuPropertiesByViewIdOrdered<T>(T dataTable, int viewId)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            
            // The argument is sent as DbType.Int32 under the name ViewID, which the @ViewID@
            // marker in the join condition refers to.
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("ViewID", viewId, DbType.Int32, ParameterDirection.Input);

            // Uses the parameterless factory call, so this read always goes to the default
            // database, and the using block disposes the DBAccess afterwards.
            using (DBAccess dataAccess = DBAccessFactory.CreateDac())
            {
                dataAccess.Connect();
                // The view filter sits in the ON clause of the INNER JOIN rather than in a WHERE
                // clause; for an inner join this removes the same rows a WHERE would. Only columns
                // of mp are selected, so no app_MenuItems data reaches the table.
                dataAccess.FillDataTable(dataTable, "SELECT mp.[MenuItemID]," +
                                                      "mp.[prop_id]," +
                                                      "mp.[display_order]," +
                                                      "mp.[last_sequence]," +
                                                      "mp.[last_user]" +
                                                 "FROM    [app_MenuProperties] mp " +
                                                     "INNER JOIN [app_MenuItems] mi " +
                                                         "ON mi.[MenuItemID] = mp.[MenuItemID] " +
                                                "                               AND mi.[ViewID] = @ViewID@ " + 
                                              "ORDER BY mp.[display_order]", selectParameters);
            }
        }

		/// <summary>
		/// Same ordered read as above, but keyed directly on one MenuItemID with no join. It always
		/// uses the default connection, since it accepts no logicalDBName. It returns the same rows
		/// as FillMenuPropertiesByMenuItemID(table, id, null), but sorted by display_order.
		/// </summary>
		public static void FillMenuPropertiesByMenuItemIdOrdered<T>(T dataTable, Guid menuItemID)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            
            // The Guid is sent as DbType.Guid under the name MenuItemID, which the @MenuItemID@
            // marker in the WHERE clause refers to.
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("MenuItemID", menuItemID, DbType.Guid, ParameterDirection.Input);

            using (DBAccess dataAccess = DBAccessFactory.CreateDac())
            {
                dataAccess.Connect();
                dataAccess.FillDataTable(dataTable, "SELECT " +
                                                      "[MenuItemID], " +
                                                      "[prop_id], " +
                                                      "[display_order], " +
                                                      "[last_sequence], " +
                                                      "[last_user]" +
                                                 "FROM [app_MenuProperties] " +
                                                "WHERE  [MenuItemID] = @MenuItemID@ " +
                                              "ORDER BY [display_order]", selectParameters);
            }
        }

        /// <summary>
        /// Loads the whole app_MenuProperties table through FillMenuProperties on the default
        /// connection, since null is passed as logicalDBName.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuProperties()
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuProperties(dts.app_MenuProperties,null);
            return dts;
        }
        
        /// <summary>
        /// Forwards logicalDBName unchanged; null here behaves exactly like the parameterless
        /// ListMenuProperties.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuProperties(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuProperties(dts.app_MenuProperties,logicalDBName);
            return dts;
        }
        
        /// <summary>
        /// Passes null for logicalDBName, which makes it equivalent to the two-argument overload
        /// called with null.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByMenuItemID(Guid MenuItemID)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByMenuItemID(dts.app_MenuProperties, MenuItemID,null);
            return dts;
        }
        
        
        /// <summary>
        /// Returns every row with this prop_id across all menu items, so the table can hold many
        /// rows for a single value.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByProp_id(int prop_id)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByProp_id(dts.app_MenuProperties, prop_id,null);
            return dts;
        }
        
        
        /// <summary>
        /// Returns the dataset even when no row matches, so callers must test the table's row
        /// count, not the return value, to detect an empty result.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByMenuItemID(Guid MenuItemID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByMenuItemID(dts.app_MenuProperties, MenuItemID,logicalDBName);
            return dts;
        }
        
        
        /// <summary>
        /// Same prop_id read as the one-argument overload, but run against the database named by
        /// logicalDBName when that is not null.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByProp_id(int prop_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByProp_id(dts.app_MenuProperties, prop_id,logicalDBName);
            return dts;
        }
        
        /// <summary>
        /// Filters on both MenuItemID and prop_id, the same pair that CheckMenuPropertiesExists
        /// counts. The returned table holds however many rows match.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByMenuItemIDProp_id(Guid MenuItemID, int prop_id)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByMenuItemIDProp_id(dts.app_MenuProperties, MenuItemID, prop_id,null);
            return dts;
        }
        
        /// <summary>
        /// Fetches the rows whose existence CheckMenuPropertiesExists(MenuItemID, prop_id,
        /// logicalDBName) reports, using the same choice of connection.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByMenuItemIDProp_id(Guid MenuItemID, int prop_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByMenuItemIDProp_id(dts.app_MenuProperties, MenuItemID, prop_id,logicalDBName);
            return dts;
        }
        
        /// <summary>
        /// The FKey variants send SQL that differs from the ByMenuItemID and ByProp_id variants
        /// only in whitespace, so for the same arguments they return the same rows.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByFKeyMenuItemID(Guid MenuItemID)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByFKeyMenuItemID(dts.app_MenuProperties, MenuItemID,null);
            return dts;
        }
        
        /// <summary>
        /// Passes null for logicalDBName, so the foreign-key read by prop_id uses the default
        /// connection.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByFKeyProp_id(int prop_id)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByFKeyProp_id(dts.app_MenuProperties, prop_id,null);
            return dts;
        }
        
        /// <summary>
        /// Routes the foreign-key read to the named logical database when one is given; null falls
        /// back to the default connection.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByFKeyMenuItemID(Guid MenuItemID, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByFKeyMenuItemID(dts.app_MenuProperties, MenuItemID,logicalDBName);
            return dts;
        }
        
        /// <summary>
        /// Creates a fresh dataset on every call, so rows from earlier calls never accumulate in
        /// the returned table.
        /// </summary>
        public static tdsapp_MenuProperties ListMenuPropertiesByFKeyProp_id(int prop_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsapp_MenuProperties dts = new tdsapp_MenuProperties();
            FillMenuPropertiesByFKeyProp_id(dts.app_MenuProperties, prop_id,logicalDBName);
            return dts;
        }
        
        /// <summary>
        /// Reads every app_MenuProperties row with no filter and no sort. The two branches send
        /// identical SQL and differ only in how the DBAccess is created.
        /// </summary>
        public static void FillMenuProperties<T>(T dataTable, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            if(logicalDBName==null)
            {
                // CreateDac() with no argument is reached here only through a null logicalDBName,
                // which is what each List overload without that argument passes.
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_MenuProperties] " 
                    );
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_MenuProperties] " 
                    );
                }
            }
        }
        
        /// <summary>
        /// Returns the rows for one menu item in no set order.
        /// FillMenuPropertiesByMenuItemIdOrdered gives display_order sequencing but always uses the
        /// default connection.
        /// </summary>
        public static void FillMenuPropertiesByMenuItemID<T>(T dataTable, Guid MenuItemID, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            // The parameter collection is built before the branch, so both connection paths send
            // the same MenuItemID value.
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_MenuProperties] " + 
                    "WHERE   [MenuItemID] = @MenuItemID@ " 
                    ,selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_MenuProperties] " + 
                    "WHERE   [MenuItemID] = @MenuItemID@ " 
                    ,selectParameters);
                }
            }
        }
        
        /// <summary>
        /// Filters on prop_id, sent as DbType.Int32, and is routed by logicalDBName like the other
        /// Fill methods; the results are unsorted.
        /// </summary>
        public static void FillMenuPropertiesByProp_id<T>(T dataTable, int prop_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_MenuProperties] " + 
                    "WHERE   [prop_id] = @prop_id@ " 
                    ,selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_MenuProperties] " + 
                    "WHERE   [prop_id] = @prop_id@ " 
                    ,selectParameters);
                }
            }
        }
        
        /// <summary>
        /// Both parameters go into one collection, and the WHERE clause joins them with AND, so a
        /// row must match both values. For MenuItemID g and prop_id 5, a row with g and prop_id 6
        /// is excluded.
        /// </summary>
        public static void FillMenuPropertiesByMenuItemIDProp_id<T>(T dataTable, Guid MenuItemID, int prop_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);
            selectParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_MenuProperties] " + 
                    "WHERE   [MenuItemID] = @MenuItemID@ " + 
                    "AND    [prop_id] = @prop_id@ " 
                    ,selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM    [app_MenuProperties] " + 
                    "WHERE   [MenuItemID] = @MenuItemID@ " + 
                    "AND    [prop_id] = @prop_id@ " 
                    ,selectParameters);
                }
            }
        }
        
        /// <summary>
        /// Reads all properties whose MenuItemID equals the argument, unsorted, on the connection
        /// chosen by logicalDBName.
        /// </summary>
        public static void FillMenuPropertiesByFKeyMenuItemID<T>(T dataTable, Guid MenuItemID, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM " + "[app_MenuProperties]" + 
                    " WHERE  [MenuItemID] = @MenuItemID@ " 
                    ,selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM " + "[app_MenuProperties]" + 
                    " WHERE  [MenuItemID] = @MenuItemID@ " 
                    ,selectParameters);
                }
            }
        }
        
        public static void FillMenuPropertiesByFKeyProp_id<T>(T dataTable, int prop_id, string logicalDBName)
            where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();
            
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM " + "[app_MenuProperties]" + 
                    " WHERE  [prop_id] = @prop_id@ " 
                    ,selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    dataAccess.FillDataTable(dataTable, "SELECT " + 
                    "[MenuItemID] ," + 
                    "[prop_id] ," + 
                    "[display_order] ," + 
                    "[last_sequence] ," + 
                    "[last_user]" + 
                    " FROM " + "[app_MenuProperties]" + 
                    " WHERE  [prop_id] = @prop_id@ " 
                    ,selectParameters);
                }
            }
        }
        /// <summary>
        /// Counts matching rows on the default connection and returns true only for a count of
        /// exactly 1. A pair with no row gives a count of 0 and false, and a duplicated pair giving
        /// a count of 2 also returns false.
        /// </summary>
        public static bool CheckMenuPropertiesExists(Guid MenuItemID, int prop_id)
        {
            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);
            selectParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
            using (DBAccess dataAccess = DBAccessFactory.CreateDac())
            {
                dataAccess.Connect();
                count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                "app_MenuProperties" + 
                " WHERE   [MenuItemID] = @MenuItemID@   " + 
                "AND    [prop_id] = @prop_id@ " 
                , selectParameters);
            }
            if (count == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Three-argument form of the same check; a null logicalDBName gives the same result as the
        /// two-argument overload.
        /// </summary>
        public static bool CheckMenuPropertiesExists(Guid MenuItemID, int prop_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            int count = 0;
            SqlParameterCollection selectParameters = new SqlParameterCollection();
            selectParameters.Add("MenuItemID", MenuItemID, DbType.Guid, ParameterDirection.Input);
            // Parameters are built once, before the connection is chosen, so both branches run the
            // same count with the same values.
            selectParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
            if(logicalDBName==null)
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac())
                {
                    dataAccess.Connect();
                    count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                    "app_MenuProperties" + 
                    " WHERE   [MenuItemID] = @MenuItemID@   " + 
                    "AND    [prop_id] = @prop_id@ " 
                    , selectParameters);
                }
            }
            else
            {
                using (DBAccess dataAccess = DBAccessFactory.CreateDac(logicalDBName))
                {
                    dataAccess.Connect();
                    count = dataAccess.GetScalarInteger("SELECT Count(*) FROM " + 
                    "app_MenuProperties" + 
                    " WHERE   [MenuItemID] = @MenuItemID@   " + 
                    "AND    [prop_id] = @prop_id@ " 
                    , selectParameters);
                }
            }
            // Existence means exactly one row; zero rows and several rows both fall through to
            // false.
            if (count == 1 ) 
            {
                return true;
            }
            return false;
        }
    }
}
