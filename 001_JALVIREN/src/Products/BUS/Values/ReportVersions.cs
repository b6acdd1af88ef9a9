using JALVIREN.Products.DAL.Values;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// Wraps the revision number lookups of the data access class of the same name, hence the fully
    /// qualified calls.
    /// </summary>
    public class ReportVersions
    {
         /// <summary>
         /// Gets the revision number with customer report combination.
         /// </summary>
         /// <param name="repID">The rep ID.</param>
         /// <param name="custID">The cust ID.</param>
         /// <param name="productNumber">The product number.</param>
         /// <param name="propid">The propid.</param>
         /// <returns></returns>
        public string GetRevisionNumberWithCustomerReportCombination(int repID, int custID, int productNumber, int propid)
        {
            try
            {
              CommonMethods.InitMethod();
              // Only the customer variant passes custID; the two lookups are separate queries.
              return JALVIREN.Products.DAL.Values.ReportVersions.GetRevisionNumberWithCustomerReportCombination(repID, custID, productNumber, propid);
            }
            catch (TechnicalException ex)
            {
              // The rethrow keeps only the message, so the inner exception and the original stack
              // trace are lost; other exception types pass through untouched.
              throw new TechnicalException(ex.Message);
            }
        }

        /// <summary>
        /// Gets the revision number with no customer report combination.
        /// </summary>
        /// <param name="repID">The rep ID.</param>
        /// <param name="productNumber">The product number.</param>
        /// <param name="propid">The propid.</param>
        /// <returns></returns>
        public string GetRevisionNumberWithNoCustomerReportCombination(int repID, int productNumber, int propid)
        {
            try
            {
              CommonMethods.InitMethod();
              return JALVIREN.Products.DAL.Values.ReportVersions.GetRevisionNumberWithNoCustomerReportCombination(repID, productNumber, propid);
            }
            catch (TechnicalException ex)
            {
              throw new TechnicalException(ex.Message);
            }
        } 
    }
}
