-- Views with their menu items, the properties shown per menu item, form sections and their elements,
-- form types (004 Presentation/DAL/View), and vwe_SecurityTasks, the tasks each user of an application
-- holds through his roles (the security tables of 020_security.sql); read by 001 Views, ViewSelector,
-- MenuItems, FormSections and the product viewer. Menu item types are 002 FormTypes, section types
-- FormSectionTypes, element types FormSectionElementTypes. Seed rows: view 1 (the view of
-- 080_product_selection.sql's search group) for users holding GuiMixtureCalculation, with a container
-- item and a menu item showing the boiling point and state of matter of 040_products.sql in one
-- section. Text that both SQL Server and SQLite accept (the view in a batch of its own, as SQL Server
-- wants); run in name order by the SQLite stand-in.
CREATE TABLE app_Views (
    ViewID int NOT NULL PRIMARY KEY,
    ViewName nvarchar(255) NULL,
    ViewTask nvarchar(255) NULL,
    MenuItemID uniqueidentifier NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_MenuItems (
    MenuItemID uniqueidentifier NOT NULL PRIMARY KEY,
    MenuItemName nvarchar(255) NULL,
    Link nvarchar(255) NULL,
    Type int NULL,
    ViewID int NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    IsEnabled bit NULL
);

CREATE TABLE app_MenuItemsTranslated (
    MenuItemID uniqueidentifier NOT NULL,
    LangID int NOT NULL,
    MenuItemNameTranslated nvarchar(255) NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    PRIMARY KEY (MenuItemID, LangID)
);

CREATE TABLE app_MenuProperties (
    MenuItemID uniqueidentifier NOT NULL,
    prop_id int NOT NULL,
    display_order int NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    PRIMARY KEY (MenuItemID, prop_id)
);

CREATE TABLE app_FormSections (
    fs_ID uniqueidentifier NOT NULL PRIMARY KEY,
    MenuItemID uniqueidentifier NULL,
    fs_DefaultDescription nvarchar(255) NULL,
    trans_id int NULL,
    fs_Order int NULL,
    fs_IsList bit NULL,
    fs_TitleVisible bit NULL,
    fs_DetailVisible bit NULL,
    fs_InverseProperties bit NULL,
    fs_PropertyNameVisible bit NULL,
    fs_SectionType int NULL,
    fs_PictureNameVisible bit NULL,
    fs_TitleLayout int NULL,
    fs_ShowEmptyGrid bit NULL,
    ntes_id uniqueidentifier NULL,
    fs_IncludeCustomerExclusiveNames bit NULL,
    fs_AdditionalLanguages bit NULL,
    fs_IngredientData bit NULL
);

CREATE TABLE app_FormSectionElements (
    fse_ID uniqueidentifier NOT NULL PRIMARY KEY,
    fs_ID uniqueidentifier NULL,
    fse_Description nvarchar(255) NULL,
    fse_Type int NULL,
    fse_EntityIdentifier int NULL,
    fse_EntityIdentifier2 int NULL,
    fse_Order int NULL,
    fse_ColumnWidth int NULL,
    fse_IncludeOffCode bit NULL,
    fse_IncludeSentence bit NULL
);

CREATE TABLE app_FormTypes (
    ft_id int NOT NULL PRIMARY KEY,
    ft_Desc nvarchar(255) NULL,
    ft_Sections int NULL
);

INSERT INTO app_Views (ViewID, ViewName, ViewTask, MenuItemID, last_sequence, last_user) VALUES
    (1, 'Product data', 'GuiMixtureCalculation', '95000000-0000-4000-8000-000000000001', 1, 'setup');

INSERT INTO app_MenuItems (MenuItemID, MenuItemName, Link, Type, ViewID, last_sequence, last_user, IsEnabled) VALUES
    ('95000000-0000-4000-8000-000000000001', 'ProductData', '01_', 0, 1, 1, 'setup', 1),
    ('95000000-0000-4000-8000-000000000002', 'PhysicalProperties', '01_01', 3, 1, 1, 'setup', 1);

INSERT INTO app_MenuItemsTranslated (MenuItemID, LangID, MenuItemNameTranslated, last_sequence, last_user) VALUES
    ('95000000-0000-4000-8000-000000000001', 1, 'Productgegevens', 1, 'setup'),
    ('95000000-0000-4000-8000-000000000002', 1, 'Fysische eigenschappen', 1, 'setup');

INSERT INTO app_MenuProperties (MenuItemID, prop_id, display_order, last_sequence, last_user) VALUES
    ('95000000-0000-4000-8000-000000000002', 120, 1, 1, 'setup'),
    ('95000000-0000-4000-8000-000000000002', 2425, 2, 1, 'setup');

-- A menu item of no view showing the vapour pressure, a property of two columns (pressure, temperature)
-- that no product has a value for.
INSERT INTO bdb_Properties (prop_id, prop_isCreated, prop_isUpdated, prop_isDeleted, unit_DefaultId, dtyp_id, prop_DefaultDescription, prop_Remarks, sgrp_id, help_Chemistry, help_DataEntry, prop_technicalname, last_sequence, last_user, ugrp_id, prop_Char) VALUES
    (130, '2019-01-15T08:00:00', NULL, NULL, NULL, 11, 'Vapour pressure', NULL, NULL, NULL, NULL, 'VAPOURPRESSURE', 1, 'setup', NULL, NULL);

INSERT INTO bdb_PropColumns (col_Number, col_id, dtyp_id, prop_id, unit_DefaultID, col_DefaultDescription, col_technicalname, sgrp_id, col_char, col_Remarks, help_Chemistry, help_DataEntry, ugrp_id, col_isCreated, col_isUpdated, col_isDeleted, last_sequence, last_user) VALUES
    (1, 2, 11, 130, NULL, 'Pressure', 'PRESSURE', NULL, NULL, NULL, NULL, NULL, NULL, '2019-01-15T08:00:00', NULL, NULL, 1, 'setup'),
    (2, 3, 11, 130, NULL, 'Temperature', 'TEMPERATURE', NULL, NULL, NULL, NULL, NULL, NULL, '2019-01-15T08:00:00', NULL, NULL, 1, 'setup');

INSERT INTO app_MenuItems (MenuItemID, MenuItemName, Link, Type, ViewID, last_sequence, last_user, IsEnabled) VALUES
    ('95000000-0000-4000-8000-000000000003', 'VapourPressure', '02_01', 3, NULL, 1, 'setup', 1);

INSERT INTO app_MenuProperties (MenuItemID, prop_id, display_order, last_sequence, last_user) VALUES
    ('95000000-0000-4000-8000-000000000003', 130, 1, 1, 'setup');

INSERT INTO app_FormSections (fs_ID, MenuItemID, fs_DefaultDescription, trans_id, fs_Order, fs_IsList, fs_TitleVisible, fs_DetailVisible, fs_InverseProperties, fs_PropertyNameVisible, fs_SectionType, fs_PictureNameVisible, fs_TitleLayout, fs_ShowEmptyGrid, ntes_id, fs_IncludeCustomerExclusiveNames, fs_AdditionalLanguages, fs_IngredientData) VALUES
    ('95100000-0000-4000-8000-000000000001', '95000000-0000-4000-8000-000000000002', 'Physical properties', NULL, 1, 1, 1, 1, 0, 1, 1, 0, 0, 0, NULL, 0, 0, 0);

INSERT INTO app_FormSectionElements (fse_ID, fs_ID, fse_Description, fse_Type, fse_EntityIdentifier, fse_EntityIdentifier2, fse_Order, fse_ColumnWidth, fse_IncludeOffCode, fse_IncludeSentence) VALUES
    ('95200000-0000-4000-8000-000000000001', '95100000-0000-4000-8000-000000000001', 'Boiling point', 1, 120, 1, 1, 100, 0, 0),
    ('95200000-0000-4000-8000-000000000002', '95100000-0000-4000-8000-000000000001', 'State of matter', 1, 2425, 1, 2, 100, 0, 1);

GO
CREATE VIEW vwe_SecurityTasks AS
    SELECT A.app_Name, U.user_Name, T.Task_Entity, T.Task_Action
    FROM app_SecurityUser U
    INNER JOIN app_SecurityUsersInRoles UR ON UR.user_ID = U.user_ID
    INNER JOIN app_SecurityTaskRoles TR ON TR.role_ID = UR.role_ID
    INNER JOIN app_SecurityTasks T ON T.task_ID = TR.task_ID
    INNER JOIN app_SecurityApplication A ON A.app_ID = T.app_ID
GO
