/*
 * Declares the contract a product viewer component offers a host, followed by enumerations and
 * GUID-string constants. Through the interface a host initializes the viewer with a token, or with
 * a user name and password and optionally a culture name. The host sets the start-up product, view
 * and menu item, shows the viewer with Show or ShowDialog, adds its own tool buttons and reads
 * data of the active product as untyped or typed DataSets. Events report form load, custom button
 * clicks and closing.
 */
namespace JALVIREN.Common
{
    using JALVIREN.Products.DataSets.Products;
    using JALVIREN.Products.DataSets.Values;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;


    public interface IProductViewerExtension
    {
        event EventHandler FormLoaded;
        event EventHandler CustomToolButtonClicked;

        /// <summary>
        /// All three overloads return bool, so a failed initialization can reach the host as false
        /// rather than as an exception. A host that ignores the result cannot tell the two outcomes
        /// apart.
        /// </summary>
        bool Initialize(string token);
        bool Initialize(string user, string password);
        bool Initialize(string user, string password, string cultureName);
        void DisableLicenseChecking();
      
        /// <summary>
        /// StartUpMenuItem is nullable, so a host can leave it unset. The two int start-up values
        /// have no such state and read as 0 until set.
        /// </summary>
        int StartUpProductNumber { get; set; }
        int StartUpView { get; set; }
        Guid? StartUpMenuItem { get; set; }

        void Show();
        void ShowDialog();

        /// <summary>
        /// CustomToolButtonClicked uses the plain EventHandler signature with EventArgs, so
        /// buttonKey, the identifier passed here, is not part of that event's argument type.
        /// </summary>
        void AddToolButton(string buttonKey, int labelID, string defaultDescription, Image imageLarge, Image imageSmall);

        /// <summary>
        /// None of these four calls takes a product number. Each works on whatever product the
        /// implementation treats as active, so the result depends on its state at the time of the
        /// call.
        /// </summary>
        DataSet ListProductInfoForActiveProduct();
        tdsProductNamesGuid ListProductNamesForActiveProduct();
        tdsPropertyValues ListPropertyValuesByPropertyIdForActiveProduct(int propertyId);
        /// <summary>
        /// Unlike its neighbours, this returns a single string rather than a dataset.
        /// </summary>
        string ListProductNameSelectedInSearchResultForActiveProduct();

