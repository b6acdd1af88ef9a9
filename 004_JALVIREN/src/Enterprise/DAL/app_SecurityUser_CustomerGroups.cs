/*
 * Reads rows of app_SecurityUser_CustomerGroups, whose rows pair a user_id with a cg_id under
 * their own sucg_id, into typed tdsapp_SecurityUser_CustomerGroups datasets, and checks whether a
 * sucg_id exists. Each List method builds a new dataset and delegates to the Fill method that
 * filters by nothing, by sucg_id, by cg_id or by user_id. Fill methods use the default database
 * for a null logicalDBName and the named one otherwise, connect, run one SELECT of five columns
 * and dispose the access object. Every public method calls CommonMethods.InitMethod first, so each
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

public class app_SecurityUser_CustomerGroups
{

    
#region Public Methods

		
		/// <summary>
		/// Passes null as logicalDBName, so the full table is read from the default database.
		/// </summary>
		public static tdsapp_SecurityUser_CustomerGroups ListSecurityUser_CustomerGroups()
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen
 		  
			tdsapp_SecurityUser_CustomerGroups tds = new tdsapp_SecurityUser_CustomerGroups();
			
			FillSecurityUser_CustomerGroups(tds.app_SecurityUser_CustomerGroups, null);
			return tds;
		}
    
	
		/// <summary>
		/// A null logicalDBName behaves like the parameterless overload.
		/// </summary>
		public static tdsapp_SecurityUser_CustomerGroups ListSecurityUser_CustomerGroups(string logicalDBName)
		{
		
			CommonMethods.InitMethod();  // Session-Variable prüfen
 
			tdsapp_SecurityUser_CustomerGroups tds = new tdsapp_SecurityUser_CustomerGroups();
			
			FillSecurityUser_CustomerGroups(tds.app_SecurityUser_CustomerGroups, logicalDBName);
			return tds;
		}
     
        /// <summary>
        /// Filters on sucg_id in the default database; an id with no row gives a table with no rows
        /// from the query.
        /// </summary>
        public static tdsapp_SecurityUser_CustomerGroups ListSecurityUser_CustomerGroupsBySucg_id (System.  Guid	sucg_id	)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_CustomerGroups tds = new tdsapp_SecurityUser_CustomerGroups();
            FillSecurityUser_CustomerGroupsBySucg_id( tds.app_SecurityUser_CustomerGroups,sucg_id ,null);
			return tds;
		}

         public static tdsapp_SecurityUser_CustomerGroups ListSecurityUser_CustomerGroupsBySucg_id (System.  Guid	sucg_id	,string logicalDBName)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_CustomerGroups tds = new tdsapp_SecurityUser_CustomerGroups();
            FillSecurityUser_CustomerGroupsBySucg_id( tds.app_SecurityUser_CustomerGroups,sucg_id  ,logicalDBName);
			return tds;
		}
    
        /// <summary>
        /// Filters on cg_id, so the table can hold several rows, one per matching row; null selects
        /// the default database.
        /// </summary>
        public static tdsapp_SecurityUser_CustomerGroups ListSecurityUser_CustomerGroupsByFKeyCg_id (System.  Guid	cg_id)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_CustomerGroups tds = new tdsapp_SecurityUser_CustomerGroups();
            FillSecurityUser_CustomerGroupsByFKeyCg_id( tds.app_SecurityUser_CustomerGroups,cg_id ,null);
			return tds;
		}
  
		/// <summary>
		/// user_id is an Int32 while sucg_id and cg_id are Guids, so its Fill method sends the
		/// value as DbType.Int32.
		/// </summary>
		public static tdsapp_SecurityUser_CustomerGroups ListSecurityUser_CustomerGroupsByFKeyUser_id (System.  Int32	user_id)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_CustomerGroups tds = new tdsapp_SecurityUser_CustomerGroups();
            FillSecurityUser_CustomerGroupsByFKeyUser_id( tds.app_SecurityUser_CustomerGroups,user_id ,null);
			return tds;
		}
  
        /// <summary>
        /// Same as the one-argument cg_id overload, but the query runs against the named logical
        /// database.
        /// </summary>
        public static tdsapp_SecurityUser_CustomerGroups ListSecurityUser_CustomerGroupsByFKeyCg_id (System.  Guid	cg_id	 ,string logicalDBName)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_CustomerGroups tds = new tdsapp_SecurityUser_CustomerGroups();
            FillSecurityUser_CustomerGroupsByFKeyCg_id( tds.app_SecurityUser_CustomerGroups,cg_id ,logicalDBName);
			return tds;
		}
  
		/// <summary>
		/// Same as the one-argument user_id overload, but reads from the named logical database.
		/// </summary>
		public static tdsapp_SecurityUser_CustomerGroups ListSecurityUser_CustomerGroupsByFKeyUser_id (System.  Int32	user_id	 ,string logicalDBName)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsapp_SecurityUser_CustomerGroups tds = new tdsapp_SecurityUser_CustomerGroups();
            FillSecurityUser_CustomerGroupsByFKeyUser_id( tds.app_SecurityUser_CustomerGroups,user_id ,logicalDBName);
			return tds;
		}
  

		#endregion

		#region Fill-Methods

         /// <summary>
         /// Constrained to DataTable so the typed table of the dataset can be passed; with no WHERE
         /// and no ORDER BY it reads every row in database order.
         /// </summary>
         public static void FillSecurityUser_CustomerGroups <T>(T dataTable, string logicalDBName) where T: DataTable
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
			// released even if Connect or FillDataTable throws.
			using (dac)
			{
				dac.Connect();

				// SQL
				dac.FillDataTable(dataTable,
				
				@"SELECT 
					[sucg_id] ,
					[user_id] ,
					[cg_id] ,
					[sucg_isCreated] ,
                    [last_user]
				FROM    [app_SecurityUser_CustomerGroups] ");
			}
		}
		

		public static void  FillSecurityUser_CustomerGroupsBySucg_id<T>(T dataTable, System.Guid sucg_id, string logicalDBName) where T: DataTable
		{

			CommonMethods.InitMethod();  // Session-Variable prüfen

			DBAccess dac;

			// The name added here is the one the query refers to as @sucg_id@; both must match for
			// the filter to get its value.
			SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			sqlParameterCollection.Add(@"sucg_id", sucg_id, System.Data.DbType.Guid, ParameterDirection.Input);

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
						[sucg_id] ,
						[user_id] ,
						[cg_id] ,
						[sucg_isCreated] ,
                        [last_user]
					FROM    [app_SecurityUser_CustomerGroups] WHERE 
							[sucg_id] = @sucg_id@ ", sqlParameterCollection);
			}
		}
		
//FKey 		
		public static void  FillSecurityUser_CustomerGroupsByFKeyCg_id<T>(T dataTable,  System.  Guid	cg_id	, string logicalDBName) where T: DataTable
		{

			CommonMethods.InitMethod();  // Session-Variable prüfen

			DBAccess dac;

            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			// The cg_id parameter is sent as a Guid; the query refers to it as @cg_id@.
			sqlParameterCollection.Add(@"cg_id", cg_id, System.Data.DbType.Guid, ParameterDirection.Input );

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
					[sucg_id] ,
					[user_id] ,
					[cg_id] ,
					[sucg_isCreated] ,
                    [last_user]
				FROM [app_SecurityUser_CustomerGroups] WHERE 
						[cg_id] = @cg_id@ ", sqlParameterCollection);
			}
		}
		 
		public static void  FillSecurityUser_CustomerGroupsByFKeyUser_id<T>(T dataTable,  System.  Int32	user_id	, string logicalDBName) where T: DataTable
		{

			CommonMethods.InitMethod();  // Session-Variable prüfen

			DBAccess dac;

            SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			// Unlike the Guid keys, user_id is sent as DbType.Int32, matching its Int32 parameter.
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
					[sucg_id] ,
					[user_id] ,
					[cg_id] ,
					[sucg_isCreated] ,
                    [last_user]
				FROM [app_SecurityUser_CustomerGroups] WHERE 
						[user_id] = @user_id@ ", sqlParameterCollection);
			}
		}
		
		#endregion

		#region Check-Methods

		#region Exists-Check

		// Existenz-Check ohne Angabe einer logischen DB. Wird auf Default DB angewendet.
   	    public static bool CheckSecurityUser_CustomerGroupsExists (System.Guid	sucg_id	)
		{			
			CommonMethods.InitMethod();  // Session-Variable prüfen
		
            // Stays 0 only if the query assigns no value; otherwise it holds the number of rows
            // with this sucg_id.
            int countID = 0;
					// SQL-Parameter setzen
			SqlParameterCollection p = new SqlParameterCollection();

			p.Add(@"sucg_id", sucg_id, System.Data.DbType.Guid, ParameterDirection.Input);			
        	
			// Always reads the default database; the overload below takes a logical database name.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();

				// COMMAND
				countID = dac.GetScalarInteger(
				  
				@"SELECT Count(*) FROM app_SecurityUser_CustomerGroups WHERE 
					[sucg_id] = @sucg_id@ ", p ); 
						}   
			
			// True only when exactly one row matches: a count of 0 returns false, and a count of 2
			// or more also returns false.
			if (countID == 1)
			{     
					return true;      
				  
			 }
			return false;
		}


		// Existenz-Check mit Angabe einer logischen DB
   	    public static bool CheckSecurityUser_CustomerGroupsExists (System.Guid	sucg_id	 , string logicalDBName)
		{
	
			CommonMethods.InitMethod();  // Session-Variable prüfen

            int countID = 0;
			// SQL-Parameter setzen
			SqlParameterCollection p = new SqlParameterCollection();

			p.Add(@"sucg_id", sucg_id, System.Data.DbType.Guid, ParameterDirection.Input);			
						
			// DB-Access Objekt erzeugen.
			DBAccess dac;
			// Passing null selects the default database, making this overload equal to the
			// one-argument version.
			if(logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}    
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);  
			}
        	
			// Disposing dac here releases the connection before the count is compared.
			using(dac)
			{

				dac.Connect();

				// COMMAND
				countID = dac.GetScalarInteger(
				  
				@"SELECT Count(*) FROM app_SecurityUser_CustomerGroups WHERE 
					[sucg_id] = @sucg_id@ ", p ); 
			}   
			
			// As above, only a count of exactly 1 yields true.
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
