namespace JALVIREN.MixtureCalculation.DAL
{
	using System;
	using System.Data;
	using System.Text;
	using JALVIREN.Framework.Common;
	using JALVIREN.Framework.DataAccess;
	using JALVIREN.MixtureCalculation.Domain.Datasets;
	using DAL = JALVIREN.MixtureCalculation.DAL;

	#region Utils

	/// <summary>
	/// DAL class for mc_PhysicalStates
	/// </summary>
	public class mc_PhysicalStates
	{

		#region Generated Methods
		/// <summary>
		/// Lists every physical state with its description in the language of the current interface
		/// block.
		/// </summary>
		public static tdsmc_PhysicalStates ListPhysicalStates()
		{
            #region Init

            CommonMethods.InitMethod();
            tdsmc_PhysicalStates dsDataSet = new tdsmc_PhysicalStates();
            StringBuilder StrBuilder = new StringBuilder("");
            SqlParameterCollection prmSqlParams = new SqlParameterCollection();

            #endregion

            #region Query Building

            // The description comes from the localized sentence when one exists for the language,
            // and otherwise falls back to the GHSSentences text through COALESCE.
            StrBuilder.Append(" SELECT PS.ps_Id, ");
			StrBuilder.Append("        COALESCE(S.sent_desc, SD.sent_desc)       AS ps_Description, ");
			StrBuilder.Append("        PS.sent_id ");
            StrBuilder.Append(" FROM mc_PhysicalStates           PS ");
            // The inner join drops any physical state whose sent_id has no GHSSentences row, so
            // such states never appear in this list.
            StrBuilder.Append(" INNER JOIN GHSSentences          SD ");
            StrBuilder.Append(" 		ON PS.sent_id = SD.sent_id ");
            // The language filter sits in the ON clause rather than in WHERE; moving it to WHERE
            // would turn the outer join into an inner one and drop states that have no
            // translation.
            StrBuilder.Append(" LEFT OUTER JOIN bdb_Sentences    S ");
            StrBuilder.Append(" 		ON      SD.sent_id = S.sent_id ");
            StrBuilder.Append("          AND S.lang_id = @language@ ");

            // The language is read from the current interface block at call time, so the same call
            // can return different descriptions for different users.
            prmSqlParams.Add("language", JALVIREN.Framework.Common.InterfaceBlock.Current.LanguageID, DbType.Int32);
            #endregion

            #region Execute SQL Statement

            // Always the default connection; the language-aware queries have no logical-name
            // overload.
            using (DBAccess dacmc_PhysicalStates = DBAccessFactory.CreateDac())
            {
                dacmc_PhysicalStates.Connect();
                dacmc_PhysicalStates.FillDataTable<tdsmc_PhysicalStates.mc_PhysicalStatesDataTable>(dsDataSet.mc_PhysicalStates, StrBuilder.ToString(), prmSqlParams);
            }

            #endregion

            return dsDataSet;
		}

		/// <summary>
		/// mc_PhysicalStates by ps_Id with the description in the current language.
		/// </summary>
		/// <returns>Returns tdsmc_PhysicalStates</returns>
		public static tdsmc_PhysicalStates ListPhysicalStatesByPs_Id(System.Guid ps_id)
		{
            #region Init

            CommonMethods.InitMethod();
            tdsmc_PhysicalStates dsDataSet = new tdsmc_PhysicalStates();
            StringBuilder StrBuilder = new StringBuilder("");
            SqlParameterCollection prmSqlParams = new SqlParameterCollection();

            #endregion

            #region Query Building

            StrBuilder.Append(" SELECT PS.ps_Id, ");
            StrBuilder.Append("        COALESCE(S.sent_desc, SD.sent_desc)       AS ps_Description, ");
            StrBuilder.Append("        PS.sent_id ");
            StrBuilder.Append(" FROM mc_PhysicalStates           PS ");
            StrBuilder.Append(" INNER JOIN GHSSentences          SD ");
            StrBuilder.Append(" 		ON PS.sent_id = SD.sent_id ");
            StrBuilder.Append(" LEFT OUTER JOIN bdb_Sentences    S ");
            StrBuilder.Append(" 		ON      SD.sent_id = S.sent_id ");
            // Kept in the ON clause so that a missing translation falls back to the default text
            // instead of removing the row.
            StrBuilder.Append("          AND S.lang_id = @language@ ");
            // The WHERE clause filters on the physical state only; putting the language condition
            // here instead of in the join would hide untranslated states.
            StrBuilder.Append(" WHERE    PS.ps_id = @id@ ");

            // Parameter order in the collection does not matter because each is matched by name to
            // its @id@ or @language@ marker.
            prmSqlParams.Add("id", ps_id, DbType.Guid);
            prmSqlParams.Add("language", JALVIREN.Framework.Common.InterfaceBlock.Current.LanguageID, DbType.Int32);
            #endregion

            #region Execute SQL Statement

            using (DBAccess dacmc_PhysicalStates = DBAccessFactory.CreateDac())
            {
                dacmc_PhysicalStates.Connect();
                dacmc_PhysicalStates.FillDataTable<tdsmc_PhysicalStates.mc_PhysicalStatesDataTable>(dsDataSet.mc_PhysicalStates, StrBuilder.ToString(), prmSqlParams);
            }

            #endregion

            return dsDataSet;
        }

