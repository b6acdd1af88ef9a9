/*
 * Lists the internal security task names as string constants, one literal per field, with no
 * methods or state. Every value is the field's own name spelled character for character, except
 * the four plural Manage entries, which reuse the value of their Links counterparts. Because the
 * members are const, each use inside this assembly compiles the literal in directly. The public
 * Tasks classes for ProductNameEditor, ReportEditor, SentenceEditor and ViewEditor repeat some of
 * these strings with identical values, so a change here has to be mirrored there to keep them
 * equal.
 */
namespace JALVIREN.Constants.Security
{
    internal class Tasks
    {
        /// <summary>
        /// Underscore-joined names keep the underscore in their value, so this field holds
        /// BatchValueUpdate_ReportVersion as one whole string; nothing in the class splits it into
        /// a prefix and a part.
        /// </summary>
        internal const string BatchValueUpdate_ReportVersion = "BatchValueUpdate_ReportVersion";
        internal const string BatchValueUpdate_UpdateValues = "BatchValueUpdate_UpdateValues";
        /// <summary>
        /// Carries no Gui prefix, although GuiDocumentGenerator and GuiDocumentGenerator_ConfigDB
        /// below do; the prefix is part of each literal, so the three are unrelated strings.
        /// </summary>
        internal const string DocumentGenerator_DocumentTypesManagement = "DocumentGenerator_DocumentTypesManagement";
        /// <summary>
        /// DSDMixtureCalculation, GuiMixtureCalculation and MixtureCalculation_Calculate share
        /// words but are three independent literals; editing one leaves the others untouched.
        /// </summary>
        internal const string DSDMixtureCalculation = "DSDMixtureCalculation";
        internal const string EcommerceAdministration = "EcommerceAdministration";
        /// <summary>
        /// Export is its own value, distinct from MenuExport, GuiExportMappings, GuiExportXML and
        /// view_ExportNAZ, which only contain the word.
        /// </summary>
        internal const string Export = "Export";
        internal const string GenerateBatchDocument = "GenerateBatchDocument";
        /// <summary>
        /// Many entries have a Test-suffixed twin, as GuiBatchValuesUpdate has
        /// GuiBatchValuesUpdateTest on the next line; the twin is a separate literal, not built
        /// from the base name.
        /// </summary>
        internal const string GuiBatchValuesUpdate = "GuiBatchValuesUpdate";
        internal const string GuiBatchValuesUpdateTest = "GuiBatchValuesUpdateTest";
        internal const string GuiBatchWordImage = "GuiBatchWordImage";
        /// <summary>
        /// Current, Previous and Test make three distinct BIMWelretor values; the
        /// GuiWelretorCurrent group further down, without the BIM segment, is a different set of
        /// strings.
        /// </summary>
        internal const string GuiBIMWelretorCurrent = "GuiBIMWelretorCurrent";
        internal const string GuiBIMWelretorPrevious = "GuiBIMWelretorPrevious";
        internal const string GuiBIMWelretorTest = "GuiBIMWelretorTest";
        /// <summary>
        /// GuiCopyProduct is a leading substring of its three underscore entries, so only
        /// whole-string equality tells it apart from GuiCopyProduct_ClearProduct and the two copy
        /// entries.
        /// </summary>
        internal const string GuiCopyProduct = "GuiCopyProduct";
        internal const string GuiCopyProduct_ClearProduct = "GuiCopyProduct_ClearProduct";
        internal const string GuiCopyProduct_CopyIngredientData = "GuiCopyProduct_CopyIngredientData";
        internal const string GuiCopyProduct_CopySubstanceDataToIngredient = "GuiCopyProduct_CopySubstanceDataToIngredient";
        internal const string GuiCopyProductTest = "GuiCopyProductTest";
        /// <summary>
        /// Starts the GuiCustomers block: each sub-entry's value is GuiCustomers_ plus the rest of
        /// its field name, through GuiCustomers_SubscriptionsOverview, after which GuiCustomersTest
        /// follows with no underscore.
        /// </summary>
        internal const string GuiCustomers = "GuiCustomers";
        internal const string GuiCustomers_AddCustomerFieldText = "GuiCustomers_AddCustomerFieldText";
        internal const string GuiCustomers_AddCustomerFieldTextGroup = "GuiCustomers_AddCustomerFieldTextGroup";
        internal const string GuiCustomers_AddCustomerGroup = "GuiCustomers_AddCustomerGroup";
        internal const string GuiCustomers_AddFieldCustomerGroup = "GuiCustomers_AddFieldCustomerGroup";
        internal const string GuiCustomers_AddFieldToCustomerFieldGroup = "GuiCustomers_AddFieldToCustomerFieldGroup";
        internal const string GuiCustomers_AddSecurityUser = "GuiCustomers_AddSecurityUser";
        internal const string GuiCustomers_AddSecurityUserToCustomerGroup = "GuiCustomers_AddSecurityUserToCustomerGroup";
        internal const string GuiCustomers_AddSentenceToCustomerFieldTextGroup = "GuiCustomers_AddSentenceToCustomerFieldTextGroup";
        internal const string GuiCustomers_AddSentenceToCustomerGroup = "GuiCustomers_AddSentenceToCustomerGroup";
        internal const string GuiCustomers_AddSubscription = "GuiCustomers_AddSubscription";
        /// <summary>
        /// ChangeFieldGroupLinkOrder and ChangeFieldOrders on the next line differ only in their
        /// middle words and plural; both are full, separate values.
        /// </summary>
        internal const string GuiCustomers_ChangeFieldGroupLinkOrder = "GuiCustomers_ChangeFieldGroupLinkOrder";
        internal const string GuiCustomers_ChangeFieldOrders = "GuiCustomers_ChangeFieldOrders";
        internal const string GuiCustomers_CustomerData = "GuiCustomers_CustomerData";
        internal const string GuiCustomers_CustomerFieldGroupDetail = "GuiCustomers_CustomerFieldGroupDetail";
        internal const string GuiCustomers_CustomerFieldGroups = "GuiCustomers_CustomerFieldGroups";
        internal const string GuiCustomers_CustomerFieldTextDetail = "GuiCustomers_CustomerFieldTextDetail";
        internal const string GuiCustomers_CustomerFieldTextGroupDetail = "GuiCustomers_CustomerFieldTextGroupDetail";
        internal const string GuiCustomers_CustomerFieldTextGroups = "GuiCustomers_CustomerFieldTextGroups";
        internal const string GuiCustomers_CustomerFieldTextTranslations = "GuiCustomers_CustomerFieldTextTranslations";
        internal const string GuiCustomers_CustomerGroupDetail = "GuiCustomers_CustomerGroupDetail";
        internal const string GuiCustomers_CustomerGroups = "GuiCustomers_CustomerGroups";
        internal const string GuiCustomers_CustomerIdentification = "GuiCustomers_CustomerIdentification";
        internal const string GuiCustomers_CustomersDetail = "GuiCustomers_CustomersDetail";
        internal const string GuiCustomers_DeleteCustomer = "GuiCustomers_DeleteCustomer";
        internal const string GuiCustomers_DeleteCustomerFieldText = "GuiCustomers_DeleteCustomerFieldText";
        internal const string GuiCustomers_DeleteCustomerFieldTextGroup = "GuiCustomers_DeleteCustomerFieldTextGroup";
        internal const string GuiCustomers_DeleteCustomerGroup = "GuiCustomers_DeleteCustomerGroup";
        internal const string GuiCustomers_DeleteField = "GuiCustomers_DeleteField";
        internal const string GuiCustomers_DeleteFieldCustomerGroup = "GuiCustomers_DeleteFieldCustomerGroup";
        internal const string GuiCustomers_DeleteSubscription = "GuiCustomers_DeleteSubscription";
        internal const string GuiCustomers_EditCustomerFieldText = "GuiCustomers_EditCustomerFieldText";
        internal const string GuiCustomers_EditCustomerFieldTextGroup = "GuiCustomers_EditCustomerFieldTextGroup";
        internal const string GuiCustomers_EditCustomerGroup = "GuiCustomers_EditCustomerGroup";
        internal const string GuiCustomers_EditField = "GuiCustomers_EditField";
        internal const string GuiCustomers_EditFieldCustomerGroup = "GuiCustomers_EditFieldCustomerGroup";
        internal const string GuiCustomers_EditFieldTranslations = "GuiCustomers_EditFieldTranslations";
        internal const string GuiCustomers_EditSubscription = "GuiCustomers_EditSubscription";
        internal const string GuiCustomers_FieldDetail = "GuiCustomers_FieldDetail";
        internal const string GuiCustomers_NewCustomer = "GuiCustomers_NewCustomer";
        internal const string GuiCustomers_NewField = "GuiCustomers_NewField";
        /// <summary>
        /// The Remove entries mirror their Add counterparts word for word after the verb, so this
        /// value keeps To exactly as AddFieldToCustomerFieldGroup does; renaming either side
        /// changes only that one string.
        /// </summary>
        internal const string GuiCustomers_RemoveFieldToCustomerFieldGroup = "GuiCustomers_RemoveFieldToCustomerFieldGroup";
        internal const string GuiCustomers_RemoveSecurityUser = "GuiCustomers_RemoveSecurityUser";
        internal const string GuiCustomers_RemoveSecurityUserToCustomerGroup = "GuiCustomers_RemoveSecurityUserToCustomerGroup";
        internal const string GuiCustomers_RemoveSentenceToCustomerFieldTextGroup = "GuiCustomers_RemoveSentenceToCustomerFieldTextGroup";
        internal const string GuiCustomers_RemoveSentenceToCustomerGroup = "GuiCustomers_RemoveSentenceToCustomerGroup";
        internal const string GuiCustomers_RestoreCustomerFieldText = "GuiCustomers_RestoreCustomerFieldText";
        internal const string GuiCustomers_SelectLanguages = "GuiCustomers_SelectLanguages";
        internal const string GuiCustomers_SubscriptionsOverview = "GuiCustomers_SubscriptionsOverview";
        internal const string GuiCustomersTest = "GuiCustomersTest";
        /// <summary>
        /// GuiCustomerViewer uses the singular Customer, so it is not part of the GuiCustomers_
        /// group above; its only sub-entry is GuiCustomerViewer_Administrator.
        /// </summary>
        internal const string GuiCustomerViewer = "GuiCustomerViewer";
        internal const string GuiCustomerViewer_Administrator = "GuiCustomerViewer_Administrator";
        /// <summary>
        /// Starts the GuiDataEntry block, where the Edit_ entries carry a further
        /// underscore-separated segment while EditAll, EditIngredients and similar join the words
        /// without one.
        /// </summary>
        internal const string GuiDataEntry = "GuiDataEntry";
        internal const string GuiDataEntry_Edit_ChemistryDepartment = "GuiDataEntry_Edit_ChemistryDepartment";
        internal const string GuiDataEntry_Edit_ChemistrySpecialist = "GuiDataEntry_Edit_ChemistrySpecialist";
        internal const string GuiDataEntry_Edit_ClassificationAndLabelling = "GuiDataEntry_Edit_ClassificationAndLabelling";
        internal const string GuiDataEntry_Edit_Composition = "GuiDataEntry_Edit_Composition";
        internal const string GuiDataEntry_Edit_EcologyDepartment = "GuiDataEntry_Edit_EcologyDepartment";
        internal const string GuiDataEntry_Edit_Identification = "GuiDataEntry_Edit_Identification";
        internal const string GuiDataEntry_Edit_Literature = "GuiDataEntry_Edit_Literature";
        internal const string GuiDataEntry_Edit_ProjectCalrinia = "GuiDataEntry_Edit_ProjectCalrinia";
        /// <summary>
        /// GuiDataEntry_EditAll is a leading substring of the NonVirtualProducts and TestProducts
        /// entries below; the three values differ only by those trailing segments.
        /// </summary>
        internal const string GuiDataEntry_EditAll = "GuiDataEntry_EditAll";
        internal const string GuiDataEntry_EditAll_NonVirtualProducts = "GuiDataEntry_EditAll_NonVirtualProducts";
        internal const string GuiDataEntry_EditAll_TestProducts = "GuiDataEntry_EditAll_TestProducts";
        internal const string GuiDataEntry_EditEcologyForChemists = "GuiDataEntry_EditEcologyForChemists";
        internal const string GuiDataEntry_EditIngredients = "GuiDataEntry_EditIngredients";
        internal const string GuiDataEntry_EditProductRelations = "GuiDataEntry_EditProductRelations";
        internal const string GuiDataEntry_EditReachCompliant = "GuiDataEntry_EditReachCompliant";
        internal const string GuiDataEntry_EditTransport = "GuiDataEntry_EditTransport";
        internal const string GuiDataEntry_Insert = "GuiDataEntry_Insert";
        internal const string GuiDataEntry_MassInput = "GuiDataEntry_MassInput";
        internal const string GuiDataEntryTest = "GuiDataEntryTest";
        /// <summary>
        /// GuiDDS and its Test twin are distinct from MenuDDS further down; the Gui and Menu
        /// prefixes are part of the literals.
        /// </summary>
        internal const string GuiDDS = "GuiDDS";
        internal const string GuiDDSTest = "GuiDDSTest";
        internal const string GuiDocumentGenerator = "GuiDocumentGenerator";
        /// <summary>
        /// Shares the ConfigDB suffix with GuiProductViewer_ConfigDB, but the prefixes keep the two
        /// values different.
        /// </summary>
        internal const string GuiDocumentGenerator_ConfigDB = "GuiDocumentGenerator_ConfigDB";
        internal const string GuiDocumentGeneratorTest = "GuiDocumentGeneratorTest";
        internal const string GuiEchaClient = "GuiEchaClient";
        internal const string GuiEchaClientTest = "GuiEchaClientTest";
        internal const string GuiEchaExtract = "GuiEchaExtract";
        internal const string GuiEchaExtractTest = "GuiEchaExtractTest";
        /// <summary>
        /// GuiEmergencyReports differs from GuiEmergencyResponse below in its last word; the
        /// response entries add _Administrator, _ManageDocument and a Test twin.
        /// </summary>
        internal const string GuiEmergencyReports = "GuiEmergencyReports";
        internal const string GuiEmergencyResponse = "GuiEmergencyResponse";
        internal const string GuiEmergencyResponse_Administrator = "GuiEmergencyResponse_Administrator";
        internal const string GuiEmergencyResponse_ManageDocument = "GuiEmergencyResponse_ManageDocument";
        internal const string GuiEmergencyResponseTest = "GuiEmergencyResponseTest";
        internal const string GuiExportMappings = "GuiExportMappings";
        internal const string GuiExportSAP = "GuiExportSAP";
        internal const string GuiExportSAPTest = "GuiExportSAPTest";
        internal const string GuiExportXML = "GuiExportXML";
        internal const string GuiExportXMLTest = "GuiExportXMLTest";
        internal const string GuiFlux = "GuiFlux";
        internal const string GuiFluxTest = "GuiFluxTest";
        internal const string GuiFreeTexts = "GuiFreeTexts";
        /// <summary>
        /// The two HP entries each come with a Test twin, giving four literals;
        /// GuiHPConfigurationEditor and GuiHPConversion share only the GuiHP start.
        /// </summary>
        internal const string GuiHPConfigurationEditor = "GuiHPConfigurationEditor";
        internal const string GuiHPConfigurationEditorTest = "GuiHPConfigurationEditorTest";
        internal const string GuiHPConversion = "GuiHPConversion";
        internal const string GuiHPConversionTest = "GuiHPConversionTest";
        internal const string GuiImportXls = "GuiImportXls";
        internal const string GuiJobManagement = "GuiJobManagement";
        internal const string GuiJobManagementTest = "GuiJobManagementTest";
        /// <summary>
        /// The GuiWelretor entries sit between GuiJobManagementTest and the Kosmos entries, so
        /// field order is not strictly alphabetical; Demo and Lite extend the Current value into
        /// two further literals.
        /// </summary>
        internal const string GuiWelretorCurrent = "GuiWelretorCurrent";
        internal const string GuiWelretorCurrentDemo = "GuiWelretorCurrentDemo";
        internal const string GuiWelretorCurrentLite = "GuiWelretorCurrentLite";
        internal const string GuiWelretorPrevious = "GuiWelretorPrevious";
        internal const string GuiWelretorTest = "GuiWelretorTest";
        /// <summary>
        /// These Gui-prefixed Kosmos values are separate from the KosmosDocs_ and KosmosEditor_
        /// values further down, which drop the prefix; GuiKosmosDocs is a leading substring of
        /// GuiKosmosDocsPrinter.
        /// </summary>
        internal const string GuiKosmosDocs = "GuiKosmosDocs";
        internal const string GuiKosmosDocsPrinter = "GuiKosmosDocsPrinter";
        internal const string GuiKosmosEditor = "GuiKosmosEditor";
        internal const string GuiKosmosEditorTest = "GuiKosmosEditorTest";
        internal const string GuiKosmosExcel = "GuiKosmosExcel";
        internal const string GuiLicenseAdministration = "GuiLicenseAdministration";
        internal const string GuiMiscMaintenance = "GuiMiscMaintenance";
        internal const string GuiMixLab = "GuiMixLab";
        internal const string GuiMixLabTest = "GuiMixLabTest";
        /// <summary>
        /// GuiMixtureCalculation is a leading substring of the NextAtp, NextAtpPlus1 and Test
        /// values, and GuiMixtureCalculationNextAtp is in turn a leading substring of
        /// GuiMixtureCalculationNextAtpPlus1.
        /// </summary>
        internal const string GuiMixtureCalculation = "GuiMixtureCalculation";
        internal const string GuiMixtureCalculationNextAtp = "GuiMixtureCalculationNextAtp";
        internal const string GuiMixtureCalculationNextAtpPlus1 = "GuiMixtureCalculationNextAtpPlus1";
        internal const string GuiMixtureCalculationTest = "GuiMixtureCalculationTest";
        /// <summary>
        /// Distinct from OdooReportsL1 and OdooReportsL2 further down, which have no Gui prefix and
        /// end in L1 and L2.
        /// </summary>
        internal const string GuiOdooReports = "GuiOdooReports";
        internal const string GuiPDAGenerator = "GuiPDAGenerator";
        internal const string GuiPDARegistration = "GuiPDARegistration";
        internal const string GuiPictures = "GuiPictures";
        /// <summary>
        /// Separate from the six ProductActionLogManager_ values below; the Gui prefix keeps it out
        /// of that group's strings.
        /// </summary>
        internal const string GuiProductActionLogManager = "GuiProductActionLogManager";
        /// <summary>
        /// GuiProductFileUpdate and its _Product and _VirtualLinks entries differ from the plain
        /// ProductFileUpdate value further down by prefix and suffix.
        /// </summary>
        internal const string GuiProductFileUpdate = "GuiProductFileUpdate";
        internal const string GuiProductFileUpdate_Product = "GuiProductFileUpdate_Product";
        internal const string GuiProductFileUpdate_VirtualLinks = "GuiProductFileUpdate_VirtualLinks";
        internal const string GuiProductNames = "GuiProductNames";
        internal const string GuiProductNamesTest = "GuiProductNamesTest";
        /// <summary>
        /// GuiProductViewer has four DB-suffixed entries, ConfigDB, ExportDB, InputDB and TestDB;
        /// TestDB is a suffix variant, not a Test twin like GuiProductNamesTest.
        /// </summary>
        internal const string GuiProductViewer = "GuiProductViewer";
        internal const string GuiProductViewer_ConfigDB = "GuiProductViewer_ConfigDB";
        internal const string GuiProductViewer_ExportDB = "GuiProductViewer_ExportDB";
        internal const string GuiProductViewer_InputDB = "GuiProductViewer_InputDB";
        internal const string GuiProductViewer_TestDB = "GuiProductViewer_TestDB";
        internal const string GuiProperties = "GuiProperties";
        internal const string GuiPropertyCollection = "GuiPropertyCollection";
        /// <summary>
        /// The Test twin of GuiPropertyCollection has Editor inserted, so it is not simply the base
        /// value plus Test.
        /// </summary>
        internal const string GuiPropertyCollectionEditorTest = "GuiPropertyCollectionEditorTest";
        /// <summary>
        /// GuiReportEditor and GuiReportEditorTest are also declared as public constants in
        /// ReportEditor.Security.Tasks with the same values.
        /// </summary>
        internal const string GuiReportEditor = "GuiReportEditor";
        internal const string GuiReportEditorTest = "GuiReportEditorTest";
        internal const string GuiRequestDerivations = "GuiRequestDerivations";
        internal const string GuiSecurity = "GuiSecurity";
        internal const string GuiSentencePrioritySet = "GuiSentencePrioritySet";
        internal const string GuiSentencePrioritySetTest = "GuiSentencePrioritySetTest";
        internal const string GuiSentences = "GuiSentences";
        /// <summary>
        /// Distinct from GuiSentences above; the same value also appears in
        /// SentenceEditor.Security.Tasks.
        /// </summary>
        internal const string GuiSentencesEdit = "GuiSentencesEdit";
        internal const string GuiSources = "GuiSources";
        internal const string GuiTranslations = "GuiTranslations";
        internal const string GuiUnitEditor = "GuiUnitEditor";
        /// <summary>
        /// GuiViewEditorTest is declared before GuiViews and does not repeat its base name;
        /// ViewEditor.Security.Tasks holds both with identical values.
        /// </summary>
        internal const string GuiViewEditorTest = "GuiViewEditorTest";
        internal const string GuiViews = "GuiViews";
        internal const string GuiVirtualProductManagement = "GuiVirtualProductManagement";
        /// <summary>
        /// StartConversion is a leading substring of StartConversionToProduction on the next line,
        /// so only whole-string equality separates the two values.
        /// </summary>
        internal const string GuiVirtualProductManagement_StartConversion = "GuiVirtualProductManagement_StartConversion";
        internal const string GuiVirtualProductManagement_StartConversionToProduction = "GuiVirtualProductManagement_StartConversionToProduction";
        internal const string GuiVirtualProductManagementTest = "GuiVirtualProductManagementTest";
        internal const string JobMonitor = "JobMonitor";
        internal const string JobServerTypeDefinitions = "JobServerTypeDefinitions";
        /// <summary>
        /// The KosmosDocs_ values have no Gui prefix; KosmosDocs_Configuration is a leading
        /// substring of its five Configuration_ entries.
        /// </summary>
        internal const string KosmosDocs_Administrator = "KosmosDocs_Administrator";
        internal const string KosmosDocs_Configuration = "KosmosDocs_Configuration";
        internal const string KosmosDocs_Configuration_CodeType = "KosmosDocs_Configuration_CodeType";
        internal const string KosmosDocs_Configuration_DocumentEntity = "KosmosDocs_Configuration_DocumentEntity";
        internal const string KosmosDocs_Configuration_DocumentField = "KosmosDocs_Configuration_DocumentField";
        internal const string KosmosDocs_Configuration_DocumentType = "KosmosDocs_Configuration_DocumentType";
        internal const string KosmosDocs_Configuration_LiteratureSet = "KosmosDocs_Configuration_LiteratureSet";
        internal const string KosmosDocs_Document = "KosmosDocs_Document";
        /// <summary>
        /// The value keeps the lower-case m of Calculationmatrix exactly as the field name does.
        /// </summary>
        internal const string KosmosEditor_Calculationmatrix = "KosmosEditor_Calculationmatrix";
        internal const string ManageArticleLinks = "ManageArticleLinks";
        /// <summary>
        /// ManageArticles holds the string ManageArticleLinks, the same value as the field above,
        /// so code using either constant passes an identical string; ManageIngredients,
        /// ManageMixtures and ManageSubstances follow the same pattern with their Links entries.
        /// </summary>
        internal const string ManageArticles = "ManageArticleLinks";
        internal const string ManageIngredientLinks = "ManageIngredientLinks";
        internal const string ManageIngredients = "ManageIngredientLinks";
        internal const string ManageMixtureLinks = "ManageMixtureLinks";
        internal const string ManageMixtures = "ManageMixtureLinks";
        internal const string ManageSubstanceLinks = "ManageSubstanceLinks";
        internal const string ManageSubstances = "ManageSubstanceLinks";
        /// <summary>
        /// The Menu entries form their own group of seven values, each Menu followed by the rest of
        /// its field name.
        /// </summary>
        internal const string MenuAdministration = "MenuAdministration";
        internal const string MenuDataUpdate = "MenuDataUpdate";
        internal const string MenuDDS = "MenuDDS";
        internal const string MenuDocuments = "MenuDocuments";
        internal const string MenuEmergencyResponse = "MenuEmergencyResponse";
        internal const string MenuExport = "MenuExport";
        internal const string MenuProducts = "MenuProducts";
        internal const string MixLab_ImportIngredient = "MixLab_ImportIngredient";
        internal const string MixLab_Labelling = "MixLab_Labelling";
        internal const string MixLab_ReadExtendedLog = "MixLab_ReadExtendedLog";
        internal const string MixtureCalculation_Calculate = "MixtureCalculation_Calculate";
        /// <summary>
        /// NewProductFile is a leading substring of NewProductFile_CreateIngredient; ProductFile,
        /// view_ProductFile and ProductFileUpdate are further unrelated literals containing
        /// ProductFile.
        /// </summary>
        internal const string NewProductFile = "NewProductFile";
        internal const string NewProductFile_CreateIngredient = "NewProductFile_CreateIngredient";
        internal const string OdooReportsL1 = "OdooReportsL1";
        internal const string OdooReportsL2 = "OdooReportsL2";
        /// <summary>
        /// Each ProductAction value here is a leading substring of the matching ProductActionLog
        /// value, for Delete, Edit and New alike.
        /// </summary>
        internal const string ProductActionLogManager_DeleteProductAction = "ProductActionLogManager_DeleteProductAction";
        internal const string ProductActionLogManager_DeleteProductActionLog = "ProductActionLogManager_DeleteProductActionLog";
        internal const string ProductActionLogManager_EditProductAction = "ProductActionLogManager_EditProductAction";
        internal const string ProductActionLogManager_EditProductActionLog = "ProductActionLogManager_EditProductActionLog";
        internal const string ProductActionLogManager_NewProductAction = "ProductActionLogManager_NewProductAction";
        internal const string ProductActionLogManager_NewProductActionLog = "ProductActionLogManager_NewProductActionLog";
        internal const string ProductFile = "ProductFile";
        internal const string ProductFileUpdate = "ProductFileUpdate";
        /// <summary>
        /// The five ProductNames_ values are repeated as public constants in
        /// ProductNameEditor.Security.Tasks with identical strings.
        /// </summary>
        internal const string ProductNames_EditNameType = "ProductNames_EditNameType";
        internal const string ProductNames_EditNameTypeTranslations = "ProductNames_EditNameTypeTranslations";
        internal const string ProductNames_EditProductNameDefinition = "ProductNames_EditProductNameDefinition";
        internal const string ProductNames_EditProductNameTranslations = "ProductNames_EditProductNameTranslations";
        internal const string ProductNames_ImportSynonyms = "ProductNames_ImportSynonyms";
        internal const string ProductViewers = "ProductViewers";
        internal const string PropertyControl = "PropertyControl";
        internal const string ReportAdmin = "ReportAdmin";
        internal const string ScreeningSDS = "ScreeningSDS";
        internal const string SentenceOrder = "SentenceOrder";
        internal const string Test_BetaDocumentype = "Test_BetaDocumentype";
        internal const string Tools = "Tools";
        /// <summary>
        /// Translations is repeated in both the ReportEditor and ViewEditor Security.Tasks classes
        /// with the same value.
        /// </summary>
        internal const string Translations = "Translations";
        internal const string UploadDocumentToKosmosDocs = "UploadDocumentToKosmosDocs";
        /// <summary>
        /// The view_ entries keep a lower-case prefix and each field's own casing in their values,
        /// from view_CD to the all lower-case view_copy_prod_bignr and view_ViewWIKShell2 with its
        /// trailing digit.
        /// </summary>
        internal const string view_CD = "view_CD";
        internal const string view_copy_prod_bignr = "view_copy_prod_bignr";
        internal const string view_ExportNAZ = "view_ExportNAZ";
        internal const string view_HavenRotterdam = "view_HavenRotterdam";
        internal const string view_incidentperimeter = "view_incidentperimeter";
        internal const string view_interventie = "view_interventie";
        internal const string view_LabelsSyrano = "view_LabelsSyrano";
        internal const string view_ProductFile = "view_ProductFile";
        internal const string view_reachInventarisatie = "view_reachInventarisatie";
        internal const string view_ViewPocket = "view_ViewPocket";
        internal const string view_ViewWIKShell2 = "view_ViewWIKShell2";
        internal const string view_WIKShell = "view_WIKShell";
        internal const string ViewManagement = "ViewManagement";
    }
}
