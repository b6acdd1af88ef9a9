/*
 * Fetches the form sections, together with their elements, for one menu item. It runs
 * CommonMethods.InitMethod and then hands the menu item id to
 * app_FormSections.ListFormSectionsWithElementsByMenuItemID.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Presentation.DataSets.View;
using JALVIREN.Presentation.DAL.View;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Security;

namespace JALVIREN.Presentation.BUS.View
{
    public class FormSections
    {
        /// <summary>
        /// List the FormSections  by MenuItemID
        /// </summary>
        /// <param name="menuItemID"></param>
        /// <returns></returns>
        public tdsFormSections ListFormSectionsWithElementsByMenuItemID(Guid menuItemID)
        {
            CommonMethods.InitMethod();
            tdsFormSections tds = new tdsFormSections();

            return app_FormSections.ListFormSectionsWithElementsByMenuItemID(menuItemID);
        }
    }
}
