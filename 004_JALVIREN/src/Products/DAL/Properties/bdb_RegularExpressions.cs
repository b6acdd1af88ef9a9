/// <summary>
/// bdb_RegularExpressions Class for JALVIREN Database.
/// </summary>
namespace JALVIREN.Products.DAL.Properties
{
    using System;
    using System.Data;
    using System.Text;
    
    using JALVIREN.Framework.Common;
    
    using JALVIREN.Framework.DataAccess;
    
    using JALVIREN.Products.DataSets.Properties;

    
    /// <summary>
    /// Data Access Class for bdb_RegularExpressions
    /// </summary>
    public class bdb_RegularExpressions
    {

        /// <summary>
        /// This method uses to get all records of bdb_RegularExpressions. <br />
        /// </summary>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_RegularExpressions ListRegularExpressions()
        {
		   CommonMethods.InitMethod();
            tdsbdb_RegularExpressions dsbdb_RegularExpressions = new tdsbdb_RegularExpressions();
            // Reads every expression from the default database.
            FillRegularExpressions(dsbdb_RegularExpressions.bdb_RegularExpressions, null);
            return dsbdb_RegularExpressions;
        } 

        /// <summary>
        /// This method uses to Get all records of bdb_RegularExpressions. <br />
        /// </summary>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_RegularExpressions ListRegularExpressions( string logicalDBName)
        {
		   CommonMethods.InitMethod();
            
            tdsbdb_RegularExpressions dsbdb_RegularExpressions = new tdsbdb_RegularExpressions();
            FillRegularExpressions(dsbdb_RegularExpressions.bdb_RegularExpressions, logicalDBName);
            return dsbdb_RegularExpressions;
        }

        /// <summary>
        /// This method uses to Get all records of bdb_RegularExpressions based on the Primary Key. <br />
        /// </summary>
        /// <param name="re_id">re_id value.</param>
       /// <returns>Typed DataTable</returns>
        public static tdsbdb_RegularExpressions ListRegularExpressionsByRe_id(Guid re_id )
        {
			CommonMethods.InitMethod();
            
            tdsbdb_RegularExpressions dsbdb_RegularExpressions = new tdsbdb_RegularExpressions();
            // re_id is the primary key, so the table holds at most one row. If the key is not
            // found it is empty, not null.
            FillRegularExpressionsByRe_id(dsbdb_RegularExpressions.bdb_RegularExpressions,  re_id, null);
            return dsbdb_RegularExpressions;
        }
        
        /// <summary>
        /// This method uses to Get all records of bdb_RegularExpressions based on the Primary Key. <br />
        /// </summary>
        /// <param name="re_id">re_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Typed DataTable</returns>
        public static tdsbdb_RegularExpressions ListRegularExpressionsByRe_id(Guid re_id , string logicalDBName)
        {
			CommonMethods.InitMethod();
            

            tdsbdb_RegularExpressions dsbdb_RegularExpressions = new tdsbdb_RegularExpressions();
            FillRegularExpressionsByRe_id(dsbdb_RegularExpressions.bdb_RegularExpressions,  re_id, logicalDBName);
            return dsbdb_RegularExpressions;
        }


        /// <summary>
        /// This method uses to Get all records of bdb_RegularExpressions. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillRegularExpressions<T>(T dataTable, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
			// The connection is chosen below from logicalDBName, then handed to the using block,
			// which disposes it.
			DBAccess dac;

             /// <T:QueryText>
             string queryString = "SELECT " + 
                 "[re_id] " + 
                 ",[re_Name] " + 
                 ",[re_Expression] " + 
                 ",[re_Description] " + 
                 ",[re_Groups] " + 
                 ",[re_isCreated] " + 
                 ",[re_isUpdated] " + 
                 ",[last_user] " + 
                 ",[last_sequence] " + 
                 "FROM " +
                 "    [bdb_RegularExpressions] ";
             /// </T:QueryText>
                      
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
		            
