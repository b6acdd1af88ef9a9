-- Translation types, derivation sets, product derivation requests and the key counters (004
-- Enterprise/DAL app_TranslationTypes, TimeManagement_ProductDerivationRequests, Configuration/DAL
-- conf_DerivationSet and NextVal), read by 001 TranslationTypes, DerivationSet, TimeManagement and
-- NextVal. NextValTable holds the last key given out per key name (003 ServerFunctions.KeyNames); the
-- stored procedure GetNextKey (procedures/GetNextKey.sql) raises it, and 099_nextval.sql seeds its rows.
-- Seed rows: the translation types of 002 TranslationTypes. Text that both SQL Server and SQLite
-- accept; run in name order by the SQLite stand-in.
CREATE TABLE app_TranslationTypes (
    ttype_id int NOT NULL PRIMARY KEY,
    ttype_desc nvarchar(255) NULL
);

CREATE TABLE conf_DerivationSet (
    dset_Id uniqueidentifier NOT NULL PRIMARY KEY,
    dset_Name nvarchar(255) NULL,
    dset_Description nvarchar(255) NULL,
    dset_IsCreated datetime NULL,
    dset_IsUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE TimeManagement_ProductDerivationRequests (
    tmpdr_id uniqueidentifier NOT NULL PRIMARY KEY,
    prod_bignr int NULL,
    tmpdr_isCreated datetime NULL
);

CREATE TABLE NextValTable (
    KeyName nvarchar(50) NOT NULL PRIMARY KEY,
    TableName nvarchar(128) NULL,
    KeyValue int NOT NULL
);

INSERT INTO app_TranslationTypes (ttype_id, ttype_desc) VALUES
    (1, 'Label'),
    (2, 'Message');
