/*
 * Reads rows of the OrderPhrases table into typed tdsOrderPhrases datasets: all rows, the rows for
 * one orderID, or the rows for one sent_id. It also counts rows to test whether an orderID is
 * present. Each List method builds a new dataset and hands its OrderPhrases table to the matching
 * Fill method. That Fill method gets a DBAccess from DBAccessFactory, connects, runs a fixed
 * SELECT, and disposes the access object when its using block ends. A null logicalDBName picks the
 * factory's default database, and any other value is passed to CreateDac by name.
 */
namespace JALVIREN.MixtureCalculation.DAL
{
	using System;
	using System.Data;
	using JALVIREN.Framework.DataAccess;
	using JALVIREN.Framework.Common;
	using Domain = JALVIREN.MixtureCalculation.Domain;
	
	public class OrderPhrases {
  
   		/// <summary>
   		/// Passes null as the database name, so FillOrderPhrases opens the default DBAccess.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases ListOrderPhrases() {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases();
   			
   			FillOrderPhrases(dSet.OrderPhrases, null);
        
   			return dSet;
   		}
        
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases ListOrderPhrases(string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases();
   			
   			FillOrderPhrases(dSet.OrderPhrases, logicalDBName);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Returns a new dataset holding only the rows whose orderID equals the argument; an
   		/// orderID with no rows gives an empty OrderPhrases table rather than null.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases ListOrderPhrasesByOrderID(int orderID) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases();
   			
   			FillOrderPhrasesByOrderID(dSet.OrderPhrases, orderID, null);
        
   			return dSet;
   		}
        
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases ListOrderPhrasesByOrderID(int orderID, string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases();
   			
   			FillOrderPhrasesByOrderID(dSet.OrderPhrases, orderID, logicalDBName);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Matches on the sent_id column instead of orderID, and the query sets no limit on how
   		/// many rows one sent_id may return.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases ListOrderPhrasesByFKeySent_id(int sent_id) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases();
   			
   			FillOrderPhrasesByFKeySent_id(dSet.OrderPhrases, sent_id, null);
        
   			return dSet;
   		}
        
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases ListOrderPhrasesByFKeySent_id(int sent_id, string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsOrderPhrases();
   			
   			FillOrderPhrasesByFKeySent_id(dSet.OrderPhrases, sent_id, logicalDBName);
        
   			return dSet;
   		}

        /// <summary>
        /// The DataTable constraint lets callers pass the typed OrderPhrases table or any other
        /// DataTable. The table receives the four selected columns: orderID, orderNr, type and
        /// sent_id.
        /// </summary>
        public static void FillOrderPhrases<T>(T dataTable, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			// The null test chooses between the default and a named database. The using block
			// disposes the access object even if Connect or FillDataTable throws.
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [orderID] ,[orderNr] ,[type] ,[sent_id] FROM    [OrderPhrases] ");
				
			}
		}
        
        public static void FillOrderPhrasesByOrderID<T>(T dataTable, int orderID, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			// The parameter is named orderID here and written as @orderID@ in the SQL text, so
			// both spellings must change together.
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("orderID", orderID, DbType.Int32, ParameterDirection.Input);
			
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [orderID] ,[orderNr] ,[type] ,[sent_id] FROM    [OrderPhrases] WHERE   [orderID] = @orderID@ ", parameterCollection);
				
			}
		}
        
        public static void FillOrderPhrasesByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
			
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [orderID] ,[orderNr] ,[type] ,[sent_id] FROM [OrderPhrases] WHERE  [sent_id] = @sent_id@ ", parameterCollection);
				
			}
		}

		/// <summary>
		/// Always counts against the default database, since this overload has no way to name
		/// another.
		/// </summary>
		public static bool CheckOrderPhrasesExists(int orderID) {
			CommonMethods.InitMethod();
   			
			int nrOfRows;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("orderID", orderID, DbType.Int32, ParameterDirection.Input);
			
			using (DBAccess accessLayer = DBAccessFactory.CreateDac()) {
                
				accessLayer.Connect();
				nrOfRows = accessLayer.GetScalarInteger(@"SELECT Count(*) FROM OrderPhrases WHERE   [orderID] = @orderID@ ", parameterCollection);
            
			}
            
       		// True only for a count of exactly one. A count of 0 gives false, and a count of 2 for
       		// the same orderID would also give false.
       		if (nrOfRows == 1) {
   				return true;
   			} else {
   				return false;
   			}
		}
        
        /// <summary>
        /// Same count as the overload above, except that a non-null logicalDBName sends the query
        /// to that named database.
        /// </summary>
        public static bool CheckOrderPhrasesExists(int orderID, string logicalDBName) {
   			CommonMethods.InitMethod();
   			
			int nrOfRows;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("orderID", orderID, DbType.Int32, ParameterDirection.Input);
			
			using (DBAccess accessLayer = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
                
				accessLayer.Connect();
				nrOfRows = accessLayer.GetScalarInteger(@"SELECT Count(*) FROM OrderPhrases WHERE   [orderID] = @orderID@ ", parameterCollection);
            
			}
            
       		if (nrOfRows == 1) {
   				return true;
   			} else {
   				return false;
   			}
   		}
	 
	}
}
