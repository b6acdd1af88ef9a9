/*
 * Picks the query builder for a numeric criteria type. Property, product-field and name criteria
 * each get a new builder, while weight, comment, image and any unknown type return null, so
 * callers must check for null before calling CreateQuery.
 */
namespace JALVIREN.Products.DAL.Products
{
    internal class SelectBuilderFactory
    {
        public static ISelectBuilder CreateSelectBuilder(int criteriaType)
        {
            switch (criteriaType)
            {
                case (int)Search.CriteriaType.Property:
                    return new PropertySelectBuilder();
                case (int)Search.CriteriaType.Weight:
                    return null;
                case (int)Search.CriteriaType.Comment:
                    return null;
                case (int)Search.CriteriaType.Image:
                    return null;
                case (int)Search.CriteriaType.ProductField:
                    return new ProductFieldSelectBuilder();
                case (int)Search.CriteriaType.Name:
                    return new NameSelectBuilder();
                default:
                    return null;
            }
        }

    }
}
