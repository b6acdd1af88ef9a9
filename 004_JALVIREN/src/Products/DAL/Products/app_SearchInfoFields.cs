/*
 * Reads rows of the app_SearchInfoFields table through the framework's data-access layer. Each
 * List method creates a new typed dataset and passes its table to the matching Fill method, and a
 * Fill method can also be called directly with any DataTable. A Fill method connects to the named
 * logical database, or to the default one when the name is null. It then runs one SELECT over the
 * same nine columns, with a bound filter where needed, and disposes the connection object. The
 * Check methods count the rows for one info_ID and report whether exactly one exists.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.ProductSearcher;

namespace JALVIREN.Products.DAL.Products
{
	public class app_SearchInfoFields
	{
		#region ListSearchInfoFields

		/// <summary>
		/// The SELECT has no WHERE clause, so this returns every row of the table from the default
		/// database in a fresh dataset.
		/// </summary>
		public static tdsapp_SearchInfoFields ListSearchInfoFields()
		{
			CommonMethods.InitMethod();	
		
            tdsapp_SearchInfoFields app_SearchInfoFields = new tdsapp_SearchInfoFields();
			FillSearchInfoFields(app_SearchInfoFields.app_SearchInfoFields, null);	
	
			return app_SearchInfoFields;	
		}

		/// <summary>
		/// A null logicalDBName behaves the same as the parameterless overload.
		/// </summary>
		public static tdsapp_SearchInfoFields ListSearchInfoFields(string logicalDBName)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_SearchInfoFields app_SearchInfoFields = new tdsapp_SearchInfoFields();
			FillSearchInfoFields(app_SearchInfoFields.app_SearchInfoFields, logicalDBName);	
	
			return app_SearchInfoFields;	
		}

		#endregion

		#region ListSearchInfoFieldsByInfo_ID

		/// <summary>
		/// Fills a new dataset from the default database with only the rows whose info_ID matches.
		/// </summary>
		public static tdsapp_SearchInfoFields ListSearchInfoFieldsByInfo_ID(Guid info_ID)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_SearchInfoFields app_SearchInfoFields = new tdsapp_SearchInfoFields();
			FillSearchInfoFieldsByInfo_ID(app_SearchInfoFields.app_SearchInfoFields, info_ID, null);	
	
			return app_SearchInfoFields;	
		}

		public static tdsapp_SearchInfoFields ListSearchInfoFieldsByInfo_ID(Guid info_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_SearchInfoFields app_SearchInfoFields = new tdsapp_SearchInfoFields();
			FillSearchInfoFieldsByInfo_ID(app_SearchInfoFields.app_SearchInfoFields, info_ID, logicalDBName);	
	
			return app_SearchInfoFields;	
		}

		#endregion

		#region ListSearchInfoFieldsByFKeySe_ID

		/// <summary>
		/// Filters on se_ID instead of info_ID and returns every row that shares that se_ID.
		/// </summary>
		public static tdsapp_SearchInfoFields ListSearchInfoFieldsByFKeySe_ID(Guid se_ID)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_SearchInfoFields app_SearchInfoFields = new tdsapp_SearchInfoFields();
			FillSearchInfoFieldsByFKeySe_ID(app_SearchInfoFields.app_SearchInfoFields, se_ID, null);	
	
			return app_SearchInfoFields;	
		}

		public static tdsapp_SearchInfoFields ListSearchInfoFieldsByFKeySe_ID(Guid se_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();	
		
            tdsapp_SearchInfoFields app_SearchInfoFields = new tdsapp_SearchInfoFields();
			FillSearchInfoFieldsByFKeySe_ID(app_SearchInfoFields.app_SearchInfoFields, se_ID, logicalDBName);	
	
			return app_SearchInfoFields;	
		}

		#endregion

		#region FillSearchInfoFields

		/// <summary>
		/// The DataTable constraint lets a caller pass a typed table as well as a plain one; rows
		/// are loaded into the table that is passed in.
		/// </summary>
		public static void FillSearchInfoFields<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();	
		
			DBAccess dac;

			// Null selects the default database; any other value is passed to CreateDac as a
			// logical database name.
			if (logicalDBName != null)
				dac = DBAccessFactory.CreateDac (logicalDBName);
			else
				dac = DBAccessFactory.CreateDac ();
				
			// The DAC is created before the using block, but Connect and the fill both run inside
			// it, so the connection object is disposed even if either one throws.
			using (dac)
			{
				dac.Connect ();
				dac.FillDataTable(dataTable, @"SELECT [info_ID] ,[se_ID] ,[info_Type] ,[info_EntityID] ,[info_EntityColID] ,[info_EntityColNr] ,[info_EntityField] ,[info_EntityDescription] ,[info_IsGroupByField] FROM    [app_SearchInfoFields] ");									
			}
		}

		#endregion

		#region FillSearchInfoFieldsByInfo_ID

		public static void FillSearchInfoFieldsByInfo_ID<T>(T dataTable, Guid info_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();	
		
			DBAccess dac;

		    JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			
			// The parameter name has to stay identical to the @info_ID@ placeholder in the SELECT
			// text.
			spCollection.Add("info_ID", info_ID, DbType.Guid, ParameterDirection.Input);
			
			if (logicalDBName != null)
				dac = DBAccessFactory.CreateDac (logicalDBName);
			else
				dac = DBAccessFactory.CreateDac ();
				
			using (dac)
			{
				dac.Connect ();
				dac.FillDataTable (dataTable, @"SELECT [info_ID] ,[se_ID] ,[info_Type] ,[info_EntityID] ,[info_EntityColID] ,[info_EntityColNr] ,[info_EntityField] ,[info_EntityDescription] ,[info_IsGroupByField] FROM    [app_SearchInfoFields] WHERE   [info_ID] = @info_ID@ ", spCollection);									
			}
		}

		#endregion

		#region FillSearchInfoFieldsByFKeySe_ID

		public static void FillSearchInfoFieldsByFKeySe_ID<T>(T dataTable, Guid se_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();	
		
			DBAccess dac;

			JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();           
			
			// Bound as a Guid under the name used by the @se_ID@ placeholder.
			spCollection.Add("se_ID", se_ID, DbType.Guid, ParameterDirection.Input);
			
			if (logicalDBName != null)
				dac = DBAccessFactory.CreateDac (logicalDBName);
			else
				dac = DBAccessFactory.CreateDac ();
				
			using (dac)
			{
				dac.Connect ();
                dac.FillDataTable(dataTable, @"SELECT [info_ID] ,[se_ID] ,[info_Type] ,[info_EntityID] ,[info_EntityColID] ,[info_EntityColNr] ,[info_EntityField] ,[info_EntityDescription] ,[info_IsGroupByField] FROM [app_SearchInfoFields] WHERE  [se_ID] = @se_ID@ ", spCollection);									
			}
		}

		#endregion
			
		#region CheckSearchInfoFieldsExists

		/// <summary>
		/// Always queries the default database. It returns true only when the count is exactly one,
		/// so a count of 0 gives false, and so does a count of 2.
		/// </summary>
		public static bool CheckSearchInfoFieldsExists(Guid info_ID)
		{
			CommonMethods.InitMethod();		
			
			int recordsCount;
			
			JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			
			spCollection.Add("info_ID", info_ID, DbType.Guid, ParameterDirection.Input);
		
		    using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect ();
				recordsCount = dac.GetScalarInteger(@"SELECT Count(*) FROM app_SearchInfoFields WHERE   [info_ID] = @info_ID@ ", spCollection);
			}
			
			if (recordsCount == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Runs the same count check against the named logical database, or against the default one
		/// when the name is null.
		/// </summary>
		public static bool CheckSearchInfoFieldsExists(Guid info_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();		
			
			int recordsCount;
			
			JALVIREN.Framework.Common.SqlParameterCollection spCollection = new JALVIREN.Framework.Common.SqlParameterCollection();
			
			spCollection.Add("info_ID", info_ID, DbType.Guid, ParameterDirection.Input);
			
			DBAccess dac;

            if (logicalDBName != null)
                dac = DBAccessFactory.CreateDac(logicalDBName);
            else
                dac = DBAccessFactory.CreateDac();
			
			using (dac)
			{
				dac.Connect ();
				recordsCount = dac.GetScalarInteger(@"SELECT Count(*) FROM app_SearchInfoFields WHERE   [info_ID] = @info_ID@ ", spCollection);
			}
			
			if (recordsCount == 1)
				return true;
			else
				return false;
		}

		#endregion
	}
}
