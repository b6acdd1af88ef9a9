-- Code types and values (004 Enterprise/DAL: bdb_CodeTypes, bdb_CodeValues, CodeValues), product
-- statuses, links between product versions, compositions and the security groups of products and
-- properties (004 Products/DAL), read by 001 Product, Customers, Pictures, Sources, PropertyGroups and
-- the product viewer. Code type ids are the constants of 002 CodeTypes, link type ids those of 001
-- Product. Seed rows: the code values those name, a picture type (code type 002
-- AppConstants.PictureTypes) with its English name, the statuses of 040_products.sql's products, the
-- mixture 2001 made of 1002 and 1003 and based on the file of 1003. Text that both SQL Server and
-- SQLite accept; run in name order by the SQLite stand-in.
CREATE TABLE bdb_CodeTypes (
    ct_id uniqueidentifier NOT NULL PRIMARY KEY,
    ct_name nvarchar(255) NULL,
    ct_translationRequired bit NULL,
    ct_isCreated datetime NULL,
    ct_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_CodeValues (
    cv_id uniqueidentifier NOT NULL PRIMARY KEY,
    ct_id uniqueidentifier NULL,
    cv_defaultValue nvarchar(255) NULL,
    cv_isActive bit NULL,
    cv_isValidFrom datetime NULL,
    cv_isCreated datetime NULL,
    cv_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_CodeValueTranslations (
    cvt_id uniqueidentifier NOT NULL PRIMARY KEY,
    cv_id uniqueidentifier NULL,
    cvt_displayValue nvarchar(255) NULL,
    lang_id int NULL,
    cvt_isCreated datetime NULL,
    cvt_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_ProductStatus (
    stat_id int NOT NULL PRIMARY KEY,
    stat_Name nvarchar(255) NULL,
    stat_Description nvarchar(255) NULL
);

CREATE TABLE bdb_ProductLinks (
    pl_id uniqueidentifier NOT NULL PRIMARY KEY,
    parent_bignr int NULL,
    parent_vMajor int NULL,
    parent_vMinor int NULL,
    child_bignr int NULL,
    child_vMajor int NULL,
    child_vMinor int NULL,
    type uniqueidentifier NULL,
    pl_isCreated datetime NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_Composition (
    prod_bignr int NOT NULL,
    ingr_order int NOT NULL,
    ingr_bignr int NULL,
    conc nvarchar(255) NULL,
    onSds bit NULL,
    concSds nvarchar(255) NULL,
    reasonSds int NULL,
    confidential bit NULL,
    inPsn bit NULL,
    [function] int NULL,
    created datetime NULL,
    updated datetime NULL,
    deleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    conjunction int NULL,
    detergents int NULL,
    goal int NULL,
    nameLabelling int NULL,
    nameAddInfo int NULL,
    PRIMARY KEY (prod_bignr, ingr_order)
);

CREATE TABLE app_SecurityProductGroup (
    spg_id uniqueidentifier NOT NULL PRIMARY KEY,
    sc_id uniqueidentifier NULL,
    desc_id int NULL,
    spg_IsCreated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE app_SecurityPropertyGroup (
    syg_id uniqueidentifier NOT NULL PRIMARY KEY,
    sc_id uniqueidentifier NULL,
    pgrp_id int NULL,
    syg_IsCreated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

INSERT INTO bdb_CodeTypes (ct_id, ct_name, ct_translationRequired, ct_isCreated, ct_isUpdated, last_sequence, last_user) VALUES
    ('807b288b-0412-4f04-9643-b95a35a04cb3', 'Product link', 1, '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('5b5a0d23-8c4c-4b53-9778-c274db564d07', 'Property group type', 0, '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('b132d82b-480e-4443-b9f4-7ab79e6c965c', 'Customer group type', 0, '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('324ecc4e-b2f6-497a-aea8-9a627da5616f', 'Picture type', 1, '2019-01-15T08:00:00', NULL, 1, 'setup');

INSERT INTO bdb_CodeValues (cv_id, ct_id, cv_defaultValue, cv_isActive, cv_isValidFrom, cv_isCreated, cv_isUpdated, last_sequence, last_user) VALUES
    ('a41c616f-9c01-4134-bd6c-1cff2cbd23ed', '807b288b-0412-4f04-9643-b95a35a04cb3', 'Base product file', 1, '2019-01-15T08:00:00', '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('ac2c78dd-568f-4acf-919c-15fd22137eec', '807b288b-0412-4f04-9643-b95a35a04cb3', 'Customer ingredient', 1, '2019-01-15T08:00:00', '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('f23c4db2-3aa9-4353-ab98-b8519d5a0e38', '5b5a0d23-8c4c-4b53-9778-c274db564d07', 'Security', 1, '2019-01-15T08:00:00', '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('2d5b1193-d530-441f-8dbd-569df63d6bee', '5b5a0d23-8c4c-4b53-9778-c274db564d07', 'Copy product', 1, '2019-01-15T08:00:00', '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('c6000000-0000-4000-8000-000000000001', 'b132d82b-480e-4443-b9f4-7ab79e6c965c', 'Industry', 1, '2019-01-15T08:00:00', '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('32400000-0000-4000-8000-000000000001', '324ecc4e-b2f6-497a-aea8-9a627da5616f', 'Sentence picture', 1, '2019-01-15T08:00:00', '2019-01-15T08:00:00', NULL, 1, 'setup');

INSERT INTO bdb_CodeValueTranslations (cvt_id, cv_id, cvt_displayValue, lang_id, cvt_isCreated, cvt_isUpdated, last_sequence, last_user) VALUES
    ('c6100000-0000-4000-8000-000000000001', 'a41c616f-9c01-4134-bd6c-1cff2cbd23ed', 'Basisproductdossier', 1, '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('32410000-0000-4000-8000-000000000001', '32400000-0000-4000-8000-000000000001', 'Sentence pictogram', 2, '2019-01-15T08:00:00', NULL, 1, 'setup');

INSERT INTO bdb_ProductStatus (stat_id, stat_Name, stat_Description) VALUES
    (1, 'Active', 'Released for use'),
    (2, 'Draft', 'Being prepared'),
    (3, 'Withdrawn', 'No longer supplied');

INSERT INTO bdb_ProductLinks (pl_id, parent_bignr, parent_vMajor, parent_vMinor, child_bignr, child_vMajor, child_vMinor, type, pl_isCreated, last_user) VALUES
    ('92000000-0000-4000-8000-000000002001', 1003, 1, 0, 2001, 1, 0, 'a41c616f-9c01-4134-bd6c-1cff2cbd23ed', '2019-03-01T09:00:00', 'setup');

INSERT INTO bdb_Composition (prod_bignr, ingr_order, ingr_bignr, conc, onSds, concSds, reasonSds, confidential, inPsn, [function], created, updated, deleted, last_sequence, last_user, conjunction, detergents, goal, nameLabelling, nameAddInfo) VALUES
    (2001, 1, 1002, '60', 1, '50 - 70', NULL, 0, 1, NULL, '2019-03-01T09:00:00', NULL, NULL, 1, 'setup', NULL, NULL, NULL, NULL, NULL),
    (2001, 2, 1003, '40', 1, '30 - 50', NULL, 0, 1, NULL, '2019-03-01T09:00:00', NULL, NULL, 1, 'setup', NULL, NULL, NULL, NULL, NULL);
