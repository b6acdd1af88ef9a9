/*
 * Reads rows of the pv_Values_Customers table into typed data tables, and tests whether a row
 * exists for a given prod_version and element_id pair. Each List method creates a new
 * tdspv_Values_Customers data set, passes its pv_Values_Customers table to the matching Fill
 * method, and returns the set. Overloads without a logical database name pass null. Each Fill
 * method builds its parameters, gets a DBAccess from DBAccessFactory (the default one when the
 * name is null, otherwise the named one), connects, and runs a fixed SELECT of the same nine
 * columns. Every public method first calls CommonMethods.InitMethod, and the shown SQL only reads.
 */
#pragma warning disable CA1822, CS8618

namespace JALVIREN.Products.DAL.Products.Production;

using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Production;

/// <summary>
/// Holds no fields, so calls share no state with each other; they only share the database.
/// </summary>
public class pv_Values_Customers {
    /// <summary>
    /// Returns every row from the default database, because it passes null as the logical name.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_Customers()    {
        CommonMethods.InitMethod();
        tdspv_Values_Customers ds = new();
        Fillpv_Values_Customers(ds.pv_Values_Customers, null);
        return ds;
    }
    /// <summary>
    /// A null logicalDBName selects the default database inside Fillpv_Values_Customers. Each call
    /// builds a fresh data set, so rows from an earlier call never mix with these results.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_Customers(string? logicalDBName) {
        CommonMethods.InitMethod();
        tdspv_Values_Customers ds = new();
        Fillpv_Values_Customers(ds.pv_Values_Customers, logicalDBName);
        return ds;
    }
    /// <summary>
    /// Returns only the rows whose prod_version equals the argument exactly, read from the default
    /// database.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_CustomersByProd_version(
        System.String prod_version) {
        CommonMethods.InitMethod();
            tdspv_Values_Customers ds = new();
            Fillpv_Values_CustomersByProd_version(
                    ds.pv_Values_Customers, prod_version, null);
            return ds;
    }
    /// <summary>
    /// Returns only the rows whose element_id equals the argument exactly, read from the default
    /// database.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_CustomersByElement_id(
        System.String element_id) {
        CommonMethods.InitMethod();
            tdspv_Values_Customers ds = new();
            Fillpv_Values_CustomersByElement_id(
                    ds.pv_Values_Customers, element_id, null);
            return ds;
    }
    /// <summary>
    /// Here logicalDBName is declared non-nullable, but the Fill method still tests it for null. A
    /// null passed despite the compiler warning therefore falls back to the default database.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_CustomersByProd_version(
                                    System.String prod_version, string logicalDBName) {
        CommonMethods.InitMethod();
        tdspv_Values_Customers ds = new();
        Fillpv_Values_CustomersByProd_version(
                ds.pv_Values_Customers, prod_version, logicalDBName);
        return ds;
    }
    public static tdspv_Values_Customers Listpv_Values_CustomersByElement_id(
                                    System.String element_id, string logicalDBName) {
        CommonMethods.InitMethod();
        tdspv_Values_Customers ds = new();
        Fillpv_Values_CustomersByElement_id(
                ds.pv_Values_Customers, element_id, logicalDBName);
        return ds;
    }
    /// <summary>
    /// Filters on both prod_version and element_id, joined with AND. This is the same pair that
    /// Checkpv_Values_CustomersExists counts.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_CustomersByProd_versionElement_id(
        System.String prod_version,
        System.String element_id) {
        CommonMethods.InitMethod();
            tdspv_Values_Customers ds = new();
            Fillpv_Values_CustomersByProd_versionElement_id(
                    ds.pv_Values_Customers, prod_version,element_id, null);
            return ds;
    }
    public static tdspv_Values_Customers Listpv_Values_CustomersByProd_versionElement_id(
                                    System.String prod_version,
                    System.String element_id, string logicalDBName) {
        CommonMethods.InitMethod();
        tdspv_Values_Customers ds = new();
        Fillpv_Values_CustomersByProd_versionElement_id(
                ds.pv_Values_Customers, prod_version,element_id, logicalDBName);
        return ds;
    }
    /// <summary>
    /// Filters on cust_id alone and returns all rows for that customer value, using the default
    /// database.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_CustomersByFKeyCust_id(
        System.Int32 cust_id) {
        CommonMethods.InitMethod();
            tdspv_Values_Customers ds = new();
            Fillpv_Values_CustomersByFKeyCust_id(
                    ds.pv_Values_Customers,cust_id, null);
            return ds;
    }
    /// <summary>
    /// Runs the same prod_version AND element_id filter as
    /// Listpv_Values_CustomersByProd_versionElement_id. The two SQL texts differ only in spacing.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_CustomersByFKeyProd_versionElement_id(
        System.String prod_version,
        System.String element_id) {
        CommonMethods.InitMethod();
            tdspv_Values_Customers ds = new();
            Fillpv_Values_CustomersByFKeyProd_versionElement_id(
                    ds.pv_Values_Customers, prod_version,element_id, null);
            return ds;
    }
    /// <summary>
    /// vcs_state is passed as a 16-bit integer, which matches the DbType.Int16 parameter built in
    /// the Fill method.
    /// </summary>
    public static tdspv_Values_Customers Listpv_Values_CustomersByFKeyVcs_state(
        System.Int16 vcs_state) {
        CommonMethods.InitMethod();
            tdspv_Values_Customers ds = new();
            Fillpv_Values_CustomersByFKeyVcs_state(
                    ds.pv_Values_Customers,vcs_state, null);
            return ds;
    }
    public static tdspv_Values_Customers Listpv_Values_CustomersByFKeyCust_id(
                                    System.Int32 cust_id, string logicalDBName) {
        CommonMethods.InitMethod();
        tdspv_Values_Customers ds = new();
        Fillpv_Values_CustomersByFKeyCust_id(
                ds.pv_Values_Customers,cust_id, logicalDBName);
        return ds;
    }
    public static tdspv_Values_Customers Listpv_Values_CustomersByFKeyProd_versionElement_id(
                                    System.String prod_version,
                                    System.String element_id, string logicalDBName) {
        CommonMethods.InitMethod();
        tdspv_Values_Customers ds = new();
        Fillpv_Values_CustomersByFKeyProd_versionElement_id(
                ds.pv_Values_Customers, prod_version,element_id, logicalDBName);
        return ds;
    }
    public static tdspv_Values_Customers Listpv_Values_CustomersByFKeyVcs_state(
                                    System.Int16 vcs_state, string logicalDBName) {
        CommonMethods.InitMethod();
        tdspv_Values_Customers ds = new();
        Fillpv_Values_CustomersByFKeyVcs_state(
                ds.pv_Values_Customers,vcs_state, logicalDBName);
        return ds;
    }
    /// <summary>
    /// The generic parameter T, constrained to DataTable, lets callers pass a typed table such as
    /// ds.pv_Values_Customers. The using block disposes the access object even when Connect or the
    /// query throws.
    /// </summary>
    public static void Fillpv_Values_Customers <T>(T dataTable, string? logicalDBName)
                                            where T : DataTable
    {
        CommonMethods.InitMethod();
        // A null name picks the factory's default connection; any other value is passed on as a
        // logical database name.
        DBAccess dba = logicalDBName == null ? DBAccessFactory.CreateDac() :
                                DBAccessFactory.CreateDac(logicalDBName);
        using (dba)
        {
            dba.Connect();
            // Has no WHERE clause, so the whole table is read. The column list is fixed, so any
            // new column must be added here and in every other Fill method.
            dba.FillDataTable(dataTable, @"SELECT [prod_version] ,[element_id] ,[cust_id] ,[vcust_remarks] ,[vcs_state] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] FROM    [pv_Values_Customers] " );

        }
    }
    /// <summary>
    /// This method and the other filtered Fill methods follow one order: build the parameter
    /// collection, create the access object, connect, then run the query with the parameters.
    /// </summary>
    public static void Fillpv_Values_CustomersByProd_version <T>(T dataTable, System.String prod_version, string? logicalDBName)
                                            where T : DataTable
    {
        CommonMethods.InitMethod();
        DBAccess dba;
        SqlParameterCollection paramCol = new();
        // The parameter is declared as a non-Unicode string of size 32. The name given here must
        // match the @prod_version@ placeholder in the SQL below.
        paramCol.Add("prod_version",  prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
        // The factory is asked for the connection only after the parameters exist, so a failure
        // while building parameters never opens a connection.
        dba = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
        using (dba)
        {
            dba.Connect();
            dba.FillDataTable(dataTable, @"SELECT [prod_version] ,[element_id] ,[cust_id] ,[vcust_remarks] ,[vcs_state] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] FROM    [pv_Values_Customers] WHERE   [prod_version] = @prod_version@ ", paramCol);
        }
    }
    public static void Fillpv_Values_CustomersByElement_id <T>(T dataTable, System.String element_id, string? logicalDBName)
                                            where T : DataTable
    {
        CommonMethods.InitMethod();
        DBAccess dba;
        SqlParameterCollection paramCol = new();
        // element_id is declared as a non-Unicode string of size 18, the same size used in every
        // other method that binds element_id.
        paramCol.Add("element_id",  element_id, DbType.AnsiString, 18, ParameterDirection.Input);
        dba = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
        using (dba)
        {
            dba.Connect();
            dba.FillDataTable(dataTable, @"SELECT [prod_version] ,[element_id] ,[cust_id] ,[vcust_remarks] ,[vcs_state] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] FROM    [pv_Values_Customers] WHERE   [element_id] = @element_id@ ", paramCol);
        }
    }
    public static void Fillpv_Values_CustomersByProd_versionElement_id <T>(T dataTable
                , System.String prod_version,System.String element_id, string? logicalDBName)
                                            where T : DataTable
    {
        CommonMethods.InitMethod();
        DBAccess dba;
        SqlParameterCollection paramCol = new();
            paramCol.Add("prod_version",  prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
            // Both parameters are added to one collection, and the query refers to each by name,
            // so the order of these Add calls does not tie them to positions.
            paramCol.Add("element_id",  element_id, DbType.AnsiString, 18, ParameterDirection.Input);
        dba = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
        using (dba)
        {
            dba.Connect();
            dba.FillDataTable(dataTable, @"SELECT [prod_version] ,[element_id] ,[cust_id] ,[vcust_remarks] ,[vcs_state] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] FROM    [pv_Values_Customers] WHERE   [prod_version] = @prod_version@ AND    [element_id] = @element_id@ ", paramCol);
        }
    }
    public static void Fillpv_Values_CustomersByFKeyCust_id <T>(T dataTable, System.Int32 cust_id, string? logicalDBName)
                                            where T : DataTable
    {
        CommonMethods.InitMethod();
        DBAccess dba;
        SqlParameterCollection paramCol = new();
        // Integer parameters are added without a size argument, unlike the string parameters.
        paramCol.Add("cust_id",  cust_id, DbType.Int32, ParameterDirection.Input);
        dba = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
        using (dba)
        {
            dba.Connect();
            // Matches rows on cust_id exactly, using the bound integer value.
            dba.FillDataTable(dataTable, @"SELECT [prod_version] ,[element_id] ,[cust_id] ,[vcust_remarks] ,[vcs_state] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] FROM [pv_Values_Customers] WHERE  [cust_id] = @cust_id@ ", paramCol);
        }
    }
    public static void Fillpv_Values_CustomersByFKeyProd_versionElement_id <T>(T dataTable
                , System.String prod_version,System.String element_id, string? logicalDBName)
                                            where T : DataTable
    {
        CommonMethods.InitMethod();
        DBAccess dba;
        SqlParameterCollection paramCol = new();
            paramCol.Add("prod_version",  prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
            paramCol.Add("element_id",  element_id, DbType.AnsiString, 18, ParameterDirection.Input);
        dba = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
        using (dba)
        {
            dba.Connect();
            // Same filter and parameters as Fillpv_Values_CustomersByProd_versionElement_id; only
            // the whitespace in the SQL differs.
            dba.FillDataTable(dataTable, @"SELECT [prod_version] ,[element_id] ,[cust_id] ,[vcust_remarks] ,[vcs_state] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] FROM [pv_Values_Customers] WHERE  [prod_version] = @prod_version@ AND    [element_id] = @element_id@ ", paramCol);
        }
    }
    public static void Fillpv_Values_CustomersByFKeyVcs_state <T>(T dataTable, System.Int16 vcs_state, string? logicalDBName)
                                            where T : DataTable
    {
        CommonMethods.InitMethod();
        DBAccess dba;
        SqlParameterCollection paramCol = new();
        // Binds vcs_state as Int16. A caller holding an int must cast it to short before calling.
        paramCol.Add("vcs_state",  vcs_state, DbType.Int16, ParameterDirection.Input);
        dba = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName);
        using (dba)
        {
            dba.Connect();
            dba.FillDataTable(dataTable, @"SELECT [prod_version] ,[element_id] ,[cust_id] ,[vcust_remarks] ,[vcs_state] ,[vcust_IsCreated] ,[vcust_IsUpdated] ,[last_user] ,[last_sequence] FROM [pv_Values_Customers] WHERE  [vcs_state] = @vcs_state@ ", paramCol);
        }
    }
    /// <summary>
    /// Always queries the default database. It counts the matching rows rather than reading them,
    /// so no data table is filled.
    /// </summary>
    public static bool Checkpv_Values_CustomersExists(System.String prod_version, System.String element_id)
    {
        CommonMethods.InitMethod();
        int count;
        SqlParameterCollection paramCol = new();
        paramCol.Add("prod_version",  prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
        paramCol.Add("element_id",  element_id, DbType.AnsiString, 18, ParameterDirection.Input);
        using (DBAccess dba = DBAccessFactory.CreateDac())
        {
            dba.Connect();
            // GetScalarInteger returns the single COUNT(*) value, which is 0 or more.
            count = dba.GetScalarInteger(@"SELECT Count(*) FROM pv_Values_Customers WHERE   [prod_version] = @prod_version@   AND    [element_id] = @element_id@ ", paramCol);
        }
        // Only an exact count of one counts as existing. Example: 0 rows gives false, 1 row gives
        // true, and 2 duplicate rows also give false.
        if (count == 1)
            return true;
        return false;
    }
    /// <summary>
    /// With a null logicalDBName this behaves the same as the two-argument overload; otherwise it
    /// counts the rows in the named database.
    /// </summary>
    public static bool Checkpv_Values_CustomersExists(System.String prod_version, System.String element_id, string? logicalDBName)
    {
        CommonMethods.InitMethod();
        int count;
        SqlParameterCollection paramCol = new();
        paramCol.Add("prod_version",  prod_version, DbType.AnsiString, 32, ParameterDirection.Input);
        paramCol.Add("element_id",  element_id, DbType.AnsiString, 18, ParameterDirection.Input);
        DBAccess dba = logicalDBName == null ? DBAccessFactory.CreateDac() :
                                DBAccessFactory.CreateDac(logicalDBName);
        using (dba)
        {
            dba.Connect();
            count = dba.GetScalarInteger(@"SELECT Count(*) FROM pv_Values_Customers WHERE   [prod_version] = @prod_version@   AND    [element_id] = @element_id@ ", paramCol);
        }
        // Same rule as the overload above: a count of 0 or of 2 or more both return false.
        if (count == 1)
            return true;
        return false;
    }
}
