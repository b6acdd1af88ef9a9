/*
 * Returns the product derivation request records from TimeManagement_ProductDerivationRequests
 * after CommonMethods.InitMethod, adding no filtering of its own.
 */
using System.Linq;
using JALVIREN.Framework.Common;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;
namespace JALVIREN.Enterprise.BUS
{
    /// <summary>
    /// Holds no fields, so a new instance can be created for each call.
    /// </summary>
    public class TimeManagement
    {
        /// <summary>
        /// Get info from TimeManagement_ProductDerivationRequests
        /// </summary>
        /// <returns></returns>
        public tdsTimeManagement_ProductDerivationRequests ListTimeManagement_ProductDerivationRequests()
        {
            CommonMethods.InitMethod();
            return TimeManagement_ProductDerivationRequests.ListTimeManagement_ProductDerivationRequests();
        }

    }
}
