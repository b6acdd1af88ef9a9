/*
 * Answers whether a product code with the given Guid exists by passing the id to
 * app_ProductCodes.CheckProductCodesExists after the shared CommonMethods.InitMethod call.
 */
using System;
using JALVIREN.Common.CommonData;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;
using JALVIREN.Framework.Common;
using System.Data.SqlClient;
using JALVIREN.Framework.Security;

namespace JALVIREN.Enterprise.BUS
{
    public class ProductCodes
    {
        #region Product Code Section
        /// <summary>
        /// To Check Product Code is Exists
        /// </summary>
        /// <param name="productCodeID"></param>
        /// <returns></returns>
        public bool CheckProductCodesExists(Guid productCodeID)
        {
            CommonMethods.InitMethod();
            return app_ProductCodes.CheckProductCodesExists(productCodeID);
        }
        #endregion Product Codes
    }
}
