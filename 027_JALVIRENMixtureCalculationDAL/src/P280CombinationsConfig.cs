/*
 * Reads rows of the P280CombinationsConfig table into typed tdsP280CombinationsConfig datasets.
 * Each row holds a P280_ID together with P280_ID_zin1, P280_ID_zin2 and P280_ID_Result. The List
 * methods build a new dataset and pass its P280CombinationsConfig table to a Fill method, which
 * filters on one Guid column or on none. The Fill method then opens a DBAccess from
 * DBAccessFactory, connects and fills the table. The Check methods count the rows for one P280_ID.
 * Every method opens and disposes its own connection, so no state is shared and the methods can be
 * called in any order.
 */
namespace JALVIREN.MixtureCalculation.DAL
{
	using System;
	using System.Data;
	using JALVIREN.Framework.DataAccess;
	using JALVIREN.Framework.Common;
	using Domain = JALVIREN.MixtureCalculation.Domain;
	
	public class P280CombinationsConfig {
  
   		/// <summary>
   		/// Returns every row of the table, unfiltered, from the default database, because it passes
   		/// null as the database name.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfig() {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfig(dSet.P280CombinationsConfig, null);
        
   			return dSet;
   		}
        
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfig(string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfig(dSet.P280CombinationsConfig, logicalDBName);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Keyed lookup on P280_ID. A Guid with no matching row leaves the returned table empty.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfigByP280_ID(System.Guid P280_ID) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfigByP280_ID(dSet.P280CombinationsConfig, P280_ID, null);
        
   			return dSet;
   		}
        
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfigByP280_ID(System.Guid P280_ID, string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfigByP280_ID(dSet.P280CombinationsConfig, P280_ID, logicalDBName);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// This method and the two after it differ only in the Guid column matched: P280_ID_Result,
   		/// P280_ID_zin1 or P280_ID_zin2. All three read the default database.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfigByFKeyP280_ID_Result(System.Guid P280_ID_Result) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfigByFKeyP280_ID_Result(dSet.P280CombinationsConfig, P280_ID_Result, null);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Returns the rows whose P280_ID_zin1 equals the argument; nothing in the query limits the
   		/// result to a single row.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfigByFKeyP280_ID_zin1(System.Guid P280_ID_zin1) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfigByFKeyP280_ID_zin1(dSet.P280CombinationsConfig, P280_ID_zin1, null);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Same as the zin1 lookup, but matches the P280_ID_zin2 column, so a Guid stored only as
   		/// zin1 is not found here.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfigByFKeyP280_ID_zin2(System.Guid P280_ID_zin2) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfigByFKeyP280_ID_zin2(dSet.P280CombinationsConfig, P280_ID_zin2, null);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Named-database form of the P280_ID_Result lookup. Passing null here behaves exactly like
   		/// the overload without a name.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfigByFKeyP280_ID_Result(System.Guid P280_ID_Result, string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfigByFKeyP280_ID_Result(dSet.P280CombinationsConfig, P280_ID_Result, logicalDBName);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Named-database form of the P280_ID_zin1 lookup; the database choice happens inside the
   		/// Fill method.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfigByFKeyP280_ID_zin1(System.Guid P280_ID_zin1, string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfigByFKeyP280_ID_zin1(dSet.P280CombinationsConfig, P280_ID_zin1, logicalDBName);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Named-database form of the P280_ID_zin2 lookup.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig ListP280CombinationsConfigByFKeyP280_ID_zin2(System.Guid P280_ID_zin2, string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsP280CombinationsConfig();
   			
   			FillP280CombinationsConfigByFKeyP280_ID_zin2(dSet.P280CombinationsConfig, P280_ID_zin2, logicalDBName);
        
   			return dSet;
   		}

