/// <summary>
/// bdb_Properties_RegularExpressions Class for JALVIREN Database.
/// </summary>
namespace JALVIREN.Products.DAL.Properties
{
    using System;
    using System.Data;
    
    using JALVIREN.Framework.Common;
    
    using JALVIREN.Framework.DataAccess;
    
    using JALVIREN.Products.DataSets.Properties;

    
    /// <summary>
    /// Data Access Class for bdb_Properties_RegularExpressions
    /// </summary>
    public class bdb_Properties_RegularExpressions
    {

        /// <summary>
        /// This method uses to get all records of bdb_Properties_RegularExpressions. <br />
        /// </summary>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_Properties_RegularExpressions ListProperties_RegularExpressions()
        {
		   // InitMethod runs here and again inside the fill method, once for each level of the
		   // call.
		   CommonMethods.InitMethod();
            tdsbdb_Properties_RegularExpressions dsbdb_Properties_RegularExpressions = new tdsbdb_Properties_RegularExpressions();
            // Passing null reads from the default database.
            FillProperties_RegularExpressions(dsbdb_Properties_RegularExpressions.bdb_Properties_RegularExpressions, null);
            return dsbdb_Properties_RegularExpressions;
        } 

        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions. <br />
        /// </summary>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_Properties_RegularExpressions ListProperties_RegularExpressions( string logicalDBName)
        {
		   CommonMethods.InitMethod();
            
            tdsbdb_Properties_RegularExpressions dsbdb_Properties_RegularExpressions = new tdsbdb_Properties_RegularExpressions();
            FillProperties_RegularExpressions(dsbdb_Properties_RegularExpressions.bdb_Properties_RegularExpressions, logicalDBName);
            return dsbdb_Properties_RegularExpressions;
        }

        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Primary Key. <br />
        /// </summary>
        /// <param name="pre_id">pre_id value.</param>
       /// <returns>Typed DataTable</returns>
        public static tdsbdb_Properties_RegularExpressions ListProperties_RegularExpressionsByPre_id(Guid pre_id )
        {
			CommonMethods.InitMethod();
            
            tdsbdb_Properties_RegularExpressions dsbdb_Properties_RegularExpressions = new tdsbdb_Properties_RegularExpressions();
            // Looks up a single link row by its primary key. An unknown pre_id gives an empty
            // table.
            FillProperties_RegularExpressionsByPre_id(dsbdb_Properties_RegularExpressions.bdb_Properties_RegularExpressions,  pre_id, null);
            return dsbdb_Properties_RegularExpressions;
        }
        
        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Primary Key. <br />
        /// </summary>
        /// <param name="pre_id">pre_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_Properties_RegularExpressions ListProperties_RegularExpressionsByPre_id(Guid pre_id , string logicalDBName)
        {
			CommonMethods.InitMethod();
            

            tdsbdb_Properties_RegularExpressions dsbdb_Properties_RegularExpressions = new tdsbdb_Properties_RegularExpressions();
            FillProperties_RegularExpressionsByPre_id(dsbdb_Properties_RegularExpressions.bdb_Properties_RegularExpressions,  pre_id, logicalDBName);
            return dsbdb_Properties_RegularExpressions;
        }

        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Foreign Key for tdsbdb_Properties_RegularExpressions.<br />
        /// </summary>
        /// <param name="prop_id">prop_id value.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_Properties_RegularExpressions ListProperties_RegularExpressionsByFKeyProp_id(int prop_id )
        {
			CommonMethods.InitMethod();
            
            tdsbdb_Properties_RegularExpressions dsbdb_Properties_RegularExpressions = new tdsbdb_Properties_RegularExpressions();
            // prop_id is an int, unlike the Guid keys in this class, and it is sent as
            // DbType.Int32. The call passes null, so it uses the default database.
            FillProperties_RegularExpressionsByFKeyProp_id(dsbdb_Properties_RegularExpressions.bdb_Properties_RegularExpressions,  prop_id, null);
            return dsbdb_Properties_RegularExpressions;
        }
        
        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Foreign Key for tdsbdb_Properties_RegularExpressions.<br />
        /// </summary>
        /// <param name="re_id">re_id value.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_Properties_RegularExpressions ListProperties_RegularExpressionsByFKeyRe_id(Guid re_id )
        {
			CommonMethods.InitMethod();
            
            tdsbdb_Properties_RegularExpressions dsbdb_Properties_RegularExpressions = new tdsbdb_Properties_RegularExpressions();
            // Returns every property link that uses the given expression. This overload always
            // reads the default database.
            FillProperties_RegularExpressionsByFKeyRe_id(dsbdb_Properties_RegularExpressions.bdb_Properties_RegularExpressions,  re_id, null);
            return dsbdb_Properties_RegularExpressions;
        }
        
        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Foreign Key for tdsbdb_Properties_RegularExpressions.<br />
        /// </summary>
        /// <param name="prop_id">prop_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_Properties_RegularExpressions ListProperties_RegularExpressionsByFKeyProp_id(int prop_id , string logicalDBName)
        {
			CommonMethods.InitMethod();

            tdsbdb_Properties_RegularExpressions dsbdb_Properties_RegularExpressions = new tdsbdb_Properties_RegularExpressions();
            // Same as the single-argument overload, except the rows come from the named database
            // when a name is given.
            FillProperties_RegularExpressionsByFKeyProp_id(dsbdb_Properties_RegularExpressions.bdb_Properties_RegularExpressions,  prop_id, logicalDBName);
            return dsbdb_Properties_RegularExpressions;
        }

        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Foreign Key for tdsbdb_Properties_RegularExpressions.<br />
        /// </summary>
        /// <param name="re_id">re_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_Properties_RegularExpressions ListProperties_RegularExpressionsByFKeyRe_id(Guid re_id , string logicalDBName)
        {
			CommonMethods.InitMethod();

            tdsbdb_Properties_RegularExpressions dsbdb_Properties_RegularExpressions = new tdsbdb_Properties_RegularExpressions();
            // A null logicalDBName here behaves exactly like the overload without a database name.
            FillProperties_RegularExpressionsByFKeyRe_id(dsbdb_Properties_RegularExpressions.bdb_Properties_RegularExpressions,  re_id, logicalDBName);
            return dsbdb_Properties_RegularExpressions;
        }


        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillProperties_RegularExpressions<T>(T dataTable, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
			// The connection is assigned in one of the two branches below, before the using block
			// takes ownership of it.
			DBAccess dac;

             /// <T:QueryText>
             string queryString = "SELECT " + 
                 "[pre_id] " + 
                 ",[prop_id] " + 
                 ",[col_Number] " + 
                 ",[re_id] " + 
                 ",[pre_isCreated] " + 
                 ",[last_user] " + 
                 ",[last_sequence] " + 
                 "FROM " +
                 "    [bdb_Properties_RegularExpressions] ";
             /// </T:QueryText>
                      
            if (logicalDBName == null)
            {
					dac = DBAccessFactory.CreateDac();
            }
            else
            {
					dac = DBAccessFactory.CreateDac(logicalDBName);
            }
			    
			// The connection is disposed when the block exits, whether the fill succeeded or
			// threw.
			using(dac)
			{
		            dac.Connect();                        
		            
		            // This loads every link row with no filter, so the result grows with the whole
		            // table.
		            dac.FillDataTable(dataTable,queryString);
                
		    }//end connect
            
        }//end Method

        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Primary Key. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="pre_id">pre_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillProperties_RegularExpressionsByPre_id<T>(T dataTable, Guid pre_id, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
            DBAccess dac;
            // A new collection is made for each call, so this method can be called again without
            // leftover parameters.
            SqlParameterCollection parameterColl = new SqlParameterCollection();

            /// <T:QueryText>
            string queryString = "SELECT " + 
                "[pre_id] " + 
                ",[prop_id] " + 
                ",[col_Number] " + 
                ",[re_id] " + 
                ",[pre_isCreated] " + 
                ",[last_user] " + 
                ",[last_sequence] " + 
                "FROM " +
                "    [bdb_Properties_RegularExpressions] " +
                "WHERE " +
                "   [pre_id] = @pre_id@ " ;
            /// </T:QueryText>
                 
            
            parameterColl.Add("pre_id", pre_id, DbType.Guid, ParameterDirection.Input);                     
                 
                 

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
		            
		            // pre_id is the primary key, so at most one row is added.
		            dac.FillDataTable(dataTable,queryString,parameterColl);
                
		    }//end connect
            
        }//end Method      

      
      

        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Foreign Key Constraints. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="prop_id">prop_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillProperties_RegularExpressionsByFKeyProp_id<T>(T dataTable, int prop_id , string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
            DBAccess dac;
            // This collection holds only the prop_id parameter used by the WHERE clause.
            SqlParameterCollection parameterColl = new SqlParameterCollection();

            /// <T:QueryText>
            string queryString = "SELECT " + 
                "[pre_id] " + 
                ",[prop_id] " + 
                ",[col_Number] " + 
                ",[re_id] " + 
                ",[pre_isCreated] " + 
                ",[last_user] " + 
                ",[last_sequence] " + 
                "FROM " +
                "[bdb_Properties_RegularExpressions] " +
                "WHERE " +
                " [prop_id] = @prop_id@ " ;
            /// </T:QueryText>
        
            parameterColl.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);     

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
		            
