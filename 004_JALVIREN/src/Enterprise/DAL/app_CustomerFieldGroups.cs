/*
 * Reads rows of the app_CustomerFieldGroups table into typed datasets and reports whether a given
 * cfg_id is present. Each List method creates a new tdsapp_CustomerFieldGroups, passes its
 * app_CustomerFieldGroups table to the matching generic Fill method, and returns the dataset. Each
 * Fill method picks a DBAccess: the default one when logicalDBName is null, otherwise the named
 * one. It then connects, runs one fixed SELECT, and disposes the accessor when its using block
 * ends. Rows whose cfg_IsDeleted is not NULL are left out of every query except the IncludeDeleted
 * pair.
 */
using System;
using JALVIREN.Enterprise.DataSets;
using System.Data;
using System.Collections.Generic;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
namespace JALVIREN.Enterprise.DAL
{
	//[Complete Table Name] app_CustomerFieldGroups
	public class app_CustomerFieldGroups
	{
#region "List Selects"

		/// <summary>
		/// Passes null as logicalDBName, so the Fill method uses DBAccessFactory.CreateDac() with
		/// no name and reads from the default database.
		/// </summary>
		public static tdsapp_CustomerFieldGroups ListCustomerFieldGroups()
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerFieldGroups ds = new tdsapp_CustomerFieldGroups();
			FillCustomerFieldGroups(ds.app_CustomerFieldGroups, null);
			return ds;
		}
		public static tdsapp_CustomerFieldGroups ListCustomerFieldGroups(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerFieldGroups ds = new tdsapp_CustomerFieldGroups();
			FillCustomerFieldGroups(ds.app_CustomerFieldGroups, logicalDBName);
			return ds;
		}
		
		/// <summary>
		/// Filters on cfg_id and excludes deleted rows, so a group that has been soft-deleted gives
		/// back a dataset with an empty table.
		/// </summary>
		public static tdsapp_CustomerFieldGroups ListCustomerFieldGroupsByCfg_id(System.Guid cfg_id)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerFieldGroups ds = new tdsapp_CustomerFieldGroups();
			FillCustomerFieldGroupsByCfg_id(ds.app_CustomerFieldGroups, cfg_id, null);
			return ds;
		}
		public static tdsapp_CustomerFieldGroups ListCustomerFieldGroupsByCfg_id(System.Guid cfg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerFieldGroups ds = new tdsapp_CustomerFieldGroups();
			FillCustomerFieldGroupsByCfg_id(ds.app_CustomerFieldGroups, cfg_id, logicalDBName);
			return ds;
		}
		
		public static tdsapp_CustomerFieldGroups ListCustomerFieldGroupsByCfg_idIncludeDeleted(System.Guid cfg_id)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerFieldGroups ds = new tdsapp_CustomerFieldGroups();
			FillCustomerFieldGroupsByCfg_idIncludeDeleted(ds.app_CustomerFieldGroups, cfg_id, null);
			return ds;
		}
		public static tdsapp_CustomerFieldGroups ListCustomerFieldGroupsByCfg_idIncludeDeleted(System.Guid cfg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerFieldGroups ds = new tdsapp_CustomerFieldGroups();
			FillCustomerFieldGroupsByCfg_idIncludeDeleted(ds.app_CustomerFieldGroups, cfg_id, logicalDBName);
			return ds;
		}
