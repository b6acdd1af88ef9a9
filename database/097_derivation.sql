-- Derivation instructions: the steps of a derivation set (conf_DerivationSet, 095_configuration.sql), each doing a
-- derivation action, with the parameters that name the property columns it reads ('Source') and writes ('Target')
-- (004 Configuration/DAL conf_DerivationAction, conf_DerivationInstruction, conf_DerivationInstructionParameter);
-- read by the product viewer through productviewer.IsDerivedProperty (database/functions). Seed rows: a derivation
-- set whose one instruction derives the state of matter (2425, column 1) from the boiling point (120, column 1) of
-- 040_products.sql, so the state of matter is a derived property. Text that both SQL Server and SQLite accept; run
-- in name order by the SQLite stand-in.
CREATE TABLE conf_DerivationAction (
    daction_Id uniqueidentifier NOT NULL PRIMARY KEY,
    daction_Name nvarchar(255) NULL,
    daction_IsCreated datetime NULL,
    daction_IsUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE conf_DerivationInstruction (
    dinstruct_Id uniqueidentifier NOT NULL PRIMARY KEY,
    dset_Id uniqueidentifier NULL,
    daction_Id uniqueidentifier NULL,
    dinstruct_Order int NULL,
    dinstruct_IsCreated datetime NULL,
    dinstructed_IsUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL,
    dinstruct_Description nvarchar(255) NULL,
    dinstruct_Group int NULL
);

CREATE TABLE conf_DerivationInstructionParameter (
    dip_id uniqueidentifier NOT NULL PRIMARY KEY,
    dinstruct_Id uniqueidentifier NULL,
    dip_ParameterName nvarchar(100) NULL,
    dip_IsCreated datetime NULL,
    dip_IsUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL,
    prop_id int NULL,
    col_number int NULL,
    dip_ConditionalValue nvarchar(255) NULL,
    dip_data_UnitId int NULL
);

INSERT INTO conf_DerivationSet (dset_Id, dset_Name, dset_Description, dset_IsCreated, dset_IsUpdated, last_user, last_sequence) VALUES
    ('97000000-0000-4000-8000-000000000001', 'Physical properties', 'Properties derived from the physical data', '2019-01-15T08:00:00', NULL, 'setup', 1);

INSERT INTO conf_DerivationAction (daction_Id, daction_Name, daction_IsCreated, daction_IsUpdated, last_user, last_sequence) VALUES
    ('97100000-0000-4000-8000-000000000001', 'Calculate', '2019-01-15T08:00:00', NULL, 'setup', 1);

INSERT INTO conf_DerivationInstruction (dinstruct_Id, dset_Id, daction_Id, dinstruct_Order, dinstruct_IsCreated, dinstructed_IsUpdated, last_user, last_sequence, dinstruct_Description, dinstruct_Group) VALUES
    ('97200000-0000-4000-8000-000000000001', '97000000-0000-4000-8000-000000000001', '97100000-0000-4000-8000-000000000001', 1, '2019-01-15T08:00:00', NULL, 'setup', 1, 'State of matter at 20 C from the boiling point', 1);

INSERT INTO conf_DerivationInstructionParameter (dip_id, dinstruct_Id, dip_ParameterName, dip_IsCreated, dip_IsUpdated, last_user, last_sequence, prop_id, col_number, dip_ConditionalValue, dip_data_UnitId) VALUES
    ('97300000-0000-4000-8000-000000000001', '97200000-0000-4000-8000-000000000001', 'Source', '2019-01-15T08:00:00', NULL, 'setup', 1, 120, 1, NULL, NULL),
    ('97300000-0000-4000-8000-000000000002', '97200000-0000-4000-8000-000000000001', 'Target', '2019-01-15T08:00:00', NULL, 'setup', 1, 2425, 1, NULL, NULL);
