-- Report definitions (titles, properties and free texts on reports), customer fields and property
-- control sets that 004 Reporting/DAL (ReportDataLoader) and Enterprise/DAL (Customers) read, with the
-- rows of one product report (report 1). Columns as the typed DataSets of 037/038 hold them;
-- bdb_ViewEntity, bdb_PropControl and bdb_propcontrolitems have no DataSet and carry the columns
-- ReportDataLoader's SQL names. Text that both SQL Server and SQLite accept.
CREATE TABLE bdb_Reports (
    Rep_ID int NULL,
    Rep_isCreated datetime NULL,
    Rep_isUpdated datetime NULL,
    Rep_isDeleted datetime NULL,
    Rep_Opt_showAllProperties bit NULL
);

CREATE TABLE bdb_ReportNames (
    Rep_ID int NULL,
    Lang_ID int NULL,
    Rep_Name nvarchar(255) NULL,
    Rep_Title nvarchar(255) NULL,
    Rep_SubTitle nvarchar(255) NULL,
    Rep_Header nvarchar(255) NULL,
    Rep_Footer nvarchar(255) NULL
);

CREATE TABLE bdb_ReportTitle (
    RTit_ID int NULL,
    Rep_ID int NULL,
    RTit_Order int NULL,
    RTit_SubReportName nvarchar(255) NULL,
    RTit_Opt_Visible bit NULL,
    RTit_Opt_showAllProperties bit NULL,
    RTit_isCreated datetime NULL,
    RTit_isUpdated datetime NULL,
    RTit_isDeleted datetime NULL
);

CREATE TABLE bdb_ReportTitleNames (
    RTit_ID int NULL,
    Lang_ID int NULL,
    RTit_Title nvarchar(255) NULL
);

CREATE TABLE bdb_ReportTitleLinks (
    RTit_ID int NULL,
    RTit_IDParent int NULL
);

CREATE TABLE bdb_PropertiesOnReport (
    RTit_ID int NULL,
    RFrp_ID int NULL,
    RPrp_ID int NULL,
    RPrp_Tpe int NULL,
    RPrp_DisplayOrder int NULL,
    RPrp_NumOfItems int NULL,
    RPrp_PGrp_ID int NULL,
    RPrp_ProdFld_ID int NULL,
    RPrp_NTpe_ID int NULL,
    RPrp_Component_Prop_ID int NULL,
    RPrp_Opt_ImgRes int NULL,
    RPrp_Opt_Sentences bit NULL,
    RPrp_GetFromComponents bit NULL,
    RPrp_Sentence_Visible bit NULL,
    RPrp_OldSentence_Visible bit NULL,
    RPrp_OfficialCode_Visible bit NULL,
    RPrp_Picture_Visible bit NULL,
    RPrp_Prop_ID int NULL
);

CREATE TABLE bdb_PropColumnsOnReport (
    RPrp_ID int NULL,
    Col_ID int NULL
);

CREATE TABLE bdb_ProductField (
    ProdFld_ID int NULL,
    ProdFld_Name nvarchar(255) NULL,
    prop_id int NULL,
    shortName_id int NULL,
    name_id int NULL
);

CREATE TABLE bdb_ProductFieldNames (
    ProdFld_ID int NULL,
    Lang_ID int NULL,
    ProdFld_Translation nvarchar(255) NULL
);

CREATE TABLE bdb_FreeTextDefinition (
    RFrp_ID int NULL,
    RFrp_DefaultDescription nvarchar(255) NULL
);

CREATE TABLE bdb_FreeTextOnReport (
    RFrp_ID int NULL,
    Lang_ID int NULL,
    RFrp_TextHeading nvarchar(255) NULL,
    RFrp_TextValue nvarchar(255) NULL
);

CREATE TABLE bdb_ReportCustomerFields (
    rcf_id uniqueidentifier NULL,
    rep_id int NULL,
    cfld_id uniqueidentifier NULL
);

CREATE TABLE bdb_Customers (
    cust_id int NULL,
    cust_no nvarchar(255) NULL,
    cgrp_id int NULL,
    cust_accCode nvarchar(255) NULL,
    cust_name nvarchar(255) NULL,
    cust_isCreated datetime NULL,
    cust_isUpdated datetime NULL,
    cust_isDeleted datetime NULL,
    cust_licenseType int NULL,
    cust_NrOfLicenses int NULL
);

CREATE TABLE app_Departments (
    dep_Id uniqueidentifier NULL,
    dep_Name nvarchar(255) NULL,
    dep_isCreated datetime NULL,
    dep_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(255) NULL
);

