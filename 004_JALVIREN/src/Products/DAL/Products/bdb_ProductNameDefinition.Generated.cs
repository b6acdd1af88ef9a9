/*
 * Reads rows of the bdb_ProductNameDefinition table into typed data sets. Two query methods join
 * each definition with its name type, a name-type description in the current interface language
 * (falling back to the name type's own description), and the customer name. The List methods
 * create an empty typed data set and pass its table to the matching generic Fill method. The Fill
 * method picks a connection by logical name, with null meaning the default, runs a fixed column
 * list with an optional single-column equality filter, and fills the caller's table. The Check
 * methods count rows for a pnd_id.
 */
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System.Text;
using System.Data;

namespace JALVIREN.Products.DAL.Products {

    public class bdb_ProductNameDefinition {
        /// <summary>
        /// Returns every definition of one product number, each with its localized name-type
        /// description and customer name. The language comes from InterfaceBlock.Current, so the
        /// result depends on the caller's current interface language.
        /// </summary>
        public static JALVIREN.Products.DataSets.Products.tdsProductNameDefinition ListProductNameDefinitionByProductId(int productId)
        {
            CommonMethods.InitMethod();
            // The empty data set is created only so that its table name can be passed to
            // GetDataSet; the data set GetDataSet returns replaces it.
            DataSets.Products.tdsProductNameDefinition productNameDefinitions = new DataSets.Products.tdsProductNameDefinition();
            StringBuilder sql = new StringBuilder();
            // The column list matches the one shared by the Fill methods, plus ntpe_desc and
            // cust_name taken from the joins.
            sql.AppendLine("SELECT ");
            sql.AppendLine("        PND.[pnd_id], ");
            sql.AppendLine("        PND.[prod_jalvirenNr], ");
            sql.AppendLine("        PND.[ntpe_id], ");
            sql.AppendLine("        PND.[cust_id], ");
            sql.AppendLine("        PND.[name_Name], ");
            sql.AppendLine("        PND.[name_SearchName], ");
            sql.AppendLine("        PND.[pnd_LangDependent], ");
            sql.AppendLine("        PND.[pnd_isCreated], ");
            sql.AppendLine("        PND.[pnd_isUpdated], ");
            sql.AppendLine("        PND.[last_user], ");
            sql.AppendLine("        PND.[last_sequence], ");
            // Uses the description in the current language when bdb_NameTypeNames has one,
            // otherwise the name type's default description.
            sql.AppendLine("        COALESCE(NTN.ntpe_desc, NT.ntpe_desc) AS ntpe_desc, ");
            sql.AppendLine("        C.cust_name AS cust_name ");
            sql.AppendLine("FROM    bdb_ProductNameDefinition PND ");
            // This is an inner join, so definitions whose ntpe_id has no row in bdb_NameTypes are
            // not returned.
            sql.AppendLine("INNER JOIN bdb_NameTypes NT ");
            sql.AppendLine("        ON NT.ntpe_id = PND.ntpe_id ");
            sql.AppendLine("LEFT OUTER JOIN bdb_NameTypeNames NTN ");
            sql.AppendLine("        ON NTN.ntpe_id = NT.ntpe_id ");
            sql.AppendLine("       AND NTN.lang_id = @lang_id@ ");
            // A left join keeps definitions without a customer; their cust_name is NULL.
            sql.AppendLine("LEFT OUTER JOIN bdb_Customers C ");
            sql.AppendLine("        ON C.cust_id = PND.cust_id ");
            sql.AppendLine("WHERE PND.prod_jalvirenNr = @prod_bignr@ ");
            // Sorting by ntpe_id first groups the definitions of one name type together, with
            // name_Name ordering the rows within each group.
            sql.AppendLine("ORDER BY PND.ntpe_id, PND.name_Name ");
            var parameters = new SqlParameterCollection();
            parameters.Add("prod_bignr", productId, DbType.Int32);
            // The interface language is read at call time rather than passed in, so a caller
            // cannot ask for another language's descriptions here.
            parameters.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);
            using (var dbAccess = DBAccessFactory.CreateDac()) {
                dbAccess.Connect();
                productNameDefinitions = dbAccess.GetDataSet<DataSets.Products.tdsProductNameDefinition>(sql.ToString(), parameters, productNameDefinitions.tblProductNameDefinition.TableName);
            }
            return productNameDefinitions;
        }