        /// <summary>
        /// CancelEventHandler passes CancelEventArgs, whose Cancel flag a handler can set to true
        /// to ask that closing stop.
        /// </summary>
        event CancelEventHandler Closing;
    }
   

#region obsolete enumerations
    /// <summary>
    /// Obsolete with the error flag, so any reference fails to compile. The values are explicit and
    /// unordered, and three of them are shared by two names each.
    /// </summary>
    [System.Obsolete("Use JALVIREN Brother", true)]
    public enum LabelCaptions
    {
        BIGNR = 24,
        JALVIREN = 2039,
        Productnumber = 43,
        FrmNewProduct = 194,
        ProductFileName = 195,
        Casnumber_shortDesc = 25,
        Casnumber_longDesc = 196,
        ElincsNr = 93,
        Save = 41,
        Cancel = 1,
        FrmUpdateProduct = 197,
        ECNumber_Real = 3617,
        ECNumber_shortDesc = 26,
        ECNumber_longDesc = 199,
        UnoUnoNumber_shortDesc = 27,
        UnoUnoNumber_longDesc = 200,
        // En ook document-type code voor de producten met datainput
        AdrUnoNumber_longDesc = 201,
        Formula = 202,
        AdrClass = 203,
        EinecsNumber_longDesc = 204,
        NlpNumber_longDesc = 205,
        RtecsNumber_longDesc = 206,
        ArchiveNumber_longDesc = 9,
        EricardNumber_longDesc = 207,
        NciNumber_longDesc = 208,
        EcdinNumber_longDesc = 209,
        ProductGroup = 38,
        Status = 210,
        Delete = 211,
        VirtualLinks = 212,
        Confidential = 213,
        Identification = 23,
        IsYes = 214,
        IsNo = 215,
        IsUnkown = 216,
        FrmProductNames = 218,
        AddNew = 220,
        Import = 221,
        Name = 55,
        Language = 97,
        NameType = 223,
        FrmNewProductName = 222,
        FrmPropertyEditor = 2054,
        Properties = 2053,
        General = 2057,
        Names = 2058,
        Validation = 2059,
        Documentation = 2060,
        Groups = 2061,
        New = 39,
        GroupSentence = 2081,
        PropDefaultDescription = 2082,
        ColumnDefaultDescription = 2110,
        DataType = 2083,
        DefaultUnit = 2084,
        Remarks = 2085,
        ShortName = 2087,
        DisplayName = 2086,
        HelpText = 2088,
        InsertColumn = 2114,
        DeleteProperty = 2115,
        DeleteColumn = 2116,
        NewColumn = 2117,
        //Belangrijke labelcaption voor het help bestand in property editor
        HelpChemistry = 2150,
        HelpDataEntry = 2151,
        HelpProperty = 2152,
        AddNewLanguage = 2153,
        Add = 135,
        PropertyGroup = 2181,
        Remove = 2182,
        ChooseALanguage = 94,
        NewProperty = 2185,
        ReportEditor = 2298,
        Report = 2300,
        ReportSettings = 2304,
        ReportNames = 2303,
        Next = 152,
        AddReportTitle = 2301,
        DeleteReportTitle = 2302,
        DeleteReport = 2380,
        ReportSelection = 95,
        SelectReport = 2305,
        Ok = 6,
        ReportLayout = 2309,
        ReportOutputTool = 2310,
        ReportTemplate = 2311,
        ShowAllProperties = 111,
        ReportTitle = 2313,
        ReportSubTitle = 2314,
        ReportHeader = 2315,
        ReportFooter = 2316,
        SubReportName = 2318,
        Visible = 2319,
        Order = 2320,
        TitleSettings = 2321,
        DataElements = 2322,
        TitleNames = 2323,
        Type = 54,
        Description = 49,
        Key = 2326,
        Property = 45,
        FreeText = 2327,
        ProductName = 177,
        ProductField = 2328,
        Columns = 2329,
        All = 2330,
        GetFromComponents = 2332,
        NumberOfItemsToShow = 2331,
        SentenceOptions = 2333,
        NewReport = 2345,
        NewReportTitle = 2344,
        OpenReport = 2348,
        ShowSentences = 2351,
        ShowOldSentences = 2352,
        ShowOfficialSentences = 2353,
        ShowPictures = 2354,
        Sentences = 2274,
        Pictures = 2355,
        AddReportTitleAbove = 2372,
        AddReportTitleBelow = 2373,
        AddReportTitleChild = 2374,
        Exit = 2278,
        Refresh = 2242,
        DeleteProduct = 2427,
        VirtualProduct = 2414,
        RemoveVirtualProduct = 2425,
        /// <summary>
        /// Shares 222 with FrmNewProductName. With duplicate values, Enum.ToString and Enum.GetName
        /// return one of the names, and which one is not defined.
        /// </summary>
        NewProductName = 222,
        ImportProductNames = 2429,
        RemoveProductNames = 2430,
        //Editor for Free Text        
        FreeTextHeading = 2315,
        Search = 139,
        Edit = 2062,
        ID = 2284,
        Translations = 2038,
        DefaultDescription = 2334,
        DeleteFreeText = 2453,
        AllLanguages = 2457,
        PropertyName = 2069,
        //Editor for Property Translations
        ColumnName = 2463,
        DeletePropertyName = 2464,
        DeleteColumnName = 2465,
        Find = 2467,
        FindWhat = 2270,
        FindNext = 2468,
        PictureName = 2470,
        LowResolution = 2471,
        MediumResolution = 2472,
        HighResolution = 2473,
        Thumbnail = 2474,
        DeletePicture = 2481,
        NewPicture = 2483,
        Browse = 2484,
        Clear = 140,
        Customers = 2200,
        AccountingCode = 2488,
        CustomerDetail = 2489,
        Values = 2490,
        Subscriptions = 2230,
        EditSubscriptions = 2506,
        EditGeneralInfo = 2509,
        ReturnToCustomers = 2510,
        ReturnToMain = 2511,
        NewCustomer = 2512,
        DeleteCustomer = 2513,
        CloseMain = 2514,
        EditSubscription = 2515,
        AddSubscription = 2516,
        DeleteSubscription = 2517,
        ReturnToCustomerDetail = 2518,
        Logon = 2530,
        EditFields = 2531,
        EditField = 2534,
        NewField = 2535,
        DeleteField = 2536,
        SuppressSentences = 2538,
        SentenceId = 2273,
        FieldDetail = 2537,
        ReturnToCustomerFields = 2540,
        Fields = 2544,
        ChangeFieldOrders = 2554,
        CustomerIdentification = 2555,
        CustomerData = 2556,
        SelectLanguages = 2553,
        DateCreated = 2501,
        DateUpdated = 2502,
        DateDeleted = 2580,
        UnitID = 2581,
        Unit = 231,
        DataTypeID = 2583,
        SentenceGroupID = 2584,
        SentenceGroup = 2585,
        SentenceGroups = 4270,
        PropertiesGroup = 2586,
        PropertyGroupID = 2587,
        LanguageID = 2588,
        PropertyID = 2589,
        ColumnID = 2590,
        ColumnNumber = 2591,
        ColumnHelp = 2592,
        PropertyOverview = 2593,
        PropertyDescriptions = 2594,
        ReportTitleId = 2629,
        ReportId = 2630,
        ReportTitleOverview = 2631,
        PropertyColumns = 2633,
        SuppressedSentences = 2634,
        Overview = 122,                
        Exclusive = 2637,
        Exclude = 2636,
        Misc_Maintenance = 2769,
        Property_Group_Management = 2770,
        Property_Group_Detail = 2771,
        New_Property_Group = 2774,
        Delete_Property_Group = 2775,
        ReturnToPropertyGroups = 2776,
        EditPropertyGroup = 2798,
        CurrentPropertiessOfPropertygroup = 2799,
        ReturnToPropertyGroupDetail = 2822,
        AddPropertyLink = 2823,
        DeletePropertyLink = 2824,
        AddPropertyToGroup = 2846,
        DeletePropertyFromPropertyGroup = 2914,
        LanguageManagement = 2937,
        NewLanguage = 2938,
        DetailLanguage = 2939,
        EditLanguage = 2944,
        ReturnToLanguages = 2950,
        NameTypesManagement = 2957,
        NewNameType = 2958,
        DetailNameType = 2959,
        PropertyGroups = 2983,
        Languages = 2984,
        GroupProps = 2989,
        ReturnToNameTypes = 2996,
        EditNameType = 2997,
        LogOff = 2662,
        TranslatedText = 3059,
        NewTranslatedText = 3064,
        Detail = 2952,
        DeleteCustomerFieldText = 3065,
        TranslatedTextDetail = 2073,
        Return = 3018,
        EditTranslatedText = 3075,
        Restore = 3079,
        ReportCustomerFields = 3175,
        Reports = 2299,
        ReportCustomerFieldsDetails = 3190,
        ReturnToReportsForCustomerFields = 3191,
        Export = 2576,
        Field = 2533,
        AddCustomerFields = 3198,
        DeleteCustomerFields = 3199,
        FieldID = 2794,
        ReportVersionManager = 3200,
        Confirm = 2,
        Inputcodes = 3233,
        ExportCustomers = 3237,
        BatchValuesUpdate = 3241,
        PropertiesValuesUpdate = 3242,
        SelectFile = 3244,
        SelectProperty = 3245,
        TechnicalName = 3246,
        ConditionValue = 3248,
        Value = 46,
        Confirmation = 3268,
        DocumentGenerator = 3271,
        ColumnTranslations = 3519,
        DepartmentsManagement = 3683,
        NewDepartment = 3684,
        DetailDepartment = 3685,        
        Departments = 3686,
        DepartmentDetail = 3687,
        ReturnToDepartments = 3688,
        EditDepartment = 3689,
        DeleteDepartment = 3692,                
        UnitGroup = 3839,
        RangeOperand = 3937,
        StandardUnit = 3938,
        Print = 42,
        AddSentence = 2275,
        ReturnToCustomerFieldTextGroups = 4272,
        RemoveSentence = 4278,
        CustomerGroups = 4289,
        /// <summary>
        /// Shares 4272 with ReturnToCustomerFieldTextGroups, so the two compare equal.
        /// </summary>
        ReturnToGroups = 4272,
        AddCustomer = 2731,
        RemoveCustomer = 4290,
        FieldGroups = 4292,
        AddField = 3974,
        RemoveField = 3975,
        ChangeFieldLinkGroupOrder = 4293,
        MoveUp = 3358,
        MoveDown = 3357,
        AddSecurityUser = 4295,
        RemoveSecurityUser = 4296,
        AddUser = 2864,
        RemoveUser = 4301,
        Sources = 232,
        ReachRegistrationNumber = 4883

    }
#endregion

