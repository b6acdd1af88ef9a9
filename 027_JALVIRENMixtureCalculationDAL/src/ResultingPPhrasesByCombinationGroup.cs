/*
 * Reads rows of the ResultingPPhrasesByCombinationGroup table (columns id, group_number and
 * resulting_pp_ID) into a typed dataset, and checks whether a row with a given id exists. Each
 * List method creates a new tdsResultingPPhrasesByCombinationGroup and passes its one table to the
 * matching Fill method, with null when the caller names no database. The Fill and Check methods
 * get a DBAccess from DBAccessFactory, connect, run one SELECT and dispose the access object when
 * the using block ends. Every member is static and nothing is kept between calls.
 */
namespace JALVIREN.MixtureCalculation.DAL 
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;

    using JALVIREN.Framework.DataAccess;

	/// <summary>
	/// Callers who want a new dataset use the List methods; callers who already hold a compatible
	/// table can call the Fill methods directly to load rows into it.
	/// </summary>
	public class ResultingPPhrasesByCombinationGroup
	{
		/// <returns>DataSet, including the following tables
		/// ResultingPPhrasesByCombinationGroup
		///</returns>
        public static Domain.Datasets.tdsResultingPPhrasesByCombinationGroup ListResultingPPhrasesByCombinationGroup()
        {
			CommonMethods.InitMethod();
			Domain.Datasets.tdsResultingPPhrasesByCombinationGroup dsResult = new Domain.Datasets.tdsResultingPPhrasesByCombinationGroup();
			// Null means the Fill method asks DBAccessFactory for its default database; the
			// overload below passes a configured logical name through instead.
			FillResultingPPhrasesByCombinationGroup<Domain.Datasets.tdsResultingPPhrasesByCombinationGroup.ResultingPPhrasesByCombinationGroupDataTable>(dsResult.ResultingPPhrasesByCombinationGroup, null);

            return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// ResultingPPhrasesByCombinationGroup
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsResultingPPhrasesByCombinationGroup ListResultingPPhrasesByCombinationGroup(string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsResultingPPhrasesByCombinationGroup dsResult = new Domain.Datasets.tdsResultingPPhrasesByCombinationGroup();
			FillResultingPPhrasesByCombinationGroup<Domain.Datasets.tdsResultingPPhrasesByCombinationGroup.ResultingPPhrasesByCombinationGroupDataTable>(dsResult.ResultingPPhrasesByCombinationGroup, logicalDBName);

			return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// ResultingPPhrasesByCombinationGroup
		///</returns>
		public static Domain.Datasets.tdsResultingPPhrasesByCombinationGroup ListResultingPPhrasesByCombinationGroupById(Guid @id)
		{
			CommonMethods.InitMethod();
			Domain.Datasets.tdsResultingPPhrasesByCombinationGroup dsResult = new Domain.Datasets.tdsResultingPPhrasesByCombinationGroup();
			// Only rows whose id column equals the argument are loaded into the dataset's table.
			FillResultingPPhrasesByCombinationGroupById<Domain.Datasets.tdsResultingPPhrasesByCombinationGroup.ResultingPPhrasesByCombinationGroupDataTable>(dsResult.ResultingPPhrasesByCombinationGroup, @id, null);

			return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// ResultingPPhrasesByCombinationGroup
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsResultingPPhrasesByCombinationGroup ListResultingPPhrasesByCombinationGroupById(Guid @id , string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsResultingPPhrasesByCombinationGroup dsResult = new Domain.Datasets.tdsResultingPPhrasesByCombinationGroup();
			FillResultingPPhrasesByCombinationGroupById<Domain.Datasets.tdsResultingPPhrasesByCombinationGroup.ResultingPPhrasesByCombinationGroupDataTable>(dsResult.ResultingPPhrasesByCombinationGroup, @id, logicalDBName);

			return dsResult;
		}

        public static Domain.Datasets.tdsResultingPPhrasesByCombinationGroup ListResultingPPhrasesByCombinationGroupByFKeyResulting_pp_ID(Guid @resulting_pp_ID)
        {
			CommonMethods.InitMethod();
			Domain.Datasets.tdsResultingPPhrasesByCombinationGroup dsResult = new Domain.Datasets.tdsResultingPPhrasesByCombinationGroup();
			// This filters on resulting_pp_ID rather than id, so every row sharing that value is
			// loaded, which may be several.
			FillResultingPPhrasesByCombinationGroupByFKeyResulting_pp_ID<Domain.Datasets.tdsResultingPPhrasesByCombinationGroup.ResultingPPhrasesByCombinationGroupDataTable>(dsResult.ResultingPPhrasesByCombinationGroup, @resulting_pp_ID, null);

            return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// ResultingPPhrasesByCombinationGroup;
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsResultingPPhrasesByCombinationGroup ListResultingPPhrasesByCombinationGroupByFKeyResulting_pp_ID(Guid @resulting_pp_ID , string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsResultingPPhrasesByCombinationGroup dsResult = new Domain.Datasets.tdsResultingPPhrasesByCombinationGroup();
			FillResultingPPhrasesByCombinationGroupByFKeyResulting_pp_ID<Domain.Datasets.tdsResultingPPhrasesByCombinationGroup.ResultingPPhrasesByCombinationGroupDataTable>(dsResult.ResultingPPhrasesByCombinationGroup, @resulting_pp_ID, logicalDBName);

			return dsResult;
		}


		/// <summary>
		/// The generic parameter accepts any DataTable subtype, such as the typed table from
		/// tdsResultingPPhrasesByCombinationGroup; the SELECT lists the three columns by name, and
		/// those names are what the fill has to match on the target table.
		/// </summary>
		public static void FillResultingPPhrasesByCombinationGroup<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess dac;
			// The check is only for null: any non-null string, whether or not it is a configured
			// name, goes to CreateDac(logicalDBName).
			if (logicalDBName == null) 
			{
				dac = DBAccessFactory.CreateDac();
			} 
            else 
            {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			// The using block disposes the access object after the fill, and also when Connect or
			// FillDataTable throws.
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,@"SELECT [id] ,[group_number] ,[resulting_pp_ID] FROM    [ResultingPPhrasesByCombinationGroup] ");
			}
		}

        public static void FillResultingPPhrasesByCombinationGroupById<T>(T dataTable, Guid id, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();

			DBAccess dac;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// The parameter is registered as "id", and the query text below refers to it as @id@;
			// renaming one without the other breaks the lookup.
			parameterCollection.Add("id", id, DbType.Guid, ParameterDirection.Input);			

			if (logicalDBName == null) 
			{
				dac = DBAccessFactory.CreateDac();
			} 
            else 
            {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,@"SELECT [id] ,[group_number] ,[resulting_pp_ID] FROM    [ResultingPPhrasesByCombinationGroup] WHERE   [id] = @id@ ", parameterCollection );
			}
		}

        public static void FillResultingPPhrasesByCombinationGroupByFKeyResulting_pp_ID<T>(T dataTable, Guid resulting_pp_ID, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();

			DBAccess dac;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// Registered as "resulting_pp_ID" with DbType.Guid; that name has to match the
			// @resulting_pp_ID@ token in the query below.
			parameterCollection.Add("resulting_pp_ID", resulting_pp_ID, DbType.Guid, ParameterDirection.Input);
			if (logicalDBName == null) 
			{
				dac = DBAccessFactory.CreateDac();
			} 
            else 
            {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,@"SELECT [id] ,[group_number] ,[resulting_pp_ID] FROM [ResultingPPhrasesByCombinationGroup] WHERE  [resulting_pp_ID] = @resulting_pp_ID@ ", parameterCollection );
			}
		}

		/// <summary>
		/// This overload has no database argument and uses the factory default; the overload below
		/// adds the choice by logical name.
		/// </summary>
		public static bool CheckResultingPPhrasesByCombinationGroupExists(Guid @id)
        {
			CommonMethods.InitMethod();
			int resultExists;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("id", id, DbType.Guid, ParameterDirection.Input);			
			using(DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				resultExists = dac.GetScalarInteger(@"SELECT Count(*) FROM ResultingPPhrasesByCombinationGroup WHERE   [id] = @id@ " ,parameterCollection);
			}
			// Only a count of exactly 1 returns true. With no matching row the count is 0 and the
			// result is false, and a count of 2 would also give false.
			if (resultExists == 1)
			{
				return true;
			}
			return false;
		}

		public static bool CheckResultingPPhrasesByCombinationGroupExists(Guid @id, string logicalDBName)
        {
			CommonMethods.InitMethod();

			int resultExists;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("id", id, DbType.Guid, ParameterDirection.Input);			
			DBAccess dac;
			// A null name falls back to the factory default, so this overload gives the same
			// result as the one-argument version.
			if (logicalDBName == null) 
			{
				dac = DBAccessFactory.CreateDac();
			} 
            else  
            {
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using(dac)
			{
				dac.Connect();
				resultExists = dac.GetScalarInteger(@"SELECT Count(*) FROM ResultingPPhrasesByCombinationGroup WHERE   [id] = @id@ " ,parameterCollection);
			}
			if (resultExists == 1)
			{
				return true;
			}
			return false;
		}


	}
}