        /// <summary>
        /// Fills the given table with all four Guid columns of every row. The constraint only
        /// requires a DataTable, so the caller decides which table receives them.
        /// </summary>
        public static void FillP280CombinationsConfig<T>(T dataTable, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			// A null logicalDBName selects the factory default. The using block releases the
			// access object even if the fill throws.
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [P280_ID] ,[P280_ID_zin1] ,[P280_ID_zin2] ,[P280_ID_Result] FROM    [P280CombinationsConfig] ");
				
			}
		}
        
        public static void FillP280CombinationsConfigByP280_ID<T>(T dataTable, System.Guid P280_ID, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// The value is bound as DbType.Guid under the name P280_ID, which the SQL refers to as
			// @P280_ID@. Renaming one without the other breaks the binding.
			parameterCollection.Add("P280_ID", P280_ID, DbType.Guid, ParameterDirection.Input);
			
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [P280_ID] ,[P280_ID_zin1] ,[P280_ID_zin2] ,[P280_ID_Result] FROM    [P280CombinationsConfig] WHERE   [P280_ID] = @P280_ID@ ", parameterCollection);
				
			}
		}
        
        /// <summary>
        /// Selects the rows whose P280_ID_Result equals the argument. It uses the same column list
        /// as the other Fill methods, so the table's shape does not depend on the filter.
        /// </summary>
        public static void FillP280CombinationsConfigByFKeyP280_ID_Result<T>(T dataTable, System.Guid P280_ID_Result, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("P280_ID_Result", P280_ID_Result, DbType.Guid, ParameterDirection.Input);
			
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [P280_ID] ,[P280_ID_zin1] ,[P280_ID_zin2] ,[P280_ID_Result] FROM [P280CombinationsConfig] WHERE  [P280_ID_Result] = @P280_ID_Result@ ", parameterCollection);
				
			}
		}
        
        public static void FillP280CombinationsConfigByFKeyP280_ID_zin1<T>(T dataTable, System.Guid P280_ID_zin1, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("P280_ID_zin1", P280_ID_zin1, DbType.Guid, ParameterDirection.Input);
			
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [P280_ID] ,[P280_ID_zin1] ,[P280_ID_zin2] ,[P280_ID_Result] FROM [P280CombinationsConfig] WHERE  [P280_ID_zin1] = @P280_ID_zin1@ ", parameterCollection);
				
			}
		}
        
        /// <summary>
        /// Selects the rows whose P280_ID_zin2 equals the argument; its structure matches the zin1
        /// method, with only the column and parameter name changed.
        /// </summary>
        public static void FillP280CombinationsConfigByFKeyP280_ID_zin2<T>(T dataTable, System.Guid P280_ID_zin2, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("P280_ID_zin2", P280_ID_zin2, DbType.Guid, ParameterDirection.Input);
			
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [P280_ID] ,[P280_ID_zin1] ,[P280_ID_zin2] ,[P280_ID_Result] FROM [P280CombinationsConfig] WHERE  [P280_ID_zin2] = @P280_ID_zin2@ ", parameterCollection);
				
			}
		}

		/// <summary>
		/// Counts rows with this P280_ID, always in the default database.
		/// </summary>
		public static bool CheckP280CombinationsConfigExists(System.Guid P280_ID) {
			CommonMethods.InitMethod();
   			
			int nrOfRows;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("P280_ID", P280_ID, DbType.Guid, ParameterDirection.Input);
			
			using (DBAccess accessLayer = DBAccessFactory.CreateDac()) {
                
				accessLayer.Connect();
				nrOfRows = accessLayer.GetScalarInteger(@"SELECT Count(*) FROM P280CombinationsConfig WHERE   [P280_ID] = @P280_ID@ ", parameterCollection);
            
			}
            
       		// Only a count of exactly one returns true. Zero rows return false, and so would two
       		// rows sharing the same P280_ID.
       		if (nrOfRows == 1) {
   				return true;
   			} else {
   				return false;
   			}
		}
        
        /// <summary>
        /// Same count as above, sent to the named database when logicalDBName is not null.
        /// </summary>
        public static bool CheckP280CombinationsConfigExists(System.Guid P280_ID, string logicalDBName) {
   			CommonMethods.InitMethod();
   			
			int nrOfRows;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("P280_ID", P280_ID, DbType.Guid, ParameterDirection.Input);
			
			using (DBAccess accessLayer = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
                
				accessLayer.Connect();
				nrOfRows = accessLayer.GetScalarInteger(@"SELECT Count(*) FROM P280CombinationsConfig WHERE   [P280_ID] = @P280_ID@ ", parameterCollection);
            
			}
            
       		if (nrOfRows == 1) {
   				return true;
   			} else {
   				return false;
   			}
   		}
	 
	}
}
