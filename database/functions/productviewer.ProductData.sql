-- productviewer.ProductData(jalvirenNr, major, minor): the product database's table function of the menu item
-- ProductData (database/094_views.sql), which 004 DAL JALVIRENProductViewer.ListData reads as
-- "SELECT * FROM productviewer.<menu item name> (number, major, minor)". The product row of exactly that version:
-- from its release (pv_Products, database/096_production.sql) when the version is released, else from the working
-- copy (bdb_Products) when that holds the version; no row for any other version. Kept as SQL Server holds it; the
-- database creation runs database/*.sql only, and the SQLite stand-in (stubs/SqlServerStandIn, TSqlRoutines) puts
-- this select in place of the call.
CREATE FUNCTION productviewer.ProductData (@jalvirenNr int, @major int, @minor int)
RETURNS TABLE
AS
RETURN
(
    SELECT prod_bignr, prod_vMajor, prod_vMinor, desc_id, stat_id, prod_casNr, prod_egNr, prod_formula, prod_adr_unoNr, prod_isCreated, prod_isUpdated
    FROM pv_Products
    WHERE prod_bignr = @jalvirenNr AND prod_vMajor = @major AND prod_vMinor = @minor
    UNION ALL
    SELECT prod_bignr, prod_vMajor, prod_vMinor, desc_id, stat_id, prod_casNr, prod_egNr, prod_formula, prod_adr_unoNr, prod_isCreated, prod_isUpdated
    FROM bdb_Products
    WHERE prod_jalvirenNr = @jalvirenNr AND prod_vMajor = @major AND prod_vMinor = @minor
      AND NOT EXISTS (SELECT 1 FROM pv_Products
                      WHERE pv_Products.prod_bignr = @jalvirenNr AND pv_Products.prod_vMajor = @major AND pv_Products.prod_vMinor = @minor)
)
