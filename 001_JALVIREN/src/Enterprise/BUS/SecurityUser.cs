/*
 * Gives the business layer access to security user queries by passing each call straight to a
 * static method of the data-access class app_SecurityUser and returning the typed dataset it
 * produces. The class keeps no state, so methods can be called in any order on any instance.
 */
using System;
using JALVIREN.Enterprise.DAL;
using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.Enterprise.BUS
{
    public class SecurityUser
    {
        public tdsapp_SecurityUser ListSecurityUserByFKeyApp_ID(int app_ID)
        {
            return app_SecurityUser.ListSecurityUserByFKeyApp_ID(app_ID);
        }

        public tdsapp_SecurityUser ListSecurityUsersByRoleId(int role_id)
        {
            return app_SecurityUser.ListSecurityUsersByRoleId(role_id);
        }

        public tdsapp_SecurityUser ListSecurityUsersByAppId_UserName_FirstName_LastName(int app_id, string username, string firstname, string lastname)
        {
            return app_SecurityUser.ListSecurityUsersByAppId_UserName_FirstName_LastName(app_id, username, firstname, lastname);
        }

        public tdsapp_SecurityUser ListSecurityUsersByTaskId(int task_id)
        {
            return app_SecurityUser.ListSecuritUsersByTaskId(task_id);
        }

        public tdsapp_SecurityUser ListSecuritUsersByUserName(string user_Name)
        {
            return app_SecurityUser.ListSecuritUsersByUserName(user_Name);
        }
        /// <summary>
        /// Both filters may be given as null. The record limit and the invert flag are passed
        /// through unchanged, and the result is a tdsSecurityUser rather than a
        /// tdsapp_SecurityUser.
        /// </summary>
        public tdsSecurityUser ListSecurityUsersByCustIdCustGroupIdOptional(Guid? cgId, int? custId, int maxNrOfRecords, bool invertSelection)
        {
            return app_SecurityUser.ListSecurityUsersByCustIdCustGroupIdOptional(cgId, custId, maxNrOfRecords, invertSelection);
        }
    }
}
