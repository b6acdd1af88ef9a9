using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Odbc;
using JALVIREN.Reporting.DataSets;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;

namespace JALVIREN.Reporting.DAL
{
	/// <summary>
	/// Class that implements the Select queries for table bdb_PropertiesOnReport
	/// </summary>
	public class bdb_PropertiesOnReport
	{
       #region ListPropertiesOnReport
       		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table. To fill a table based on filter values, use one of the Fill methods.
		/// </summary>
        /// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with all the rows in the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReport()
        {
			// InitMethod runs at every public entry point. The Fill method called below runs it
			// again, so it is invoked twice per List call.
			CommonMethods.InitMethod();

            tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// Passing null routes the fill to the default database. The result is a new dataset on
			// every call, so callers never share rows between calls.
			FillPropertiesOnReport<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, null);
            
			return ds;
        }
		
		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table. To fill a table based on filter values, use one of the Fill methods.
		/// </summary>
        /// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with all the rows in the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReport(string logicalDBName)
        {
			CommonMethods.InitMethod();

            tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// The logicalDBName is passed through unchanged. Null here behaves like the
			// parameterless overload.
			FillPropertiesOnReport<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, logicalDBName);
            
			return ds;
        }
        #endregion  
		
		
		#region ListPropertiesOnReportByRPrp_ID
		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByRPrp_ID(int RPrp_ID)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// The rows go into the dataset's bdb_PropertiesOnReport table. If nothing matches,
			// that table stays empty and is not null.
			FillPropertiesOnReportByRPrp_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_ID, null);

			return ds;
		}


		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByRPrp_ID(int RPrp_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// The logicalDBName is passed through unchanged. Null falls back to the default
			// database.
			FillPropertiesOnReportByRPrp_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_ID, logicalDBName);

			return ds;
		}
		#endregion



		#region ListPropertiesOnReportByFKeyRPrp_Tpe
		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_Tpe.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRPrp_Tpe(int RPrp_Tpe)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// Null selects the default database.
			FillPropertiesOnReportByFKeyRPrp_Tpe<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_Tpe, null);

			return ds;
		}


		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_Tpe.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRPrp_Tpe(int RPrp_Tpe, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			FillPropertiesOnReportByFKeyRPrp_Tpe<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_Tpe, logicalDBName);

			return ds;
		}
		#endregion	



		#region ListPropertiesOnReportByFKeyRTit_ID
		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RTit_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRTit_ID(int RTit_ID)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// Null selects the default database.
			FillPropertiesOnReportByFKeyRTit_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RTit_ID, null);

			return ds;
		}


		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RTit_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRTit_ID(int RTit_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			FillPropertiesOnReportByFKeyRTit_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RTit_ID, logicalDBName);

			return ds;
		}
		#endregion	



		#region ListPropertiesOnReportByFKeyRPrp_ProdFld_ID
		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_ProdFld_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRPrp_ProdFld_ID(int RPrp_ProdFld_ID)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// Null selects the default database.
			FillPropertiesOnReportByFKeyRPrp_ProdFld_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_ProdFld_ID, null);

			return ds;
		}


		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_ProdFld_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRPrp_ProdFld_ID(int RPrp_ProdFld_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			FillPropertiesOnReportByFKeyRPrp_ProdFld_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_ProdFld_ID, logicalDBName);

			return ds;
		}
		#endregion	



		#region ListPropertiesOnReportByFKeyRPrp_Prop_ID
		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_Prop_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRPrp_Prop_ID(int RPrp_Prop_ID)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// Null selects the default database.
			FillPropertiesOnReportByFKeyRPrp_Prop_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_Prop_ID, null);

			return ds;
		}


		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_Prop_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRPrp_Prop_ID(int RPrp_Prop_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			FillPropertiesOnReportByFKeyRPrp_Prop_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_Prop_ID, logicalDBName);

			return ds;
		}
		#endregion	



		#region ListPropertiesOnReportByFKeyRPrp_PGrp_ID
		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_PGrp_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRPrp_PGrp_ID(int RPrp_PGrp_ID)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			// Null selects the default database.
			FillPropertiesOnReportByFKeyRPrp_PGrp_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_PGrp_ID, null);

			return ds;
		}


		/// <summary>
		/// Gets a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object filled with the rows of the bdb_PropertiesOnReport table that match RPrp_PGrp_ID.
		/// </summary>
		/// <returns>Returns a JALVIREN.Reporting.DataSets.tdsbdb_PropertiesOnReport object with the matching rows of the bdb_PropertiesOnReport table.</returns>        
		public static tdsbdb_PropertiesOnReport ListPropertiesOnReportByFKeyRPrp_PGrp_ID(int RPrp_PGrp_ID, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();

			FillPropertiesOnReportByFKeyRPrp_PGrp_ID<tdsbdb_PropertiesOnReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, RPrp_PGrp_ID, logicalDBName);

			return ds;
		}
		#endregion	


        #region FillPropertiesOnReport
		/// <summary>
		/// Fills a JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportDataTable object with the results in the bdb_PropertiesOnReport table.
		/// To get an entire dataset from the table, use the ListPropertiesOnReport method.
		/// </summary>
		public static void FillPropertiesOnReport<T>(T dataTable, string logicalDBName) where T : DataTable
        {
			 // This runs again here because the Fill methods are public and may be called
			 // directly, not only through the List methods.
			 CommonMethods.InitMethod();
            // A null logicalDBName chooses the default database, and any other string is used as a
            // database name. The using block disposes the access object once the fill ends, even
            // when the query throws.
            using (DBAccess dac = ((logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
			{
                // Connect must run before FillDataTable, because the fill uses this connection.
                dac.Connect();
				
				
                // Every Fill method selects this same column list in the same order. A column
                // added to or removed from one query should be changed in all of them, so that
                // every filter fills the typed table with the same shape.
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[RTit_ID] ,[RPrp_Tpe] ,[RPrp_Prop_ID] ,[RPrp_DisplayOrder] ,[RPrp_NumOfItems] ,[RPrp_PGrp_ID] ,[RPrp_ProdFld_ID] ,[RPrp_NTpe_ID] ,[RPrp_Component_Prop_ID] ,[RPrp_Opt_ImgRes] ,[RPrp_Opt_Sentences] ,[RFrp_ID] ,[RPrp_GetFromComponents] ,[RPrp_Sentence_Visible] ,[RPrp_OldSentence_Visible] ,[RPrp_OfficialCode_Visible] ,[RPrp_Picture_Visible] FROM    [bdb_PropertiesOnReport] ");
 
            }

        }		
		#endregion


		#region FillPropertiesOnReportByRPrp_ID
		/// <summary>
		/// Fills a JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportDataTable object with the results in the bdb_PropertiesOnReport table.
		/// To get an entire dataset from the table, use the ListPropertiesOnReportByRPrp_ID method.
		/// </summary>
		public static void FillPropertiesOnReportByRPrp_ID<T>(T dataTable, int RPrp_ID, string logicalDBName) where T : DataTable
        {
			 CommonMethods.InitMethod();

            // A new parameter collection is built on every call, so concurrent calls do not share
            // parameter state.
            SqlParameterCollection parameters = new SqlParameterCollection();
			// This name must match the @RPrp_ID@ token in the query below. Renaming one without
			// the other breaks the binding.
			parameters.Add("RPrp_ID", RPrp_ID, DbType.Int32, ParameterDirection.Input);
			
            // Null picks the default database, as in FillPropertiesOnReport.
            using (DBAccess dac = ((logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
			{
                dac.Connect();
				
				
                // RPrp_ID is the key that the exists checks count on. A value with no match, such
                // as 0 or a negative number, leaves the table without new rows and raises no
                // error.
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[RTit_ID] ,[RPrp_Tpe] ,[RPrp_Prop_ID] ,[RPrp_DisplayOrder] ,[RPrp_NumOfItems] ,[RPrp_PGrp_ID] ,[RPrp_ProdFld_ID] ,[RPrp_NTpe_ID] ,[RPrp_Component_Prop_ID] ,[RPrp_Opt_ImgRes] ,[RPrp_Opt_Sentences] ,[RFrp_ID] ,[RPrp_GetFromComponents] ,[RPrp_Sentence_Visible] ,[RPrp_OldSentence_Visible] ,[RPrp_OfficialCode_Visible] ,[RPrp_Picture_Visible] FROM    [bdb_PropertiesOnReport] WHERE   [RPrp_ID] = @RPrp_ID@ ", parameters);
 
            }

        }		
		#endregion



        #region FillPropertiesOnReportByFKeyRPrp_Tpe
		/// <summary>
		/// Fills a JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportDataTable object with the results in the bdb_PropertiesOnReport table.
		/// To get an entire dataset from the table, use the ListPropertiesOnReportByFKeyRPrp_Tpe method.
		/// </summary>
		public static void FillPropertiesOnReportByFKeyRPrp_Tpe<T>(T dataTable, int RPrp_Tpe, string logicalDBName) where T : DataTable
        {
			 CommonMethods.InitMethod();

            SqlParameterCollection parameters = new SqlParameterCollection();
			// This name must match the @RPrp_Tpe@ token in the query below.
			parameters.Add("RPrp_Tpe", RPrp_Tpe, DbType.Int32, ParameterDirection.Input);
			
            // Null picks the default database, as in FillPropertiesOnReport.
            using (DBAccess dac = ((logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
			{
                dac.Connect();
				
				
                // Many rows may share one RPrp_Tpe, so this can add any number of rows, including
                // none.
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[RTit_ID] ,[RPrp_Tpe] ,[RPrp_Prop_ID] ,[RPrp_DisplayOrder] ,[RPrp_NumOfItems] ,[RPrp_PGrp_ID] ,[RPrp_ProdFld_ID] ,[RPrp_NTpe_ID] ,[RPrp_Component_Prop_ID] ,[RPrp_Opt_ImgRes] ,[RPrp_Opt_Sentences] ,[RFrp_ID] ,[RPrp_GetFromComponents] ,[RPrp_Sentence_Visible] ,[RPrp_OldSentence_Visible] ,[RPrp_OfficialCode_Visible] ,[RPrp_Picture_Visible] FROM [bdb_PropertiesOnReport] WHERE  [RPrp_Tpe] = @RPrp_Tpe@ ", parameters);
 
            }

        }		
        #endregion
		
		


        #region FillPropertiesOnReportByFKeyRTit_ID
		/// <summary>
		/// Fills a JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportDataTable object with the results in the bdb_PropertiesOnReport table.
		/// To get an entire dataset from the table, use the ListPropertiesOnReportByFKeyRTit_ID method.
		/// </summary>
		public static void FillPropertiesOnReportByFKeyRTit_ID<T>(T dataTable, int RTit_ID, string logicalDBName) where T : DataTable
        {
			 CommonMethods.InitMethod();

            SqlParameterCollection parameters = new SqlParameterCollection();
			// This name must match the @RTit_ID@ token in the query below.
			parameters.Add("RTit_ID", RTit_ID, DbType.Int32, ParameterDirection.Input);
			
            // Null picks the default database, as in FillPropertiesOnReport.
            using (DBAccess dac = ((logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
			{
                dac.Connect();
				
				
                // Many rows may share one RTit_ID, so this can add any number of rows, including
                // none.
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[RTit_ID] ,[RPrp_Tpe] ,[RPrp_Prop_ID] ,[RPrp_DisplayOrder] ,[RPrp_NumOfItems] ,[RPrp_PGrp_ID] ,[RPrp_ProdFld_ID] ,[RPrp_NTpe_ID] ,[RPrp_Component_Prop_ID] ,[RPrp_Opt_ImgRes] ,[RPrp_Opt_Sentences] ,[RFrp_ID] ,[RPrp_GetFromComponents] ,[RPrp_Sentence_Visible] ,[RPrp_OldSentence_Visible] ,[RPrp_OfficialCode_Visible] ,[RPrp_Picture_Visible] FROM [bdb_PropertiesOnReport] WHERE  [RTit_ID] = @RTit_ID@ ", parameters);
 
            }

        }		
        #endregion
		
		


        #region FillPropertiesOnReportByFKeyRPrp_ProdFld_ID
		/// <summary>
		/// Fills a JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportDataTable object with the results in the bdb_PropertiesOnReport table.
		/// To get an entire dataset from the table, use the ListPropertiesOnReportByFKeyRPrp_ProdFld_ID method.
		/// </summary>
		public static void FillPropertiesOnReportByFKeyRPrp_ProdFld_ID<T>(T dataTable, int RPrp_ProdFld_ID, string logicalDBName) where T : DataTable
        {
			 CommonMethods.InitMethod();

            SqlParameterCollection parameters = new SqlParameterCollection();
			// This name must match the @RPrp_ProdFld_ID@ token in the query below.
			parameters.Add("RPrp_ProdFld_ID", RPrp_ProdFld_ID, DbType.Int32, ParameterDirection.Input);
			
            // Null picks the default database, as in FillPropertiesOnReport.
            using (DBAccess dac = ((logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
			{
                dac.Connect();
				
				
                // Many rows may share one RPrp_ProdFld_ID, so this can add any number of rows,
                // including none.
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[RTit_ID] ,[RPrp_Tpe] ,[RPrp_Prop_ID] ,[RPrp_DisplayOrder] ,[RPrp_NumOfItems] ,[RPrp_PGrp_ID] ,[RPrp_ProdFld_ID] ,[RPrp_NTpe_ID] ,[RPrp_Component_Prop_ID] ,[RPrp_Opt_ImgRes] ,[RPrp_Opt_Sentences] ,[RFrp_ID] ,[RPrp_GetFromComponents] ,[RPrp_Sentence_Visible] ,[RPrp_OldSentence_Visible] ,[RPrp_OfficialCode_Visible] ,[RPrp_Picture_Visible] FROM [bdb_PropertiesOnReport] WHERE  [RPrp_ProdFld_ID] = @RPrp_ProdFld_ID@ ", parameters);
 
            }

        }		
        #endregion
		
		


        #region FillPropertiesOnReportByFKeyRPrp_Prop_ID
		/// <summary>
		/// Fills a JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportDataTable object with the results in the bdb_PropertiesOnReport table.
		/// To get an entire dataset from the table, use the ListPropertiesOnReportByFKeyRPrp_Prop_ID method.
		/// </summary>
		public static void FillPropertiesOnReportByFKeyRPrp_Prop_ID<T>(T dataTable, int RPrp_Prop_ID, string logicalDBName) where T : DataTable
        {
			 CommonMethods.InitMethod();

            SqlParameterCollection parameters = new SqlParameterCollection();
			// This name must match the @RPrp_Prop_ID@ token in the query below.
			parameters.Add("RPrp_Prop_ID", RPrp_Prop_ID, DbType.Int32, ParameterDirection.Input);
			
            // Null picks the default database, as in FillPropertiesOnReport.
            using (DBAccess dac = ((logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
			{
                dac.Connect();
				
				
                // Many rows may share one RPrp_Prop_ID, so this can add any number of rows,
                // including none.
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[RTit_ID] ,[RPrp_Tpe] ,[RPrp_Prop_ID] ,[RPrp_DisplayOrder] ,[RPrp_NumOfItems] ,[RPrp_PGrp_ID] ,[RPrp_ProdFld_ID] ,[RPrp_NTpe_ID] ,[RPrp_Component_Prop_ID] ,[RPrp_Opt_ImgRes] ,[RPrp_Opt_Sentences] ,[RFrp_ID] ,[RPrp_GetFromComponents] ,[RPrp_Sentence_Visible] ,[RPrp_OldSentence_Visible] ,[RPrp_OfficialCode_Visible] ,[RPrp_Picture_Visible] FROM [bdb_PropertiesOnReport] WHERE  [RPrp_Prop_ID] = @RPrp_Prop_ID@ ", parameters);
 
            }

        }		
        #endregion
		
		


        #region FillPropertiesOnReportByFKeyRPrp_PGrp_ID
		/// <summary>
		/// Fills a JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportDataTable object with the results in the bdb_PropertiesOnReport table.
		/// To get an entire dataset from the table, use the ListPropertiesOnReportByFKeyRPrp_PGrp_ID method.
		/// </summary>
		public static void FillPropertiesOnReportByFKeyRPrp_PGrp_ID<T>(T dataTable, int RPrp_PGrp_ID, string logicalDBName) where T : DataTable
        {
			 CommonMethods.InitMethod();

            SqlParameterCollection parameters = new SqlParameterCollection();
			// This name must match the @RPrp_PGrp_ID@ token in the query below.
			parameters.Add("RPrp_PGrp_ID", RPrp_PGrp_ID, DbType.Int32, ParameterDirection.Input);
			
            // Null picks the default database, as in FillPropertiesOnReport.
            using (DBAccess dac = ((logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
			{
                dac.Connect();
				
				
                // Many rows may share one RPrp_PGrp_ID, so this can add any number of rows,
                // including none.
                dac.FillDataTable<T>(dataTable, "SELECT [RPrp_ID] ,[RTit_ID] ,[RPrp_Tpe] ,[RPrp_Prop_ID] ,[RPrp_DisplayOrder] ,[RPrp_NumOfItems] ,[RPrp_PGrp_ID] ,[RPrp_ProdFld_ID] ,[RPrp_NTpe_ID] ,[RPrp_Component_Prop_ID] ,[RPrp_Opt_ImgRes] ,[RPrp_Opt_Sentences] ,[RFrp_ID] ,[RPrp_GetFromComponents] ,[RPrp_Sentence_Visible] ,[RPrp_OldSentence_Visible] ,[RPrp_OfficialCode_Visible] ,[RPrp_Picture_Visible] FROM [bdb_PropertiesOnReport] WHERE  [RPrp_PGrp_ID] = @RPrp_PGrp_ID@ ", parameters);
 
            }

        }		
        #endregion
		
        #region CheckPropertiesOnReportExists
		/// <summary>
		/// Check if JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportRow exists.
		/// </summary>
		/// <returns>True if exactly one row has the given RPrp_ID.</returns>        
		public static bool CheckPropertiesOnReportExists(int RPrp_ID)
        {
			 CommonMethods.InitMethod();
            // Result is assigned only inside the using block. If Connect or the query throws, the
            // method exits by exception and never reaches the comparison below.
            int Result;

            SqlParameterCollection parameters = new SqlParameterCollection();
			// RPrp_ID is bound as Int32, matching the int argument, so no conversion happens
			// before the query.
			parameters.Add("RPrp_ID", RPrp_ID, DbType.Int32, ParameterDirection.Input);
			

            // This overload always uses the default database. Unlike the other methods, there is
            // no logicalDBName branch here, so callers who need a named database must use the
            // two-argument overload.
            using (DBAccess dac = DBAccessFactory.CreateDac())
			{
                dac.Connect();
				
				// The parameter is added as "RPrp_ID" without a prefix, while the SQL writes it as
				// @RPrp_ID@. The name inside the @...@ token must match the name given to
				// parameters.Add, or the value is not bound.
				Result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropertiesOnReport WHERE   [RPrp_ID] = @RPrp_ID@ ", parameters);
 
            }

            // Only a count of exactly 1 yields true. A count of 0 yields false, and so does a
            // count of 2 or more, so duplicate RPrp_ID rows read as "not existing" rather than
            // raising an error.
            return Result == 1 ? true : false;
        }
		#endregion	
		#region CheckPropertiesOnReportExists
		/// <summary>
		/// Check if JALVIREN.Reporting.DataSets.bdb_PropertiesOnReportRow exists.
		/// </summary>
		/// <returns>True if exactly one row has the given RPrp_ID.</returns>        
		public static bool CheckPropertiesOnReportExists(int RPrp_ID, string logicalDBName)
        {
			 CommonMethods.InitMethod();
            int Result;

            SqlParameterCollection parameters = new SqlParameterCollection();
			// This is bound as Int32, the same as in the single-argument overload.
			parameters.Add("RPrp_ID", RPrp_ID, DbType.Int32, ParameterDirection.Input);
			

            // A null logicalDBName selects the default database. Any other value, including an
            // empty string, is passed on as a named database.
            using (DBAccess dac = ((logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName)))
			{
                dac.Connect();
				
                // Count(*) always returns one row, so the scalar is defined even when nothing
                // matches. A missing row gives 0, not null.
                Result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_PropertiesOnReport WHERE   [RPrp_ID] = @RPrp_ID@ ", parameters);
 
            }

            // As in the overload above, true means exactly one match. Both zero matches and
            // duplicate matches return false.
            return Result == 1 ? true : false;
        }
		#endregion	
	}
}
