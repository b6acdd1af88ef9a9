/*
 * Reads rows of the app_CustomerField_CustomerFieldGroups table, each holding an id, a cfld_id, a
 * cfg_id and a cfg_Order, and reports whether a row with a given id exists. Each public List
 * method creates a new tdsapp_CustomerField_CustomerFieldGroups, fills its table through the
 * matching generic Fill method, and returns it. A Fill method opens a DBAccess for the default
 * database or a named one, runs one SELECT, and disposes the accessor when its using block ends.
 * None of these queries filters on a deleted flag, so every stored row can be returned. Parameter
 * names come from CustomerField_CustomerFieldGroupsDb.
 */
using System;
using JALVIREN.Enterprise.DataSets;
using System.Data;
using System.Collections.Generic;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
namespace JALVIREN.Enterprise.DAL
{
	//[Complete Table Name] app_CustomerField_CustomerFieldGroups
	public class app_CustomerField_CustomerFieldGroups
	{
#region "List Selects"

		/// <summary>
		/// Passes null as logicalDBName, which makes FillCustomerField_CustomerFieldGroups use the
		/// factory's default database.
		/// </summary>
		public static tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroups()
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldGroups ds = new tdsapp_CustomerField_CustomerFieldGroups();
			FillCustomerField_CustomerFieldGroups(ds.app_CustomerField_CustomerFieldGroups, null);
			return ds;
		}
		public static tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroups(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldGroups ds = new tdsapp_CustomerField_CustomerFieldGroups();
			FillCustomerField_CustomerFieldGroups(ds.app_CustomerField_CustomerFieldGroups, logicalDBName);
			return ds;
		}
		
		/// <summary>
		/// Looks up rows by the table's own id column. The FKey methods below filter on cfg_id or
		/// cfld_id instead and can return any number of rows.
		/// </summary>
		public static tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroupsById(System.Guid id)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldGroups ds = new tdsapp_CustomerField_CustomerFieldGroups();
			FillCustomerField_CustomerFieldGroupsById(ds.app_CustomerField_CustomerFieldGroups, id, null);
			return ds;
		}
		public static tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroupsById(System.Guid id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldGroups ds = new tdsapp_CustomerField_CustomerFieldGroups();
			FillCustomerField_CustomerFieldGroupsById(ds.app_CustomerField_CustomerFieldGroups, id, logicalDBName);
			return ds;
		}
		/// <summary>
		/// The FKey overloads come in pairs. The forms without logicalDBName pass null, which sends
		/// the Fill method to the default database.
		/// </summary>
		public static tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroupsByFKeyCfg_id(System.Guid cfg_id)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldGroups ds = new tdsapp_CustomerField_CustomerFieldGroups();
			FillCustomerField_CustomerFieldGroupsByFKeyCfg_id(ds.app_CustomerField_CustomerFieldGroups, cfg_id, null);
			return ds;
		}
		public static tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroupsByFKeyCfld_id(System.Guid cfld_id)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldGroups ds = new tdsapp_CustomerField_CustomerFieldGroups();
			FillCustomerField_CustomerFieldGroupsByFKeyCfld_id(ds.app_CustomerField_CustomerFieldGroups, cfld_id, null);
			return ds;
		}
		public static tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroupsByFKeyCfg_id(System.Guid cfg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldGroups ds = new tdsapp_CustomerField_CustomerFieldGroups();
			FillCustomerField_CustomerFieldGroupsByFKeyCfg_id(ds.app_CustomerField_CustomerFieldGroups, cfg_id, logicalDBName);
			return ds;
		}
		public static tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroupsByFKeyCfld_id(System.Guid cfld_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldGroups ds = new tdsapp_CustomerField_CustomerFieldGroups();
			FillCustomerField_CustomerFieldGroupsByFKeyCfld_id(ds.app_CustomerField_CustomerFieldGroups, cfld_id, logicalDBName);
			return ds;
		}