#endregion
#region "Fill Methods"
		
		/// <summary>
		/// Generic over any DataTable subtype, so a caller can fill a table of its own dataset as
		/// well as the one made by the List methods. A null logicalDBName selects the parameterless
		/// CreateDac(). Any other string, including an empty one, is passed to CreateDac(name).
		/// </summary>
		public static void FillCustomerFieldGroups<T>(T dataTable, string logicalDBName) where T : DataTable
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
				// The IS NULL test treats any stored value in cfg_IsDeleted as deleted, so such
				// rows never reach the table.
				string sqlCmd = @"SELECT [cfg_id] ,[cfg_GroupName] ,[cfg_Description] ,[cfg_IsCreated] ,[cfg_IsUpdated] ,[cfg_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldGroups] WHERE    [cfg_IsDeleted] IS NULL ";
				dac.FillDataTable<T>(dataTable, sqlCmd);			
			}
			
		}			
		
		public static void FillCustomerFieldGroupsByCfg_id<T>(T dataTable, System.Guid cfg_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The parameter name comes from CustomerFieldGroupsDb.cfg_id, the same text that sits
			// inside the @cfg_id@ marker in the query below.
			parameters.Add(CustomerFieldGroupsDb.cfg_id, cfg_id, DbType.Guid, ParameterDirection.Input); 
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				string sqlCmd = @"SELECT [cfg_id] ,[cfg_GroupName] ,[cfg_Description] ,[cfg_IsCreated] ,[cfg_IsUpdated] ,[cfg_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldGroups] WHERE   [cfg_id] = @cfg_id@ AND    [cfg_IsDeleted] IS NULL ";
				dac.FillDataTable<T>(dataTable, sqlCmd, parameters);			
			}
			
		}
		
		/// <summary>
		/// Runs the same lookup as FillCustomerFieldGroupsByCfg_id but without the cfg_IsDeleted
		/// condition, so a soft-deleted group is still returned. For such a group the
		/// CheckCustomerFieldGroupsExists overloads still answer false.
		/// </summary>
		public static void FillCustomerFieldGroupsByCfg_idIncludeDeleted<T>(T dataTable, System.Guid cfg_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(CustomerFieldGroupsDb.cfg_id, cfg_id, DbType.Guid, ParameterDirection.Input); 
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
				using(dac)
			{
				dac.Connect();
				string sqlCmd = @"SELECT [cfg_id] ,[cfg_GroupName] ,[cfg_Description] ,[cfg_IsCreated] ,[cfg_IsUpdated] ,[cfg_IsDeleted] ,[last_sequence] ,[last_user] FROM    [app_CustomerFieldGroups] WHERE   [cfg_id] = @cfg_id@ ";
				dac.FillDataTable<T>(dataTable, sqlCmd, parameters);			
			}
			
		}
#endregion
#region "Exception Methods"
		
		/// <summary>
		/// Always uses the default database. Counts non-deleted rows with this cfg_id and returns
		/// true only for a count of exactly 1. A count of 0, whether the row is absent or deleted,
		/// gives false, and so would a count of 2 or more.
		/// </summary>
		public static bool CheckCustomerFieldGroupsExists(System.Guid cfg_id)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(CustomerFieldGroupsDb.cfg_id, cfg_id, DbType.Guid, ParameterDirection.Input); 
			
			using (DBAccess dac=DBAccessFactory.CreateDac())
			{
				dac.Connect();
				string sqlCmd = @"SELECT Count(*) FROM app_CustomerFieldGroups WHERE   [cfg_id] = @cfg_id@   AND [cfg_IsDeleted] IS NULL ";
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
		/// Applies the same exact-one test as the overload above, with the database chosen as in
		/// the Fill methods. Passing null for logicalDBName behaves the same as calling the
		/// one-argument form.
		/// </summary>
		public static bool CheckCustomerFieldGroupsExists(System.Guid cfg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add(CustomerFieldGroupsDb.cfg_id, cfg_id, DbType.Guid, ParameterDirection.Input); 
			DBAccess dac;
			if (logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);	
			using(dac)
			{
				dac.Connect();
				string sqlCmd = @"SELECT Count(*) FROM app_CustomerFieldGroups WHERE   [cfg_id] = @cfg_id@   AND [cfg_IsDeleted] IS NULL ";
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
	/// Holds the column names of app_CustomerFieldGroups as constants. The cfg_id constant supplies
	/// the parameter name for each keyed query and count in this file.
	/// </summary>
	internal sealed class CustomerFieldGroupsDb
	{
		internal const string cfg_id = "cfg_id";
		internal const string cfg_GroupName = "cfg_GroupName";
		internal const string cfg_Description = "cfg_Description";
		internal const string cfg_IsCreated = "cfg_IsCreated";
		internal const string cfg_IsUpdated = "cfg_IsUpdated";
		internal const string cfg_IsDeleted = "cfg_IsDeleted";
		internal const string last_sequence = "last_sequence";
		internal const string last_user = "last_user";
	}
#endregion 
}