		            // Loads the whole table, with no filter.
		            dac.FillDataTable(dataTable,queryString);
                
		    }//end connect
            
        }//end Method

        /// <summary>
        /// This method uses to Get all records of bdb_RegularExpressions based on the Primary Key. <br />
        /// </summary>
        /// <param name="dataTable">dataTable value.</param>
        /// <param name="re_id">re_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        public static void FillRegularExpressionsByRe_id<T>(T dataTable, Guid re_id, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();
            DBAccess dac;
            // Each call gets its own parameter collection.
            SqlParameterCollection parameterColl = new SqlParameterCollection();

            /// <T:QueryText>
            string queryString = "SELECT " + 
                "[re_id] " + 
                ",[re_Name] " + 
                ",[re_Expression] " + 
                ",[re_Description] " + 
                ",[re_Groups] " + 
                ",[re_isCreated] " + 
                ",[re_isUpdated] " + 
                ",[last_user] " + 
                ",[last_sequence] " + 
                "FROM " +
                "    [bdb_RegularExpressions] " +
                "WHERE " +
                "   [re_id] = @re_id@ " ;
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
		            
		            // Adds at most one row to the caller's table.
		            dac.FillDataTable(dataTable,queryString,parameterColl);
                
		    }//end connect
            
        }//end Method      

      
        /// <summary>
        /// Checking Exists of records based on Primary Key of bdb_RegularExpressions. <br />
        /// </summary>
        /// <param name="re_id">re_id value.</param>
        /// <returns>Yes/No.</returns>
        public static bool CheckRegularExpressionsExists(Guid re_id)
        {
			// Always counts in the default database, since there is no database name argument.
			CommonMethods.InitMethod();
			
             /// <T:QueryText>
             string queryString = "" +
                "SELECT Count(*) " +
                "FROM bdb_RegularExpressions " + 
                "WHERE " +
                "   [re_id] = @re_id@ " ;
             /// </T:QueryText>
            
                int count = 0;
                
                SqlParameterCollection parameterColl = new SqlParameterCollection();
                parameterColl.Add("re_id", re_id, DbType.Guid, ParameterDirection.Input);   
                using(DBAccess dac = DBAccessFactory.CreateDac())
                {
                	dac.Connect();
					count = dac.GetScalarInteger(queryString, parameterColl);
                }
                
                // Only a count of exactly 1 returns true.
                if(count == 1)
                 return true;
                else
                 return false;
        }// end method
        

        /// <summary>
        /// Checking Exists of records based on Primary Key of bdb_RegularExpressions. <br />
        /// </summary>
        /// <param name="re_id">re_id value.</param>
        /// <param name="logicalDBName">Logical name of database.</param>
        /// <returns>Yes/No.</returns>
        public static bool CheckRegularExpressionsExists(Guid re_id, string logicalDBName)
        {
			CommonMethods.InitMethod();
             /// <T:QueryText>
             string queryString = "" +
                "SELECT Count(*) " +
                "FROM bdb_RegularExpressions " + 
                "WHERE " +
                "   [re_id] = @re_id@ " ;
             /// </T:QueryText>
            
                int count = 0;
                
                SqlParameterCollection parameterColl = new SqlParameterCollection();
                parameterColl.Add("re_id", re_id, DbType.Guid, ParameterDirection.Input);   
                
                
				DBAccess dac;
				// Null means the default database.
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
                
                // Any count other than 1, including 0, returns false.
                if(count == 1)
                 return true;
                else
                 return false;
        }// end method


        /// <summary>
        /// This method uses to Get all records of bdb_RegularExpressions of Specific Property.<br />
        /// </summary>
        /// <param name="prop_id">prop_id value.</param>
        /// <param name="col_Number">col_Number value.</param>
		/// <returns>Typed DataTable</returns>
        public static tdsbdb_RegularExpressions ListRegularExpressionsByPropertyAndColumnNumber(int prop_id, int col_Number)
        {
			// This query always runs on the default database, because there is no overload that
			// takes a database name.
			CommonMethods.InitMethod();
			// The SQL is built from fixed text. Only prop_id and col_Number vary, and both are
			// sent as parameters.
			StringBuilder dynamicSqlText = new StringBuilder();
			SqlParameterCollection parameterColl = new SqlParameterCollection();

			// This instance is needed only for its table name. The result of GetDataSet replaces
			// it below.
			tdsbdb_RegularExpressions dstbdb_RegularExpressions = new tdsbdb_RegularExpressions();
						
			dynamicSqlText.AppendLine("SELECT RE.re_id, ");
			dynamicSqlText.AppendLine(" \t   RE.re_Name, ");
			dynamicSqlText.AppendLine(" \t   RE.re_Description, ");
			dynamicSqlText.AppendLine(" \t   RE.re_Expression, ");
			dynamicSqlText.AppendLine(" \t   RE.re_Groups, ");
			dynamicSqlText.AppendLine(" \t   RE.re_isCreated, ");
			dynamicSqlText.AppendLine(" \t   RE.re_isUpdated, ");
			dynamicSqlText.AppendLine(" \t   RE.last_user, ");
			dynamicSqlText.AppendLine(" \t   RE.last_sequence ");
			dynamicSqlText.AppendLine(" FROM bdb_RegularExpressions RE ");
			// Because this is an inner join, only expressions that have a link row for this
			// property and column are returned. An expression linked twice for the same pair
			// appears twice.
			dynamicSqlText.AppendLine(" INNER JOIN bdb_Properties_RegularExpressions PRE ");
			dynamicSqlText.AppendLine(" \t\tON PRE.re_id = RE.re_id ");
			// The filters sit in the ON clause rather than a WHERE clause. With an inner join,
			// this returns the same rows as a WHERE clause would.
			dynamicSqlText.AppendLine(" \t   AND PRE.prop_id = @prop_id@ ");
            dynamicSqlText.AppendLine("       AND PRE.col_Number = @col_Number@ ");

			// Both values are sent as DbType.Int32 and are matched to the @prop_id@ and
			// @col_Number@ placeholders by name.
			parameterColl.Add("prop_id" , prop_id, DbType.Int32);
			parameterColl.Add("col_Number" , col_Number, DbType.Int32);
		
			using(DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				// The table name is passed so the result lands in the typed bdb_RegularExpressions
				// table, not a generic one.
				dstbdb_RegularExpressions = dac.GetDataSet<tdsbdb_RegularExpressions>(dynamicSqlText.ToString(), parameterColl, dstbdb_RegularExpressions.bdb_RegularExpressions.TableName);
			}//end connect

			return dstbdb_RegularExpressions;
		}//end Method		


        /// <summary>
        /// This method uses to Get all records of bdb_RegularExpressions of Specific DataType.<br />
        /// </summary>
        /// <param name="dtyp_id">dtyp_id value.</param>
		/// <returns>Typed DataTable</returns>
        public static tdsbdb_RegularExpressions ListRegularExpressionsByDataType(int dtyp_id)
        {
			// Like the query above, this always reads the default database.
			CommonMethods.InitMethod();
			StringBuilder dynamicSqlText = new StringBuilder();
			SqlParameterCollection parameterColl = new SqlParameterCollection();

			// Used only to supply the table name for GetDataSet, which returns a different
			// DataSet.
			tdsbdb_RegularExpressions dstbdb_RegularExpressions = new tdsbdb_RegularExpressions();
						
			dynamicSqlText.AppendLine("SELECT RE.re_id, ");
			dynamicSqlText.AppendLine(" \t   RE.re_Name, ");
			dynamicSqlText.AppendLine(" \t   RE.re_Description, ");
			dynamicSqlText.AppendLine(" \t   RE.re_Expression, ");
			dynamicSqlText.AppendLine(" \t   RE.re_Groups, ");
			dynamicSqlText.AppendLine(" \t   RE.re_isCreated, ");
			dynamicSqlText.AppendLine(" \t   RE.re_isUpdated, ");
			dynamicSqlText.AppendLine(" \t   RE.last_user, ");
			dynamicSqlText.AppendLine(" \t   RE.last_sequence ");
			dynamicSqlText.AppendLine(" FROM bdb_RegularExpressions RE ");
			// This joins the data-type link table. Expressions with no link to this dtyp_id are
			// left out.
			dynamicSqlText.AppendLine(" INNER JOIN bdb_DataTypes_RegularExpressions DTRE ");
			dynamicSqlText.AppendLine(" \t\tON DTRE.re_id = RE.re_id ");
			// The filter is in the ON clause of an inner join, which gives the same rows as a
			// WHERE clause.
			dynamicSqlText.AppendLine(" \t   AND DTRE.dtyp_id = @dtyp_id@ ");
			
			parameterColl.Add("dtyp_id" , dtyp_id, DbType.Int32);
		
			using(DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				// The returned DataSet replaces the placeholder instance. If no expression is
				// linked, the table comes back empty.
				dstbdb_RegularExpressions = dac.GetDataSet<tdsbdb_RegularExpressions>(dynamicSqlText.ToString(), parameterColl, dstbdb_RegularExpressions.bdb_RegularExpressions.TableName);
			}//end connect

			return dstbdb_RegularExpressions;
		}//end Method		
	}//end class bdb_RegularExpressions
}
