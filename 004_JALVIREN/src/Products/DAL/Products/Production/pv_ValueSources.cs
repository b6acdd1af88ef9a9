/*
 * Reads rows of the pv_ValueSources table into typed data tables and checks whether a row exists
 * for a given prod_version and element_id pair. Each public List method creates a fresh
 * tdspv_ValueSources dataset and hands its pv_ValueSources table to the matching generic Fill
 * method, passing null when no logical database name is given. Each Fill method builds its
 * parameter collection and picks a data-access object from DBAccessFactory: the default one when
 * logicalDBName is null, otherwise the named one. It then connects and runs a fixed SELECT of the
 * same eleven columns, with or without a WHERE clause. Every public method calls
 * CommonMethods.InitMethod first, and each database access object is disposed by a using block
 * once its fill or count finishes.
 */
#region System Directives

using System;
using System.Data;
// SQLCLR Directives
using Microsoft.SqlServer.Server;

#endregion

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Production;

namespace JALVIREN.Products.DAL.Products.Production
{
	/// <summary>
	/// Holds only static methods and no fields, so nothing is kept between calls; every call opens
	/// its own database access object and fills or returns its result independently.
	/// </summary>
	public class pv_ValueSources 
	{
		#region Select All
		/// <summary>
		/// Returns every row of pv_ValueSources in a new dataset from the default database; it
		/// behaves like the overload below called with a null logicalDBName.
		/// </summary>
		public static tdspv_ValueSources Listpv_ValueSources()
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSources(ds.pv_ValueSources, null);
			
			return ds;
		}

		/// <summary>
		/// A null logicalDBName makes Fillpv_ValueSources fall back to the default database, so
		/// passing null here behaves exactly like the parameterless overload.
		/// </summary>
		public static tdspv_ValueSources Listpv_ValueSources(string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSources(ds.pv_ValueSources, logicalDBName);
			
			return ds;
		}
		#endregion

		#region Filter By Parameters

		/// <summary>
		/// Filters on prod_version alone against the default database, through
		/// Fillpv_ValueSourcesByProd_version.
		/// </summary>
		public static tdspv_ValueSources Listpv_ValueSourcesByProd_version(string prod_version)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByProd_version(ds.pv_ValueSources, prod_version, null);
			
