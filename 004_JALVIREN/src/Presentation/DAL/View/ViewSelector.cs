/*
 * Serves views and menu items to the presentation layer. It covers the views the current user may
 * see, single views and menu items, and menu items and menu properties with names translated into
 * the current language. It also builds the translated breadcrumb path of a menu item. User name,
 * application and language are read from InterfaceBlock.Current, so results depend on the calling
 * context. Each query runs on a connection from DBAccessFactory inside a using block, and the
 * connection is disposed once the result is built. The path method is the only one that reworks
 * rows after reading them: it splits each menu item's Link into two-character level segments to
 * find the item's ancestors.
 */
using System;
using System.Linq;
using System.Data;

using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;




namespace JALVIREN.Presentation.DAL.View
{
    public class ViewSelector
    {
        /// <summary>
        /// Lists all the visible Views in the application.
        /// </summary>
        public DataSets.View.tdsViews ListViews()
        {
            CommonMethods.InitMethod();
            string sqlStatement;
            
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // A view is listed only when its ViewTask matches a Task_Entity in
                // vwe_SecurityTasks for the current application and user. A view that matches
                // several task rows comes back once per match.
                sqlStatement = @"    SELECT UserViews.*
                                        FROM app_views UserViews
                                        INNER JOIN vwe_SecurityTasks Tasks
                                                 ON UserViews.ViewTask = Tasks.Task_Entity
                                                AND Tasks.app_Name = @AppName@
                                                AND Tasks.user_Name = @UserName@ ";

                SqlParameterCollection parameters = new SqlParameterCollection();

                // Both values are read from InterfaceBlock.Current at call time, so the list
                // follows whichever user and application that context holds.
                parameters.Add("AppName", InterfaceBlock.Current.Application, DbType.String, ParameterDirection.Input);
                parameters.Add("UserName", InterfaceBlock.Current.UserName, DbType.String, ParameterDirection.Input);

                DataSets.View.tdsViews viewSet = new JALVIREN.Presentation.DataSets.View.tdsViews() ;
                // The empty tdsViews from the previous line supplies the table name for
                // GetDataSet, and the returned dataset then replaces it.
                viewSet = dac.GetDataSet<DataSets.View.tdsViews>(sqlStatement, parameters, viewSet.tblViews.TableName);

                return viewSet;
            }

        }