#endregion
#region "Fill Methods"
		
		/// <summary>
		/// Generic so the caller can supply any DataTable subtype. A null logicalDBName selects the
		/// parameterless CreateDac(). Any other string, including an empty one, is handed to
		/// CreateDac(name).
		/// </summary>
		public static void FillCustomerField_CustomerFieldGroups<T>(T dataTable, string logicalDBName) where T : DataTable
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
				// The query has no WHERE and no ORDER BY. The whole table is read, and cfg_Order
				// is returned as a column but is not used to sort the rows.
				string sqlCmd = @"SELECT [id] ,[cfld_id] ,[cfg_id] ,[cfg_Order] ,[cfg_IsCreated] ,[last_user] FROM    [app_CustomerField_CustomerFieldGroups] ";
				dac.FillDataTable<T>(dataTable, sqlCmd);			
			}
			
		}			
		
		public static void FillCustomerField_CustomerFieldGroupsById<T>(T dataTable, System.Guid id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The parameter name comes from CustomerField_CustomerFieldGroupsDb.id, the same text
			// that sits inside the @id@ marker in the query below.
			parameters.Add(CustomerField_CustomerFieldGroupsDb.id, id, DbType.Guid, ParameterDirection.Input); 
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				string sqlCmd = @"SELECT [id] ,[cfld_id] ,[cfg_id] ,[cfg_Order] ,[cfg_IsCreated] ,[last_user] FROM    [app_CustomerField_CustomerFieldGroups] WHERE   [id] = @id@ ";
				dac.FillDataTable<T>(dataTable, sqlCmd, parameters);			
			}
			
		}
		
		/// <summary>
		/// Selects every row whose cfg_id equals the argument, so several cfld_id values can come
		/// back for one cfg_id. An unknown cfg_id matches no rows.
		/// </summary>
		public static void FillCustomerField_CustomerFieldGroupsByFKeyCfg_id<T>(T dataTable, System.Guid cfg_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// Binds the value under the cfg_id constant as a Guid, matching the @cfg_id@ marker in
			// the query text.
			parameters.Add(CustomerField_CustomerFieldGroupsDb.cfg_id, cfg_id, DbType.Guid, ParameterDirection.Input); 
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				string sqlCmd =  @"SELECT [id] ,[cfld_id] ,[cfg_id] ,[cfg_Order] ,[cfg_IsCreated] ,[last_user] FROM [app_CustomerField_CustomerFieldGroups] WHERE  [cfg_id] = @cfg_id@ ";
				dac.FillDataTable<T>(dataTable, sqlCmd, parameters);
			}
			
		}
		
		/// <summary>
		/// The mirror of the cfg_id lookup. It selects every row whose cfld_id matches, so one
		/// cfld_id can yield rows for several cfg_id values.
		/// </summary>
		public static void FillCustomerField_CustomerFieldGroupsByFKeyCfld_id<T>(T dataTable, System.Guid cfld_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(CustomerField_CustomerFieldGroupsDb.cfld_id, cfld_id, DbType.Guid, ParameterDirection.Input); 
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				// Without a deleted-flag filter, every stored row for this cfld_id is returned.
				string sqlCmd =  @"SELECT [id] ,[cfld_id] ,[cfg_id] ,[cfg_Order] ,[cfg_IsCreated] ,[last_user] FROM [app_CustomerField_CustomerFieldGroups] WHERE  [cfld_id] = @cfld_id@ ";
				dac.FillDataTable<T>(dataTable, sqlCmd, parameters);
			}
			
		}
#endregion
#region "Exception Methods"
		
		/// <summary>
		/// Always uses the default database. Counts rows with this id and returns true only for a
		/// count of exactly 1. A count of 0 gives false, and so would a count of 2 or more.
		/// </summary>
		public static bool CheckCustomerField_CustomerFieldGroupsExists(System.Guid id)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(CustomerField_CustomerFieldGroupsDb.id, id, DbType.Guid, ParameterDirection.Input); 
			
			using (DBAccess dac=DBAccessFactory.CreateDac())
			{
				dac.Connect();
				string sqlCmd = @"SELECT Count(*) FROM app_CustomerField_CustomerFieldGroups WHERE   [id] = @id@ ";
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
		/// logicalDBName the same way the Fill methods choose it, and null means the default.
		/// </summary>
		public static bool CheckCustomerField_CustomerFieldGroupsExists(System.Guid id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(CustomerField_CustomerFieldGroupsDb.id, id, DbType.Guid, ParameterDirection.Input); 
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
			using(dac)
			{
				dac.Connect();
				string sqlCmd = @"SELECT Count(*) FROM app_CustomerField_CustomerFieldGroups WHERE   [id] = @id@ ";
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
	/// Holds the column names of app_CustomerField_CustomerFieldGroups as constants. The id, cfg_id
	/// and cfld_id constants name the parameters used by the keyed queries in this file.
	/// </summary>
	internal sealed class CustomerField_CustomerFieldGroupsDb
	{
		internal const string id = "id";
		internal const string cfld_id = "cfld_id";
		internal const string cfg_id = "cfg_id";
		internal const string cfg_Order = "cfg_Order";
		internal const string cfg_IsCreated = "cfg_IsCreated";
		internal const string last_user = "last_user";
	}
#endregion 
}
