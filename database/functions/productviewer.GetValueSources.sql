-- productviewer.GetValueSources(prod_bignr, prop_id, val_displayorder): the product database's scalar function that
-- the product viewer's value lists call (004 DAL JALVIRENProductViewer and Production ProductModel,
-- ListValuesForFormSectionsByMenuItemID). The sources of the product's value of that property at that display order
-- (the values in its columns that are not deleted): the names of their bdb_Sources (through bdb_ValueSources) in
-- source order, separated by ', '; NULL when the value has none. Kept as SQL Server holds it; the database
-- creation runs database/*.sql only, and the SQLite stand-in (stubs/SqlServerStandIn, TSqlRoutines) puts this body
-- in place of each call.
CREATE FUNCTION productviewer.GetValueSources (@prod_bignr int, @prop_id int, @val_displayorder int)
RETURNS nvarchar(max)
AS
BEGIN
    RETURN STUFF((SELECT ', ' + bdb_Sources.src_Name
                  FROM bdb_Values
                  INNER JOIN bdb_ValueSources ON bdb_ValueSources.val_id = bdb_Values.val_id
                  INNER JOIN bdb_Sources ON bdb_Sources.src_id = bdb_ValueSources.src_id
                  WHERE bdb_Values.prod_bignr = @prod_bignr
                    AND bdb_Values.prop_id = @prop_id
                    AND bdb_Values.val_DisplayOrder = @val_displayorder
                    AND bdb_Values.val_IsDeleted IS NULL
                  ORDER BY bdb_ValueSources.vsrc_order
                  FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, '')
END
