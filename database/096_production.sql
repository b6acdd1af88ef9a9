-- Production copies of released product versions (004 Products/DAL/Products/Production): products,
-- names, values with their customers and sources, virtual products, read by 001 Product and the
-- product viewer through ProductionModel. prod_version is "major/minor" (ProductModel sorts it as a
-- hierarchyid); as in 040_products.sql, tables the DAL reads by product number also carry
-- prod_bignr. Seed rows: the released version 1.1 of product 1001 (its working copy is 1.2) with
-- its trade name; the released versions 0.9 and 0.10 of product 1002 (the newer is 0.10, its working
-- copy is 1.0). Text that both SQL Server and SQLite accept; run in name order by the SQLite stand-in.
CREATE TABLE pv_Products (
    prod_version varchar(32) NOT NULL,
    prod_bignr int NOT NULL,
    prod_jalvirenNr int NULL,
    prod_vMajor int NOT NULL,
    prod_vMinor int NOT NULL,
    desc_id int NULL,
    stat_id int NULL,
    prod_Confidential bit NULL,
    prod_isLocked bit NULL,
    prod_isCreated datetime NOT NULL,
    prod_isUpdated datetime NULL,
    prod_isDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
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

CREATE TABLE pv_ProductNameDefinition (
    pnd_id uniqueidentifier NOT NULL,
    prod_bignr int NOT NULL,
    prod_vMajor int NOT NULL,
    prod_vMinor int NOT NULL,
    prod_version varchar(32) NOT NULL,
    ntpe_id int NULL,
    cust_id int NULL,
    name_Name nvarchar(4000) NULL,
    name_SearchName nvarchar(4000) NULL,
    pnd_LangDependent bit NULL,
    pnd_isCreated datetime NULL,
    pnd_isUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE pv_ProductNameTranslations (
    pnd_id uniqueidentifier NOT NULL,
    prod_bignr int NOT NULL,
    prod_vMajor int NOT NULL,
    prod_vMinor int NOT NULL,
    prod_version varchar(32) NOT NULL,
    lang_id int NOT NULL,
    name_Name nvarchar(4000) NULL,
    name_SearchName nvarchar(4000) NULL,
    pnt_isCreated datetime NULL,
    pnt_isUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE pv_Values (
    prod_version varchar(32) NOT NULL,
    element_id varchar(18) NOT NULL,
    prop_id int NULL,
    val_DisplayOrder int NULL,
    real_col_id int NULL,
    col_id int NULL,
    unit_id int NULL,
    dtyp_id smallint NULL,
    val_remark nvarchar(255) NULL,
    val_IsCreated datetime NULL,
    val_IsUpdated datetime NULL,
    val_IsDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    val_int int NULL,
    val_text nvarchar(255) NULL,
    sent_id int NULL,
    csent_id int NULL,
    pict_id int NULL,
    val_date datetime NULL,
    val_decimal nvarchar(255) NULL,
    val_float float NULL,
    val_nodata bit NULL,
    val_RangeLower float NULL,
    val_RangeLowerOp nvarchar(255) NULL,
    val_RangeUpper float NULL,
    val_RangeUpperOp nvarchar(255) NULL
);

CREATE TABLE pv_Values_Customers (
    prod_version varchar(32) NOT NULL,
    element_id varchar(18) NOT NULL,
    cust_id int NULL,
    vcust_remarks nvarchar(255) NULL,
    vcs_state smallint NULL,
    vcust_IsCreated datetime NULL,
    vcust_IsUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE pv_ValueSources (
    prod_version varchar(32) NOT NULL,
    element_id varchar(18) NOT NULL,
    src_id uniqueidentifier NULL,
    vsrc_order int NULL,
    vsrc_reference nvarchar(255) NULL,
    vsrc_remarks nvarchar(255) NULL,
    cust_id int NULL,
    vsrc_IsCreated datetime NULL,
    vsrc_IsUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE pv_VirtProducts (
    prod_version varchar(32) NOT NULL,
    virt_prod_version varchar(32) NULL,
    virt_order int NULL,
    virt_isInherited bit NULL,
    virt_isCreated datetime NULL,
    virt_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

INSERT INTO pv_Products (prod_version, prod_bignr, prod_jalvirenNr, prod_vMajor, prod_vMinor, desc_id, stat_id, prod_Confidential, prod_isLocked, prod_isCreated, prod_isUpdated, prod_isDeleted, last_sequence, last_user, prod_casNr, prod_egNr, prod_formula, prod_adr_unoNr) VALUES
    ('1/1', 1001, 1001, 1, 1, 1, 1, 0, 0, '2019-02-01T09:00:00', '2020-06-01T12:00:00', NULL, 2, 'setup', '64-19-7', '200-580-7', 'C2H4O2', '2789'),
    ('0/9', 1002, 1002, 0, 9, 1, 1, 0, 0, '2019-02-01T09:00:00', NULL, NULL, 1, 'setup', '64-17-5', '200-578-6', 'C2H6O', '1170'),
    ('0/10', 1002, 1002, 0, 10, 1, 1, 0, 0, '2019-02-01T09:00:00', NULL, NULL, 1, 'setup', '64-17-5', '200-578-6', 'C2H6O', '1170');

INSERT INTO pv_ProductNameDefinition (pnd_id, prod_bignr, prod_vMajor, prod_vMinor, prod_version, ntpe_id, cust_id, name_Name, name_SearchName, pnd_LangDependent, pnd_isCreated, pnd_isUpdated, last_user, last_sequence) VALUES
    ('6f1d2a10-0000-4000-8000-000000001001', 1001, 1, 1, '1/1', 1, NULL, 'Acetic acid', 'ACETICACID', 1, '2019-02-01T09:00:00', NULL, 'setup', 1);

INSERT INTO pv_ProductNameTranslations (pnd_id, prod_bignr, prod_vMajor, prod_vMinor, prod_version, lang_id, name_Name, name_SearchName, pnt_isCreated, pnt_isUpdated, last_user, last_sequence) VALUES
    ('6f1d2a10-0000-4000-8000-000000001001', 1001, 1, 1, '1/1', 1, 'Azijnzuur', 'AZIJNZUUR', '2019-02-01T09:00:00', NULL, 'setup', 1);
