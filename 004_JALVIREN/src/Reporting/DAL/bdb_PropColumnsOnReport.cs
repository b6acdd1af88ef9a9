using System;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Reporting.DAL
{
		/// <summary>
	/// The DAL Class object of this table [bdb_PropColumnsOnReport].
	/// <remarks>
	/// This is a auto new generated DAL object to access table data rows.
	/// </remarks>
	/// </summary>
	public class bdb_PropColumnsOnReport
	{
		
		/// <summary>
		/// List all PropColumnsOnReports 
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReport()
		{
			// Every public entry point starts with CommonMethods.InitMethod(), so a new method
			// added here should keep that first call.
			CommonMethods.InitMethod();
			
			// A fresh typed DataSet is built on each call, so callers never share rows between
			// calls and an empty table means no match.
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			// Passing null as the logical DB name selects the factory's default connection in
			// FillPropColumnsOnReport.
			FillPropColumnsOnReport<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, null);
			
			return ds;
		}
		
		
		/// <summary>
		/// List all PropColumnsOnReports by logical DB Name
		/// </summary>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReport(string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			FillPropColumnsOnReport<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, logicalDBName);
			
			return ds;
		}
		
		
		/// <summary>
		/// List PropColumnsOnReports by primary key
		/// </summary>
		/// <param name="RPrp_ID">RPrp_ID</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByRPrp_ID(int RPrp_ID)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			// Rows are filtered on RPrp_ID alone, so the result can hold several rows, one per
			// linked Col_ID.
			FillPropColumnsOnReportByRPrp_ID<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, RPrp_ID, null);
			
			return ds;
		}
		
		
		/// <summary>
		/// List PropColumnsOnReports by primary key
		/// </summary>
		/// <param name="Col_ID">Col_ID</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByCol_ID(int Col_ID)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			// Filtering on Col_ID alone can also return several rows, one for each RPrp_ID that
			// uses the column.
			FillPropColumnsOnReportByCol_ID<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, Col_ID, null);
			
			return ds;
		}
		

		/// <summary>
		/// List PropColumnsOnReports by primary key and by logical DB Name
		/// </summary>
		/// <param name="RPrp_ID">RPrp_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByRPrp_ID(int RPrp_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			FillPropColumnsOnReportByRPrp_ID<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, RPrp_ID, logicalDBName);
			
			return ds;
		}

		
		/// <summary>
		/// List PropColumnsOnReports by primary key and by logical DB Name
		/// </summary>
		/// <param name="Col_ID">Col_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByCol_ID(int Col_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			FillPropColumnsOnReportByCol_ID<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, Col_ID, logicalDBName);
			
			return ds;
		}
		
		
		/// <summary>
		/// List PropColumnsOnReports by primary key
		/// </summary>
		/// <param name="RPrp_ID">RPrp_ID</param>
		/// <param name="Col_ID">Col_ID</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByRPrp_IDCol_ID(int RPrp_ID, int Col_ID)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			// Both key parts are bound, so at most the rows matching the exact pair are returned.
			FillPropColumnsOnReportByRPrp_IDCol_ID<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, RPrp_ID, Col_ID, null);
			
			return ds;
		}
		

		/// <summary>
		/// List PropColumnsOnReports by primary key and by logical DB Name
		/// </summary>
		/// <param name="RPrp_ID">RPrp_ID</param>
		/// <param name="Col_ID">Col_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByRPrp_IDCol_ID(int RPrp_ID, int Col_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			FillPropColumnsOnReportByRPrp_IDCol_ID<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, RPrp_ID, Col_ID, logicalDBName);
			
			return ds;
		}




		
		
		
		/// <summary>
		/// List sever PropColumnsOnReports by FK RPrp_ID
		/// </summary>
		/// <param name="RPrp_ID">RPrp_ID</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByFKeyRPrp_ID(int RPrp_ID)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			// The FK query uses the same WHERE clause on RPrp_ID as
			// FillPropColumnsOnReportByRPrp_ID, so both return the same rows.
			FillPropColumnsOnReportByFKeyRPrp_ID<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, RPrp_ID, null);
			
			return ds;
		}
		
		
		/// <summary>
		/// List sever PropColumnsOnReports by FK RPrp_ID
		/// </summary>
		/// <param name="RPrp_ID">RPrp_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByFKeyRPrp_ID(int RPrp_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();
			
			JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport ds = new JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport();
			
			FillPropColumnsOnReportByFKeyRPrp_ID<JALVIREN.Reporting.DataSets.tdsbdb_PropColumnsOnReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, RPrp_ID, logicalDBName);
			
			return ds;
		}
		
		
		
		
		/// <summary>
		/// Fill a PropColumnsOnReport DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillPropColumnsOnReport<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			
			// Only null picks the default DAC; any other string, including an empty one, is passed
			// to CreateDac as a name.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			
			// The using block disposes the DAC even when Connect or the fill throws, so the
			// connection is released on failure.
			using (dac)
			{
				dac.Connect();
				
				// Only RPrp_ID and Col_ID are selected, which must match the columns of the typed
				// table being filled.
				dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[Col_ID] FROM    [bdb_PropColumnsOnReport] ");
            }
		}
        
        
        /// <summary>
		/// Fill a PropColumnsOnReport DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="RPrp_ID">RPrp_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillPropColumnsOnReportByRPrp_ID<T>(T dataTable,int RPrp_ID,string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The parameter name has no marker here; the SQL text refers to it as @RPrp_ID@, and
			// the two spellings must stay in step.
			parameters.Add("RPrp_ID",RPrp_ID,DbType.Int32, ParameterDirection.Input );
			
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
				
                // The value is bound as a parameter rather than joined into the SQL text, so
                // changing the filter means editing both this string and the Add call.
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[Col_ID] FROM    [bdb_PropColumnsOnReport] WHERE   [RPrp_ID] = @RPrp_ID@ " , parameters);
            }
		}
        
        
        /// <summary>
		/// Fill a PropColumnsOnReport DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="Col_ID">Col_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillPropColumnsOnReportByCol_ID<T>(T dataTable,int Col_ID,string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("Col_ID",Col_ID,DbType.Int32, ParameterDirection.Input );
			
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
				
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[Col_ID] FROM    [bdb_PropColumnsOnReport] WHERE   [Col_ID] = @Col_ID@ " , parameters);
            }
		}

		
		/// <summary>
		/// Fill a PropColumnsOnReport DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="RPrp_ID">RPrp_ID</param>
		/// <param name="Col_ID">Col_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillPropColumnsOnReportByRPrp_IDCol_ID<T>(T dataTable,int RPrp_ID,int Col_ID,string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("RPrp_ID",RPrp_ID,DbType.Int32, ParameterDirection.Input );
			// Both parameters go into one collection, and the query uses each once, joined by AND.
			parameters.Add("Col_ID",Col_ID,DbType.Int32, ParameterDirection.Input );
			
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
				
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[Col_ID] FROM    [bdb_PropColumnsOnReport] WHERE   [RPrp_ID] = @RPrp_ID@ AND    [Col_ID] = @Col_ID@ " , parameters);
            }
		}
		

				
		
		/// <summary>
		/// Fill a PropColumnsOnReport DataTable
		/// </summary>
		/// <param name="dataTable">The dataTable to be filled</param>
		/// <param name="RPrp_ID">FK RPrp_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static void FillPropColumnsOnReportByFKeyRPrp_ID<T>(T dataTable, int RPrp_ID, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod(); 
			
			DBAccess dac = null;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("RPrp_ID", RPrp_ID, DbType.Int32, ParameterDirection.Input );
			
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
				
				dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[Col_ID] FROM [bdb_PropColumnsOnReport] WHERE  [RPrp_ID] = @RPrp_ID@ " , parameters);
            }
		}
		

		
		
		/// <summary>
		/// Check a PropColumnsOnReport
		/// </summary>
		/// <param name="RPrp_ID">RPrp_ID</param>
		/// <param name="Col_ID">Col_ID</param>
		public static bool CheckPropColumnsOnReportExists(int RPrp_ID,int Col_ID)
		{
			CommonMethods.InitMethod(); 
			
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("RPrp_ID",RPrp_ID,DbType.Int32, ParameterDirection.Input );
			parameters.Add("Col_ID",Col_ID,DbType.Int32, ParameterDirection.Input );
			
			// This overload always uses the default DAC and has no logical DB name.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				
				// Count(*) returns 0 when no row matches, so the result is never null for a
				// missing key.
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropColumnsOnReport WHERE   [RPrp_ID] = @RPrp_ID@   AND    [Col_ID] = @Col_ID@ " , parameters);
				
			}
			
			// Only a count of exactly 1 gives true; a count of 2 or more for the same pair returns
			// false, the same as no row.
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
		/// Check a PropColumnsOnReport
		/// </summary>
		/// <param name="RPrp_ID">RPrp_ID</param>
		/// <param name="Col_ID">Col_ID</param>
		/// <param name="logicalDBName">Logical DB Name</param>
		public static bool CheckPropColumnsOnReportExists(int RPrp_ID,int Col_ID,string logicalDBName)
		{
			CommonMethods.InitMethod(); 
			
			int result;
			SqlParameterCollection parameters = new SqlParameterCollection();
			parameters.Add("RPrp_ID",RPrp_ID,DbType.Int32, ParameterDirection.Input );
			parameters.Add("Col_ID",Col_ID,DbType.Int32, ParameterDirection.Input );
			
			DBAccess dac = null;
			
			// A null name selects the default DAC, the same as the overload without logicalDBName.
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
				
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropColumnsOnReport WHERE   [RPrp_ID] = @RPrp_ID@   AND    [Col_ID] = @Col_ID@ " , parameters);
				
			}
			
			// The exists check needs exactly one matching row, so a duplicated pair reads as not
			// present.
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
