-- Customer groups, custom field groups and text groups with their links, customer data types,
-- product codes and subscriptions, and the users linked to customers and customer groups (004
-- Enterprise/DAL), read by 001 Customers. Customers, custom fields and texts are created by
-- 045_reports.sql. Seed rows: the customers of 060_bus_seed.sql in one group (of the group type of
-- 091_product_links.sql), the data types of 002 CustomerFieldValueDataTypes, a MixLab subscription
-- of customer 1, user tester (020_security.sql) linked to customer 1, and two custom fields with a
-- value for customer 1: a text field in a field group, with its language-2 name, and a field of data
-- type TranslatedText linked to a text group whose one text (with its language-2 text) the value names.
-- Text that both SQL Server and SQLite accept; run in name order by the SQLite stand-in.
CREATE TABLE app_CustomerGroups (
    cg_id uniqueidentifier NOT NULL PRIMARY KEY,
    cg_name nvarchar(255) NULL,
    cg_isCreated datetime NULL,
    cg_isUpdated datetime NULL,
    cg_isDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    cg_Description nvarchar(255) NULL,
    cv_id_grouptype uniqueidentifier NULL
);

CREATE TABLE app_Customers_CustomerGroups (
    ccg_id uniqueidentifier NOT NULL PRIMARY KEY,
    cust_id int NULL,
    cg_id uniqueidentifier NULL,
    ccg_isCreated datetime NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_CustomerFieldTextGroup (
    cftg_id uniqueidentifier NOT NULL PRIMARY KEY,
    cftg_GroupName nvarchar(255) NULL,
    cftg_Description nvarchar(255) NULL,
    cft_IsCreated datetime NULL,
    cft_IsUpdated datetime NULL,
    cft_IsDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_CustomerFieldText_CustomerFieldTextGroup (
    id uniqueidentifier NOT NULL PRIMARY KEY,
    cft_id uniqueidentifier NULL,
    cftg_id uniqueidentifier NULL,
    IsCreated datetime NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_CustomerField_CustomerFieldTextGroup (
    id uniqueidentifier NOT NULL PRIMARY KEY,
    cfld_id uniqueidentifier NULL,
    cftg_id uniqueidentifier NULL,
    IsCreated datetime NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_CustomerFieldGroups (
    cfg_id uniqueidentifier NOT NULL PRIMARY KEY,
    cfg_GroupName nvarchar(255) NULL,
    cfg_Description nvarchar(255) NULL,
    cfg_IsCreated datetime NULL,
    cfg_IsUpdated datetime NULL,
    cfg_IsDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_CustomerField_CustomerFieldGroups (
    id uniqueidentifier NOT NULL PRIMARY KEY,
    cfld_id uniqueidentifier NULL,
    cfg_id uniqueidentifier NULL,
    cfg_Order int NULL,
    cfg_IsCreated datetime NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_CustomerDataTypes (
    cdtyp_id int NOT NULL PRIMARY KEY,
    cdtyp_name nvarchar(255) NULL,
    cdtyp_description nvarchar(255) NULL
);

CREATE TABLE app_CustomerSubscriptions (
    cs_ID uniqueidentifier NOT NULL PRIMARY KEY,
    ProductCodeID uniqueidentifier NULL,
    Cust_ID int NULL,
    LicenseType int NULL,
    CALs int NULL,
    NumberOfMedia int NULL
);

CREATE TABLE app_ProductCodes (
    ProductCodeID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(255) NULL
);

CREATE TABLE app_SecurityUser_Customers (
    suc_id uniqueidentifier NOT NULL PRIMARY KEY,
    user_id int NULL,
    cust_id int NULL,
    suc_isCreated datetime NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_SecurityUser_CustomerGroups (
    sucg_id uniqueidentifier NOT NULL PRIMARY KEY,
    user_id int NULL,
    cg_id uniqueidentifier NULL,
    sucg_isCreated datetime NULL,
    last_user nvarchar(50) NULL
);

INSERT INTO app_CustomerGroups (cg_id, cg_name, cg_isCreated, cg_isUpdated, cg_isDeleted, last_sequence, last_user, cg_Description, cv_id_grouptype) VALUES
    ('94000000-0000-4000-8000-000000000001', 'Paints and coatings', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup', 'Customers of the coatings industry', 'c6000000-0000-4000-8000-000000000001');

INSERT INTO app_Customers_CustomerGroups (ccg_id, cust_id, cg_id, ccg_isCreated, last_user) VALUES
    ('94100000-0000-4000-8000-000000000001', 1, '94000000-0000-4000-8000-000000000001', '2019-01-15T08:00:00', 'setup'),
    ('94100000-0000-4000-8000-000000000002', 2, '94000000-0000-4000-8000-000000000001', '2019-01-15T08:00:00', 'setup');

INSERT INTO app_CustomerDataTypes (cdtyp_id, cdtyp_name, cdtyp_description) VALUES
    (0, 'Integer', 'Whole number'),
    (1, 'Text', 'Text'),
    (2, 'TranslatedText', 'Text chosen from the translated field texts'),
    (3, 'DateTime', 'Date'),
    (6, 'Picture', 'Picture');

INSERT INTO app_ProductCodes (ProductCodeID, Code) VALUES
    ('94200000-0000-4000-8000-000000000001', 'MixLab');

INSERT INTO app_CustomerSubscriptions (cs_ID, ProductCodeID, Cust_ID, LicenseType, CALs, NumberOfMedia) VALUES
    ('94300000-0000-4000-8000-000000000001', '94200000-0000-4000-8000-000000000001', 1, 1, 5, 1);

INSERT INTO app_SecurityUser_Customers (suc_id, user_id, cust_id, suc_isCreated, last_user) VALUES
    ('94400000-0000-4000-8000-000000000001', 1, 1, '2019-01-15T08:00:00', 'setup');

INSERT INTO app_CustomerFields (cfld_id, cfld_Description, cfld_DataType, cfld_Order, cfld_isCreated, cfld_isUpdated, last_user, last_sequence) VALUES
    ('94500000-0000-4000-8000-000000000001', 'Contact', 1, 1, '2019-01-15T08:00:00', NULL, 'setup', 1),
    ('94500000-0000-4000-8000-000000000002', 'Customer type', 2, 2, '2019-01-15T08:00:00', NULL, 'setup', 1);

INSERT INTO app_CustomerFieldsTranslations (cftran_id, cfld_id, lang_id, cftran_Description, cftran_isCreated, cftran_isUpdated, last_user, last_sequence) VALUES
    ('94510000-0000-4000-8000-000000000001', '94500000-0000-4000-8000-000000000001', 2, 'Contact person', '2019-01-15T08:00:00', NULL, 'setup', 1);

INSERT INTO app_CustomerFieldGroups (cfg_id, cfg_GroupName, cfg_Description, cfg_IsCreated, cfg_IsUpdated, cfg_IsDeleted, last_sequence, last_user) VALUES
    ('94600000-0000-4000-8000-000000000001', 'General', 'General customer data', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup');

INSERT INTO app_CustomerField_CustomerFieldGroups (id, cfld_id, cfg_id, cfg_Order, cfg_IsCreated, last_user) VALUES
    ('94610000-0000-4000-8000-000000000001', '94500000-0000-4000-8000-000000000001', '94600000-0000-4000-8000-000000000001', 1, '2019-01-15T08:00:00', 'setup');

INSERT INTO app_CustomerFieldText (cft_ID, cft_DefaultDescription, cft_IsCreated, cft_IsUpdated, cft_IsDeleted, last_sequence, last_user) VALUES
    ('94700000-0000-4000-8000-000000000001', 'Reseller', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup');

INSERT INTO app_CustomerFieldTextTranslations (cftt_id, cft_id, lang_id, cftt_description, cftt_IsCreated, cftt_IsUpdated, last_sequence, last_user) VALUES
    ('94710000-0000-4000-8000-000000000001', '94700000-0000-4000-8000-000000000001', 2, 'Distributor', '2019-01-15T08:00:00', NULL, 1, 'setup');

INSERT INTO app_CustomerFieldTextGroup (cftg_id, cftg_GroupName, cftg_Description, cft_IsCreated, cft_IsUpdated, cft_IsDeleted, last_sequence, last_user) VALUES
    ('94800000-0000-4000-8000-000000000001', 'Customer types', 'Texts of the field Customer type', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup');

INSERT INTO app_CustomerFieldText_CustomerFieldTextGroup (id, cft_id, cftg_id, IsCreated, last_user) VALUES
    ('94810000-0000-4000-8000-000000000001', '94700000-0000-4000-8000-000000000001', '94800000-0000-4000-8000-000000000001', '2019-01-15T08:00:00', 'setup');

INSERT INTO app_CustomerField_CustomerFieldTextGroup (id, cfld_id, cftg_id, IsCreated, last_user) VALUES
    ('94820000-0000-4000-8000-000000000001', '94500000-0000-4000-8000-000000000002', '94800000-0000-4000-8000-000000000001', '2019-01-15T08:00:00', 'setup');

INSERT INTO app_CustomerFieldValues (cfv_id, cfld_id, cust_id, cfv_text, cfv_int, cfv_binary, cfv_binaryType, cfv_date, cft_id) VALUES
    ('94900000-0000-4000-8000-000000000001', '94500000-0000-4000-8000-000000000001', 1, 'J. Smit', NULL, NULL, NULL, NULL, NULL),
    ('94900000-0000-4000-8000-000000000002', '94500000-0000-4000-8000-000000000002', 1, NULL, NULL, NULL, NULL, NULL, '94700000-0000-4000-8000-000000000001');