        /// <summary>
        /// Lists the View with the given ID.
        /// </summary>
        public DataSets.View.tdsViews ListViewByViewID(int viewID)
        {
            CommonMethods.InitMethod();

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // No security filter applies here, unlike ListViews, so any existing view id
                // returns its row. An unknown id gives an empty table.
                string sqlStatement = @"SELECT *
                                          FROM app_views
                                         WHERE ViewID = @ViewID@";

                SqlParameterCollection parameters = new SqlParameterCollection();

                parameters.Add("ViewID", viewID, DbType.Int32, ParameterDirection.Input);

                DataSets.View.tdsViews viewSet = new JALVIREN.Presentation.DataSets.View.tdsViews();
                viewSet = dac.GetDataSet<DataSets.View.tdsViews>(sqlStatement, parameters, viewSet.tblViews.TableName);

                return viewSet;
            }
        }


        /// <summary>
        /// Lists all the visible Views in the application, translated.
        /// </summary>
        public DataSets.View.tdsViews ListViewsTranslated()
        {
            CommonMethods.InitMethod();
            string sqlStatement;
            
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Each view is named after its menu item whose Link is exactly '01_', using the
                // translated name for the current language when one exists. Views without such a
                // menu item are left out, and a view with several of them appears once per item.
                sqlStatement = @" SELECT MI.ViewID as ViewID,
                                        COALESCE (MIT.MenuItemNameTranslated, MI.MenuItemName) AS ViewName, 
                                        VW.MenuItemID as MenuItemID, 
                                        VW.last_sequence as last_sequence, 
                                        VW.last_user as last_user
                                  FROM app_Views VW
                                       INNER JOIN vwe_SecurityTasks Tasks
                                               ON VW.ViewTask = Tasks.Task_Entity
			 			                      AND Tasks.app_Name = @AppName@   
			 			                      AND Tasks.user_Name = @UserName@
                                       INNER JOIN app_MenuItems MI
                                               ON MI.ViewID = VW.ViewID
                                              AND MI.Link = '01_'
                                       LEFT OUTER JOIN app_MenuItemsTranslated MIT
                                                    ON MI.MenuItemID = MIT.MenuItemID
                                                   AND MIT.LangID = @LangID@ ";

                SqlParameterCollection parameters = new SqlParameterCollection();

                parameters.Add("LangID", InterfaceBlock.Current.LanguageID, DbType.Int32);
                parameters.Add("AppName", InterfaceBlock.Current.Application, DbType.String);
                parameters.Add("UserName", InterfaceBlock.Current.UserName, DbType.String);

                DataSets.View.tdsViews viewSet = new JALVIREN.Presentation.DataSets.View.tdsViews();
                // Only ViewID, ViewName, MenuItemID and the two audit columns are filled into
                // tblViews, not every column of app_Views as in ListViews.
                viewSet = dac.GetDataSet<DataSets.View.tdsViews>(sqlStatement, parameters, viewSet.tblViews.TableName);

                return viewSet;
            }
        }


        /// <summary>
        /// Lists the enabled menu items of a View, translated.
        /// </summary>
        /// <param name="viewID">The view ID.</param>
        public DataSets.View.tdsMenuItems ListMenuItemsByViewID(int viewID)
        {
            CommonMethods.InitMethod();
            string sqlStatement;

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Only enabled items of the view are returned, with translated names where the
                // current language has one. They are sorted by Link as text, so a Link sorts ahead
                // of any longer Link that starts with it.
                sqlStatement = @"  SELECT MI.MenuItemID as MenuItemID, 
                                         COALESCE (MIT.MenuItemNameTranslated, MI.MenuItemName) AS MenuItemName,
                                         MI.Link as Link,
                                         MI.Type as Type,
                                         MI.last_sequence as last_sequence,
                                         MI.last_user as last_user
	                                 FROM app_MenuItems MI
                                          LEFT OUTER JOIN app_MenuItemsTranslated MIT
                                                      ON MI.MenuItemID = MIT.MenuItemID
                                                     AND MIT.LangID = @LangID@
	                                WHERE MI.ViewID = @ViewID@ AND MI.IsEnabled = 1 
                                  ORDER BY MI.Link ";

                SqlParameterCollection parameters = new SqlParameterCollection();

                parameters.Add("LangID", InterfaceBlock.Current.LanguageID, DbType.Int32);
                parameters.Add("ViewID", viewID, DbType.Int32);

                DataSets.View.tdsMenuItems viewSet = new JALVIREN.Presentation.DataSets.View.tdsMenuItems();
                viewSet = dac.GetDataSet<DataSets.View.tdsMenuItems>(sqlStatement, parameters, viewSet.tblMenuItems.TableName);

                return viewSet;
            }
        }


        /// <summary>
        /// Gets the menuitem by ID.
        /// </summary>
        /// <param name="menuItemID">The menu item ID.</param>
        public DataSets.View.tdsMenuItems ListMenuItemByID(Guid menuItemID)
        {
            CommonMethods.InitMethod();
            string sqlStatement;

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                DataSets.View.tdsMenuItems viewSet = new JALVIREN.Presentation.DataSets.View.tdsMenuItems();

                // Returns every column of the item without translation; an unknown id leaves the
                // table empty.
                sqlStatement = @"  SELECT *
	                                 FROM app_MenuItems
	                                WHERE MenuItemID = @menuitemid@";

                SqlParameterCollection parameters = new SqlParameterCollection();

                parameters.Add("menuitemid", menuItemID, DbType.Guid, ParameterDirection.Input);

                viewSet = dac.GetDataSet<DataSets.View.tdsMenuItems>(sqlStatement, parameters, viewSet.tblMenuItems.TableName);

                return viewSet;
            }
        }


        /// <summary>
        /// Gets the menuitem by ID, translated.
        /// </summary>
        /// <param name="menuItemID">The menu item ID.</param>
        public DataSets.View.tdsMenuItems ListMenuItemByIDTranslated(Guid menuItemID)
        {
            CommonMethods.InitMethod();

            string sqlStatement;
            DataSets.View.tdsMenuItems viewSet = new JALVIREN.Presentation.DataSets.View.tdsMenuItems();

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // The name falls back to MenuItemName when the current language has no row in
                // app_MenuItemsTranslated.
                sqlStatement = @"  SELECT MI.MenuItemID,
                                         COALESCE (MIT.MenuItemNameTranslated, MI.MenuItemName) AS MenuItemName,
                                         MI.Link as Link, 
                                         MI.Type as Type, 
                                         MI.last_sequence as last_sequence, 
                                         MI.last_user as last_user
                                   FROM   app_MenuItems MI
                                          LEFT OUTER JOIN app_MenuItemsTranslated MIT
                                                       ON MI.MenuItemID = MIT.MenuItemID
                                                      AND MIT.LangID = @langid@
                                  WHERE  MI.MenuItemID = @menuitemid@ ";

                SqlParameterCollection parameters = new SqlParameterCollection();

                parameters.Add("langid", InterfaceBlock.Current.LanguageID, DbType.Int32);
                parameters.Add("menuitemid", menuItemID, DbType.Guid, ParameterDirection.Input);

                viewSet = dac.GetDataSet<DataSets.View.tdsMenuItems>(sqlStatement, parameters, viewSet.tblMenuItems.TableName);
                return viewSet;
            }
        }

        /// <summary>
        /// Builds the translated menu path of a menu item.
        /// </summary>
        /// <param name="menuItemID">The menu item ID.</param>
        public string ListMenuItemPathByIDTranslated(Guid menuItemID)
        {
            CommonMethods.InitMethod();

            string sqlStatement = "";

            DataSets.View.tdsMenuItems viewSet = new JALVIREN.Presentation.DataSets.View.tdsMenuItems();

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Reads every menu item, enabled or not, of the view or views that contain
                // menuItemID, because the item's ancestors are found among these rows.
                sqlStatement = @"  SELECT MI.MenuItemID,
                                         COALESCE (MIT.MenuItemNameTranslated, MI.MenuItemName) AS MenuItemName,
                                         MI.Link as Link, 
                                         MI.Type as Type, 
                                         MI.last_sequence as last_sequence, 
                                         MI.last_user as last_user
                                   FROM app_MenuItems		MI
                                   LEFT JOIN app_MenuItemsTranslated	MIT
                                   	ON	MI.MenuItemID = MIT.MenuItemID AND
                                   		MIT.LangID = @langid@
                                   WHERE    ViewID IN ( SELECT ViewID FROM  app_MenuItems WHERE MenuItemID = @menuitemid@ ) ";

                SqlParameterCollection parameters = new SqlParameterCollection();

                parameters.Add("langid", InterfaceBlock.Current.LanguageID, DbType.Int32);
                parameters.Add("menuitemid", menuItemID, DbType.Guid, ParameterDirection.Input);

                // The connection is released when this block ends, since the rest of the method
                // works only on the rows already in memory.
                viewSet = dac.GetDataSet<DataSets.View.tdsMenuItems>(sqlStatement, parameters, viewSet.tblMenuItems.TableName);
            }



            // The rows are merged into the first table of a fresh tdsMenuItems, so the extra
            // columns below are added to that copy and not to the table that was read.
            DataSet constructPath = new DataSets.View.tdsMenuItems();

            constructPath.Tables[0].Merge(viewSet.tblMenuItems);

            // L0 to L3 hold the two-character segment of each level, and Level holds the deepest
            // level the Link reaches.
            constructPath.Tables[0].Columns.Add("L0", typeof(string));
            constructPath.Tables[0].Columns.Add("L1", typeof(string));
            constructPath.Tables[0].Columns.Add("L2", typeof(string));
            constructPath.Tables[0].Columns.Add("L3", typeof(string));
            // Level is typed int so the matching loop further down can cast it directly.
            constructPath.Tables[0].Columns.Add("Level", typeof(int));

            // This marker is compared by value in the matching loop, where it stands for a level
            // the Link does not reach in any of the four columns.
            string nullLink = "none";

            // Each level takes three characters of Link: two for the segment and one after it. A
            // length of at least 3, 6, 9 or 12 therefore reaches levels 0 to 3. For example, a
            // Link of '01_02_05_' (length 9) gives L0 '01', L1 '02', L2 '05', L3 'none' and Level
            // 2. A Link shorter than three characters gets 'none' in every column and no Level.
            foreach (DataRow node in constructPath.Tables[0].AsEnumerable())
            {
                if (node["Link"].ToString().Length >= 3)
                {
                    node["L0"] = node["Link"].ToString().Substring(0, 2);
                    node["Level"] = 0;
                }
                else
                {
                    node["L0"] = nullLink;
                }
                if (node["Link"].ToString().Length >= 6)
                {
                    node["L1"] = node["Link"].ToString().Substring(3, 2);
                    node["Level"] = 1;
                }
                else
                {
                    node["L1"] = nullLink;
                }
                if (node["Link"].ToString().Length >= 9)
                {
                    node["L2"] = node["Link"].ToString().Substring(6, 2);
                    node["Level"] = 2;
                }
                else
                {
                    node["L2"] = nullLink;
                }
                if (node["Link"].ToString().Length >= 12)
                {
                    node["L3"] = node["Link"].ToString().Substring(9, 2);
                    node["Level"] = 3;
                }
                else
                {
                    node["L3"] = nullLink;
                }
            }

            string nodeL0 = "";
            string nodeL1 = "";
            string nodeL2 = "";
            string nodeL3 = "";

            // Copies the segments of the requested item. If no row has that id, the four values
            // stay empty, and no row can match them below, because every segment is either two
            // characters or 'none'.
            foreach (DataRow node in constructPath.Tables[0].AsEnumerable())
            {
                if (node["MenuItemID"].Equals(menuItemID) )
                {
                    nodeL0 = node["L0"].ToString();
                    nodeL1 = node["L1"].ToString();
                    nodeL2 = node["L2"].ToString();
                    nodeL3 = node["L3"].ToString();
                }
            }
            
            string menuItemPath = "";

            string fl0 = "";
            string fl1 = "";
            string fl2 = "";
            string fl3 = "";
            string fn = "";
            // Picks, at each level, the name whose segments equal the item's prefix up to that
            // level and are 'none' beyond it; these rows are the item's ancestors and the item
            // itself. fn only matches a level-3 item, so a shallower item's own name lands in the
            // slot of its own level. When several rows match, the last one read wins.
            foreach (DataRow node in constructPath.Tables[0].AsEnumerable())
            {
                //three
                if ((int)node["Level"] == 3 && (string)node["L0"] == nodeL0 && (string)node["L1"] == nodeL1 && (string)node["L2"] == nodeL2 && (string)node["L3"] == nodeL3)
                {
                    fn = (string)node["MenuItemName"];
                }

                //two
                if ((int)node["Level"] == 2 && (string)node["L0"] == nodeL0 && (string)node["L1"] == nodeL1 && (string)node["L2"] == nodeL2 && (string)node["L3"] == nullLink)
                {
                    fl2 = (string)node["MenuItemName"];
                }

                //one
                if ((int)node["Level"] == 1 && (string)node["L0"] == nodeL0 && (string)node["L1"] == nodeL1 && (string)node["L2"] == nullLink && (string)node["L3"] == nullLink)
                {
                    fl1 = (string)node["MenuItemName"];
                }

                //zero
                if ((int)node["Level"] == 0 && (string)node["L0"] == nodeL0 && (string)node["L1"] == nullLink && (string)node["L2"] == nullLink && (string)node["L3"] == nullLink)
                {
                    fl0 = (string)node["MenuItemName"];
                }
            }



            // The path is built from the deepest name outward, each with ' > ' before it, and the
            // level-0 name goes in front with no separator. For a level-2 item named 'Open' under
            // 'Sales' and 'Orders', the result is 'Sales > Orders > Open'. A missing level-0 name
            // leaves the string starting with ' > '.
            if (fn != "")
            {
                menuItemPath = " > " + fn;
            }
            if (fl2 != "")
            {
                menuItemPath = " > " + fl2 + menuItemPath;
            }
            if (fl1 != "")
            {
                menuItemPath = " > " + fl1 + menuItemPath;
            }

            if (fl0 != "")
            {
                menuItemPath = fl0 + menuItemPath;
            }

            return menuItemPath;
        }



        /// <summary>
        /// Lists MenuProperties By MenuItemID.
        /// </summary>
        /// <param name="menuItemID">The menu item ID.</param>
        public DataSets.View.tdsMenuProperties ListMenuPropertiesByMenuItemID(Guid menuItemID)
        {
            CommonMethods.InitMethod();

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                SqlParameterCollection parameters = new SqlParameterCollection();
                parameters.Add("langid", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);
                parameters.Add("menuitemid", menuItemID, DbType.Guid, ParameterDirection.Input);

                DataSets.View.tdsMenuProperties viewSet = new JALVIREN.Presentation.DataSets.View.tdsMenuProperties();
                // Name, short name and display text fall back to the property's default
                // description when the current language has no bdb_PropDesc row. pdes_help has no
                // fallback and is null in that case. Rows come sorted by Display_Order.
                viewSet = dac.GetDataSet<DataSets.View.tdsMenuProperties>(@" SELECT MP.[MenuItemID]
                                                            ,MP.[prop_id]
                                                            ,MP.[display_order]
                                                            ,MP.[last_sequence]
                                                            ,MP.[last_user]
                                                            ,COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS pdes_name
                                                            ,COALESCE(PD.pdes_ShortName, P.prop_DefaultDescription) AS pdes_ShortName
                                                            ,PD.pdes_help
                                                            ,COALESCE(PD.pdes_display, P.prop_DefaultDescription) AS pdes_display
                                                      FROM [app_MenuProperties] MP
                                                      LEFT OUTER JOIN [bdb_PropDesc] PD
                                                                   ON MP.prop_ID = PD.prop_ID
                                                                  AND PD.lang_ID = @langid@
                                                      LEFT OUTER JOIN [bdb_Properties] P
                                                                   ON MP.prop_ID = P.prop_ID
                                                      WHERE MenuItemID = @menuitemid@
                                                      ORDER BY MP.Display_Order", parameters, "tblMenuProperties");

                return viewSet;
            }
        }
    }
}