CREATE TABLE app_CustomerFields (
    cfld_id uniqueidentifier NULL,
    cfld_Description nvarchar(255) NULL,
    cfld_DataType int NULL,
    cfld_Order int NULL,
    cfld_isCreated datetime NULL,
    cfld_isUpdated datetime NULL,
    last_user nvarchar(255) NULL,
    last_sequence int NULL
);

CREATE TABLE app_CustomerFieldsTranslations (
    cftran_id uniqueidentifier NULL,
    cfld_id uniqueidentifier NULL,
    lang_id int NULL,
    cftran_Description nvarchar(255) NULL,
    cftran_isCreated datetime NULL,
    cftran_isUpdated datetime NULL,
    last_user nvarchar(255) NULL,
    last_sequence int NULL
);

CREATE TABLE app_CustomerFieldValues (
    cfv_id uniqueidentifier NULL,
    cfld_id uniqueidentifier NULL,
    cust_id int NULL,
    cfv_text nvarchar(4000) NULL,
    cfv_int int NULL,
    cfv_binary varbinary(max) NULL,
    cfv_binaryType nvarchar(255) NULL,
    cfv_date datetime NULL,
    cft_id uniqueidentifier NULL
);

CREATE TABLE app_CustomerFieldText (
    cft_ID uniqueidentifier NULL,
    cft_DefaultDescription nvarchar(255) NULL,
    cft_IsCreated datetime NULL,
    cft_IsUpdated datetime NULL,
    cft_IsDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(255) NULL
);

CREATE TABLE app_CustomerFieldTextTranslations (
    cftt_id uniqueidentifier NULL,
    cft_id uniqueidentifier NULL,
    lang_id int NULL,
    cftt_description nvarchar(255) NULL,
    cftt_IsCreated datetime NULL,
    cftt_IsUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(255) NULL
);

CREATE TABLE bdb_ViewEntity (
    ViewEntityID uniqueidentifier NOT NULL PRIMARY KEY,
    RepID int NULL
);

CREATE TABLE bdb_PropControl (
    pctrl_ID uniqueidentifier NOT NULL PRIMARY KEY,
    ViewEntityID uniqueidentifier NOT NULL,
    prod_bignr int NOT NULL,
    prod_bignr_comp int NOT NULL,
    DefaultIncludeItems bit NOT NULL
);

CREATE TABLE bdb_propcontrolitems (
    pctrli_ID uniqueidentifier NOT NULL PRIMARY KEY,
    pctrl_ID uniqueidentifier NOT NULL,
    RTit_ID int NULL,
    prop_id int NULL,
    cust_id int NULL
);

INSERT INTO app_Departments (dep_Id, dep_Name, dep_isCreated, dep_isUpdated, last_sequence, last_user) VALUES
    ('ad000000-0000-4000-8000-000000000001', 'Product data', '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('ad000000-0000-4000-8000-000000000002', 'Regulatory affairs', '2019-01-15T08:00:00', NULL, 1, 'setup');

-- Report 1: one header (title 10) with the product number (product field 1 of 080_product_selection.sql)
-- and the state of matter (property 2425).
INSERT INTO bdb_Reports (Rep_ID, Rep_isCreated, Rep_isUpdated, Rep_isDeleted, Rep_Opt_showAllProperties) VALUES
    (1, '2019-01-15T08:00:00', NULL, NULL, 0);

INSERT INTO bdb_ReportTitle (RTit_ID, Rep_ID, RTit_Order, RTit_SubReportName, RTit_Opt_Visible, RTit_Opt_showAllProperties, RTit_isCreated, RTit_isUpdated, RTit_isDeleted) VALUES
    (10, 1, 1, NULL, 1, 0, '2019-01-15T08:00:00', NULL, NULL);

INSERT INTO bdb_ReportTitleNames (RTit_ID, Lang_ID, RTit_Title) VALUES
    (10, 2, 'Identification');

INSERT INTO bdb_ReportTitleLinks (RTit_ID, RTit_IDParent) VALUES
    (10, 0);

INSERT INTO bdb_ProductFieldNames (ProdFld_ID, Lang_ID, ProdFld_Translation) VALUES
    (1, 2, 'Product number');

INSERT INTO bdb_PropertiesOnReport (RTit_ID, RPrp_ID, RPrp_Tpe, RPrp_DisplayOrder, RPrp_ProdFld_ID, RPrp_GetFromComponents, RPrp_Prop_ID) VALUES
    (10, 11, 3, 1, 1, NULL, NULL),
    (10, 12, 1, 2, NULL, 0, 2425);
