/// <summary>
/// bdb_PropertyCollectionColumns Class for JALVIREN Database.
/// </summary>
namespace JALVIREN.Products.DAL.Properties
{
    using System;
    using System.Data;
    
    using JALVIREN.Framework.Common;
    
    using JALVIREN.Framework.DataAccess;
    
    using JALVIREN.Products.DataSets.Properties;

    
    /// <summary>
    /// Data Access Class for bdb_PropertyCollectionColumns
    /// </summary>
    public class bdb_PropertyCollectionColumns
    {

        /// <summary>
        /// This method uses to get all records of bdb_PropertyCollectionColumns. <br />
        /// </summary>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_PropertyCollectionColumns ListPropertyCollectionColumns()
        {
		   // Every public entry point calls CommonMethods.InitMethod() first, so keep this call
		   // first in any new method added here.
		   CommonMethods.InitMethod();
            tdsbdb_PropertyCollectionColumns dsbdb_PropertyCollectionColumns = new tdsbdb_PropertyCollectionColumns();
            // A null database name makes the fill method use the default connection from
            // DBAccessFactory.CreateDac().
            FillPropertyCollectionColumns(dsbdb_PropertyCollectionColumns.bdb_PropertyCollectionColumns, null);
            return dsbdb_PropertyCollectionColumns;
        } 

        /// <summary>
        /// This method uses to Get all records of bdb_PropertyCollectionColumns. <br />
        /// </summary>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_PropertyCollectionColumns ListPropertyCollectionColumns( string logicalDBName)
        {
		   CommonMethods.InitMethod();
            
            // A new typed DataSet is created on each call, so callers never share rows between
            // calls.
            tdsbdb_PropertyCollectionColumns dsbdb_PropertyCollectionColumns = new tdsbdb_PropertyCollectionColumns();
            FillPropertyCollectionColumns(dsbdb_PropertyCollectionColumns.bdb_PropertyCollectionColumns, logicalDBName);
            return dsbdb_PropertyCollectionColumns;
        }

        /// <summary>
        /// This method uses to Get all records of bdb_PropertyCollectionColumns based on the Primary Key. <br />
        /// </summary>
        /// <param name="pcc_id">pcc_id value.</param>
       /// <returns>Typed DataTable</returns>
        public static tdsbdb_PropertyCollectionColumns ListPropertyCollectionColumnsByPcc_id(Guid pcc_id )
        {
			CommonMethods.InitMethod();
            
            tdsbdb_PropertyCollectionColumns dsbdb_PropertyCollectionColumns = new tdsbdb_PropertyCollectionColumns();
            // A null database name here means the default database. This overload and the one
            // below differ only in that argument.
            FillPropertyCollectionColumnsByPcc_id(dsbdb_PropertyCollectionColumns.bdb_PropertyCollectionColumns,  pcc_id, null);
            return dsbdb_PropertyCollectionColumns;
        }
        
        /// <summary>
        /// This method uses to Get all records of bdb_PropertyCollectionColumns based on the Primary Key. <br />
        /// </summary>
        /// <param name="pcc_id">pcc_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_PropertyCollectionColumns ListPropertyCollectionColumnsByPcc_id(Guid pcc_id , string logicalDBName)
        {
			CommonMethods.InitMethod();
            

            tdsbdb_PropertyCollectionColumns dsbdb_PropertyCollectionColumns = new tdsbdb_PropertyCollectionColumns();
            FillPropertyCollectionColumnsByPcc_id(dsbdb_PropertyCollectionColumns.bdb_PropertyCollectionColumns,  pcc_id, logicalDBName);
            return dsbdb_PropertyCollectionColumns;
        }

        /// <summary>
        /// This method uses to Get all records of bdb_PropertyCollectionColumns based on the Foreign Key for tdsbdb_PropertyCollectionColumns.<br />
        /// </summary>
        /// <param name="pcp_id">pcp_id value.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_PropertyCollectionColumns ListPropertyCollectionColumnsByFKeyPcp_id(Guid pcp_id )
        {
			CommonMethods.InitMethod();
            
            tdsbdb_PropertyCollectionColumns dsbdb_PropertyCollectionColumns = new tdsbdb_PropertyCollectionColumns();
            // This matches every column row whose pcp_id equals the given value. If no row
            // matches, the table comes back empty, not null.
            FillPropertyCollectionColumnsByFKeyPcp_id(dsbdb_PropertyCollectionColumns.bdb_PropertyCollectionColumns,  pcp_id, null);
            return dsbdb_PropertyCollectionColumns;
        }
        
