-- Tables that 027 (JALVIREN.MixtureCalculation.DAL) reads: the GHS phrase, category and sentence lists,
-- the calculation configuration (mc_*), combination and limit tables, mixtures (mi_*), and the
-- bdb_/app_ tables 027 shares with 004 (sentences, pictures, mappings, DB info). Columns are those of
-- the typed DataSets that 027 fills (033, 036, 037, 040 XSDs); the comment above each table names them.
-- Identifiers are GUIDs written in lower case (the SQLite stand-in stores them as text).
-- Seed rows: physical states, the five danger categories MixtureValidator checks against, a few
-- hazard statements in those categories, and their sentences (English default, one German text), and
-- picture 1, a blank 1x1 white PNG of the picture type seeded in 091_product_links.sql, which sentence 42
-- (060_product_sentences.sql) shows.

-- tdsAnnex6Version.xsd
CREATE TABLE Annex6Version (
    av_id int NULL,
    atpDesc int NULL
);

-- tdsapp_DBInfo.xsd
CREATE TABLE app_DBInfo (
    DBInfo_ID uniqueidentifier NULL,
    ModelVersion int NULL,
    DataVersion datetime NULL,
    EnvironmentName nvarchar(max) NULL,
    EnvironmentDescription nvarchar(max) NULL,
    BuildNr nvarchar(max) NULL
);

-- tdsAtpVersion.xsd
CREATE TABLE AtpVersion (
    av_id int NULL,
    intMappingType int NULL,
    atpDescription int NULL
);

-- tdsbdb_GuidMappings.xsd
CREATE TABLE bdb_GuidMappings (
    gm_id uniqueidentifier NULL,
    parent_id uniqueidentifier NULL,
    child_id uniqueidentifier NULL,
    cv_id uniqueidentifier NULL,
    gm_isCreated datetime NULL,
    last_user nvarchar(max) NULL
);

-- tdsbdb_IntegerMappings.xsd
CREATE TABLE bdb_IntegerMappings (
    im_id uniqueidentifier NULL,
    parent_id int NULL,
    child_id int NULL,
    cv_id uniqueidentifier NULL,
    im_isCreated datetime NULL,
    last_user nvarchar(max) NULL
);

-- tdsbdb_Pictures.xsd
CREATE TABLE bdb_Pictures (
    pict_id int NULL,
    pict_type uniqueidentifier NULL,
    pict_name nvarchar(max) NULL,
    pict_name1 nvarchar(max) NULL,
    pict_dataLR varbinary(max) NULL,
    pict_dataMR varbinary(max) NULL,
    pict_dataHR varbinary(max) NULL,
    pict_svg varbinary(max) NULL,
    pict_thumb varbinary(max) NULL,
    pict_isCreated datetime NULL,
    pict_isUpdated datetime NULL,
    pict_isDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(max) NULL
);

-- tdsFullSentence.xsd, tdsbdb_SentenceDefinition.xsd
CREATE TABLE bdb_SentenceDefinition (
    sent_id int NULL,
    sent_desc nvarchar(max) NULL,
    sent_offCode nvarchar(max) NULL,
    pict_id int NULL,
    sent_help nvarchar(max) NULL,
    sent_isCreated datetime NULL,
    sent_isUpdated datetime NULL,
    sent_isDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(max) NULL,
    -- read by 027 GHSCategories.ListCategoriesByClass
    sent_description nvarchar(max) NULL
);

-- tdsFullSentence.xsd, tdsbdb_Sentences.xsd
CREATE TABLE bdb_Sentences (
    sent_id int NULL,
    lang_id int NULL,
    sent_desc nvarchar(max) NULL,
    sent_iscreated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(max) NULL,
    sent_offCode nvarchar(max) NULL,
    pict_id int NULL,
    sent_isupdated datetime NULL,
    sent_isDeleted datetime NULL
);

-- tdsCombinations.xsd
CREATE TABLE Combinations (
    com_ID uniqueidentifier NULL,
    com_Type int NULL,
    com_Input1 uniqueidentifier NULL,
    com_Input2 uniqueidentifier NULL,
    com_Input3 uniqueidentifier NULL,
    com_Input4 uniqueidentifier NULL,
    com_Input5 uniqueidentifier NULL,
    com_Output1 uniqueidentifier NULL,
    com_Output2 uniqueidentifier NULL,
    com_Order int NULL
);