    /// <summary>
    /// Starts at 1, so default(LicenseTypes), which is 0, is neither Client nor Network, and an
    /// unset field fails equality checks against both.
    /// </summary>
    public enum LicenseTypes
    {
        Client = 1,
        Network = 2
    }

    /// <summary>
    /// _EMPTY_ gives the default value 0 a name. Values jump from 13 to 52, so an int cast from
    /// between them is not a named member and Enum.IsDefined reports false.
    /// </summary>
    public enum NameTypes
    {
        _EMPTY_ = 0,
        PrimaryName = 1,
        ECName = 2,
        EinecsName = 3,
        CasName = 4,
        FirmName = 5,
        Synonim = 6,
        Confidential = 7,
        Imo = 8,
        ADRName = 9,
        MSDSName = 10,
        /// <summary>
        /// Despite the TypeID suffix, these two are plain name-type values like the rest.
        /// </summary>
        ShortProperShippingNameTypeID = 11,
        LongProperShippingNameTypeID = 12,
        ProductFileName = 13,
        BookPrimaryName = 52,
        BookSynonym = 53,
    }

    /// <summary>
    /// Original is 0, so a new field or default(ObjectDataState) reads as Original, not Added.
    /// </summary>
    public enum ObjectDataState
    {
        Original=0,
        Dummy=1,
        Modified=2,
        Added=3,
        Deleted=4
    }


