-- Products, their names, property values with their sources, and sentences (004 Products/DAL: ProductSearcher, bdb_Values,
-- bdb_Sentences, and what ReportDataLoader reads of them). Columns as the typed DataSets hold them.
-- The DAL names the product number both prod_jalvirenNr (generated CRUD, EF) and prod_bignr (search,
-- report and viewer SQL); tables it reads under both names carry both columns with the same value.
-- bdb_SentenceDefinition and bdb_Sentences are created by 050_mixture.sql; this file's sentence rows are in
-- 060_product_sentences.sql. Text that both SQL Server and SQLite accept; run in name order by the SQLite stand-in.
CREATE TABLE bdb_ProductGroupDescr (
    desc_id int NOT NULL PRIMARY KEY,
    desc_groupdesc varchar(255) NOT NULL,
    desc_isvirtual bit NULL,
    desc_uniqueproduct bit NULL,
    desc_iscreated datetime NULL,
    desc_isupdated datetime NULL,
    desc_isdeleted datetime NULL,
    desc_type uniqueidentifier NULL,
    last_sequence int NULL,
    last_user varchar(50) NULL
);

CREATE TABLE bdb_Products (
    prod_jalvirenNr int NOT NULL PRIMARY KEY,
    prod_bignr int NOT NULL,
    prod_vMajor int NOT NULL,
    prod_vMinor int NOT NULL,
    desc_id int NOT NULL,
    stat_id int NULL,
    prod_Confidential bit NULL,
    prod_isLocked bit NULL,
    prod_isCreated datetime NOT NULL,
    prod_isUpdated datetime NULL,
    prod_isDeleted datetime NULL,
    last_sequence int NOT NULL,
    last_user varchar(50) NOT NULL,
    prod_adr_class varchar(10) NULL,
    prod_adr_unoNr varchar(5) NULL,
    prod_casNr varchar(12) NULL,
    prod_catalogusNr varchar(12) NULL,
    prod_ecdinNr varchar(15) NULL,
    prod_egNr varchar(12) NULL,
    prod_einecsNr varchar(9) NULL,
    prod_elincsNr varchar(9) NULL,
    prod_ericardNr varchar(15) NULL,
    prod_inChI varchar(330) NULL,
    prod_formula varchar(256) NULL,
    prod_gevaarsidentnr varchar(5) NULL,
    prod_nciNr varchar(15) NULL,
    prod_nfpa nvarchar(30) NULL,
    prod_nlpNr varchar(9) NULL,
    prod_reachRegrNr nvarchar(100) NULL,
    prod_rtecsNr varchar(9) NULL,
    prod_smiles varchar(330) NULL,
    prod_uno_unoNr varchar(5) NULL
);

CREATE TABLE bdb_NameTypes (
    ntpe_id int NOT NULL PRIMARY KEY,
    old_ntpe int NULL,
    ntpe_desc nvarchar(100) NULL,
    ntpe_exportname nvarchar(100) NULL,
    ntpe_useDefault bit NULL,
    ntpe_OnWelretor bit NULL,
    ntpe_SearchRank int NULL,
    ntpe_ImportExcel bit NULL
);

CREATE TABLE bdb_NameTypeMappingTypes (
    ntmt_ID uniqueidentifier NOT NULL PRIMARY KEY,
    ntmt_Description nvarchar(255) NULL
);

CREATE TABLE bdb_NameTypeMapping (
    ntm_ID uniqueidentifier NOT NULL PRIMARY KEY,
    ntmt_ID uniqueidentifier NOT NULL,
    ntpe_id int NOT NULL,
    ntm_TargetID nvarchar(50) NULL,
    ntm_IsCreated datetime NULL,
    ntm_IsUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    IDTYPE nvarchar(50) NULL,
    IDCAT nvarchar(50) NULL
);

CREATE TABLE bdb_ProductNameDefinition (
    pnd_id uniqueidentifier NOT NULL PRIMARY KEY,
    prod_jalvirenNr int NOT NULL,
    prod_bignr int NOT NULL,
    ntpe_id int NOT NULL,
    cust_id int NULL,
    name_Name nvarchar(4000) NOT NULL,
    name_SearchName nvarchar(4000) NOT NULL,
    pnd_LangDependent bit NOT NULL,
    pnd_isCreated datetime NOT NULL,
    pnd_isUpdated datetime NULL,
    last_user varchar(50) NOT NULL,
    last_sequence int NOT NULL
);

