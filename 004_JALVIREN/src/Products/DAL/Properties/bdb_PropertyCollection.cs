/*
 * Reads the bdb_PropertyCollection table into typed DataSets and checks whether a pc_id is
 * present, treating a row with a non-null pc_isDeleted as deleted. The whole-table fill, the fill
 * by pc_id and both existence checks skip deleted rows. Only the IncludeDeleted fill returns a row
 * whatever its pc_isDeleted value. The List methods create a tdsbdb_PropertyCollection and pass
 * its bdb_PropertyCollection table to the matching generic Fill method, and the overloads without
 * a name pass null to select the default database. Each query opens and disposes its own DBAccess,
 * and Connect is called before the query.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties
{
/// <summary>
/// Class to hold all data access methods for the Bdb_PropertyCollection database table.
/// </summary>
public class bdb_PropertyCollection
    {
    #region Methods with no logicalDBName parameter

    #region ListPropertyCollection - return tdsbdb_PropertyCollection for all rows in the table.
    
    /// <summary>
    /// Returns Bdb_PropertyCollection Dataset for all records in the database.
    /// </summary>
    public static tdsbdb_PropertyCollection ListPropertyCollection()
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollection dataset = new tdsbdb_PropertyCollection();
        // Because the fill filters on pc_isDeleted IS NULL, this returns every collection except
        // those marked deleted, and null selects the default database.
        FillPropertyCollection<tdsbdb_PropertyCollection.bdb_PropertyCollectionDataTable>(dataset.bdb_PropertyCollection, null);
        return (dataset);
        }

    #endregion

    #region ListPropertyCollectionByPc_id() - return tdsbdb_PropertyCollection for a single row in the table.
    
    /// <summary>
    ///  Returns Bdb_PropertyCollection Dataset for one primary key.
    /// </summary>
    public static tdsbdb_PropertyCollection ListPropertyCollectionByPc_id(Guid pc_id)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollection dataset = new tdsbdb_PropertyCollection();
        // A collection whose pc_isDeleted is set comes back as an empty table here, even though
        // its row still exists in the database.
        FillPropertyCollectionByPc_id<tdsbdb_PropertyCollection.bdb_PropertyCollectionDataTable>(dataset.bdb_PropertyCollection, pc_id, null);
        return (dataset);
        }

    #endregion
    #region ListPropertyCollectionByPc_idIncludeDeleted() - return tdsbdb_PropertyCollection for a single row in the table.
    
    /// <summary>
    ///  Returns Bdb_PropertyCollection Dataset for one primary key.
    /// </summary>
    public static tdsbdb_PropertyCollection ListPropertyCollectionByPc_idIncludeDeleted(Guid pc_id)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollection dataset = new tdsbdb_PropertyCollection();
        // This is the only single-row path that ignores pc_isDeleted, so it is the one to use when
        // a deleted collection still has to be read.
        FillPropertyCollectionByPc_idIncludeDeleted<tdsbdb_PropertyCollection.bdb_PropertyCollectionDataTable>(dataset.bdb_PropertyCollection, pc_id, null);
        return (dataset);
        }

    #endregion
    
    #region CheckPropertyCollectionExists - check for the pc_id exists in the database.
    
    /// <summary>
    ///  Returns boolean to indicate whether the pc_id exists in the database.
    /// </summary>
    public static bool CheckPropertyCollectionExists(Guid pc_id)
        
        {
        CommonMethods.InitMethod();
        Int32 recordCount = 0;

        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The Guid is bound as DbType.Guid under the name "pc_id", matching the @pc_id@ token in
        // the query below.
        sqlParameters.Add("pc_id", pc_id, DbType.Guid, ParameterDirection.Input);
        
        using (DBAccess dac = DBAccessFactory.CreateDac())
            {
            dac.Connect();

            // Deleted rows are not counted. For example, for a pc_id whose row has pc_isDeleted
            // set, Count(*) returns 0 and the method returns false, while the IncludeDeleted list
            // still finds that row.
            recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropertyCollection WHERE   [pc_id] = @pc_id@   AND [pc_isDeleted] IS NULL ",sqlParameters);
            }
            
        // Only a count of exactly 1 gives true, so 0 and any higher count both return false.
        if (recordCount == 1)
            {
            return true;
            }
        else    
            {
            return false;
            }
        }
    #endregion

    #endregion Methods with no logicalDBName parameter


    #region Methods with logicalDBName parameter

    #region ListPropertyCollection - return tdsbdb_PropertyCollection for all rows in the table.
    
    /// <summary>
    /// Returns Bdb_PropertyCollection Dataset for all records in the database.
    /// </summary>
    public static tdsbdb_PropertyCollection ListPropertyCollection(string logicalDBName)
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollection dataset = new tdsbdb_PropertyCollection();
        // This is identical to the parameterless overload apart from the database, which
        // logicalDBName chooses.
        FillPropertyCollection<tdsbdb_PropertyCollection.bdb_PropertyCollectionDataTable>(dataset.bdb_PropertyCollection, logicalDBName);
        return (dataset);
        }

    #endregion

    #region ListPropertyCollectionByPc_id() - return tdsbdb_PropertyCollection for a single row in the table.
    
    /// <summary>
    ///  Returns Bdb_PropertyCollection Dataset for one primary key.
    /// </summary>
    public static tdsbdb_PropertyCollection ListPropertyCollectionByPc_id(Guid pc_id, string logicalDBName)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollection dataset = new tdsbdb_PropertyCollection();
        // This is the same non-deleted lookup as the default overload, run against the named
        // database.
        FillPropertyCollectionByPc_id<tdsbdb_PropertyCollection.bdb_PropertyCollectionDataTable>(dataset.bdb_PropertyCollection, pc_id, logicalDBName);
        return (dataset);
        }

    #endregion
    #region ListPropertyCollectionByPc_idIncludeDeleted() - return tdsbdb_PropertyCollection for a single row in the table.
    
    /// <summary>
    ///  Returns Bdb_PropertyCollection Dataset for one primary key.
    /// </summary>
    public static tdsbdb_PropertyCollection ListPropertyCollectionByPc_idIncludeDeleted(Guid pc_id, string logicalDBName)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollection dataset = new tdsbdb_PropertyCollection();
        // Deleted rows are included here as well, and a null logicalDBName falls back to the
        // default database.
        FillPropertyCollectionByPc_idIncludeDeleted<tdsbdb_PropertyCollection.bdb_PropertyCollectionDataTable>(dataset.bdb_PropertyCollection, pc_id, logicalDBName);
        return (dataset);
        }

    #endregion
    
    #region FillPropertyCollection - Fill the passed datatable.
    
    /// <summary>
    ///  Fills Bdb_PropertyCollection Dataset table for all records in the database.
    ///  A null logicalDBName uses the default database.
    /// </summary>
    public static void FillPropertyCollection<T>(T dataTable, string logicalDBName) where T : DataTable
        {
        CommonMethods.InitMethod();
        // A null name takes the parameterless factory call; any other string, including an empty
        // one, goes to CreateDac(logicalDBName).
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();
            
            // The select includes pc_isDeleted, but the WHERE clause keeps only rows where it is
            // null, so that column is always null in the loaded rows.
            dac.FillDataTable(dataTable,"SELECT [pc_id] ,[pc_name] ,[pc_description] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_PropertyCollection] WHERE    [pc_isDeleted] IS NULL ");
            }
        
        }
    #endregion
    
    #region FillPropertyCollectionByPc_id - Fill the passed table with the record for that pc_id.
    
    /// <summary>
    ///  Fills Bdb_PropertyCollection Dataset table with the record for that pc_id.
    ///  A null logicalDBName uses the default database.
    /// </summary>
    public static void FillPropertyCollectionByPc_id<T>(T dataTable, Guid pc_id, string logicalDBName) where T : DataTable
        
        {
        CommonMethods.InitMethod();
        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The parameter is prepared before the connection is created, so nothing is opened if
        // building it fails.
        sqlParameters.Add("pc_id", pc_id, DbType.Guid, ParameterDirection.Input);    
        
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();
            
            // This combines the key match with the deleted filter, so a row exists in the result
            // only if it matches the id and is not deleted.
            dac.FillDataTable(dataTable,"SELECT [pc_id] ,[pc_name] ,[pc_description] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_PropertyCollection] WHERE   [pc_id] = @pc_id@ AND    [pc_isDeleted] IS NULL ",sqlParameters);
            }
        
        }
    #endregion
    #region FillPropertyCollectionByPc_idIncludeDeleted - Fill the passed table with the record for that pc_id.
    
    /// <summary>
    ///  Fills Bdb_PropertyCollection Dataset table with the record for that pc_id.
    ///  A null logicalDBName uses the default database.
    /// </summary>
    public static void FillPropertyCollectionByPc_idIncludeDeleted<T>(T dataTable, Guid pc_id, string logicalDBName) where T : DataTable
        
        {
        CommonMethods.InitMethod();
        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The parameter setup is the same as in the non-deleted fill; only the WHERE clause below
        // differs.
        sqlParameters.Add("pc_id", pc_id, DbType.Guid, ParameterDirection.Input);    
        
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();
            
            // Without the pc_isDeleted condition, any row with this pc_id is loaded, and its
            // pc_isDeleted value shows the caller whether it is deleted.
            dac.FillDataTable(dataTable,"SELECT [pc_id] ,[pc_name] ,[pc_description] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_PropertyCollection] WHERE   [pc_id] = @pc_id@ ",sqlParameters);
            }
        
        }
    #endregion
    #region CheckPropertyCollectionExists - check for the pc_id exists in the database.
    
    /// <summary>
    ///  Returns boolean to indicate whether the pc_id exists in the database.
    /// </summary>
    public static bool CheckPropertyCollectionExists(Guid pc_id, string logicalDBName)
        
        {
        CommonMethods.InitMethod();
        Int32 recordCount = 0;

        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The Guid is bound as DbType.Guid under "pc_id" to match the @pc_id@ token.
        sqlParameters.Add("pc_id", pc_id, DbType.Guid, ParameterDirection.Input);
        
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();

            // This is the same deleted-aware count as the default overload, so a deleted
            // collection reports false on either database path.
            recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropertyCollection WHERE   [pc_id] = @pc_id@   AND [pc_isDeleted] IS NULL ",sqlParameters);
            }
            
        // Anything other than a count of exactly 1 returns false.
        if (recordCount == 1)
            {
            return true;
            }
        else    
            {
            return false;
            }
        }
    #endregion

    #endregion Methods with logicalDBName parameter


    }
}
