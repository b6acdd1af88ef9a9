namespace JALVIREN.Products.DAL.Products.Production
{
	using System;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;
	using System.Data;
	
	/// <summary>
	/// pv_Products
	/// </summary>
    public class pv_Products
    {
		#region public methods

		///   <summary>
        ///   Methode pv_Products
        ///   </summary>
        public static JALVIREN.Products.DataSets.Production.tdspv_Products Listpv_Products()
        {
			// Each public method starts with this call. Because the List methods call a Fill
			// method, the call runs twice along that path.
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Products ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Products();
			Fillpv_Products(ds.pv_Products, null);
			return ds;
    	}
		
		/// <summary>
        /// Methode pv_Products
        /// This method always returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Products Listpv_Products(string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Products ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Products();
			Fillpv_Products(ds.pv_Products, logicalDBName);
			return ds; 
    	}

        /// <summary>
        /// Methode pv_ProductsByProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Products Listpv_ProductsByProd_version(string prod_version)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Products ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Products();
			Fillpv_ProductsByProd_version(ds.pv_Products, prod_version, null);
			return ds;
    	}

        /// <summary>
        /// Methode pv_ProductsByProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Products Listpv_ProductsByProd_version(string prod_version, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Products ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Products();
			Fillpv_ProductsByProd_version(ds.pv_Products, prod_version, logicalDBName);
			return ds; 
    	}

        /// <summary>
        /// Methode pv_ProductsByProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// In the usual case it behaves like the method Listpv_ProductsByProd_version but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Products Listpv_ProductsByProd_versionIncludeDeleted(string prod_version)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Products ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Products();
			Fillpv_ProductsByProd_versionIncludeDeleted(ds.pv_Products, prod_version, null);
			return ds;
    	}

        /// <summary>
        /// Methode pv_ProductsByProd_version
        /// This method always returns a dataset containing all fields of the table.
        /// In the usual case it behaves like the method Listpv_ProductsByProd_version but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">Logical estimator database name </param>
        public static JALVIREN.Products.DataSets.Production.tdspv_Products Listpv_ProductsByProd_versionIncludeDeleted(string prod_version, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			JALVIREN.Products.DataSets.Production.tdspv_Products ds;
			ds = new JALVIREN.Products.DataSets.Production.tdspv_Products();
			Fillpv_ProductsByProd_versionIncludeDeleted(ds.pv_Products, prod_version, logicalDBName);
			return ds; 
    	}

		
		 /// <summary> 
		 /// Methode Fillpv_Products
        /// This method fills a dataset containing all fields of the table.
        /// </summary>
		/// <param name="dataTable">DataTable object to be filled</param> 
        /// <param name="logicalDBName">logical database</param> 
        public static void Fillpv_Products<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			// A null name selects the default database, and any non-null name, including an empty
			// string, selects that logical database. The List overloads without a name pass null,
			// so they always read the default database.
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			// The using block disposes the access object even when Connect or the fill throws an
			// exception.
			using (dac)
            {
                dac.Connect();
				// Only rows whose prod_isDeleted is NULL are returned, so a row counts as deleted
				// as soon as that column holds any value. The column list must stay in step with
				// the columns of the typed table being filled.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[prod_jalvirenNr] ,[prod_vMajor] ,[prod_vMinor] ,[desc_id] ,[stat_id] ,[prod_Confidential] ,[prod_isLocked] ,[prod_isCreated] ,[prod_isUpdated] ,[prod_isDeleted] ,[last_sequence] ,[last_user] ,[prod_adr_class] ,[prod_adr_unoNr] ,[prod_casNr] ,[prod_catalogusNr] ,[prod_ecdinNr] ,[prod_egNr] ,[prod_einecsNr] ,[prod_elincsNr] ,[prod_ericardNr] ,[prod_inChI] ,[prod_formula] ,[prod_gevaarsidentnr] ,[prod_nciNr] ,[prod_nfpa] ,[prod_nlpNr] ,[prod_reachRegrNr] ,[prod_rtecsNr] ,[prod_smiles] ,[prod_uno_unoNr] FROM    [pv_Products] WHERE    [prod_isDeleted] IS NULL ");
            }
		}

        /// <summary>
        /// Methode Fillpv_ProductsByProd_version
        /// This method fills a dataset containing all fields of the table.
        /// </summary>
        /// <param name="dataTable">DataTable object to be filled</param>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">logical database</param>
        public static void Fillpv_ProductsByProd_version<T>(T dataTable, string prod_version, string logicalDBName) where T : System.Data.DataTable
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		// The value is sent as a non-Unicode string with a size of 32, which is the length of
    		// the prod_version column.
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				// The name in @prod_version@ must match the name added to the parameter collection
				// above. The value is bound as a parameter and never pasted into the SQL text.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[prod_jalvirenNr] ,[prod_vMajor] ,[prod_vMinor] ,[desc_id] ,[stat_id] ,[prod_Confidential] ,[prod_isLocked] ,[prod_isCreated] ,[prod_isUpdated] ,[prod_isDeleted] ,[last_sequence] ,[last_user] ,[prod_adr_class] ,[prod_adr_unoNr] ,[prod_casNr] ,[prod_catalogusNr] ,[prod_ecdinNr] ,[prod_egNr] ,[prod_einecsNr] ,[prod_elincsNr] ,[prod_ericardNr] ,[prod_inChI] ,[prod_formula] ,[prod_gevaarsidentnr] ,[prod_nciNr] ,[prod_nfpa] ,[prod_nlpNr] ,[prod_reachRegrNr] ,[prod_rtecsNr] ,[prod_smiles] ,[prod_uno_unoNr] FROM    [pv_Products] WHERE   [prod_version] = @prod_version@ AND    [prod_isDeleted] IS NULL ", parameter);
            }
		}

        /// <summary>
        /// Methode Fillpv_ProductsByProd_versionIncludeDeleted
        /// This method fills a dataset containing all fields of the table.
        /// In the usual case it behaves like the method Listpv_ProductsByProd_version but in the other case
        /// where MARK_AS_DELETED is true there will also returned the deleted values.
        /// </summary>
        /// <param name="dataTable">DataTable object to be filled</param>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">logical database</param>
        public static void Fillpv_ProductsByProd_versionIncludeDeleted<T>(T dataTable, string prod_version, string logicalDBName) where T : System.Data.DataTable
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
				// This query has no prod_isDeleted filter, so rows marked deleted come back
				// together with live ones. This is the only difference from
				// Fillpv_ProductsByProd_version.
				dac.FillDataTable(dataTable, "SELECT [prod_version] ,[prod_jalvirenNr] ,[prod_vMajor] ,[prod_vMinor] ,[desc_id] ,[stat_id] ,[prod_Confidential] ,[prod_isLocked] ,[prod_isCreated] ,[prod_isUpdated] ,[prod_isDeleted] ,[last_sequence] ,[last_user] ,[prod_adr_class] ,[prod_adr_unoNr] ,[prod_casNr] ,[prod_catalogusNr] ,[prod_ecdinNr] ,[prod_egNr] ,[prod_einecsNr] ,[prod_elincsNr] ,[prod_ericardNr] ,[prod_inChI] ,[prod_formula] ,[prod_gevaarsidentnr] ,[prod_nciNr] ,[prod_nfpa] ,[prod_nlpNr] ,[prod_reachRegrNr] ,[prod_rtecsNr] ,[prod_smiles] ,[prod_uno_unoNr] FROM    [pv_Products] WHERE   [prod_version] = @prod_version@ ", parameter);
            }
		}


        /// <summary>
        /// Methode Checkpv_ProductsExists
        /// This method checks whether exactly one matching record exists.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        public static bool Checkpv_ProductsExists(string prod_version)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			int count;

			// This overload always uses the default database. There is no logical database choice
			// here; use the two-argument overload to check a named database.
			using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
				// Rows whose prod_isDeleted holds any value are left out of the count, so a record
				// that is only marked deleted is reported as not existing.
				count = dac.GetScalarInteger("SELECT Count(*) FROM pv_Products WHERE   [prod_version] = @prod_version@   AND [prod_isDeleted] IS NULL ", parameter);
            }
			// Exactly one live row counts as existing. Zero rows and also two or more rows with
			// the same prod_version both return false, so a duplicate key reads as "not found"
			// rather than as an error.
			if (count == 1)
                return true;
			else 
				return false;
		}

        /// <summary>
        /// Methode Checkpv_ProductsExists
        /// This method checks whether exactly one matching record exists.
        /// </summary>
        /// <param name="prod_version">Parameter(Type : string, Length : 32) </param>
        /// <param name="logicalDBName">logical database</param>
        public static bool Checkpv_ProductsExists(string prod_version, string logicalDBName)
        {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection parameter = new SqlParameterCollection();
    		parameter.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			int count;

			// A null name selects the default database. Any other value, even an empty string, is
			// passed on as a logical database name.
			if( logicalDBName == null)
				dac = DBAccessFactory.CreateDac();
			else
				dac = DBAccessFactory.CreateDac(logicalDBName);
			using (dac)
            {
                dac.Connect();
				count = dac.GetScalarInteger("SELECT Count(*) FROM pv_Products WHERE   [prod_version] = @prod_version@   AND [prod_isDeleted] IS NULL ", parameter);
            }
			// Exactly one live row is required. A count of zero or of more than one returns false.
			if (count == 1)
                return true;
			else 
				return false;
		}

		#endregion
	}
}
