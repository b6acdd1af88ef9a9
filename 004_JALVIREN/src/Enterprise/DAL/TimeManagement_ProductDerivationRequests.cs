/*
 * Reads rows of the TimeManagement_ProductDerivationRequests table into typed datasets, either all
 * of them or those matching one tmpdr_id, and counts rows to tell whether a tmpdr_id exists. Each
 * List method creates a new tdsTimeManagement_ProductDerivationRequests and hands its table to a
 * Fill method. The Fill method opens the default database when logicalDBName is null and the named
 * logical database otherwise, connects and runs one SELECT of three columns. Every public method
 * calls CommonMethods.InitMethod first, so a List call runs it twice: once itself and once inside
 * Fill.
 */
namespace JALVIREN.Enterprise.DAL
{
using System;
using System.Data;
using System.Data.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;

public class TimeManagement_ProductDerivationRequests
{

    
#region Public Methods

		
		/// <summary>
		/// Passes null as logicalDBName, so the Fill method uses the default database.
		/// </summary>
		public static tdsTimeManagement_ProductDerivationRequests ListTimeManagement_ProductDerivationRequests()
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen
 		  
			tdsTimeManagement_ProductDerivationRequests tds = new tdsTimeManagement_ProductDerivationRequests();
			
			FillTimeManagement_ProductDerivationRequests(tds.TimeManagement_ProductDerivationRequests, null);
			return tds;
		}
    
	
		/// <summary>
		/// A null logicalDBName here behaves exactly like the parameterless overload.
		/// </summary>
		public static tdsTimeManagement_ProductDerivationRequests ListTimeManagement_ProductDerivationRequests(string logicalDBName)
		{
		
			CommonMethods.InitMethod();  // Session-Variable prüfen
 
			tdsTimeManagement_ProductDerivationRequests tds = new tdsTimeManagement_ProductDerivationRequests();
			
			FillTimeManagement_ProductDerivationRequests(tds.TimeManagement_ProductDerivationRequests, logicalDBName);
			return tds;
		}
     
        /// <summary>
        /// Uses the default database; the returned table holds only the rows whose tmpdr_id equals
        /// the argument, so an unknown id yields a table with no matching rows.
        /// </summary>
        public static tdsTimeManagement_ProductDerivationRequests ListTimeManagement_ProductDerivationRequestsByTmpdr_id (System.  Guid	tmpdr_id	)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsTimeManagement_ProductDerivationRequests tds = new tdsTimeManagement_ProductDerivationRequests();
            FillTimeManagement_ProductDerivationRequestsByTmpdr_id( tds.TimeManagement_ProductDerivationRequests,tmpdr_id ,null);
			return tds;
		}

         public static tdsTimeManagement_ProductDerivationRequests ListTimeManagement_ProductDerivationRequestsByTmpdr_id (System.  Guid	tmpdr_id	,string logicalDBName)
		{
			CommonMethods.InitMethod();  // Session-Variable prüfen

			tdsTimeManagement_ProductDerivationRequests tds = new tdsTimeManagement_ProductDerivationRequests();
            FillTimeManagement_ProductDerivationRequestsByTmpdr_id( tds.TimeManagement_ProductDerivationRequests,tmpdr_id  ,logicalDBName);
			return tds;
		}
    

		#endregion

		#region Fill-Methods

         /// <summary>
         /// The generic parameter is constrained to DataTable so the typed table of the dataset can
         /// be passed directly. The query has no ORDER BY, so row order is whatever the database
         /// returns.
         /// </summary>
         public static void FillTimeManagement_ProductDerivationRequests <T>(T dataTable, string logicalDBName) where T: DataTable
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
            
			// dac is created before the using block but is still disposed by it, so the connection
			// is released even when Connect or the query throws.
			using (dac)
			{
				dac.Connect();

				// SQL
				dac.FillDataTable(dataTable,
				
				@"SELECT 
					[tmpdr_id] ,
					[prod_bignr] ,
					[tmpdr_isCreated]
				FROM    [TimeManagement_ProductDerivationRequests] ");
			}
		}
		

		public static void  FillTimeManagement_ProductDerivationRequestsByTmpdr_id<T>(T dataTable, System.Guid tmpdr_id, string logicalDBName) where T: DataTable
		{

			CommonMethods.InitMethod();  // Session-Variable prüfen

			DBAccess dac;

			// The name added here is the one the query refers to as @tmpdr_id@, and its value is
			// sent typed as a Guid.
			SqlParameterCollection sqlParameterCollection = new SqlParameterCollection();
			sqlParameterCollection.Add(@"tmpdr_id", tmpdr_id, System.Data.DbType.Guid, ParameterDirection.Input);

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
						[tmpdr_id] ,
						[prod_bignr] ,
						[tmpdr_isCreated]
					FROM    [TimeManagement_ProductDerivationRequests] WHERE 
							[tmpdr_id] = @tmpdr_id@ ", sqlParameterCollection);
			}
		}
		
		#endregion

		#region Check-Methods

		#region Exists-Check

		// Existenz-Check ohne Angabe einer logischen DB. Wird auf Default DB angewendet.
   	    public static bool CheckTimeManagement_ProductDerivationRequestsExists (System.Guid	tmpdr_id	)
		{			
			CommonMethods.InitMethod();  // Session-Variable prüfen
		
            // Stays 0 only if the query assigns no value; otherwise it holds the number of rows
            // whose tmpdr_id matches.
            int countID = 0;
					// SQL-Parameter setzen
			SqlParameterCollection p = new SqlParameterCollection();

			p.Add(@"tmpdr_id", tmpdr_id, System.Data.DbType.Guid, ParameterDirection.Input);			
        	
			// Always uses the default database; the overload below takes a logical database name.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();

				// COMMAND
				countID = dac.GetScalarInteger(
				  
				@"SELECT Count(*) FROM TimeManagement_ProductDerivationRequests WHERE 
					[tmpdr_id] = @tmpdr_id@ ", p ); 
						}   
			
			// Returns true only for a count of exactly 1: a count of 0 gives false, and so would a
			// count of 2 or more.
			if (countID == 1)
			{     
					return true;      
				  
			 }
			return false;
		}


		// Existenz-Check mit Angabe einer logischen DB
   	    public static bool CheckTimeManagement_ProductDerivationRequestsExists (System.Guid	tmpdr_id	 , string logicalDBName)
		{
	
			CommonMethods.InitMethod();  // Session-Variable prüfen

            int countID = 0;
			// SQL-Parameter setzen
			SqlParameterCollection p = new SqlParameterCollection();

			p.Add(@"tmpdr_id", tmpdr_id, System.Data.DbType.Guid, ParameterDirection.Input);			
						
			// DB-Access Objekt erzeugen.
			DBAccess dac;
			// Passing null here selects the default database, so this overload then behaves like
			// the one-argument version.
			if(logicalDBName == null)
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

				// COMMAND
				countID = dac.GetScalarInteger(
				  
				@"SELECT Count(*) FROM TimeManagement_ProductDerivationRequests WHERE 
					[tmpdr_id] = @tmpdr_id@ ", p ); 
			}   
			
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