-- tdsCombosEndpointToHazards.xsd
CREATE TABLE CombosEndpointToHazards (
    c_id uniqueidentifier NULL,
    c_order int NULL,
    c_in1 uniqueidentifier NULL,
    c_in2 uniqueidentifier NULL,
    c_out uniqueidentifier NULL
);

-- tdsCombosReproToxDevelopmentAndFertility.xsd
CREATE TABLE CombosReproToxDevelopmentAndFertility (
    c_id uniqueidentifier NULL,
    c_order int NULL,
    c_in1 uniqueidentifier NULL,
    c_in2 uniqueidentifier NULL,
    c_out uniqueidentifier NULL
);

-- tdsCombosReproToxExposureRoutes.xsd
CREATE TABLE CombosReproToxExposureRoutes (
    c_id uniqueidentifier NULL,
    c_order int NULL,
    c_in1 uniqueidentifier NULL,
    c_in2 uniqueidentifier NULL,
    c_in3 uniqueidentifier NULL,
    c_out uniqueidentifier NULL
);

-- tdsDBVersion.xsd
CREATE TABLE DBVersion (
    dbv_version int NULL,
    dbv_date datetime NULL,
    dbv_descr nvarchar(max) NULL
);

-- ctdsEndpointClassifications.xsd
CREATE TABLE EndpointClassifications (
    id uniqueidentifier NULL,
    displayorder int NULL,
    type nvarchar(max) NULL,
    typesent_id int NULL,
    subtype nvarchar(max) NULL,
    subtypesent_id int NULL,
    hazardClass nvarchar(max) NULL,
    hazardClass_id int NULL,
    category nvarchar(max) NULL,
    category_id int NULL,
    hazardStatement nvarchar(max) NULL,
    hazardStatement_id int NULL,
    hasOrgans bit NULL,
    hasSpecificFX bit NULL
);

-- ctdsEndpoints.xsd, tdsEndpoints.xsd
CREATE TABLE Endpoints (
    ep_id uniqueidentifier NULL,
    ep_name int NULL,
    ep_type uniqueidentifier NULL,
    ep_subtype uniqueidentifier NULL,
    ep_isCreated datetime NULL,
    ep_isUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    ept_id uniqueidentifier NULL,
    ep_typeName nvarchar(max) NULL,
    ep_subtypeName nvarchar(max) NULL
);

-- tdsEndpointTypes.xsd
CREATE TABLE EndpointTypes (
    ept_id uniqueidentifier NULL,
    ept_name int NULL,
    ept_isSubType bit NULL,
    ept_isCreated datetime NULL,
    ept_isUpdated datetime NULL,
    last_user nvarchar(max) NULL
);

-- tdsEndpointValues.xsd
CREATE TABLE EndpointValues (
    epv_id uniqueidentifier NULL,
    epv_endpoint uniqueidentifier NULL,
    epv_subtype uniqueidentifier NULL,
    epv_order int NULL,
    epv_class int NULL,
    epv_category int NULL,
    epv_statement int NULL,
    epv_hasOrgans bit NULL,
    epv_hasSpecificFX bit NULL,
    epv_isCreated datetime NULL,
    epv_isUpdated datetime NULL,
    last_user nvarchar(max) NULL
);

