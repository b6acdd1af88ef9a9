/*
 * Reads rows of the app_Customers_CustomerGroups table, where each row links an integer cust_id to
 * a Guid cg_id under its own Guid ccg_id. The table can be read whole, by ccg_id, by cg_id or by
 * cust_id, and the file reports whether a ccg_id is present. Each List method creates a new
 * tdsapp_Customers_CustomerGroups and passes its table to a generic Fill method. That method opens
 * a DBAccess for the default database or a named one, runs one SELECT, and disposes the accessor.
 * No query filters on a deleted flag. Parameter names come from Customers_CustomerGroupsDb.
 */
using System;
using JALVIREN.Enterprise.DataSets;
using System.Data;
using System.Collections.Generic;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
namespace JALVIREN.Enterprise.DAL
{
	//[Complete Table Name] app_Customers_CustomerGroups
	public class app_Customers_CustomerGroups
	{
#region "List Selects"

		/// <summary>
		/// Passes null as logicalDBName, so FillCustomers_CustomerGroups reads from the factory's
		/// default database.
		/// </summary>
		public static tdsapp_Customers_CustomerGroups ListCustomers_CustomerGroups()
		{
			CommonMethods.InitMethod();
			tdsapp_Customers_CustomerGroups ds = new tdsapp_Customers_CustomerGroups();
			FillCustomers_CustomerGroups(ds.app_Customers_CustomerGroups, null);
			return ds;
		}
		public static tdsapp_Customers_CustomerGroups ListCustomers_CustomerGroups(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_Customers_CustomerGroups ds = new tdsapp_Customers_CustomerGroups();
			FillCustomers_CustomerGroups(ds.app_Customers_CustomerGroups, logicalDBName);
			return ds;
		}
		
		/// <summary>
		/// Looks up rows by the row's own ccg_id. The FKey methods below filter on cg_id or cust_id
		/// and can return many rows.
		/// </summary>
		public static tdsapp_Customers_CustomerGroups ListCustomers_CustomerGroupsByCcg_id(System.Guid ccg_id)
		{
			CommonMethods.InitMethod();
			tdsapp_Customers_CustomerGroups ds = new tdsapp_Customers_CustomerGroups();
			FillCustomers_CustomerGroupsByCcg_id(ds.app_Customers_CustomerGroups, ccg_id, null);
			return ds;
		}
		public static tdsapp_Customers_CustomerGroups ListCustomers_CustomerGroupsByCcg_id(System.Guid ccg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_Customers_CustomerGroups ds = new tdsapp_Customers_CustomerGroups();
			FillCustomers_CustomerGroupsByCcg_id(ds.app_Customers_CustomerGroups, ccg_id, logicalDBName);
			return ds;
		}
		public static tdsapp_Customers_CustomerGroups ListCustomers_CustomerGroupsByFKeyCg_id(System.Guid cg_id)
		{
			CommonMethods.InitMethod();
			tdsapp_Customers_CustomerGroups ds = new tdsapp_Customers_CustomerGroups();
			FillCustomers_CustomerGroupsByFKeyCg_id(ds.app_Customers_CustomerGroups, cg_id, null);
			return ds;
		}
		/// <summary>
		/// The only lookup here that takes an int. The key is passed through to the Fill method,
		/// which binds it as DbType.Int32.
		/// </summary>
		public static tdsapp_Customers_CustomerGroups ListCustomers_CustomerGroupsByFKeyCust_id(int cust_id)
		{
			CommonMethods.InitMethod();
			tdsapp_Customers_CustomerGroups ds = new tdsapp_Customers_CustomerGroups();
			FillCustomers_CustomerGroupsByFKeyCust_id(ds.app_Customers_CustomerGroups, cust_id, null);
			return ds;
		}
		public static tdsapp_Customers_CustomerGroups ListCustomers_CustomerGroupsByFKeyCg_id(System.Guid cg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_Customers_CustomerGroups ds = new tdsapp_Customers_CustomerGroups();
			FillCustomers_CustomerGroupsByFKeyCg_id(ds.app_Customers_CustomerGroups, cg_id, logicalDBName);
			return ds;
		}
		public static tdsapp_Customers_CustomerGroups ListCustomers_CustomerGroupsByFKeyCust_id(int cust_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_Customers_CustomerGroups ds = new tdsapp_Customers_CustomerGroups();
			FillCustomers_CustomerGroupsByFKeyCust_id(ds.app_Customers_CustomerGroups, cust_id, logicalDBName);
			return ds;
		}
#endregion
#region "Fill Methods"
		
