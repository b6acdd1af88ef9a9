// JALVIREN/BUS/View/ViewSelector.cs
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Presentation.DataSets.View;
using JALVIREN.Presentation.DAL.View;

namespace JALVIREN.Presentation.BUS.View
{
    /// <summary>
    /// ViewSelector
    /// </summary>
    public class ViewSelector
    {
        /// <summary>
        /// Lists all views
        /// </summary>
        /// <returns>views dataset</returns>
        public tdsViews ListViews()
        {
            CommonMethods.InitMethod();
            // A new data layer ViewSelector is created on every call; no instance is kept between
            // calls.
            return new DAL.View.ViewSelector().ListViews();
        }

        /// <summary>
        /// Lists the view by view ID.
        /// </summary>
        /// <param name="viewID">The view ID.</param>
        /// <returns>The Views Dataset</returns>
        public tdsViews ListViewByViewID(int viewID)
        {
            CommonMethods.InitMethod();
            // An id that matches no view gives an empty dataset.
            return new DAL.View.ViewSelector().ListViewByViewID(viewID);
        }

        /// <summary>
        /// Lists the views translated.
        /// </summary>
        /// <returns></returns>
        public tdsViews ListViewsTranslated()
        {
            CommonMethods.InitMethod();
            // Same views as ListViews, read through the translated query.
            return new DAL.View.ViewSelector().ListViewsTranslated();
        }

        /// <summary>
        /// Lists the menu items by view ID.
        /// </summary>
        /// <param name="viewID">The view ID.</param>
        /// <returns>The MenuItems Dataset</returns>
        public tdsMenuItems ListMenuItemsByViewID(int viewID)
        {
            CommonMethods.InitMethod();
            // All menu items of one view, in the shape of the tdsMenuItems dataset.
            return new DAL.View.ViewSelector().ListMenuItemsByViewID(viewID);
        }

        /// <summary>
        /// Lists the menu item by ID.
        /// </summary>
        /// <param name="menuItemID">The menu item ID.</param>
        /// <returns>The MenuItemDataset</returns>
        public tdsMenuItems ListMenuItemByID(Guid menuItemID)
        {
            CommonMethods.InitMethod();
            // Menu item without translation; ListMenuItemByIDTranslated reads the translated text.
            return new DAL.View.ViewSelector().ListMenuItemByID(menuItemID);
        }

        /// <summary>
        /// Get the menu item by ID.
        /// </summary>
        /// <param name="menuItemID">The menu item ID.</param>
        /// <returns>The Translated MenuItemDataset</returns>
        public tdsMenuItems ListMenuItemByIDTranslated(Guid menuItemID)
        {
            CommonMethods.InitMethod();
            // Same item as ListMenuItemByID, with translated text.
            return new DAL.View.ViewSelector().ListMenuItemByIDTranslated(menuItemID);
        }

        /// <summary>
        /// Get the menu item path by ID.
        /// </summary>
        /// <param name="menuItemID">The menu item ID.</param>
        /// <returns>The Translated MenuItemDataset</returns>
        public string ListMenuItemPathByIDTranslated(Guid menuItemID)
        {
            CommonMethods.InitMethod();
            // The path is returned as one string built by the data layer, not as a dataset.
            return new DAL.View.ViewSelector().ListMenuItemPathByIDTranslated(menuItemID);
        }

        /// <summary>
        /// Lists the menu properties by menu item ID.
        /// </summary>
        /// <param name="menuItemID">The menu item ID.</param>
        public tdsMenuProperties ListMenuPropertiesByMenuItemID(Guid menuItemID)
        {
            CommonMethods.InitMethod();
            // Menu properties of a single menu item, used for its detail form.
            return new DAL.View.ViewSelector().ListMenuPropertiesByMenuItemID(menuItemID);
        }
    }
}
