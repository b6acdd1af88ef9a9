-- Property groups, validation expressions, data types, unit groups and property collections
-- (004 Products/DAL/Properties), read by 001 PropertyGroups, Property, RegularExpressions, Units and
-- the product viewer. Seed rows: two property groups holding the properties of 040_products.sql and
-- 070_mixlab_seed.sql (the second one of the security type, a code value of 091_product_links.sql),
-- the data types of those properties, the URL expression of data type 15 (ValueTypes.Url) and one
-- unit group. Text that both SQL Server and SQLite accept; run in name order by the SQLite stand-in.
CREATE TABLE bdb_PropGroups (
    pgrp_id int NOT NULL PRIMARY KEY,
    pgrp_Name nvarchar(255) NULL,
    pgrp_Description nvarchar(255) NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    pgrp_IsCreated datetime NULL,
    pgrp_IsUpdated datetime NULL
);

CREATE TABLE bdb_PropGroupTypes (
    pgt_id uniqueidentifier NOT NULL PRIMARY KEY,
    pgrp_id int NULL,
    cv_id uniqueidentifier NULL,
    pgt_isCreated datetime NULL,
    pgt_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_cl_PropGroups (
    prop_id int NOT NULL,
    pgrp_id int NOT NULL,
    clpgrp_id uniqueidentifier NOT NULL PRIMARY KEY,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    clpgrp_IsCreated datetime NULL,
    clpgrp_IsUpdated datetime NULL
);

CREATE TABLE bdb_RegularExpressions (
    re_id uniqueidentifier NOT NULL PRIMARY KEY,
    re_Name nvarchar(255) NULL,
    re_Description nvarchar(255) NULL,
    re_Expression nvarchar(255) NULL,
    re_Groups nvarchar(255) NULL,
    re_isCreated datetime NULL,
    re_isUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE bdb_Properties_RegularExpressions (
    pre_id uniqueidentifier NOT NULL PRIMARY KEY,
    prop_id int NULL,
    col_Number int NULL,
    re_id uniqueidentifier NULL,
    pre_isCreated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE bdb_DataTypes (
    dtyp_id smallint NOT NULL PRIMARY KEY,
    dtyp_desc nvarchar(255) NULL,
    dtyp_isCreated datetime NULL,
    dtyp_IsUpdated datetime NULL,
    dtyp_isDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_DataTypes_RegularExpressions (
    dtre_id uniqueidentifier NOT NULL PRIMARY KEY,
    dtyp_id smallint NULL,
    re_id uniqueidentifier NULL,
    dtre_isCreated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE bdb_UnitGroups (
    ugrp_id int NOT NULL PRIMARY KEY,
    ugrp_Name nvarchar(255) NULL,
    ugrp_isCreated datetime NULL,
    ugrp_isUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE bdb_Units_UnitGroups (
    uugrp_id uniqueidentifier NOT NULL PRIMARY KEY,
    unit_id int NULL,
    ugrp_id int NULL,
    uugrp_isCreated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE bdb_PropertyCollection (
    pc_id uniqueidentifier NOT NULL PRIMARY KEY,
    pc_name nvarchar(255) NULL,
    pc_description nvarchar(255) NULL,
    pc_isCreated datetime NULL,
    pc_isUpdated datetime NULL,
    pc_isDeleted datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_PropertyCollectionProperties (
    pcp_id uniqueidentifier NOT NULL PRIMARY KEY,
    pc_id uniqueidentifier NULL,
    prop_id int NULL,
    pcp_order int NULL,
    pcp_isCreated datetime NULL,
    pcp_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    pcp_inclIngrData bit NULL
);

CREATE TABLE bdb_PropertyCollectionColumns (
    pcc_id uniqueidentifier NOT NULL PRIMARY KEY,
    pcp_id uniqueidentifier NULL,
    col_id int NULL,
    pcc_order int NULL,
    pcc_isCreated datetime NULL,
    pcc_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

INSERT INTO bdb_PropGroups (pgrp_id, pgrp_Name, pgrp_Description, last_sequence, last_user, pgrp_IsCreated, pgrp_IsUpdated) VALUES
    (1, 'Physical properties', 'Boiling point and state of matter', 1, 'setup', '2019-01-15T08:00:00', NULL),
    (2, 'Classification', 'CLP classification, editable by the regulatory department', 1, 'setup', '2019-01-15T08:00:00', NULL);

INSERT INTO bdb_PropGroupTypes (pgt_id, pgrp_id, cv_id, pgt_isCreated, pgt_isUpdated, last_sequence, last_user) VALUES
    ('91000000-0000-4000-8000-000000000002', 2, 'f23c4db2-3aa9-4353-ab98-b8519d5a0e38', '2019-01-15T08:00:00', NULL, 1, 'setup');

INSERT INTO bdb_cl_PropGroups (prop_id, pgrp_id, clpgrp_id, last_sequence, last_user, clpgrp_IsCreated, clpgrp_IsUpdated) VALUES
    (120, 1, '91100000-0000-4000-8000-000000000120', 1, 'setup', '2019-01-15T08:00:00', NULL),
    (2425, 1, '91100000-0000-4000-8000-000000002425', 1, 'setup', '2019-01-15T08:00:00', NULL),
    (2350, 2, '91100000-0000-4000-8000-000000002350', 1, 'setup', '2024-01-15T08:00:00', NULL);

INSERT INTO bdb_DataTypes (dtyp_id, dtyp_desc, dtyp_isCreated, dtyp_IsUpdated, dtyp_isDeleted, last_sequence, last_user) VALUES
    (3, 'Sentence', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup'),
    (11, 'Decimal', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup'),
    (15, 'Url', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup');

INSERT INTO bdb_RegularExpressions (re_id, re_Name, re_Description, re_Expression, re_Groups, re_isCreated, re_isUpdated, last_user, last_sequence) VALUES
    ('91200000-0000-4000-8000-000000000001', 'Url', 'A web address', '^https?://[^\s/$.?#].[^\s]*$', NULL, '2019-01-15T08:00:00', NULL, 'setup', 1);

INSERT INTO bdb_DataTypes_RegularExpressions (dtre_id, dtyp_id, re_id, dtre_isCreated, last_user, last_sequence) VALUES
    ('91300000-0000-4000-8000-000000000015', 15, '91200000-0000-4000-8000-000000000001', '2019-01-15T08:00:00', 'setup', 1);

INSERT INTO bdb_UnitGroups (ugrp_id, ugrp_Name, ugrp_isCreated, ugrp_isUpdated, last_user, last_sequence) VALUES
    (1, 'Mass', '2019-01-15T08:00:00', NULL, 'setup', 1);

INSERT INTO bdb_Units_UnitGroups (uugrp_id, unit_id, ugrp_id, uugrp_isCreated, last_user, last_sequence) VALUES
    ('91400000-0000-4000-8000-000000000001', 1, 1, '2019-01-15T08:00:00', 'setup', 1),
    ('91400000-0000-4000-8000-000000000002', 2, 1, '2019-01-15T08:00:00', 'setup', 1);
