namespace JALVIREN.Products.DAL.Products.Production
{
	using System;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;
	using System.Data;
	
	/// <summary>
	/// pv_Values
	/// </summary>
    public class pv_Values
    {
		#region public methods

		///   <summary>
        ///   Methode pv_Values
        ///   </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_Values()
        {
			// Each public method begins with this call, so it runs again when the List method
			// calls down into a Fill method.
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_Values(ds.pv_Values, null);
			return ds;
    	}
		
		/// <summary>
        /// Methode pv_Values
        /// This method always returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_Values(string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_Values(ds.pv_Values, logicalDBName);
			return ds; 
    	}

        /// <summary>
        /// Methode pv_ValuesByProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByProd_version(string prod_version)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByProd_version(ds.pv_Values, prod_version, null);
			return ds;
    	}

        /// <summary>
        /// Methode pv_ValuesByElement_id
        /// This method always returns a dataset containing all fields of the table.
        /// Use this dataset when you want to show values, that are independent from versions. 
        /// For example the physical properties such as dimensions and weight contain data that is valid for all versions.
        /// </summary>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByElement_id(string element_id)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByElement_id(ds.pv_Values, element_id, null);
			return ds;
    	}

        /// <summary>
        /// Methode pv_ValuesByProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByProd_version(string prod_version, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByProd_version(ds.pv_Values, prod_version, logicalDBName);
			return ds; 
    	}

        /// <summary>
        /// Methode pv_ValuesByElement_id
        /// This method always returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByElement_id(string element_id, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByElement_id(ds.pv_Values, element_id, logicalDBName);
			return ds; 
    	}

        /// <summary>
        /// Methode pv_ValuesByProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// In the usual case it behaves like the method Listpv_ValuesByProd_version but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByProd_versionIncludeDeleted(string prod_version)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByProd_versionIncludeDeleted(ds.pv_Values, prod_version, null);
			return ds;
    	}

        /// <summary>
        /// Methode pv_ValuesByElement_id
        /// This method always returns a dataset containing all fields of the table.
        /// Use this dataset when you want to show values, that are independent from versions. 
        /// For example the physical properties such as dimensions and weight contain data that is valid for all versions.
        /// In the usual case it behaves like the method Listpv_ValuesByElement_id but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByElement_idIncludeDeleted(string element_id)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByElement_idIncludeDeleted(ds.pv_Values, element_id, null);
			return ds;
    	}

        /// <summary>
        /// Methode pv_ValuesByProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// In the usual case it behaves like the method Listpv_ValuesByProd_version but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByProd_versionIncludeDeleted(string prod_version, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByProd_versionIncludeDeleted(ds.pv_Values, prod_version, logicalDBName);
			return ds; 
    	}

        /// <summary>
        /// Methode pv_ValuesByElement_id
        /// This method always returns a dataset containing all fields of the table.
        /// Use this dataset when you want to show values, that are independent from versions. 
        /// For example the physical properties such as dimensions and weight contain data that is valid for all versions.
        /// In the usual case it behaves like the method Listpv_ValuesByElement_id but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByElement_idIncludeDeleted(string element_id, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByElement_idIncludeDeleted(ds.pv_Values, element_id, logicalDBName);
			return ds; 
    	}


		///   <summary>
        ///   Methode pv_ValuesByProd_versionElement_id
        ///   This method returns a dataset containing all fields of the table.
        ///   </summary>
        ///   <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        ///   <param name="element_id">Parameter(Type : string, Length : 18) </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByProd_versionElement_id(string prod_version, string element_id)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByProd_versionElement_id(ds.pv_Values, prod_version, element_id, null);
			return ds;
    	}

		/// <summary>
        /// Methode pv_ValuesByProd_versionElement_id
        /// This method returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByProd_versionElement_id(string prod_version, string element_id, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByProd_versionElement_id(ds.pv_Values, prod_version, element_id, logicalDBName);
			return ds; 
    	}

	   ///   <summary>
        ///   Methode pv_ValuesByFKeyProd_version
        ///   This method always returns a dataset containing all fields of the table.
        ///   </summary>
        ///   <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByFKeyProd_version(string prod_version)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByFKeyProd_version(ds.pv_Values, prod_version,null);
			return ds;
    	}

		/// <summary>
        /// Methode pv_ValuesByFKeyProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Values Listpv_ValuesByFKeyProd_version(string prod_version, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Values ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Values();
			Fillpv_ValuesByFKeyProd_version(ds.pv_Values, prod_version, logicalDBName);
			return ds; 
    	}
		
		 /// <summary> 
		 /// Methode Fillpv_Values
        /// This method fills a dataset containing all fields of the table.
        /// </summary>
		/// <param name="dataTable">DataTable object to be filled</param> 
        /// <param name="logicalDBName">logical database</param> 
        public static void Fillpv_Values<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			// A null name selects the default database. Any other name, including an empty string,
			// selects that logical database.
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			// The using block disposes the access object even if Connect or the fill throws an
			// exception.
			using (dac)
            {
                dac.Connect();
				// Only rows where val_IsDeleted is NULL are read, so any value in that column
				// marks a row as deleted. The column list must match the columns of the typed
				// table being filled.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[element_id] ,[prop_id] ,[val_DisplayOrder] ,[real_col_id] ,[col_id] ,[unit_id] ,[dtyp_id] ,[val_remark] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[last_sequence] ,[last_user] ,[val_int] ,[val_text] ,[sent_id] ,[csent_id] ,[pict_id] ,[val_date] ,[val_decimal] ,[val_float] ,[val_nodata] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] FROM    [pv_Values] WHERE    [val_IsDeleted] IS NULL ");
            }
		}

        /// <summary>
        /// Methode Fillpv_ValuesByProd_version
        /// This method fills a dataset containing all fields of the table.
        /// </summary>
        /// <param name="dataTable">DataTable object to be filled</param>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">logical database</param>
        public static void Fillpv_ValuesByProd_version<T>(T dataTable, string prod_version, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				// Only the live values for a single product version are returned.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[element_id] ,[prop_id] ,[val_DisplayOrder] ,[real_col_id] ,[col_id] ,[unit_id] ,[dtyp_id] ,[val_remark] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[last_sequence] ,[last_user] ,[val_int] ,[val_text] ,[sent_id] ,[csent_id] ,[pict_id] ,[val_date] ,[val_decimal] ,[val_float] ,[val_nodata] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] FROM    [pv_Values] WHERE   [prod_version] = @prod_version@ AND    [val_IsDeleted] IS NULL ", parameter);
            }
		}

        /// <summary>
        /// Methode Fillpv_ValuesByElement_id
        /// This method fills a dataset containing all fields of the table.
        /// </summary>
        /// <param name="dataTable">DataTable object to be filled</param>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        /// <param name="logicalDBName">logical database</param>
        public static void Fillpv_ValuesByElement_id<T>(T dataTable, string element_id, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		// element_id is sent as a non-Unicode string with a size of 18. prod_version uses a
    		// size of 32 instead, so the two sizes must not be swapped.
    		parameter.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				// Values are selected by element_id only, across all product versions. Only rows
				// where val_IsDeleted is NULL are returned.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[element_id] ,[prop_id] ,[val_DisplayOrder] ,[real_col_id] ,[col_id] ,[unit_id] ,[dtyp_id] ,[val_remark] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[last_sequence] ,[last_user] ,[val_int] ,[val_text] ,[sent_id] ,[csent_id] ,[pict_id] ,[val_date] ,[val_decimal] ,[val_float] ,[val_nodata] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] FROM    [pv_Values] WHERE   [element_id] = @element_id@ AND    [val_IsDeleted] IS NULL ", parameter);
            }
		}

        /// <summary>
        /// Methode Fillpv_ValuesByProd_versionIncludeDeleted
        /// This method fills a dataset containing all fields of the table.
        /// In the usual case it behaves like the method Listpv_ValuesByProd_version but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="dataTable">DataTable object to be filled</param>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">logical database</param>
        public static void Fillpv_ValuesByProd_versionIncludeDeleted<T>(T dataTable, string prod_version, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				// There is no val_IsDeleted filter here, so rows marked deleted are returned along
				// with live ones for this prod_version.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[element_id] ,[prop_id] ,[val_DisplayOrder] ,[real_col_id] ,[col_id] ,[unit_id] ,[dtyp_id] ,[val_remark] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[last_sequence] ,[last_user] ,[val_int] ,[val_text] ,[sent_id] ,[csent_id] ,[pict_id] ,[val_date] ,[val_decimal] ,[val_float] ,[val_nodata] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] FROM    [pv_Values] WHERE   [prod_version] = @prod_version@ ", parameter);
            }
		}

        /// <summary>
        /// Methode Fillpv_ValuesByElement_idIncludeDeleted
        /// This method fills a dataset containing all fields of the table.
        /// In the usual case it behaves like the method Listpv_ValuesByElement_id but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="dataTable">DataTable object to be filled</param>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        /// <param name="logicalDBName">logical database</param>
        public static void Fillpv_ValuesByElement_idIncludeDeleted<T>(T dataTable, string element_id, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		parameter.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				// There is no val_IsDeleted filter here, so rows marked deleted are returned for
				// this element_id in every version.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[element_id] ,[prop_id] ,[val_DisplayOrder] ,[real_col_id] ,[col_id] ,[unit_id] ,[dtyp_id] ,[val_remark] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[last_sequence] ,[last_user] ,[val_int] ,[val_text] ,[sent_id] ,[csent_id] ,[pict_id] ,[val_date] ,[val_decimal] ,[val_float] ,[val_nodata] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] FROM    [pv_Values] WHERE   [element_id] = @element_id@ ", parameter);
            }
		}


		
		/// <summary>
        /// Methode Fillpv_ValuesByProd_versionElement_id
        /// This methode returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="dataTable">DataTable object to be filled</param>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
		/// <param name="logicalDBName">logical database</param>
        public static void Fillpv_ValuesByProd_versionElement_id<T>(T dataTable, string prod_version, string element_id, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		// Both parameters are added by name. The order they are added in does not have to
    		// match their order in the WHERE clause, because the SQL refers to each one as @name@.
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
    		parameter.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				// Both keys must match, and rows marked deleted are excluded. Passing null for
				// either key binds a database NULL, and the equality test can never match that, so
				// the table receives no rows.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[element_id] ,[prop_id] ,[val_DisplayOrder] ,[real_col_id] ,[col_id] ,[unit_id] ,[dtyp_id] ,[val_remark] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[last_sequence] ,[last_user] ,[val_int] ,[val_text] ,[sent_id] ,[csent_id] ,[pict_id] ,[val_date] ,[val_decimal] ,[val_float] ,[val_nodata] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] FROM    [pv_Values] WHERE   [prod_version] = @prod_version@ AND    [element_id] = @element_id@ AND    [val_IsDeleted] IS NULL ", parameter);
            }
		}

		  /// <summary> 
		 /// Methode Fillpv_ValuesByFKeyProd_version
        /// This method fills a dataset containing all fields of the table.
        /// </summary>
		/// <param name="dataTable">DataTable object to be filled</param> 
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">logical database</param> 
        public static void Fillpv_ValuesByFKeyProd_version<T>(T dataTable, string prod_version, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				// This query is the same as the one in Fillpv_ValuesByProd_version: it filters on
				// prod_version and keeps only live rows. Any change to one should also be made to
				// the other.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[element_id] ,[prop_id] ,[val_DisplayOrder] ,[real_col_id] ,[col_id] ,[unit_id] ,[dtyp_id] ,[val_remark] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[last_sequence] ,[last_user] ,[val_int] ,[val_text] ,[sent_id] ,[csent_id] ,[pict_id] ,[val_date] ,[val_decimal] ,[val_float] ,[val_nodata] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] FROM [pv_Values] WHERE  [prod_version] = @prod_version@ AND    [val_IsDeleted] IS NULL ", parameter);
            }
		}


        /// <summary>
        /// Methode Checkpv_ValuesExists
        /// This method checks whether exactly one matching record exists.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        public static bool Checkpv_ValuesExists(string prod_version, string element_id)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
    		parameter.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			int count;

			// This overload always uses the default database. Use the three-argument overload to
			// check a named logical database.
			using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
				// Both keys have to match, and rows marked deleted through val_IsDeleted are not
				// counted. A value that exists only as a deleted row is reported as missing.
				count = dac.GetScalarInteger("SELECT Count(*) FROM pv_Values WHERE   [prod_version] = @prod_version@   AND    [element_id] = @element_id@   AND [val_IsDeleted] IS NULL ", parameter);
            }
			// Exactly one live row means the value exists. Zero rows or duplicate rows give false.
			if (count == 1)
                return true;
			else 
				return false;
		}

        /// <summary>
        /// Methode Checkpv_ValuesExists
        /// This method checks whether exactly one matching record exists.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="element_id">Parameter(Type : string, Length : 18) </param>
        /// <param name="logicalDBName">logical database</param>
        public static bool Checkpv_ValuesExists(string prod_version, string element_id, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
    		parameter.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			int count;

			// A null name selects the default database. Any other value, even an empty string, is
			// treated as a logical database name.
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				// Exactly one live row must match the pair prod_version and element_id. No match
				// returns false, and duplicate rows for the pair also return false.
				count = dac.GetScalarInteger("SELECT Count(*) FROM pv_Values WHERE   [prod_version] = @prod_version@   AND    [element_id] = @element_id@   AND [val_IsDeleted] IS NULL ", parameter);
            }
			if (count == 1)
                return true;
			else 
				return false;
		}

		#endregion
	}
}
