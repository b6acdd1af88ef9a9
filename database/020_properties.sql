-- Units of the property catalogue (004 Products/DAL/Properties: bdb_Units, bdb_UnitDesc).
-- Files in this folder are run in name order by the SQLite stand-in (stubs/SqlServerStandIn) to
-- create its database; write text that both SQL Server and SQLite accept: plain CREATE TABLE with
-- SQL Server type names, explicit key values in INSERTs, ISO dates ('2020-01-31T00:00:00').
CREATE TABLE bdb_Units (
    unit_id int NOT NULL PRIMARY KEY,
    unit_DefaultDescription nvarchar(100) NULL,
    unit_isCreated datetime NOT NULL,
    unit_isUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL
);

CREATE TABLE bdb_UnitDesc (
    unit_id int NOT NULL,
    lang_id int NOT NULL,
    udes_desc nvarchar(100) NULL,
    udes_exponent float NULL,
    udes_factor float NULL,
    udes_constant float NULL,
    unit_BaseUnitId int NULL,
    udes_isCreated datetime NOT NULL,
    udes_isUpdated datetime NULL,
    last_user nvarchar(50) NULL,
    last_sequence int NULL,
    PRIMARY KEY (unit_id, lang_id)
);

INSERT INTO bdb_Units (unit_id, unit_DefaultDescription, unit_isCreated, unit_isUpdated, last_user, last_sequence) VALUES
    (1, 'Kilogram', '2019-01-15T08:00:00', NULL, 'setup', 1),
    (2, 'Gram', '2019-01-15T08:00:00', '2020-03-02T10:30:00', 'setup', 2),
    (3, 'Litre', '2019-01-15T08:00:00', NULL, 'setup', 1),
    (4, 'Percent', '2019-01-15T08:00:00', NULL, 'setup', 1);

INSERT INTO bdb_UnitDesc (unit_id, lang_id, udes_desc, udes_exponent, udes_factor, udes_constant, unit_BaseUnitId, udes_isCreated, udes_isUpdated, last_user, last_sequence) VALUES
    (1, 2, 'Kilogramm', 0, 1, 0, 1, '2019-01-15T08:00:00', NULL, 'setup', 1),
    (2, 2, 'Gramm', -3, 1, 0, 1, '2019-01-15T08:00:00', NULL, 'setup', 1),
    (3, 2, 'Liter', 0, 1, 0, 3, '2019-01-15T08:00:00', NULL, 'setup', 1),
    (1, 3, 'Kilogramme', 0, 1, 0, 1, '2019-01-15T08:00:00', NULL, 'setup', 1);
