// View/FormSectionElements.cs
using System;
using System.Collections.Generic;
using JALVIREN.Presentation.DataSets.View;
using JALVIREN.Presentation.DAL.View;
using JALVIREN.Framework.Common;

namespace JALVIREN.Presentation.BUS.View
{
    /// <summary>
    /// Read-only access to the elements placed inside a form section.
    /// </summary>
    public class FormSectionElements
    {
        /// <summary>
        /// List the FormSectionelements  by the Fkey FS_ID
        /// </summary>
        /// <param name="fs_ID"></param>
        /// <returns></returns>
        public tdsapp_FormSectionElements ListFormSectionElementsByFormSection(Guid fs_ID)
        {
            CommonMethods.InitMethod();
            // Only elements whose foreign key fs_ID matches are returned; an unknown id gives an
            // empty table rather than an error.
            return app_FormSectionElements.ListFormSectionElementsByFKeyFs_ID(fs_ID);
        }


    }
}
