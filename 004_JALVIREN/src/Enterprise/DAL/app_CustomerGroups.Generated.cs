using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
	/// <summary>
	/// Static data access for app_CustomerGroups. A row counts as soft-deleted when cg_isDeleted is
	/// not NULL. All reads skip those rows except the IncludeDeleted variants.
	/// </summary>
	public class app_CustomerGroups
	{
		#region ListCustomerGroups
		/// <summary>
		/// Gets data of the database view app_CustomerGroups by no condition filter
		/// </summary>
		/// <returns>tdsapp_CustomerGroups dataset with the requested data (Such as: cg_id,cg_name,cg_isCreated,cg_isUpdated,cg_isDeleted,last_sequence,last_user,cg_Description,cv_id_grouptype)</returns>
		public static tdsapp_CustomerGroups ListCustomerGroups()
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerGroups dsapp_CustomerGroups = new tdsapp_CustomerGroups();
			FillCustomerGroups(dsapp_CustomerGroups.app_CustomerGroups, null);
			return dsapp_CustomerGroups;
		}

		/// <summary>
		/// Gets data of the database view app_CustomerGroups from the given logical database
		/// </summary>
		/// <returns>tdsapp_CustomerGroups dataset with the requested data (Such as: cg_id,cg_name,cg_isCreated,cg_isUpdated,cg_isDeleted,last_sequence,last_user,cg_Description,cv_id_grouptype)</returns>
		public static tdsapp_CustomerGroups ListCustomerGroups(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerGroups dsapp_CustomerGroups = new tdsapp_CustomerGroups();
			FillCustomerGroups(dsapp_CustomerGroups.app_CustomerGroups, logicalDBName);
			return dsapp_CustomerGroups;
		}

		#endregion

		#region ListCustomerGroupsByCg_id

		/// <summary>
		/// Gets single data row of the database view app_CustomerGroups
		/// </summary>
		/// <returns>tdsapp_CustomerGroups dataset with the requested data (Such as: cg_id,cg_name,cg_isCreated,cg_isUpdated,cg_isDeleted,last_sequence,last_user,cg_Description,cv_id_grouptype)</returns>
		public static tdsapp_CustomerGroups ListCustomerGroupsByCg_id(Guid cg_id)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerGroups dsapp_CustomerGroups = new tdsapp_CustomerGroups();
			FillCustomerGroupsByCg_id(dsapp_CustomerGroups.app_CustomerGroups, cg_id, null);
			return dsapp_CustomerGroups;
		}
		
		/// <summary>
		/// Gets single data row of the database view app_CustomerGroups
		/// </summary>
		/// <returns>tdsapp_CustomerGroups dataset with the requested data (Such as: cg_id,cg_name,cg_isCreated,cg_isUpdated,cg_isDeleted,last_sequence,last_user,cg_Description,cv_id_grouptype)</returns>
		public static tdsapp_CustomerGroups ListCustomerGroupsByCg_id(Guid cg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerGroups dsapp_CustomerGroups = new tdsapp_CustomerGroups();
			FillCustomerGroupsByCg_id(dsapp_CustomerGroups.app_CustomerGroups, cg_id, logicalDBName);
			return dsapp_CustomerGroups;
		}

		#endregion

		#region ListCustomerGroupsByCg_idIncludeDeleted

		/// <summary>
		/// Gets single data row of the database view app_CustomerGroups
		/// </summary>
		/// <returns>tdsapp_CustomerGroups dataset with the requested data (Such as: cg_id,cg_name,cg_isCreated,cg_isUpdated,cg_isDeleted,last_sequence,last_user,cg_Description,cv_id_grouptype)</returns>
		public static tdsapp_CustomerGroups ListCustomerGroupsByCg_idIncludeDeleted(Guid cg_id)
		{
			// Use this read when a soft-deleted group must still be shown, for example to resolve
			// an old reference.
			CommonMethods.InitMethod();
			tdsapp_CustomerGroups dsapp_CustomerGroups = new tdsapp_CustomerGroups();
			FillCustomerGroupsByCg_idIncludeDeleted(dsapp_CustomerGroups.app_CustomerGroups, cg_id, null);
			return dsapp_CustomerGroups;
		}
		
		/// <summary>
		/// Gets single data row of the database view app_CustomerGroups
		/// </summary>
		/// <returns>tdsapp_CustomerGroups dataset with the requested data (Such as: cg_id,cg_name,cg_isCreated,cg_isUpdated,cg_isDeleted,last_sequence,last_user,cg_Description,cv_id_grouptype)</returns>
		public static tdsapp_CustomerGroups ListCustomerGroupsByCg_idIncludeDeleted(Guid cg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerGroups dsapp_CustomerGroups = new tdsapp_CustomerGroups();
			FillCustomerGroupsByCg_idIncludeDeleted(dsapp_CustomerGroups.app_CustomerGroups, cg_id, logicalDBName);
			return dsapp_CustomerGroups;
		}

		#endregion

		#region ListCustomerGroupsByFKeyCv_id_grouptype
		
		/// <summary>
		/// Gets filtered data rows of the database view app_CustomerGroups
		/// </summary>
		/// <returns>tdsapp_CustomerGroups dataset with the requested data (Such as: cg_id,cg_name,cg_isCreated,cg_isUpdated,cg_isDeleted,last_sequence,last_user,cg_Description,cv_id_grouptype)</returns>
		public static tdsapp_CustomerGroups ListCustomerGroupsByFKeyCv_id_grouptype(Guid cv_id_grouptype)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerGroups dsapp_CustomerGroups = new tdsapp_CustomerGroups();
			FillCustomerGroupsByFKeyCv_id_grouptype(dsapp_CustomerGroups.app_CustomerGroups, cv_id_grouptype, null);
			return dsapp_CustomerGroups;
		}

		#endregion

		#region ListCustomerGroupsByFKeyCv_id_grouptype
		
		/// <summary>
		/// Gets filtered data rows of the database view app_CustomerGroups
		/// </summary>
		/// <returns>tdsapp_CustomerGroups dataset with the requested data (Such as: cg_id,cg_name,cg_isCreated,cg_isUpdated,cg_isDeleted,last_sequence,last_user,cg_Description,cv_id_grouptype)</returns>
		public static tdsapp_CustomerGroups ListCustomerGroupsByFKeyCv_id_grouptype(Guid cv_id_grouptype, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerGroups dsapp_CustomerGroups = new tdsapp_CustomerGroups();
			FillCustomerGroupsByFKeyCv_id_grouptype(dsapp_CustomerGroups.app_CustomerGroups, cv_id_grouptype, logicalDBName);
			return dsapp_CustomerGroups;
		}

		#endregion

		#region FillCustomerGroups
		/// <summary>
		/// Fills the datatable app_CustomerGroups
		/// </summary>
		/// <param name="dataTable">The datatable to be filled with the requested data</param>
		public static void FillCustomerGroups<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
		    CommonMethods.InitMethod();
		    DBAccess dac;
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);
		
		    using (dac)
		    {
		        dac.Connect();
		        // Only live groups are loaded. Any deleted-state value other than NULL, including
		        // false or zero, excludes the row.
		        dac.FillDataTable(dataTable, "SELECT [cg_id] ,[cg_name] ,[cg_isCreated] ,[cg_isUpdated] ,[cg_isDeleted] ,[last_sequence] ,[last_user] ,[cg_Description] ,[cv_id_grouptype] FROM    [app_CustomerGroups] WHERE    [cg_isDeleted] IS NULL ");
		    }
		}

		#endregion

		#region FillCustomerGroupsByCg_id
		/// <summary>
		/// Fills the datatable app_CustomerGroups
		/// </summary>
		/// <param name="dataTable">The datatable to be filled with the requested data</param>
		/// <param name="cg_id">The cg_id of the single data row</param>
		public static void FillCustomerGroupsByCg_id<T>(T dataTable, Guid cg_id, string logicalDBName) where T : System.Data.DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("cg_id", cg_id, DbType.Guid, ParameterDirection.Input);
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);
		
		    using (dac)
		    {
		        dac.Connect();
		        // cg_isDeleted IS NULL hides soft-deleted groups. A deleted cg_id therefore gives
		        // an empty table here, while FillCustomerGroupsByCg_idIncludeDeleted would still
		        // return it.
		        dac.FillDataTable(dataTable, "SELECT [cg_id] ,[cg_name] ,[cg_isCreated] ,[cg_isUpdated] ,[cg_isDeleted] ,[last_sequence] ,[last_user] ,[cg_Description] ,[cv_id_grouptype] FROM    [app_CustomerGroups] WHERE   [cg_id] = @cg_id@ AND    [cg_isDeleted] IS NULL ", parameters);
		    }
		}
		#endregion

		#region FillCustomerGroupsByCg_idIncludeDeleted
		/// <summary>
		/// Fills the datatable app_CustomerGroups
		/// </summary>
		/// <param name="dataTable">The datatable to be filled with the requested data</param>
		/// <param name="cg_id">The cg_id of the single data row</param>
		public static void FillCustomerGroupsByCg_idIncludeDeleted<T>(T dataTable, Guid cg_id, string logicalDBName) where T : System.Data.DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("cg_id", cg_id, DbType.Guid, ParameterDirection.Input);
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);
		
		    using (dac)
		    {
		        dac.Connect();
		        // This query has no deleted filter on purpose, so a group can be read back after
		        // soft deletion. Keep this difference when editing the query next to it.
		        dac.FillDataTable(dataTable, "SELECT [cg_id] ,[cg_name] ,[cg_isCreated] ,[cg_isUpdated] ,[cg_isDeleted] ,[last_sequence] ,[last_user] ,[cg_Description] ,[cv_id_grouptype] FROM    [app_CustomerGroups] WHERE   [cg_id] = @cg_id@ ", parameters);
		    }
		}
		#endregion

		#region FillCustomerGroupsByFKeyCv_id_grouptype
		/// <summary>
		/// Fills the datatable app_CustomerGroups for the given cv_id_grouptype
		/// </summary>
		/// <param name="dataTable">The datatable to be filled with the requested data</param>
		public static void FillCustomerGroupsByFKeyCv_id_grouptype<T>(T dataTable, Guid cv_id_grouptype, string logicalDBName) where T : System.Data.DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("cv_id_grouptype", cv_id_grouptype, DbType.Guid, ParameterDirection.Input);
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);
		
		    using (dac)
		    {
		        dac.Connect();
		        // The group-type filter and the deleted filter are combined with AND, so deleted
		        // groups of this type are left out.
		        dac.FillDataTable(dataTable, "SELECT [cg_id] ,[cg_name] ,[cg_isCreated] ,[cg_isUpdated] ,[cg_isDeleted] ,[last_sequence] ,[last_user] ,[cg_Description] ,[cv_id_grouptype] FROM [app_CustomerGroups] WHERE  [cv_id_grouptype] = @cv_id_grouptype@ AND    [cg_isDeleted] IS NULL ", parameters);
		    }
		}
		#endregion

		#region CheckCustomerGroupsExists
		/// <summary>
		/// Checks if the item exists.
		/// </summary>
		/// <returns>True if exactly one matching row exists</returns>
		/// <param name="cg_id">The cg_id of the single data row</param>
		public static bool CheckCustomerGroupsExists(Guid cg_id)
		{
		    // There is no logicalDBName here, so the count always runs against the default
		    // database.
		    CommonMethods.InitMethod();
		    int cnt;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("cg_id", cg_id, DbType.Guid, ParameterDirection.Input);
			
		    using (DBAccess dac = DBAccessFactory.CreateDac())
		    {
		        dac.Connect();
		        // The exists check applies the same soft-delete rule. A deleted group returns
		        // false even though its row is still in the table.
		        cnt = dac.GetScalarInteger("SELECT Count(*) FROM app_CustomerGroups WHERE   [cg_id] = @cg_id@   AND [cg_isDeleted] IS NULL ", parameters);
		    }
		
		    // Only a count of exactly one returns true. Zero, or duplicate live rows for the same
		    // cg_id, both give false.
		    if (cnt == 1)
		        return true;
		    else
		        return false;
		}
		#endregion

		#region CheckCustomerGroupsExists
		
		/// <summary>
		/// Checks if the item exists.
		/// </summary>
		/// <returns>True if exactly one matching row exists</returns>
		/// <param name="cg_id">The cg_id of the single data row</param>
		public static bool CheckCustomerGroupsExists(Guid cg_id, string logicalDBName)
		{
		    // This has the same rules as the default overload, and it uses the default database
		    // when logicalDBName is null.
		    CommonMethods.InitMethod();
		    int cnt;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("cg_id", cg_id, DbType.Guid, ParameterDirection.Input);
		
		    DBAccess dac;
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);
		    using (dac)
		    {
		        dac.Connect();
		        cnt = dac.GetScalarInteger("SELECT Count(*) FROM app_CustomerGroups WHERE   [cg_id] = @cg_id@   AND [cg_isDeleted] IS NULL ", parameters);
		    }
		
		    if (cnt == 1)
		        return true;
		    else
		        return false;
		}
		#endregion
	}
}