        /// <summary>
        /// This method uses to Get all records of bdb_PropertyCollectionColumns based on the Foreign Key for tdsbdb_PropertyCollectionColumns.<br />
        /// </summary>
        /// <param name="pcp_id">pcp_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_PropertyCollectionColumns ListPropertyCollectionColumnsByFKeyPcp_id(Guid pcp_id , string logicalDBName)
        {
			CommonMethods.InitMethod();

            tdsbdb_PropertyCollectionColumns dsbdb_PropertyCollectionColumns = new tdsbdb_PropertyCollectionColumns();
            FillPropertyCollectionColumnsByFKeyPcp_id(dsbdb_PropertyCollectionColumns.bdb_PropertyCollectionColumns,  pcp_id, logicalDBName);
            return dsbdb_PropertyCollectionColumns;
        }


        /// <summary>
        /// This method uses to Get all records of bdb_PropertyCollectionColumns. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillPropertyCollectionColumns<T>(T dataTable, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
			// The connection is declared here but created only after the query text is built, so
			// the branch below decides which database it points to.
			DBAccess dac;

             /// <T:QueryText>
             string queryString = "SELECT " + 
                 "[pcc_id] " + 
                 ",[pcp_id] " + 
                 ",[col_id] " + 
                 ",[pcc_order] " + 
                 ",[pcc_isCreated] " + 
                 ",[pcc_isUpdated] " + 
                 ",[last_sequence] " + 
                 ",[last_user] " + 
                 "FROM " +
                 "    [bdb_PropertyCollectionColumns] ";
             /// </T:QueryText>
                      
            if (logicalDBName == null)
            {
					dac = DBAccessFactory.CreateDac();
            }
            else
            {
					dac = DBAccessFactory.CreateDac(logicalDBName);
            }
			    
			// The using block disposes the connection even if Connect or the fill throws. An
			// exception still reaches the caller.
			using(dac)
			{
		            dac.Connect();                        
		            
		            // The query has no WHERE clause, so every row in the table is loaded into the
		            // caller's DataTable.
		            dac.FillDataTable(dataTable,queryString);
                
		    }//end connect
            
        }//end Method

        /// <summary>
        /// This method uses to Get all records of bdb_PropertyCollectionColumns based on the Primary Key. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="pcc_id">pcc_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillPropertyCollectionColumnsByPcc_id<T>(T dataTable, Guid pcc_id, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
            DBAccess dac;
            // Each call builds a new parameter collection, so values never carry over between
            // calls.
            SqlParameterCollection parameterColl = new SqlParameterCollection();

            /// <T:QueryText>
            string queryString = "SELECT " + 
                "[pcc_id] " + 
                ",[pcp_id] " + 
                ",[col_id] " + 
                ",[pcc_order] " + 
                ",[pcc_isCreated] " + 
                ",[pcc_isUpdated] " + 
                ",[last_sequence] " + 
                ",[last_user] " + 
                "FROM " +
                "    [bdb_PropertyCollectionColumns] " +
                "WHERE " +
                "   [pcc_id] = @pcc_id@ " ;
            /// </T:QueryText>
                 
            
            parameterColl.Add("pcc_id", pcc_id, DbType.Guid, ParameterDirection.Input);                     
                 
                 

            // Same database choice as the unfiltered fill: null means the default database.
            if (logicalDBName == null)
            {
					dac = DBAccessFactory.CreateDac();
            }
            else
            {
					dac = DBAccessFactory.CreateDac(logicalDBName);
            }
			    
