using System;
using System.Collections.Generic;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Products;
namespace JALVIREN.Products.DAL.Products
{
	#region List methods for bdb_ProductNames tabl
	/// <summary>
	///  Class  <strong>bdb_ProductNames</strong>
	/// Contains all the generated methods for the bdb_ProductNames table
	/// </summary>
	public class bdb_ProductNames
	{
		/// <summary>
		/// This method will get all the data from the table bdb_ProductNames in the default DB.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_ProductNames ListProductNames()	
		{
       // InitMethod runs first in every public method of these classes, before any connection is
       // made.
       CommonMethods.InitMethod();
		 
        // A new typed dataset is created on each call, so results are never shared between calls.
        // Only its bdb_ProductNames table is filled.
        tdsbdb_ProductNames dsAccess = new tdsbdb_ProductNames();
        // Passing null as the database name makes the fill use the default database.
        FillProductNames(dsAccess.bdb_ProductNames, null);
        return dsAccess; 
		}

		/// <summary>
		/// This method will get all the data from the table bdb_ProductNames in the defined DB.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_ProductNames ListProductNames(string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_ProductNames dsAccess = new tdsbdb_ProductNames();
        FillProductNames(dsAccess.bdb_ProductNames, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_ProductNames in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_ProductNames ListProductNamesByName_id(int name_id)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_ProductNames dsAccess = new tdsbdb_ProductNames();
        FillProductNamesByName_id(dsAccess.bdb_ProductNames, name_id, null);
        return dsAccess; 
		}

