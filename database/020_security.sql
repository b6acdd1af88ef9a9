-- Security tables read by 016 AuthenticationManager/DatabaseSecurityKeyProvider and 018
-- ServerSecurityManager (logical database SecurityDB), with seed rows for the runs and tests:
-- application JALVIRENApplication, user tester (password Welcome01, stored as the lower-case hex
-- MD5 that 016 compares), a disabled user, role MixLabUser with its tasks, and the key/IV of the
-- security tokens. Column order of app_SecurityUser matters: 018 reads user_Password as item 5.
CREATE TABLE app_SecurityApplication (
    app_ID int NOT NULL PRIMARY KEY,
    app_Name varchar(256) NOT NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    app_IsCreated datetime NOT NULL,
    app_IsUpdated datetime NULL
);

CREATE TABLE app_SecurityUser (
    app_ID int NOT NULL,
    user_ID int NOT NULL PRIMARY KEY,
    user_Name nvarchar(255) NOT NULL,
    user_FirstName nvarchar(100) NULL,
    user_LastName nvarchar(100) NULL,
    user_Password nvarchar(255) NULL,
    user_PasswordSalt nvarchar(255) NULL,
    user_Culture varchar(10) NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    user_IsCreated datetime NOT NULL,
    user_IsUpdated datetime NULL,
    user_IsActive int NOT NULL
);

CREATE TABLE app_SecurityRole (
    app_ID int NOT NULL,
    role_ID int NOT NULL PRIMARY KEY,
    role_Name varchar(256) NOT NULL,
    role_Description nvarchar(256) NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    role_IsCreated datetime NOT NULL,
    role_IsUpdated datetime NULL
);

CREATE TABLE app_SecurityUsersInRoles (
    sur_id int NOT NULL PRIMARY KEY,
    user_ID int NOT NULL,
    role_ID int NOT NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    sur_IsCreated datetime NOT NULL
);

CREATE TABLE app_SecurityCodeValues (
    scv_ID int NOT NULL PRIMARY KEY,
    scv_Name nvarchar(100) NULL,
    scv_IsActive int NOT NULL
);

CREATE TABLE app_SecurityTasks (
    app_ID int NOT NULL,
    task_ID int NOT NULL PRIMARY KEY,
    Task_Entity nvarchar(255) NOT NULL,
    Task_Action nvarchar(256) NOT NULL,
    Task_Active int NOT NULL,
    sc_Type_scv_ID int NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    task_IsCreated datetime NOT NULL,
    task_IsUpdated datetime NULL
);

CREATE TABLE app_SecurityTaskRoles (
    str_id int NOT NULL PRIMARY KEY,
    task_ID int NOT NULL,
    role_ID int NOT NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    str_IsCreated datetime NOT NULL
);

CREATE TABLE app_SecurityContext (
    sc_id uniqueidentifier NOT NULL PRIMARY KEY,
    sc_name nvarchar(100) NULL,
    sc_Description nvarchar(256) NULL,
    sc_Type_scv_ID int NULL,
    task_id int NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    sc_IsCreated datetime NOT NULL
);

CREATE TABLE app_securityTaskRoleContext (
    strc_id int NOT NULL PRIMARY KEY,
    str_ID int NOT NULL,
    sc_ID uniqueidentifier NOT NULL
);

CREATE TABLE app_SecuritySettings (
    ss_Key varchar(20) NOT NULL PRIMARY KEY,
    ss_Value nvarchar(256) NOT NULL
);

INSERT INTO app_SecurityApplication (app_ID, app_Name, last_sequence, last_user, app_IsCreated, app_IsUpdated) VALUES
    (1, 'JALVIRENApplication', 1, 'setup', '2019-01-15T08:00:00', NULL);