        /// <summary>
        /// Uses the same columns and joins as ListProductNameDefinitionByProductId, but selects by
        /// the definition's own pnd_id and applies no ordering.
        /// </summary>
        public static JALVIREN.Products.DataSets.Products.tdsProductNameDefinition GetProductNameDefinitionByDefinitionId(Guid productNameDefinitionId)
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsProductNameDefinition productNameDefinitions = new DataSets.Products.tdsProductNameDefinition();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("        PND.[pnd_id], ");
            sql.AppendLine("        PND.[prod_jalvirenNr], ");
            sql.AppendLine("        PND.[ntpe_id], ");
            sql.AppendLine("        PND.[cust_id], ");
            sql.AppendLine("        PND.[name_Name], ");
            sql.AppendLine("        PND.[name_SearchName], ");
            sql.AppendLine("        PND.[pnd_LangDependent], ");
            sql.AppendLine("        PND.[pnd_isCreated], ");
            sql.AppendLine("        PND.[pnd_isUpdated], ");
            sql.AppendLine("        PND.[last_user], ");
            sql.AppendLine("        PND.[last_sequence], ");
            sql.AppendLine("        COALESCE(NTN.ntpe_desc, NT.ntpe_desc) AS ntpe_desc, ");
            sql.AppendLine("        C.cust_name AS cust_name ");
            sql.AppendLine("FROM    bdb_ProductNameDefinition PND ");
            sql.AppendLine("INNER JOIN bdb_NameTypes NT ");
            sql.AppendLine("        ON NT.ntpe_id = PND.ntpe_id ");
            sql.AppendLine("LEFT OUTER JOIN bdb_NameTypeNames NTN ");
            sql.AppendLine("        ON NTN.ntpe_id = NT.ntpe_id ");
            sql.AppendLine("       AND NTN.lang_id = @lang_id@ ");
            sql.AppendLine("LEFT OUTER JOIN bdb_Customers C ");
            sql.AppendLine("        ON C.cust_id = PND.cust_id ");
            sql.AppendLine("WHERE PND.pnd_id = @pnd_id@ ");
            var parameters = new SqlParameterCollection();
            parameters.Add("pnd_id", productNameDefinitionId, DbType.Guid);
            // As in the product query, the description language is taken from
            // InterfaceBlock.Current at call time.
            parameters.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);
            using (var dbAccess = DBAccessFactory.CreateDac()) {
                dbAccess.Connect();
                productNameDefinitions = dbAccess.GetDataSet<DataSets.Products.tdsProductNameDefinition>(sql.ToString(), parameters, productNameDefinitions.tblProductNameDefinition.TableName);
            }
            return productNameDefinitions;
        }
        
        /// <summary>
        /// Returns all rows of bdb_ProductNameDefinition from the default connection, in the plain
        /// column layout of tdsbdb_ProductNameDefinition, without the joined descriptions or
        /// customer name.
        /// </summary>
        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinition()
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            // Passing null for logicalDBName makes the Fill method use the default connection.
            FillProductNameDefinition(tds.bdb_ProductNameDefinition, null);
            return tds;
        }

        /// <summary>
        /// Same as the parameterless overload, but reads from the database registered under
        /// logicalDBName; passing null gives the default connection.
        /// </summary>
        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinition(string logicalDBName) 
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            FillProductNameDefinition(tds.bdb_ProductNameDefinition, logicalDBName);
            return tds;
        }

        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinitionByPnd_id(System.Guid pnd_id) 
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            // Fills by pnd_id on the default connection; the overload below reads the same rows
            // from a named database.
            FillProductNameDefinitionByPnd_id(tds.bdb_ProductNameDefinition, pnd_id, null);
            return tds;
        }

        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinitionByPnd_id(System.Guid pnd_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            FillProductNameDefinitionByPnd_id(tds.bdb_ProductNameDefinition, pnd_id, logicalDBName);
            return tds;
        }

        /// <summary>
        /// The ByFKey overloads without a logical name each pass null, so their Fill method uses
        /// the default connection. The overloads further down take the name explicitly.
        /// </summary>
        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinitionByFKeyCust_id(int cust_id) 
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            FillProductNameDefinitionByFKeyCust_id(tds.bdb_ProductNameDefinition, cust_id, null);
            return tds;
        }

        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinitionByFKeyProd_jalvirenNr(int prod_jalvirenNr) 
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            FillProductNameDefinitionByFKeyProd_jalvirenNr(tds.bdb_ProductNameDefinition, prod_jalvirenNr, null);
            return tds;
        }

        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinitionByFKeyNtpe_id(int ntpe_id) 
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            FillProductNameDefinitionByFKeyNtpe_id(tds.bdb_ProductNameDefinition, ntpe_id, null);
            return tds;
        }

        /// <summary>
        /// Performs the same lookups as the three overloads above, on the database named by
        /// logicalDBName.
        /// </summary>
        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinitionByFKeyCust_id(int cust_id, string logicalDBName) 
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            FillProductNameDefinitionByFKeyCust_id(tds.bdb_ProductNameDefinition, cust_id, logicalDBName);
            return tds;
        }

        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinitionByFKeyProd_jalvirenNr(int prod_jalvirenNr, string logicalDBName) 
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            FillProductNameDefinitionByFKeyProd_jalvirenNr(tds.bdb_ProductNameDefinition, prod_jalvirenNr, logicalDBName);
            return tds;
        }

        public static DataSets.Products.tdsbdb_ProductNameDefinition ListProductNameDefinitionByFKeyNtpe_id(int ntpe_id, string logicalDBName) 
        {
            CommonMethods.InitMethod();
            DataSets.Products.tdsbdb_ProductNameDefinition tds = new DataSets.Products.tdsbdb_ProductNameDefinition();
            FillProductNameDefinitionByFKeyNtpe_id(tds.bdb_ProductNameDefinition, ntpe_id, logicalDBName);
            return tds;
        }

        /// <summary>
        /// Generic over DataTable so the List methods can pass in their typed table. This overload
        /// reads every row with no filter.
        /// </summary>
        public static void FillProductNameDefinition<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable 
        {
            CommonMethods.InitMethod();
            DBAccess dbAccess;
            // A null logicalDBName selects the factory's default connection; any other value is
            // passed to CreateDac as the logical database name.
            if (logicalDBName == null) {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }
            // The using block disposes the access object after the fill, including when Connect or
            // the query throws.
            using (dbAccess) {
                dbAccess.Connect();            
                // All Fill methods share this column list word for word, so the filled table
                // always gets the same eleven columns.
                dbAccess.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_jalvirenNr] ,[ntpe_id] ,[cust_id] ,[name_Name] ,[name_SearchName] ,[pnd_LangDependent] ,[pnd_isCreated] ,[pnd_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_ProductNameDefinition] ");
            }
        }

        public static void FillProductNameDefinitionByPnd_id<T>(T dataTable, System.Guid pnd_id, string logicalDBName) where T : System.Data.DataTable 
        {
            CommonMethods.InitMethod();
            DBAccess dbAccess;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);
            if (logicalDBName == null) {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dbAccess) {
                dbAccess.Connect();            
                dbAccess.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_jalvirenNr] ,[ntpe_id] ,[cust_id] ,[name_Name] ,[name_SearchName] ,[pnd_LangDependent] ,[pnd_isCreated] ,[pnd_isUpdated] ,[last_user] ,[last_sequence] FROM    [bdb_ProductNameDefinition] WHERE   [pnd_id] = @pnd_id@ ", parameters);
            }
        }

        /// <summary>
        /// Filters on cust_id equality, so definitions with a NULL customer are never returned
        /// here.
        /// </summary>
        public static void FillProductNameDefinitionByFKeyCust_id<T>(T dataTable, int cust_id, string logicalDBName) where T : System.Data.DataTable 
        {
            CommonMethods.InitMethod();
            DBAccess dbAccess;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("cust_id", cust_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dbAccess) {
                dbAccess.Connect();            
                dbAccess.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_jalvirenNr] ,[ntpe_id] ,[cust_id] ,[name_Name] ,[name_SearchName] ,[pnd_LangDependent] ,[pnd_isCreated] ,[pnd_isUpdated] ,[last_user] ,[last_sequence] FROM [bdb_ProductNameDefinition] WHERE  [cust_id] = @cust_id@ ", parameters);
            }
        }

        /// <summary>
        /// Filters on the product number only; unlike ListProductNames, it does not include virtual
        /// products linked to that number.
        /// </summary>
        public static void FillProductNameDefinitionByFKeyProd_jalvirenNr<T>(T dataTable, int prod_jalvirenNr, string logicalDBName) where T : System.Data.DataTable 
        {
            CommonMethods.InitMethod();
            DBAccess dbAccess;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("prod_jalvirenNr", prod_jalvirenNr, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dbAccess) {
                dbAccess.Connect();            
                dbAccess.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_jalvirenNr] ,[ntpe_id] ,[cust_id] ,[name_Name] ,[name_SearchName] ,[pnd_LangDependent] ,[pnd_isCreated] ,[pnd_isUpdated] ,[last_user] ,[last_sequence] FROM [bdb_ProductNameDefinition] WHERE  [prod_jalvirenNr] = @prod_jalvirenNr@ ", parameters);
            }
        }

        /// <summary>
        /// Filters on the name type id only, across all products and customers.
        /// </summary>
        public static void FillProductNameDefinitionByFKeyNtpe_id<T>(T dataTable, int ntpe_id, string logicalDBName) where T : System.Data.DataTable 
        {
            CommonMethods.InitMethod();
            DBAccess dbAccess;
            SqlParameterCollection parameters = new SqlParameterCollection();
            parameters.Add("ntpe_id", ntpe_id, DbType.Int32, ParameterDirection.Input);
            if (logicalDBName == null) {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dbAccess) {
                dbAccess.Connect();            
                dbAccess.FillDataTable(dataTable, "SELECT [pnd_id] ,[prod_jalvirenNr] ,[ntpe_id] ,[cust_id] ,[name_Name] ,[name_SearchName] ,[pnd_LangDependent] ,[pnd_isCreated] ,[pnd_isUpdated] ,[last_user] ,[last_sequence] FROM [bdb_ProductNameDefinition] WHERE  [ntpe_id] = @ntpe_id@ ", parameters);
            }
        }

        /// <summary>
        /// Counts matching rows on the default connection and returns true only when the count is
        /// exactly 1; a count of 0 gives false.
        /// </summary>
        public static bool CheckProductNameDefinitionExists(System.Guid pnd_id) {
            CommonMethods.InitMethod();
            int recordFound;
            SqlParameterCollection parameters = new SqlParameterCollection(); 
            parameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);
            using (DBAccess dbAccess = DBAccessFactory.CreateDac()) {
                dbAccess.Connect();
                // GetScalarInteger reads the COUNT(*) result as an int.
                recordFound = dbAccess.GetScalarInteger("SELECT Count(*) FROM bdb_ProductNameDefinition WHERE   [pnd_id] = @pnd_id@ ", parameters);
            }
            if (recordFound == 1) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Performs the same check on the database named by logicalDBName, or on the default
        /// connection when it is null.
        /// </summary>
        public static bool CheckProductNameDefinitionExists(System.Guid pnd_id, string logicalDBName) {
            CommonMethods.InitMethod();
            int recordFound;
            SqlParameterCollection parameters = new SqlParameterCollection(); 
            parameters.Add("pnd_id", pnd_id, DbType.Guid, ParameterDirection.Input);
            DBAccess dbAccess;
            if (logicalDBName == null) {
                dbAccess = DBAccessFactory.CreateDac();
            }
            else {
                dbAccess = DBAccessFactory.CreateDac(logicalDBName);
            }
            using (dbAccess) {
                dbAccess.Connect();
                recordFound = dbAccess.GetScalarInteger("SELECT Count(*) FROM bdb_ProductNameDefinition WHERE   [pnd_id] = @pnd_id@ ", parameters);
            }
            if (recordFound == 1) {
                return true;
            }
            return false;
        }
    }
}
