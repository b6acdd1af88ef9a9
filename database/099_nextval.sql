-- Key counters of 003 ServerFunctions.KeyNames in NextValTable (created by 095_configuration.sql), read
-- by 001/004 NextVal.ValidateNextValueIds and raised by the stored procedure GetNextKey
-- (procedures/GetNextKey.sql). One row per key name: the table that holds the key as its own key column
-- and the last key given out, which starts at that table's highest key; this script runs last, after
-- every script's seed rows. Tables for the keys that no other script holds: bdb_ReportLayout with the
-- columns of 004 Reporting/DAL bdb_ReportLayout, and the key column alone for the others (named after
-- the key). Text that both SQL Server and SQLite accept; run in name order by the SQLite stand-in.
CREATE TABLE bdb_CustomerProperties (
    custProp_ID int NOT NULL PRIMARY KEY
);

CREATE TABLE bdb_Ingredients (
    ingr_jalvirenNr int NOT NULL PRIMARY KEY
);

CREATE TABLE bdb_ReportLayout (
    RepL_ID int NOT NULL PRIMARY KEY,
    Rep_ID int NULL,
    RepL_OutputTool nvarchar(255) NULL,
    RepL_Template nvarchar(max) NULL
);

CREATE TABLE bdb_ReportLog (
    replog_id int NOT NULL PRIMARY KEY
);

CREATE TABLE bdb_ReportLogData (
    rldata_id int NOT NULL PRIMARY KEY
);

INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'col_id', 'bdb_PropColumns', COALESCE(MAX(col_id), 0) FROM bdb_PropColumns;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'cust_id', 'bdb_Customers', COALESCE(MAX(cust_id), 0) FROM bdb_Customers;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'custProp_ID', 'bdb_CustomerProperties', COALESCE(MAX(custProp_ID), 0) FROM bdb_CustomerProperties;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'name_id', 'bdb_ProductNames', COALESCE(MAX(name_id), 0) FROM bdb_ProductNames;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'pgrp_id', 'bdb_PropGroups', COALESCE(MAX(pgrp_id), 0) FROM bdb_PropGroups;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'pict_id', 'bdb_Pictures', COALESCE(MAX(pict_id), 0) FROM bdb_Pictures;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'prod_jalvirenNr', 'bdb_Products', COALESCE(MAX(prod_jalvirenNr), 0) FROM bdb_Products;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'ingr_jalvirenNr', 'bdb_Ingredients', COALESCE(MAX(ingr_jalvirenNr), 0) FROM bdb_Ingredients;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'prop_id', 'bdb_Properties', COALESCE(MAX(prop_id), 0) FROM bdb_Properties;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'Rep_ID', 'bdb_Reports', COALESCE(MAX(Rep_ID), 0) FROM bdb_Reports;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'RepL_ID', 'bdb_ReportLayout', COALESCE(MAX(RepL_ID), 0) FROM bdb_ReportLayout;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'replog_id', 'bdb_ReportLog', COALESCE(MAX(replog_id), 0) FROM bdb_ReportLog;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'RFrp_ID', 'bdb_FreeTextDefinition', COALESCE(MAX(RFrp_ID), 0) FROM bdb_FreeTextDefinition;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'rldata_id', 'bdb_ReportLogData', COALESCE(MAX(rldata_id), 0) FROM bdb_ReportLogData;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'RPrp_ID', 'bdb_PropertiesOnReport', COALESCE(MAX(RPrp_ID), 0) FROM bdb_PropertiesOnReport;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'RTit_ID', 'bdb_ReportTitle', COALESCE(MAX(RTit_ID), 0) FROM bdb_ReportTitle;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'sent_id', 'bdb_SentenceDefinition', COALESCE(MAX(sent_id), 0) FROM bdb_SentenceDefinition;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'unit_id', 'bdb_Units', COALESCE(MAX(unit_id), 0) FROM bdb_Units;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'val_id', 'bdb_Values', COALESCE(MAX(val_id), 0) FROM bdb_Values;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'trans_id', 'app_Translations', COALESCE(MAX(trans_id), 0) FROM app_Translations;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'vcust_id', 'bdb_ValueCustomers', COALESCE(MAX(vcust_id), 0) FROM bdb_ValueCustomers;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'vsrc_id', 'bdb_ValueSources', COALESCE(MAX(vsrc_id), 0) FROM bdb_ValueSources;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'sgrp_id', 'bdb_SentenceGroup', COALESCE(MAX(sgrp_id), 0) FROM bdb_SentenceGroup;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'ViewID', 'app_Views', COALESCE(MAX(ViewID), 0) FROM app_Views;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'lang_id', 'bdb_Languages', COALESCE(MAX(lang_id), 0) FROM bdb_Languages;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'ft_id', 'app_FormTypes', COALESCE(MAX(ft_id), 0) FROM app_FormTypes;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'ugrp_id', 'bdb_UnitGroups', COALESCE(MAX(ugrp_id), 0) FROM bdb_UnitGroups;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'desc_id', 'bdb_ProductGroupDescr', COALESCE(MAX(desc_id), 0) FROM bdb_ProductGroupDescr;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'app_ID', 'app_SecurityApplication', COALESCE(MAX(app_ID), 0) FROM app_SecurityApplication;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'user_ID', 'app_SecurityUser', COALESCE(MAX(user_ID), 0) FROM app_SecurityUser;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'task_ID', 'app_SecurityTasks', COALESCE(MAX(task_ID), 0) FROM app_SecurityTasks;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'role_ID', 'app_SecurityRole', COALESCE(MAX(role_ID), 0) FROM app_SecurityRole;
INSERT INTO NextValTable (KeyName, TableName, KeyValue) SELECT 'ntpe_id', 'bdb_NameTypes', COALESCE(MAX(ntpe_id), 0) FROM bdb_NameTypes;
