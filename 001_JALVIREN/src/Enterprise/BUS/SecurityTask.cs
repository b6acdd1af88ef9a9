using System;
using System.Collections.Generic;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;
namespace JALVIREN.Enterprise.BUS
{
    public class SecurityTask
    {
        /// <summary>
        /// List SecurityTask by AppID
        /// </summary>
        /// <param name="app_ID"></param>
        /// <returns></returns>
        public tdsapp_SecurityTasks ListSecurityTaskByFKeyApp_ID(int app_ID)
        {
            // Tasks of a single application; no InitMethod call is made in this class.
            return app_SecurityTasks.ListSecurityTasksByFKeyApp_ID(app_ID);
        }


        /// <summary>
        /// List the Security Tasks by role_id
        /// </summary>
        /// <param name="role_id"></param>
        /// <returns></returns>
        public tdsapp_SecurityTasks ListSecurityTaskByRoleId(int role_id)
        {
            // The tasks granted through one role.
            return app_SecurityTasks.ListSecuritTasksByRoleId(role_id);
        }


        /// <summary>
        /// List The Security Tasks by App_id, Entity and Action
        /// </summary>
        /// <param name="app_id"></param>
        /// <param name="entity"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public tdsapp_SecurityTasks ListSecurityTaskByAppId_Entity_Action(int app_id, string entity, string action)
        {
            // Entity and action are the same pair that ClientSecurity.IsTaskAllowed takes in
            // ProductSecurity.
            return app_SecurityTasks.ListSecurityTasksByAppId_Entity_Action(app_id, entity, action);
        }

        /// <summary>
        /// List The Security Tasks based on User_id
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public tdsapp_SecurityTasks ListSecurityTaskByUserId(int user_id)
        {
            // The tasks a user holds, across all of the user's roles.
            return app_SecurityTasks.ListSecuritTasksByUserId(user_id);
        }
    }
}
