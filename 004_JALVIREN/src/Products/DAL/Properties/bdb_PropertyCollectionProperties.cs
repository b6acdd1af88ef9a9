/*
 * Reads bdb_PropertyCollectionProperties rows, each of which ties a prop_id to a pc_id together
 * with a pcp_order value. Rows can be loaded for the whole table, for one pcp_id, or for every row
 * that shares a pc_id, and a separate count checks whether a pcp_id is present. No query here
 * looks at the collection's pc_isDeleted value, so rows are returned even when their collection is
 * marked deleted. The List methods create a tdsbdb_PropertyCollectionProperties and pass its table
 * to the generic Fill methods, and the overloads without a name pass null to use the default
 * database. Each query opens, connects and disposes its own DBAccess.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties
{
/// <summary>
/// Class to hold all data access methods for the Bdb_PropertyCollectionProperties database table.
/// </summary>
public class bdb_PropertyCollectionProperties
    {
    #region Methods with no logicalDBName parameter

    #region ListPropertyCollectionProperties - return tdsbdb_PropertyCollectionProperties for all rows in the table.
    
    /// <summary>
    /// Returns Bdb_PropertyCollectionProperties Dataset for all records in the database.
    /// </summary>
    public static tdsbdb_PropertyCollectionProperties ListPropertyCollectionProperties()
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollectionProperties dataset = new tdsbdb_PropertyCollectionProperties();
        // The null logicalDBName makes the fill use the default database, and every row of the
        // table is loaded without a filter.
        FillPropertyCollectionProperties<tdsbdb_PropertyCollectionProperties.bdb_PropertyCollectionPropertiesDataTable>(dataset.bdb_PropertyCollectionProperties, null);
        return (dataset);
        }

    #endregion

    #region ListPropertyCollectionPropertiesByPcp_id() - return tdsbdb_PropertyCollectionProperties for a single row in the table.
    
    /// <summary>
    ///  Returns Bdb_PropertyCollectionProperties Dataset for one primary key.
    /// </summary>
    public static tdsbdb_PropertyCollectionProperties ListPropertyCollectionPropertiesByPcp_id(Guid pcp_id)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollectionProperties dataset = new tdsbdb_PropertyCollectionProperties();
        // When no row has this pcp_id, the dataset comes back with an empty table, not null.
        FillPropertyCollectionPropertiesByPcp_id<tdsbdb_PropertyCollectionProperties.bdb_PropertyCollectionPropertiesDataTable>(dataset.bdb_PropertyCollectionProperties, pcp_id, null);
        return (dataset);
        }

    #endregion
    
    #region ListPropertyCollectionPropertiesByFKeyPc_id() - return tdsbdb_PropertyCollectionProperties for the rows with that pc_id.
    
    /// <summary>
    ///  Returns Bdb_PropertyCollectionProperties Dataset using foreign key pc_id.
    /// </summary>
    public static tdsbdb_PropertyCollectionProperties ListPropertyCollectionPropertiesByFKeyPc_id(Guid pc_id)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollectionProperties dataset = new tdsbdb_PropertyCollectionProperties();
        // The key here is pc_id, so a collection holding three properties yields three rows, and
        // an unknown pc_id yields none.
        FillPropertyCollectionPropertiesByFKeyPc_id<tdsbdb_PropertyCollectionProperties.bdb_PropertyCollectionPropertiesDataTable>(dataset.bdb_PropertyCollectionProperties, pc_id, null);
        return (dataset);
        }

    #endregion
    
    #region CheckPropertyCollectionPropertiesExists - check for the pcp_id exists in the database.
    
    /// <summary>
    ///  Returns boolean to indicate whether the pcp_id exists in the database.
    /// </summary>
    public static bool CheckPropertyCollectionPropertiesExists(Guid pcp_id)
        
        {
        CommonMethods.InitMethod();
        Int32 recordCount = 0;

        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The name "pcp_id" must match the @pcp_id@ token in the count query below.
        sqlParameters.Add("pcp_id", pcp_id, DbType.Guid, ParameterDirection.Input);
        
        using (DBAccess dac = DBAccessFactory.CreateDac())
            {
            dac.Connect();

            // There is no deleted-state condition in this table's queries, so every row with this
            // pcp_id is counted.
            recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropertyCollectionProperties WHERE   [pcp_id] = @pcp_id@ ",sqlParameters);
            }
            
        // True requires exactly one matching row; a count of 0 or of 2 or more returns false.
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

    #region ListPropertyCollectionProperties - return tdsbdb_PropertyCollectionProperties for all rows in the table.
    
    /// <summary>
    /// Returns Bdb_PropertyCollectionProperties Dataset for all records in the database.
    /// </summary>
    public static tdsbdb_PropertyCollectionProperties ListPropertyCollectionProperties(string logicalDBName)
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollectionProperties dataset = new tdsbdb_PropertyCollectionProperties();
        // This is identical to the parameterless overload, except that logicalDBName selects the
        // database.
        FillPropertyCollectionProperties<tdsbdb_PropertyCollectionProperties.bdb_PropertyCollectionPropertiesDataTable>(dataset.bdb_PropertyCollectionProperties, logicalDBName);
        return (dataset);
        }

    #endregion

    #region ListPropertyCollectionPropertiesByPcp_id() - return tdsbdb_PropertyCollectionProperties for a single row in the table.
    
    /// <summary>
    ///  Returns Bdb_PropertyCollectionProperties Dataset for one primary key.
    /// </summary>
    public static tdsbdb_PropertyCollectionProperties ListPropertyCollectionPropertiesByPcp_id(Guid pcp_id, string logicalDBName)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollectionProperties dataset = new tdsbdb_PropertyCollectionProperties();
        // This is the single-row lookup by pcp_id against the named database, or against the
        // default one when the name is null.
        FillPropertyCollectionPropertiesByPcp_id<tdsbdb_PropertyCollectionProperties.bdb_PropertyCollectionPropertiesDataTable>(dataset.bdb_PropertyCollectionProperties, pcp_id, logicalDBName);
        return (dataset);
        }

    #endregion
    
    #region ListPropertyCollectionPropertiesByFKeyPc_id() - return tdsbdb_PropertyCollectionProperties for the rows with that pc_id.
    
    /// <summary>
    ///  Returns Bdb_PropertyCollectionProperties Dataset using foreign key pc_id.
    /// </summary>
    public static tdsbdb_PropertyCollectionProperties ListPropertyCollectionPropertiesByFKeyPc_id(Guid pc_id, string logicalDBName)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropertyCollectionProperties dataset = new tdsbdb_PropertyCollectionProperties();
        // This returns all rows of one collection from the chosen database, with no check on
        // whether the collection itself is deleted.
        FillPropertyCollectionPropertiesByFKeyPc_id<tdsbdb_PropertyCollectionProperties.bdb_PropertyCollectionPropertiesDataTable>(dataset.bdb_PropertyCollectionProperties, pc_id, logicalDBName);
        return (dataset);
        }

    #endregion
    
    #region FillPropertyCollectionProperties - Fill the passed datatable.
    
    /// <summary>
    ///  Fills Bdb_PropertyCollectionProperties Dataset table for all records in the database.
    ///  A null logicalDBName uses the default database.
    /// </summary>
    public static void FillPropertyCollectionProperties<T>(T dataTable, string logicalDBName) where T : DataTable
        {
        CommonMethods.InitMethod();
        // A null name uses CreateDac() and any other string is passed on to
        // CreateDac(logicalDBName); Connect runs before the fill.
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();
            
            // This loads all nine columns, including pcp_order and pcp_inclIngrData, for every row
            // in the table.
            dac.FillDataTable(dataTable,"SELECT [pcp_id] ,[pc_id] ,[prop_id] ,[pcp_order] ,[pcp_isCreated] ,[pcp_isUpdated] ,[last_sequence] ,[last_user] ,[pcp_inclIngrData] FROM    [bdb_PropertyCollectionProperties] ");
            }
        
        }
    #endregion
    
    #region FillPropertyCollectionPropertiesByPcp_id - Fill the passed table with the record for that pcp_id.
    
    /// <summary>
    ///  Fills Bdb_PropertyCollectionProperties Dataset table with the record for that pcp_id.
    ///  A null logicalDBName uses the default database.
    /// </summary>
    public static void FillPropertyCollectionPropertiesByPcp_id<T>(T dataTable, Guid pcp_id, string logicalDBName) where T : DataTable
        
        {
        CommonMethods.InitMethod();
        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The pcp_id is bound as a DbType.Guid input parameter before the connection opens.
        sqlParameters.Add("pcp_id", pcp_id, DbType.Guid, ParameterDirection.Input);    
        
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();
            
            // This matches on the single pcp_id column, so only rows with that exact Guid are
            // added to the caller's table.
            dac.FillDataTable(dataTable,"SELECT [pcp_id] ,[pc_id] ,[prop_id] ,[pcp_order] ,[pcp_isCreated] ,[pcp_isUpdated] ,[last_sequence] ,[last_user] ,[pcp_inclIngrData] FROM    [bdb_PropertyCollectionProperties] WHERE   [pcp_id] = @pcp_id@ ",sqlParameters);
            }
        
        }
    #endregion
    
    #region FillPropertyCollectionPropertiesByFKeyPc_id - Fill the passed table with the records for that pc_id.
    
    /// <summary>
    ///  Fills Bdb_PropertyCollectionProperties Dataset table with the records for the foreign key pc_id.
    ///  A null logicalDBName uses the default database.
    /// </summary>
    public static void FillPropertyCollectionPropertiesByFKeyPc_id<T>(T dataTable, Guid pc_id, string logicalDBName) where T : DataTable
        
        {
        CommonMethods.InitMethod();
        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The pc_id Guid is bound under "pc_id" to match the @pc_id@ token in the foreign-key
        // query below.
        sqlParameters.Add("pc_id", pc_id, DbType.Guid, ParameterDirection.Input);    
        
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();
            
            // The query has no ORDER BY, so the order of the returned rows, including by
            // pcp_order, is not fixed by this method.
            dac.FillDataTable(dataTable,"SELECT [pcp_id] ,[pc_id] ,[prop_id] ,[pcp_order] ,[pcp_isCreated] ,[pcp_isUpdated] ,[last_sequence] ,[last_user] ,[pcp_inclIngrData] FROM [bdb_PropertyCollectionProperties] WHERE  [pc_id] = @pc_id@ ",sqlParameters);
            }
        
        }
    #endregion
    #region CheckPropertyCollectionPropertiesExists - check for the pcp_id exists in the database.
    
    /// <summary>
    ///  Returns boolean to indicate whether the pcp_id exists in the database.
    /// </summary>
    public static bool CheckPropertyCollectionPropertiesExists(Guid pcp_id, string logicalDBName)
        
        {
        CommonMethods.InitMethod();
        Int32 recordCount = 0;

        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The parameter name matches the @pcp_id@ token, as in the default-database overload.
        sqlParameters.Add("pcp_id", pcp_id, DbType.Guid, ParameterDirection.Input);
        
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();

            // This is the same unfiltered count as the other overload, run against the connection
            // chosen above.
            recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropertyCollectionProperties WHERE   [pcp_id] = @pcp_id@ ",sqlParameters);
            }
            
        // Only a count of exactly 1 yields true.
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
