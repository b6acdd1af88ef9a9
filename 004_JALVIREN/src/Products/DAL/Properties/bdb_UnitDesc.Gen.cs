using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;

namespace JALVIREN.Products.DAL.Properties 
{
    /// <summary>
    /// The data access layer class used for loading and updating objects stored in the <c>bdb_UnitDesc</c> table.
    /// </summary>
    public partial class bdb_UnitDesc
    {
        
        /// <summary>
        /// Gets all unit descriptions stored in the <c>bdb_UnitDesc</c> table.
        /// </summary>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDesc()
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            // A new typed data set is built on each call. It is returned even when the table holds
            // no rows.
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // A null database name makes FillUnitDesc use the default connection.
            FillUnitDesc(ds.bdb_UnitDesc, null);
            return ds;
        }
    
        /// <summary>
        /// Gets all unit descriptions stored in the <c>bdb_UnitDesc</c> table.
        /// </summary>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDesc(string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // The name is passed through unchanged. Only null selects the default connection.
            FillUnitDesc(ds.bdb_UnitDesc, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Retrieves unit description information with a specified unit ID from the <c>bdb_UnitDesc</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDescByUnit_id(int unit_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // This can return one row per language for the unit, or none at all. It is a list, not
            // a single description.
            FillUnitDescByUnit_id(ds.bdb_UnitDesc, unit_id, null);
            return ds;
        }

        /// <summary>
        /// Retrieves unit description information with a specified language ID from the <c>bdb_UnitDesc</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="lang_id">A System.Int32 language ID.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDescByLang_id(int lang_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // This returns every unit description stored for the language. Units with no row in
            // that language are not included.
            FillUnitDescByLang_id(ds.bdb_UnitDesc, lang_id, null);
            return ds;
        }

        /// <summary>
        /// Retrieves unit description information with a specified unit ID from the <c>bdb_UnitDesc</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDescByUnit_id(int unit_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // This can return one row per language for the unit. An unknown unit gives an empty
            // table.
            FillUnitDescByUnit_id(ds.bdb_UnitDesc, unit_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Retrieves unit description information with a specified language ID from the <c>bdb_UnitDesc</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="lang_id">A System.Int32 language ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDescByLang_id(int lang_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // Units without a description in this language are left out. Use the translated unit
            // queries to get a fallback name.
            FillUnitDescByLang_id(ds.bdb_UnitDesc, lang_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Retrieves unit description information with a specified unit ID and language ID from the <c>bdb_UnitDesc</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="lang_id">A System.Int32 language ID.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDescByUnit_idLang_id(int unit_id, int lang_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // Both keys are matched. A missing translation gives an empty table, not a default
            // description.
            FillUnitDescByUnit_idLang_id(ds.bdb_UnitDesc, unit_id, lang_id, null);
            return ds;
        }

        /// <summary>
        /// Retrieves unit description information with a specified unit ID and language ID from the <c>bdb_UnitDesc</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="lang_id">A System.Int32 language ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDescByUnit_idLang_id(int unit_id, int lang_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // Both keys are matched, on the named database, or on the default one when the name is
            // null.
            FillUnitDescByUnit_idLang_id(ds.bdb_UnitDesc, unit_id, lang_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Retrieves unit description information with a specified unit ID from the <c>bdb_UnitDesc</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDescByFKeyUnit_id(int unit_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // This filters on unit_id only, so it returns the same rows as ListUnitDescByUnit_id.
            FillUnitDescByFKeyUnit_id(ds.bdb_UnitDesc, unit_id, null);
            return ds;
        }

        /// <summary>
        /// Retrieves unit description information with a specified unit ID from the <c>bdb_UnitDesc</c> table, and populates the specified data table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>A data table containing unit description information.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static tdsbdb_UnitDesc ListUnitDescByFKeyUnit_id(int unit_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
    
            tdsbdb_UnitDesc ds = new tdsbdb_UnitDesc();
            // This filters on unit_id only, like ListUnitDescByUnit_id, but on the chosen
            // database.
            FillUnitDescByFKeyUnit_id(ds.bdb_UnitDesc, unit_id, logicalDBName);
            return ds;
        }
        
        /// <summary>
        /// Fills a data table with unit description information that is stored in the <c>bdb_UnitDesc</c> table.
        /// </summary>
        /// <typeparam name="T">A data table type.</typeparam>
        /// <param name="dataTable">The data table to fill.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The <c><paramref name="dataTable"/></c> parameter cannot be null.
        /// </exception>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static void FillUnitDesc<T>(T dataTable, string logicalDBName) where T : DataTable
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            DBAccess dac;
        
            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the access object even when Connect or the query throws.
            using(dac)
            {
                dac.Connect();
                // The query reads every language for every unit, with no filter and no ORDER BY.
                // Result size grows with units times languages.
                dac.FillDataTable(dataTable, "SELECT [unit_id] ,[lang_id] ,[udes_desc] ,[udes_exponent] ,[udes_factor] ,[udes_constant] ,[unit_BaseUnitId] ,[udes_isCreated] ,[udes_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_UnitDesc] ");
            }
        }

        /// <summary>
        /// Fills a data table with unit description information that stored in the <c>bdb_UnitDesc</c> table,
        /// and which has a unit ID  equal to the specified unit ID.
        /// </summary>
        /// <typeparam name="T">A data table type.</typeparam>
        /// <param name="dataTable">The data table to fill.</param>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The <c><paramref name="dataTable"/></c> parameter cannot be null.
        /// </exception>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static void FillUnitDescByUnit_id<T>(T dataTable, int unit_id, string logicalDBName) where T : DataTable
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @unit_id@ placeholder in the query text
            // below.
            sqlParams.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);

            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using(dac)
            {
                dac.Connect();
                // This filters on unit only, so there is one row for each language that has a
                // description.
                dac.FillDataTable(dataTable, "SELECT [unit_id] ,[lang_id] ,[udes_desc] ,[udes_exponent] ,[udes_factor] ,[udes_constant] ,[unit_BaseUnitId] ,[udes_isCreated] ,[udes_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_UnitDesc] WHERE   [unit_id] = @unit_id@ ", sqlParams);
            }
        }

