using JALVIREN.Enterprise.DataSets;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System;
using System.Data;
namespace JALVIREN.Enterprise.DAL
{
	/// <summary>
	/// Static data access for the app_CustomerField_CustomerFieldTextGroup view. Every method opens
	/// its own DBAccess and disposes it before returning, so no connection outlives a call. A null
	/// logicalDBName always means the default database from DBAccessFactory.CreateDac().
	/// </summary>
	public class app_CustomerField_CustomerFieldTextGroup
	{
		#region ListCustomerField_CustomerFieldTextGroup
		/// <summary>
		/// Gets data of the database view app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <returns>tdsapp_CustomerField_CustomerFieldTextGroup dataset with the requested data (Such as: id,cfld_id,cftg_id,IsCreated,last_user)</returns>
		public static tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroup()
		{
			// This only builds a new typed dataset and passes a null logicalDBName, so the default
			// database is used.
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldTextGroup dsapp_CustomerField_CustomerFieldTextGroup = new tdsapp_CustomerField_CustomerFieldTextGroup();
			FillCustomerField_CustomerFieldTextGroup(dsapp_CustomerField_CustomerFieldTextGroup.app_CustomerField_CustomerFieldTextGroup, null);
			return dsapp_CustomerField_CustomerFieldTextGroup;
		}
		
		/// <summary>
		/// Gets data of the database view app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <returns>tdsapp_CustomerField_CustomerFieldTextGroup dataset with the requested data (Such as: id,cfld_id,cftg_id,IsCreated,last_user)</returns>
		public static tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroup(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldTextGroup dsapp_CustomerField_CustomerFieldTextGroup = new tdsapp_CustomerField_CustomerFieldTextGroup();
			FillCustomerField_CustomerFieldTextGroup(dsapp_CustomerField_CustomerFieldTextGroup.app_CustomerField_CustomerFieldTextGroup, logicalDBName);
			return dsapp_CustomerField_CustomerFieldTextGroup;
		}

		#endregion

		#region ListCustomerField_CustomerFieldTextGroupById

		/// <summary>
		/// Gets single data row of the database view app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <returns>tdsapp_CustomerField_CustomerFieldTextGroup dataset with the requested data (Such as: id,cfld_id,cftg_id,IsCreated,last_user)</returns>
		public static tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroupById(Guid id)
		{
			// The result may hold zero rows when the id is unknown. Callers should check the row
			// count before reading the first row.
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldTextGroup dsapp_CustomerField_CustomerFieldTextGroup = new tdsapp_CustomerField_CustomerFieldTextGroup();
			FillCustomerField_CustomerFieldTextGroupById(dsapp_CustomerField_CustomerFieldTextGroup.app_CustomerField_CustomerFieldTextGroup, id, null);
			return dsapp_CustomerField_CustomerFieldTextGroup;
		}
		
		/// <summary>
		/// Gets single data row of the database view app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <returns>tdsapp_CustomerField_CustomerFieldTextGroup dataset with the requested data (Such as: id,cfld_id,cftg_id,IsCreated,last_user)</returns>
		public static tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroupById(Guid id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldTextGroup dsapp_CustomerField_CustomerFieldTextGroup = new tdsapp_CustomerField_CustomerFieldTextGroup();
			FillCustomerField_CustomerFieldTextGroupById(dsapp_CustomerField_CustomerFieldTextGroup.app_CustomerField_CustomerFieldTextGroup, id, logicalDBName);
			return dsapp_CustomerField_CustomerFieldTextGroup;
		}

		#endregion

		#region ListCustomerField_CustomerFieldTextGroupByFKeyCfld_id

		/// <summary>
		/// Gets filtered data rows of the database view app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <returns>tdsapp_CustomerField_CustomerFieldTextGroup dataset with the requested data (Such as: id,cfld_id,cftg_id,IsCreated,last_user)</returns>
		public static tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroupByFKeyCfld_id(Guid cfld_id)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldTextGroup dsapp_CustomerField_CustomerFieldTextGroup = new tdsapp_CustomerField_CustomerFieldTextGroup();
			FillCustomerField_CustomerFieldTextGroupByFKeyCfld_id(dsapp_CustomerField_CustomerFieldTextGroup.app_CustomerField_CustomerFieldTextGroup, cfld_id, null);
			return dsapp_CustomerField_CustomerFieldTextGroup;
		}

		#endregion

		#region ListCustomerField_CustomerFieldTextGroupByFKeyCftg_id