		/// <summary>
		/// This method will get all the data from the table bdb_ProductNames in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_ProductNames ListProductNamesByName_id(int name_id, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_ProductNames dsAccess = new tdsbdb_ProductNames();
        FillProductNamesByName_id(dsAccess.bdb_ProductNames, name_id, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_ProductNames in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_ProductNames ListProductNamesByFKeyLang_id(int lang_id)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_ProductNames dsAccess = new tdsbdb_ProductNames();
        FillProductNamesByFKeyLang_id(dsAccess.bdb_ProductNames, lang_id, null);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_ProductNames in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_ProductNames ListProductNamesByFKeyProd_bignr(int prod_bignr)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_ProductNames dsAccess = new tdsbdb_ProductNames();
        FillProductNamesByFKeyProd_bignr(dsAccess.bdb_ProductNames, prod_bignr, null);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_ProductNames in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_ProductNames ListProductNamesByFKeyLang_id(int lang_id, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_ProductNames dsAccess = new tdsbdb_ProductNames();
        FillProductNamesByFKeyLang_id(dsAccess.bdb_ProductNames, lang_id, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_ProductNames in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_ProductNames ListProductNamesByFKeyProd_bignr(int prod_bignr, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_ProductNames dsAccess = new tdsbdb_ProductNames();
        FillProductNamesByFKeyProd_bignr(dsAccess.bdb_ProductNames, prod_bignr, logicalDBName);
        return dsAccess; 
		}
	
	#endregion
	
	#region Fill methods for bdb_ProductNames table
	/// <summary>
	/// This method will fill all the data from the table bdb_ProductNames in the default DB passed as a parameter.
	/// </summary>
	public static void FillProductNames<T>(T dataTable, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        // A null name picks the default database through the parameterless factory call. Any other
        // value, an empty string included, goes to the named overload as it is.
        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        // The using block disposes the connection even when Connect or the fill throws, so a
        // failed query does not leave it open.
        using (connection)
        {
            // Connect must run before the fill; the connection from the factory is used only after
            // this call.
            connection.Connect();
            // Rows are read into the table the caller passed in. The method returns nothing, so
            // the caller sees the result only through that table.
            connection.FillDataTable(dataTable, @"SELECT [name_id] ,[prod_bignr] ,[lang_id] ,[ntpe_id] ,[name_Name] ,[name_SearchName] ,[cust_id] ,[name_isCreated] ,[name_isUpdated] ,[last_user] ,[last_sequence] ,[pnd_id] FROM    [bdb_ProductNames] ");
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_ProductNames in the default DB, that fits the filters.
	/// </summary>
	public static void FillProductNamesByName_id<T>(T dataTable, int name_id, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        // The key given here must match the name between the @ signs in the query text below,
        // because the query refers to the value by that name. Renaming one without the other
        // breaks the lookup.
        sqlPars.Add("name_id", name_id, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // name_id is filtered by equality, so this returns one row for an existing key and an
            // empty table otherwise.
            connection.FillDataTable(dataTable, @"SELECT [name_id] ,[prod_bignr] ,[lang_id] ,[ntpe_id] ,[name_Name] ,[name_SearchName] ,[cust_id] ,[name_isCreated] ,[name_isUpdated] ,[last_user] ,[last_sequence] ,[pnd_id] FROM    [bdb_ProductNames] WHERE   [name_id] = @name_id@ ", sqlPars);
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_ProductNames in the default DB, that fits the filters.
	/// </summary>
	public static void FillProductNamesByFKeyLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("lang_id", lang_id, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // Every name in the given language is returned. bdb_ProductNames has no deletion
            // column in the select list and no deletion filter here.
            connection.FillDataTable(dataTable, @"SELECT [name_id] ,[prod_bignr] ,[lang_id] ,[ntpe_id] ,[name_Name] ,[name_SearchName] ,[cust_id] ,[name_isCreated] ,[name_isUpdated] ,[last_user] ,[last_sequence] ,[pnd_id] FROM [bdb_ProductNames] WHERE  [lang_id] = @lang_id@ ", sqlPars);
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_ProductNames in the default DB, that fits the filters.
	/// </summary>
	public static void FillProductNamesByFKeyProd_bignr<T>(T dataTable, int prod_bignr, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("prod_bignr", prod_bignr, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // Every name row of the product is returned, across all languages.
            connection.FillDataTable(dataTable, @"SELECT [name_id] ,[prod_bignr] ,[lang_id] ,[ntpe_id] ,[name_Name] ,[name_SearchName] ,[cust_id] ,[name_isCreated] ,[name_isUpdated] ,[last_user] ,[last_sequence] ,[pnd_id] FROM [bdb_ProductNames] WHERE  [prod_bignr] = @prod_bignr@ ", sqlPars);
        }
	} 	
	
	
	#endregion
	#region Check methods for bdb_ProductNames table
	/// <summary>
	/// This method will check if an Product exists in the default database.
	/// </summary>
	/// <param name="name_id">Primary key</param>
	/// <returns>True if it exists, False if not</returns>
	public static bool CheckProductNamesExists(int name_id)
	{
       	 CommonMethods.InitMethod();
		 
        int temp;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("name_id", name_id, DbType.Int32);

        // This overload has no database name and always asks the factory for the default
        // connection.
        using (DBAccess connection = DBAccessFactory.CreateDac())
        {
            connection.Connect();
            // The result is true only when the count is exactly one. Zero rows and any count above
            // one both return false.
            temp = connection.GetScalarInteger(@"SELECT Count(*) FROM bdb_ProductNames WHERE   [name_id] = @name_id@ ", sqlPars);
        }
        if (temp == 1) return true;
        return false;
	}
	
	/// <summary>
	/// This method will check if an Product exists in the defined database.
	/// </summary>
	/// <param name="name_id">Primary key</param>
	/// <returns>True if it exists, False if not</returns>
	public static bool CheckProductNamesExists(int name_id, string logicalDBName)
	{
       	 CommonMethods.InitMethod();
		 
        int temp;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("name_id", name_id, DbType.Int32);

        DBAccess  connection;
        // Null selects the default database, matching the overloads that take no name.
        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // As in the default overload, a count other than one gives false.
            temp = connection.GetScalarInteger(@"SELECT Count(*) FROM bdb_ProductNames WHERE   [name_id] = @name_id@ ", sqlPars);
        }
        if (temp == 1) return true;
        return false;
	}

	
	#endregion
	


	} // End of the class bdb_ProductNames 

	#region List methods for bdb_Products_Customers tabl
	/// <summary>
	///  Class  <strong>bdb_Products_Customers</strong>
	/// Contains all the generated methods for the bdb_Products_Customers table
	/// </summary>
	public class bdb_Products_Customers
	{
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the default DB.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_Customers()	
		{
       CommonMethods.InitMethod();
		 
        // A fresh dataset per call; only its bdb_Products_Customers table gets rows, and removed
        // links are left out by the fill.
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_Customers(dsAccess.bdb_Products_Customers, null);
        return dsAccess; 
		}

		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the defined DB.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_Customers(string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_Customers(dsAccess.bdb_Products_Customers, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByProd_bignr(int prod_bignr)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByProd_bignr(dsAccess.bdb_Products_Customers, prod_bignr, null);
        return dsAccess; 
		}

		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByCust_id(int cust_id)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByCust_id(dsAccess.bdb_Products_Customers, cust_id, null);
        return dsAccess; 
		}

		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByProd_bignr(int prod_bignr, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByProd_bignr(dsAccess.bdb_Products_Customers, prod_bignr, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByCust_id(int cust_id, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByCust_id(dsAccess.bdb_Products_Customers, cust_id, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByProd_bignrIncludeDeleted(int prod_bignr)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        // This goes through the IncludeDeleted fill, so the returned table can hold links whose
        // pc_isDeleted is set.
        FillProducts_CustomersByProd_bignrIncludeDeleted(dsAccess.bdb_Products_Customers, prod_bignr, null);
        return dsAccess; 
		}

		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByCust_idIncludeDeleted(int cust_id)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        // The returned table can include removed links for this customer, unlike
        // ListProducts_CustomersByCust_id.
        FillProducts_CustomersByCust_idIncludeDeleted(dsAccess.bdb_Products_Customers, cust_id, null);
        return dsAccess; 
		}

		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByProd_bignrIncludeDeleted(int prod_bignr, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByProd_bignrIncludeDeleted(dsAccess.bdb_Products_Customers, prod_bignr, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByCust_idIncludeDeleted(int cust_id, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByCust_idIncludeDeleted(dsAccess.bdb_Products_Customers, cust_id, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByProd_bignrCust_id(int prod_bignr, int cust_id)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        // For a given product and customer the table holds at most the live link for that pair, or
        // stays empty.
        FillProducts_CustomersByProd_bignrCust_id(dsAccess.bdb_Products_Customers, prod_bignr, cust_id, null);
        return dsAccess; 
		}

		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByProd_bignrCust_id(int prod_bignr, int cust_id, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByProd_bignrCust_id(dsAccess.bdb_Products_Customers, prod_bignr, cust_id, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByFKeyCust_id(int cust_id)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByFKeyCust_id(dsAccess.bdb_Products_Customers, cust_id, null);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the default data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByFKeyProd_bignr(int prod_bignr)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByFKeyProd_bignr(dsAccess.bdb_Products_Customers, prod_bignr, null);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByFKeyCust_id(int cust_id, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByFKeyCust_id(dsAccess.bdb_Products_Customers, cust_id, logicalDBName);
        return dsAccess; 
		}
		
		/// <summary>
		/// This method will get all the data from the table bdb_Products_Customers in the defined data base that fits the filters.
		/// </summary>
		/// <returns>A table of Products</returns>		
		public static tdsbdb_Products_Customers ListProducts_CustomersByFKeyProd_bignr(int prod_bignr, string logicalDBName)	
		{
       CommonMethods.InitMethod();
		 
        tdsbdb_Products_Customers dsAccess = new tdsbdb_Products_Customers();
        FillProducts_CustomersByFKeyProd_bignr(dsAccess.bdb_Products_Customers, prod_bignr, logicalDBName);
        return dsAccess; 
		}
	
	#endregion
	
	#region Fill methods for bdb_Products_Customers table
	/// <summary>
	/// This method will fill all the data from the table bdb_Products_Customers in the default DB passed as a parameter.
	/// </summary>
	public static void FillProducts_Customers<T>(T dataTable, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // Removed links are hidden by requiring pc_isDeleted to be NULL, so any value in that
            // column, whatever it is, keeps the row out of this result. The IncludeDeleted
            // variants are the only fills that drop this condition.
            connection.FillDataTable(dataTable, @"SELECT [prod_bignr] ,[cust_id] ,[pc_projectnr] ,[pc_isActive] ,[pc_remark] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Products_Customers] WHERE    [pc_isDeleted] IS NULL ");
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_Products_Customers in the default DB, that fits the filters.
	/// </summary>
	public static void FillProducts_CustomersByProd_bignr<T>(T dataTable, int prod_bignr, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("prod_bignr", prod_bignr, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // Both the product key and the deletion filter apply, so only live links of this
            // product are returned.
            connection.FillDataTable(dataTable, @"SELECT [prod_bignr] ,[cust_id] ,[pc_projectnr] ,[pc_isActive] ,[pc_remark] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Products_Customers] WHERE   [prod_bignr] = @prod_bignr@ AND    [pc_isDeleted] IS NULL ", sqlPars);
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_Products_Customers in the default DB, that fits the filters.
	/// </summary>
	public static void FillProducts_CustomersByCust_id<T>(T dataTable, int cust_id, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("cust_id", cust_id, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // Only live links for this customer are returned. Removed ones need the IncludeDeleted
            // variant.
            connection.FillDataTable(dataTable, @"SELECT [prod_bignr] ,[cust_id] ,[pc_projectnr] ,[pc_isActive] ,[pc_remark] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Products_Customers] WHERE   [cust_id] = @cust_id@ AND    [pc_isDeleted] IS NULL ", sqlPars);
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_Products_Customers in the default DB, that fits the filters.
	/// </summary>
	public static void FillProducts_CustomersByProd_bignrIncludeDeleted<T>(T dataTable, int prod_bignr, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("prod_bignr", prod_bignr, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // This variant leaves out the pc_isDeleted condition, so rows marked as removed come
            // back together with live ones. Callers can tell them apart by reading pc_isDeleted on
            // each row.
            connection.FillDataTable(dataTable, @"SELECT [prod_bignr] ,[cust_id] ,[pc_projectnr] ,[pc_isActive] ,[pc_remark] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Products_Customers] WHERE   [prod_bignr] = @prod_bignr@ ", sqlPars);
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_Products_Customers in the default DB, that fits the filters.
	/// </summary>
	public static void FillProducts_CustomersByCust_idIncludeDeleted<T>(T dataTable, int cust_id, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("cust_id", cust_id, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // Like the product variant above, there is no pc_isDeleted condition here, so removed
            // links for this customer are returned too.
            connection.FillDataTable(dataTable, @"SELECT [prod_bignr] ,[cust_id] ,[pc_projectnr] ,[pc_isActive] ,[pc_remark] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Products_Customers] WHERE   [cust_id] = @cust_id@ ", sqlPars);
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_Products_Customers in the default DB, that fits the filters.
	/// </summary>
	public static void FillProducts_CustomersByProd_bignrCust_id<T>(T dataTable, int prod_bignr, int cust_id, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        // Both keys are added, and each name must match its @ token in the query text. The order
        // they are added in does not tie them to positions, because the query refers to each by
        // name.
        sqlPars.Add("prod_bignr", prod_bignr, DbType.Int32);
        sqlPars.Add("cust_id", cust_id, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // This uses both key columns plus the deletion filter, so the result holds the single
            // live link for the pair, or no rows when there is none. A removed link for the pair
            // comes back empty, the same as a pair that never existed.
            connection.FillDataTable(dataTable, @"SELECT [prod_bignr] ,[cust_id] ,[pc_projectnr] ,[pc_isActive] ,[pc_remark] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM    [bdb_Products_Customers] WHERE   [prod_bignr] = @prod_bignr@ AND    [cust_id] = @cust_id@ AND    [pc_isDeleted] IS NULL ", sqlPars);
        }
	} 	
	/// <summary>
	/// This method will fill all the data from the table bdb_Products_Customers in the default DB, that fits the filters.
	/// </summary>
	public static void FillProducts_CustomersByFKeyCust_id<T>(T dataTable, int cust_id, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("cust_id", cust_id, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // The query text is the same as FillProducts_CustomersByCust_id. The FKey name changes
            // nothing about the rows returned.
            connection.FillDataTable(dataTable, @"SELECT [prod_bignr] ,[cust_id] ,[pc_projectnr] ,[pc_isActive] ,[pc_remark] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM [bdb_Products_Customers] WHERE  [cust_id] = @cust_id@ AND    [pc_isDeleted] IS NULL ", sqlPars);
        }
	} 
	/// <summary>
	/// This method will fill all the data from the table bdb_Products_Customers in the default DB, that fits the filters.
	/// </summary>
	public static void FillProducts_CustomersByFKeyProd_bignr<T>(T dataTable, int prod_bignr, string logicalDBName) where T : DataTable
	{
        CommonMethods.InitMethod();

        DBAccess connection;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("prod_bignr", prod_bignr, DbType.Int32);

        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // The query text is the same as FillProducts_CustomersByProd_bignr, including the
            // deletion filter.
            connection.FillDataTable(dataTable, @"SELECT [prod_bignr] ,[cust_id] ,[pc_projectnr] ,[pc_isActive] ,[pc_remark] ,[pc_isCreated] ,[pc_isUpdated] ,[pc_isDeleted] ,[last_sequence] ,[last_user] FROM [bdb_Products_Customers] WHERE  [prod_bignr] = @prod_bignr@ AND    [pc_isDeleted] IS NULL ", sqlPars);
        }
	} 	
	
	
	#endregion
	#region Check methods for bdb_Products_Customers table
	/// <summary>
	/// This method will check if an Products_Customers exists in the default database.
	/// </summary>
	/// <param name="prod_bignr">Primary key</param>
	/// <param name="cust_id">Primary key</param>
	/// <returns>True if it exists, False if not</returns>
	public static bool CheckProducts_CustomersExists(int prod_bignr, int cust_id)
	{
       	 CommonMethods.InitMethod();
		 
        int temp;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("prod_bignr", prod_bignr, DbType.Int32);
        sqlPars.Add("cust_id", cust_id, DbType.Int32);

        // The default database is always used here, with no branch on a name.
        using (DBAccess connection = DBAccessFactory.CreateDac())
        {
            connection.Connect();
            // Only an exact count of one returns true; zero returns false, and so would a count of
            // two or more. Links whose pc_isDeleted is set are not counted, so a removed link
            // reports as not existing.
            temp = connection.GetScalarInteger(@"SELECT Count(*) FROM bdb_Products_Customers WHERE   [prod_bignr] = @prod_bignr@   AND    [cust_id] = @cust_id@   AND [pc_isDeleted] IS NULL ", sqlPars);
        }
        if (temp == 1) return true;
        return false;
	}
	
	/// <summary>
	/// This method will check if an Products_Customers exists in the defined database.
	/// </summary>
	/// <param name="prod_bignr">Primary key</param>
	/// <param name="cust_id">Primary key</param>
	/// <returns>True if it exists, False if not</returns>
	public static bool CheckProducts_CustomersExists(int prod_bignr, int cust_id, string logicalDBName)
	{
       	 CommonMethods.InitMethod();
		 
        int temp;
        SqlParameterCollection sqlPars = new SqlParameterCollection();
        sqlPars.Add("prod_bignr", prod_bignr, DbType.Int32);
        sqlPars.Add("cust_id", cust_id, DbType.Int32);

        DBAccess  connection;
        // Null keeps the default database. Any other name is passed on to the factory unchanged.
        if (logicalDBName == null)
         connection = DBAccessFactory.CreateDac();
        else
         connection = DBAccessFactory.CreateDac(logicalDBName);
        using (connection)
        {
            connection.Connect();
            // Same rule as the default-database check: the result is true only when exactly one
            // live link matches the pair.
            temp = connection.GetScalarInteger(@"SELECT Count(*) FROM bdb_Products_Customers WHERE   [prod_bignr] = @prod_bignr@   AND    [cust_id] = @cust_id@   AND [pc_isDeleted] IS NULL ", sqlPars);
        }
        if (temp == 1) return true;
        return false;
	}

	
	#endregion


	} // End of the class bdb_Products_Customers 

} // End of the namespace
