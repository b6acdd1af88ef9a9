-- Search groups of the product selection bar (029 ProductSelectionBar.TranslateControl, through 004
-- ProductSearcher.ListSearchEntitiesByViewID / ListSearchEntitiesBySearchGroupID): one quick-search
-- group (SearchType 1, SearchGroupTypes.ProductSelection) holding the number and name entities of
-- 040_products.sql, shown in view 1, where 029 ProductSearcherExtended offers it too (SearchType 2,
-- SearchGroupTypes.Options). Its seg_ID is the CISProductSelectionBarSearchGroupID of
-- 032's App.config, the group a view without its own entities (MixLab's ViewID 0) falls back to.
-- The bar shows the entities under their translated descriptions (001 ProductSearcher.TranslateSearchFields):
-- the number's through its bdb_ProductField row, the name's through the label its se_EntityID names;
-- labels 43 and 55 are 001's ComboBoxOptions.ProductNumber and Name.
CREATE TABLE app_SearchEntityGroups (
    seg_ID uniqueidentifier NOT NULL PRIMARY KEY,
    seg_Name nvarchar(100) NULL,
    seg_Description nvarchar(255) NULL
);

CREATE TABLE app_SearchEntityGroupLink (
    seglnk_ID uniqueidentifier NOT NULL PRIMARY KEY,
    seg_ID uniqueidentifier NOT NULL,
    se_ID uniqueidentifier NOT NULL
);

CREATE TABLE app_View_SearchEntityGroups (
    ViewSearchEntityGroupID uniqueidentifier NOT NULL PRIMARY KEY,
    ViewID int NOT NULL,
    SearchType int NOT NULL,
    seg_ID uniqueidentifier NOT NULL
);

INSERT INTO app_SearchEntityGroups (seg_ID, seg_Name, seg_Description) VALUES
    ('6c1e5b0a-3d2f-4a8e-9b7c-1f2e3d4c5b6a', 'Product selection', 'Quick search by product number or name');

INSERT INTO app_SearchEntityGroupLink (seglnk_ID, seg_ID, se_ID) VALUES
    ('5f000000-0000-4000-8000-000000000005', '6c1e5b0a-3d2f-4a8e-9b7c-1f2e3d4c5b6a', '5e000000-0000-4000-8000-000000000005'),
    ('5f000000-0000-4000-8000-000000000006', '6c1e5b0a-3d2f-4a8e-9b7c-1f2e3d4c5b6a', '5e000000-0000-4000-8000-000000000006');

INSERT INTO app_View_SearchEntityGroups (ViewSearchEntityGroupID, ViewID, SearchType, seg_ID) VALUES
    ('5f100000-0000-4000-8000-000000000001', 1, 1, '6c1e5b0a-3d2f-4a8e-9b7c-1f2e3d4c5b6a'),
    ('5f100000-0000-4000-8000-000000000002', 1, 2, '6c1e5b0a-3d2f-4a8e-9b7c-1f2e3d4c5b6a');

INSERT INTO app_Translations (trans_id, trans_type, trans_description, last_sequence, last_user) VALUES
    (43, 1, 'Product number', 1, 'setup'),
    (55, 1, 'Product name', 1, 'setup');

INSERT INTO bdb_ProductField (ProdFld_ID, ProdFld_Name, prop_id, shortName_id, name_id) VALUES
    (1, 'prod_bignr', NULL, NULL, 43);

-- A search on the CAS number, in no group, that shows each product's boiling point as an info field.
INSERT INTO app_SearchEntities (se_ID, se_Type, se_EntityID, se_EntityColID, se_EntityColNr, se_EntityField, se_Description, se_DefaultOperator, se_DataType) VALUES
    ('5e000000-0000-4000-8000-000000000007', 5, NULL, NULL, NULL, 'prod_casNr', 'CAS number', '=', 'String');

INSERT INTO app_SearchInfoFields (info_ID, se_ID, info_Type, info_EntityID, info_EntityColID, info_EntityColNr, info_EntityField, info_EntityDescription, info_IsGroupByField) VALUES
    ('5e100000-0000-4000-8000-000000000001', '5e000000-0000-4000-8000-000000000007', 1, 120, NULL, NULL, NULL, 'Boiling point', 0);
