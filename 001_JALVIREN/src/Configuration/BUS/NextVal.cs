using JALVIREN.Configuration.DAL;
using JALVIREN.Framework.Common;
using JALVIREN.Products;

namespace JALVIREN.Configuration.BUS
{
    /// <summary>
    /// Static wrapper. It reports, and does not change, the ID ranges.
    /// </summary>
    public class NextVal
    {
        /// <summary>
        /// Validates if there are gaps in new IDs which are to be added during the next process.
        /// </summary>
        /// <returns>A log message</returns>
        public static StoredProcedureLog ValidateNextValueIds()
        {
            CommonMethods.InitMethod();
            // The stored procedure log from the data layer is returned unchanged to the caller.
            return JALVIREN.Configuration.DAL.NextVal.ValidateNextValueIds();
        }
    }

}