CREATE TABLE bdb_ProductNameTranslations (
    pnt_id uniqueidentifier NOT NULL PRIMARY KEY,
    pnd_id uniqueidentifier NOT NULL,
    lang_id int NOT NULL,
    name_Name nvarchar(4000) NOT NULL,
    name_SearchName nvarchar(4000) NOT NULL,
    pnt_isCreated datetime NOT NULL,
    pnt_isUpdated datetime NULL,
    last_user varchar(50) NOT NULL,
    last_sequence int NOT NULL
);

CREATE TABLE app_SearchEntities (
    se_ID uniqueidentifier NOT NULL PRIMARY KEY,
    se_Type int NULL,
    se_EntityID int NULL,
    se_EntityColID int NULL,
    se_EntityColNr int NULL,
    se_EntityField nvarchar(100) NULL,
    se_Description nvarchar(255) NULL,
    se_DefaultOperator nvarchar(10) NULL,
    se_DataType nvarchar(20) NULL
);

CREATE TABLE app_SearchInfoFields (
    info_ID uniqueidentifier NOT NULL PRIMARY KEY,
    se_ID uniqueidentifier NULL,
    info_Type int NULL,
    info_EntityID int NULL,
    info_EntityColID int NULL,
    info_EntityColNr int NULL,
    info_EntityField nvarchar(100) NULL,
    info_EntityDescription nvarchar(255) NULL,
    info_IsGroupByField bit NULL
);

CREATE TABLE bdb_Properties (
    prop_id int NOT NULL PRIMARY KEY,
    prop_isCreated datetime NOT NULL,
    prop_isUpdated datetime NULL,
    prop_isDeleted datetime NULL,
    unit_DefaultId int NULL,
    dtyp_id smallint NULL,
    prop_DefaultDescription nvarchar(255) NULL,
    prop_Remarks nvarchar(1000) NULL,
    sgrp_id int NULL,
    help_Chemistry nvarchar(1000) NULL,
    help_DataEntry nvarchar(1000) NULL,
    prop_technicalname nvarchar(100) NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    ugrp_id int NULL,
    prop_Char nvarchar(10) NULL
);

CREATE TABLE bdb_PropDesc (
    prop_id int NOT NULL,
    lang_id int NOT NULL,
    pdes_name nvarchar(255) NULL,
    pdes_ShortName nvarchar(100) NULL,
    pdes_help nvarchar(1000) NULL,
    pdes_display nvarchar(255) NULL,
    PRIMARY KEY (prop_id, lang_id)
);

