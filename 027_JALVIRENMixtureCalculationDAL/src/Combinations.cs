using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using System;

namespace JALVIREN.MixtureCalculation.DAL
{
	/// <summary>
	/// DAL access class for Combinations
	/// </summary>
	public class Combinations
	{
		/// <summary>
		/// This method is to Get all active records from the table: Combinations.
		/// </summary>
		/// <returns>tdsCombinations contains rows from Combinations.</returns>
		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations ListCombinations()
		{
			// Every Combinations query comes through the List and Fill methods below, so a caller
			// gets a fresh typed dataset per call and never shares one with another call.
			CommonMethods.InitMethod();
			// The dataset is new and empty, so the Combinations table holds only the rows read by
			// this call.
			JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations dtData = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations();
			//Populate each DataTable
			FillCombinations<JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations.CombinationsDataTable>(dtData.Combinations, null);
			
			// When no row matches, the dataset is still returned, with an empty Combinations table
			// rather than null.
			return dtData;
		} // End ListCombinations method
		
	    /// <summary>
		/// This method is to Get all active records from the table: Combinations.
		/// </summary>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsCombinations contains rows from Combinations.</returns>
		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations ListCombinations(string logicalDBName)
		{
			// A null logicalDBName is passed on and selects the default database. Any other value,
			// including an empty string, is handed to the factory as a name.
			CommonMethods.InitMethod();
			JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations dtData = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations();
			//Populate each DataTable
			FillCombinations<JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations.CombinationsDataTable>(dtData.Combinations, logicalDBName);
			
			return dtData;
		} // End ListCombinations method

		/// <summary>
		/// This Method is to select a record from the table: in Combinations.
		/// </summary>
		/// <param name="com_ID">Specifies the value to be filled in the column: com_ID</param>
		/// <returns>tdsCombinations contains rows from Combinations.</returns>
		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations ListCombinationsByCom_ID(System.Guid com_ID)
		{
			// Look up by com_ID on the default database. The result may hold zero rows, and it is
			// a dataset, not a single row.
			CommonMethods.InitMethod();
			JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations dtData = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations();
			//Populate each DataTable
			FillCombinationsByCom_ID<JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations.CombinationsDataTable>(dtData.Combinations, com_ID, null);
			
			return dtData;
		} // End ListCombinationsByCom_ID method
		
	    /// <summary>
		/// This Method is to select a record from the table: in Combinations.
		/// </summary>
		/// <param name="com_ID">Specifies the value to be filled in the column: com_ID</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsCombinations contains rows from Combinations.</returns>
		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations ListCombinationsByCom_ID(System.Guid com_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations dtData = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations();
			//Populate each DataTable
			FillCombinationsByCom_ID<JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombinations.CombinationsDataTable>(dtData.Combinations, com_ID, logicalDBName);
			
			return dtData;
		} // End ListCombinationsByCom_ID method

		/// <summary>
		/// This method is to Get all active records from the table: Combinations.
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from Combinations.</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillCombinations<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
			// Unlike the sentence queries, this SELECT has no deleted-flag filter, so every row in
			// the table is returned.
			CommonMethods.InitMethod();
			// The using block disposes the access object even if Connect or the fill throws, so a
			// failed query does not hold a connection open.
			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				// There is no ORDER BY, so SQL gives no row order. Callers that rely on com_Order
				// must sort by it themselves.
				da.FillDataTable<T>(dataTable, "SELECT [com_ID] ,[com_Type] ,[com_Input1] ,[com_Input2] ,[com_Input3] ,[com_Input4] ,[com_Input5] ,[com_Output1] ,[com_Output2] ,[com_Order] FROM   " + 
		" [Combinations] ");
			} //End Using DBAccess
			
		} // End FillCombinations method

		/// <summary>
		/// This method is to select a record from the table: in Combinations. 
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from Combinations</param>
		/// <param name="com_ID">Specifies the value to be substituted in the column: com_ID</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillCombinationsByCom_ID<T>(T dataTable, System.Guid com_ID, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			SqlParameterCollection prams = new SqlParameterCollection();
			// The name added here must match the @com_ID@ placeholder in the query text below.
			// Renaming one without the other breaks the binding.
			prams.Add("com_ID", com_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);


			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				da.FillDataTable<T>(dataTable, "SELECT [com_ID] ,[com_Type] ,[com_Input1] ,[com_Input2] ,[com_Input3] ,[com_Input4] ,[com_Input5] ,[com_Output1] ,[com_Output2] ,[com_Order] FROM   " + 
		" [Combinations] WHERE   [com_ID] = @com_ID@ ", prams);
			} //End Using DBAccess
			
		} // End FillCombinationsByCom_ID method

		/// <summary>
		/// This method is to Check if a row exists based on the primary key(s).
		/// </summary>
		/// <param name="com_ID">Specifies the value to be substituted in the part of where clause matching the column: com_ID.</param>
		/// <returns>true - if exactly one row exists for the where condition OR false - otherwise.</returns>
		public static bool CheckCombinationsExists(System.Guid com_ID)
		{
			// Only the default database is checked here. Use the overload with logicalDBName for
			// any other instance.
			CommonMethods.InitMethod();
			int count;
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("com_ID", com_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
		
			using (DBAccess da = DBAccessFactory.CreateDac())
			{
				da.Connect();
				count = da.GetScalarInteger(@"SELECT Count(*) FROM Combinations WHERE   [com_ID] = @com_ID@ ", prams);
			}
			
			// Only a count of exactly one gives true. A count of 0 gives false, and so does a
			// duplicate com_ID with a count of 2.
			if(count == 1)
				return true;
			else
				return false;
			
		} // End CheckCombinationsExists method
		
	    /// <summary>
		/// This method is to Check if a row exists based on the primary key(s).
		/// </summary>
		/// <param name="com_ID">Specifies the value to be substituted in the part of where clause matching the column: com_ID.</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>true - if exactly one row exists for the where condition OR false - otherwise.</returns>
		public static bool CheckCombinationsExists(System.Guid com_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int count;
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("com_ID", com_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
		
			// Same database choice as the fill methods: null means the default connection.
			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				count = da.GetScalarInteger(@"SELECT Count(*) FROM Combinations WHERE   [com_ID] = @com_ID@ ", prams);
			} //End Using DBAccess
			
			if(count == 1)
				return true;
			else
				return false;
			
		} // End CheckCombinationsExists method
	
	}// End of class
} // End of namespace
