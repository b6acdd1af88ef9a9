-- productviewer.IsDerivedProperty(prop_id, col_number): the product database's scalar function that the product
-- viewer's value lists call (004 DAL JALVIRENProductViewer and Production ProductModel,
-- ListValuesForFormSectionsByMenuItemID). 1 when the property column is derived, else 0: a column is derived when
-- a derivation instruction (conf_DerivationInstruction) writes it, that is when one of the instruction's parameters
-- (conf_DerivationInstructionParameter) with the name 'Target' names that prop_id and col_number; its 'Source'
-- parameters name the columns it reads. Kept as SQL Server holds it; the database creation runs database/*.sql only,
-- and the SQLite stand-in (stubs/SqlServerStandIn, TSqlRoutines) puts this body in place of each call.
CREATE FUNCTION productviewer.IsDerivedProperty (@prop_id int, @col_number int)
RETURNS bit
AS
BEGIN
    RETURN CASE WHEN EXISTS (SELECT 1
                             FROM conf_DerivationInstructionParameter
                             INNER JOIN conf_DerivationInstruction
                                 ON conf_DerivationInstruction.dinstruct_Id = conf_DerivationInstructionParameter.dinstruct_Id
                             WHERE conf_DerivationInstructionParameter.prop_id = @prop_id
                               AND conf_DerivationInstructionParameter.col_number = @col_number
                               AND conf_DerivationInstructionParameter.dip_ParameterName = 'Target')
                THEN 1 ELSE 0 END
END
