-- Stored procedure GetNextKey, called by 003 NextNumberGenerator (ServerFunctions.GetNextKey): raises the
-- counter of the key name in NextValTable by one and returns the new value in @NextKey. T-SQL as SQL
-- Server takes it. It lies in this subfolder, so the creation run of database/*.sql does not run it; the
-- SQLite stand-in runs its statements (after AS) at each call.
CREATE PROCEDURE GetNextKey
    @keyName nvarchar(50),
    @NextKey int OUTPUT
AS
UPDATE NextValTable SET KeyValue = KeyValue + 1 WHERE KeyName = @keyName;
SELECT @NextKey = KeyValue FROM NextValTable WHERE KeyName = @keyName;
