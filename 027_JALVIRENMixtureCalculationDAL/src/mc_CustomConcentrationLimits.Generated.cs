namespace JALVIREN.MixtureCalculation.DAL
{

    using System;
    using System.Data;
    using System.Text;

    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;

	using JALVIREN.MixtureCalculation.Domain;
    using JALVIREN.MixtureCalculation.Domain.Datasets;

    /// <summary>
    /// Class with static methods for the DBAccessLayer of the mc_CustomConcentrationLimits Table
    /// </summary>
    public class mc_CustomConcentrationLimits
    {
		#region Public Method

		#region ListCustomConcentrationLimits
		/// <summary>
		/// Lists the CustomConcentrationLimits By cas and reachregnr
		/// </summary>
		/// <param name="casNr">Specifies the custom CAS</param>
		/// <param name="reachRegNr">Specifies the custom Reach Registration</param>
		/// <returns>Typed Dataset for the mc_CustomConcentrationLimits Table</returns>
		public static tdsmc_CustomConcentrationLimits ListCustomConcentrationLimits(string casNr, string reachRegNr)
		{
			CommonMethods.InitMethod();

			StringBuilder  strSql = new StringBuilder("");

			strSql.AppendLine(" SELECT ccl_id, ");
			strSql.AppendLine("        ccl_cas, ");
			strSql.AppendLine("        ccl_reachRegNr, ");
			strSql.AppendLine("        ccl_classId, ");
			strSql.AppendLine("        ccl_categoryId, ");
			strSql.AppendLine("        ccl_lowerConcentrationLimit, ");
			strSql.AppendLine("        ccl_operatorConcentrationLimit, ");
			strSql.AppendLine("        ccl_phraseCode, ");
			strSql.AppendLine("        ccl_isCreated, ");
			strSql.AppendLine("        last_user, ");
			strSql.AppendLine("        last_sequence ");
			strSql.AppendLine(" FROM mc_CustomConcentrationLimits ");
			// OR joins the two keys, so a row is returned when either the CAS number or the
			// registration number matches; with both given, rows for each may come back together.
			strSql.AppendLine(" WHERE    ccl_cas = @cas@ OR ");
			strSql.AppendLine("              ccl_reachRegNr = @reachRegNr@ ");

			SqlParameterCollection sqlParamColl = new SqlParameterCollection();

			// A null CAS number is sent as DBNull. "ccl_cas = NULL" is never true, so only the
			// registration number can then match.
			if (casNr != null)
			{
				sqlParamColl.Add("cas", casNr, DbType.String);
			}
			else
			{
				sqlParamColl.Add("cas", System.DBNull.Value, DbType.String);
			}

			// In the same way a null registration number is sent as DBNull and leaves the CAS
			// number as the only match. With both null the table comes back empty.
			if (reachRegNr != null)
			{
				sqlParamColl.Add("reachRegNr", reachRegNr, DbType.String);
			}
			else
			{
				sqlParamColl.Add("reachRegNr", System.DBNull.Value, DbType.String);
			}

			tdsmc_CustomConcentrationLimits artDataSet = new tdsmc_CustomConcentrationLimits();
			// Both parameters are added before the connection opens; the using block releases the
			// connection even if the fill fails.
			using (DBAccess dacDBAccess = DBAccessFactory.CreateDac())
			{
				dacDBAccess.Connect();
				dacDBAccess.FillDataTable<tdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimitsDataTable>(
					artDataSet.mc_CustomConcentrationLimits, strSql.ToString(), sqlParamColl);
			}

			return artDataSet;
		}
		#endregion

		#region Listmc_CustomConcentrationLimits
		/// <summary>
		/// Gets all CustomConcentrationLimits data
		/// </summary>
		/// <returns>Typed Dataset for the GetListAllmc_CustomConcentrationLimits Method</returns>
		public static tdsmc_CustomConcentrationLimits Listmc_CustomConcentrationLimits()
		{
            CommonMethods.InitMethod();
            tdsmc_CustomConcentrationLimits dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits = new tdsmc_CustomConcentrationLimits();

			// null makes Fillmc_CustomConcentrationLimits use the default connection.
			Fillmc_CustomConcentrationLimits<tdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimitsDataTable>(
				dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimits,
				null);

			return dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits;
		}


		/// <summary>
		/// Gets all CustomConcentrationLimits data
		/// </summary>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		/// <returns>Typed Dataset for the GetListAllmc_CustomConcentrationLimits Method</returns>
		public static tdsmc_CustomConcentrationLimits Listmc_CustomConcentrationLimits(
			string logicalDBName)
		{
            CommonMethods.InitMethod();
            tdsmc_CustomConcentrationLimits dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits = new tdsmc_CustomConcentrationLimits();

			Fillmc_CustomConcentrationLimits<tdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimitsDataTable>(
				dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimits,
				logicalDBName);

			return dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits;
		}

		#endregion

		#region Listmc_CustomConcentrationLimitsByCcl_id
		/// <summary>
		/// Gets a typed Dataset on the CustomConcentrationLimits table by Ccl_id
		/// </summary>
		/// <param name="ccl_id">Specifies the id of the record to be retrieved</param>
		/// <returns>Typed Dataset for the GetListAllmc_CustomConcentrationLimits Method</returns>
		public static tdsmc_CustomConcentrationLimits Listmc_CustomConcentrationLimitsByCcl_id(
			Guid ccl_id)
		{
            CommonMethods.InitMethod();
            tdsmc_CustomConcentrationLimits dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits = new tdsmc_CustomConcentrationLimits();

			// The id is only a Guid; null for the name picks the default database.
			Fillmc_CustomConcentrationLimitsByCcl_id<tdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimitsDataTable>(
				dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimits,
				ccl_id, null);

			return dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits;
		}


		/// <summary>
		/// Gets a Typed Dataset on the CustomConcentrationLimits table by Ccl_id
		/// </summary>
		/// <param name="ccl_id">Specifies the id of the record to be retrieved</param>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		/// <returns>Typed Dataset for the GetListAllmc_CustomConcentrationLimits Method</returns>
		public static tdsmc_CustomConcentrationLimits Listmc_CustomConcentrationLimitsByCcl_id(
			Guid ccl_id,
			string logicalDBName)
		{
            CommonMethods.InitMethod();
            tdsmc_CustomConcentrationLimits dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits = new tdsmc_CustomConcentrationLimits();

			Fillmc_CustomConcentrationLimitsByCcl_id<tdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimitsDataTable>(
				dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimits,
				ccl_id, logicalDBName);

			return dtmc_CustomConcentrationLimitstdsmc_CustomConcentrationLimits;
		}
		#endregion

		#region Fillmc_CustomConcentrationLimits
		/// <summary>
		/// Fills a DataTable on the CustomConcentrationLimits table
		/// </summary>
		/// <typeparam name="T">Generic DataTable</typeparam>
		/// <param name="dataTable">Specifies the strong typed DataTable (Typed DataSet).
		/// (tdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimitsDataTable)</param>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		public static void Fillmc_CustomConcentrationLimits<T>(
			T dataTable,
			string logicalDBName) where T : DataTable
		{
            CommonMethods.InitMethod();
            DBAccess dacDBAccess;
			// Only null picks the default connection; any other string, an empty one too, is used
			// as the logical name.
			if (logicalDBName == null)
			{
				dacDBAccess = DBAccessFactory.CreateDac();
			}
			else
			{
				dacDBAccess = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (dacDBAccess)
			{
				dacDBAccess.Connect();
				// Here ccl_phraseCode comes before the limits, not after them as in
				// ListCustomConcentrationLimits. Columns are matched by name, so the names must
				// match the typed dataset.
				dacDBAccess.FillDataTable<T>(dataTable,
				"SELECT [ccl_id] " +
				",[ccl_cas] " +
				",[ccl_reachRegNr] " +
				",[ccl_classId] " +
				",[ccl_categoryId] " +
				",[ccl_phraseCode] " +
				",[ccl_lowerConcentrationLimit] " +
				",[ccl_operatorConcentrationLimit] " +
				",[ccl_isCreated] " +
				",[last_user] " +
				",[last_sequence] " +
				"FROM    [mc_CustomConcentrationLimits] ");

			}

		}


		#endregion

		#region Fillmc_CustomConcentrationLimitsByCcl_id
		/// <summary>
		/// Fills a DataTable on the CustomConcentrationLimits table by Ccl_id
		/// </summary>
		/// <typeparam name="T">Generic DataTable</typeparam>
		/// <param name="dataTable">Specifies the strong typed DataTable (Typed DataSet)
		/// (tdsmc_CustomConcentrationLimits.mc_CustomConcentrationLimitsDataTable)</param>
		/// <param name="ccl_id">Specifies the id of the record to be retrieved</param>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		public static void Fillmc_CustomConcentrationLimitsByCcl_id<T>(
			T dataTable,
			Guid ccl_id,
			string logicalDBName) where T : DataTable
		{
            CommonMethods.InitMethod();
            DBAccess dacDBAccess;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			// The parameter name "ccl_id" must match the @ccl_id@ placeholder in the query below.
			sqlParamColl.Add("ccl_id", ccl_id, DbType.Guid, ParameterDirection.Input);

			if (logicalDBName == null)
			{
				dacDBAccess = DBAccessFactory.CreateDac();
			}
			else
			{
				dacDBAccess = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (dacDBAccess)
			{
				dacDBAccess.Connect();
				dacDBAccess.FillDataTable<T>(dataTable,
				"SELECT [ccl_id] " +
				",[ccl_cas] " +
				",[ccl_reachRegNr] " +
				",[ccl_classId] " +
				",[ccl_categoryId] " +
				",[ccl_phraseCode] " +
				",[ccl_lowerConcentrationLimit] " +
				",[ccl_operatorConcentrationLimit] " +
				",[ccl_isCreated] " +
				",[last_user] " +
				",[last_sequence] " +
				"FROM    [mc_CustomConcentrationLimits] " +
				"WHERE   [ccl_id] = @ccl_id@ ",
				sqlParamColl);
			}

		}
		#endregion

		#region Checkmc_CustomConcentrationLimitsExists
		/// <summary>
		/// Checks whether a certain record exists
		/// (by its primary key) in the CustomConcentrationLimits table
		/// </summary>
		/// <param name="ccl_id">Specifies the id of the record</param>
		/// <returns>True if the record exists</returns>
		public static bool Checkmc_CustomConcentrationLimitsExists(
			Guid ccl_id)
		{
            CommonMethods.InitMethod();
            int intCount;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			sqlParamColl.Add("ccl_id", ccl_id, DbType.Guid, ParameterDirection.Input);
			using (DBAccess dacDBAccess = DBAccessFactory.CreateDac())
			{
				dacDBAccess.Connect();
				intCount = dacDBAccess.GetScalarInteger(
				"SELECT Count(*) FROM mc_CustomConcentrationLimits WHERE   [ccl_id] = @ccl_id@ ",
				sqlParamColl);
			}

			// True only for exactly one row; zero rows, or a duplicated id, give false.
			if (intCount == 1)
				return true;

			return false;
		}


		/// <summary>
		/// Checks whether a certain record exists
		/// (by its primary key) in the CustomConcentrationLimits table
		/// </summary>
		/// <param name="ccl_id">Specifies the id of the record</param>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		/// <returns>True if the record exists</returns>
		public static bool Checkmc_CustomConcentrationLimitsExists(
			Guid ccl_id,
			string logicalDBName)
		{
            CommonMethods.InitMethod();
            int intCount;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			sqlParamColl.Add("ccl_id", ccl_id, DbType.Guid, ParameterDirection.Input);

			DBAccess dacDBAccess;
			// A null name checks the default database, the same as the overload with just the id.
			if (logicalDBName == null)
			{
				dacDBAccess = DBAccessFactory.CreateDac();
			}
			else
			{
				dacDBAccess = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (dacDBAccess)
			{
				dacDBAccess.Connect();
				intCount = dacDBAccess.GetScalarInteger(
				"SELECT Count(*) FROM mc_CustomConcentrationLimits WHERE   [ccl_id] = @ccl_id@ ",
				sqlParamColl);
			}

			// As above, only a count of 1 gives true.
			if (intCount == 1)
				return true;

			return false;
		}
		#endregion

		#endregion
	}
}
