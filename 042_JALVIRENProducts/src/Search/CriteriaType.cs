namespace JALVIREN.Products.Search
{
    /// <summary>
    /// Kind of a product search criterion (tblCriteria.Criteria_Type, from app_SearchEntities.se_Type).
    /// </summary>
    public enum CriteriaType
    {
        Property = 1,
        Weight = 2,
        Comment = 3,
        Image = 4,
        ProductField = 5,
        Name = 6
    }
}
