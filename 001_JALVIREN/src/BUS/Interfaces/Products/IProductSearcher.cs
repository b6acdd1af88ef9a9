using System;
using System.Data;
using JALVIREN.Common;
using JALVIREN.Products.DataSets.Products;

namespace JALVIREN.BUS.Interfaces.Products
{
    /// <summary>
    /// Product search by criteria and the search entities offered to the user; served by the BUS (ProductSearcher) and by the WCF proxy (ProxyIngredients).
    /// </summary>
    public interface IProductSearcher
    {
        tdsProductSearchCriteria ListAllProductFieldsCriteria(string searchValue);
        DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria);
        DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, int maxRecords);
        DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator);
        DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator, int maxRecords);
        DataSet ListProductsBySearchCriteria(tdsProductSearchCriteria searchCriteria);
        tdsSearchEntities ListSearchEntities();
        tdsSearchEntities ListSearchEntitiesByViewID(int viewID, SearchGroupTypes searchGroupType);
        tdsSearchEntities ListSearchEntitiesBySearchGroupID(Guid searchEntityGroupID, SearchGroupTypes searchGroupType);
    }
}
