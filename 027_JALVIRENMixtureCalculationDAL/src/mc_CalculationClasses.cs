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
	/// DAL class for mc_CalculationClasses
	/// </summary>
	public class mc_CalculationClasses
	{

		#region Generated Methods

		/// <summary>
		/// mc_CalculationClasses linked to a physical state and a hazard class.
		/// </summary>
		/// <param name="ps_Id">uuid</param>
		/// <param name="hc_id">Hazard class id</param>
		/// <returns>Returns tdsmc_CalculationClasses</returns>
		public static tdsmc_CalculationClasses ListCalculationClassesByPhysicalStateAndHazardClass(Guid ps_Id, int hc_id)
		{
			#region Init

			CommonMethods.InitMethod();
			// Each call gets its own dataset, so callers may change the returned rows without
			// affecting later calls.
			tdsmc_CalculationClasses dsDataSet = new tdsmc_CalculationClasses();
			StringBuilder StrBuilder = new StringBuilder("");
			SqlParameterCollection prmSqlParams = new SqlParameterCollection();

			#endregion

			#region Query Building

			StrBuilder.Append(" SELECT CC.cc_Id ");
			StrBuilder.Append("        ,CC.cc_Class ");
			StrBuilder.Append("        ,CC.cc_IsCreated ");
			StrBuilder.Append("        ,CC.cc_IsUpdated ");
			StrBuilder.Append("        ,CC.last_user ");
			StrBuilder.Append("        ,CC.last_sequence ");
			StrBuilder.Append("        ,CC.cc_Additivity ");
			// Joining from the link table means one output row per matching link row, so a class
			// linked twice to the same state and hazard class comes back twice.
			StrBuilder.Append(" FROM mc_CalculationClasses_PhysicalStates CCPS");
			StrBuilder.Append(" INNER JOIN mc_CalculationClasses CC");
			StrBuilder.Append(" 		   ON CCPS.cc_Id = CC.cc_Id");
				// Parameters are written as @name@ in the SQL text and added to the collection
				// without the @ marks, so the name in the text and the name passed to Add must
				// match.
				StrBuilder.Append(" WHERE CCPS.ps_Id = @State@");
				StrBuilder.Append("   AND CCPS.hc_ID = @Class@ ");


				#region mc_CalculationClasses_PhysicalStates Id
				prmSqlParams.Add("State", ps_Id, DbType.Guid);
				#endregion
				#region mc_CalculationClasses HazardClass Id
				prmSqlParams.Add("Class", hc_id, DbType.Int32);
				#endregion

			#endregion

			#region Execute SQL Statement

			// This query always uses the default connection; there is no overload taking a logical
			// database name.
			using (DBAccess dacMC_CalculationClasses = DBAccessFactory.CreateDac())
			{
				dacMC_CalculationClasses.Connect();
					// An unknown state or hazard class id gives an empty table, not an error.
					dacMC_CalculationClasses.FillDataTable<tdsmc_CalculationClasses.mc_CalculationClassesDataTable>(dsDataSet.mc_CalculationClasses, StrBuilder.ToString(), prmSqlParams);
			}

			#endregion

			return dsDataSet;
		}

		/// <summary>
		/// mc_CalculationClasses list.
		/// Generated from SP mc_CalculationClassesList
		/// </summary>
		/// <returns>Returns tdsmc_CalculationClasses</returns>
		public static tdsmc_CalculationClasses Listmc_CalculationClasses()
		{
			CommonMethods.InitMethod();
			tdsmc_CalculationClasses dsDataSet = new tdsmc_CalculationClasses();
			Fillmc_CalculationClasses(dsDataSet.mc_CalculationClasses, null);
			return dsDataSet;
		}

		/// <summary>
		/// mc_CalculationClasses list.
		/// Generated from SP mc_CalculationClassesList
		/// </summary>
		/// <returns>Returns tdsmc_CalculationClasses</returns>
		public static tdsmc_CalculationClasses Listmc_CalculationClasses(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsmc_CalculationClasses dsDataSet = new tdsmc_CalculationClasses();
			Fillmc_CalculationClasses(dsDataSet.mc_CalculationClasses, logicalDBName);
			return dsDataSet;
		}

		/// <summary>
		/// mc_CalculationClasses by cc_Id primary key.
		/// Generated from SP mc_CalculationClassesListByCc_Id.
		/// </summary>
		/// <param name="cc_Id">uuid</param>
		/// <returns>Returns tdsmc_CalculationClasses</returns>
		public static tdsmc_CalculationClasses Listmc_CalculationClassesByCc_Id(Guid cc_Id)
		{
			CommonMethods.InitMethod();
			tdsmc_CalculationClasses dsDataSet = new tdsmc_CalculationClasses();
			Fillmc_CalculationClassesByCc_Id(dsDataSet.mc_CalculationClasses, cc_Id, null);
			return dsDataSet;
		}

		/// <summary>
		/// mc_CalculationClasses by cc_Id primary key.
		/// Generated from SP mc_CalculationClassesListByCc_Id.
		/// </summary>
		/// <param name="cc_Id">uuid</param>
		/// <returns>Returns tdsmc_CalculationClasses</returns>
		public static tdsmc_CalculationClasses Listmc_CalculationClassesByCc_Id(Guid cc_Id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsmc_CalculationClasses dsDataSet = new tdsmc_CalculationClasses();
			Fillmc_CalculationClassesByCc_Id(dsDataSet.mc_CalculationClasses, cc_Id, logicalDBName);
			return dsDataSet;
		}

		/// <summary>
		/// mc_CalculationClasses Select SP.
		/// Generated from SP mc_CalculationClassesSelect.
		/// </summary>
		/// <param name="dataTable">Data Table to be filled.</param>
		/// <param name="logicalDBName">Logical connection name to access database.</param>
		/// <returns>Returns no value.</returns>
		public static void Fillmc_CalculationClasses<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			// No WHERE clause, so every calculation class is loaded into the table.
			string CommandText = "SELECT [cc_Id] ,[cc_Class] ,[cc_IsCreated] ,[cc_IsUpdated] ,[last_user] ,[last_sequence] ,[cc_Additivity] FROM    [mc_CalculationClasses] " ;

			// A null name selects the default connection; any other value, including an empty
			// string, is passed on as a logical name.
			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				dac.FillDataTable(dataTable, CommandText);
			}
		}

		/// <summary>
		/// mc_CalculationClasses Select SP.
		/// Generated from SP mc_CalculationClassesSelectByCc_Id.
		/// </summary>
		/// <param name="dataTable">Data Table to be filled.</param>
		/// <param name="cc_Id">Parameter for Select Query, type uuid</param>
		/// <param name="logicalDBName">Logical connection name to access database.</param>
		/// <returns>Returns no value.</returns>
		public static void Fillmc_CalculationClassesByCc_Id<T>(T dataTable, Guid cc_Id, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();
			
			// The cc_Id column is the primary key, so the table gets at most one row.
			string CommandText = "SELECT [cc_Id] ,[cc_Class] ,[cc_IsCreated] ,[cc_IsUpdated] ,[last_user] ,[last_sequence] ,[cc_Additivity] FROM    [mc_CalculationClasses] WHERE   [cc_Id] = @cc_Id@ " ;
			
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("cc_Id", cc_Id, DbType.Guid, ParameterDirection.Input);

			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
					dac.FillDataTable(dataTable, CommandText, prmSqlParams);
			}
		}

		/// <summary>
		/// ExistsVerifies whether a mc_CalculationClasses record exists or not. param _PrimaryKey_Param passed to SP mc_CalculationClasses_Exists.
		/// </summary>
		/// <param name="cc_Id">Parameter for Select Query, uuid</param>
		/// <returns>Returns bool</returns>
		public static bool Checkmc_CalculationClassesExists(Guid cc_Id)
		{
			CommonMethods.InitMethod();
			// Count(*) over the primary key is either 0 or 1 here.
			const string selectCmdText = @"SELECT Count(*) FROM mc_CalculationClasses WHERE   [cc_Id] = @cc_Id@ ";
			
			int tempValue;
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("cc_Id", cc_Id, DbType.Guid, ParameterDirection.Input);

			// Unlike the overload below, this version has no logical name and always uses the
			// default connection.
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				tempValue = dac.GetScalarInteger(selectCmdText, prmSqlParams);
			}
			// Only a count of exactly 1 counts as existing; 0, or any other count, gives false.
			if (tempValue == 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// ExistsVerifies whether a mc_CalculationClasses record exists or not with logicalDBName. param _PrimaryKey_Param passed to SP mc_CalculationClasses_Exists.
		/// </summary>
		/// <param name="cc_Id">Parameter for Select Query, uuid</param>
		/// <returns>Returns bool</returns>
		public static bool Checkmc_CalculationClassesExists(Guid cc_Id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			const string selectCmdText = @"SELECT Count(*) FROM mc_CalculationClasses WHERE   [cc_Id] = @cc_Id@ ";
			
			int tempValue;
			SqlParameterCollection prmSqlParams=new SqlParameterCollection();
			prmSqlParams.Add("cc_Id", cc_Id, DbType.Guid, ParameterDirection.Input);

			using (DBAccess dac = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				tempValue = dac.GetScalarInteger(selectCmdText, prmSqlParams);
			}
			// Same rule as the single-argument overload: only a count of exactly 1 returns true.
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
