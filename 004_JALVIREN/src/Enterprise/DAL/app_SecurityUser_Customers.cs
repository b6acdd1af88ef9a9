/*
 * Reads rows of app_SecurityUser_Customers, whose rows pair a user_id with a cust_id under their
 * own suc_id, into typed tdsapp_SecurityUser_Customers datasets, and checks whether a suc_id
 * exists. Each List method creates a new dataset and delegates to the Fill method that filters by
 * nothing, by suc_id, by cust_id or by user_id. A Fill method uses the default database for a null
 * logicalDBName and the named logical one otherwise, connects, runs one SELECT of five columns and
 * disposes the access object. Every public method calls CommonMethods.InitMethod first, so each
 * List call runs it twice.
 */
namespace JALVIREN.Enterprise.DAL
{
using System;
using System.Data;
using System.Data.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;

public class app_SecurityUser_Customers
{

    
#region Public Methods

		
		/// <summary>
		/// Passes null as logicalDBName, so the full table is read from the default database.
		/// </summary>
		public static tdsapp_SecurityUser_Customers ListSecurityUser_Customers()
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen
 		  
			tdsapp_SecurityUser_Customers tds = new tdsapp_SecurityUser_Customers();
			
			FillSecurityUser_Customers(tds.app_SecurityUser_Customers, null);
			return tds;
		}
    
	
		/// <summary>
		/// A null logicalDBName behaves like the parameterless overload.
		/// </summary>
		public static tdsapp_SecurityUser_Customers ListSecurityUser_Customers(string logicalDBName)
		{
		
			CommonMethods.InitMethod();  // Session-Variable prüfen
 
			tdsapp_SecurityUser_Customers tds = new tdsapp_SecurityUser_Customers();
			
			FillSecurityUser_Customers(tds.app_SecurityUser_Customers, logicalDBName);
			return tds;
		}
     
