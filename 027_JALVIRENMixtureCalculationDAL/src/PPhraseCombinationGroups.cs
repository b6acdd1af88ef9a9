/*
 * Reads rows of the PPhraseCombinationGroups table (group_ID, group_number, group_pp_ID) into
 * typed tdsPPhraseCombinationGroups datasets. Each List method creates a new dataset and fills its
 * PPhraseCombinationGroups table through a Fill method that matches on group_ID, on group_pp_ID,
 * or on nothing. Each Fill method opens its own DBAccess from DBAccessFactory, connects, runs a
 * fixed SELECT and disposes the connection. The Check methods count the rows for a group_ID. A
 * null logicalDBName always means the factory's default database.
 */
namespace JALVIREN.MixtureCalculation.DAL
{
	using System;
	using System.Data;
	using JALVIREN.Framework.DataAccess;
	using JALVIREN.Framework.Common;
	using Domain = JALVIREN.MixtureCalculation.Domain;
	
	public class PPhraseCombinationGroups {
  
   		/// <summary>
   		/// Returns all groups from the default database by passing null as the database name.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups ListPPhraseCombinationGroups() {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups();
   			
   			FillPPhraseCombinationGroups(dSet.PPhraseCombinationGroups, null);
        
   			return dSet;
   		}
        
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups ListPPhraseCombinationGroups(string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups();
   			
   			FillPPhraseCombinationGroups(dSet.PPhraseCombinationGroups, logicalDBName);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Looks up by group_ID; an unmatched Guid yields an empty table in a non-null dataset.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups ListPPhraseCombinationGroupsByGroup_ID(System.Guid group_ID) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups();
   			
   			FillPPhraseCombinationGroupsByGroup_ID(dSet.PPhraseCombinationGroups, group_ID, null);
        
   			return dSet;
   		}
        
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups ListPPhraseCombinationGroupsByGroup_ID(System.Guid group_ID, string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups();
   			
   			FillPPhraseCombinationGroupsByGroup_ID(dSet.PPhraseCombinationGroups, group_ID, logicalDBName);
        
   			return dSet;
   		}
        
   		/// <summary>
   		/// Matches on group_pp_ID rather than group_ID, and the query sets no limit on how many
   		/// groups share one group_pp_ID value.
   		/// </summary>
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups ListPPhraseCombinationGroupsByFKeyGroup_pp_ID(System.Guid group_pp_ID) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups();
   			
   			FillPPhraseCombinationGroupsByFKeyGroup_pp_ID(dSet.PPhraseCombinationGroups, group_pp_ID, null);
        
   			return dSet;
   		}
        
   		public static JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups ListPPhraseCombinationGroupsByFKeyGroup_pp_ID(System.Guid group_pp_ID, string logicalDBName) {
   			CommonMethods.InitMethod();
   			JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups dSet = new JALVIREN.MixtureCalculation.Domain.Datasets.tdsPPhraseCombinationGroups();
   			
   			FillPPhraseCombinationGroupsByFKeyGroup_pp_ID(dSet.PPhraseCombinationGroups, group_pp_ID, logicalDBName);
        
   			return dSet;
   		}

        /// <summary>
        /// Fills the caller's table with group_ID, group_number and group_pp_ID for every row; the
        /// DataTable constraint lets it accept the typed table or a plain one.
        /// </summary>
        public static void FillPPhraseCombinationGroups<T>(T dataTable, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			// The ternary chooses the default or a named database. The using block disposes the
			// access object once the fill ends or throws.
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [group_ID] ,[group_number] ,[group_pp_ID] FROM    [PPhraseCombinationGroups] ");
				
			}
		}
        
        public static void FillPPhraseCombinationGroupsByGroup_ID<T>(T dataTable, System.Guid group_ID, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// Bound as DbType.Guid under the name group_ID, which the SQL writes as @group_ID@;
			// both names must change together.
			parameterCollection.Add("group_ID", group_ID, DbType.Guid, ParameterDirection.Input);
			
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [group_ID] ,[group_number] ,[group_pp_ID] FROM    [PPhraseCombinationGroups] WHERE   [group_ID] = @group_ID@ ", parameterCollection);
				
			}
		}
        
        /// <summary>
        /// Returns the groups whose group_pp_ID equals the argument, with the same three columns as
        /// the unfiltered fill.
        /// </summary>
        public static void FillPPhraseCombinationGroupsByFKeyGroup_pp_ID<T>(T dataTable, System.Guid group_pp_ID, string logicalDBName)
            where T : System.Data.DataTable
        {
   			CommonMethods.InitMethod();
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// The name group_pp_ID must match the @group_pp_ID@ placeholder in the query below.
			parameterCollection.Add("group_pp_ID", group_pp_ID, DbType.Guid, ParameterDirection.Input);
			
			using(DBAccess dbAccessManager = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
				
				dbAccessManager.Connect();
				dbAccessManager.FillDataTable(dataTable, @"SELECT [group_ID] ,[group_number] ,[group_pp_ID] FROM [PPhraseCombinationGroups] WHERE  [group_pp_ID] = @group_pp_ID@ ", parameterCollection);
				
			}
		}

		/// <summary>
		/// Counts rows for group_ID in the default database only; use the overload below to target
		/// a named database.
		/// </summary>
		public static bool CheckPPhraseCombinationGroupsExists(System.Guid group_ID) {
			CommonMethods.InitMethod();
   			
			int nrOfRows;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("group_ID", group_ID, DbType.Guid, ParameterDirection.Input);
			
			using (DBAccess accessLayer = DBAccessFactory.CreateDac()) {
                
				accessLayer.Connect();
				nrOfRows = accessLayer.GetScalarInteger(@"SELECT Count(*) FROM PPhraseCombinationGroups WHERE   [group_ID] = @group_ID@ ", parameterCollection);
            
			}
            
       		// True only when exactly one row matches. A count of 0 gives false, and a count of 2
       		// would also give false.
       		if (nrOfRows == 1) {
   				return true;
   			} else {
   				return false;
   			}
		}
        
        /// <summary>
        /// Same count as above, but a non-null logicalDBName directs the query to that named
        /// database.
        /// </summary>
        public static bool CheckPPhraseCombinationGroupsExists(System.Guid group_ID, string logicalDBName) {
   			CommonMethods.InitMethod();
   			
			int nrOfRows;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("group_ID", group_ID, DbType.Guid, ParameterDirection.Input);
			
			using (DBAccess accessLayer = (logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))) {
                
				accessLayer.Connect();
				nrOfRows = accessLayer.GetScalarInteger(@"SELECT Count(*) FROM PPhraseCombinationGroups WHERE   [group_ID] = @group_ID@ ", parameterCollection);
            
			}
            
       		if (nrOfRows == 1) {
   				return true;
   			} else {
   				return false;
   			}
   		}
	 
	}
}
