using JALVIREN.Framework.Common;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL.Values;
using System.Linq.Expressions;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// Holds only the lookup by language; the other free text reads live in FreeTextOnReport.
    /// </summary>
    public class FreeTexts
    {
        /// <summary>
        /// Lists the free text on report by language ID.
        /// </summary>
        /// <param name="langID">The language ID.</param>
        /// <returns></returns>
        public tdsbdb_FreeTextOnReport ListFreeTextOnReportByLang_ID(int langID)
        {
            // Initialises the request before the static data access call, as every method here
            // does.
            CommonMethods.InitMethod();
            return bdb_FreeTextOnReport.ListFreeTextOnReportByLang_ID(langID);
        }
    }
}
