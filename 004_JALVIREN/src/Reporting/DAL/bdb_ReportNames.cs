/*
 * Reads rows of the bdb_ReportNames table, keyed by Rep_ID and Lang_ID, and checks whether a given
 * pair exists. Each List method creates a new tdsbdb_ReportNames and passes its bdb_ReportNames
 * table to the matching Fill method, so each filter is written only once. Each Fill method creates
 * a DBAccess from DBAccessFactory and connects it. It uses the default database when logicalDBName
 * is null and the named logical database otherwise. It then runs a fixed SELECT with @Name@
 * placeholders, and the using block disposes the access object. Every query selects the same seven
 * columns, so the results of any of them fit the same table.
 */
#pragma warning disable 1591

namespace JALVIREN.Reporting.DAL
{
	public partial class bdb_ReportNames
	{
		/// <summary>
		/// Passes null as logicalDBName, so rows come from the default database, and the query has
		/// no WHERE clause, so every row of the table is returned.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNames()
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNames(dsReportNames.bdb_ReportNames, null);
			return dsReportNames;
		}
		/// <summary>
		/// Same as the parameterless overload, except that a non-null logicalDBName selects the
		/// connection through CreateDac(logicalDBName); passing null here behaves exactly like the
		/// parameterless version.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNames(string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNames(dsReportNames.bdb_ReportNames, logicalDBName);
			return dsReportNames;
		}

		/// <summary>
		/// Returns every language row of one report: for example, a Rep_ID with names stored for
		/// two Lang_ID values yields two rows.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNamesByRep_ID(System.Int32 Rep_ID)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNamesByRep_ID(dsReportNames.bdb_ReportNames, Rep_ID, null);
			return dsReportNames;
		}
		/// <summary>
		/// Returns one row for each report that has a name stored in the given language, read from
		/// the default database.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNamesByLang_ID(System.Int32 Lang_ID)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNamesByLang_ID(dsReportNames.bdb_ReportNames, Lang_ID, null);
			return dsReportNames;
		}
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNamesByRep_ID(System.Int32 Rep_ID, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNamesByRep_ID(dsReportNames.bdb_ReportNames, Rep_ID, logicalDBName);
			return dsReportNames;
		}
		/// <summary>
		/// Lang_ID filter as above, with the connection chosen by logicalDBName and falling back to
		/// the default when it is null.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNamesByLang_ID(System.Int32 Lang_ID, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNamesByLang_ID(dsReportNames.bdb_ReportNames, Lang_ID, logicalDBName);
			return dsReportNames;
		}

		/// <summary>
		/// Both keys are given, so only rows matching Rep_ID and Lang_ID together are returned.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNamesByRep_IDLang_ID(System.Int32 Rep_ID, System.Int32 Lang_ID)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNamesByRep_IDLang_ID(dsReportNames.bdb_ReportNames, Rep_ID, Lang_ID, null);
			return dsReportNames;
		}
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNamesByRep_IDLang_ID(System.Int32 Rep_ID, System.Int32 Lang_ID, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNamesByRep_IDLang_ID(dsReportNames.bdb_ReportNames, Rep_ID, Lang_ID, logicalDBName);
			return dsReportNames;
		}

		/// <summary>
		/// Runs the same Rep_ID filter as ListReportNamesByRep_ID, but goes through
		/// FillReportNamesByFKeyRep_ID.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNamesByFKeyRep_ID(System.Int32 Rep_ID)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNamesByFKeyRep_ID(dsReportNames.bdb_ReportNames, Rep_ID, null);
			return dsReportNames;
		}

		public static JALVIREN.Reporting.DataSets.tdsbdb_ReportNames ListReportNamesByFKeyRep_ID(System.Int32 Rep_ID, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_ReportNames dsReportNames = new JALVIREN.Reporting.DataSets.tdsbdb_ReportNames();
			FillReportNamesByFKeyRep_ID(dsReportNames.bdb_ReportNames, Rep_ID, logicalDBName);
			return dsReportNames;
		}
		
		/// <summary>
		/// Generic over DataTable, so a caller can fill a table instance of its own, not only the
		/// one in a new container; that table has to accept the seven selected columns. The access
		/// object is created before Connect, and the using block disposes it even when Connect or
		/// the query throws.
		/// </summary>
		public static void FillReportNames<T>(T dataTable, string logicalDBName)
			where T : System.Data.DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			using (
				JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, "SELECT [Rep_ID] ,[Lang_ID] ,[Rep_Name] ,[Rep_Title] ,[Rep_SubTitle] ,[Rep_Header] ,[Rep_Footer] FROM    [bdb_ReportNames] ");
			}
		}

		public static void FillReportNamesByRep_ID<T>(T dataTable, System.Int32 Rep_ID, string logicalDBName)
			where T : System.Data.DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			using (
				JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, "SELECT [Rep_ID] ,[Lang_ID] ,[Rep_Name] ,[Rep_Title] ,[Rep_SubTitle] ,[Rep_Header] ,[Rep_Footer] FROM    [bdb_ReportNames] WHERE   [Rep_ID] = @Rep_ID@ ", p);
			}
		}
		/// <summary>
		/// Same pattern as the Rep_ID filter, with Lang_ID as the only parameter and placeholder.
		/// </summary>
		public static void FillReportNamesByLang_ID<T>(T dataTable, System.Int32 Lang_ID, string logicalDBName)
			where T : System.Data.DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Lang_ID", Lang_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			using (
				JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, "SELECT [Rep_ID] ,[Lang_ID] ,[Rep_Name] ,[Rep_Title] ,[Rep_SubTitle] ,[Rep_Header] ,[Rep_Footer] FROM    [bdb_ReportNames] WHERE   [Lang_ID] = @Lang_ID@ ", p);
			}
		}

		/// <summary>
		/// Both parameters are added before the connection opens, and the AND clause means a row
		/// must match Rep_ID and Lang_ID together.
		/// </summary>
		public static void FillReportNamesByRep_IDLang_ID<T>(T dataTable, System.Int32 Rep_ID, System.Int32 Lang_ID, string logicalDBName)
			where T : System.Data.DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			p.Add("Lang_ID", Lang_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			using (
				JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, "SELECT [Rep_ID] ,[Lang_ID] ,[Rep_Name] ,[Rep_Title] ,[Rep_SubTitle] ,[Rep_Header] ,[Rep_Footer] FROM    [bdb_ReportNames] WHERE   [Rep_ID] = @Rep_ID@ AND    [Lang_ID] = @Lang_ID@ ", p);
			}
		}

		/// <summary>
		/// Apart from whitespace, the query text and filter are the same as in
		/// FillReportNamesByRep_ID; this method ends with an explicit return.
		/// </summary>
		public static void FillReportNamesByFKeyRep_ID<T>(T dataTable, System.Int32 Rep_ID, string logicalDBName)
			where T : System.Data.DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			using (JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, "SELECT [Rep_ID] ,[Lang_ID] ,[Rep_Name] ,[Rep_Title] ,[Rep_SubTitle] ,[Rep_Header] ,[Rep_Footer] FROM [bdb_ReportNames] WHERE  [Rep_ID] = @Rep_ID@ ", p);
			}
			return;
		}
	}
	#region Exist;

	public partial class bdb_ReportNames
	{
		/// <summary>
		/// Counts the rows for the pair and returns true only when the count is exactly 1. A count
		/// of 0 gives false, and so would a count of 2 or more if the table held duplicates for the
		/// pair.
		/// </summary>
		public static bool CheckReportNamesExists(System.Int32 Rep_ID, System.Int32 Lang_ID)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			p.Add("Lang_ID", Lang_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			int result;
			// Unlike the other methods, this overload takes no logicalDBName and always uses the
			// default CreateDac().
			using (JALVIREN.Framework.DataAccess.DBAccess dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
			{
				dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ReportNames WHERE   [Rep_ID] = @Rep_ID@   AND    [Lang_ID] = @Lang_ID@ ", p);
			}
			if (result == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Same count-equals-one rule as the two-argument overload, with a null logicalDBName
		/// falling back to the default database.
		/// </summary>
		public static bool CheckReportNamesExists(System.Int32 Rep_ID, System.Int32 Lang_ID, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			p.Add("Lang_ID", Lang_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			int result;
			using (JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ReportNames WHERE   [Rep_ID] = @Rep_ID@   AND    [Lang_ID] = @Lang_ID@ ", p);
			}
			if (result == 1)
				return true;
			else
				return false;
		}
	}
	#endregion Exist
}
#pragma warning restore 1591
