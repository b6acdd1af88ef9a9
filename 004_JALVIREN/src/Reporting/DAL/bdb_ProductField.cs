using System;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Reporting.DAL
{
	/// <summary>
	/// The DAL Class object of this table [bdb_ProductField].
	/// <remarks>
	/// This is a auto new generated DAL object to access table data rows.
	/// </remarks>
	/// </summary>
	public class bdb_ProductField
	{
		
		/// <summary>
		/// List all ProductFields 
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductField()
		{
			// InitMethod is called first in each method, matching the other DAL classes.
			CommonMethods.InitMethod();
			
			// Each call creates a new tdsbdb_ProductField, so an empty table in the result means
			// no rows were found.
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			// A null logical DB name makes FillProductField use the default connection.
			FillProductField<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, null);
			
			return ds;
		}
		
		
		/// <summary>
		/// List all ProductFields by logical DB Name
		/// </summary>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductField(string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			FillProductField<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, logicalDBName);
			
			return ds;
		}
		
		
		/// <summary>
		/// List ProductFields by primary key
		/// </summary>
		/// <param name="ProdFld_ID">ProdFld_ID</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductFieldByProdFld_ID(int ProdFld_ID)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			// The query filters on the key ProdFld_ID, so the table holds zero or one row unless
			// the key repeats in the database.
			FillProductFieldByProdFld_ID<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, ProdFld_ID, null);
			
			return ds;
		}
		

		/// <summary>
		/// List ProductFields by primary key and by logical DB Name
		/// </summary>
		/// <param name="ProdFld_ID">ProdFld_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductFieldByProdFld_ID(int ProdFld_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			FillProductFieldByProdFld_ID<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, ProdFld_ID, logicalDBName);
			
			return ds;
		}


		
		
		
		/// <summary>
		/// List sever ProductFields by FK prop_id
		/// </summary>
		/// <param name="prop_id">prop_id</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductFieldByFKeyProp_id(int prop_id)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			// Filtering on a foreign key can return any number of product fields, including none.
			FillProductFieldByFKeyProp_id<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, prop_id, null);
			
			return ds;
		}
		

		/// <summary>
		/// List sever ProductFields by FK shortName_id
		/// </summary>
		/// <param name="shortName_id">shortName_id</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductFieldByFKeyShortName_id(int shortName_id)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			FillProductFieldByFKeyShortName_id<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, shortName_id, null);
			
			return ds;
		}
		

		/// <summary>
		/// List sever ProductFields by FK name_id
		/// </summary>
		/// <param name="name_id">name_id</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductFieldByFKeyName_id(int name_id)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			FillProductFieldByFKeyName_id<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, name_id, null);
			
			return ds;
		}
		
		
		
		
		/// <summary>
		/// List sever ProductFields by FK prop_id
		/// </summary>
		/// <param name="prop_id">prop_id</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductFieldByFKeyProp_id(int prop_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			FillProductFieldByFKeyProp_id<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, prop_id, logicalDBName);
			
			return ds;
		}
		
		
		/// <summary>
		/// List sever ProductFields by FK shortName_id
		/// </summary>
		/// <param name="shortName_id">shortName_id</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductFieldByFKeyShortName_id(int shortName_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			FillProductFieldByFKeyShortName_id<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, shortName_id, logicalDBName);
			
			return ds;
		}
		
		
		/// <summary>
		/// List sever ProductFields by FK name_id
		/// </summary>
		/// <param name="name_id">name_id</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ProductField ListProductFieldByFKeyName_id(int name_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_ProductField ds = new JALVIREN.Reporting.DataSets.tdsbdb_ProductField();
			
			FillProductFieldByFKeyName_id<JALVIREN.Reporting.DataSets.tdsbdb_ProductField.bdb_ProductFieldDataTable>(ds.bdb_ProductField, name_id, logicalDBName);
			
			return ds;
		}
		
		
		
		
		/// <summary>
		/// Fill a ProductField DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillProductField<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			
			// Only null selects the default DAC; an empty string goes to CreateDac(logicalDBName)
			// as it is.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			// Disposing through using releases the DAC whether the fill succeeds or throws.
			using (dac)
			{
				dac.Connect();
				
				// The five selected columns must match the typed bdb_ProductField table; adding
				// one here needs the DataSet changed too.
				dac.FillDataTable<T>(dataTable, "SELECT [ProdFld_ID] ,[ProdFld_Name] ,[prop_id] ,[shortName_id] ,[name_id] FROM    [bdb_ProductField] ");
            }
		}
        
        
        /// <summary>
		/// Fill a ProductField DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="ProdFld_ID">ProdFld_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillProductFieldByProdFld_ID<T>(T dataTable,int ProdFld_ID,string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The name "ProdFld_ID" must match @ProdFld_ID@ in the SQL text below.
			parameters.Add("ProdFld_ID",ProdFld_ID,DbType.Int32, ParameterDirection.Input );
			
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dac)
			{
				dac.Connect();
				
                dac.FillDataTable<T>(dataTable, "SELECT [ProdFld_ID] ,[ProdFld_Name] ,[prop_id] ,[shortName_id] ,[name_id] FROM    [bdb_ProductField] WHERE   [ProdFld_ID] = @ProdFld_ID@ " , parameters);
            }
		}

				
		
		/// <summary>
		/// Fill a ProductField DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="prop_id">FK prop_id</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillProductFieldByFKeyProp_id<T>(T dataTable, int prop_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The parameter is named in lower case to match @prop_id@ in the query, and the two
			// must stay identical.
			parameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input );
			
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dac)
			{
				dac.Connect();
				
				dac.FillDataTable<T>(dataTable, "SELECT [ProdFld_ID] ,[ProdFld_Name] ,[prop_id] ,[shortName_id] ,[name_id] FROM [bdb_ProductField] WHERE  [prop_id] = @prop_id@ " , parameters);
            }
		}
		

		/// <summary>
		/// Fill a ProductField DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="shortName_id">FK shortName_id</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillProductFieldByFKeyShortName_id<T>(T dataTable, int shortName_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The parameter name must match @shortName_id@ in the query, including its case.
			parameters.Add("shortName_id", shortName_id, DbType.Int32, ParameterDirection.Input );
			
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dac)
			{
				dac.Connect();
				
				dac.FillDataTable<T>(dataTable, "SELECT [ProdFld_ID] ,[ProdFld_Name] ,[prop_id] ,[shortName_id] ,[name_id] FROM [bdb_ProductField] WHERE  [shortName_id] = @shortName_id@ " , parameters);
            }
		}
		

		/// <summary>
		/// Fill a ProductField DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="name_id">FK name_id</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillProductFieldByFKeyName_id<T>(T dataTable, int name_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The parameter name must match @name_id@ in the query text.
			parameters.Add("name_id", name_id, DbType.Int32, ParameterDirection.Input );
			
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dac)
			{
				dac.Connect();
				
				dac.FillDataTable<T>(dataTable, "SELECT [ProdFld_ID] ,[ProdFld_Name] ,[prop_id] ,[shortName_id] ,[name_id] FROM [bdb_ProductField] WHERE  [name_id] = @name_id@ " , parameters);
            }
		}
		

		
		
		/// <summary>
		/// Check a ProductField
		/// </summary>
		/// <param name="ProdFld_ID">ProdFld_ID</param>
		public static bool CheckProductFieldExists(int ProdFld_ID)
		{
			CommonMethods.InitMethod(); 
			
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("ProdFld_ID",ProdFld_ID,DbType.Int32, ParameterDirection.Input );
			
			// This overload always connects through the default DAC.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				
				// Count(*) returns 0 when the key is absent, so result is always set once the call
				// returns.
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ProductField WHERE   [ProdFld_ID] = @ProdFld_ID@ " , parameters);
				
			}
			
			// true only when exactly one row has this ProdFld_ID; zero rows or a duplicated key
			// both give false.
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
		/// Check a ProductField
		/// </summary>
		/// <param name="ProdFld_ID">ProdFld_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static bool CheckProductFieldExists(int ProdFld_ID,string logicalDBName)
		{
			CommonMethods.InitMethod(); 
			
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("ProdFld_ID",ProdFld_ID,DbType.Int32, ParameterDirection.Input );
			
			DBAccess dac = null;
			
			// A null name falls back to the default DAC, as in the overload without a name.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			using (dac)
			{
				dac.Connect();
				
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ProductField WHERE   [ProdFld_ID] = @ProdFld_ID@ " , parameters);
				
			}
			
			// As in the other overload, a count other than 1 gives false.
			if (result == 1) 
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
