using System;
using System.Data;
using System.ServiceModel;
using JALVIREN.Common;
using JALVIREN.Products.DataSets.Products;

namespace JALVIREN.MixtureCalculation.Domain.Interfaces
{
    /// <summary>
    /// The ingredient service: product import and product search. Overloads carry distinct
    /// operation names, since WCF needs one name per operation.
    /// NOTE: kept out of the build (see the csproj) until 002 (JALVIREN.Common) and
    /// 036 (JALVIREN.Products.DataSets) compile; then reference them and drop the Compile Remove.
    /// </summary>
    [ServiceContract]
    public interface IIngredients
    {
        [OperationContract]
        Data.Classes.Ingredient ImportIngredient(int productnr);

        [OperationContract]
        Import.Classification ImportClassification(int productnr);

        [OperationContract]
        DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria);

        [OperationContract(Name = "ListProductsWithInfoFieldsBySearchCriteriaMax")]
        DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, int maxRecords);

        [OperationContract(Name = "ListProductsWithInfoFieldsBySearchCriteriaOperator")]
        DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator);

        [OperationContract(Name = "ListProductsWithInfoFieldsBySearchCriteriaOperatorMax")]
        DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria, WhereOperators whereOperator, int maxRecords);

        [OperationContract]
        DataSet ListProductsBySearchCriteria(tdsProductSearchCriteria searchCriteria);

        [OperationContract]
        tdsSearchEntities ListSearchEntities();

        [OperationContract]
        tdsSearchEntities ListSearchEntitiesByViewID(int viewID, SearchGroupTypes searchGroupType);

        [OperationContract]
        tdsSearchEntities ListSearchEntitiesBySearchGroupID(Guid searchEntityGroupID, SearchGroupTypes searchGroupType);

        [OperationContract]
        tdsProductSearchCriteria ListAllProductFieldsCriteria(string searchValue);
    }
}
