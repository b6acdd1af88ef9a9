using System.Collections.Generic;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;

namespace JALVIREN.Enterprise.BUS
{
    public class SecurityRole
    {
        /// <summary>
        /// List SecurityRole
        /// </summary>
        /// <returns></returns>
        public tdsapp_SecurityRole ListSecurityRole()
        {
            // All roles of every application, with no filter.
            return app_SecurityRole.ListSecurityRole();
        }

        /// <summary>
        /// List SecurityRole by FKeyApp_ID
        /// </summary>
        /// <param name="app_ID"></param>
        /// <returns></returns>
        public tdsapp_SecurityRole ListSecurityRoleByFKeyApp_ID(int app_ID)
        {
            // Roles of a single application.
            return app_SecurityRole.ListSecurityRoleByFKeyApp_ID(app_ID);
        }

        /// <summary>
        /// List the Security Roles by User_id
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public tdsapp_SecurityRole ListSecurityRolesByUserId(int user_id)
        {
            // The roles assigned to a user.
            return app_SecurityRole.ListSecurityRolesByUserId(user_id);
        }

        /// <summary>
        /// List The Security Roles by App_id and rolename
        /// </summary>
        /// <param name="app_id"></param>
        /// <param name="rolename"></param>
        /// <returns></returns>
        public tdsapp_SecurityRole ListSecurityRolesByAppId_RoleName(int app_id, string rolename)
        {
            // A role is matched by application together with name, so the same name in another
            // application is not found.
            return app_SecurityRole.ListSecurityRolesByAppId_RoleName(app_id, rolename);

        }

        /// <summary>
        /// List The Security Roles by TaskID
        /// </summary>
        /// <param name="task_id"></param>
        /// <returns></returns>
        public tdsapp_SecurityRole ListSecurityRolesByTaskId(int task_id)
        {
            // The roles that hold the given task.
            return app_SecurityRole.ListSecurityRolesByTaskId(task_id);
        }
    }
}
