/*
 * Reads rows of the bdb_Reports table into a new tdsbdb_Reports and checks whether a report
 * exists, treating any row whose Rep_isDeleted is not NULL as deleted. List methods create the
 * container and pass its bdb_Reports table to the matching Fill method. Fill and Check methods use
 * the default database when logicalDBName is null and the named one otherwise, connect, and run a
 * fixed SELECT with @Rep_ID@ as the placeholder. Only the IncludeDeleted path can return rows that
 * carry a Rep_isDeleted value.
 */
#pragma warning disable 1591

namespace JALVIREN.Reporting.DAL
{
	public partial class bdb_Reports
	{
		/// <summary>
		/// Reads from the default database and returns only rows that are not marked deleted.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_Reports ListReports()
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_Reports dsReports = new JALVIREN.Reporting.DataSets.tdsbdb_Reports();
			FillReports(dsReports.bdb_Reports, null);
			return dsReports;
		}
		public static JALVIREN.Reporting.DataSets.tdsbdb_Reports ListReports(string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_Reports dsReports = new JALVIREN.Reporting.DataSets.tdsbdb_Reports();
			FillReports(dsReports.bdb_Reports, logicalDBName);
			return dsReports;
		}

		public static JALVIREN.Reporting.DataSets.tdsbdb_Reports ListReportsByRep_ID(System.Int32 Rep_ID)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_Reports dsReports = new JALVIREN.Reporting.DataSets.tdsbdb_Reports();
			FillReportsByRep_ID(dsReports.bdb_Reports, Rep_ID, null);
			return dsReports;
		}
		public static JALVIREN.Reporting.DataSets.tdsbdb_Reports ListReportsByRep_ID(System.Int32 Rep_ID, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_Reports dsReports = new JALVIREN.Reporting.DataSets.tdsbdb_Reports();
			FillReportsByRep_ID(dsReports.bdb_Reports, Rep_ID, logicalDBName);
			return dsReports;
		}
		/// <summary>
		/// Use this when a deleted report must still be read: a Rep_ID whose Rep_isDeleted is set
		/// appears here but not in ListReportsByRep_ID.
		/// </summary>
		public static JALVIREN.Reporting.DataSets.tdsbdb_Reports ListReportsByRep_IDIncludeDeleted(System.Int32 Rep_ID)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_Reports dsReports = new JALVIREN.Reporting.DataSets.tdsbdb_Reports();
			FillReportsByRep_IDIncludeDeleted(dsReports.bdb_Reports, Rep_ID, null);
			return dsReports;
		}
		public static JALVIREN.Reporting.DataSets.tdsbdb_Reports ListReportsByRep_IDIncludeDeleted(System.Int32 Rep_ID, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Reporting.DataSets.tdsbdb_Reports dsReports = new JALVIREN.Reporting.DataSets.tdsbdb_Reports();
			FillReportsByRep_IDIncludeDeleted(dsReports.bdb_Reports, Rep_ID, logicalDBName);
			return dsReports;
		}
		
		/// <summary>
		/// The Rep_isDeleted IS NULL condition hides deleted rows, so the result lists only reports
		/// not marked deleted.
		/// </summary>
		public static void FillReports<T>(T dataTable, string logicalDBName)
			where T : System.Data.DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			using (
				JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, "SELECT [Rep_ID] ,[Rep_isCreated] ,[Rep_isUpdated] ,[Rep_isDeleted] ,[Rep_Opt_showAllProperties] FROM    [bdb_Reports] WHERE    [Rep_isDeleted] IS NULL ");
			}
		}

		/// <summary>
		/// A row needs both a matching Rep_ID and a NULL Rep_isDeleted, so asking for a deleted
		/// report yields no rows.
		/// </summary>
		public static void FillReportsByRep_ID<T>(T dataTable, System.Int32 Rep_ID, string logicalDBName)
			where T : System.Data.DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			using (
				JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, "SELECT [Rep_ID] ,[Rep_isCreated] ,[Rep_isUpdated] ,[Rep_isDeleted] ,[Rep_Opt_showAllProperties] FROM    [bdb_Reports] WHERE   [Rep_ID] = @Rep_ID@ AND    [Rep_isDeleted] IS NULL ", p);
			}
		}

		/// <summary>
		/// Drops the Rep_isDeleted condition, so matching rows are returned whatever their deletion
		/// state; the selected columns are the same as in the other Fill methods.
		/// </summary>
		public static void FillReportsByRep_IDIncludeDeleted<T>(T dataTable, System.Int32 Rep_ID, string logicalDBName)
			where T : System.Data.DataTable
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			using (
				JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, "SELECT [Rep_ID] ,[Rep_isCreated] ,[Rep_isUpdated] ,[Rep_isDeleted] ,[Rep_Opt_showAllProperties] FROM    [bdb_Reports] WHERE   [Rep_ID] = @Rep_ID@ ", p);
			}
		}
	}
	#region Exist;


	public partial class bdb_Reports
	{
		/// <summary>
		/// Returns true only when exactly one non-deleted row has this Rep_ID, so a report that
		/// exists but is marked deleted gives false. This overload always connects to the default
		/// database.
		/// </summary>
		public static bool CheckReportsExists(System.Int32 Rep_ID)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			int result;
			using (JALVIREN.Framework.DataAccess.DBAccess dac = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
			{
				dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Reports WHERE   [Rep_ID] = @Rep_ID@   AND [Rep_isDeleted] IS NULL ", p);
			}
			if (result == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Same rule as the one-argument overload; a null logicalDBName falls back to the default
		/// database.
		/// </summary>
		public static bool CheckReportsExists(System.Int32 Rep_ID, string logicalDBName)
		{
			JALVIREN.Framework.Common.CommonMethods.InitMethod();
			JALVIREN.Framework.Common.SqlParameterCollection p = new JALVIREN.Framework.Common.SqlParameterCollection();
			p.Add("Rep_ID", Rep_ID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			int result;
			using (JALVIREN.Framework.DataAccess.DBAccess dac = (logicalDBName == null ? JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac() : JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac(logicalDBName)))
			{
				dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Reports WHERE   [Rep_ID] = @Rep_ID@   AND [Rep_isDeleted] IS NULL ", p);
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
