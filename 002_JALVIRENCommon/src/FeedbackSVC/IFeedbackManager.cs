namespace JALVIREN.Common.FeedbackSVC
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "FeedbackSVC.IFeedbackManager")]
    public interface IFeedbackManager
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IFeedbackManager/Submit", ReplyAction = "http://tempuri.org/IFeedbackManager/SubmitResponse")]
        void Submit(string fb);
    }
}
namespace JALVIREN.Common
{
    public enum PropertyConstants
    {
        _EMPTY_ = 0,
        ADR_Vervoer = 798,
        ADR_VervoersnaamLang = 819,
        ADR_VervoersnaamKort = 820,
        ADR_Matrixnr = 162,
        ADR_UNnr = 532,
        ADR_Identificatienummer_Gevaar = 592,
        ADR_Klasse = 533,
        ADR_Verpakkingsgroep = 535,
        ADR_Classificatiecode = 534,
        ADR_Etiketten = 536,
        ADR_Ericardnummer = 581,
        ADR_Etiket = 869,
        ADR_SubRisk = 948,
        ADR_HazchemCode = 582,
        ADR_BijzondereBepalingen = 538,
        ADR_BeperkteHoeveelheden = 537,
        ADR_VerpakkingsInstructiesP = 539,
        ADR_VerpakkingsInstructiesIBC = 540,
        ADR_VerpakkingsInstructiesPR = 541,
        ADR_VerpakkingsInstructiesLP = 542,
        ADR_VerpakkingsInstructiesR = 543,
        ADR_BijzondereVerpakkingsVoorschriftenPP = 544,
        ADR_BijzondereVerpakkingsVoorschriftenB = 545,
        ADR_BijzondereVerpakkingsVoorschriften = 546,
        ADR_BijzondereVerpakkingsVoorschriftenL = 547,
        ADR_BijzondereVerpakkingsVoorschriftenRR = 548,
        ADR_VerpakkingsInstructiesMP = 549,
        ADR_MobieleTanksInstructies = 550,
        ADR_MobieleTanksBijzonderBepaling = 551,
        ADR_ADR_TanksTankcode = 552,
        ADR_ADR_TanksBijzondereBepaling = 553,
        ADR_VoertuigVoorTankVervoer = 554,
        ADR_Vervoerscategorie_Tunnelbeperkingscode = 555,
        ADR_BijzondereBepalingenBetreffendeHetVervoer_Colli = 557,
        ADR_BijzondereBepalingenBetreffendeHetVervoer_Losgestort = 558,
        ADR_BijzondereBepalingenBetreffendeHetVervoer_LadenLossenBehandeling = 559,
        ADR_BijzondereBepalingenBetreffendeHetVervoer_Exploitatie = 561,
        Vlampunt = 1064,
        Kookpunt = 1026,
        Viscositeit = 1063,
        Dampdruk50C = 1022,
        RID_Vervoer = 825,
        RID_VervoersnaamLang = 826,
        RID_VervoersnaamKort = 827,
        RID_UNnr = 828,
        RID_Gevarencode = 829,
        RID_Klasse = 830,
        RID_Classificatiecode = 831,
        RID_Verpakkingsgroep = 832,
        RID_Etiket = 876,
        RID_Etiketten = 833,
        RID_Rangeeretiket = 834,
        RID_BijzondereBepalingen = 877,
        RID_BeperkteHoeveelheden = 878,
        RID_VerpakkingsInstructies = 879,
        RID_VerpakkingsInstructiesP = 1119,
        RID_VerpakkingsInstructiesIBC = 1120,
        RID_VerpakkingsInstructiesPR = 1121,
        RID_VerpakkingsInstructiesLP = 1122,
        RID_VerpakkingsInstructiesR = 1123,
        RID_VerpakkingenBijzondereBepaling = 880,
        RID_GezamelijkeVerpakking = 881,
        RID_MobieleTanksInstructies = 882,
        RID_MobieleTanksBijzondereBepalingen = 883,
        RID_RID_TanksTankcode = 884,
        RID_RID_TanksBijzondereBepaling = 885,
        RID_VoertuigVoorTankvervoer = 886,
        RID_BijzondereBepalingenBetreffendeHetVervoer_Colli = 887,
        RID_BijzondereBepalingenBetreffendeHetVervoer_Losgestort = 888,
        RID_BijzondereBepalingenBetreffendeHetVervoer_LadenLossenBehandeling = 889,
        RID_Expresgoed = 892,
        ADNR_UNnr = 502,
        ADNR_Klasse = 503,
        ADNR_Classificatiecode = 504,
        ADNR_Verpakkingsgroep = 505,
        ADNR_Vervoer = 821,
        ADNR_Identificatienummer_Gevaar = 893,
        ADNR_Etiket = 894,
        ADNR_Seinvoering = 895,
        ADNR_EtiketColli = 1399,
        IMDG_UNnr = 654,
        IMDG_Klasse = 655,
        IMDG_MarinePollutant = 657,
        IMDG_Verpakkingsgroep = 658,
        IMDG_EmSCode = 662,
        IMDG_VerpakkingsInstructies = 665,
        IMDG_BijzondereVerpakkingsVoorschriften = 666,
        IMDG_VerpakkingsInstructiesIBC = 667,
        IMDG_BijzondereVerpakkingsVoorschriftenIBC = 668,
        IMDG_VerpakkingsInstructiesIMO = 669,
        IMDG_TankInstructiesUN = 670,
        IMDG_TanksBijzondereBepalingen = 671,
        IMDG_Vervoer = 835,
        IMDG_SubRisks = 838,
        IMDG_MFAG = 897,
        IMDG_Etiket = 898,
        IATA_UNnr = 641,
        IATA_Klasse = 642,
        IATA_Verpakkingsgroep = 644,
        IATA_Vervoer = 839,
        IATA_SubRisks = 842,
        IATA_Etiket = 900,
        IATA_EtiketInfo = 1208,
        IATA_PassagiersEnVrachtvervoer_BeperkteHoeveelheden_Verpakkingsinstructies = 645,
        IATA_PassagiersEnVrachtvervoer_BeperkteHoeveelheden = 646,
        IATA_PassagiersEnVrachtvervoer_Verpakkingsinstructies = 647,
        IATA_PassagiersEnVrachtvervoer = 648,
        IATA_Vrachtvervoer_VerpakkingsInstructies = 649,
        IATA_Vrachtvervoer = 650,
        UNO_SubRisks = 152,
        UNO_UNnr = 197,
        UNO_Vervoer = 844,
        UNO_Klasse = 847,
        UNO_Verpakkingsgroep = 848,
        UNO_VerpakkingsInstructies = 906,
        UNO_BijzondereBepalingen = 903,
        UNO_MobieleTankInstructies = 904,
        UNO_MobieleTanksBijzondereBepalingen = 905,
        ReukgrensMGM3 = 1053,
        ReukgrensPPM = 1054,
        GeurdrempelMGM3 = 1269,
        GeurdrempelPPM = 1270,
        OmrekeningsfactorPPMMGM3 = 1271,
        OmrekeningsfactorMGM3PPM = 1272,
        VLAR_Grenswaarde = 1212,
        VLAR_Richtwaarde = 1213,
        VLAR_Groep = 1216,
        WHO_Guideline = 1223,
        WHO_Group = 1226,
        GrenswPPM = 349,
        GrenswMGM3 = 350,
        Grensw_MomentaanPPM = 356,
        Grensw_MomentaanMGM3 = 357,
        Grensw_KortetijdPPM = 358,
        Grensw_KortetijdMGM3 = 359,
        Indic_GrenswEEG8uPPM = 462,
        Indic_GrenswEEG8uMGM3 = 463,
        Indic_GrenswEEGKortPPM = 464,
        Indic_GrenswEEGKortMGM3 = 465,
        VBB_Richtwaarde = 1233,
        VBB_Interventiewaarde = 1234,
        EURGuidline = 1307,
        BHG_Grenswaarden = 1311,
        WAL_Grenswaarden = 1312
    }
    public enum PropertyGroups
    {
        Samenstelling = 1,
        Aard_van_gevaar = 2,
        Interventie = 3,
        Fysische_eigenschappen = 4,
        Toxicologie = 5,
        Ecologie = 6,
        Cijferwaarden_toxicologie = 7,
        Cijferwaarden_fysische_eigenschappen = 8,
        Cijferwaarden_ecologie = 9,
        Material_handling = 10,
        Etikettering = 11,
        Transport_IATA = 12,
        Transport_IMDG = 13,
        Transport_ADR = 14,
        Transport_ADNR = 15,
        Transport_RID = 16,
        Transport_UNO = 17,
        Identificatie = 18,
        Zoekvelden = 20,
        Basiseigenschap = 21,
        Afgeleide_eigenschap = 22,
        Grenswaarden = 23,
        Interventiewaarden = 24,
        Luchtnormen = 25,
        CLP = 26,
        identificatie = 27,
        Verplichte_eigenschap = 28,
        ExcludedForCopyProduct = 42,
        CopyIngredientData = 71
    }
    public enum RangeType
    {
        Integer = 0,
        Decimal = 1,
        Int = Integer,
    }
    public enum RecordInfo
    {
        Active = 0,
        MarkedDeleted = 1,
        NotExisting = 2,
        Exists = Active,
        Deleted = MarkedDeleted,
        NotExists = NotExisting,
    }
    public static class Regexes
    {
        public const string ImportSynonymsFileName = "4010BE35-F64D-4DA2-9D51-7C6E190EE29B";
        public const string NFPA = "FA2BB1F9-6255-4104-AF57-3598C5B83C9D";
    }
    public enum ReportDocumentNameFormatFields
    {
        ProductNr = 0,
        CustID = 1,
        CustName = 2,
        DTName = 3,
        DTRef = 4,
        LangID = 5,
        Culture = 6,
        Version = 7,
        ReportID = 8,
        UserName = 9,
        GroupName = 10,
        ProductName = 11,
        ProjectNr = 12,
        LangCode = 13,
    }
    public enum ReportPropertyTypes
    {
        Property = 1,
        PropertyGroup = 2,
        ProductField = 3,
        NameType = 4,
        FreeText = 5,
    }
    public enum SearchEntityDataType
    {
        Int = 0,
        String = 1,
        Float = 2,
        Text = 3,
        Sentence = 4,
        // The search-operator names of the same types; Date, Boolean and Number have no older name.
        TypeInteger = Int,
        TypeString = String,
        TypeFloat = Float,
        TypeDate = 5,
        TypeBoolean = 6,
        Number = 7,
    }
    public enum SearchEntityDetail
    {
        QuickSearch = 1,
        ExtendedSearch = 2,
    }
    public enum SearchEntityType
    {
        Property = 1,
        PropertyColumn = 2,
        PropertySentence = 3,
        PropertyColumnSentence = 4,
        ProductField = 5,
        ProductName = 6,
        Special = 99,
    }
    public enum SearchEntityTypes
    {
        Property = 1,
        PropertyColumn = 2,
        PropertySentence = 3,
        PropertyColumnSentence = 4,
        ProductField = 5,
        Name = 6,
    }
    public enum SearchGroupTypes
    {
        QuickSearch = 1,
        ExtendedSearch = 2,
        // SearchType of the product selection bar is the quick search, of the extended searcher's view options the extended one.
        ProductSelection = QuickSearch,
        Options = ExtendedSearch,
        Normal = 3,
        cStrFullTextProductTable = 4,
    }
    public static class SearchOperatorsSymbols
    {
        public const string EqualTo = "=";
        public const string GreaterThan = ">";
        public const string LowerThan = "<";
        public const string GreaterOrEqualThan = ">=";
        public const string LowerOrEqualThan = "<=";
        public const string LikeEquals = "LIKE";
        public const string LikeStartsWith = "LIKE%";
        public const string LikeContains = "LIKE%%";
    }
    public enum SearchVirtualOption
    {
        NoVirtual = 0,
        BothPrimaryAndVirtual = 1,
        OnlyVirtual = 2,
        ExcludeVirtual = NoVirtual,
        IncludeAll = BothPrimaryAndVirtual,
        OnlyVirtuals = OnlyVirtual,
    }
    [System.ObsoleteAttribute("Use JALVIREN Brother", true)]
    public enum SecurityActions
    {
        Run = 0,
        Edit = 1,
        View = 2,
        Insert = 3,
        NoAccess = 4,
    }
    [System.ObsoleteAttribute("Use JALVIREN Brother", true)]
    public enum SecurityEntities
    {
        MenuProducts = 0,
        GuiProductViewer = 1,
        ProductViewers = 2,
        GuiBIGCD = 3,
        GuiBIMCD = 4,
        GuiBIGCD2 = 5,
        GuiBIGCD3 = 6,
        GuiCopyProduct = 7,
        GuiCopyProduct_ClearProduct = 8,
        GuiCopyProduct_CopyIngredientData = 9,
        GuiCopyProduct_CopySubstanceDataToIngredient = 10,
        MenuDataUpdate = 11,
        ProductFile = 12,
        NewProductFile = 13,
        NewProductFile_CreateIngredient = 14,
        ProductFileUpdate = 15,
        GuiDataEntry = 16,
        ProductNames = 17,
        ManageProductNames = 18,
        GuiTranslations = 19,
        JALVIREN = 20,
        MenuAdministration = 21,
        GuiProperties = 22,
        GuiSentences = 23,
        GuiSentencesEdit = 24,
        GuiSecurity = 25,
        GuiSources = 26,
        GuiViews = 27,
        GuiViewEditorTest = 28,
        GuiReportEditor = 29,
        GuiReportEditorTest = 30,
        GuiFreeTexts = 31,
        GuiExportMappings = 32,
        GuiPictures = 33,
        GuiCustomers = 34,
        MenuExport = 35,
        GuiExportXML = 36,
        GuiExportSAP = 37,
        GuiPropertyCollection = 38,
    }
    public enum SentenceGroupIds
    {
        StatusValues = 73,
    }
    public static class ServerName
    {
        public const string Production = "prod-server.example";
        public const string SoftwareDevelopment = "dev-server3.example";
        public const string SQLDevelopment = "sql-dev-server1.example";
        public const string ContinuousIntegration = "dev-server2.example";
    }
    public enum ShowIngredientData
    {
        DontShowIngredientData = 0,
        ShowWithProductNumber = 1,
        ShowWithProductName = 2,
        ShowWithProductNameAndNumber = 3,
    }
    public enum SoftwareUpdaterAction
    {
        NoAction = 0,
        StartDownloading = 1,
        EndDownloading = 2,
        StartingUpdates = 3,
        UpdatingFinished = 4,
    }
    public enum SpecialCustomers
    {
        Werkblad = 16806,
    }
    public static class SpecialSourceCodes
    {
        public const string SourceCopyProduct = "COPY";
        public const string SourceIngredientData = "INGREDIENT";
        public const string SourceLinkProduct = "LINK";
        public const string SourceAutoOpvullingSDS4532010 = "120001";
    }
    public static class SpecialSources
    {
        public const string SourceCopyProduct = "950798AF-A746-43D8-861D-A6A93CA046F9";
        public const string SourceBaseProductFileData = "6FFEAB29-6972-44F4-9836-3336E0B94822";
        public const string SourceLinkProduct = "ef243c88-879d-4513-a0b4-8e8900d10b65";
        public const string SourceAutoOpvullingSDS4532010 = "3DF2B97D-8CC0-4BDE-8F53-F4B6472244B0";
    }
    public enum StateKeys
    {
        ReportCustomerFieldsViewModel_SearchID = 0,
        ReportCustomerFields_SearchName = 1,
    }
    public enum TitleLayouts
    {
        TitleHeaderLayout = 1,
        SubTitleLayout = 2,
        PropertyTitleLayout = 3,
    }
    public enum TranslationTypes
    {
        All = 0,
        Label = 1,
        Message = 2,
    }
    public delegate void UpdateAvailableEventHandler(object sender, JALVIREN.Common.UpdateAvailableEventArgs e);
    public delegate void UpdateProgressChangedEventHandler(object sender, JALVIREN.Common.UpdateProgressChangedEventArgs e);
    public enum UserOptions
    {
        AllowFeedback = 0,
        AllowContentCopy = 1,
        AllowAutomaticUpdates = 2,
        IsInProductionMode = 3,
        ShowAllProperties = 4,
        ShowCustomerSpecificValues = 5,
        TabletFriendly = 6,
        Search = 7,
    }
    [System.ObsoleteAttribute("Use JALVIREN Brother", true)]
    public enum ValidationMessages
    {
        InvalidProduct = 3230,
        InvalidCasnrMsg = 2025,
        InvalidConfidentialMsg = 2026,
        NewProductCreatedMsg = 2027,
        CopyProductToClipboard = 2028,
        NoProductNameMsg = 2029,
        ProductSuccessfullyUpdated = 2030,
        NoProductFound = 1006,
        InvalidSearchMsg = 1005,
        NoProductNumberMsg = 2031,
        NoProductChangesMsg = 2032,
        UnsavedChangesMsg = 2033,
        ExitProgramMsg = 2034,
        NoChangesMsg = 2032,
        PropertySuccessfullyUpdated = 2076,
        LoseChanges = 2077,
        PropDefaultDescriptionRequired = 2079,
        PropTechnicalNameIsRequired = 2811,
        DataTypeRequired = 2080,
        LanguageRequired = 2089,
        LanguageExists = 2090,
        ColumnDefaultDescriptionRequired = 2111,
        PropertyColumnSuccessfullyUpdated = 2113,
        DirtyPropertyValidation = 2118,
        DirtyPropertyColumnValidation = 2119,
        ColumnNameRequired = 2179,
        DataTypeExtendedRequired = 2186,
        ContinueSearch = 2291,
        EndOfSearch = 2292,
        ReportSuccessFullyUpdated = 2336,
        ReportTitleSuccessFullyUpdated = 2347,
        TitleNameIsRequired = 2337,
        ReportNameIsRequired = 2238,
        DirtyReportValidation = 2342,
        DirtyReportTitleValidation = 2343,
        ReportSuccessfullyCreated = 2346,
        SelectAReport = 2350,
        UpdateNotValid = 2361,
        AreYouSureDeleteReportTitle = 2409,
        AreYouSureDeleteReport = 2410,
        ProductGroupIsRequired = 2416,
        DuplicateVirtualProducts = 2419,
        VirtualProductGroupIsRequired = 2420,
        VirtualProductIsRequired = 2421,
        VirtualProductNotExistForProductGroup = 2422,
        VirtualProductNotExists = 2423,
        SelectAProduct = 2426,
        DeleteProduct = 2427,
        AreYouSureDeleteProduct = 2428,
        FreeTextIsRequired = 2451,
        AreYouSureDeleteFreeTextForever = 2452,
        FreeTextDefaultDescriptionIsRequired = 2454,
        DirtyFreeTextValidation = 2455,
        AreYouSureDeleteProperty = 2458,
        AreYouSureDeleteColumn = 2459,
        AreYouSureDeletePropertyName = 2460,
        AreYouSureDeleteColumnName = 2461,
        PictureNameIsRequired = 2478,
        DirtyPictureValidation = 2479,
        SelectAPicture = 2480,
        PictureHasSentenceLinkCantDelete = 2487,
        AreYouSureDeletePicture = 2482,
        AreYouSureDeleteCustomer = 2492,
        AreYouSureDeleteSubscription = 2491,
        AccountingCodeMustConsistOf6Characters = 2499,
        Only6Characters = 2500,
        SearchCriteriaIsNotNumeric = 2528,
        AreYouSureDeleteField = 2541,
        FreeTextCanNotDelete_FreeTextIsAddedToReport = 2564,
        SelectAPropertyColumn = 2378,
        AreYouSureDeleteFreeTextTranslationForever = 2567,
        NoFreeTextTranslationSelected = 2569,
        ValueIsNotNumeric = 2570,
        InvalidValue = 2055,
        ValueIsTooLargeTooSmall = 2571,
        ValueShouldBetween = 2572,
        ValueMustBeNumeric = 2573,
        PropertyGroupNameRequired = 2809,
        PropertyGroupDescription = 2810,
        AreYouSureDeletePropertyGroup = 2831,
        AreYouSureDeletePropertyFromPropertyGroup = 2915,
        LanguageNameRequired = 2977,
        LanguageInternationalNameRequired = 2978,
        LanguageShortNameRequired = 2979,
        LanguageCultureRequired = 2980,
        MaximumTextLenghtOf2CharactersReached = 2981,
        AreYouSure = 2267,
        InsufficientRightsToSaveChanges = 2724,
        MissingColumnNumberInFormSectionElement = 3166,
        CustomerIsRequired = 2092,
        ReportIsRequired = 3216,
        ProductNumberIsRequired = 3217,
        RevisionNumberIsRequired = 3221,
        ProductNumbersAreRequired = 3224,
        TooMuchResults = 2290,
        XMLExportSavedAtLocation = 3238,
        PropertyIsRequired = 3256,
        AreYouSureExecuteCommand = 3267,
        ValueIsRequired = 3054,
        SentenceDoesntExist = 2263,
        DepartmentNameIsRequired = 3691,
        AreYouSureDeleteDepartment = 3693,
        TheEnteredValueIsInAnInvalidFormatItConflictsWithThePropertyRequirements = 3932,
        TheEnteredValueIsInAnInvalidFormatItConflictsWithTheDataTypeRequirements = 3933,
        IntegerValueIsInvalid = 3908,
        TheEnteredSentenceDoesNotBelongToTheRequiredSentenceGroup = 3934,
        InvalidPicture = 3902,
        IllegalDateFormat = 81,
        TheEnteredDateIsOutOfBounds = 3935,
        DecimalValueIsInvalid = 3913,
        UnitDoesntExist = 2056,
        AUnitIsEnteredButThisPropertyDoesntAllowUnits = 3847,
        TheEnteredUnitDoesNotBelongToTheUnitGroup = 3936,
        ARangeWithInfiniteBoundsMustHaveExactBorders = 3931,
        TheLowerLimitMustBeSmallerThanTheUpperLimit = 2169,
        TheresAlreadyAnIngredientLinkedToThisSubstance = 5469,
        ProductDoesntExist = 2529,
        TargetProductDoesntExistOrIsInactive = 5462,
    }
    public enum ValueTypes
    {
        Integer = 0,
        Text = 1,
        [System.ObsoleteAttribute]
        Float = 2,
        Sentence = 3,
        SentenceWithReplace = 4,
        [System.ObsoleteAttribute]
        CodedSentence = 5,
        Picture = 6,
        Range = 7,
        Extended = 8,
        [System.ObsoleteAttribute]
        DecimalRange = 9,
        Date = 10,
        Decimal = 11,
        Document = 12,
        NumericRange = 13,
        Scientific = 14,
        Url = 15,
        ListOfSentences = 16,
        [System.ObsoleteAttribute]
        Undefined = 99,
        // The names the business layer uses for the same stored dtyp_id values (read from how each is
        // handled there: val_int, val_text, sent_id, sent_id with text, pict_id, val_date, val_decimal).
        Int = Integer,
        String = Text,
        Floating_point = Sentence,
        CategoricalReference = Sentence,
        Rich_Text = SentenceWithReplace,
        Reference = SentenceWithReplace,
        Image = Picture,
        DateTime = Date,
        Money = Decimal,
        File = Document,
        Numeric = NumericRange,
        PersNumeric = Scientific,
        Link = Url,
        CategoricalText = ListOfSentences,
        Memo = 17,
        ReferenceIdString = 18,
        ReferenceObjectString = 19,
        ReferenceParentIdInt32 = 20,
        ReferenceIdInt32 = 21,
    }
    public enum WhereOperators
    {
        AND = 0,
        OR = 1,
        And = AND,
        Or = OR,
    }
}
namespace JALVIREN.Products.Values
{
    public enum bdb_Values_FieldsWithSQLIndices
    {
        val_id = 0,
        prod_bignr = 1,
        prop_id = 2,
        col_id = 3,
        unit_id = 4,
        val_displayorder = 5,
        val_isCreated = 6,
        val_isUpdated = 7,
        val_isDeleted = 8,
        dtyp_id = 9,
        val_int = 10,
        val_float = 11,
        val_text = 12,
        val_RangeLower = 13,
        val_RangeLowerOp = 14,
        val_RangeUpper = 15,
        val_RangeUpperOp = 16,
        sent_id = 17,
        csent_id = 18,
        last_sequence = 19,
        val_nodata = 20,
        val_remark = 21,
        val_date = 22,
        val_decimal = 23,
        last_user = 24,
    }
}
