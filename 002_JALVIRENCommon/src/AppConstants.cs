/*
 * Holds shared identifiers for the rest of the program: GUID strings grouped by kind in static
 * classes of constants, database names, status panel names, and enumerations with explicit numeric
 * values. Nothing here runs or keeps state, and callers read the values directly. These are public
 * const fields and numbered enum members, so the compiler copies their values into each assembly
 * that uses them. A changed value therefore takes effect elsewhere only after those assemblies are
 * rebuilt.
 */
namespace JALVIREN.Common
{
    public static class ApplicationIDs
    {
        public const int defaultApplicationID = 1;
    }   

    /// <summary>
    /// Definition of the codes in the Code-table
    /// </summary>
    public static class CodeTypes
    {
        /// <summary>
        /// The identifiers are strings because C# does not allow a const of type Guid. Callers that
        /// need a Guid must parse them, and plain string comparison against other GUID text depends
        /// on matching letter case and format.
        /// </summary>
        public const string CustomerGroupType = "B132D82B-480E-4443-B9F4-7AB79E6C965C";

        public const string SentenceGroupType = "26302231-AD30-4913-A778-4B1612F86649";
        public const string ProductGroupTypes = "40F0D577-A447-4748-ACDB-8C650D337951";        
        public const string SourceType = "720E5183-95E4-4EF1-8FBF-FD2B79634185";
        public const string PropertyGroupTypes = "5B5A0D23-8C4C-4B53-9778-C274DB564D07";
        public const string ProductLink = "807B288B-0412-4F04-9643-B95A35A04CB3";
        public const string IntegerMappings = "2CD75403-97EC-474D-AFFA-F5C19D3B395B";
        public const string PictureTypes = "324ECC4E-B2F6-497A-AEA8-9A627DA5616F";
        public const string ProductActionType = "BB8A6752-BE1A-48FE-B7EF-70340AF18936";
        public const string SapValueAssignmentType = "56A5017B-E40E-4EDD-9F0B-6DDDD02DF940";
    }

    public static class CodeTypesForPropertyGroup
    {
        public const string Security = "F23C4DB2-3AA9-4353-AB98-B8519D5A0E38";
        public const string CopyProduct = "2D5B1193-D530-441F-8DBD-569DF63D6BEE";
    }

    /// <summary>
    /// Members take the implicit values 0 to 3 in declaration order, so inserting one in the middle
    /// renumbers every member after it.
    /// </summary>
    public enum ConfigKeys
    {
        DefaultQuickSearchGroup,
        DefaultExtSearchGroup,
        CISProductSelectionBarSearchGroupID,
        GeneralProductsSearchGroupId
    }

    /// <summary>
    /// Definition of all the customers
    /// </summary>
    public enum CustomerIds
    {
       Jalviren = 16095
    }

    public enum CustomerFieldValueDataTypes
    {
        Integer = 0,
        Text = 1,
        TranslatedText = 2,
        Picture = 6,
        /// <summary>
        /// Int is an alias of Integer, so both are 0. With two names on one value, ToString on 0
        /// may return either name, so compare these by value, not by text.
        /// </summary>
        Int = Integer,
        /// <summary>
        /// DateTime is declared last but is 3, between TranslatedText and Picture; the explicit
        /// values make declaration order irrelevant.
        /// </summary>
        DateTime = 3,
    }

    /// <summary>
    /// Exclusive is the implicit 0, so an unset field of this type reads as Exclusive, not None.
    /// </summary>
    public enum CustomerValueStates
    {
        Exclusive,
        Exclude,
        None
    }

    /// <summary>
    /// Obsolete without the error flag, so uses still compile and only raise a warning.
    /// </summary>
    [System.Obsolete]
    public enum DataType
    {
        Integer = 0,
        Text = 1,
        Float = 2,
        Sentence = 3,
        SentenceWithReplacement = 4,
        Picture = 6,
        Range = 7,
        Extended = 8,
        RangeDecimal = 9,
        Date = 10,
        Decimal = 11,
        Undefined = 999
    }

    public static class DatabaseName
    {
        public const string KosmosProduction = "bdb_jalviren";
        public const string KosmosProductionExport = "bdb_jalviren_export";
        public const string KosmosProductionInput = "bdb_jalviren_input";
        public const string KosmosAcceptationTesting = "bdb_jalviren_usertest";
        public const string KosmosConfigMgmt = "bdb_jalviren_config";
    }

