namespace JALVIREN.Products.GUI.ProductSelection
{
    /// <summary>
    /// Kind of a search entity (app_SearchEntities.se_Type), as the bar turns it into a criterion:
    /// Default is a property (needs se_EntityID), SmartString a product field, Like a name, and All the
    /// special "all identification fields" entry (the BUS's SpecialFields, se_Type 99).
    /// </summary>
    public enum SearchType
    {
        Default = 1,
        SmartString = 5,
        Like = 6,
        All = 99
    }

    /// <summary>
    /// Result caps per module. Products fetches one row more than the 1000 that the product list
    /// shows, so that ProductSelectionNameList can tell that not all results are shown.
    /// </summary>
    public enum AppModules
    {
        Products = 1001
    }

    /// <summary>Message ids shared with the DAL (same id as its "missing processor" error).</summary>
    public enum CommonMessages
    {
        MissingOperators = 2010
    }
}
