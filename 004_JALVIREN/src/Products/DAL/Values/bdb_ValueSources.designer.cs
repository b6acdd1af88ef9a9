#pragma warning disable 1591

namespace JALVIREN.Products.DAL.Values {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using JALVIREN.Framework.DataAccess;
	using JALVIREN.Products.DataSets.Values;
	
	
	public partial class bdb_ValueSources {
		
		/// <summary>
		/// List all records from the bdb_ValueSources table
		/// </summary>
		public static tdsbdb_ValueSources ListValueSources() {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSources(tds.bdb_ValueSources, null);
			return tds;
		}
		
		/// <summary>
		/// List all records from the bdb_ValueSources table on Logical DB Name
		/// </summary>
		public static tdsbdb_ValueSources ListValueSources(string logicalDBName) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSources(tds.bdb_ValueSources, logicalDBName);
			return tds;
		}
		
		/// <summary>
		/// Select a record from the bdb_ValueSources table, by single primary key
		/// </summary>
		public static tdsbdb_ValueSources ListValueSourcesByVsrc_id(int vsrc_id) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSourcesByVsrc_id(tds.bdb_ValueSources, vsrc_id, null);
			return tds;
		}
		
		/// <summary>
		/// Select a record from the bdb_ValueSources table, by single primary key
		/// </summary>
		public static tdsbdb_ValueSources ListValueSourcesByVsrc_id(int vsrc_id, string logicalDBName) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSourcesByVsrc_id(tds.bdb_ValueSources, vsrc_id, logicalDBName);
			return tds;
		}
		
		/// <summary>
		/// Lists bdb_ValueSources by foreign key cust_id
		/// </summary>
		public static tdsbdb_ValueSources ListValueSourcesByFKeyCust_id(int cust_id) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSourcesByFKeyCust_id(tds.bdb_ValueSources, cust_id, null);
			return tds;
		}
		
		/// <summary>
		/// Lists bdb_ValueSources by foreign key src_id
		/// </summary>
		public static tdsbdb_ValueSources ListValueSourcesByFKeySrc_id(System.Guid src_id) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSourcesByFKeySrc_id(tds.bdb_ValueSources, src_id, null);
			return tds;
		}
		
		/// <summary>
		/// Lists bdb_ValueSources by foreign key val_id
		/// </summary>
		public static tdsbdb_ValueSources ListValueSourcesByFKeyVal_id(int val_id) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSourcesByFKeyVal_id(tds.bdb_ValueSources, val_id, null);
			return tds;
		}
		
		/// <summary>
		/// Lists bdb_ValueSources by foreign key cust_id
		/// </summary>
		public static tdsbdb_ValueSources ListValueSourcesByFKeyCust_id(int cust_id, string logicalDBName) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSourcesByFKeyCust_id(tds.bdb_ValueSources, cust_id, logicalDBName);
			return tds;
		}
		
		/// <summary>
		/// Lists bdb_ValueSources by foreign key src_id
		/// </summary>
		public static tdsbdb_ValueSources ListValueSourcesByFKeySrc_id(System.Guid src_id, string logicalDBName) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSourcesByFKeySrc_id(tds.bdb_ValueSources, src_id, logicalDBName);
			return tds;
		}
		
		/// <summary>
		/// Lists bdb_ValueSources by foreign key val_id
		/// </summary>
		public static tdsbdb_ValueSources ListValueSourcesByFKeyVal_id(int val_id, string logicalDBName) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			tdsbdb_ValueSources tds = new tdsbdb_ValueSources();
			FillValueSourcesByFKeyVal_id(tds.bdb_ValueSources, val_id, logicalDBName);
			return tds;
		}
		
		/// <summary>
		/// Fills the specified data table with all records from bdb_ValueSources table
		/// </summary>
		public static void FillValueSources<T>(T dataTable, string logicalDBName) where T : DataTable {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.DataAccess.DBAccess dac;
			if (logicalDBName == null) {
				dac = DBAccessFactory.CreateDac();
			}
			else {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac) {
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT [vsrc_id] "
								 + @",[val_id] "
								 + @",[src_id] "
								 + @",[vsrc_order] "
								 + @",[vsrc_reference] "
								 + @",[vsrc_IsCreated] "
								 + @",[vsrc_IsUpdated] "
								 + @",[last_user] "
								 + @",[last_sequence] "
								 + @",[vsrc_remarks] "
								 + @",[cust_id] "
 + @"FROM	" 
 + @"[bdb_ValueSources] "
);
			}
		}
		
		/// <summary>
		/// Fills the specified data table with primary key records from bdb_ValueSources table
		/// </summary>
		public static void FillValueSourcesByVsrc_id<T>(T dataTable, int vsrc_id, string logicalDBName) where T : DataTable {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.DataAccess.DBAccess dac;
			JALVIREN.Framework.Common.SqlParameterCollection sqlCol = new JALVIREN.Framework.Common.SqlParameterCollection();
			sqlCol.Add("vsrc_id", vsrc_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null) {
				dac = DBAccessFactory.CreateDac();
			}
			else {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac) {
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT [vsrc_id] "
								 + @",[val_id] "
								 + @",[src_id] "
								 + @",[vsrc_order] "
								 + @",[vsrc_reference] "
								 + @",[vsrc_IsCreated] "
								 + @",[vsrc_IsUpdated] "
								 + @",[last_user] "
								 + @",[last_sequence] "
								 + @",[vsrc_remarks] "
								 + @",[cust_id] "
 + @"FROM	" 
 + @"[bdb_ValueSources] " 
 + @"" 
 + @"WHERE	" 
 + @"[vsrc_id] = @vsrc_id@ "
 , sqlCol);
			}
		}
		
		/// <summary>
		/// Fills the specified data table with bdb_ValueSources table by bdb_ValueSources.FKeyCust_id
		/// </summary>
		public static void FillValueSourcesByFKeyCust_id<T>(T dataTable, int cust_id, string logicalDBName) where T : DataTable {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.DataAccess.DBAccess dac;
			JALVIREN.Framework.Common.SqlParameterCollection sqlCol = new JALVIREN.Framework.Common.SqlParameterCollection();
			sqlCol.Add("cust_id", cust_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null) {
				dac = DBAccessFactory.CreateDac();
			}
			else {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac) {
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT [vsrc_id] "
								 + @",[val_id] "
								 + @",[src_id] "
								 + @",[vsrc_order] "
								 + @",[vsrc_reference] "
								 + @",[vsrc_IsCreated] "
								 + @",[vsrc_IsUpdated] "
								 + @",[last_user] "
								 + @",[last_sequence] "
								 + @",[vsrc_remarks] "
								 + @",[cust_id] "
 + @"FROM	" 
 + @"[bdb_ValueSources] " 
 + @"" 
 + @"WHERE " 
 + @"	[cust_id] = @cust_id@ "
 , sqlCol);
			}
		}
		
		/// <summary>
		/// Fills the specified data table with bdb_ValueSources table by bdb_ValueSources.FKeySrc_id
		/// </summary>
		public static void FillValueSourcesByFKeySrc_id<T>(T dataTable, System.Guid src_id, string logicalDBName) where T : DataTable {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.DataAccess.DBAccess dac;
			JALVIREN.Framework.Common.SqlParameterCollection sqlCol = new JALVIREN.Framework.Common.SqlParameterCollection();
			sqlCol.Add("src_id", src_id, DbType.Guid, ParameterDirection.Input);
			if (logicalDBName == null) {
				dac = DBAccessFactory.CreateDac();
			}
			else {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac) {
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT [vsrc_id] "
								 + @",[val_id] "
								 + @",[src_id] "
								 + @",[vsrc_order] "
								 + @",[vsrc_reference] "
								 + @",[vsrc_IsCreated] "
								 + @",[vsrc_IsUpdated] "
								 + @",[last_user] "
								 + @",[last_sequence] "
								 + @",[vsrc_remarks] "
								 + @",[cust_id] "
 + @"FROM	" 
 + @"[bdb_ValueSources] " 
 + @"" 
 + @"WHERE " 
 + @"	[src_id] = @src_id@ "
 , sqlCol);
			}
		}
		
		/// <summary>
		/// Fills the specified data table with bdb_ValueSources table by bdb_ValueSources.FKeyVal_id
		/// </summary>
		public static void FillValueSourcesByFKeyVal_id<T>(T dataTable, int val_id, string logicalDBName) where T : DataTable {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.DataAccess.DBAccess dac;
			JALVIREN.Framework.Common.SqlParameterCollection sqlCol = new JALVIREN.Framework.Common.SqlParameterCollection();
			sqlCol.Add("val_id", val_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null) {
				dac = DBAccessFactory.CreateDac();
			}
			else {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac) {
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT [vsrc_id] "
								 + @",[val_id] "
								 + @",[src_id] "
								 + @",[vsrc_order] "
								 + @",[vsrc_reference] "
								 + @",[vsrc_IsCreated] "
								 + @",[vsrc_IsUpdated] "
								 + @",[last_user] "
								 + @",[last_sequence] "
								 + @",[vsrc_remarks] "
								 + @",[cust_id] "
 + @"FROM	" 
 + @"[bdb_ValueSources] " 
 + @"" 
 + @"WHERE " 
 + @"	[val_id] = @val_id@ "
 , sqlCol);
			}
		}
		
		/// <summary>
		/// Checks if a specific record exists in the bdb_ValueSources table
		/// </summary>
		public static bool CheckValueSourcesExists(int vsrc_id) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			int recordCount;
			JALVIREN.Framework.Common.SqlParameterCollection sqlCol = new JALVIREN.Framework.Common.SqlParameterCollection();
			sqlCol.Add("vsrc_id", vsrc_id, DbType.Int32, ParameterDirection.Input);
			using (JALVIREN.Framework.DataAccess.DBAccess dac = DBAccessFactory.CreateDac()) {
				dac.Connect();
				recordCount = dac.GetScalarInteger(@"SELECT Count(*) FROM bdb_ValueSources " 
 + @"WHERE	" 
 + @"[vsrc_id] = @vsrc_id@ " 
, sqlCol);
			}
			if (recordCount == 1) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Checks if a specific record exists in the bdb_ValueSources table
		/// </summary>
		public static bool CheckValueSourcesExists(int vsrc_id, string logicalDBName) {
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			int recordCount;
			JALVIREN.Framework.Common.SqlParameterCollection sqlCol = new JALVIREN.Framework.Common.SqlParameterCollection();
			sqlCol.Add("vsrc_id", vsrc_id, DbType.Int32, ParameterDirection.Input);
			JALVIREN.Framework.DataAccess.DBAccess dac;
			if (logicalDBName == null) {
				dac = DBAccessFactory.CreateDac();
			}
			else {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac) {
				dac.Connect();
				recordCount = dac.GetScalarInteger(@"SELECT Count(*) FROM bdb_ValueSources " 
 + @"WHERE	" 
 + @"[vsrc_id] = @vsrc_id@ " 
, sqlCol);
			}
			if (recordCount == 1) {
				return true;
			}
			return false;
		}
	}
}

#pragma warning restore 1591
