using System;
using System.Collections.Generic;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;

namespace JALVIREN.Enterprise.BUS
{
    public class Departments
    {
        /// <summary>
        /// List The Departments
        /// </summary>
        /// <returns></returns>
        public tdsapp_Departments ListDepartments()
        {
            // No InitMethod call is made in this class.
            return app_Departments.ListDepartments();
        }

        /// <summary>
        /// List The Department for the depID
        /// </summary>
        /// <param name="depID"></param>
        /// <returns></returns>
        public tdsapp_Departments ListDepartmentByDepartmentId(Guid depID)
        {
            // An unknown depID gives an empty dataset.
            return app_Departments.ListDepartmentsByDep_Id(depID);
        }
    }
}
