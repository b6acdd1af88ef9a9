/*
 * Reads rows of the app_CustomerFields table into typed datasets, and checks whether a row with a
 * given cfld_id exists. Each List overload creates a new tdsapp_CustomerFields, passes its
 * app_CustomerFields table to the matching Fill method and returns the whole dataset. Each Fill
 * method gets a data-access object from DBAccessFactory, opens it, runs one fixed SELECT into the
 * table and disposes of the object at the end of its using block. Filter values are sent as typed
 * input parameters, not pasted into the SQL text.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Enterprise.DAL
{
	/// <summary>
	/// All members are static and the class keeps no state, so every call opens and disposes of its
	/// own connection.
	/// </summary>
	public class app_CustomerFields
	{
		#region GetMethods		
		
        /// <summary>
        /// Passes null as the logical name, so the fill uses the factory's default database.
        /// </summary>
        public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields ListCustomerFields()
        {
            CommonMethods.InitMethod();
            JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields objCustomerFields = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields();
            FillCustomerFields(objCustomerFields.app_CustomerFields, null);
            return objCustomerFields;
        }

		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields ListCustomerFields(string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields objCustomerFields = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields();
			FillCustomerFields(objCustomerFields.app_CustomerFields, logicalDBName);
			return objCustomerFields;
		}
		
		/// <summary>
		/// The returned dataset is always a new instance, never null, whether or not a row matches
		/// the id.
		/// </summary>
		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields ListCustomerFieldsByCfld_id(Guid cfld_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields objCustomerFields = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields();
			FillCustomerFieldsByCfld_id(objCustomerFields.app_CustomerFields, cfld_id, null);
			return objCustomerFields;
		}

		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields ListCustomerFieldsByCfld_id(Guid cfld_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields objCustomerFields = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields();
			FillCustomerFieldsByCfld_id(objCustomerFields.app_CustomerFields, cfld_id, logicalDBName);
			return objCustomerFields;
		}
		
		/// <summary>
		/// cfld_DataType is not a unique key, so this can return many rows, one for each field of
		/// that data type.
		/// </summary>
		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields ListCustomerFieldsByFKeyCfld_DataType(int cfld_DataType)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields objCustomerFields = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields();
			FillCustomerFieldsByFKeyCfld_DataType(objCustomerFields.app_CustomerFields, cfld_DataType, null);
			return objCustomerFields;
		}

		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields ListCustomerFieldsByFKeyCfld_DataType(int cfld_DataType, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields objCustomerFields = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFields();
			FillCustomerFieldsByFKeyCfld_DataType(objCustomerFields.app_CustomerFields, cfld_DataType, logicalDBName);
			return objCustomerFields;
		}
		
		
		/// <summary>
		/// Being generic over DataTable, this can fill a table the caller already holds, such as
		/// one inside a larger dataset, instead of only a new one.
		/// </summary>
		public static void FillCustomerFields<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess objDAC;
			
			// Only null selects the default database; any other string is handed to the factory as
			// a logical database name.
			if (logicalDBName == null)
				objDAC = DBAccessFactory.CreateDac();
			else
				objDAC = DBAccessFactory.CreateDac(logicalDBName);
			
			// The using block disposes of the data-access object on every exit, including when
			// Connect or the query throws.
			using(objDAC)
				{
					objDAC.Connect();
					objDAC.FillDataTable(dataTable, 
						@"SELECT [cfld_id] ,[cfld_Description] ,[cfld_DataType] ,[cfld_Order] ,[cfld_isCreated] ,[cfld_isUpdated] ,[last_user] ,[last_sequence] FROM    [app_CustomerFields] ");
				}

		}
				
		public static void FillCustomerFieldsByCfld_id<T>(T dataTable, Guid cfld_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess objDAC;
			
			// The parameter is registered as cfld_id and the SQL refers to it as @cfld_id@, so the
			// two spellings must be changed together.
			SqlParameterCollection parameterList = new SqlParameterCollection();	
			parameterList.Add("cfld_id", cfld_id, DbType.Guid, ParameterDirection.Input);
			
			if (logicalDBName == null)
				objDAC = DBAccessFactory.CreateDac();
			else
				objDAC = DBAccessFactory.CreateDac(logicalDBName);
			
			using(objDAC)
				{
					objDAC.Connect();
					objDAC.FillDataTable(dataTable, 
						@"SELECT [cfld_id] ,[cfld_Description] ,[cfld_DataType] ,[cfld_Order] ,[cfld_isCreated] ,[cfld_isUpdated] ,[last_user] ,[last_sequence] FROM    [app_CustomerFields] WHERE   [cfld_id] = @cfld_id@ ", parameterList);
				}

		}
		
		public static void FillCustomerFieldsByFKeyCfld_DataType<T>(T dataTable, int cfld_DataType, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess objDAC;
			
			SqlParameterCollection parameterList = new SqlParameterCollection();	
			parameterList.Add("cfld_DataType", cfld_DataType, DbType.Int32, ParameterDirection.Input);
			
			if (logicalDBName == null)
				objDAC = DBAccessFactory.CreateDac();
			else
				objDAC = DBAccessFactory.CreateDac(logicalDBName);
			
			using(objDAC)
				{
					objDAC.Connect();
					objDAC.FillDataTable(dataTable, 
						@"SELECT [cfld_id] ,[cfld_Description] ,[cfld_DataType] ,[cfld_Order] ,[cfld_isCreated] ,[cfld_isUpdated] ,[last_user] ,[last_sequence] FROM [app_CustomerFields] WHERE  [cfld_DataType] = @cfld_DataType@ ", parameterList);
				}

		}
		
		public static bool CheckCustomerFieldsExists(Guid cfld_id)
		{
			CommonMethods.InitMethod();
			int count;
			
			SqlParameterCollection parameterList = new SqlParameterCollection();	
			parameterList.Add("cfld_id", cfld_id, DbType.Guid, ParameterDirection.Input);
			
			// This overload takes no logicalDBName and always counts rows in the default database.
			using(DBAccess objDAC = DBAccessFactory.CreateDac())
				{
					objDAC.Connect();
					count = objDAC.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFields WHERE   [cfld_id] = @cfld_id@ ", parameterList);
				}
			
			// Only a count of exactly 1 gives true: 0 gives false, and so would 2 or more rows
			// sharing the id.
			if (count == 1)
				return true; 
			else
				return false;
		}

		/// <summary>
		/// Unlike the overload above, null here selects the default database and any other name
		/// selects that database, the same rule the Fill methods use.
		/// </summary>
		public static bool CheckCustomerFieldsExists(Guid cfld_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			int count;
			
			SqlParameterCollection parameterList = new SqlParameterCollection();
			
			parameterList.Add("cfld_id", cfld_id, DbType.Guid, ParameterDirection.Input);			
			
			DBAccess objDAC;
			
			if (logicalDBName == null)
				objDAC = DBAccessFactory.CreateDac();
			else
				objDAC = DBAccessFactory.CreateDac(logicalDBName);
			
			using(objDAC)
			{
					objDAC.Connect();
					count = objDAC.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFields WHERE   [cfld_id] = @cfld_id@ ", parameterList);
			}
			
			if (count == 1)
				return true; 
			else
				return false;
		}
		
		#endregion
	}
}
