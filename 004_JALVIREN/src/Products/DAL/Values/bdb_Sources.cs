/*
 * Reads source records from the bdb_Sources table, and nearly every query here leaves out rows
 * whose src_IsDeleted is set. The lookup by code, the code existence check and the search build
 * their result straight from DBAccess.GetDataSet or GetScalarInteger on the default database, and
 * they select nine columns. The lookups by id or foreign key follow the same pattern as the other
 * tables: a List method creates a tdsbdb_Sources dataset and passes its table to a Fill method,
 * which selects eighteen columns and takes an optional logical database name.
 * FillSourcesBySrc_idIncludeDeleted is the one query that also returns deleted sources.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Products.DAL.Values	
{
    /// <summary><para>Class  : bdb_Sources</para>	
    /// <para>Table  : bdb_Sources</para></summary>
    public class bdb_Sources
    {
        /// <summary>ListSourcesBySrc_Code : Returns a dataset based on key "src_Code"</summary>
        public static tdsbdb_Sources ListSourcesBySrc_Code(String sourceCode)
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            tdsbdb_Sources tds;
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            // This dataset exists only so that its table name can be passed to GetDataSet below;
            // the dataset returned by GetDataSet then replaces it.
            tds = new tdsbdb_Sources();

            // The code is sent as a string parameter with size 10, matching the size used wherever
            // src_Code is bound in this class.
            inputParameters.Add("src_Code", sourceCode, DbType.String, 10, ParameterDirection.Input);
            using(dac= DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Selects only the nine basic columns, so columns such as src_type, sent_id and
                // src_remark are not loaded here, unlike in the Fill methods. The rows go into a
                // table named after tds.bdb_Sources.
                tds = dac.GetDataSet<tdsbdb_Sources>(@"SELECT [src_id],[src_Name],[src_Code],[src_Description],[src_IsCreated],[src_IsUpdated],[src_IsDeleted],[last_user],[last_sequence]"+
                "FROM    [bdb_Sources] "+
                "WHERE   [src_Code] = @src_Code@ "+
                "AND    [src_IsDeleted] IS NULL " , inputParameters, tds.bdb_Sources.TableName);
            }
            return tds;
        }
        
        /// <summary>CheckSourcesExists : Returns true if exactly one non-deleted Source with code 'sourceCode' exists.</summary>
        public static bool CheckSourcesExists(String sourceCode)
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            Int32 iNumber;

            // Same code parameter as in ListSourcesBySrc_Code, so both methods match the same
            // rows.
            inputParameters.Add("src_Code", sourceCode, DbType.String, 10, ParameterDirection.Input);
            using(dac= DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Count([src_id]) counts non-deleted rows with this exact code; a deleted source
                // with the same code is not counted.
                iNumber = dac.GetScalarInteger(@"SELECT Count([src_id])"+
                "FROM   [bdb_Sources] "+
                "WHERE  [src_Code] = @src_Code@    "+
                "AND    [src_IsDeleted] IS NULL " , inputParameters);
            }
            // Only a count of exactly 1 gives true. If two non-deleted sources shared the code,
            // the count would be 2 and the result false.
            if (iNumber == 1)
                return true;
            else
                return false;
        }
        
        /// <summary>ListSourcesByNameOrCodeOrDesc : Returns a dataset based on a name (nullable), code (nullable) and description (nullable)</summary>
        public static tdsbdb_Sources ListSourcesByNameOrCodeOrDesc(String sourceName, String sourceCode, String sourceDescription)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds;
            SqlParameterCollection inputParameters = new SqlParameterCollection();
            // The query is built step by step because the WHERE clause depends on which search
            // values are given.
            StringBuilder sqlCmd= new StringBuilder();
            
            tds = new tdsbdb_Sources();

            sqlCmd.AppendLine(@"SELECT  src_id, ");
            sqlCmd.AppendLine(@"        src_Name, ");
            sqlCmd.AppendLine(@"        src_Code, ");
            sqlCmd.AppendLine(@"        src_Description, ");
            sqlCmd.AppendLine(@"        src_IsCreated, ");
            sqlCmd.AppendLine(@"        src_IsUpdated, ");
            sqlCmd.AppendLine(@"        src_IsDeleted, ");
            sqlCmd.AppendLine(@"        last_user, ");
            sqlCmd.AppendLine(@"        last_sequence ");
            sqlCmd.AppendLine(@"FROM    bdb_Sources ");
            // The deletion filter is always present, so each optional condition below can simply
            // start with AND.
            sqlCmd.AppendLine(@"WHERE   src_IsDeleted IS NULL ");
            // Null and empty strings are both treated as "no filter", so the condition and its
            // parameter are added only for a real value.
            if (sourceName != null && sourceName != "")
            {
                // The value is used as the LIKE pattern as given, with no wildcards added. For
                // example, "Road%" matches names starting with Road, while "Road" matches only
                // that exact name.
                sqlCmd.AppendLine(@"        AND src_Name LIKE @src_Name@ ");
                inputParameters.Add("src_Name", sourceName, DbType.String, 512, ParameterDirection.Input);
            }
			if (sourceCode != null && sourceCode != "")
            {
                sqlCmd.AppendLine(@"        AND src_Code LIKE @src_Code@ ");
                // The code pattern is bound with size 10, the same size as in the exact-code
                // lookups.
                inputParameters.Add("src_Code", sourceCode, DbType.String, 10, ParameterDirection.Input);
            }
			if (sourceDescription != null && sourceDescription != "")
            {
                sqlCmd.AppendLine(@"        AND src_Description LIKE @src_Description@ ");
                // The description pattern is bound with size 4000.
                inputParameters.Add("src_Description", sourceDescription, DbType.String, 4000, ParameterDirection.Input);
            }
            // The given conditions are joined with AND, so a row must match every given value. For
            // example, sourceName "A%" with empty code and description gives WHERE src_IsDeleted
            // IS NULL AND src_Name LIKE @src_Name@ with one parameter. If all three are empty,
            // every non-deleted source is returned.
            using(DBAccess dac= DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The dataset built above supplies the table name, and the dataset returned here
                // is what the method gives back.
                tds = dac.GetDataSet<tdsbdb_Sources>(sqlCmd.ToString(),inputParameters, tds.bdb_Sources.TableName);
            }
            return tds;
        }
        
        /// <summary>ListSources : Returns a dataset containing all Sources</summary>
        public static tdsbdb_Sources ListSources()
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            // null makes FillSources use the default database.
            FillSources(tds.bdb_Sources, null);
            return tds;
        }
        
        /// <summary>ListSources : Returns a dataset containing all Sources</summary>
        public static tdsbdb_Sources ListSources(string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            // A non-null name makes FillSources read from that logical database instead of the
            // default one.
            FillSources(tds.bdb_Sources, logicalDBName);
            return tds;
        }		
        
		/// <summary>ListSourcesBySrc_id : Returns a dataset based on key "src_id"</summary>
        public static tdsbdb_Sources ListSourcesBySrc_id(Guid src_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            // Goes through FillSourcesBySrc_id, so a deleted source gives an empty table.
            FillSourcesBySrc_id(tds.bdb_Sources, src_id, null);
            return tds;
        }
        
        /// <summary>ListSourcesBySrc_id : Returns a dataset based on key "src_id"</summary>
        public static tdsbdb_Sources ListSourcesBySrc_id(Guid src_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            FillSourcesBySrc_id(tds.bdb_Sources, src_id, logicalDBName);
            return tds;
        }
		/// <summary>ListSourcesBySrc_idIncludeDeleted : Returns a dataset based on key "src_id" only primary key allowed to keep a historical view of FK.</summary>
        public static tdsbdb_Sources ListSourcesBySrc_idIncludeDeleted(Guid src_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            // Goes through the IncludeDeleted fill, so a source is found by its id even after it
            // has been marked deleted.
            FillSourcesBySrc_idIncludeDeleted(tds.bdb_Sources, src_id, null);
            return tds;
        }
        
        /// <summary>ListSourcesBySrc_idIncludeDeleted : Returns a dataset based on key "src_id" only primary key allowed to keep a historical view of FK.</summary>
        public static tdsbdb_Sources ListSourcesBySrc_idIncludeDeleted(Guid src_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            FillSourcesBySrc_idIncludeDeleted(tds.bdb_Sources, src_id, logicalDBName);
            return tds;
        }
		

		
        /// <summary>ListSourcesByFKeySrc_type : Returns a dataset based on key "src_type"</summary>
        public static tdsbdb_Sources ListSourcesByFKeySrc_type(Guid src_type)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            // Loads the non-deleted sources whose src_type equals the given Guid.
            FillSourcesByFKeySrc_type(tds.bdb_Sources, src_type, null);
            return tds;
        }
        
        /// <summary>ListSourcesByFKeySent_id : Returns a dataset based on key "sent_id"</summary>
        public static tdsbdb_Sources ListSourcesByFKeySent_id(int sent_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            // Loads the non-deleted sources whose sent_id equals the given sentence id.
            FillSourcesByFKeySent_id(tds.bdb_Sources, sent_id, null);
            return tds;
        }

        
        
        /// <summary>ListSourcesByFKeySrc_type : Returns a dataset based on key "src_type"</summary>
        public static tdsbdb_Sources ListSourcesByFKeySrc_type(Guid src_type, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            FillSourcesByFKeySrc_type(tds.bdb_Sources, src_type, logicalDBName);
            return tds;
        }
        
        /// <summary>ListSourcesByFKeySent_id : Returns a dataset based on key "sent_id"</summary>
        public static tdsbdb_Sources ListSourcesByFKeySent_id(int sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            tdsbdb_Sources tds= new tdsbdb_Sources();
            FillSourcesByFKeySent_id(tds.bdb_Sources, sent_id, logicalDBName);
            return tds;
        }
		        
        /// <summary>FillSources : Fills a SQL DataTable with all Sources </summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSources<T>(T dataTable, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            // Only null selects the default database; any other value, an empty string too, is
            // passed on as a logical database name.
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            // The using block disposes the connection object after the fill, also when the query
            // throws.
            using (dac)
            {
                dac.Connect();
                // Loads all eighteen columns of every source without src_IsDeleted set.
                // src_isDisabled is selected but not filtered, so disabled sources are included.
                dac.FillDataTable(dataTable, @"SELECT [src_id] ,[src_Name] ,[src_Code] ,[src_Description] ,[src_IsCreated] ,[src_IsUpdated] ,[src_IsDeleted] ,[last_user] ,[last_sequence] ,[src_ISBNnr] ,[src_isDisabled] ,[src_type] ,[src_edition] ,[src_publicationDate] ,[src_inToForceDate] ,[src_endTransitionPeriod] ,[src_remark] ,[sent_id] FROM    [bdb_Sources] WHERE    [src_IsDeleted] IS NULL ");
            }	
        }
			
        /// <summary>FillSourcesBySrc_id : Fills a SQL DataTable based on Primary Key</summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSourcesBySrc_id<T>(T dataTable, Guid src_id, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
			
            
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            // The id is bound as a typed Guid parameter named to match @src_id@ in the query.
            inputParameters.Add("src_id", src_id, DbType.Guid, ParameterDirection.Input);
            
            
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {	
                dac.Connect();
                // Both the id and the deletion filter must match, so a deleted source leaves the
                // table without rows.
                dac.FillDataTable(dataTable, @"SELECT [src_id] ,[src_Name] ,[src_Code] ,[src_Description] ,[src_IsCreated] ,[src_IsUpdated] ,[src_IsDeleted] ,[last_user] ,[last_sequence] ,[src_ISBNnr] ,[src_isDisabled] ,[src_type] ,[src_edition] ,[src_publicationDate] ,[src_inToForceDate] ,[src_endTransitionPeriod] ,[src_remark] ,[sent_id] FROM    [bdb_Sources] WHERE   [src_id] = @src_id@ AND    [src_IsDeleted] IS NULL " , inputParameters);
            }	
        }

        /// <summary>FillSourcesBySrc_idIncludeDeleted : Fills a SQL DataTable based on primary key but also returns deleted Sources.</summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSourcesBySrc_idIncludeDeleted<T>(T dataTable, Guid src_id, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
			
            
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            // Same parameter as in FillSourcesBySrc_id; only the query text differs.
            inputParameters.Add("src_id", src_id, DbType.Guid, ParameterDirection.Input);
            
            
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {	
                dac.Connect();
                // Filters on src_id alone with no src_IsDeleted condition, so the row is returned
                // whether or not it is marked deleted.
                dac.FillDataTable(dataTable, @"SELECT [src_id] ,[src_Name] ,[src_Code] ,[src_Description] ,[src_IsCreated] ,[src_IsUpdated] ,[src_IsDeleted] ,[last_user] ,[last_sequence] ,[src_ISBNnr] ,[src_isDisabled] ,[src_type] ,[src_edition] ,[src_publicationDate] ,[src_inToForceDate] ,[src_endTransitionPeriod] ,[src_remark] ,[sent_id] FROM    [bdb_Sources] WHERE   [src_id] = @src_id@ " , inputParameters);
            }	
        }
        
        /// <summary>FillSourcesByFKeySrc_type : Fills a SQL DataTable based on Foreign Key</summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSourcesByFKeySrc_type<T>(T dataTable, Guid src_type, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
			
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            inputParameters.Add("src_type", src_type, DbType.Guid, ParameterDirection.Input);
            
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                // A Guid type filter combined with the deletion filter, so only live sources of
                // that type are loaded.
                dac.FillDataTable(dataTable, @"SELECT [src_id] ,[src_Name] ,[src_Code] ,[src_Description] ,[src_IsCreated] ,[src_IsUpdated] ,[src_IsDeleted] ,[last_user] ,[last_sequence] ,[src_ISBNnr] ,[src_isDisabled] ,[src_type] ,[src_edition] ,[src_publicationDate] ,[src_inToForceDate] ,[src_endTransitionPeriod] ,[src_remark] ,[sent_id] FROM [bdb_Sources] WHERE  [src_type] = @src_type@ AND    [src_IsDeleted] IS NULL " , inputParameters);
            }
        }
        
        /// <summary>FillSourcesByFKeySent_id : Fills a SQL DataTable based on Foreign Key</summary>
        /// <param name="dataTable"> The DataTable to fill </param>
        public static void FillSourcesByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T:DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
			
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            // sent_id is an Int32 here, unlike the Guid keys of the other lookups in this class.
            inputParameters.Add("sent_id", sent_id, DbType.Int32, ParameterDirection.Input);
            
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using (dac)
            {
                dac.Connect();
                // Loads the non-deleted sources that point to the given sentence through their
                // sent_id column.
                dac.FillDataTable(dataTable, @"SELECT [src_id] ,[src_Name] ,[src_Code] ,[src_Description] ,[src_IsCreated] ,[src_IsUpdated] ,[src_IsDeleted] ,[last_user] ,[last_sequence] ,[src_ISBNnr] ,[src_isDisabled] ,[src_type] ,[src_edition] ,[src_publicationDate] ,[src_inToForceDate] ,[src_endTransitionPeriod] ,[src_remark] ,[sent_id] FROM [bdb_Sources] WHERE  [sent_id] = @sent_id@ AND    [src_IsDeleted] IS NULL " , inputParameters);
            }
        }
        		
        /// <summary>CheckSources : Checks if a row exists based on the primary keys passed as parameters</summary>
        public static bool CheckSourcesExists(Guid src_id)
        {	
            CommonMethods.InitMethod();
            int count;
            
            SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            inputParameters.Add("src_id", src_id, DbType.Guid, ParameterDirection.Input);
            
            
            DBAccess dac;
            // This overload always uses the default database.
            using(dac= DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Counts only non-deleted rows, so an id that belongs to a deleted source gives 0
                // and the method returns false.
                count= dac.GetScalarInteger("SELECT Count(*) FROM bdb_Sources WHERE   [src_id] = @src_id@   AND [src_IsDeleted] IS NULL " , inputParameters);
            }
            if (count==1)
                return true;
            else
                return false;
        }

        /// <summary>CheckSources : Checks if a row exists based on the primary keys passed as parameters</summary>
        public static bool CheckSourcesExists(Guid src_id, string logicalDBName)
        {	
            CommonMethods.InitMethod();
            int count;
			SqlParameterCollection inputParameters= new SqlParameterCollection();
            
            inputParameters.Add("src_id", src_id, DbType.Guid, ParameterDirection.Input);
            
            
            DBAccess dac;
            // The same null rule as in the Fill methods picks the default or the named database.
            if (logicalDBName==null)
                dac= DBAccessFactory.CreateDac();
            else
                dac= DBAccessFactory.CreateDac(logicalDBName);
            using(dac)
            {
                dac.Connect();
                // Same query as the default-database overload, here run against the chosen logical
                // database.
                count= dac.GetScalarInteger("SELECT Count(*) FROM bdb_Sources WHERE   [src_id] = @src_id@   AND [src_IsDeleted] IS NULL " , inputParameters);
            }
            // true only when exactly one non-deleted row has this id.
            if (count==1)
                return true;
            else
                return false;
        }

    }
}