		/// <summary>
		/// Generic so callers can supply any DataTable subtype. A null logicalDBName selects the
		/// parameterless CreateDac(). Any other string, including an empty one, is passed to
		/// CreateDac(name).
		/// </summary>
		public static void FillCustomers_CustomerGroups<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				// The query has no WHERE, so every row is read in the order the database returns
				// them.
				string sqlCmd = @"SELECT [ccg_id] ,[cust_id] ,[cg_id] ,[ccg_isCreated] ,[last_user] FROM    [app_Customers_CustomerGroups] ";
				dac.FillDataTable<T>(dataTable, sqlCmd);			
			}
			
		}			
		
		public static void FillCustomers_CustomerGroupsByCcg_id<T>(T dataTable, System.Guid ccg_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The parameter name comes from Customers_CustomerGroupsDb.ccg_id, the same text that
			// sits inside the @ccg_id@ marker in the query below.
			parameters.Add(Customers_CustomerGroupsDb.ccg_id, ccg_id, DbType.Guid, ParameterDirection.Input); 
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				string sqlCmd = @"SELECT [ccg_id] ,[cust_id] ,[cg_id] ,[ccg_isCreated] ,[last_user] FROM    [app_Customers_CustomerGroups] WHERE   [ccg_id] = @ccg_id@ ";
				dac.FillDataTable<T>(dataTable, sqlCmd, parameters);			
			}
			
		}
		
		/// <summary>
		/// Returns every row for one cg_id, so a single group can yield many cust_id rows. An
		/// unknown cg_id matches no rows.
		/// </summary>
		public static void FillCustomers_CustomerGroupsByFKeyCg_id<T>(T dataTable, System.Guid cg_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(Customers_CustomerGroupsDb.cg_id, cg_id, DbType.Guid, ParameterDirection.Input); 
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				string sqlCmd =  @"SELECT [ccg_id] ,[cust_id] ,[cg_id] ,[ccg_isCreated] ,[last_user] FROM [app_Customers_CustomerGroups] WHERE  [cg_id] = @cg_id@ ";
				dac.FillDataTable<T>(dataTable, sqlCmd, parameters);
			}
			
		}
		
		/// <summary>
		/// Returns every row for one cust_id, so a customer linked to three groups yields three
		/// rows, each with a different cg_id.
		/// </summary>
		public static void FillCustomers_CustomerGroupsByFKeyCust_id<T>(T dataTable, int cust_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// Binds the value as DbType.Int32 to match the int argument, unlike the Guid keys used
			// elsewhere in this file.
			parameters.Add(Customers_CustomerGroupsDb.cust_id, cust_id, DbType.Int32, ParameterDirection.Input); 
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				string sqlCmd =  @"SELECT [ccg_id] ,[cust_id] ,[cg_id] ,[ccg_isCreated] ,[last_user] FROM [app_Customers_CustomerGroups] WHERE  [cust_id] = @cust_id@ ";
				dac.FillDataTable<T>(dataTable, sqlCmd, parameters);
			}
			
		}
#endregion
#region "Exception Methods"
		
		/// <summary>
		/// Always uses the default database. Counts rows with this ccg_id and returns true only for
		/// a count of exactly 1. A count of 0 gives false, and so would a count of 2 or more.
		/// </summary>
		public static bool CheckCustomers_CustomerGroupsExists(System.Guid ccg_id)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(Customers_CustomerGroupsDb.ccg_id, ccg_id, DbType.Guid, ParameterDirection.Input); 
			
			using (DBAccess dac=DBAccessFactory.CreateDac())
			{
				dac.Connect();
				string sqlCmd = @"SELECT Count(*) FROM app_Customers_CustomerGroups WHERE   [ccg_id] = @ccg_id@ ";
				result = dac.GetScalarInteger(sqlCmd, parameters);
			}
			if (result == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}	
		
		/// <summary>
		/// Performs the same exact-one count as the overload above. The database is chosen by
		/// logicalDBName, and null means the default.
		/// </summary>
		public static bool CheckCustomers_CustomerGroupsExists(System.Guid ccg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(Customers_CustomerGroupsDb.ccg_id, ccg_id, DbType.Guid, ParameterDirection.Input); 
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
			using(dac)
			{
				dac.Connect();
				string sqlCmd = @"SELECT Count(*) FROM app_Customers_CustomerGroups WHERE   [ccg_id] = @ccg_id@ ";
				result = dac.GetScalarInteger(sqlCmd, parameters);
			}
			if (result == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}				
#endregion		
	}
#region "Database Structure"
	/// <summary>
	/// Holds the column names of app_Customers_CustomerGroups as constants, spelled exactly as they
	/// appear in the queries above, including ccg_isCreated with a lower-case i.
	/// </summary>
	internal sealed class Customers_CustomerGroupsDb
	{
		internal const string ccg_id = "ccg_id";
		internal const string cust_id = "cust_id";
		internal const string cg_id = "cg_id";
		internal const string ccg_isCreated = "ccg_isCreated";
		internal const string last_user = "last_user";
	}
#endregion 
}