    public static class Departments
    {
        public const string Transport = "9133B6E1-228D-4838-86AF-8B6B84F47D33";
        public const string Ecologie = "8FDA09D5-30BE-48C8-8B0C-37F796DCB1A8";
        public const string IT = "1745E4A0-2F00-4138-9371-2EAE0F239B07";
        public const string Input = "488120DD-CD1A-4587-825D-6A56A04A529B";
        public const string Synoniemen = "26C28B11-B429-44FD-9C28-CE734CB927F8";
        public const string Scheikunde = "D3F478AA-D82E-478A-8B7C-E5A0B63E48C8";
    }

    public static class DocumentEntities
    {
        public const string Customer = "DFD84E84-E73B-404C-B7B4-934D96AC3831";
        public const string EmResReport = "69EA1D33-7B2E-47AF-8557-292E015D59E4";
        public const string MenuItem = "958E4784-2EC9-4F1B-A7BE-DF39D675AAA3";
        public const string Product = "1DD99F79-630A-40C1-97A8-4A9A0952EDEC";
        public const string Property = "52A9A282-58FC-4AEE-9E0A-3F912985B9EA";
        public const string Source = "3D55D6AD-3FB1-49E6-9E77-1C2D92C2D214";
        public const string Sentence = "52AE455B-9EC9-49F1-B803-50BCAC93F518";
        public const string SentenceGroup = "2E93F8B4-C49F-45CE-844A-4DE375B5202C";
    }

    public enum FeedbackActions
    {
        ProductViewerStart       = 0,
        ProductViewerEnd         = 1,
        CultureChanged           = 2
    }

    public enum FormMode
    {
        Edit = 0,
        Create = 1
    }

    /// <summary>
    /// Numbering starts at 1, so default(FormSectionElementTypes), which is 0, names no member.
    /// </summary>
    public enum FormSectionElementTypes
    {
        Property = 1,
        PropertyColumns = 2,
        FreeText = 3,        
        ProductName = 4
    }

    /// <summary>
    /// ProductNamesList is 6 although it is declared second. 0 is unnamed here too, so an unset
    /// field matches no member.
    /// </summary>
    public enum FormSectionTypes
    {
        PropertiesList = 1,
        ProductNamesList = 6,
        Grid = 2,
        Picture = 3,
        VerticalList = 4,
        FireDiamond = 5,
        TransportLabellingAndRouting = 7
    }

    /// <summary>
    /// Values are sparse: 0 to 3, then 100 to 119 with 150, 120 to 125 and 131 to 132. An int cast
    /// from outside these is not a named member.
    /// </summary>
    public enum FormTypes
    {
        Container = 0,
        Identification = 1,
        Names = 2,
        PropertyValue = 3,                
        CDList = 100,
        CD_ListWithMultipleValuesOrColumns = 101,
        CD_PropertyColumnTransposedGrid = 102,
        CD_Identification = 103,
        CD_PropertyColumnTransposedGrid750 = 105,
        CD_PropertyColumnTransposedGrid1200 = 107,
        CD_GroupedList = 108,
        CD_ADR_General = 110,
        CD_Labelling = 111,
        CD_Overview = 113,
        CD_ADR_Transport = 114,
        CD_RID_General = 115,
        CD_ADNR_General = 116,
        CD_IMDG_General = 117,
        CD_IATA_General = 118,
        CD_UNO_General = 119,
        CD_EcoToxGrid = 150,
        ADR_MultiGrid = 120,
        RID_MultiGrid = 121,
        ADNR_MultiGrid = 122,
        IMDG_MultiGrid = 123,
        UNO_MultiGrid = 124,
        IATA_MultiGrid = 125,
        FlexCombiGrid = 131,
        MegaFlexCombiGrid = 132
    }

    /// <summary>
    /// Obsolete with the error flag set, so any reference to this enum fails to compile.
    /// </summary>
    [System.Obsolete("Use JALVIREN Brother", true)]
    public enum GeneralMessages
    {
        //General messages        
        ProductXNotFound = 2001,
        ProductNumbersDontMatch = 2035,
        ProductXIsLocked = 2036,
        PropertyNotFound = 2037,
        LicenseExpired = 2015,
        LicenseWillExpireInXDays = 2557,
        //delete message
        PropertyDoesntExistAnymore = 2687,
        //Launch App message
        UnableToLaunchApp = 4040
    }

    public static class GlobalConstants
    {
        public const string StatusMessagePanel = "pnlMessage";
        public const string StatusUserPanel = "pnlUser";
        public const string StatusVersionPanel = "pnlVersion";
        public const string StatusEnvironmentPanel = "pnlEnvironment";
        public const int LicenseExpirationWarningInDays = 30;
    }

    
}