		/// <summary>
		/// Gets filtered data rows of the database view app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <returns>tdsapp_CustomerField_CustomerFieldTextGroup dataset with the requested data (Such as: id,cfld_id,cftg_id,IsCreated,last_user)</returns>
		public static tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroupByFKeyCftg_id(Guid cftg_id)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldTextGroup dsapp_CustomerField_CustomerFieldTextGroup = new tdsapp_CustomerField_CustomerFieldTextGroup();
			FillCustomerField_CustomerFieldTextGroupByFKeyCftg_id(dsapp_CustomerField_CustomerFieldTextGroup.app_CustomerField_CustomerFieldTextGroup, cftg_id, null);
			return dsapp_CustomerField_CustomerFieldTextGroup;
		}

		#endregion

		#region ListCustomerField_CustomerFieldTextGroupByFKeyCfld_id
		
		/// <summary>
		/// Gets filtered data rows of the database view app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <returns>tdsapp_CustomerField_CustomerFieldTextGroup dataset with the requested data (Such as: id,cfld_id,cftg_id,IsCreated,last_user)</returns>
		public static tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroupByFKeyCfld_id(Guid cfld_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldTextGroup dsapp_CustomerField_CustomerFieldTextGroup = new tdsapp_CustomerField_CustomerFieldTextGroup();
			FillCustomerField_CustomerFieldTextGroupByFKeyCfld_id(dsapp_CustomerField_CustomerFieldTextGroup.app_CustomerField_CustomerFieldTextGroup, cfld_id, logicalDBName);
			return dsapp_CustomerField_CustomerFieldTextGroup;
		}

		#endregion

		#region ListCustomerField_CustomerFieldTextGroupByFKeyCftg_id
		
		/// <summary>
		/// Gets filtered data rows of the database view app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <returns>tdsapp_CustomerField_CustomerFieldTextGroup dataset with the requested data (Such as: id,cfld_id,cftg_id,IsCreated,last_user)</returns>
		public static tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroupByFKeyCftg_id(Guid cftg_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsapp_CustomerField_CustomerFieldTextGroup dsapp_CustomerField_CustomerFieldTextGroup = new tdsapp_CustomerField_CustomerFieldTextGroup();
			FillCustomerField_CustomerFieldTextGroupByFKeyCftg_id(dsapp_CustomerField_CustomerFieldTextGroup.app_CustomerField_CustomerFieldTextGroup, cftg_id, logicalDBName);
			return dsapp_CustomerField_CustomerFieldTextGroup;
		}

		#endregion

		#region FillCustomerField_CustomerFieldTextGroup
		/// <summary>
		/// Fills the datatable app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <param name="dataTable">The datatable to be filled with the requested data</param>
		public static void FillCustomerField_CustomerFieldTextGroup<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
		    CommonMethods.InitMethod();
		    DBAccess dac;
		    // Both branches must produce a DBAccess before the using block. Changing the null test
		    // would send calls from the parameterless overloads to a different database.
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);
		
		    // The using block disposes dac even when Connect or FillDataTable throws, so the
		    // exception reaches the caller without leaking the connection.
		    using (dac)
		    {
		        dac.Connect();
		        // There is no WHERE clause, so every row of the view is loaded. Unlike
		        // app_CustomerGroups, this view has no soft-delete column to filter on.
		        dac.FillDataTable(dataTable, "SELECT [id] ,[cfld_id] ,[cftg_id] ,[IsCreated] ,[last_user] FROM    [app_CustomerField_CustomerFieldTextGroup] ");
		    }
		}
		#endregion

		#region FillCustomerField_CustomerFieldTextGroupById
		/// <summary>
		/// Fills the datatable app_CustomerField_CustomerFieldTextGroup
		/// </summary>
		/// <param name="dataTable">The datatable to be filled with the requested data</param>
		/// <param name="id">The Id of the single data row</param>
		public static void FillCustomerField_CustomerFieldTextGroupById<T>(T dataTable, Guid id, string logicalDBName) where T : System.Data.DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			// The parameters are built before the database is chosen. Their names must match the
			// @id@ placeholder in the query text.
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("id", id, DbType.Guid, ParameterDirection.Input);
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);
		
		    using (dac)
		    {
		        dac.Connect();
		        // The id is passed as a Guid parameter and never concatenated into the SQL text.
		        // The query matches on id only and has no deleted filter, so the table holds zero
		        // or one row per match.
		        dac.FillDataTable(dataTable, "SELECT [id] ,[cfld_id] ,[cftg_id] ,[IsCreated] ,[last_user] FROM    [app_CustomerField_CustomerFieldTextGroup] WHERE   [id] = @id@ ", parameters);
		    }
		}
		#endregion

		#region FillCustomerField_CustomerFieldTextGroupByFKeyCfld_id
		/// <summary>
		/// Fills the datatable app_CustomerField_CustomerFieldTextGroup for the given cfld_id
		/// </summary>
		/// <param name="dataTable">The datatable to be filled with the requested data</param>
		public static void FillCustomerField_CustomerFieldTextGroupByFKeyCfld_id<T>(T dataTable, Guid cfld_id, string logicalDBName) where T : System.Data.DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("cfld_id", cfld_id, DbType.Guid, ParameterDirection.Input);
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);

		    using (dac)
		    {
		        dac.Connect();
		        // Every link row for this customer field is returned. When there is none,
		        // dataTable is left without new rows and no exception is raised here.
		        dac.FillDataTable(dataTable, "SELECT [id] ,[cfld_id] ,[cftg_id] ,[IsCreated] ,[last_user] FROM [app_CustomerField_CustomerFieldTextGroup] WHERE  [cfld_id] = @cfld_id@ ", parameters);
		    }
		}
		#endregion

		#region FillCustomerField_CustomerFieldTextGroupByFKeyCftg_id
		/// <summary>
		/// Fills the datatable app_CustomerField_CustomerFieldTextGroup for the given cftg_id
		/// </summary>
		/// <param name="dataTable">The datatable to be filled with the requested data</param>
		public static void FillCustomerField_CustomerFieldTextGroupByFKeyCftg_id<T>(T dataTable, Guid cftg_id, string logicalDBName) where T : System.Data.DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("cftg_id", cftg_id, DbType.Guid, ParameterDirection.Input);
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);

		    using (dac)
		    {
		        dac.Connect();
		        // This works like the cfld_id filter, but keys on the text group. One text group
		        // can link to many customer fields, so several rows may be added.
		        dac.FillDataTable(dataTable, "SELECT [id] ,[cfld_id] ,[cftg_id] ,[IsCreated] ,[last_user] FROM [app_CustomerField_CustomerFieldTextGroup] WHERE  [cftg_id] = @cftg_id@ ", parameters);
		    }
		}
		#endregion

		#region CheckCustomerField_CustomerFieldTextGroupExists
		/// <summary>
		/// Checks if the item exists.
		/// </summary>
		/// <returns>True if exactly one matching row exists</returns>
		/// <param name="id">The Id of the single data row</param>
		public static bool CheckCustomerField_CustomerFieldTextGroupExists(Guid id)
		{
		    // This overload has no logicalDBName, so it always counts in the default database,
		    // even when the caller reads from a named one elsewhere.
		    CommonMethods.InitMethod();
		    int cnt;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("id", id, DbType.Guid, ParameterDirection.Input);
			
		    using (DBAccess dac = DBAccessFactory.CreateDac())
		    {
		        dac.Connect();
		        cnt = dac.GetScalarInteger("SELECT Count(*) FROM app_CustomerField_CustomerFieldTextGroup WHERE   [id] = @id@ ", parameters);
		    }
		
		    // Exactly one row counts as existing. Zero rows return false, and so would two or more
		    // rows with the same id, so this is not an "at least one" test.
		    if (cnt == 1)
		        return true;
		    else
		        return false;
		}
		#endregion

		#region CheckCustomerField_CustomerFieldTextGroupExists
		
		/// <summary>
		/// Checks if the item exists.
		/// </summary>
		/// <returns>True if exactly one matching row exists</returns>
		/// <param name="id">The Id of the single data row</param>
		public static bool CheckCustomerField_CustomerFieldTextGroupExists(Guid id, string logicalDBName)
		{
		    // This has the same exactly-one rule as the default overload, applied to the named
		    // database or to the default one when logicalDBName is null.
		    CommonMethods.InitMethod();
		    int cnt;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("id", id, DbType.Guid, ParameterDirection.Input);
		
		    DBAccess dac;
		    if (logicalDBName == null)
		        dac = DBAccessFactory.CreateDac();
		    else
		        dac = DBAccessFactory.CreateDac(logicalDBName);
		    using (dac)
		    {
		        dac.Connect();
		        cnt = dac.GetScalarInteger("SELECT Count(*) FROM app_CustomerField_CustomerFieldTextGroup WHERE   [id] = @id@ ", parameters);
		    }
		
		    if (cnt == 1)
		        return true;
		    else
		        return false;
		}
		#endregion
	}
}
