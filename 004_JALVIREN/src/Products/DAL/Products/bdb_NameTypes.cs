/*
 * Reads name-type rows from bdb_NameTypes through the framework's DBAccess layer. Rows come back
 * either as stored or with description and export name translated into the current interface
 * language. The file also lists the mapped odb name types and checks whether an id exists. The
 * plain List methods create an empty typed dataset and pass its bdb_NameTypes table to a Fill
 * method, which fills it in place. Fill opens a DBAccess for the named logical database, or the
 * default one when the name is null. The translated queries instead build SQL text and take the
 * dataset that GetDataSet returns. Each call opens and disposes its own connection in a using
 * block, so calls share no state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;

using tdsbdb_Products = JALVIREN.Products.DataSets.Products.tdsbdb_Products;
using bdb_ProductsDataTable = JALVIREN.Products.DataSets.Products.tdsbdb_Products.bdb_ProductsDataTable;

using tdsbdb_NameTypes = JALVIREN.Products.DataSets.Products.tdsbdb_NameTypes;
using bdb_NameTypesDataTable = JALVIREN.Products.DataSets.Products.tdsbdb_NameTypes.bdb_NameTypesDataTable;


namespace JALVIREN.Products.DAL.Products
{
    public class bdb_NameTypes
    {

        /// <summary>
        /// Complete Select of [bdb_NameTypes].
        /// </summary>
        public static tdsbdb_NameTypes ListNameTypesTranslated()
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            /// Create a TypedDataset instance.
            tdsbdb_NameTypes dsTyped = new tdsbdb_NameTypes();

            // The language condition sits in the ON clause rather than in a WHERE. Every name type
            // is therefore returned even when it has no row for that language. The NTN columns
            // then come back NULL, and COALESCE falls back to the untranslated NT values. Moving
            // the condition into a WHERE would drop every name type that lacks a translation.
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine(" SELECT NT.ntpe_id, ");
            sbSQL.AppendLine("        NT.old_ntpe, ");
            // Example: a name type with a translated ntpe_desc but a NULL translated
            // ntpe_exportname shows the translated description next to the base export name.
            sbSQL.AppendLine("        COALESCE(NTN.ntpe_desc, NT.ntpe_desc)               AS  ntpe_desc, ");
            sbSQL.AppendLine("        COALESCE(NTN.ntpe_exportname, NT.ntpe_exportname)   AS  ntpe_exportname, ");
            sbSQL.AppendLine("        NT.ntpe_useDefault, ");
            sbSQL.AppendLine("        NT.ntpe_OnWelretor, ");
            sbSQL.AppendLine("        NT.ntpe_SearchRank, ");
            sbSQL.AppendLine("        NT.ntpe_ImportExcel ");
            sbSQL.AppendLine(" FROM    bdb_NameTypes                      NT ");
            sbSQL.AppendLine(" LEFT OUTER JOIN bdb_NameTypeNames          NTN ");
            sbSQL.AppendLine("    ON      NT.ntpe_id = NTN.ntpe_id ");
            sbSQL.AppendLine("        AND NTN.lang_id = @lang_id@ ");

            // The language id is read from InterfaceBlock.Current each time the method runs, not
            // taken as an argument. Calls made under different current languages can therefore
            // return different descriptions for the same rows.
            sqlParams.Add("lang_id", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = DBAccessFactory.CreateDac())
            {
                dataDac.Connect();

                // The empty dataset created above only supplies the table name and is replaced by
                // the dataset GetDataSet returns. This query always goes to the default logical
                // database.
                dsTyped = dataDac.GetDataSet<tdsbdb_NameTypes>(sbSQL.ToString(), sqlParams, dsTyped.bdb_NameTypes.TableName);
            }

            return dsTyped;
        }
        
        public static tdsbdb_NameTypes ListNameTypeTranslated(int nameTypeId)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParams = new SqlParameterCollection();

            /// Create a TypedDataset instance.
            tdsbdb_NameTypes dsTyped = new tdsbdb_NameTypes();

            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine(" SELECT NT.ntpe_id, ");
            sbSQL.AppendLine("        NT.old_ntpe, ");
            sbSQL.AppendLine("        COALESCE(NTN.ntpe_desc, NT.ntpe_desc)               AS  ntpe_desc, ");
            sbSQL.AppendLine("        COALESCE(NTN.ntpe_exportname, NT.ntpe_exportname)   AS  ntpe_exportname, ");
            sbSQL.AppendLine("        NT.ntpe_useDefault, ");
            sbSQL.AppendLine("        NT.ntpe_OnWelretor, ");
            sbSQL.AppendLine("        NT.ntpe_SearchRank, ");
            sbSQL.AppendLine("        NT.ntpe_ImportExcel ");
            sbSQL.AppendLine(" FROM    bdb_NameTypes                      NT ");
            sbSQL.AppendLine(" LEFT OUTER JOIN bdb_NameTypeNames          NTN ");
            sbSQL.AppendLine("    ON      NT.ntpe_id = NTN.ntpe_id ");
            sbSQL.AppendLine("        AND NTN.lang_id = @lang_id@ ");
            // The filter on NT.ntpe_id is applied after the join. It keeps the same translation
            // fallback as the full list, narrowed to the one requested name type.
            sbSQL.AppendLine(" WHERE      NT.ntpe_id = @NameTypeId@ ");

            sqlParams.Add("lang_id", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32, ParameterDirection.Input);
            // The name "NameTypeId" matches the @NameTypeId@ placeholder in the WHERE clause
            // above.
            sqlParams.Add("NameTypeId", nameTypeId, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = DBAccessFactory.CreateDac())
            {
                dataDac.Connect();

                dsTyped = dataDac.GetDataSet<tdsbdb_NameTypes>(sbSQL.ToString(), sqlParams, dsTyped.bdb_NameTypes.TableName);
            }

            return dsTyped;
        }

        public static List<string> List_ODB_NameTypes()
        {
            CommonMethods.InitMethod();
            List<string> retValues = new List<string>();

            using (DBAccess dataDac = DBAccessFactory.CreateDac())
            {
                dataDac.Connect();
                // The query has no ORDER BY or DISTINCT, so values arrive in whatever order the
                // database returns them and duplicates are kept. The reader is disposed before the
                // DBAccess around it.
                using (IDataReader dr = dataDac.GetReader("SELECT  [odb_NameType] FROM [bdb_NameTypeMapping_ODB_BDB] "))
                {
                    while (dr.Read())
                    {
                        // The direct string cast throws InvalidCastException if a row holds NULL
                        // in odb_NameType.
                        retValues.Add((string)dr["odb_NameType"]);
                    }
                }
            }

            return retValues;
        }

        /// <summary>
        /// Complete Select of [bdb_NameTypes].
        /// </summary>
        public static tdsbdb_NameTypes ListNameTypes()
        {
            // Passing null as the logical database name makes FillNameTypes use the default
            // DBAccess. The overload below passes the caller's name instead.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_NameTypes dsTyped = new tdsbdb_NameTypes();

            /// Call corresponding SqlProc.
            FillNameTypes<bdb_NameTypesDataTable>(dsTyped.bdb_NameTypes, null);

            return dsTyped;
        }

        /// <summary>
        /// Complete Select of [bdb_NameTypes].
        /// </summary>
        public static tdsbdb_NameTypes ListNameTypes(string logicalDBName)
        {
            // A null logicalDBName here gives the same result as the parameterless overload.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_NameTypes dsTyped = new tdsbdb_NameTypes();

            /// Call corresponding SqlProc.
            FillNameTypes<bdb_NameTypesDataTable>(dsTyped.bdb_NameTypes, logicalDBName);

            return dsTyped;
        }


        /// <summary>
        /// Select of [bdb_NameTypes] by [ntpe_id](PK).
        /// </summary>
        public static tdsbdb_NameTypes ListNameTypesByNtpe_id(int ntpe_id)
        {
            // Fills the table with the rows whose ntpe_id equals the argument, read from the
            // default database because null is passed as the logical name.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_NameTypes dsTyped = new tdsbdb_NameTypes();

            /// Call corresponding SqlProc.
            FillNameTypesByNtpe_id<bdb_NameTypesDataTable>(dsTyped.bdb_NameTypes, ntpe_id, null);

            return dsTyped;
        }

        /// <summary>
        /// Select of [bdb_NameTypes] by [ntpe_id](PK).
        /// </summary>
        public static tdsbdb_NameTypes ListNameTypesByNtpe_id(int ntpe_id, string logicalDBName)
        {
            // Same lookup as the one-argument overload, against the named logical database when
            // logicalDBName is not null.
            CommonMethods.InitMethod();

            /// Create a TypedDataset instance.
            tdsbdb_NameTypes dsTyped = new tdsbdb_NameTypes();

            /// Call corresponding SqlProc.
            FillNameTypesByNtpe_id<bdb_NameTypesDataTable>(dsTyped.bdb_NameTypes, ntpe_id, logicalDBName);

            return dsTyped;
        }

        /// <summary>
        /// Complete Refill of [bdb_NameTypes] by fetching from database.
        /// </summary>
        public static void FillNameTypes<T>(T dataTable, System.String logicalDBName)
            where T : DataTable
        {
            // T is constrained to DataTable, so the typed bdb_NameTypesDataTable or any other
            // DataTable can be passed. The table is filled in place and nothing is returned.
            CommonMethods.InitMethod();

            // A null logicalDBName selects the default database. Any other value is passed to
            // CreateDac unchanged.
            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();

                dataDac.FillDataTable<T>(dataTable, @"SELECT [ntpe_id] ,[Old_ntpe] ,[ntpe_desc] ,[ntpe_exportname] ,[ntpe_SearchRank] ,[ntpe_useDefault] ,[ntpe_OnWelretor] ,[ntpe_ImportExcel] FROM    [bdb_NameTypes] ");
            }
        }

        /// <summary>
        /// Select Refill of [bdb_NameTypes] by [ntpe_id](PK) by fetching from the
        /// database.
        /// </summary>
        public static void FillNameTypesByNtpe_id<T>(T dataTable, System.Int32 ntpe_id, System.String logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            // The value is bound as an Int32 input to the @ntpe_id@ placeholder in the query
            // below.
            sqlParams.Add("ntpe_id", ntpe_id, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();

                dataDac.FillDataTable<T>(dataTable, @"SELECT [ntpe_id] ,[Old_ntpe] ,[ntpe_desc] ,[ntpe_exportname] ,[ntpe_SearchRank] ,[ntpe_useDefault] ,[ntpe_OnWelretor] ,[ntpe_ImportExcel] FROM    [bdb_NameTypes] WHERE   [ntpe_id] = @ntpe_id@ ", sqlParams);
            }
        }


        public static bool CheckNameTypesExists(int ntpe_id)
        {
            CommonMethods.InitMethod();

            int count;

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            sqlParams.Add("ntpe_id", ntpe_id, System.Data.DbType.Int32, ParameterDirection.Input);

            using (DBAccess dataDac = DBAccessFactory.CreateDac())
            {
                dataDac.Connect();
                // Counts every row with this ntpe_id. The one-argument overload always asks the
                // default database.
                count = dataDac.GetScalarInteger(@"SELECT Count(*) FROM bdb_NameTypes WHERE   [ntpe_id] = @ntpe_id@ ", sqlParams);
            }

            // Only a count of exactly 1 gives true. A count of 0 gives false, and so would 2 or
            // more rows with the same ntpe_id.
            if (count == 1)
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        public static bool CheckNameTypesExists(int ntpe_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int count;

            SqlParameterCollection sqlParams = new SqlParameterCollection();
            sqlParams.Add("ntpe_id", ntpe_id, System.Data.DbType.Int32, ParameterDirection.Input);

            // With a non-null logicalDBName the count runs against that database. A null value
            // behaves exactly like the overload above.
            using (DBAccess dataDac = (logicalDBName == null) ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
            {
                dataDac.Connect();
                count = dataDac.GetScalarInteger(@"SELECT Count(*) FROM bdb_NameTypes WHERE   [ntpe_id] = @ntpe_id@ ", sqlParams);
            }

            // As above, only a count of exactly 1 yields true.
            if (count == 1)
            {
                return true;

            }
            else
            {
                return false;
            }
        }
    }
}
