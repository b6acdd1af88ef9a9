/*
 * Reads the bdb_PropGroups table into typed DataSets and answers whether a given pgrp_id is
 * present. Each public List method creates an empty tdsbdb_PropGroups and hands its bdb_PropGroups
 * table to a generic Fill method. The overloads without logicalDBName pass null, which the Fill
 * methods turn into a default-database connection. Every query opens its own DBAccess inside a
 * using block and calls Connect before querying, so no connection or other state is shared between
 * calls. The two custom list methods build joined queries and always use the default database.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties
{
/// <summary>
/// Class to hold all data access methods for the Bdb_PropGroups database table.
/// </summary>
public class bdb_PropGroups
    {
    #region Methods with no logicalDBName parameter

    #region ListPropGroups - return tdsbdb_PropGroups for all rows in the table.
    
    /// <summary>
    /// Returns Bdb_PropGroups Dataset for all records in the database.
    /// </summary>
    public static tdsbdb_PropGroups ListPropGroups()
        {
        // InitMethod opens every method in this class, so a List call runs it once here and once
        // more inside the Fill method it delegates to.
        CommonMethods.InitMethod();
        tdsbdb_PropGroups dataset = new tdsbdb_PropGroups();
        // The null logicalDBName makes FillPropGroups call DBAccessFactory.CreateDac() with no
        // argument, so this gives the same result as the string overload called with null.
        FillPropGroups<tdsbdb_PropGroups.bdb_PropGroupsDataTable>(dataset.bdb_PropGroups, null);
        return (dataset);
        }

    #endregion

    #region ListPropGroupsByPgrp_id() - return tdsbdb_PropGroups for a single row in the table.
    
    /// <summary>
    ///  Returns Bdb_PropGroups Dataset for one primary key.
    /// </summary>
    public static tdsbdb_PropGroups ListPropGroupsByPgrp_id(Int32 pgrp_id)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropGroups dataset = new tdsbdb_PropGroups();
        // When no row carries this pgrp_id, the returned dataset still exists and its
        // bdb_PropGroups table is simply empty, not null.
        FillPropGroupsByPgrp_id<tdsbdb_PropGroups.bdb_PropGroupsDataTable>(dataset.bdb_PropGroups, pgrp_id, null);
        return (dataset);
        }

    #endregion
    
    #region CheckPropGroupsExists - check for the pgrp_id exists in the database.
    
    /// <summary>
    ///  Returns boolean to indicate whether the pgrp_id exists in the database.
    /// </summary>
    public static bool CheckPropGroupsExists(Int32 pgrp_id)
        
        {
        CommonMethods.InitMethod();
        Int32 recordCount = 0;

        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The name "pgrp_id" must match the @pgrp_id@ token in the SQL text below, and the value
        // travels as a typed Int32 parameter rather than being spliced into the string.
        sqlParameters.Add("pgrp_id", pgrp_id, DbType.Int32, ParameterDirection.Input);
        
        // The using block disposes the DBAccess when the block exits, including when Connect or
        // the query throws, and Connect has to come before any query on it.
        using (DBAccess dac = DBAccessFactory.CreateDac())
            {
            dac.Connect();

            // Count(*) always returns exactly one row, so GetScalarInteger gets a number even when
            // nothing matches; for example, an unknown id yields 0.
            recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropGroups WHERE   [pgrp_id] = @pgrp_id@ ",sqlParameters);
            }
            
        // Only a count of exactly 1 gives true: 0 gives false, and a count of 2 would give false
        // as well.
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

    #region ListPropGroups - return tdsbdb_PropGroups for all rows in the table.
    
    /// <summary>
    /// Returns Bdb_PropGroups Dataset for all records in the database.
    /// </summary>
    public static tdsbdb_PropGroups ListPropGroups(string logicalDBName)
        {
        CommonMethods.InitMethod();
        tdsbdb_PropGroups dataset = new tdsbdb_PropGroups();
        // This takes the same path as the parameterless overload, except that logicalDBName
        // chooses the database.
        FillPropGroups<tdsbdb_PropGroups.bdb_PropGroupsDataTable>(dataset.bdb_PropGroups, logicalDBName);
        return (dataset);
        }

    #endregion

    #region ListPropGroupsByPgrp_id() - return tdsbdb_PropGroups for a single row in the table.
    
    /// <summary>
    ///  Returns Bdb_PropGroups Dataset for one primary key.
    /// </summary>
    public static tdsbdb_PropGroups ListPropGroupsByPgrp_id(Int32 pgrp_id, string logicalDBName)
        
        {
        CommonMethods.InitMethod();
        tdsbdb_PropGroups dataset = new tdsbdb_PropGroups();
        FillPropGroupsByPgrp_id<tdsbdb_PropGroups.bdb_PropGroupsDataTable>(dataset.bdb_PropGroups, pgrp_id, logicalDBName);
        return (dataset);
        }

    #endregion
    
    #region FillPropGroups - Fill the passed datatable.
    
    /// <summary>
    ///  Fills Bdb_PropGroups Dataset table for all records in the database.
    ///  A null logicalDBName uses the default database.
    /// </summary>
    public static void FillPropGroups<T>(T dataTable, string logicalDBName) where T : DataTable
        {
        CommonMethods.InitMethod();
        // A null name takes the parameterless factory call; any other string, including an empty
        // one, is passed on unchanged to CreateDac(logicalDBName).
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();
            
            // There is no WHERE clause, so every row of bdb_PropGroups is loaded, and the caller's
            // table receives exactly these seven columns.
            dac.FillDataTable(dataTable,"SELECT [pgrp_id] ,[pgrp_Name] ,[pgrp_Description] ,[last_sequence] ,[last_user] ,[pgrp_IsCreated] ,[pgrp_IsUpdated] FROM    [bdb_PropGroups] ");
            }
        
        }
    #endregion
    
    #region FillPropGroupsByPgrp_id - Fill the passed table with the record for that pgrp_id.
    
    /// <summary>
    ///  Fills Bdb_PropGroups Dataset table with the record for that pgrp_id.
    ///  A null logicalDBName uses the default database.
    /// </summary>
    public static void FillPropGroupsByPgrp_id<T>(T dataTable, Int32 pgrp_id, string logicalDBName) where T : DataTable
        
        {
        CommonMethods.InitMethod();
        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        // The parameter is built before the connection opens, so a connect failure discards it
        // without side effects.
        sqlParameters.Add("pgrp_id", pgrp_id, DbType.Int32, ParameterDirection.Input);    
        
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();
            
            // This filters on the single pgrp_id value; an id with no match adds no rows to the
            // table.
            dac.FillDataTable(dataTable,"SELECT [pgrp_id] ,[pgrp_Name] ,[pgrp_Description] ,[last_sequence] ,[last_user] ,[pgrp_IsCreated] ,[pgrp_IsUpdated] FROM    [bdb_PropGroups] WHERE   [pgrp_id] = @pgrp_id@ ",sqlParameters);
            }
        
        }
    #endregion
    #region CheckPropGroupsExists - check for the pgrp_id exists in the database.
    
    /// <summary>
    ///  Returns boolean to indicate whether the pgrp_id exists in the database.
    /// </summary>
    public static bool CheckPropGroupsExists(Int32 pgrp_id, string logicalDBName)
        
        {
        CommonMethods.InitMethod();
        Int32 recordCount = 0;

        SqlParameterCollection sqlParameters = new SqlParameterCollection();
        sqlParameters.Add("pgrp_id", pgrp_id, DbType.Int32, ParameterDirection.Input);
        
        using (DBAccess dac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
            dac.Connect();

            // This is the same count query as the default-database overload, run against the
            // connection chosen above.
            recordCount = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropGroups WHERE   [pgrp_id] = @pgrp_id@ ",sqlParameters);
            }
            
        // As in the other overload, anything other than a count of 1 returns false.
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

    #region Custom List Methods
    
    /// <summary>
    ///  Returns Bdb_PropGroups DataSet for a property group type
    /// </summary>
    public static tdsbdb_PropGroups ListPropGroups(Guid propGroupTypeValue)
    {
        // Unlike the methods above, this one takes no logicalDBName and always reads the default
        // database.
        CommonMethods.InitMethod();
        // The DBAccess is created here but only disposed by the using block further down, after
        // Connect and the query.
        DBAccess dac = DBAccessFactory.CreateDac();
        SqlParameterCollection sqlParameters;
        StringBuilder sqlBuilder = new StringBuilder();
        sqlParameters = new SqlParameterCollection();

        // The new dataset is used only to supply its table name to GetDataSet; the variable is
        // then replaced by the dataset that GetDataSet returns.
        tdsbdb_PropGroups dataset = new tdsbdb_PropGroups();

        sqlBuilder.Append("SELECT PG.pgrp_id, ");
        sqlBuilder.Append("       PG.pgrp_Name, ");
        sqlBuilder.Append("       PG.pgrp_Description, ");
        sqlBuilder.Append("       PG.last_sequence, ");
        sqlBuilder.Append("       PG.last_user, ");
        sqlBuilder.Append("       PG.pgrp_IsCreated, ");
        sqlBuilder.Append("       PG.pgrp_IsUpdated ");
        sqlBuilder.Append("FROM bdb_PropGroups PG ");
        // Through the inner join, only groups with a matching bdb_PropGroupTypes row are returned,
        // and a group linked twice to the same cv_id would appear twice.
        sqlBuilder.Append("INNER JOIN  bdb_PropGroupTypes PGT ");
        sqlBuilder.Append("   ON PG.pgrp_id = PGT.pgrp_id ");
        sqlBuilder.Append("WHERE (PGT.cv_id = @propGroupTypeValue@)");

        // The Guid is sent as a DbType.Guid parameter bound to the @propGroupTypeValue@ token
        // compared with PGT.cv_id.
        sqlParameters.Add("propGroupTypeValue", propGroupTypeValue, DbType.Guid, ParameterDirection.Input);

        using (dac)
        {
            dac.Connect();
            // The typed table's own TableName is passed so the rows that are read are stored under
            // that table name.
            dataset = dac.GetDataSet<tdsbdb_PropGroups>(sqlBuilder.ToString(), sqlParameters, dataset.bdb_PropGroups.TableName);
        }

        return (dataset);
    }

      
    /// <summary>
    ///  Returns PropGroupsByPropID DataSet
    /// </summary>
    public static tdsPropGroups ListPropertyGroupsByPropID(Int32 propID)
    {
        // This also always uses the default database and returns a different dataset type,
        // tdsPropGroups, built from link rows for one property.
        CommonMethods.InitMethod();
        DBAccess dac = DBAccessFactory.CreateDac();
        SqlParameterCollection sqlParameters;
        StringBuilder sqlBuilder = new StringBuilder();
        sqlParameters = new SqlParameterCollection();

        tdsPropGroups dataset = new tdsPropGroups();

        sqlBuilder.Append("SELECT CLPG.clpgrp_id, CLPG.prop_id, ");
        sqlBuilder.Append("CLPG.pgrp_id, CLPG.clpgrp_IsCreated, CLPG.last_sequence, ");
        // The group's pgrp_Name is returned under the column name pgrp_desc; pgrp_Description
        // itself is not selected here.
        sqlBuilder.Append("PG.pgrp_Name AS pgrp_desc ");
        sqlBuilder.Append("FROM bdb_cl_PropGroups CLPG INNER JOIN ");
        sqlBuilder.Append(" bdb_PropGroups PG ON CLPG.pgrp_id = PG.pgrp_id ");
        // The filter is on the link table's prop_id, so each row is one link of that property to a
        // group, joined to fetch the group name.
        sqlBuilder.Append("WHERE (CLPG.prop_id = @propid@)");


        // The parameter name "propid" must match the @propid@ token in the WHERE clause above.
        sqlParameters.Add("propid", propID, DbType.Int32, ParameterDirection.Input);

        using (dac)
        {
            dac.Connect();
            // The result is stored under tblPropGroups' table name, and the initial dataset is
            // discarded in favour of the one GetDataSet returns.
            dataset = dac.GetDataSet<tdsPropGroups>(sqlBuilder.ToString(), sqlParameters, dataset.tblPropGroups.TableName);
        }
        return (dataset);
    }

      

    #endregion


    }
}