        /// <summary>
        /// Filters on suc_id in the default database; an unknown id gives a table without matching
        /// rows.
        /// </summary>
        public static tdsapp_SecurityUser_Customers ListSecurityUser_CustomersBySuc_id (System.  Guid	suc_id	)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_Customers tds = new tdsapp_SecurityUser_Customers();
            FillSecurityUser_CustomersBySuc_id( tds.app_SecurityUser_Customers,suc_id ,null);
			return tds;
		}

         public static tdsapp_SecurityUser_Customers ListSecurityUser_CustomersBySuc_id (System.  Guid	suc_id	,string logicalDBName)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_Customers tds = new tdsapp_SecurityUser_Customers();
            FillSecurityUser_CustomersBySuc_id( tds.app_SecurityUser_Customers,suc_id  ,logicalDBName);
			return tds;
		}
    
        /// <summary>
        /// cust_id is an Int32, like user_id, while suc_id is a Guid; a customer can match several
        /// rows, so the table may hold more than one.
        /// </summary>
        public static tdsapp_SecurityUser_Customers ListSecurityUser_CustomersByFKeyCust_id (System.  Int32	cust_id)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_Customers tds = new tdsapp_SecurityUser_Customers();
            FillSecurityUser_CustomersByFKeyCust_id( tds.app_SecurityUser_Customers,cust_id ,null);
			return tds;
		}
  
		/// <summary>
		/// Filters on user_id in the default database, so the table holds every row of that user.
		/// </summary>
		public static tdsapp_SecurityUser_Customers ListSecurityUser_CustomersByFKeyUser_id (System.  Int32	user_id)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_Customers tds = new tdsapp_SecurityUser_Customers();
            FillSecurityUser_CustomersByFKeyUser_id( tds.app_SecurityUser_Customers,user_id ,null);
			return tds;
		}
  
        /// <summary>
        /// Same as the one-argument cust_id overload, but reads from the named logical database.
        /// </summary>
        public static tdsapp_SecurityUser_Customers ListSecurityUser_CustomersByFKeyCust_id (System.  Int32	cust_id	 ,string logicalDBName)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_Customers tds = new tdsapp_SecurityUser_Customers();
            FillSecurityUser_CustomersByFKeyCust_id( tds.app_SecurityUser_Customers,cust_id ,logicalDBName);
			return tds;
		}
  
		/// <summary>
		/// Same as the one-argument user_id overload, but reads from the named logical database.
		/// </summary>
		public static tdsapp_SecurityUser_Customers ListSecurityUser_CustomersByFKeyUser_id (System.  Int32	user_id	 ,string logicalDBName)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_Customers tds = new tdsapp_SecurityUser_Customers();
            FillSecurityUser_CustomersByFKeyUser_id( tds.app_SecurityUser_Customers,user_id ,logicalDBName);
			return tds;
		}
  

		#endregion

		#region Fill-Methods

         /// <summary>
         /// Constrained to DataTable so the typed table of the dataset can be passed; without WHERE
         /// or ORDER BY it reads all rows in database order.
         /// </summary>
         public static void FillSecurityUser_Customers <T>(T dataTable, string logicalDBName) where T: DataTable
		{
			
			CommonMethods.InitMethod();  // Session-Variable prüfen
          
			DBAccess dac;
			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
            
			// dac is assigned before the using block but disposed by it, so the connection is
			// released even when Connect or FillDataTable throws.
			using (dac)
			{
				dac.Connect();

				// SQL
				dac.FillDataTable(dataTable,
				
				@"SELECT 
					[suc_id] ,
					[user_id] ,
					[cust_id] ,
					[suc_isCreated] ,
                    [last_user]
				FROM    [app_SecurityUser_Customers] ");
			}
		}
		

		public static void  FillSecurityUser_CustomersBySuc_id<T>(T dataTable, System.Guid suc_id, string logicalDBName) where T: DataTable
		{

			CommonMethods.InitMethod();  // Session-Variable prüfen

			DBAccess dac;

			// The name added here is the one the query refers to as @suc_id@, and its value is
			// sent as a Guid.
			SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			sqlParameterCollection.Add(@"suc_id", suc_id, System.Data.DbType.Guid, ParameterDirection.Input);

			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
            
			using (dac)
			{
				dac.Connect();

				// SQL
				dac.FillDataTable(dataTable,
					
					@"SELECT 
						[suc_id] ,
						[user_id] ,
						[cust_id] ,
						[suc_isCreated] ,
                        [last_user]
					FROM    [app_SecurityUser_Customers] WHERE 
							[suc_id] = @suc_id@ ", sqlParameterCollection);
			}
		}
		
//FKey 		
		public static void  FillSecurityUser_CustomersByFKeyCust_id<T>(T dataTable,  System.  Int32	cust_id	, string logicalDBName) where T: DataTable
		{

			CommonMethods.InitMethod();  // Session-Variable prüfen

			DBAccess dac;

            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			// cust_id is sent as DbType.Int32; the query refers to it as @cust_id@.
			sqlParameterCollection.Add(@"cust_id", cust_id, System.Data.DbType.Int32, ParameterDirection.Input );

			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
            
			using (dac)
			{
				dac.Connect();

				// SQL
				dac.FillDataTable(dataTable,
				
				@"SELECT 
					[suc_id] ,
					[user_id] ,
					[cust_id] ,
					[suc_isCreated] ,
                    [last_user]
				FROM [app_SecurityUser_Customers] WHERE 
						[cust_id] = @cust_id@ ", sqlParameterCollection);
			}
		}
		 
		public static void  FillSecurityUser_CustomersByFKeyUser_id<T>(T dataTable,  System.  Int32	user_id	, string logicalDBName) where T: DataTable
		{

			CommonMethods.InitMethod();  // Session-Variable prüfen

			DBAccess dac;

            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			// user_id is sent as DbType.Int32, matching the Int32 parameter of this method.
			sqlParameterCollection.Add(@"user_id", user_id, System.Data.DbType.Int32, ParameterDirection.Input );

			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
            
			using (dac)
			{
				dac.Connect();

				// SQL
				dac.FillDataTable(dataTable,
				
				@"SELECT 
					[suc_id] ,
					[user_id] ,
					[cust_id] ,
					[suc_isCreated] ,
                    [last_user]
				FROM [app_SecurityUser_Customers] WHERE 
						[user_id] = @user_id@ ", sqlParameterCollection);
			}
		}
		
		#endregion

		#region Check-Methods

		#region Exists-Check

		// Existenz-Check ohne Angabe einer logischen DB. Wird auf Default DB angewendet.
   	    public static bool CheckSecurityUser_CustomersExists (System.Guid	suc_id	)
		{			
			CommonMethods.InitMethod();  // Session-Variable prüfen
		
            // Stays 0 only if the query assigns no value; otherwise it holds the count of rows
            // with this suc_id.
            int countID = 0;
					// SQL-Parameter setzen
			SqlParameterCollection p = new SqlParameterCollection();

			p.Add(@"suc_id", suc_id, System.Data.DbType.Guid, ParameterDirection.Input);			
        	
			// Always uses the default database; the overload below accepts a logical database
			// name.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();

				// COMMAND
				countID = dac.GetScalarInteger(
				  
				@"SELECT Count(*) FROM app_SecurityUser_Customers WHERE 
					[suc_id] = @suc_id@ ", p ); 
						}   
			
			// True only for exactly one matching row: 0 rows return false, and 2 or more rows
			// return false as well.
			if (countID == 1)
			{     
					return true;      
				  
			 }
			return false;
		}


		// Existenz-Check mit Angabe einer logischen DB
   	    public static bool CheckSecurityUser_CustomersExists (System.Guid	suc_id	 , string logicalDBName)
		{
	
			CommonMethods.InitMethod();  // Session-Variable prüfen

            int countID = 0;
			// SQL-Parameter setzen
			SqlParameterCollection p = new SqlParameterCollection();

			p.Add(@"suc_id", suc_id, System.Data.DbType.Guid, ParameterDirection.Input);			
						
			// DB-Access Objekt erzeugen.
			DBAccess dac;
			// Passing null selects the default database, so this overload then behaves like the
			// one-argument version.
			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}    
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);  
			}
        	
			// The access object is disposed before the count is compared, so no connection stays
			// open while the result is evaluated.
			using(dac)
			{

				dac.Connect();

				// COMMAND
				countID = dac.GetScalarInteger(
				  
				@"SELECT Count(*) FROM app_SecurityUser_Customers WHERE 
					[suc_id] = @suc_id@ ", p ); 
			}   
			
			// As in the overload above, only a count of exactly 1 makes the check return true.
			if (countID == 1)
			{     
					return true;      
				  
			 }
			return false;
		}

		#endregion

		#endregion
}

}
