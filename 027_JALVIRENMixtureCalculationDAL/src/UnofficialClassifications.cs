/*
 * Reads rows of the UnofficialClassifications table (columns id, ghs_id, hazardClass, category and
 * hazardStatement) into a typed dataset, filtered by nothing, by id or by one of four other
 * columns, and checks whether a row with a given id exists. Each List method creates a new
 * tdsUnofficialClassifications and hands its one table to the matching Fill method, passing null
 * for the database when the caller gives no name. Each Fill method builds its parameter, picks a
 * DBAccess from DBAccessFactory, connects and runs one SELECT into the table it was given; the
 * Check methods run a COUNT query instead. All members are static and no state is shared between
 * calls.
 */
namespace JALVIREN.MixtureCalculation.DAL 
{
    using System;
    using System.Data;
    using JALVIREN.Framework.Common;

    using JALVIREN.Framework.DataAccess;

	/// <summary>
	/// A List method returns a new dataset; a Fill method adds rows to a table the caller already
	/// owns, so several filters can be loaded into one table by calling Fill more than once.
	/// </summary>
	public class UnofficialClassifications
	{
		/// <returns>DataSet, including the following tables
		/// UnofficialClassifications
		///</returns>
        public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassifications()
        {
			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			// Null selects the factory's default database inside FillUnofficialClassifications;
			// the overload below passes a logical name from configuration instead.
			FillUnofficialClassifications<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, null);

            return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// UnofficialClassifications
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassifications(string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			FillUnofficialClassifications<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, logicalDBName);

			return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// UnofficialClassifications
		///</returns>
		public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsById(Guid @id)
		{
			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			// Only rows whose id equals the argument are loaded into the new dataset's table.
			FillUnofficialClassificationsById<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @id, null);

			return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// UnofficialClassifications
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsById(Guid @id , string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			FillUnofficialClassificationsById<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @id, logicalDBName);

			return dsResult;
		}

        /// <summary>
        /// The one-argument FKey methods pass null and so always read the default database; each
        /// has a matching two-argument overload further down that passes a logical name.
        /// </summary>
        public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsByFKeyHazardStatement(int @hazardStatement)
        {
			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			// hazardStatement is an int and is sent as DbType.Int32; only rows whose
			// hazardStatement column equals it are loaded.
			FillUnofficialClassificationsByFKeyHazardStatement<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @hazardStatement, null);

