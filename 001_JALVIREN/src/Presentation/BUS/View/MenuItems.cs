using System;
using JALVIREN.Presentation.DataSets.View;
using JALVIREN.Presentation.DAL.View;

namespace JALVIREN.Presentation.BUS.View
{
    /// <summary>
    /// Menu item reads used for reports.
    /// </summary>
    public class MenuItems
    {
        /// <summary>
        /// Lists the report menu items by menu item id.
        /// </summary>
        /// <param name="menuItemId">The menu item id.</param>
        /// <returns></returns>
        public tdsMenuItemReport LoadMenuItemReport(Guid menuItemId)
        {
            // Unlike most methods in this layer, this one does not call CommonMethods.InitMethod
            // first.
            return app_MenuItems.LoadMenuItemReport(menuItemId);
        }
    }
}
