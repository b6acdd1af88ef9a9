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
	/// DAL class for mc_Signalword
	/// </summary>
	public class mc_Signalword
	{
        #region Generated Methods

        /// <summary>
        /// Lists all signalwords in the signalword table
        /// </summary>
        /// <param name="lang_id">The language in which the record are returned</param>
        /// <returns>Returns tdsmc_Signalword</returns>
        public static tdsmc_Signalword ListSignalwords(int lang_id)
        {
            #region Init

            CommonMethods.InitMethod();
            tdsmc_Signalword dsSignalword = new tdsmc_Signalword();
            StringBuilder StrBuilder = new StringBuilder("");
            SqlParameterCollection prmSqlParams = new SqlParameterCollection();

            #endregion

            #region Query Building

            // AppendLine puts a line break after each fragment, so the SQL text is split across
            // lines; spacing between fragments does not depend on leading blanks.
            StrBuilder.AppendLine(" SELECT   SW.sw_Id, ");
            // There is no fallback text: with no sentence row for the language, sw_Description and
            // sent_offCode are null while the signal word row itself is kept.
            StrBuilder.AppendLine("          S.sent_desc              AS sw_Description, ");
            StrBuilder.AppendLine("          S.sent_offCode, ");
            StrBuilder.AppendLine("          SW.sent_id, ");
            StrBuilder.AppendLine("          SW.sw_Priority ");
            StrBuilder.AppendLine(" FROM mc_Signalword SW ");
            // A left outer join keeps every signal word, even one with no sentence in the
            // requested language.
            StrBuilder.AppendLine(" LEFT OUTER JOIN bdb_Sentences S ");
            StrBuilder.AppendLine(" 		ON SW.sent_id = S.sent_id ");
            // The language test sits in the ON clause so that untranslated signal words are not
            // filtered out; putting it in WHERE would drop them.
            StrBuilder.AppendLine("     AND S.lang_id = @language@ ");

            prmSqlParams.Add("language", lang_id, DbType.Int32);

            #endregion

            #region Execute SQL Statement

            // Always runs on the default connection.
            using (DBAccess dacMC_Signalword = DBAccessFactory.CreateDac())
            {
                dacMC_Signalword.Connect();
                dacMC_Signalword.FillDataTable<tdsmc_Signalword.mc_SignalwordDataTable>(dsSignalword.mc_Signalword, StrBuilder.ToString(), prmSqlParams);
            }

            #endregion

            return dsSignalword;
        }


        /// <summary>
        /// mc_Signalword list.
        /// Generated from SP mc_SignalwordList
        /// </summary>
        /// <returns>Returns tdsmc_Signalword</returns>
        public static tdsmc_Signalword Listmc_Signalword()
		{
			CommonMethods.InitMethod();
			tdsmc_Signalword dsDataSet = new tdsmc_Signalword();
			Fillmc_Signalword(dsDataSet.mc_Signalword, null);
			return dsDataSet;
		}

		/// <summary>
		/// mc_Signalword list.
		/// Generated from SP mc_SignalwordList
		/// </summary>
		/// <returns>Returns tdsmc_Signalword</returns>
		public static tdsmc_Signalword Listmc_Signalword(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsmc_Signalword dsDataSet = new tdsmc_Signalword();
			Fillmc_Signalword(dsDataSet.mc_Signalword, logicalDBName);
			return dsDataSet;
		}

		/// <summary>
		/// mc_Signalword by sw_Id primary key.
		/// Generated from SP mc_SignalwordListBySw_Id.
		/// </summary>
		/// <param name="sw_Id">uuid</param>
		/// <returns>Returns tdsmc_Signalword</returns>
		public static tdsmc_Signalword Listmc_SignalwordBySw_Id(Guid sw_Id)
		{
			CommonMethods.InitMethod();
			tdsmc_Signalword dsDataSet = new tdsmc_Signalword();
			Fillmc_SignalwordBySw_Id(dsDataSet.mc_Signalword, sw_Id, null);
			return dsDataSet;
		}

		/// <summary>
		/// mc_Signalword by sw_Id primary key.
		/// Generated from SP mc_SignalwordListBySw_Id.
		/// </summary>
		/// <param name="sw_Id">uuid</param>
		/// <returns>Returns tdsmc_Signalword</returns>
		public static tdsmc_Signalword Listmc_SignalwordBySw_Id(Guid sw_Id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsmc_Signalword dsDataSet = new tdsmc_Signalword();
			Fillmc_SignalwordBySw_Id(dsDataSet.mc_Signalword, sw_Id, logicalDBName);
			return dsDataSet;
		}

		/// <summary>
		/// Foreign Key: sent_id by sent_id
		/// Generated from SP mc_SignalwordListByFKeySent_id.
		/// </summary>
		/// <returns>Returns tdsmc_Signalword</returns>
		public static tdsmc_Signalword Listmc_SignalwordByFKeySent_id(System.Int32 sent_id)
		{
			CommonMethods.InitMethod();
			tdsmc_Signalword dsDataSet = new tdsmc_Signalword();
			Fillmc_SignalwordByFKeySent_id(dsDataSet.mc_Signalword, sent_id, null);
			return dsDataSet;
		}


		/// <summary>
		/// Foreign Key: sent_id by sent_id
		/// Generated from SP mc_SignalwordListByFKeySent_id.
		/// </summary>
		/// <param name="logicalDBName">Connection name to be executed at</param>
		/// <returns>Returns tdsmc_Signalword</returns>
		public static tdsmc_Signalword Listmc_SignalwordByFKeySent_id(System.Int32 sent_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsmc_Signalword dsDataSet = new tdsmc_Signalword();
			Fillmc_SignalwordByFKeySent_id(dsDataSet.mc_Signalword, sent_id, logicalDBName);
			return dsDataSet;
		}

		/// <summary>
		/// mc_Signalword Select SP.
		/// Generated from SP mc_SignalwordSelect.
		/// </summary>
		/// <param name="dataTable">Data Table to be filled.</param>
		/// <param name="logicalDBName">Logical connection name to access database.</param>
		/// <returns>Returns no value.</returns>
		public static void Fillmc_Signalword<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// Reads only the id, sentence id and priority; no description is loaded, so use
			// ListSignalwords for the text.
			string CommandText = "SELECT [sw_Id] ,[sent_id] ,[sw_Priority] FROM    [mc_Signalword] " ;

			// A null name selects the default connection; any other string is used as a logical
			// connection name.
			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, CommandText);
			}
		}

		/// <summary>
		/// mc_Signalword Select SP.
		/// Generated from SP mc_SignalwordSelectBySw_Id.
		/// </summary>
		/// <param name="dataTable">Data Table to be filled.</param>
		/// <param name="sw_Id">Parameter for Select Query, type uuid</param>
		/// <param name="logicalDBName">Logical connection name to access database.</param>
		/// <returns>Returns no value.</returns>
		public static void Fillmc_SignalwordBySw_Id<T>(T dataTable, Guid sw_Id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			
			// Filters on the primary key, so the table gets at most one row.
			string CommandText = "SELECT [sw_Id] ,[sent_id] ,[sw_Priority] FROM    [mc_Signalword] WHERE   [sw_Id] = @sw_Id@ " ;
			
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("sw_Id", sw_Id, DbType.Guid, ParameterDirection.Input);

			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
					dac.FillDataTable(dataTable, CommandText, prmSqlParams);
			}
		}


		/// <summary>
		/// mc_Signalword Select SP.
		/// Generated from SP mc_SignalwordSelectByFKeySent_id.
		/// </summary>
		/// <param name="dataTable">Data Table to be filled.</param>
		/// <param name="sent_id">Foreign Key: sent_id Parameter for Select Query, type int</param>
		public static void Fillmc_SignalwordByFKeySent_id<T>(T dataTable, System.Int32 sent_id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			
			// Several signal words can share one sent_id, so this can return more than one row.
			string CommandText = "SELECT [sw_Id] ,[sent_id] ,[sw_Priority] FROM [mc_Signalword] WHERE  [sent_id] = @sent_id@ " ;
			
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);

			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
					dac.FillDataTable(dataTable, CommandText, prmSqlParams);
			}
		}


		/// <summary>
		/// ExistsVerifies whether a mc_Signalword record exists or not. param _PrimaryKey_Param passed to SP mc_Signalword_Exists.
		/// </summary>
		/// <param name="sw_Id">Parameter for Select Query, uuid</param>
		/// <returns>Returns bool</returns>
		public static bool Checkmc_SignalwordExists(Guid sw_Id)
		{
			CommonMethods.InitMethod();
			// On the primary key this count is 0 or 1.
			const string selectCmdText = @"SELECT Count(*) FROM mc_Signalword WHERE   [sw_Id] = @sw_Id@ ";
			
			int tempValue;
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("sw_Id", sw_Id, DbType.Guid, ParameterDirection.Input);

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
		/// ExistsVerifies whether a mc_Signalword record exists or not with logicalDBName. param _PrimaryKey_Param passed to SP mc_Signalword_Exists.
		/// </summary>
		/// <param name="sw_Id">Parameter for Select Query, uuid</param>
		/// <returns>Returns bool</returns>
		public static bool Checkmc_SignalwordExists(Guid sw_Id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			const string selectCmdText = @"SELECT Count(*) FROM mc_Signalword WHERE   [sw_Id] = @sw_Id@ ";
			
			int tempValue;
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("sw_Id", sw_Id, DbType.Guid, ParameterDirection.Input);

			// Falls back to the default connection when no logical name is given.
			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				tempValue = dac.GetScalarInteger(selectCmdText, prmSqlParams);
			}
			// True only for a count of exactly 1, matching the single-argument overload.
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
