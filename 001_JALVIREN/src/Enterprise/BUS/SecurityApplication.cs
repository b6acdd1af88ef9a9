/*
 * Lists security applications, either all of them or those matching one application id, by passing
 * the call to the app_SecurityApplication data layer and returning its dataset unchanged.
 */
using System.Collections.Generic;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;
namespace JALVIREN.Enterprise.BUS
{
    public class SecurityApplication
    {
        /// <summary>
        /// List SecurityApplication
        /// </summary>
        /// <returns></returns>
        public tdsapp_SecurityApplication ListSecurityApplication()
        {

            // Neither method calls CommonMethods.InitMethod before reaching the data layer.
            return app_SecurityApplication.ListSecurityApplication();
        }

        /// <summary>
        /// List SecurityApplication by APP_ID
        /// </summary>
        /// <param name="app_ID"></param>
        /// <returns></returns>
        public tdsapp_SecurityApplication ListSecurityApplicationByApp_ID(int app_ID)
        {
            
            return app_SecurityApplication.ListSecurityApplicationByApp_ID(app_ID);
        }

     
    }
}