        /// <summary>
        /// mc_PhysicalStates list.
        /// Generated from SP mc_PhysicalStatesList
        /// </summary>
        /// <returns>Returns tdsmc_PhysicalStates</returns>
        public static tdsmc_PhysicalStates Listmc_PhysicalStates()
		{
			CommonMethods.InitMethod();
			tdsmc_PhysicalStates dsDataSet = new tdsmc_PhysicalStates();
			Fillmc_PhysicalStates(dsDataSet.mc_PhysicalStates, null);
			return dsDataSet;
		}

		/// <summary>
		/// mc_PhysicalStates list.
		/// Generated from SP mc_PhysicalStatesList
		/// </summary>
		/// <returns>Returns tdsmc_PhysicalStates</returns>
		public static tdsmc_PhysicalStates Listmc_PhysicalStates(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsmc_PhysicalStates dsDataSet = new tdsmc_PhysicalStates();
			Fillmc_PhysicalStates(dsDataSet.mc_PhysicalStates, logicalDBName);
			return dsDataSet;
		}

		/// <summary>
		/// mc_PhysicalStates by ps_Id primary key.
		/// Generated from SP mc_PhysicalStatesListByPs_Id.
		/// </summary>
		/// <param name="ps_Id">uuid</param>
		/// <returns>Returns tdsmc_PhysicalStates</returns>
		public static tdsmc_PhysicalStates Listmc_PhysicalStatesByPs_Id(Guid ps_Id)
		{
			CommonMethods.InitMethod();
			tdsmc_PhysicalStates dsDataSet = new tdsmc_PhysicalStates();
			Fillmc_PhysicalStatesByPs_Id(dsDataSet.mc_PhysicalStates, ps_Id, null);
			return dsDataSet;
		}

		/// <summary>
		/// mc_PhysicalStates by ps_Id primary key.
		/// Generated from SP mc_PhysicalStatesListByPs_Id.
		/// </summary>
		/// <param name="ps_Id">uuid</param>
		/// <returns>Returns tdsmc_PhysicalStates</returns>
		public static tdsmc_PhysicalStates Listmc_PhysicalStatesByPs_Id(Guid ps_Id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsmc_PhysicalStates dsDataSet = new tdsmc_PhysicalStates();
			Fillmc_PhysicalStatesByPs_Id(dsDataSet.mc_PhysicalStates, ps_Id, logicalDBName);
			return dsDataSet;
		}

		/// <summary>
		/// Foreign Key: sent_id by sent_id
		/// Generated from SP mc_PhysicalStatesListByFKeySent_id.
		/// </summary>
		/// <returns>Returns tdsmc_PhysicalStates</returns>
		public static tdsmc_PhysicalStates Listmc_PhysicalStatesByFKeySent_id(System.Int32 sent_id)
		{
			CommonMethods.InitMethod();
			tdsmc_PhysicalStates dsDataSet = new tdsmc_PhysicalStates();
			Fillmc_PhysicalStatesByFKeySent_id(dsDataSet.mc_PhysicalStates, sent_id, null);
			return dsDataSet;
		}


		/// <summary>
		/// Foreign Key: sent_id by sent_id
		/// Generated from SP mc_PhysicalStatesListByFKeySent_id.
		/// </summary>
		/// <param name="logicalDBName">Connection name to be executed at</param>
		/// <returns>Returns tdsmc_PhysicalStates</returns>
		public static tdsmc_PhysicalStates Listmc_PhysicalStatesByFKeySent_id(System.Int32 sent_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsmc_PhysicalStates dsDataSet = new tdsmc_PhysicalStates();
			Fillmc_PhysicalStatesByFKeySent_id(dsDataSet.mc_PhysicalStates, sent_id, logicalDBName);
			return dsDataSet;
		}