			using(dac)
			{
		            dac.Connect();                        
		            
		            // Because pcc_id is the primary key, this fills at most one row. An unknown
		            // key leaves the table unchanged.
		            dac.FillDataTable(dataTable,queryString,parameterColl);
                
		    }//end connect
            
        }//end Method      

      
      

        /// <summary>
        /// This method uses to Get all records of bdb_PropertyCollectionColumns based on the Foreign Key Constraints. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="pcp_id">pcp_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillPropertyCollectionColumnsByFKeyPcp_id<T>(T dataTable, Guid pcp_id , string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection parameterColl = new SqlParameterCollection();

            /// <T:QueryText>
            string queryString = "SELECT " + 
                "[pcc_id] " + 
                ",[pcp_id] " + 
                ",[col_id] " + 
                ",[pcc_order] " + 
                ",[pcc_isCreated] " + 
                ",[pcc_isUpdated] " + 
                ",[last_sequence] " + 
                ",[last_user] " + 
                "FROM " +
                "[bdb_PropertyCollectionColumns] " +
                "WHERE " +
                " [pcp_id] = @pcp_id@ " ;
            /// </T:QueryText>
        
            parameterColl.Add("pcp_id", pcp_id, DbType.Guid, ParameterDirection.Input);     

            // Null selects the default database. Any other value is passed on as a logical
            // database name.
            if (logicalDBName == null)
            {
					dac = DBAccessFactory.CreateDac();
            }
            else
            {
					dac = DBAccessFactory.CreateDac(logicalDBName);
            }
			    
			using(dac)
			{
		            dac.Connect();                        
		            
		            // Any number of rows can match a pcp_id, from none to many.
		            dac.FillDataTable(dataTable,queryString,parameterColl);
                
		    }//end connect
            
        }//end Method              

        /// <summary>
        /// Checking Exists of records based on Primary Key of bdb_PropertyCollectionColumns. <br />
        /// </summary>
        /// <param name="pcc_id">pcc_id value.</param>
        /// <returns>Yes/No.</returns>
        public static bool CheckPropertyCollectionColumnsExists(Guid pcc_id)
        {
			// This overload has no database name parameter, so it always checks the default
			// database.
			CommonMethods.InitMethod();
			
             /// <T:QueryText>
             string queryString = "" +
                "SELECT Count(*) " +
                "FROM bdb_PropertyCollectionColumns " + 
                "WHERE " +
                "   [pcc_id] = @pcc_id@ " ;
             /// </T:QueryText>
            
                int count = 0;
                
                SqlParameterCollection parameterColl = new SqlParameterCollection();
                parameterColl.Add("pcc_id", pcc_id, DbType.Guid, ParameterDirection.Input);   
                // The default connection is created inside the using statement, so it is disposed
                // as soon as the count has been read.
                using(DBAccess dac = DBAccessFactory.CreateDac())
                {
                	dac.Connect();
					count = dac.GetScalarInteger(queryString, parameterColl);
                }
                
                // Only a count of exactly 1 returns true. Zero returns false, and so would any
                // count above 1.
                if(count == 1)
                 return true;
                else
                 return false;
        }// end method
        

        /// <summary>
        /// Checking Exists of records based on Primary Key of bdb_PropertyCollectionColumns. <br />
        /// </summary>
        /// <param name="pcc_id">pcc_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Yes/No.</returns>
        public static bool CheckPropertyCollectionColumnsExists(Guid pcc_id, string logicalDBName)
        {
			CommonMethods.InitMethod();
             /// <T:QueryText>
             string queryString = "" +
                "SELECT Count(*) " +
                "FROM bdb_PropertyCollectionColumns " + 
                "WHERE " +
                "   [pcc_id] = @pcc_id@ " ;
             /// </T:QueryText>
            
                int count = 0;
                
                // The parameter is built before the connection is chosen, so creating the
                // connection is the last step before the query runs.
                SqlParameterCollection parameterColl = new SqlParameterCollection();
                parameterColl.Add("pcc_id", pcc_id, DbType.Guid, ParameterDirection.Input);   
                
                
				DBAccess dac;
				// A null name checks the default database, like the overload above. Any other name
				// checks that logical database.
				if (logicalDBName == null)
				{
					dac = DBAccessFactory.CreateDac();
				}
				else
				{
					dac = DBAccessFactory.CreateDac(logicalDBName);
				}            
                using(dac)
                {
					dac.Connect();    						
					count = dac.GetScalarInteger(queryString, parameterColl);
                }
                
                // Exactly one matching row gives true. Any other count gives false.
                if(count == 1)
                 return true;
                else
                 return false;
        }// end method
        

    }//end class bdb_PropertyCollectionColumns
}
