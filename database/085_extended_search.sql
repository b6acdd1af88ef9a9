-- Search fields of the extended product search (029 ProductSearcherExtended, through 004
-- ProductSearcher.ListSearchEntitiesByViewID with SearchGroupTypes.Options): view 1 offers the
-- product selection group of 080_product_selection.sql there too.
INSERT INTO app_View_SearchEntityGroups (ViewSearchEntityGroupID, ViewID, SearchType, seg_ID) VALUES
    ('5f100000-0000-4000-8000-000000000002', 1, 2, '6c1e5b0a-3d2f-4a8e-9b7c-1f2e3d4c5b6a');

-- The searcher offers a field's operators by its data type, a SearchEntityDataType name (029
-- Globals.GetOperators); the product number is an Int, as the selection bar's own number criteria are.
UPDATE app_SearchEntities SET se_DataType = 'Int' WHERE se_ID = '5e000000-0000-4000-8000-000000000005';