-- tdsEuh208Limits.xsd
CREATE TABLE Euh208Limits (
    id uniqueidentifier NULL,
    calculationClass uniqueidentifier NULL,
    category int NULL,
    [limit] decimal(18, 6) NULL,
    isCreated datetime NULL,
    isUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsEuh210Limits.xsd
CREATE TABLE Euh210Limits (
    id uniqueidentifier NULL,
    calculationClass uniqueidentifier NULL,
    category int NULL,
    isGas bit NULL,
    [limit] decimal(18, 6) NULL,
    isCreated datetime NULL,
    isUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsGHSCategories.xsd
CREATE TABLE GHSCategories (
    ghs_CategoryID int NULL,
    ghs_Category_Description nvarchar(max) NULL,
    trans_code nvarchar(max) NULL,
    cat_code nvarchar(max) NULL,
    cat_type_code nvarchar(max) NULL,
    offcode nvarchar(max) NULL,
    sent_id int NULL
);

-- tdsGHSHazardClass.xsd
CREATE TABLE GHSHazardClass (
    hc_ID int NULL,
    sent_id int NULL
);

-- tdsGHSPhrases.xsd
CREATE TABLE GHSPhrases (
    ghs_ID uniqueidentifier NULL,
    ghs_PhraseCode nvarchar(max) NULL,
    hc_ID int NULL,
    ghs_CategoryID int NULL,
    sent_id int NULL,
    hazardClassId int NULL,
    categoryId int NULL,
    hazardStatementId int NULL,
    ghs_isClassification bit NULL
);

-- tdsGHSPhrases_GHSPictures.xsd
CREATE TABLE GHSPhrases_GHSPictures (
    id uniqueidentifier NULL,
    ghs_id uniqueidentifier NULL,
    pict_id int NULL
);

-- tdsGHSPhrases_mcSignalWord.xsd
CREATE TABLE GHSPhrases_mcSignalWord (
    id uniqueidentifier NULL,
    ghs_id uniqueidentifier NULL,
    sw_id uniqueidentifier NULL
);

-- tdsGHSPhrases_PPhrases_Link.xsd
CREATE TABLE GHSPhrases_PPhrases_Link (
    link_ID uniqueidentifier NULL,
    ghs_ID uniqueidentifier NULL,
    pp_ID uniqueidentifier NULL
);

-- tdsGHSPictures.xsd
CREATE TABLE GHSPictures (
    pict_ID uniqueidentifier NULL,
    sent_id int NULL
);

-- tdsGHSSentences.xsd
CREATE TABLE GHSSentences (
    sent_id int NULL,
    sent_offCode nvarchar(max) NULL,
    sent_desc nvarchar(max) NULL,
    inputcode nvarchar(max) NULL,
    sent_isValid bit NULL,
    pict_id int NULL
);

-- tdsHazardousIngredientLimits.xsd
CREATE TABLE HazardousIngredientLimits (
    hilId uniqueidentifier NULL,
    calculationClass uniqueidentifier NULL,
    category int NULL,
    [limit] decimal(18, 6) NULL,
    isCreated datetime NULL,
    isUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsHazardousWasteProperties.xsd
CREATE TABLE HazardousWasteProperties (
    hwp_id int NULL,
    sent_id int NULL
);

-- tdsHPhraseCombinations.xsd
CREATE TABLE HPhraseCombinations (
    hpc_ID uniqueidentifier NULL,
    hpc_H1_ID uniqueidentifier NULL,
    hpc_H2_ID uniqueidentifier NULL,
    hpc_HResult_ID uniqueidentifier NULL,
    hpc_Order int NULL
);

-- tdsmc_AcuteToxicityEstimates.xsd
CREATE TABLE mc_AcuteToxicityEstimates (
    ate_id uniqueidentifier NULL,
    cc_id uniqueidentifier NULL,
    ghs_CategoryID int NULL,
    ate_LowerLimit decimal(18, 6) NULL,
    ate_UpperLimit decimal(18, 6) NULL,
    ate_Value decimal(18, 6) NULL,
    ate_isCreated datetime NULL,
    ate_isUpdated datetime NULL,
    ate_isDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(max) NULL,
    ate_Standard decimal(18, 6) NULL
);

-- tdsmc_CalculationClasses.xsd
CREATE TABLE mc_CalculationClasses (
    cc_Id uniqueidentifier NULL,
    cc_Class int NULL,
    cc_IsCreated datetime NULL,
    cc_IsUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL,
    cc_Additivity bit NULL
);

-- tdsmc_CalculationClasses_GHSCategories.xsd
CREATE TABLE mc_CalculationClasses_GHSCategories (
    ccgc_Id uniqueidentifier NULL,
    cc_Id uniqueidentifier NULL,
    ghs_CategoryID int NULL,
    ccgc_Order int NULL,
    ccgc_IsCreated datetime NULL,
    ccgc_IsUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsmc_CalculationClasses_GHSHazardClass.xsd
CREATE TABLE mc_CalculationClasses_GHSHazardClass (
    cchc_Id uniqueidentifier NULL,
    cc_Id uniqueidentifier NULL,
    hc_ID int NULL,
    cchc_IsCreated datetime NULL,
    cchc_IsUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsmc_CalculationClasses_PhysicalStates.xsd
CREATE TABLE mc_CalculationClasses_PhysicalStates (
    ccps_Id uniqueidentifier NULL,
    cc_Id uniqueidentifier NULL,
    ps_Id uniqueidentifier NULL,
    hc_ID int NULL
);

-- tdsmc_CalculationStepsConfiguration.xsd
CREATE TABLE mc_CalculationStepsConfiguration (
    csc_Id uniqueidentifier NULL,
    cc_Id uniqueidentifier NULL,
    ghs_CategoryID int NULL,
    csc_CategoryID int NULL,
    csc_WeightFactor decimal(18, 6) NULL,
    csc_ConcentrationLimit decimal(18, 6) NULL,
    csc_Relevance decimal(18, 6) NULL,
    csc_Order int NULL,
    csc_IsCreated datetime NULL,
    csc_IsUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsmc_CategoryCombinationPhrases.xsd
CREATE TABLE mc_CategoryCombinationPhrases (
    ccp_Id uniqueidentifier NULL,
    hc_ID int NULL,
    ghs_CategoryID1 int NULL,
    ghs_CategoryID2 int NULL,
    ghs_CategoryID3 int NULL,
    ghs_CategoryIDResult int NULL,
    ghs_PhraseCodeResult nvarchar(max) NULL,
    ccp_IsCreated datetime NULL,
    ccp_IsUpdated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsmc_CustomConcentrationLimits.xsd
CREATE TABLE mc_CustomConcentrationLimits (
    ccl_id uniqueidentifier NULL,
    ccl_cas nvarchar(max) NULL,
    ccl_reachRegNr nvarchar(max) NULL,
    ccl_classId int NULL,
    ccl_categoryId int NULL,
    ccl_lowerConcentrationLimit decimal(18, 6) NULL,
    ccl_operatorConcentrationLimit nvarchar(max) NULL,
    ccl_phraseCode nvarchar(max) NULL,
    ccl_isCreated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsmc_DangerCategory.xsd
CREATE TABLE mc_DangerCategory (
    dc_ID uniqueidentifier NULL,
    dc_Description nvarchar(max) NULL,
    dc_Order int NULL
);

-- tdsmc_ECConcentrationLimits.xsd
CREATE TABLE mc_ECConcentrationLimits (
    ecl_Id uniqueidentifier NULL,
    ecl_CatalogNumber nvarchar(max) NULL,
    ecl_ClassId int NULL,
    ecl_CategoryId int NULL,
    ecl_LowerConcentrationLimit decimal(18, 6) NULL,
    ecl_OperatorConcentrationLimit nvarchar(max) NULL,
    ecl_PhraseCode nvarchar(max) NULL,
    ecl_IsCreated datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsmc_ECMFactors.xsd
CREATE TABLE mc_ECMFactors (
    emf_Id uniqueidentifier NULL,
    emf_CatalogNumber nvarchar(max) NULL,
    hc_ID int NULL,
    emf_MFactor decimal(18, 6) NULL,
    emf_IsCreated datetime NULL,
    last_user nvarchar(max) NULL
);

-- tdsmc_GHSPhrases_DangerCategory.xsd
CREATE TABLE mc_GHSPhrases_DangerCategory (
    ID uniqueidentifier NULL,
    ghs_ID uniqueidentifier NULL,
    dc_ID uniqueidentifier NULL
);

-- tdsmc_PhysicalStates.xsd
CREATE TABLE mc_PhysicalStates (
    ps_Id uniqueidentifier NULL,
    ps_Description nvarchar(max) NULL,
    sent_id int NULL
);

-- tdsmc_Signalword.xsd
CREATE TABLE mc_Signalword (
    sw_Id uniqueidentifier NULL,
    sw_Description nvarchar(max) NULL,
    sent_offCode nvarchar(max) NULL,
    sent_id int NULL,
    sw_Priority int NULL
);

-- tdsmi_Calculations.xsd
CREATE TABLE mi_Calculations (
    ca_Id uniqueidentifier NULL,
    mi_Id uniqueidentifier NULL,
    ca_Description nvarchar(max) NULL,
    ca_Input nvarchar(max) NULL,
    ca_Details nvarchar(max) NULL,
    ca_Result nvarchar(max) NULL,
    ca_DataModel int NULL,
    ca_IsCreated datetime NULL,
    last_user nvarchar(max) NULL
);

-- tdsmi_Mixtures.xsd
CREATE TABLE mi_Mixtures (
    mi_Id uniqueidentifier NULL,
    mi_Number int NULL,
    mi_Name nvarchar(max) NULL,
    mi_Description nvarchar(max) NULL,
    mi_IsCreated datetime NULL,
    mi_IsUpdated datetime NULL,
    mi_IsDeleted datetime NULL,
    last_user nvarchar(max) NULL,
    last_sequence int NULL
);

-- tdsOrderPhrases.xsd
CREATE TABLE OrderPhrases (
    orderID int NULL,
    orderNr int NULL,
    type int NULL,
    sent_id int NULL
);

-- tdsP280CombinationsConfig.xsd
CREATE TABLE P280CombinationsConfig (
    P280_ID uniqueidentifier NULL,
    P280_ID_zin1 uniqueidentifier NULL,
    P280_ID_zin2 uniqueidentifier NULL,
    P280_ID_Result uniqueidentifier NULL
);

-- tdsPPhraseCombinationGroups.xsd
CREATE TABLE PPhraseCombinationGroups (
    group_ID uniqueidentifier NULL,
    group_number int NULL,
    group_pp_ID uniqueidentifier NULL
);

-- tdsPPhrases.xsd
CREATE TABLE PPhrases (
    pp_ID uniqueidentifier NULL,
    pp_isCreated datetime NULL,
    pp_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(max) NULL,
    Sent_ID int NULL,
    pp_Mark int NULL
);

-- tdsPPhraseWeights.xsd
CREATE TABLE PPhraseWeights (
    pw_id uniqueidentifier NULL,
    pws_id uniqueidentifier NULL,
    pp_id uniqueidentifier NULL,
    pw_weight int NULL,
    pw_extraPhrase bit NULL,
    pw_isActive bit NULL,
    pw_isCreated datetime NULL,
    pw_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(max) NULL
);

-- tdsPPhraseWeightSets.xsd
CREATE TABLE PPhraseWeightSets (
    pws_id uniqueidentifier NULL,
    pws_weightSetName nvarchar(max) NULL,
    pws_numberOfPhrases int NULL,
    pws_displayOrder int NULL,
    pws_isCreated datetime NULL,
    pws_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(max) NULL
);

-- tdsPrecautionaryStatementMarks.xsd
CREATE TABLE PrecautionaryStatementMarks (
    psm_id int NULL,
    psm_description nvarchar(max) NULL,
    psm_layout nvarchar(max) NULL
);

-- tdsPriorityConfigurationTable.xsd
CREATE TABLE PriorityConfigurationTable (
    priorityCodeID uniqueidentifier NULL,
    strongCode nvarchar(max) NULL,
    weakCode nvarchar(max) NULL,
    type int NULL,
    strongPhrase nvarchar(max) NULL,
    weakPhrase nvarchar(max) NULL
);

-- tdsResultingPPhrasesByCombinationGroup.xsd
CREATE TABLE ResultingPPhrasesByCombinationGroup (
    id uniqueidentifier NULL,
    group_number int NULL,
    resulting_pp_ID uniqueidentifier NULL
);

-- tdsUnofficialClassifications.xsd
CREATE TABLE UnofficialClassifications (
    id uniqueidentifier NULL,
    ghs_id uniqueidentifier NULL,
    hazardClass int NULL,
    category int NULL,
    hazardStatement int NULL
);

-- Read by 027 Classifications (untyped queries).
CREATE TABLE Classifications (
    ghs_id uniqueidentifier NULL,
    hazardClass int NULL,
    category int NULL,
    hazardStatement int NULL
);

-- Sentences: 9001-9003 physical states, 9101-9107 hazard statements.
INSERT INTO GHSSentences (sent_id, sent_offCode, sent_desc, inputcode, sent_isValid, pict_id) VALUES
    (9001, NULL, 'Solid', NULL, 1, NULL),
    (9002, NULL, 'Liquid', NULL, 1, NULL),
    (9003, NULL, 'Gas', NULL, 1, NULL),
    (9101, 'H220', 'Extremely flammable gas.', '9101', 1, NULL),
    (9102, 'H225', 'Highly flammable liquid and vapour.', '9102', 1, NULL),
    (9103, 'H290', 'May be corrosive to metals.', '9103', 1, NULL),
    (9104, 'EUH014', 'Reacts violently with water.', '9104', 1, NULL),
    (9105, 'EUH066', 'Repeated exposure may cause skin dryness or cracking.', '9105', 1, NULL),
    (9106, 'EUH401', 'To avoid risks to human health and the environment, comply with the instructions for use.', '9106', 1, NULL),
    (9107, 'EUH059', 'Hazardous to the ozone layer.', '9107', 1, NULL);

INSERT INTO bdb_Sentences (sent_id, lang_id, sent_desc, sent_iscreated, last_sequence, last_user, sent_offCode, pict_id, sent_isupdated, sent_isDeleted) VALUES
    (9002, 2, 'Fluessig', '2020-01-31T00:00:00', 1, 'setup', NULL, NULL, NULL, NULL);

INSERT INTO bdb_Pictures (pict_id, pict_type, pict_name, pict_name1, pict_dataLR, pict_dataMR, pict_dataHR, pict_svg, pict_thumb, pict_isCreated, pict_isUpdated, pict_isDeleted, last_sequence, last_user) VALUES
    (1, '32400000-0000-4000-8000-000000000001', 'Blank', NULL, 0x89504E470D0A1A0A0000000D49484452000000010000000108000000003A7E9B550000000A4944415478DA63F80F00010101001CB08C990000000049454E44AE426082, NULL, NULL, NULL, NULL, '2019-01-15T08:00:00', NULL, NULL, 1, 'setup');

-- The same blank image in the other raster sizes and as the thumbnail.
UPDATE bdb_Pictures SET pict_dataMR = pict_dataLR, pict_dataHR = pict_dataLR, pict_thumb = pict_dataLR WHERE pict_id = 1;

INSERT INTO mc_PhysicalStates (ps_Id, ps_Description, sent_id) VALUES
    ('6a0f3b52-1c1e-4d8e-9a51-0b7e2f6b1001', 'Solid', 9001),
    ('6a0f3b52-1c1e-4d8e-9a51-0b7e2f6b1002', 'Liquid', 9002),
    ('08fd0b76-b0f5-4b30-9ada-f8fbd15c2f7a', 'Gas', 9003);

INSERT INTO mc_DangerCategory (dc_ID, dc_Description, dc_Order) VALUES
    ('703deba3-1949-48f5-87ce-6a32ac5190de', 'Physical hazard statements', 1),
    ('a0668997-639c-48f2-880b-de85a7b1ee79', 'Physical supplemental information', 2),
    ('1fe00656-0ea7-45a7-a18c-77f799b1a7e5', 'Health supplemental information', 3),
    ('373f7a28-56dc-4755-95e0-7e6e65db433e', 'Environmental supplemental information', 4),
    ('eaf7fff5-445f-49b1-941e-692967281c48', 'Supplemental information', 5);

INSERT INTO GHSPhrases (ghs_ID, ghs_PhraseCode, hc_ID, ghs_CategoryID, sent_id, hazardClassId, categoryId, hazardStatementId, ghs_isClassification) VALUES
    ('0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2201', 'H220', NULL, NULL, 9101, NULL, NULL, 9101, 1),
    ('0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2202', 'H225', NULL, NULL, 9102, NULL, NULL, 9102, 1),
    ('0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2203', 'H290', NULL, NULL, 9103, NULL, NULL, 9103, 1),
    ('0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2204', 'EUH014', NULL, NULL, 9104, NULL, NULL, 9104, 1),
    ('0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2205', 'EUH066', NULL, NULL, 9105, NULL, NULL, 9105, 1),
    ('0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2206', 'EUH401', NULL, NULL, 9106, NULL, NULL, 9106, 1),
    ('0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2207', 'EUH059', NULL, NULL, 9107, NULL, NULL, 9107, 1);

INSERT INTO mc_GHSPhrases_DangerCategory (ID, ghs_ID, dc_ID) VALUES
    ('5e7d1c20-3b4a-4f6e-9d82-1c0b5a6e3301', '0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2201', '703deba3-1949-48f5-87ce-6a32ac5190de'),
    ('5e7d1c20-3b4a-4f6e-9d82-1c0b5a6e3302', '0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2202', '703deba3-1949-48f5-87ce-6a32ac5190de'),
    ('5e7d1c20-3b4a-4f6e-9d82-1c0b5a6e3303', '0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2203', '703deba3-1949-48f5-87ce-6a32ac5190de'),
    ('5e7d1c20-3b4a-4f6e-9d82-1c0b5a6e3304', '0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2204', 'a0668997-639c-48f2-880b-de85a7b1ee79'),
    ('5e7d1c20-3b4a-4f6e-9d82-1c0b5a6e3305', '0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2205', '1fe00656-0ea7-45a7-a18c-77f799b1a7e5'),
    ('5e7d1c20-3b4a-4f6e-9d82-1c0b5a6e3306', '0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2206', 'eaf7fff5-445f-49b1-941e-692967281c48'),
    ('5e7d1c20-3b4a-4f6e-9d82-1c0b5a6e3307', '0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2207', '373f7a28-56dc-4755-95e0-7e6e65db433e');
