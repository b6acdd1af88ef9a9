/*
 * Reads rows of the app_CustomerFieldsTranslations table, where each row links a cfld_id and a
 * lang_id to a translated description, and checks whether a translation with a given cftran_id
 * exists. The List overloads each build a new tdsapp_CustomerFieldsTranslations, fill its
 * app_CustomerFieldsTranslations table through the matching Fill method and return the dataset.
 * The Fill methods and the second Exists overload use the default database when logicalDBName is
 * null and otherwise ask the factory for the named one. Every query runs inside a using block that
 * connects, runs one SELECT and disposes of the data-access object.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Enterprise.DAL
{
	/// <summary>
	/// Holds no fields; each static method is self-contained and no call order between methods is
	/// required.
	/// </summary>
	public class app_CustomerFieldsTranslations
	{
		#region GetMethods		
		
        /// <summary>
        /// Fills from the default database, because null is passed on as the logical name.
        /// </summary>
        public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations ListCustomerFieldsTranslations()
        {
            CommonMethods.InitMethod();
            JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations objCustomerFieldsTranslations = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations();
            FillCustomerFieldsTranslations(objCustomerFieldsTranslations.app_CustomerFieldsTranslations, null);
            return objCustomerFieldsTranslations;
        }

		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations ListCustomerFieldsTranslations(string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations objCustomerFieldsTranslations = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations();
			FillCustomerFieldsTranslations(objCustomerFieldsTranslations.app_CustomerFieldsTranslations, logicalDBName);
			return objCustomerFieldsTranslations;
		}
		
		/// <summary>
		/// Looks up one translation by its own key; the result is a new dataset even when nothing
		/// matches.
		/// </summary>
		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations ListCustomerFieldsTranslationsByCftran_id(Guid cftran_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations objCustomerFieldsTranslations = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations();
			FillCustomerFieldsTranslationsByCftran_id(objCustomerFieldsTranslations.app_CustomerFieldsTranslations, cftran_id, null);
			return objCustomerFieldsTranslations;
		}

		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations ListCustomerFieldsTranslationsByCftran_id(Guid cftran_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations objCustomerFieldsTranslations = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations();
			FillCustomerFieldsTranslationsByCftran_id(objCustomerFieldsTranslations.app_CustomerFieldsTranslations, cftran_id, logicalDBName);
			return objCustomerFieldsTranslations;
		}
		
		/// <summary>
		/// Selects by the parent field's cfld_id, so the table can receive several rows, for
		/// example one for each lang_id that has a translation of that field.
		/// </summary>
		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations ListCustomerFieldsTranslationsByFKeyCfld_id(Guid cfld_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations objCustomerFieldsTranslations = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations();
			FillCustomerFieldsTranslationsByFKeyCfld_id(objCustomerFieldsTranslations.app_CustomerFieldsTranslations, cfld_id, null);
			return objCustomerFieldsTranslations;
		}

		public static JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations ListCustomerFieldsTranslationsByFKeyCfld_id(Guid cfld_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations objCustomerFieldsTranslations = new JALVIREN.Enterprise.DataSets.tdsapp_CustomerFieldsTranslations();
			FillCustomerFieldsTranslationsByFKeyCfld_id(objCustomerFieldsTranslations.app_CustomerFieldsTranslations, cfld_id, logicalDBName);
			return objCustomerFieldsTranslations;
		}
		
		
		/// <summary>
		/// The SELECT has no WHERE or ORDER BY, so it loads every translation row in no guaranteed
		/// order.
		/// </summary>
		public static void FillCustomerFieldsTranslations<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess objDAC;
			
			// An explicit null check picks the parameterless factory call; any non-null
			// logicalDBName is passed to the factory as given.
			if (logicalDBName == null)
				objDAC = DBAccessFactory.CreateDac();
			else
				objDAC = DBAccessFactory.CreateDac(logicalDBName);
			
			using(objDAC)
				{
					objDAC.Connect();
					objDAC.FillDataTable(dataTable, 
						@"SELECT [cftran_id] ,[cfld_id] ,[lang_id] ,[cftran_Description] ,[cftran_isCreated] ,[cftran_isUpdated] ,[last_user] ,[last_sequence] FROM    [app_CustomerFieldsTranslations] ");
				}

		}
				
		public static void FillCustomerFieldsTranslationsByCftran_id<T>(T dataTable, Guid cftran_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess objDAC;
			
			// The parameter is built before the data-access object is chosen; it is only a value
			// holder and needs no open connection.
			SqlParameterCollection parameterList = new SqlParameterCollection();	
			parameterList.Add("cftran_id", cftran_id, DbType.Guid, ParameterDirection.Input);
			
			if (logicalDBName == null)
				objDAC = DBAccessFactory.CreateDac();
			else
				objDAC = DBAccessFactory.CreateDac(logicalDBName);
			
			using(objDAC)
				{
					objDAC.Connect();
					objDAC.FillDataTable(dataTable, 
						@"SELECT [cftran_id] ,[cfld_id] ,[lang_id] ,[cftran_Description] ,[cftran_isCreated] ,[cftran_isUpdated] ,[last_user] ,[last_sequence] FROM    [app_CustomerFieldsTranslations] WHERE   [cftran_id] = @cftran_id@ ", parameterList);
				}

		}
		
		/// <summary>
		/// Same pattern as the fill by cftran_id, but the parameter and the WHERE clause are on
		/// cfld_id, so it matches by parent field rather than by translation key.
		/// </summary>
		public static void FillCustomerFieldsTranslationsByFKeyCfld_id<T>(T dataTable, Guid cfld_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess objDAC;
			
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
						@"SELECT [cftran_id] ,[cfld_id] ,[lang_id] ,[cftran_Description] ,[cftran_isCreated] ,[cftran_isUpdated] ,[last_user] ,[last_sequence] FROM [app_CustomerFieldsTranslations] WHERE  [cfld_id] = @cfld_id@ ", parameterList);
				}

		}
		
		public static bool CheckCustomerFieldsTranslationsExists(Guid cftran_id)
		{
			CommonMethods.InitMethod();
			int count;
			
			SqlParameterCollection parameterList = new SqlParameterCollection();	
			parameterList.Add("cftran_id", cftran_id, DbType.Guid, ParameterDirection.Input);
			
			// This overload always uses the default database, since it has no logical-name
			// argument.
			using(DBAccess objDAC = DBAccessFactory.CreateDac())
				{
					objDAC.Connect();
					// The @cftran_id@ placeholder must keep the same name as the parameter added
					// above, or the query has no value for it.
					count = objDAC.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldsTranslations WHERE   [cftran_id] = @cftran_id@ ", parameterList);
				}
			
			// True only when exactly one row matches; a count of 0 or a count above 1 both give
			// false.
			if (count == 1)
				return true; 
			else
				return false;
		}

		public static bool CheckCustomerFieldsTranslationsExists(Guid cftran_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			int count;
			
			SqlParameterCollection parameterList = new SqlParameterCollection();
			
			parameterList.Add("cftran_id", cftran_id, DbType.Guid, ParameterDirection.Input);			
			
			DBAccess objDAC;
			
			// Null falls back to the default database, so passing null here behaves like the
			// one-argument overload.
			if (logicalDBName == null)
				objDAC = DBAccessFactory.CreateDac();
			else
				objDAC = DBAccessFactory.CreateDac(logicalDBName);
			
			using(objDAC)
			{
					objDAC.Connect();
					count = objDAC.GetScalarInteger(@"SELECT Count(*) FROM app_CustomerFieldsTranslations WHERE   [cftran_id] = @cftran_id@ ", parameterList);
			}
			
			if (count == 1)
				return true; 
			else
				return false;
		}
		
		#endregion
	}
}