		/// <summary>
		/// mc_PhysicalStates Select SP.
		/// Generated from SP mc_PhysicalStatesSelect.
		/// </summary>
		/// <param name="dataTable">Data Table to be filled.</param>
		/// <param name="logicalDBName">Logical connection name to access database.</param>
		/// <returns>Returns no value.</returns>
		public static void Fillmc_PhysicalStates<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// Reads ps_Description straight from the table, with no translation; use
			// ListPhysicalStates for the text in the user's language.
			string CommandText = "SELECT [ps_Id] ,[ps_Description] ,[sent_id] FROM    [mc_PhysicalStates] " ;

			// A null name selects the default connection; any other string is used as a logical
			// connection name.
			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, CommandText);
			}
		}

		/// <summary>
		/// mc_PhysicalStates Select SP.
		/// Generated from SP mc_PhysicalStatesSelectByPs_Id.
		/// </summary>
		/// <param name="dataTable">Data Table to be filled.</param>
		/// <param name="ps_Id">Parameter for Select Query, type uuid</param>
		/// <param name="logicalDBName">Logical connection name to access database.</param>
		/// <returns>Returns no value.</returns>
		public static void Fillmc_PhysicalStatesByPs_Id<T>(T dataTable, Guid ps_Id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			
			// Filters on the primary key, so this returns at most one row.
			string CommandText = "SELECT [ps_Id] ,[ps_Description] ,[sent_id] FROM    [mc_PhysicalStates] WHERE   [ps_Id] = @ps_Id@ " ;
			
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("ps_Id", ps_Id, DbType.Guid, ParameterDirection.Input);

			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
					dac.FillDataTable(dataTable, CommandText, prmSqlParams);
			}
		}


		/// <summary>
		/// mc_PhysicalStates Select SP.
		/// Generated from SP mc_PhysicalStatesSelectByFKeySent_id.
		/// </summary>
		/// <param name="dataTable">Data Table to be filled.</param>
		/// <param name="sent_id">Foreign Key: sent_id Parameter for Select Query, type int</param>
		public static void Fillmc_PhysicalStatesByFKeySent_id<T>(T dataTable, System.Int32 sent_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			
			// Several physical states may share one sent_id, so this can return more than one row.
			string CommandText = "SELECT [ps_Id] ,[ps_Description] ,[sent_id] FROM [mc_PhysicalStates] WHERE  [sent_id] = @sent_id@ " ;
			
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);

			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
					dac.FillDataTable(dataTable, CommandText, prmSqlParams);
			}
		}


		/// <summary>
		/// ExistsVerifies whether a mc_PhysicalStates record exists or not. param _PrimaryKey_Param passed to SP mc_PhysicalStates_Exists.
		/// </summary>
		/// <param name="ps_Id">Parameter for Select Query, uuid</param>
		/// <returns>Returns bool</returns>
		public static bool Checkmc_PhysicalStatesExists(Guid ps_Id)
		{
			CommonMethods.InitMethod();
			// On the primary key this count is 0 or 1.
			const string selectCmdText = @"SELECT Count(*) FROM mc_PhysicalStates WHERE   [ps_Id] = @ps_Id@ ";
			
			int tempValue;
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("ps_Id", ps_Id, DbType.Guid, ParameterDirection.Input);

			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				tempValue = dac.GetScalarInteger(selectCmdText, prmSqlParams);
			}
			// Only a count of exactly 1 returns true; any other value returns false.
			if (tempValue == 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// ExistsVerifies whether a mc_PhysicalStates record exists or not with logicalDBName. param _PrimaryKey_Param passed to SP mc_PhysicalStates_Exists.
		/// </summary>
		/// <param name="ps_Id">Parameter for Select Query, uuid</param>
		/// <returns>Returns bool</returns>
		public static bool Checkmc_PhysicalStatesExists(Guid ps_Id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			const string selectCmdText = @"SELECT Count(*) FROM mc_PhysicalStates WHERE   [ps_Id] = @ps_Id@ ";
			
			int tempValue;
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("ps_Id", ps_Id, DbType.Guid, ParameterDirection.Input);

			// Falls back to the default connection when no logical name is given.
			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				tempValue = dac.GetScalarInteger(selectCmdText, prmSqlParams);
			}
			// Same rule as the single-argument overload: true only for a count of exactly 1.
			if (tempValue == 1)
			{
				return true;
			}
			return false;
		}

		#endregion
	}

	#endregion
}