    /// <summary>
    /// GUID identifiers held as string constants, since a const Guid is not allowed. Each value is
    /// copied into the compiled callers.
    /// </summary>
    public static class ProductActions
    {
        public const string Aanvulling_beperkte_literatuurstudie = "C8F6E13F-F3C3-4F3F-93B7-D32382107FA8";
        public const string Aanvulling_volledige_literatuurstudie = "8A9DB679-736B-468F-A0A3-A98A4B005AFA";
        public const string Aanvulling_zonder_literatuurstudie = "4B6CD530-D4F8-429D-91DB-63812F1817D4";
        public const string Kopie_data_input = "D14F5361-3D13-41EE-A52F-02B9F5073010";
        public const string MassInput = "3DBAF588-1A18-407E-9D18-DD4116AA8E63";
        public const string Nieuw = "DB9FB989-1107-417C-A7B1-26B202F70439";
        public const string Product_aangemaakt = "4B61588C-EF22-4B13-A34E-DAC7FB2C83FB";
        public const string Product_data_afgeleid_na_wijzigingen_in_DataEntry = "2121D4C8-253C-47DE-8131-703F34A4CF25";
        public const string Productnamen_geconverteerd_naar_oude_tabel = "84FFCE44-9E65-4E8D-A294-CD7598D5F177";        
        public const string ProductRelationsDetermined = "69E416C1-3FF2-40F1-9E8C-9A64F68DCA23";
        public const string Verwijderen_data_input = "CC36B7BD-0342-4428-ABB2-3EC0C1008096";
    }

    
    public enum ProductFields
    {
        prod_bignr = 0,        
        prod_casNr = 1,        
        prod_egNr = 2,        
        prod_uno_unoNr = 3,        
        prod_adr_unoNr = 4,        
        prod_formula = 5,        
        prod_adr_class = 6,        
        prod_einecsNr = 7,        
        prod_elincsNr = 8,        
        prod_nlpNr = 9,        
        prod_rtecsNr = 10,        
        prod_ericardNr = 11,        
        prod_nciNr = 12,        
        prod_ecdinNr = 13,        
        prod_gevaarsidentnr = 14,        
        prod_catalogusNr = 15,        
        prod_reachRegrNr = 16,
        // Spellings of the same columns used by the search callers; own values, so ToString gives the
        // spelling back (the field whitelist of the DAL compares case-insensitively).
        prod_CasNr = 17, prod_EGNr = 18, prod_EGCatalogusNr = 19, prod_ReachRegrNr = 20, prod_Formula = 21,
        prod_NlpNr = 22, prod_EinecsNr = 23, prod_ElincsNr = 24, prod_RtecsNr = 25, prod_NciNr = 26,
        /// <summary>
        /// Two members here differ only in letter case. C# identifiers are case-sensitive, so both
        /// compile as separate members with the values 28 and 29.
        /// </summary>
        prod_EricardNr = 27, prod_JalvirenNr = 28, prod_JALVIRENNr = 29, JalvirenNr = 30
    }

