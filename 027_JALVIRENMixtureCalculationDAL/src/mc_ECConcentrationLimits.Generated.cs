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
    /// Class with static methods for the DBAccessLayer of the mc_ECConcentrationLimits Table
    /// </summary>
    public class mc_ECConcentrationLimits
    {
		#region Public Method

		#region ListECConcentrationLimitsByECCatalogNumber
		/// <summary>
		/// Gets ECConcentrationLimits By EC CatalogNumber
		/// </summary>
		/// <param name="catalogNumber">Specifies the eC catalog number</param>
		/// <returns>ECConcentrationLimits By EC CatalogNumber Typed Dataset</returns>
		public static tdsmc_ECConcentrationLimits ListECConcentrationLimitsByECCatalogNumber(
			string catalogNumber)
		{
			// The overloads without a logical database name always read from the database that the
			// parameterless CreateDac returns; they never take a logicalDBName.
			CommonMethods.InitMethod();

			tdsmc_ECConcentrationLimits dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits = new tdsmc_ECConcentrationLimits();
			StringBuilder strSql = new StringBuilder("");
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();

			strSql.Append(" SELECT ecl_Id ");
			strSql.Append("       ,ecl_CatalogNumber ");
			strSql.Append("       ,ecl_ClassId ");
			strSql.Append("       ,ecl_CategoryId ");
			strSql.Append("       ,ecl_LowerConcentrationLimit ");
			strSql.Append("       ,ecl_OperatorConcentrationLimit ");
			strSql.Append("       ,ecl_PhraseCode ");
			strSql.Append("       ,ecl_IsCreated ");
			strSql.Append("       ,last_user ");
			strSql.Append("       ,last_sequence ");
			strSql.Append(" FROM mc_ECConcentrationLimits ");
			// The placeholder is written as @CatalogNumber@ and its parameter is added as
			// "CatalogNumber" without markers, so a renamed placeholder must match the name given
			// to Add below.
			strSql.Append(" WHERE ecl_CatalogNumber = @CatalogNumber@ ");

			// The value travels as a parameter, not as SQL text. A null catalogNumber is passed on
			// unchanged, and "ecl_CatalogNumber = NULL" matches no row, so an empty table comes
			// back.
			sqlParamColl.Add("CatalogNumber", catalogNumber, DbType.String);

			using (DBAccess dacDBAccess = DBAccessFactory.CreateDac())
			{
				dacDBAccess.Connect();
				// The table is filled inside the using block, so the connection is released even
				// when the fill throws; the dataset is only returned after that.
				dacDBAccess.FillDataTable<tdsmc_ECConcentrationLimits.mc_ECConcentrationLimitsDataTable>(
					dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits.mc_ECConcentrationLimits,
					strSql.ToString(), sqlParamColl);
			}

			return dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits;
		}
		#endregion

		#region ListECConcentrationLimitsByECCatalogNumberAndPhraseCode
		/// <summary>
		/// Gets ECConcentrationLimits By EC CatalogNumberAndPhraseCode
		/// </summary>
		/// <param name="catalogNumber">Specifies the eC catalog number</param>
		/// <param name="phraseCode">Specifies the phrase code</param>
		/// <returns>ECConcentrationLimits By EC CatalogNumberAndPhraseCode Typed Dataset</returns>
		public static tdsmc_ECConcentrationLimits ListECConcentrationLimitsByECCatalogNumberAndPhraseCode(
			string catalogNumber,
			string phraseCode)
		{
			CommonMethods.InitMethod();

			tdsmc_ECConcentrationLimits dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits = new tdsmc_ECConcentrationLimits();
			StringBuilder strSql = new StringBuilder("");
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();

			strSql.Append(" SELECT ecl_Id ");
			strSql.Append("       ,ecl_CatalogNumber ");
			strSql.Append("       ,ecl_ClassId ");
			strSql.Append("       ,ecl_CategoryId ");
			strSql.Append("       ,ecl_LowerConcentrationLimit ");
			strSql.Append("       ,ecl_OperatorConcentrationLimit ");
			strSql.Append("       ,ecl_PhraseCode ");
			strSql.Append("       ,ecl_IsCreated ");
			strSql.Append("       ,last_user ");
			strSql.Append("       ,last_sequence ");
			strSql.Append(" FROM mc_ECConcentrationLimits ");
			// Both conditions must hold, so a catalogue number without that phrase code gives an
			// empty table, not the rows for the catalogue number alone.
			strSql.Append(" WHERE ecl_CatalogNumber = @CatalogNumber@ AND");
			strSql.Append("       ecl_PhraseCode = @PhraseCode@ ");

			sqlParamColl.Add("CatalogNumber", catalogNumber, DbType.String);
			// As with the catalogue number, a null phrase code makes the equality false for every
			// row.
			sqlParamColl.Add("PhraseCode", phraseCode, DbType.String);

			using (DBAccess dacDBAccess = DBAccessFactory.CreateDac())
			{
				dacDBAccess.Connect();
				dacDBAccess.FillDataTable<tdsmc_ECConcentrationLimits.mc_ECConcentrationLimitsDataTable>(
					dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits.mc_ECConcentrationLimits,
					strSql.ToString(), sqlParamColl);
			}

			return dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits;
		}
		#endregion

		#region Listmc_ECConcentrationLimits
		/// <summary>
		/// Gets all ECConcentrationLimits data
		/// </summary>
		/// <returns>Typed Dataset for the GetListAllmc_ECConcentrationLimits Method</returns>
		public static tdsmc_ECConcentrationLimits Listmc_ECConcentrationLimits()
		{
            CommonMethods.InitMethod();
            tdsmc_ECConcentrationLimits dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits = new tdsmc_ECConcentrationLimits();

			// Passing null for the name makes Fillmc_ECConcentrationLimits use the default
			// connection, which is the same as the overload without a name.
			Fillmc_ECConcentrationLimits<tdsmc_ECConcentrationLimits.mc_ECConcentrationLimitsDataTable>(
				dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits.mc_ECConcentrationLimits, null);

			return dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits;
		}


		/// <summary>
		/// Gets all ECConcentrationLimits data
		/// </summary>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		/// <returns>Typed Dataset for the GetListAllmc_ECConcentrationLimits Method</returns>
		public static tdsmc_ECConcentrationLimits Listmc_ECConcentrationLimits(
			string logicalDBName)
		{
            CommonMethods.InitMethod();
            tdsmc_ECConcentrationLimits dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits = new tdsmc_ECConcentrationLimits();

			Fillmc_ECConcentrationLimits<tdsmc_ECConcentrationLimits.mc_ECConcentrationLimitsDataTable>(
				dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits.mc_ECConcentrationLimits, logicalDBName);

			return dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits;
		}

		#endregion

		#region Listmc_ECConcentrationLimitsByEcl_Id
		/// <summary>
		/// Gets a typed Dataset on the ECConcentrationLimits table by Ecl_Id
		/// </summary>
		/// <param name="ecl_Id">Specifies the id of the record to be retrieved</param>
		/// <returns>Typed Dataset for the GetListAllmc_ECConcentrationLimits Method</returns>
		public static tdsmc_ECConcentrationLimits Listmc_ECConcentrationLimitsByEcl_Id(
			Guid ecl_Id)
		{
            CommonMethods.InitMethod();
            tdsmc_ECConcentrationLimits dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits = new tdsmc_ECConcentrationLimits();

			// null here chooses the default database; the id is always sent as a Guid parameter.
			Fillmc_ECConcentrationLimitsByEcl_Id<tdsmc_ECConcentrationLimits.mc_ECConcentrationLimitsDataTable>(
				dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits.mc_ECConcentrationLimits,
				ecl_Id, null);

			return dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits;
		}


		/// <summary>
		/// Gets a Typed Dataset on the ECConcentrationLimits table by Ecl_Id
		/// </summary>
		/// <param name="ecl_Id">Specifies the id of the record to be retrieved</param>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		/// <returns>Typed Dataset for the GetListAllmc_ECConcentrationLimits Method</returns>
		public static tdsmc_ECConcentrationLimits Listmc_ECConcentrationLimitsByEcl_Id(
			Guid ecl_Id,
			string logicalDBName)
		{
            CommonMethods.InitMethod();
            tdsmc_ECConcentrationLimits dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits = new tdsmc_ECConcentrationLimits();

			Fillmc_ECConcentrationLimitsByEcl_Id<tdsmc_ECConcentrationLimits.mc_ECConcentrationLimitsDataTable>(
				dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits.mc_ECConcentrationLimits,
				ecl_Id, logicalDBName);

			return dtmc_ECConcentrationLimitstdsmc_ECConcentrationLimits;
		}
		#endregion

		#region Fillmc_ECConcentrationLimits
		/// <summary>
		/// Fills a DataTable on the ECConcentrationLimits table
		/// </summary>
		/// <typeparam name="T">Generic DataTable</typeparam>
		/// <param name="dataTable">Specifies the strong typed DataTable (Typed DataSet).
		/// (tdsmc_ECConcentrationLimits.mc_ECConcentrationLimitsDataTable)</param>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		public static void Fillmc_ECConcentrationLimits<T>(
			T dataTable,
			string logicalDBName) where T : DataTable
		{
            CommonMethods.InitMethod();
            DBAccess dacDBAccess;
			// Only null selects the default connection. An empty string is passed to CreateDac as
			// a name.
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
				// The column list has the same names as the catalogue queries above but in another
				// order, ecl_PhraseCode before the limits. The typed table is filled by name, so
				// the order does not matter; the names must still match the dataset columns.
				dacDBAccess.FillDataTable<T>(dataTable,
				"SELECT [ecl_Id] " +
				",[ecl_CatalogNumber] " +
				",[ecl_ClassId] " +
				",[ecl_CategoryId] " +
				",[ecl_PhraseCode] " +
				",[ecl_LowerConcentrationLimit] " +
				",[ecl_OperatorConcentrationLimit] " +
				",[ecl_IsCreated] " +
				",[last_user] " +
				",[last_sequence] " +
				"FROM    [mc_ECConcentrationLimits] ");

			}

		}


		#endregion

		#region Fillmc_ECConcentrationLimitsByEcl_Id
		/// <summary>
		/// Fills a DataTable on the ECConcentrationLimits table by Ecl_Id
		/// </summary>
		/// <typeparam name="T">Generic DataTable</typeparam>
		/// <param name="dataTable">Specifies the strong typed DataTable (Typed DataSet)
		/// (tdsmc_ECConcentrationLimits.mc_ECConcentrationLimitsDataTable)</param>
		/// <param name="ecl_Id">Specifies the id of the record to be retrieved</param>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		public static void Fillmc_ECConcentrationLimitsByEcl_Id<T>(
			T dataTable,
			Guid ecl_Id,
			string logicalDBName) where T : DataTable
		{
            CommonMethods.InitMethod();
            DBAccess dacDBAccess;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			// The parameter is named "ecl_Id" without markers and must match @ecl_Id@ in the WHERE
			// clause below.
			sqlParamColl.Add("ecl_Id", ecl_Id, DbType.Guid, ParameterDirection.Input);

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
				"SELECT [ecl_Id] " +
				",[ecl_CatalogNumber] " +
				",[ecl_ClassId] " +
				",[ecl_CategoryId] " +
				",[ecl_PhraseCode] " +
				",[ecl_LowerConcentrationLimit] " +
				",[ecl_OperatorConcentrationLimit] " +
				",[ecl_IsCreated] " +
				",[last_user] " +
				",[last_sequence] " +
				"FROM    [mc_ECConcentrationLimits] " +
				"WHERE   [ecl_Id] = @ecl_Id@ ",
				sqlParamColl);
			}

		}
		#endregion

		#region Checkmc_ECConcentrationLimitsExists
		/// <summary>
		/// Checks whether a certain record exists
		/// (by its primary key) in the ECConcentrationLimits table
		/// </summary>
		/// <param name="ecl_Id">Specifies the id of the record</param>
		/// <returns>True if the record exists</returns>
		public static bool Checkmc_ECConcentrationLimitsExists(
			Guid ecl_Id)
		{
            CommonMethods.InitMethod();
            int intCount;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			sqlParamColl.Add("ecl_Id", ecl_Id, DbType.Guid, ParameterDirection.Input);
			using (DBAccess dacDBAccess = DBAccessFactory.CreateDac())
			{
				dacDBAccess.Connect();
				// The count is read as an integer scalar; the connection is closed before the
				// result is tested.
				intCount = dacDBAccess.GetScalarInteger(
				"SELECT Count(*) FROM mc_ECConcentrationLimits WHERE   [ecl_Id] = @ecl_Id@ ",
				sqlParamColl);
			}

			// Only a count of exactly 1 gives true. Zero rows give false, and so would more than
			// one row with the same id.
			if (intCount == 1)
				return true;

			return false;
		}


		/// <summary>
		/// Checks whether a certain record exists
		/// (by its primary key) in the ECConcentrationLimits table
		/// </summary>
		/// <param name="ecl_Id">Specifies the id of the record</param>
		/// <param name="logicalDBName">Specifies the logical database name target</param>
		/// <returns>True if the record exists</returns>
		public static bool Checkmc_ECConcentrationLimitsExists(
			Guid ecl_Id,
			string logicalDBName)
		{
            CommonMethods.InitMethod();
            int intCount;
			SqlParameterCollection sqlParamColl = new SqlParameterCollection();
			sqlParamColl.Add("ecl_Id", ecl_Id, DbType.Guid, ParameterDirection.Input);

			DBAccess dacDBAccess;
			// The same null rule for the name holds as in the fill methods, so a null name checks
			// the default database.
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
				"SELECT Count(*) FROM mc_ECConcentrationLimits WHERE   [ecl_Id] = @ecl_Id@ ",
				sqlParamColl);
			}

			// As in the overload without a name, duplicate ids give false, not true.
			if (intCount == 1)
				return true;

			return false;
		}
		#endregion

		#endregion
	}
}