CREATE TABLE bdb_Values (
    val_id int NOT NULL PRIMARY KEY,
    prod_bignr int NOT NULL,
    prod_jalvirenNr int NOT NULL,
    prop_id int NOT NULL,
    col_id int NULL,
    unit_id int NULL,
    val_DisplayOrder int NULL,
    val_IsCreated datetime NOT NULL,
    val_IsUpdated datetime NULL,
    val_IsDeleted datetime NULL,
    dtyp_id int NULL,
    val_int int NULL,
    val_float float NULL,
    val_text nvarchar(4000) NULL,
    val_RangeLower float NULL,
    val_RangeLowerOp nvarchar(5) NULL,
    val_RangeUpper float NULL,
    val_RangeUpperOp nvarchar(5) NULL,
    sent_id int NULL,
    csent_id int NULL,
    last_sequence int NULL,
    val_nodata bit NULL,
    val_remark nvarchar(4000) NULL,
    val_date datetime NULL,
    val_decimal nvarchar(50) NULL,
    pict_id int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_SentenceGroup (
    sgrp_id int NOT NULL PRIMARY KEY,
    sgrp_Name nvarchar(100) NULL,
    sentence_weight int NULL
);

CREATE TABLE bdb_Sentences_SentenceGroups (
    ssgrplink_id uniqueidentifier NOT NULL PRIMARY KEY,
    sent_id int NOT NULL,
    sgrp_id int NOT NULL,
    inputcode nvarchar(20) NULL,
    ssgrplink_DefaultGroup bit NULL,
    isActive bit NULL,
    timesUsed int NULL,
    sent_order int NULL
);

CREATE TABLE bdb_VirtProducts (
    prod_bignr int NULL,
    prod_jalvirenNr int NULL,
    virt_prod_bignr int NULL,
    virt_order int NULL,
    virt_isCreated datetime NULL,
    virt_isUpdated datetime NULL,
    isInherited bit NULL,
    last_sequence int NULL,
    last_user nvarchar(255) NULL,
    Virt_Prod_JalvirenNr int NULL
);

CREATE TABLE bdb_ValueCustomers (
    vcust_id int NULL,
    val_id int NULL,
    vcust_IsCreated datetime NULL,
    vcust_IsUpdated datetime NULL,
    last_user nvarchar(255) NULL,
    last_sequence int NULL,
    vcust_remarks nvarchar(255) NULL,
    cust_id int NULL
);

CREATE TABLE bdb_ValueCustomersState (
    vcs_id uniqueidentifier NULL,
    val_id int NULL,
    vcs_state smallint NULL,
    vcs_isCreated datetime NULL,
    vcs_isUpdated datetime NULL,
    last_user nvarchar(255) NULL,
    last_sequence int NULL
);

CREATE TABLE bdb_ProductNames (
    name_id int NULL,
    prod_bignr int NULL,
    lang_id int NULL,
    ntpe_id int NULL,
    name_Name nvarchar(255) NULL,
    name_SearchName nvarchar(255) NULL,
    cust_id int NULL,
    name_isCreated datetime NULL,
    name_isUpdated datetime NULL,
    last_user nvarchar(255) NULL,
    last_sequence int NULL,
    pnd_id uniqueidentifier NULL
);

CREATE TABLE bdb_ProductActions (
    pa_Id uniqueidentifier NULL,
    pa_Name nvarchar(255) NULL,
    pa_isCreated datetime NULL,
    pa_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(255) NULL,
    pa_IsUsableByHand bit NULL
);

CREATE TABLE bdb_ProductActionLog (
    pal_Id uniqueidentifier NULL,
    prod_bignr int NULL,
    dep_Id uniqueidentifier NULL,
    pal_UserName nvarchar(255) NULL,
    pal_StatusDate datetime NULL,
    pa_Id uniqueidentifier NULL,
    pal_ActionParameters nvarchar(255) NULL,
    pal_isCreated datetime NULL,
    pal_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(255) NULL,
    pal_Remarks nvarchar(255) NULL
);

CREATE TABLE bdb_NameTypeNames (
    ntpe_id int NULL,
    lang_id int NULL,
    ntpe_desc nvarchar(4000) NULL,
    ntpe_exportname nvarchar(255) NULL
);

CREATE TABLE bdb_PropColumns (
    col_Number int NULL,
    col_id int NULL,
    dtyp_id smallint NULL,
    prop_id int NULL,
    unit_DefaultID int NULL,
    col_DefaultDescription nvarchar(255) NULL,
    col_technicalname nvarchar(255) NULL,
    sgrp_id int NULL,
    col_char nvarchar(255) NULL,
    col_Remarks nvarchar(255) NULL,
    help_Chemistry nvarchar(255) NULL,
    help_DataEntry nvarchar(255) NULL,
    ugrp_id int NULL,
    col_isCreated datetime NULL,
    col_isUpdated datetime NULL,
    col_isDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(255) NULL
);

CREATE TABLE bdb_ColumnDesc (
    col_id int NULL,
    lang_id int NULL,
    col_name nvarchar(255) NULL,
    cdes_help nvarchar(255) NULL
);

CREATE TABLE bdb_Sources (
    src_id uniqueidentifier NULL,
    src_Name nvarchar(255) NULL,
    src_Code nvarchar(255) NULL,
    src_Description nvarchar(255) NULL,
    src_IsCreated datetime NULL,
    src_IsUpdated datetime NULL,
    src_IsDeleted datetime NULL,
    last_user nvarchar(255) NULL,
    last_sequence int NULL,
    src_ISBNnr nvarchar(255) NULL,
    src_isDisabled bit NULL,
    src_type uniqueidentifier NULL,
    src_edition nvarchar(255) NULL,
    src_publicationDate datetime NULL,
    src_inToForceDate datetime NULL,
    src_endTransitionPeriod nvarchar(255) NULL,
    src_remark nvarchar(4000) NULL,
    sent_id int NULL
);

CREATE TABLE bdb_ValueSources (
    vsrc_id int NULL,
    val_id int NULL,
    src_id uniqueidentifier NULL,
    vsrc_order int NULL,
    vsrc_reference nvarchar(255) NULL,
    vsrc_IsCreated datetime NULL,
    vsrc_IsUpdated datetime NULL,
    last_user nvarchar(255) NULL,
    last_sequence int NULL,
    vsrc_remarks nvarchar(255) NULL,
    cust_id int NULL
);

CREATE TABLE bdb_SentencePriority (
    spty_id uniqueidentifier NULL,
    spts_id uniqueidentifier NULL,
    sent_id int NULL,
    spty_sentweight int NULL,
    rep_id int NULL,
    rtit_id int NULL,
    cust_id int NULL,
    lang_id int NULL,
    spty_isCreated datetime NULL,
    spty_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(255) NULL
);

INSERT INTO bdb_ProductGroupDescr (desc_id, desc_groupdesc, desc_isvirtual, desc_uniqueproduct, desc_iscreated, desc_isupdated, desc_isdeleted, desc_type, last_sequence, last_user) VALUES
    (1, 'Substances', 0, 0, '2019-01-15T08:00:00', NULL, NULL, NULL, 1, 'setup'),
    (2, 'Mixtures', 0, 0, '2019-01-15T08:00:00', NULL, NULL, NULL, 1, 'setup'),
    (3, 'Virtual products', 1, 0, '2019-01-15T08:00:00', NULL, NULL, NULL, 1, 'setup');

INSERT INTO bdb_Products (prod_jalvirenNr, prod_bignr, prod_vMajor, prod_vMinor, desc_id, stat_id, prod_Confidential, prod_isLocked, prod_isCreated, prod_isUpdated, prod_isDeleted, last_sequence, last_user, prod_casNr, prod_egNr, prod_formula, prod_adr_unoNr) VALUES
    (1001, 1001, 1, 2, 1, 1, 0, 0, '2019-02-01T09:00:00', '2021-05-04T14:00:00', NULL, 3, 'setup', '64-19-7', '200-580-7', 'C2H4O2', '2789'),
    (1002, 1002, 1, 0, 1, 1, 0, 0, '2019-02-01T09:00:00', NULL, NULL, 1, 'setup', '64-17-5', '200-578-6', 'C2H6O', '1170'),
    (1003, 1003, 1, 0, 1, 1, 0, 0, '2019-02-01T09:00:00', NULL, NULL, 1, 'setup', '67-64-1', '200-662-2', 'C3H6O', '1090'),
    (2001, 2001, 1, 0, 2, 1, 0, 0, '2019-03-01T09:00:00', NULL, NULL, 1, 'setup', NULL, NULL, NULL, NULL),
    (3001, 3001, 1, 0, 3, 1, 0, 0, '2019-03-01T09:00:00', NULL, NULL, 1, 'setup', NULL, NULL, NULL, NULL);

INSERT INTO bdb_NameTypes (ntpe_id, old_ntpe, ntpe_desc, ntpe_exportname, ntpe_useDefault, ntpe_OnWelretor, ntpe_SearchRank, ntpe_ImportExcel) VALUES
    (1, NULL, 'Trade name', 'TRADENAME', 1, 1, 1, 1),
    (2, NULL, 'Synonym', 'SYNONYM', 0, 0, 2, 1),
    (10, NULL, 'Ingredient name', 'INGREDIENTNAME', 0, 0, 3, 0);

INSERT INTO bdb_NameTypeNames (ntpe_id, lang_id, ntpe_desc, ntpe_exportname) VALUES
    (1, 2, 'Trade name', 'TRADENAME'),
    (2, 2, 'Synonym', 'SYNONYM'),
    (10, 2, 'Ingredient name', 'INGREDIENTNAME');

-- 3b235602-... is the mapping type the DAL reads for the Excel synonym sheet; the sheet's TaalType is the
-- language short name followed by ntm_TargetID.
INSERT INTO bdb_NameTypeMappingTypes (ntmt_ID, ntmt_Description) VALUES
    ('3b235602-e384-4487-b550-12026a98ae58', 'Excel synonyms');

INSERT INTO bdb_NameTypeMapping (ntm_ID, ntmt_ID, ntpe_id, ntm_TargetID, ntm_IsCreated, ntm_IsUpdated, last_sequence, last_user, IDTYPE, IDCAT) VALUES
    ('3c000000-0000-4000-8000-000000000001', '3b235602-e384-4487-b550-12026a98ae58', 1, '01', '2019-01-15T08:00:00', NULL, 1, 'setup', NULL, NULL),
    ('3c000000-0000-4000-8000-000000000002', '3b235602-e384-4487-b550-12026a98ae58', 2, '02', '2019-01-15T08:00:00', NULL, 1, 'setup', NULL, NULL);

INSERT INTO bdb_ProductNameDefinition (pnd_id, prod_jalvirenNr, prod_bignr, ntpe_id, cust_id, name_Name, name_SearchName, pnd_LangDependent, pnd_isCreated, pnd_isUpdated, last_user, last_sequence) VALUES
    ('6f1d2a10-0000-4000-8000-000000001001', 1001, 1001, 1, NULL, 'Acetic acid', 'ACETICACID', 1, '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('6f1d2a10-0000-4000-8000-000000011001', 1001, 1001, 2, NULL, 'Ethanoic acid', 'ETHANOICACID', 0, '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('6f1d2a10-0000-4000-8000-000000001002', 1002, 1002, 1, NULL, 'Ethanol', 'ETHANOL', 1, '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('6f1d2a10-0000-4000-8000-000000101002', 1002, 1002, 10, NULL, 'Ethyl alcohol', 'ETHYLALCOHOL', 1, '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('6f1d2a10-0000-4000-8000-000000001003', 1003, 1003, 1, NULL, 'Acetone', 'ACETONE', 0, '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('6f1d2a10-0000-4000-8000-000000002001', 2001, 2001, 1, NULL, 'Cleaner blend', 'CLEANERBLEND', 1, '2019-03-01T09:00:00', NULL, 'setup', 1),
    ('6f1d2a10-0000-4000-8000-000000003001', 3001, 3001, 1, NULL, 'Acetate coating set', 'ACETATECOATINGSET', 0, '2019-03-01T09:00:00', NULL, 'setup', 1);

INSERT INTO bdb_ProductNameTranslations (pnt_id, pnd_id, lang_id, name_Name, name_SearchName, pnt_isCreated, pnt_isUpdated, last_user, last_sequence) VALUES
    ('7a2e3b20-0000-4000-8000-000000010012', '6f1d2a10-0000-4000-8000-000000001001', 2, 'Acetic acid', 'ACETICACID', '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('7a2e3b20-0000-4000-8000-000000010013', '6f1d2a10-0000-4000-8000-000000001001', 3, 'Essigsaeure', 'ESSIGSAEURE', '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('7a2e3b20-0000-4000-8000-000000010011', '6f1d2a10-0000-4000-8000-000000001001', 1, 'Azijnzuur', 'AZIJNZUUR', '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('7a2e3b20-0000-4000-8000-000000010022', '6f1d2a10-0000-4000-8000-000000001002', 2, 'Ethanol', 'ETHANOL', '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('7a2e3b20-0000-4000-8000-000000100022', '6f1d2a10-0000-4000-8000-000000101002', 2, 'Ethyl alcohol', 'ETHYLALCOHOL', '2019-02-01T09:00:00', NULL, 'setup', 1),
    ('7a2e3b20-0000-4000-8000-000000020012', '6f1d2a10-0000-4000-8000-000000002001', 2, 'Cleaner blend', 'CLEANERBLEND', '2019-03-01T09:00:00', NULL, 'setup', 1);

-- 1001's names one row per language, as the calls on bdb_ProductNames read them; the language-independent synonym in English.
INSERT INTO bdb_ProductNames (name_id, prod_bignr, lang_id, ntpe_id, name_Name, name_SearchName, cust_id, name_isCreated, name_isUpdated, last_user, last_sequence, pnd_id) VALUES
    (1, 1001, 1, 1, 'Azijnzuur', 'AZIJNZUUR', NULL, '2019-02-01T09:00:00', NULL, 'setup', 1, '6f1d2a10-0000-4000-8000-000000001001'),
    (2, 1001, 2, 1, 'Acetic acid', 'ACETICACID', NULL, '2019-02-01T09:00:00', NULL, 'setup', 1, '6f1d2a10-0000-4000-8000-000000001001'),
    (3, 1001, 3, 1, 'Essigsaeure', 'ESSIGSAEURE', NULL, '2019-02-01T09:00:00', NULL, 'setup', 1, '6f1d2a10-0000-4000-8000-000000001001'),
    (4, 1001, 2, 2, 'Ethanoic acid', 'ETHANOICACID', NULL, '2019-02-01T09:00:00', NULL, 'setup', 1, '6f1d2a10-0000-4000-8000-000000011001');

INSERT INTO app_SearchEntities (se_ID, se_Type, se_EntityID, se_EntityColID, se_EntityColNr, se_EntityField, se_Description, se_DefaultOperator, se_DataType) VALUES
    ('5e000000-0000-4000-8000-000000000005', 5, NULL, NULL, NULL, 'prod_bignr', 'Product number', '=', 'Int'),
    ('5e000000-0000-4000-8000-000000000006', 6, 55, NULL, NULL, NULL, 'Product name', 'LIKE%', 'String');

INSERT INTO bdb_Properties (prop_id, prop_isCreated, prop_isUpdated, prop_isDeleted, unit_DefaultId, dtyp_id, prop_DefaultDescription, prop_Remarks, sgrp_id, help_Chemistry, help_DataEntry, prop_technicalname, last_sequence, last_user, ugrp_id, prop_Char) VALUES
    (120, '2019-01-15T08:00:00', NULL, NULL, NULL, 11, 'Boiling point', NULL, NULL, NULL, NULL, 'BOILINGPOINT', 1, 'setup', NULL, NULL),
    (2425, '2019-01-15T08:00:00', NULL, NULL, NULL, 3, 'State of matter', NULL, 1, NULL, NULL, 'STATEOFMATTER', 1, 'setup', NULL, NULL);

INSERT INTO bdb_PropDesc (prop_id, lang_id, pdes_name, pdes_ShortName, pdes_help, pdes_display) VALUES
    (120, 2, 'Boiling point', 'Bp', NULL, 'Boiling point'),
    (2425, 2, 'State of matter', 'State', NULL, 'State of matter');

INSERT INTO bdb_PropColumns (col_Number, col_id, dtyp_id, prop_id, unit_DefaultID, col_DefaultDescription, col_technicalname, sgrp_id, col_char, col_Remarks, help_Chemistry, help_DataEntry, ugrp_id, col_isCreated, col_isUpdated, col_isDeleted, last_sequence, last_user) VALUES
    (1, 1, 11, 120, NULL, 'Temperature', 'TEMPERATURE', NULL, NULL, NULL, NULL, NULL, NULL, '2019-01-15T08:00:00', NULL, NULL, 1, 'setup');

INSERT INTO bdb_ColumnDesc (col_id, lang_id, col_name, cdes_help) VALUES
    (1, 2, 'Temperature', NULL);

INSERT INTO bdb_Values (val_id, prod_bignr, prod_jalvirenNr, prop_id, col_id, unit_id, val_DisplayOrder, val_IsCreated, val_IsUpdated, val_IsDeleted, dtyp_id, val_int, val_float, val_text, val_RangeLower, val_RangeLowerOp, val_RangeUpper, val_RangeUpperOp, sent_id, csent_id, last_sequence, val_nodata, val_remark, val_date, val_decimal, pict_id, last_user) VALUES
    (1, 1001, 1001, 120, 1, NULL, 2, '2019-02-02T10:00:00', NULL, NULL, 11, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1, 0, 'at 1013 hPa', NULL, '118.1', NULL, 'setup'),
    (2, 1001, 1001, 120, 1, NULL, 1, '2019-02-02T10:00:00', '2020-06-01T12:00:00', NULL, 11, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 2, 0, 'literature', NULL, '117.9', NULL, 'setup'),
    (3, 1001, 1001, 120, 1, NULL, 3, '2019-02-02T10:00:00', NULL, '2020-01-01T00:00:00', 11, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1, 0, 'wrong value', NULL, '100', NULL, 'setup'),
    (4, 1001, 1001, 2425, 1, NULL, 1, '2019-02-02T10:00:00', NULL, NULL, 3, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 42, NULL, 1, 0, NULL, NULL, NULL, NULL, 'setup'),
    (5, 1002, 1002, 2425, 1, NULL, 1, '2019-02-02T10:00:00', NULL, NULL, 3, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 42, NULL, 1, 0, NULL, NULL, NULL, NULL, 'setup'),
    (6, 1003, 1003, 2425, 1, NULL, 1, '2019-02-02T10:00:00', NULL, '2020-01-01T00:00:00', 3, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 42, NULL, 1, 0, NULL, NULL, NULL, NULL, 'setup'),
    (7, 1002, 1002, 120, 1, NULL, 1, '2019-02-02T10:00:00', NULL, NULL, 11, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1, 0, NULL, NULL, '78.4', NULL, 'setup');

-- The literature value of 1001's boiling point (117.9) cites its source (productviewer.GetValueSources).
INSERT INTO bdb_Sources (src_id, src_Name, src_Code, src_Description, src_IsCreated, src_IsUpdated, src_IsDeleted, last_user, last_sequence, src_isDisabled) VALUES
    ('b5000000-0000-4000-8000-000000000001', 'CRC Handbook of Chemistry and Physics', 'CRC', 'Handbook', '2019-01-15T08:00:00', NULL, NULL, 'setup', 1, 0);

INSERT INTO bdb_ValueSources (vsrc_id, val_id, src_id, vsrc_order, vsrc_reference, vsrc_IsCreated, vsrc_IsUpdated, last_user, last_sequence, vsrc_remarks, cust_id) VALUES
    (1, 2, 'b5000000-0000-4000-8000-000000000001', 1, 'p. 3-4', '2019-02-02T10:00:00', NULL, 'setup', 1, NULL, NULL);

INSERT INTO bdb_SentenceGroup (sgrp_id, sgrp_Name, sentence_weight) VALUES
    (1, 'State of matter', 1),
    (2, 'Odour', 1);

INSERT INTO bdb_Sentences_SentenceGroups (ssgrplink_id, sent_id, sgrp_id, inputcode, ssgrplink_DefaultGroup, isActive, timesUsed, sent_order) VALUES
    ('8b3f4c30-0000-4000-8000-000000000041', 41, 1, 'SOL', 1, 1, 0, 1),
    ('8b3f4c30-0000-4000-8000-000000000042', 42, 1, 'LIQ', 1, 1, 0, 2),
    ('8b3f4c30-0000-4000-8000-000000000043', 43, 1, 'GAS', 1, 1, 0, 3),
    ('8b3f4c30-0000-4000-8000-000000000050', 50, 2, 'PUN', 1, 1, 0, 1);

INSERT INTO bdb_ProductActions (pa_Id, pa_Name, pa_isCreated, pa_isUpdated, last_sequence, last_user, pa_IsUsableByHand) VALUES
    ('9c4a5d40-0000-4000-8000-000000000001', 'Product created', '2019-01-15T08:00:00', NULL, 1, 'setup', 0),
    ('9c4a5d40-0000-4000-8000-000000000002', 'Safety data sheet revised', '2019-01-15T08:00:00', NULL, 1, 'setup', 1);

INSERT INTO bdb_ProductActionLog (pal_Id, prod_bignr, dep_Id, pal_UserName, pal_StatusDate, pa_Id, pal_ActionParameters, pal_isCreated, pal_isUpdated, last_sequence, last_user, pal_Remarks) VALUES
    ('9d5b6e50-0000-4000-8000-000000000001', 1001, 'ad000000-0000-4000-8000-000000000001', 'jdoe', '2019-02-01T09:00:00', '9c4a5d40-0000-4000-8000-000000000001', NULL, '2019-02-01T09:00:00', NULL, 1, 'setup', NULL),
    ('9d5b6e50-0000-4000-8000-000000000002', 1001, 'ad000000-0000-4000-8000-000000000002', 'asmith', '2021-05-04T14:00:00', '9c4a5d40-0000-4000-8000-000000000002', 'rev 3', '2021-05-04T14:00:00', NULL, 1, 'setup', NULL),
    ('9d5b6e50-0000-4000-8000-000000000003', 1002, 'ad000000-0000-4000-8000-000000000001', 'jdoe', '2019-02-01T09:00:00', '9c4a5d40-0000-4000-8000-000000000001', NULL, '2019-02-01T09:00:00', NULL, 1, 'setup', NULL);