    /// <summary>
    /// All and Formulation are aliases of AllGroups (0) and NonVirtual (1). ToString on those
    /// values may return either name, and a switch cannot list both names of one value as separate
    /// case labels.
    /// </summary>
    public enum ProductGroupType
    {
        AllGroups = 0,
        NonVirtual = 1,
        Virtual = 2,
        All = AllGroups,
        Formulation = NonVirtual
    }

    /// <summary>
    /// Values are explicit, scattered between 0 and 124 and declared out of numeric order. The
    /// member with value 0 is also what an unset field reads as.
    /// </summary>
    public enum ProductGroups
    {
        Concawe = 0,
        DefaultProduct = 1,
        FictionalProduct = 2,
        CompositionBlockProduct = 34,
        TestProduct = 64,
        TradenamePesticide = 19,
        FrozenProduct = 94,
        WicProduct = 113,
        Mixture = 117,
        Article = 118,
        Substance = 116,
        TransportProduct = 120,
        BaseProduct = 99,
        CustomerBaseProduct = 123,
        CustomerSubstance = 124,
        DeletedProduct = 50
    }

    public static class ProductLinkTypes
    {
        public const string CustomerBaseProductBaseProductLink = "AC2C78DD-568F-4ACF-919C-15FD22137EEC";
        public const string ArticleProductLink = "3D469849-68C7-46E1-BFCB-4DC28545E9D5";
        public const string ReactionProduct = "8D342EB5-76BB-4800-AA94-1BE8CCCCA6F2";
        public const string SubstanceBaseProductLink = "A41C616F-9C01-4134-BD6C-1CFF2CBD23ED";
        public const string BaseProductRelation = "B655F640-8469-4359-9ACB-A437B5E7BF2B";
        public const string Ingredient = "F1BB803E-3471-4BDE-9673-8C2B8E9C6FD1";        
    }

    /// <summary>
    /// Inactive is 0, so an unset status reads as Inactive.
    /// </summary>
    public enum ProductStatus
    {
        Inactive = 0,
        Active = 1,
        Production = 2,
        Locked = 3
    }

    /// <summary>
    /// VIEW is an alias of Level1. No member has 0, which is what an unset field holds.
    /// </summary>
    public enum ProjectMemberLevel
    {
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        Level4 = 4,
        VIEW = Level1
    }

    /// <summary>
    /// Values are implicit, from None as 0 to High as 3, so reordering or inserting members changes
    /// the numbers.
    /// </summary>
    public enum PictureResolution
    {
        None,
        Low,
        Mid,
        High
    }
}
