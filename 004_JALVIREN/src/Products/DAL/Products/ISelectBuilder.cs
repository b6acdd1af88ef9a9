/*
 * Declares a single method that turns one product search criterion row into a query string, with a
 * SqlParameterCollection passed in alongside.
 */
using JALVIREN.Common;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.Common;
using tblCriteriaRow = JALVIREN.Products.DataSets.Products.tdsProductSearchCriteria.tblCriteriaRow;

namespace JALVIREN.Products.DAL.Products
{
    internal interface ISelectBuilder
    {
        string CreateQuery(tdsProductSearchCriteria.tblCriteriaRow criterium, SqlParameterCollection parameterCollection, int criteriaNumber, SearchVirtualOption virtualOption, int? searchRank);
    }
}