            return dsResult;
		}

        public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsByFKeyCategory(int @category)
        {
			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			// The filter is on category, so every row in that category is loaded, whatever its
			// hazardClass or hazardStatement.
			FillUnofficialClassificationsByFKeyCategory<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @category, null);

            return dsResult;
		}

        public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsByFKeyHazardClass(int @hazardClass)
        {
			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			// The filter is on hazardClass, an Int32 parameter, so every row with that value is
			// loaded.
			FillUnofficialClassificationsByFKeyHazardClass<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @hazardClass, null);

            return dsResult;
		}

        public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsByFKeyGhs_id(Guid @ghs_id)
        {
			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			// ghs_id is the only Guid filter besides id; any number of rows sharing it are loaded.
			FillUnofficialClassificationsByFKeyGhs_id<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @ghs_id, null);

            return dsResult;
		}


		/// <returns>DataSet, including the following tables
		/// UnofficialClassifications;
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsByFKeyHazardStatement(int @hazardStatement , string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			// The same as the one-argument version except that logicalDBName reaches the Fill
			// method, where null still means the default database.
			FillUnofficialClassificationsByFKeyHazardStatement<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @hazardStatement, logicalDBName);

			return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// UnofficialClassifications;
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsByFKeyCategory(int @category , string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			FillUnofficialClassificationsByFKeyCategory<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @category, logicalDBName);

			return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// UnofficialClassifications;
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsByFKeyHazardClass(int @hazardClass , string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			FillUnofficialClassificationsByFKeyHazardClass<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @hazardClass, logicalDBName);

			return dsResult;
		}

		/// <returns>DataSet, including the following tables
		/// UnofficialClassifications;
		///</returns>
		/// <param name="logicalDBName">Database Name in the config file</param>
		public static Domain.Datasets.tdsUnofficialClassifications ListUnofficialClassificationsByFKeyGhs_id(Guid @ghs_id , string logicalDBName)
		{
  			CommonMethods.InitMethod();
			Domain.Datasets.tdsUnofficialClassifications dsResult = new Domain.Datasets.tdsUnofficialClassifications();
			FillUnofficialClassificationsByFKeyGhs_id<Domain.Datasets.tdsUnofficialClassifications.UnofficialClassificationsDataTable>(dsResult.UnofficialClassifications, @ghs_id, logicalDBName);

			return dsResult;
		}


		/// <summary>
		/// T can be any DataTable subtype, such as the typed UnofficialClassificationsDataTable;
		/// the SELECT names all five columns, and those names are what the fill has to match on the
		/// target table.
		/// </summary>
		public static void FillUnofficialClassifications<T>(T dataTable, string logicalDBName) where T : DataTable
		{
			CommonMethods.InitMethod();

			DBAccess dac;
			// The check is only for null: any other string is handed to CreateDac(logicalDBName)
			// as a configured database name.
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
				dac.FillDataTable(dataTable,@"SELECT [id] ,[ghs_id] ,[hazardClass] ,[category] ,[hazardStatement] FROM    [UnofficialClassifications] ");
			}
		}

        public static void FillUnofficialClassificationsById<T>(T dataTable, Guid id, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();

			DBAccess dac;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// The parameter name "id" must match the @id@ token in the query text; DbType.Guid
			// matches the Guid argument.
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
				dac.FillDataTable(dataTable,@"SELECT [id] ,[ghs_id] ,[hazardClass] ,[category] ,[hazardStatement] FROM    [UnofficialClassifications] WHERE   [id] = @id@ ", parameterCollection );
			}
		}

        public static void FillUnofficialClassificationsByFKeyHazardStatement<T>(T dataTable, int hazardStatement, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();

			DBAccess dac;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// The name "hazardStatement" has to match the @hazardStatement@ token in the query
			// below; the value is sent as DbType.Int32.
			parameterCollection.Add("hazardStatement", hazardStatement, DbType.Int32, ParameterDirection.Input);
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
				dac.FillDataTable(dataTable,@"SELECT [id] ,[ghs_id] ,[hazardClass] ,[category] ,[hazardStatement] FROM [UnofficialClassifications] WHERE  [hazardStatement] = @hazardStatement@ ", parameterCollection );
			}
		}

        public static void FillUnofficialClassificationsByFKeyCategory<T>(T dataTable, int category, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();

			DBAccess dac;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// Registered as "category" to match the @category@ token in the query; changing one
			// name without the other breaks the filter.
			parameterCollection.Add("category", category, DbType.Int32, ParameterDirection.Input);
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
				dac.FillDataTable(dataTable,@"SELECT [id] ,[ghs_id] ,[hazardClass] ,[category] ,[hazardStatement] FROM [UnofficialClassifications] WHERE  [category] = @category@ ", parameterCollection );
			}
		}

        public static void FillUnofficialClassificationsByFKeyHazardClass<T>(T dataTable, int hazardClass, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();

			DBAccess dac;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// Registered as "hazardClass" with DbType.Int32 to match the @hazardClass@ token
			// below.
			parameterCollection.Add("hazardClass", hazardClass, DbType.Int32, ParameterDirection.Input);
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
				dac.FillDataTable(dataTable,@"SELECT [id] ,[ghs_id] ,[hazardClass] ,[category] ,[hazardStatement] FROM [UnofficialClassifications] WHERE  [hazardClass] = @hazardClass@ ", parameterCollection );
			}
		}

        public static void FillUnofficialClassificationsByFKeyGhs_id<T>(T dataTable, Guid ghs_id, string logicalDBName) where T : DataTable
        {
			CommonMethods.InitMethod();

			DBAccess dac;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			// Registered as "ghs_id" with DbType.Guid to match the @ghs_id@ token below.
			parameterCollection.Add("ghs_id", ghs_id, DbType.Guid, ParameterDirection.Input);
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
				dac.FillDataTable(dataTable,@"SELECT [id] ,[ghs_id] ,[hazardClass] ,[category] ,[hazardStatement] FROM [UnofficialClassifications] WHERE  [ghs_id] = @ghs_id@ ", parameterCollection );
			}
		}

		/// <summary>
		/// This overload has no database argument and always uses the factory default; the next
		/// overload adds the choice by logical name.
		/// </summary>
		public static bool CheckUnofficialClassificationsExists(Guid @id)
        {
			CommonMethods.InitMethod();
			int resultExists;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("id", id, DbType.Guid, ParameterDirection.Input);			
			using(DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				// COUNT(*) returns the number of rows with this id, which is then compared with 1.
				resultExists = dac.GetScalarInteger(@"SELECT Count(*) FROM UnofficialClassifications WHERE   [id] = @id@ " ,parameterCollection);
			}
			// Only a count of exactly 1 returns true. With no matching row the count is 0 and the
			// result is false, and a count of 2 would also give false.
			if (resultExists == 1)
			{
				return true;
			}
			return false;
		}

		public static bool CheckUnofficialClassificationsExists(Guid @id, string logicalDBName)
        {
			CommonMethods.InitMethod();

			int resultExists;
			SqlParameterCollection parameterCollection = new SqlParameterCollection();
			parameterCollection.Add("id", id, DbType.Guid, ParameterDirection.Input);			
			DBAccess dac;
			// A null name falls back to CreateDac(), so this call then behaves exactly like the
			// one-argument overload above.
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
				resultExists = dac.GetScalarInteger(@"SELECT Count(*) FROM UnofficialClassifications WHERE   [id] = @id@ " ,parameterCollection);
			}
			// As in the overload above, only a count of exactly 1 gives true.
			if (resultExists == 1)
			{
				return true;
			}
			return false;
		}


	}
}