		            // Fills every expression link for the property, across all col_Number values.
		            dac.FillDataTable(dataTable,queryString,parameterColl);
                
		    }//end connect
            
        }//end Method              
        /// <summary>
        /// This method uses to Get all records of bdb_Properties_RegularExpressions based on the Foreign Key Constraints. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="re_id">re_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillProperties_RegularExpressionsByFKeyRe_id<T>(T dataTable, Guid re_id , string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
            DBAccess dac;
            // This collection holds only the re_id parameter.
            SqlParameterCollection parameterColl = new SqlParameterCollection();

            /// <T:QueryText>
            string queryString = "SELECT " + 
                "[pre_id] " + 
                ",[prop_id] " + 
                ",[col_Number] " + 
                ",[re_id] " + 
                ",[pre_isCreated] " + 
                ",[last_user] " + 
                ",[last_sequence] " + 
                "FROM " +
                "[bdb_Properties_RegularExpressions] " +
                "WHERE " +
                " [re_id] = @re_id@ " ;
            /// </T:QueryText>
        
            parameterColl.Add("re_id", re_id, DbType.Guid, ParameterDirection.Input);     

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
		            
		            // Gives one row for each property and column that uses this expression. If
		            // nothing uses it, the table stays empty.
		            dac.FillDataTable(dataTable,queryString,parameterColl);
                
		    }//end connect
            
        }//end Method              

        /// <summary>
        /// Checking Exists of records based on Primary Key of bdb_Properties_RegularExpressions. <br />
        /// </summary>
        /// <param name="pre_id">pre_id value.</param>
        /// <returns>Yes/No.</returns>
        public static bool CheckProperties_RegularExpressionsExists(Guid pre_id)
        {
			// There is no database name parameter, so this always counts rows in the default
			// database.
			CommonMethods.InitMethod();
			
             /// <T:QueryText>
             string queryString = "" +
                "SELECT Count(*) " +
                "FROM bdb_Properties_RegularExpressions " + 
                "WHERE " +
                "   [pre_id] = @pre_id@ " ;
             /// </T:QueryText>
            
                int count = 0;
                
                SqlParameterCollection parameterColl = new SqlParameterCollection();
                parameterColl.Add("pre_id", pre_id, DbType.Guid, ParameterDirection.Input);   
                // The connection is created and disposed within this using statement.
                using(DBAccess dac = DBAccessFactory.CreateDac())
                {
                	dac.Connect();
					count = dac.GetScalarInteger(queryString, parameterColl);
                }
                
                // The result is true only when exactly one row has this key. A count of 0, or any
                // other count, gives false.
                if(count == 1)
                 return true;
                else
                 return false;
        }// end method
        

        /// <summary>
        /// Checking Exists of records based on Primary Key of bdb_Properties_RegularExpressions. <br />
        /// </summary>
        /// <param name="pre_id">pre_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Yes/No.</returns>
        public static bool CheckProperties_RegularExpressionsExists(Guid pre_id, string logicalDBName)
        {
			CommonMethods.InitMethod();
             /// <T:QueryText>
             string queryString = "" +
                "SELECT Count(*) " +
                "FROM bdb_Properties_RegularExpressions " + 
                "WHERE " +
                "   [pre_id] = @pre_id@ " ;
             /// </T:QueryText>
            
                int count = 0;
                
                SqlParameterCollection parameterColl = new SqlParameterCollection();
                parameterColl.Add("pre_id", pre_id, DbType.Guid, ParameterDirection.Input);   
                
                
				DBAccess dac;
				// Null means the default database. Any other name is passed to the factory
				// unchanged.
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
                
                // Exactly one match is needed for true. Every other count gives false.
                if(count == 1)
                 return true;
                else
                 return false;
        }// end method
        

    }//end class bdb_Properties_RegularExpressions
}
