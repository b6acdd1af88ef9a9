using System;
using System.Collections.Generic;
using JALVIREN.Presentation.DataSets.View;
using JALVIREN.Presentation.DAL.View;
using JALVIREN.Framework.Common;

namespace JALVIREN.Presentation.BUS.View
{
    /// <summary>
    /// Builds combined datasets of views, menu items and their form layout for the presentation
    /// layer.
    /// </summary>
    public class Views
    {
        /// <summary>
        /// List the views and menu items by view ID
        /// </summary>
        /// <param name="viewId"></param>
        /// <returns></returns>
        public tdsFullView ListViewAndMenuItems(int viewId)
        {
            CommonMethods.InitMethod();
            // Both tables are filled into this one dataset so that the relations defined in
            // tdsFullView can link views to their menu items.
            tdsFullView tds = new tdsFullView();

            // The order of the fills is vital since the content that is retrieved by the former fill is used to retrieve the content of the successor
            // fills.
            app_Views.FillViewsByViewID(tds.app_Views, viewId, null);
            // Menu items for the same viewId come back ordered by their link, and are filled after
            // the view row, as the comment above requires.
            app_MenuItems.FillMenuItemsByViewIDOrderedByLink(tds.app_MenuItems, viewId);
            return tds;
        }
        /// <summary>
        /// List the menu item by ID
        /// </summary>
        /// <param name="menuItemId"></param>
        /// <returns></returns>
        public tdsFullView ListMenuItemData(Guid menuItemId)
        {
            CommonMethods.InitMethod();
            // One dataset gathers translations, properties, sections and elements of a single menu
            // item.
            tdsFullView tds = new tdsFullView();

            // The order of the fills is vital since the content that is retrieved by the former fill is used to retrieve the content of the successor
            // fills.
            app_MenuItemsTranslated.FillMenuItemsTranslatedByFKeyMenuItemID(tds.app_MenuItemsTranslated, menuItemId, null);
            // Properties, sections and elements are each filled in their stored order, so callers
            // can lay them out as returned.
            app_MenuProperties.FillMenuPropertiesByMenuItemIdOrdered(tds.app_MenuProperties, menuItemId);
            app_FormSections.FillFormSectionsByMenuItemIdOrdered(tds.app_FormSections, menuItemId);
            // Elements are filled last, after the sections they belong to.
            app_FormSectionElements.FillFormSectionElementsByMenuItemIdOrdered(tds.app_FormSectionElements, menuItemId);
            return tds;
        }

        /// <summary>
        /// List the views
        /// </summary>
        /// <returns></returns>
        public tdsapp_Views ListViews()
        {
            CommonMethods.InitMethod();
            // Returns the plain app_Views table, not the tdsViews shape that ViewSelector returns.
            return app_Views.ListViews();
        }
    }
}