INSERT INTO app_SecurityUser (app_ID, user_ID, user_Name, user_FirstName, user_LastName, user_Password, user_PasswordSalt, user_Culture, last_sequence, last_user, user_IsCreated, user_IsUpdated, user_IsActive) VALUES
    (1, 1, 'tester', 'Test', 'User', '02e98800f21e0d79b83c2f481614bc96', NULL, 'en-US', 1, 'setup', '2019-01-15T08:00:00', NULL, 1),
    (1, 2, 'retired', 'Retired', 'User', '02e98800f21e0d79b83c2f481614bc96', NULL, 'en-US', 1, 'setup', '2019-01-15T08:00:00', NULL, 0);

INSERT INTO app_SecurityRole (app_ID, role_ID, role_Name, role_Description, last_sequence, last_user, role_IsCreated, role_IsUpdated) VALUES
    (1, 1, 'MixLabUser', 'Calculates and labels mixtures', 1, 'setup', '2019-01-15T08:00:00', NULL),
    (1, 2, 'MixLabTester', 'Imports ingredients and runs the test menu', 1, 'setup', '2019-01-15T08:00:00', NULL);

INSERT INTO app_SecurityUsersInRoles (sur_id, user_ID, role_ID, last_sequence, last_user, sur_IsCreated) VALUES
    (1, 1, 1, 1, 'setup', '2019-01-15T08:00:00'),
    (2, 2, 1, 1, 'setup', '2019-01-15T08:00:00'),
    (4, 1, 2, 1, 'setup', '2019-01-15T08:00:00');

INSERT INTO app_SecurityCodeValues (scv_ID, scv_Name, scv_IsActive) VALUES
    (1, 'Customer', 1);

-- Granted to MixLabUser: running MixLab, calculating, labelling; to MixLabTester (tester only):
-- importing ingredients, the test mode, saving labels. Not granted: the extended log.
INSERT INTO app_SecurityTasks (app_ID, task_ID, Task_Entity, Task_Action, Task_Active, sc_Type_scv_ID, last_sequence, last_user, task_IsCreated, task_IsUpdated) VALUES
    (1, 1, 'GuiMixtureCalculation', 'Run', 1, NULL, 1, 'setup', '2019-01-15T08:00:00', NULL),
    (1, 2, 'MixtureCalculation_Calculate', 'Run', 1, NULL, 1, 'setup', '2019-01-15T08:00:00', NULL),
    (1, 3, 'MixLab_Labelling', 'Run', 1, NULL, 1, 'setup', '2019-01-15T08:00:00', NULL),
    (1, 4, 'MixLab_ImportIngredient', 'Run', 1, NULL, 1, 'setup', '2019-01-15T08:00:00', NULL),
    (1, 5, 'MixLab_ReadExtendedLog', 'Run', 1, NULL, 1, 'setup', '2019-01-15T08:00:00', NULL),
    (1, 6, 'MixLab_SaveLabel', 'Edit', 1, NULL, 1, 'setup', '2019-01-15T08:00:00', NULL),
    (1, 7, 'GuiMixtureCalculationTest', 'Run', 1, NULL, 1, 'setup', '2019-01-15T08:00:00', NULL);

INSERT INTO app_SecurityTaskRoles (str_id, task_ID, role_ID, last_sequence, last_user, str_IsCreated) VALUES
    (1, 1, 1, 1, 'setup', '2019-01-15T08:00:00'),
    (2, 2, 1, 1, 'setup', '2019-01-15T08:00:00'),
    (3, 3, 1, 1, 'setup', '2019-01-15T08:00:00'),
    (4, 4, 2, 1, 'setup', '2019-01-15T08:00:00'),
    (5, 7, 2, 1, 'setup', '2019-01-15T08:00:00'),
    (6, 6, 2, 1, 'setup', '2019-01-15T08:00:00');

INSERT INTO app_SecuritySettings (ss_Key, ss_Value) VALUES
    ('EncryptionKey', 'JALVIREN stand-in token key'),
    ('EncryptionKeyIV', 'JALVIREN stand-in token IV');
