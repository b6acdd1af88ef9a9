namespace JALVIREN.Common.CommonData
{
    /// <summary>
    /// Search entity kinds as stored in app_SearchEntities.se_Type and tblCriteria.Criteria_Type.
    /// </summary>
    public enum EntityTypes
    {
        Property = 1,
        PropertyColumn = 2,
        PropertySentence = 3,
        PropertyColumnSentence = 4,
        ProductMaster = 5,
        TranslatedName = 6
    }

    /// <summary>
    /// Kinds of info fields (app_SearchInfoFields.info_Type) shown as extra columns in search results.
    /// </summary>
    public enum SearchEntityInfoTypes
    {
        Property = 1,
        ColumnedProperty = 2,
        Sentence = 3,
        ColumnedSentence = 4,
        ProductMasterField = 5,
        NameType = 6
    }
}