        /// <summary>
        /// Fills a data table with unit description information that stored in the <c>bdb_UnitDesc</c> table,
        /// and which has a language ID  equal to the specified language ID.
        /// </summary>
        /// <typeparam name="T">A data table type.</typeparam>
        /// <param name="dataTable">The data table to fill.</param>
        /// <param name="lang_id">A System.Int32 language ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The <c><paramref name="dataTable"/></c> parameter cannot be null.
        /// </exception>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static void FillUnitDescByLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T : DataTable
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @lang_id@ placeholder in the query text
            // below.
            sqlParams.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using(dac)
            {
                dac.Connect();
                // This filters on language only. Units without a row in that language are absent
                // from the result.
                dac.FillDataTable(dataTable, "SELECT [unit_id] ,[lang_id] ,[udes_desc] ,[udes_exponent] ,[udes_factor] ,[udes_constant] ,[unit_BaseUnitId] ,[udes_isCreated] ,[udes_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_UnitDesc] WHERE   [lang_id] = @lang_id@ ", sqlParams);
            }
        }

        /// <summary>
        /// Fills a data table with unit description information that stored in the <c>bdb_UnitDesc</c> table,
        /// and which has a unit ID  equal to the specified unit ID and a language ID  equal to the specified language ID.
        /// </summary>
        /// <typeparam name="T">A data table type.</typeparam>
        /// <param name="dataTable">The data table to fill.</param>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="lang_id">A System.Int32 language ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The <c><paramref name="dataTable"/></c> parameter cannot be null.
        /// </exception>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static void FillUnitDescByUnit_idLang_id<T>(T dataTable, int unit_id, int lang_id, string logicalDBName) where T : DataTable
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // Both parameter names must match the @unit_id@ and @lang_id@ placeholders in the
            // query.
            sqlParams.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);

            sqlParams.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using(dac)
            {
                dac.Connect();
                // Both conditions are joined with AND, so this returns only the single unit and
                // language pair, or nothing.
                dac.FillDataTable(dataTable, "SELECT [unit_id] ,[lang_id] ,[udes_desc] ,[udes_exponent] ,[udes_factor] ,[udes_constant] ,[unit_BaseUnitId] ,[udes_isCreated] ,[udes_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_UnitDesc] WHERE   [unit_id] = @unit_id@ AND    [lang_id] = @lang_id@ ", sqlParams);	
            }
        }

        /// <summary>
        /// Fills a data table with unit description information that stored in the <c>bdb_UnitDesc</c> table,
        /// and which has a unit ID  equal to the specified unit ID .
        /// </summary>
        /// <typeparam name="T">A data table type.</typeparam>
        /// <param name="dataTable">The data table to fill.</param>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <exception cref="System.ArgumentNullException">
        /// The <c><paramref name="dataTable"/></c> parameter cannot be null.
        /// </exception>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static void FillUnitDescByFKeyUnit_id<T>(T dataTable, int unit_id, string logicalDBName) where T : DataTable
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // The parameter name here must match the @unit_id@ placeholder in the query text
            // below.
            sqlParams.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);

            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);
            using(dac)
            {
                dac.Connect();
                // The query text differs only in spacing from FillUnitDescByUnit_id, and selects
                // the same rows.
                dac.FillDataTable(dataTable, "SELECT [unit_id] ,[lang_id] ,[udes_desc] ,[udes_exponent] ,[udes_factor] ,[udes_constant] ,[unit_BaseUnitId] ,[udes_isCreated] ,[udes_isUpdated] ,[last_user] ,[last_sequence] FROM [bdb_UnitDesc] WHERE  [unit_id] = @unit_id@ ", sqlParams);
            }
        }

        /// <summary>
        /// Checks if unit description information with a specified unit ID and language ID exists in the <c>bdb_UnitDesc</c> table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="lang_id">A System.Int32 language ID.</param>
        /// <returns>Returns <see langword="true"/> if the record exists, otherwise returns <see langword="false"/>.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static bool CheckUnitDescExists(int unit_id, int lang_id)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // Both parameter names must match the placeholders in the count query.
            sqlParams.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);

            sqlParams.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

            // This overload always uses the default database. Use the overload with a database
            // name to check a named one.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_UnitDesc WHERE   [unit_id] = @unit_id@   AND    [lang_id] = @lang_id@ ", sqlParams);
            }

            // Only a count of exactly one gives true. Zero rows for the unit and language pair
            // gives false, and so would duplicates.
            if (count == 1)
                return true;

            return false;
        }

        /// <summary>
        /// Checks if unit description information with a specified unit ID and language ID exists in the <c>bdb_UnitDesc</c> table.
        /// </summary>
        /// <param name="unit_id">A System.Int32 unit ID.</param>
        /// <param name="lang_id">A System.Int32 language ID.</param>
        /// <param name="logicalDBName">The name of the logical database to connect to.</param>
        /// <returns>Returns <see langword="true"/> if the record exists, otherwise returns <see langword="false"/>.</returns>
        /// <exception cref="Microsoft.Practices.EnterpriseLibrary.Data.DataAccessException">
        /// A data access error occurred.
        /// </exception>
        public static bool CheckUnitDescExists(int unit_id, int lang_id, string logicalDBName)
        {
            // Every public entry point calls this first, the same as the other overloads.
            CommonMethods.InitMethod();
            int count;
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            // Both parameter names must match the placeholders in the count query.
            sqlParams.Add("unit_id", unit_id, DbType.Int32, ParameterDirection.Input);

            sqlParams.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);

            DBAccess dac;
        
            // Null is the only value that selects the default database. Every other value is
            // treated as a logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);            
            using(dac)
            {
                dac.Connect();
                count = dac.GetScalarInteger("SELECT Count(*) FROM bdb_UnitDesc WHERE   [unit_id] = @unit_id@   AND    [lang_id] = @lang_id@ ", sqlParams);
            }

            // Only a count of exactly one gives true. Zero or several matching rows give false.
            if (count == 1)
                return true;

            return false;
        }
    }
}
