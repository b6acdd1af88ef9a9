-- Rows for the business layer (001) tests and runs: the demo products that 001 DemoProducts
-- lists (004 bdb_DemoProducts) and customers that 001 Customers finds (bdb_Customers is created
-- by 045_reports.sql). Customer 3 is deleted and so never listed. Text that both SQL Server and
-- SQLite accept; run in name order by the SQLite stand-in.
CREATE TABLE bdb_DemoProducts (
    prod_jalvirenNr int NOT NULL PRIMARY KEY
);

INSERT INTO bdb_DemoProducts (prod_jalvirenNr) VALUES
    (1002),
    (1003);

INSERT INTO bdb_Customers (cust_id, cust_no, cgrp_id, cust_accCode, cust_name, cust_isCreated, cust_isUpdated, cust_isDeleted, cust_licenseType, cust_NrOfLicenses) VALUES
    (1, 'C0001', NULL, 'ACME', 'Acme Coatings', '2019-01-15T08:00:00', NULL, NULL, 1, 5),
    (2, 'C0002', NULL, 'BRIGHT', 'Bright Paints', '2019-01-15T08:00:00', NULL, NULL, 1, 2),
    (3, 'C0003', NULL, 'ACMEOLD', 'Acme Coatings (old)', '2018-01-15T08:00:00', NULL, '2019-01-15T08:00:00', 1, 1);
