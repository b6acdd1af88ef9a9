using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using System;

namespace JALVIREN.MixtureCalculation.DAL
{
	/// <summary>
	/// DAL access class for CombosEndpointToHazards
	/// </summary>
	public class CombosEndpointToHazards
	{
		/// <summary>
		/// This method is to Get all active records from the table: CombosEndpointToHazards.
		/// </summary>
		/// <returns>tdsCombosEndpointToHazards contains rows from CombosEndpointToHazards.</returns>
		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards ListCombosEndpointToHazards()
		{
			// These are the endpoint-to-hazard rules. Each row holds two inputs (c_in1, c_in2),
			// one output (c_out) and an ordering column (c_order).
			CommonMethods.InitMethod();
			// A new dataset per call, so rows from earlier calls never mix into this result.
			JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards dtData = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards();
			//Populate each DataTable
			FillCombosEndpointToHazards<JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards.CombosEndpointToHazardsDataTable>(dtData.CombosEndpointToHazards, null);
			
			// An empty table, not null, is returned when the table has no rows.
			return dtData;
		} // End ListCombosEndpointToHazards method
		
	    /// <summary>
		/// This method is to Get all active records from the table: CombosEndpointToHazards.
		/// </summary>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsCombosEndpointToHazards contains rows from CombosEndpointToHazards.</returns>
		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards ListCombosEndpointToHazards(string logicalDBName)
		{
			// A null logicalDBName falls back to the default database. Any non-null string, even
			// an empty one, is treated as a database name.
			CommonMethods.InitMethod();
			JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards dtData = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards();
			//Populate each DataTable
			FillCombosEndpointToHazards<JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards.CombosEndpointToHazardsDataTable>(dtData.CombosEndpointToHazards, logicalDBName);
			
			return dtData;
		} // End ListCombosEndpointToHazards method

		/// <summary>
		/// This Method is to select a record from the table: in CombosEndpointToHazards.
		/// </summary>
		/// <param name="c_id">Specifies the value to be filled in the column: c_id</param>
		/// <returns>tdsCombosEndpointToHazards contains rows from CombosEndpointToHazards.</returns>
		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards ListCombosEndpointToHazardsByC_id(System.Guid c_id)
		{
			// Look up by c_id on the default database. The returned table can be empty or, if c_id
			// repeats, hold several rows.
			CommonMethods.InitMethod();
			JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards dtData = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards();
			//Populate each DataTable
			FillCombosEndpointToHazardsByC_id<JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards.CombosEndpointToHazardsDataTable>(dtData.CombosEndpointToHazards, c_id, null);
			
			return dtData;
		} // End ListCombosEndpointToHazardsByC_id method
		
	    /// <summary>
		/// This Method is to select a record from the table: in CombosEndpointToHazards.
		/// </summary>
		/// <param name="c_id">Specifies the value to be filled in the column: c_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsCombosEndpointToHazards contains rows from CombosEndpointToHazards.</returns>
		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards ListCombosEndpointToHazardsByC_id(System.Guid c_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards dtData = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards();
			//Populate each DataTable
			FillCombosEndpointToHazardsByC_id<JALVIREN.MixtureCalculation.Domain.Datasets.tdsCombosEndpointToHazards.CombosEndpointToHazardsDataTable>(dtData.CombosEndpointToHazards, c_id, logicalDBName);
			
			return dtData;
		} // End ListCombosEndpointToHazardsByC_id method

		/// <summary>
		/// This method is to Get all active records from the table: CombosEndpointToHazards.
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from CombosEndpointToHazards.</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillCombosEndpointToHazards<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
			// No filter on deleted rows exists for this table, so the full contents are always
			// read.
			CommonMethods.InitMethod();
			// The connection lives only inside this using block and is disposed on success and on
			// exception alike.
			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				// The query has no ORDER BY, so the database may return rows in any order. Sort on
				// c_order if rule order matters.
				da.FillDataTable<T>(dataTable, "SELECT [c_id] ,[c_order] ,[c_in1] ,[c_in2] ,[c_out] FROM   " + 
		" [CombosEndpointToHazards] ");
			} //End Using DBAccess
			
		} // End FillCombosEndpointToHazards method

		/// <summary>
		/// This method is to select a record from the table: in CombosEndpointToHazards. 
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from CombosEndpointToHazards</param>
		/// <param name="c_id">Specifies the value to be substituted in the column: c_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillCombosEndpointToHazardsByC_id<T>(T dataTable, System.Guid c_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			SqlParameterCollection prams = new SqlParameterCollection();
			// The parameter name "c_id" must stay identical to the @c_id@ placeholder in the SQL
			// text, or the value is not bound.
			prams.Add("c_id", c_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);


			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				// The fill writes into the caller's table. The table's columns must match the five
				// selected columns by name and type.
				da.FillDataTable<T>(dataTable, "SELECT [c_id] ,[c_order] ,[c_in1] ,[c_in2] ,[c_out] FROM   " + 
		" [CombosEndpointToHazards] WHERE   [c_id] = @c_id@ ", prams);
			} //End Using DBAccess
			
		} // End FillCombosEndpointToHazardsByC_id method

		/// <summary>
		/// This method is to Check if a row exists based on the primary key(s).
		/// </summary>
		/// <param name="c_id">Specifies the value to be substituted in the part of where clause matching the column: c_id.</param>
		/// <returns>true - if exactly one row exists for the where condition OR false - otherwise.</returns>
		public static bool CheckCombosEndpointToHazardsExists(System.Guid c_id)
		{
			// This overload always uses the default database, whatever instance the caller read
			// from earlier.
			CommonMethods.InitMethod();
			int count;
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("c_id", c_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
		
			using (DBAccess da = DBAccessFactory.CreateDac())
			{
				da.Connect();
				// Count(*) always returns one integer, 0 when nothing matches, so no null handling
				// is needed.
				count = da.GetScalarInteger(@"SELECT Count(*) FROM CombosEndpointToHazards WHERE   [c_id] = @c_id@ ", prams);
			}
			
			// The result is true only for a count of exactly one. Duplicates with a count above 1
			// give false, the same as a missing row.
			if(count == 1)
				return true;
			else
				return false;
			
		} // End CheckCombosEndpointToHazardsExists method
		
	    /// <summary>
		/// This method is to Check if a row exists based on the primary key(s).
		/// </summary>
		/// <param name="c_id">Specifies the value to be substituted in the part of where clause matching the column: c_id.</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>true - if exactly one row exists for the where condition OR false - otherwise.</returns>
		public static bool CheckCombosEndpointToHazardsExists(System.Guid c_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int count;
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("c_id", c_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);
		
			// A null name selects the default connection, so this overload with null behaves like
			// the one-argument overload.
			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				count = da.GetScalarInteger(@"SELECT Count(*) FROM CombosEndpointToHazards WHERE   [c_id] = @c_id@ ", prams);
			} //End Using DBAccess
			
			if(count == 1)
				return true;
			else
				return false;
			
		} // End CheckCombosEndpointToHazardsExists method
	
	}// End of class
} // End of namespace
