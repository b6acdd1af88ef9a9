using System;

namespace JALVIREN.Products.BUS.Products
{
    /// <summary>
    /// Kind of a search entity or criterion (se_Type, Criteria_Type), as the data layer reads it
    /// (JALVIREN.Common.CommonData.EntityTypes, JALVIREN.Products.Search.CriteriaType). SpecialFields
    /// marks the entries the BUS adds itself (such as all product fields); no table holds them.
    /// </summary>
    public enum SearchPropertyTypes
    {
        PropertyTable = 1,
        PropertyColumnTable = 2,
        ProductTable = 5,
        NameTable = 6,
        SpecialFields = 99
    }

    /// <summary>
    /// Field that ProductSearcher.Search matches the value of a SearchParameter against.
    /// </summary>
    public enum SearchField
    {
        Name,
        ContainingName,
        ProductNumber,
        CAS_NR,
        EG_NR,
        EGCatalogusNr,
        Formula,
        EINECS_NR,
        ELINCS_NR,
        REACH_REGR_NR,
        NCINumber,
        NLP_NR,
        RTECS_NR,
        Ericard_NR
    }

    /// <summary>
    /// One condition of ProductSearcher.Search: the field and the value it starts with (or contains).
    /// </summary>
    public class SearchParameter
    {
        public SearchField Field { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// One hit of ProductSearcher.Search: the name definition id, the shown name and the text that matched.
    /// </summary>
    public class SearchResult
    {
        public Guid IdToken { get; set; }
        public string Name { get; set; }
        public string Match { get; set; }
    }
}