			return ds;
		}

		/// <summary>
		/// Filters on element_id alone against the default database, through
		/// Fillpv_ValueSourcesByElement_id.
		/// </summary>
		public static tdspv_ValueSources Listpv_ValueSourcesByElement_id(string element_id)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByElement_id(ds.pv_ValueSources, element_id, null);
			
			return ds;
		}

		public static tdspv_ValueSources Listpv_ValueSourcesByProd_version(string prod_version, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByProd_version(ds.pv_ValueSources, prod_version, logicalDBName);
			
			return ds;
		}

		public static tdspv_ValueSources Listpv_ValueSourcesByElement_id(string element_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByElement_id(ds.pv_ValueSources, element_id, logicalDBName);
			
			return ds;
		}

		/// <summary>
		/// Filters on both columns at once, so only rows matching that exact prod_version and
		/// element_id pair come back.
		/// </summary>
		public static tdspv_ValueSources Listpv_ValueSourcesByProd_versionElement_id(string prod_version, string element_id)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByProd_versionElement_id(ds.pv_ValueSources, prod_version, element_id, null);
			
			return ds;
		}

		public static tdspv_ValueSources Listpv_ValueSourcesByProd_versionElement_id(string prod_version, string element_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByProd_versionElement_id(ds.pv_ValueSources, prod_version, element_id, logicalDBName);
			
			return ds;
		}
		
		#endregion

		#region Filter By Foreign Keys

		/// <summary>
		/// Filters on the integer cust_id column; because the argument is an int, a null cust_id
		/// cannot be passed in.
		/// </summary>
		public static tdspv_ValueSources Listpv_ValueSourcesByFKeyCust_id(int cust_id)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByFKeyCust_id(ds.pv_ValueSources, cust_id, null);
			
			return ds;
		}

		/// <summary>
		/// Applies the same prod_version and element_id filter as
		/// Listpv_ValueSourcesByProd_versionElement_id, but reaches it through the foreign-key fill
		/// method.
		/// </summary>
		public static tdspv_ValueSources Listpv_ValueSourcesByFKeyProd_versionElement_id(string prod_version, string element_id)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByFKeyProd_versionElement_id(ds.pv_ValueSources, prod_version, element_id, null);
			
			return ds;
		}

		public static tdspv_ValueSources Listpv_ValueSourcesByFKeyCust_id(int cust_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByFKeyCust_id(ds.pv_ValueSources, cust_id, logicalDBName);
			
			return ds;
		}

		public static tdspv_ValueSources Listpv_ValueSourcesByFKeyProd_versionElement_id(string prod_version, string element_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			tdspv_ValueSources ds = new tdspv_ValueSources();
			Fillpv_ValueSourcesByFKeyProd_versionElement_id(ds.pv_ValueSources, prod_version, element_id, logicalDBName);
			
			return ds;
		}
		
		#endregion

		#region FillDataTable

		/// <summary>
		/// Generic over any DataTable, so callers can fill the typed pv_ValueSources table or
		/// another table that accepts the eleven selected columns. The caller supplies and owns the
		/// table; this method only connects, queries and disposes the access object.
		/// </summary>
		public static void Fillpv_ValueSources<T>(
			T dataTable
			, string logicalDBName
			)
			where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess cmd;	
			
			// The null check chooses between the default connection and a named logical database;
			// an empty string is not null and goes to the named overload.
			if (logicalDBName == null)
			{
				cmd = DBAccessFactory.CreateDac();
			}
			else
			{
				cmd = DBAccessFactory.CreateDac(logicalDBName);
			}

			// The using block disposes cmd even if Connect or FillDataTable throws, so the access
			// object does not outlive this call.
			using (cmd)
			{			
				cmd.Connect();
                // There is no WHERE or ORDER BY clause, so the whole table is read and row order
                // is whatever the database returns.
                cmd.FillDataTable(dataTable,
                    "SELECT " +
                    "[prod_version] " +
                    ",[element_id] " +
                    ",[src_id] " +
                    ",[vsrc_order] " +
                    ",[vsrc_reference] " +
                    ",[vsrc_remarks] " +
                    ",[cust_id] " +
                    ",[vsrc_IsCreated] " +
                    ",[vsrc_IsUpdated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM    [pv_ValueSources] " 				
                    );

			}


		}


		public static void Fillpv_ValueSourcesByProd_version<T>(
			T dataTable
			, string prod_version
			, string logicalDBName
			)
			where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess cmd;	
			
			SqlParameterCollection param = new SqlParameterCollection();
            // The name prod_version matches the @prod_version@ marker in the query text below. The
            // size 32 sets the declared length of the ANSI string value, and the same length is
            // used wherever prod_version is bound in this class.
            param.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				cmd = DBAccessFactory.CreateDac();
			}
			else
			{
				cmd = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (cmd)
			{			
				cmd.Connect();
                // The column list is the same as in the unfiltered query and only the WHERE clause
                // differs, so every fill method produces rows of the same shape.
                cmd.FillDataTable(dataTable,
                    "SELECT " +
                    "[prod_version] " +
                    ",[element_id] " +
                    ",[src_id] " +
                    ",[vsrc_order] " +
                    ",[vsrc_reference] " +
                    ",[vsrc_remarks] " +
                    ",[cust_id] " +
                    ",[vsrc_IsCreated] " +
                    ",[vsrc_IsUpdated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM    [pv_ValueSources] " +
                    "WHERE   [prod_version] = @prod_version@ " 				
                    , param
                    );

			}


		}


		public static void Fillpv_ValueSourcesByElement_id<T>(
			T dataTable
			, string element_id
			, string logicalDBName
			)
			where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess cmd;	
			
			SqlParameterCollection param = new SqlParameterCollection();
            // element_id is declared as an ANSI string of length 18, shorter than the 32 used for
            // prod_version; every method in this class binds element_id with this same length.
            param.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				cmd = DBAccessFactory.CreateDac();
			}
			else
			{
				cmd = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (cmd)
			{			
				cmd.Connect();
                cmd.FillDataTable(dataTable,
                    "SELECT " +
                    "[prod_version] " +
                    ",[element_id] " +
                    ",[src_id] " +
                    ",[vsrc_order] " +
                    ",[vsrc_reference] " +
                    ",[vsrc_remarks] " +
                    ",[cust_id] " +
                    ",[vsrc_IsCreated] " +
                    ",[vsrc_IsUpdated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM    [pv_ValueSources] " +
                    "WHERE   [element_id] = @element_id@ " 				
                    , param
                    );

			}


		}


		/// <summary>
		/// Both conditions are joined with AND and neither is optional, so each call must supply
		/// both values to match any row.
		/// </summary>
		public static void Fillpv_ValueSourcesByProd_versionElement_id<T>(
			T dataTable
			, string prod_version
			, string element_id
			, string logicalDBName
			)
			where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess cmd;	
			
			SqlParameterCollection param = new SqlParameterCollection();
            param.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
            param.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				cmd = DBAccessFactory.CreateDac();
			}
			else
			{
				cmd = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (cmd)
			{			
				cmd.Connect();
                // The WHERE clause compares with plain equality, and this code does no trimming or
                // wildcard handling of the values.
                cmd.FillDataTable(dataTable,
                    "SELECT " +
                    "[prod_version] " +
                    ",[element_id] " +
                    ",[src_id] " +
                    ",[vsrc_order] " +
                    ",[vsrc_reference] " +
                    ",[vsrc_remarks] " +
                    ",[cust_id] " +
                    ",[vsrc_IsCreated] " +
                    ",[vsrc_IsUpdated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM    [pv_ValueSources] " +
                    "WHERE   [prod_version] = @prod_version@ " +
                    "AND    [element_id] = @element_id@ " 				
                    , param
                    );

			}


		}

		#endregion

		#region Fill By FKeys

		/// <summary>
		/// Fills by the cust_id column; Listpv_ValueSourcesByFKeyCust_id reaches the database
		/// through this method.
		/// </summary>
		public static void Fillpv_ValueSourcesByFKeyCust_id<T>(
			T dataTable
			, int cust_id
			, string logicalDBName
			)
			where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess cmd;	
			
			SqlParameterCollection param = new SqlParameterCollection();
            // The Int32 parameter is added without a size argument, unlike the string parameters,
            // because its type fixes the width.
            param.Add("cust_id", cust_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				cmd = DBAccessFactory.CreateDac();
			}
			else
			{
				cmd = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (cmd)
			{			
				cmd.Connect();
                cmd.FillDataTable(dataTable,
                    "SELECT " +
                    "[prod_version] " +
                    ",[element_id] " +
                    ",[src_id] " +
                    ",[vsrc_order] " +
                    ",[vsrc_reference] " +
                    ",[vsrc_remarks] " +
                    ",[cust_id] " +
                    ",[vsrc_IsCreated] " +
                    ",[vsrc_IsUpdated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM [pv_ValueSources] " +
                    "WHERE  [cust_id] = @cust_id@ " 				
                    , param
                    );

			}


		}


		/// <summary>
		/// The query text differs from Fillpv_ValueSourcesByProd_versionElement_id only in
		/// whitespace, so both methods return the same rows for the same arguments.
		/// </summary>
		public static void Fillpv_ValueSourcesByFKeyProd_versionElement_id<T>(
			T dataTable
			, string prod_version
			, string element_id
			, string logicalDBName
			)
			where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess cmd;	
			
			SqlParameterCollection param = new SqlParameterCollection();
            param.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
            param.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				cmd = DBAccessFactory.CreateDac();
			}
			else
			{
				cmd = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (cmd)
			{			
				cmd.Connect();
                cmd.FillDataTable(dataTable,
                    "SELECT " +
                    "[prod_version] " +
                    ",[element_id] " +
                    ",[src_id] " +
                    ",[vsrc_order] " +
                    ",[vsrc_reference] " +
                    ",[vsrc_remarks] " +
                    ",[cust_id] " +
                    ",[vsrc_IsCreated] " +
                    ",[vsrc_IsUpdated] " +
                    ",[last_user] " +
                    ",[last_sequence] " +
                    "FROM [pv_ValueSources] " +
                    "WHERE  [prod_version] = @prod_version@ " +
                    "AND    [element_id] = @element_id@ " 				
                    , param
                    );

			}


		}
		#endregion

		#region Check for Records

		/// <summary>
		/// Counts the rows matching the pair and returns true only when the count is exactly one.
		/// For example, a count of 0 returns false, and a count of 2 also returns false. This
		/// overload always uses the default database.
		/// </summary>
		public static bool Checkpv_ValueSourcesExists(string prod_version, string element_id)
		{			
			int rowcount = 0;
			
			CommonMethods.InitMethod();

			SqlParameterCollection param = new SqlParameterCollection();
			param.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			param.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);
			
			using (DBAccess cmd = DBAccessFactory.CreateDac())
			{			
                cmd.Connect();
                
                // GetScalarInteger reads the single Count(*) value; the trailing empty string adds
                // nothing to the query text.
                rowcount = cmd.GetScalarInteger("SELECT Count(*) FROM pv_ValueSources " + 
                    "WHERE   [prod_version] = @prod_version@ " + 
                    "  AND    [element_id] = @element_id@ " + 
                    ""
                    , param
                    );
			}

			if (rowcount == 1)
			{
				return true;
			}
			return false;			
		}

		/// <summary>
		/// Performs the same check as the two-argument overload but picks the database the way the
		/// fill methods do; passing null gives the same result as the other overload.
		/// </summary>
		public static bool Checkpv_ValueSourcesExists(string prod_version, string element_id, string logicalDBName)
		{			
			int rowcount = 0;
			
			CommonMethods.InitMethod();

			SqlParameterCollection param = new SqlParameterCollection();
			param.Add("prod_version", prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
			param.Add("element_id", element_id, DbType.AnsiString, 18, ParameterDirection.Input);

			DBAccess cmd;	
			

			if (logicalDBName == null)
			{
				cmd = DBAccessFactory.CreateDac();
			}
			else
			{
				cmd = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (cmd)
			{			
				cmd.Connect();                
                rowcount = cmd.GetScalarInteger("SELECT Count(*) FROM pv_ValueSources " + 
                    "WHERE   [prod_version] = @prod_version@ " + 
                    "  AND    [element_id] = @element_id@ " + 
                    ""
                    , param
                    );
			}

			// rowcount keeps its initial 0 only if the query result overwrites it with 0, so a
			// missing pair and a duplicated pair both end here as false.
			if (rowcount == 1)
			{
				return true;
			}
			return false;			
		}
		
		#endregion

	}
}
