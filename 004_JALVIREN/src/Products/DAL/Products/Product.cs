/*
 * Reads product records, names, name types, product groups, links and values from the product
 * database, and returns them as typed datasets, lists, dictionaries or single values. Nearly every
 * public method follows the same path: it builds SQL text with @name@ placeholders, puts matching
 * entries in a SqlParameterCollection, creates a DAC through DBAccessFactory inside a using block,
 * connects, and then fills a table or reads a scalar. Many name queries widen one product number
 * to itself plus the products linked to it in bdb_VirtProducts. The Excel methods read a workbook
 * sheet through the same DAC interface. Two transform methods convert between synonym rows and
 * product name rows by substring matching on language short names and name type mappings. The
 * class keeps no fields, so each call opens and disposes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.DataAccess.Providers;
using JALVIREN.Framework.Translation;
using JALVIREN.Common;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.Products.DAL.Products
{
    /// <summary>
    /// The class holds no state, so one instance can serve any number of calls in any order. Two of
    /// its methods are static and need no instance at all.
    /// </summary>
    public class Product
    {

        #region queries
        /// <summary>
        /// Retrieves the properties that have values
        /// filled in for a product.
        /// </summary>
        /// <param name="bignr">Product to evaluate</param>
        /// <param name="propList">Restricts the properties to check. If null is given, all properties are checked</param>
        /// <returns>List of property ids</returns>
        public List<int> ListExistingProperties(int bignr, List<int> propList = null)
        {
            CommonMethods.InitMethod();

            // DISTINCT collapses the many value rows a property can have for one product into a
            // single prop_id. Unlike GetMaxValueRowIds, this query does not test val_isDeleted, so
            // a property whose only rows are marked deleted is still listed.
            var queryTemplate = new StringBuilder();
            queryTemplate.AppendLine(" SELECT   DISTINCT prop_id ");
            queryTemplate.AppendLine(" FROM bdb_Values ");
            queryTemplate.AppendLine(" WHERE        prod_jalvirenNr = @prod_jalvirenNr@ ");
            // The IN clause is added only for a non-empty list, so both null and an empty list
            // leave the filter off and every property with a value row is returned. For example,
            // propList [10, 20] appends "AND prop_id" followed by whatever BuildSqlInClause
            // returns for those two ids.
            if (propList != null
                && propList.Count > 0)
            {
                queryTemplate.AppendLine($" AND prop_id {GlobalFunctions.BuildSqlInClause(propList, false)} ");
            }

            var parms = new SqlParameterCollection();
            // The parameter name is the text between the @ signs of the placeholder in the WHERE
            // clause. Every query in this class that takes parameters pairs them with placeholders
            // this way.
            parms.Add("prod_jalvirenNr", bignr, DbType.Int32, ParameterDirection.Input);

            // The only column is declared up front with type int, the type that Field<int> reads
            // back at the end. The table is put into a DataSet before it is filled.
            var dt = new DataTable();
            dt.Columns.Add("prop_id", typeof(int));
            var ds = new DataSet();
            ds.Tables.Add(dt);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(dt, queryTemplate.ToString(), parms);
            }

            // An empty result gives a fresh empty list and never null, so callers can iterate
            // without a null check.
            if (dt.Rows.Count == 0)
            {
                return new List<int>();
            }

            // Each row yields one property id. The list follows the order the database returns,
            // because the query has no ORDER BY.
            return dt.AsEnumerable().Select(x => x.Field<int>("prop_id")).ToList();
        }

        /// <summary>
        /// Retrieves the Product Info data for 
        /// a specific product by JALVIRENNr.
        /// </summary>
        public tdsProductInfo ListProductInfoByJALVIRENNr(Int32 jalvirenNr)
        {
            
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection parms = new SqlParameterCollection();

            // The LEFT OUTER JOIN keeps a product that has no group row, and COALESCE turns its
            // missing group description into an empty string rather than NULL. Rows with
            // prod_isDeleted set are excluded, so a deleted or unknown product yields an empty
            // table.
            const string queryTemplate =
                @"SELECT  P.*
        ,COALESCE (PGD.desc_groupdesc, '') AS desc_groupdesc 
  FROM  bdb_Products P
        LEFT OUTER JOIN bdb_ProductGroupDescr PGD
                     ON P.desc_id = PGD.desc_id
 WHERE  P.prod_jalvirenNr = @JALVIRENNr@
   AND  P.prod_isDeleted is NULL
";

            tdsProductInfo resultSet = new tdsProductInfo();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                string queryString = queryTemplate;
                parms.Add("JALVIRENNr", jalvirenNr, DbType.Int32);

                // GetDataSet fills the table named by tblProducts.TableName. Its return value
                // replaces the empty instance created earlier, so that instance is only used to
                // supply the table name.
                resultSet = dac.GetDataSet<tdsProductInfo>(queryString, parms, resultSet.tblProducts.TableName);
            }

            // The return comes after the using block has ended, so the connection is already
            // disposed when the caller receives the data.
            return resultSet;
        }

        /// <summary>
        /// Retrieves the Product Names Info belonging to a 
        /// Product in all defined names by JALVIRENNr.
        /// </summary>
        [Obsolete("Based on bdb_ProductNames")]
        public tdsProductNames ListProductNamesByJALVIRENNr(Int32 jalvirenNr)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection parms = new SqlParameterCollection();
            tdsProductNames resultSet = new tdsProductNames();
            StringBuilder queryTemplate = new StringBuilder();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // The columns come from bdb_ProductNames, the table named in the Obsolete
                // attribute; that attribute makes each call site raise a compiler warning.
                queryTemplate.Append("SELECT NAMES.name_id, "); //.........As Name ID
                queryTemplate.Append("       NAMES.prod_bignr, "); //.........As Product ID
                queryTemplate.Append("       NAMES.lang_id, "); //.........As Language ID
                queryTemplate.Append("       NAMES.ntpe_id, "); //.........As Type ID
                queryTemplate.Append("       NAMES.name_Name, "); //.........As Name
                queryTemplate.Append("       NAMES.name_SearchName, "); //.........As Search Name
                queryTemplate.Append("       NAMES.cust_id, "); //.........As Customer ID
                queryTemplate.Append("       NAMES.name_isCreated, "); //.........As Create on datettime
                queryTemplate.Append("       NAMES.name_isUpdated, "); //.........As Updated on datetime
                queryTemplate.Append("       NAMES.last_user, "); //.........As Last User
                queryTemplate.Append("       NAMES.last_sequence, "); //.........As Sequence number
                queryTemplate.Append("       COALESCE (TYPES.ntpe_desc, '#No translation#') AS ntpe_desc, ");
                queryTemplate.Append("       LANGUAGES.lang_name ");

                // The INNER JOIN on bdb_Languages drops any name whose lang_id has no language
                // row. The LEFT OUTER JOIN on bdb_NameTypeNames keeps names whose type has no
                // description in the name's own language, and those names are labelled '#No
                // translation#'.
                queryTemplate.Append("FROM bdb_ProductNames AS NAMES INNER JOIN bdb_Languages AS LANGUAGES ");
                queryTemplate.Append(" ON NAMES.lang_id = LANGUAGES.lang_id LEFT OUTER JOIN ");
                queryTemplate.Append(" bdb_NameTypeNames AS TYPES ON LANGUAGES.lang_id = TYPES.lang_id AND NAMES.ntpe_id = TYPES.ntpe_id AND NAMES.lang_id = TYPES.lang_id ");



                // Only the given product number is matched here. Unlike the definition-based
                // queries below, this query does not add the names of the product's virtual
                // products.
                queryTemplate.Append("WHERE (NAMES.prod_bignr = @JALVIRENNr@)");

                parms.Add("JALVIRENNr", jalvirenNr, DbType.Int32);

                resultSet = dac.GetDataSet<tdsProductNames>(queryTemplate.ToString(), parms, resultSet.tblProductNames.TableName);
            }

            return resultSet;
        }

        /// <summary>
        /// Lists the names of a product and of its virtual products from the name definition and
        /// translation tables, shaped to the tdsProductNamesGuid layout. The name type description
        /// is taken in the current interface language, not in each name's own language.
        /// </summary>
        public tdsProductNamesGuid ListProductNamesGuidByBignr(Int32 jalvirenNr)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection parms = new SqlParameterCollection();
            tdsProductNamesGuid resultSet = new tdsProductNamesGuid();
            StringBuilder queryTemplate = new StringBuilder();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // pnt_id is returned under the alias name_id, and the pnd_ date columns under
                // name_ aliases. The result therefore carries the same column names as the
                // bdb_ProductNames queries above.
                queryTemplate.AppendLine(" SELECT T.pnt_id as name_id, ");
                queryTemplate.AppendLine("        D.prod_bignr, ");
                queryTemplate.AppendLine(" \t     T.lang_id,  ");
                queryTemplate.AppendLine("  \t     D.ntpe_id,  ");
                // A translated name or search name wins. Where the translation column is NULL, the
                // definition's own value is used instead.
                queryTemplate.AppendLine("        COALESCE(T.name_Name, D.name_Name) as name_Name, ");
                queryTemplate.AppendLine("  \t     COALESCE(T.name_SearchName, D.name_SearchName) as name_SearchName,  ");
                queryTemplate.AppendLine("  \t     D.cust_id,  ");
                queryTemplate.AppendLine("  \t     COALESCE (TYN.ntpe_desc, '#No translation#') AS ntpe_desc,  ");
                queryTemplate.AppendLine("  \t     COALESCE (L.lang_name, 'no language') AS lang_name,  ");
                queryTemplate.AppendLine("  \t     D.pnd_isCreated as name_isCreated,  ");
                queryTemplate.AppendLine("  \t     D.pnd_isUpdated as name_isUpdated,  ");
                queryTemplate.AppendLine("  \t     D.last_user,  ");
                queryTemplate.AppendLine("  \t     D.last_sequence ");
                queryTemplate.AppendLine(" FROM bdb_Products P ");
                queryTemplate.AppendLine(" INNER JOIN bdb_ProductNameDefinition D ");
                queryTemplate.AppendLine("    ON P.prod_bignr = D.prod_bignr ");
                // Because this is an INNER JOIN on translations, a definition with no translation
                // row at all is left out. The per-language method further down uses a LEFT OUTER
                // JOIN and keeps such definitions.
                queryTemplate.AppendLine(" INNER JOIN bdb_ProductNameTranslations T ");
                queryTemplate.AppendLine("    ON D.pnd_id = T.pnd_id ");
                queryTemplate.AppendLine(" LEFT OUTER JOIN bdb_Languages L ");
                queryTemplate.AppendLine("    ON T.lang_id = L.lang_id ");
                queryTemplate.AppendLine(" LEFT OUTER JOIN bdb_NameTypes TY ");
                queryTemplate.AppendLine("    ON D.ntpe_id = TY.ntpe_id ");
                queryTemplate.AppendLine(" LEFT OUTER JOIN bdb_NameTypeNames TYN ");
                queryTemplate.AppendLine("    ON TY.ntpe_id = TYN.ntpe_id ");
                // The description join is limited to a single language. Without that limit, a type
                // described in several languages would match several rows and multiply each name
                // row.
                queryTemplate.AppendLine("   AND TYN.lang_id = @langID@ ");

                // The IN list holds the given number plus every virt_prod_bignr linked to it in
                // bdb_VirtProducts. For example, product 100 with virtual products 200 and 300
                // matches the P rows 100, 200 and 300, and the names of all three come back
                // together.
                queryTemplate.AppendLine(" WHERE P.prod_bignr IN (");
                queryTemplate.AppendLine("          SELECT @JALVIRENNr@ AS prod_bignr ");
                queryTemplate.AppendLine("          UNION ");
                queryTemplate.AppendLine("          SELECT virt_prod_bignr AS prod_bignr ");
                queryTemplate.AppendLine("          FROM bdb_VirtProducts ");
                queryTemplate.AppendLine("          WHERE prod_bignr = @JALVIRENNr@ ");
                queryTemplate.AppendLine("          )");

                parms.Add("JALVIRENNr", jalvirenNr, DbType.Int32);
                // The description language comes from InterfaceBlock.Current at call time. Two
                // callers with different interface languages therefore get different ntpe_desc
                // values for the same product.
                parms.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);

                resultSet = dac.GetDataSet<tdsProductNamesGuid>(queryTemplate.ToString(), parms, resultSet.tblProductNames.TableName);
            }

            return resultSet;
        }

        /// <summary>
        /// Returns one display name for a product in one language, falling back to the definition's
        /// untranslated name. When the product has no name definition of type 1 or 13, it returns a
        /// translated message instead.
        /// </summary>
        public String ListProductDisplayName(Int32 productId, Int32 langId)
        {
            CommonMethods.InitMethod();

            var queryTemplate = new StringBuilder();
            // TOP 1 together with the ORDER BY picks a single winner from all name definitions of
            // types 1 and 13 for the product.
            queryTemplate.AppendLine("    SELECT TOP 1 COALESCE(PNT.name_Name, PND.name_Name) AS name ");
            queryTemplate.AppendLine("    FROM bdb_ProductNameDefinition          PND ");
            queryTemplate.AppendLine("    LEFT JOIN bdb_ProductNameTranslations   PNT ");
            queryTemplate.AppendLine("        ON      PND.pnd_id = PNT.pnd_id ");
            // The language test sits in the ON clause rather than the WHERE clause. A definition
            // without a translation in that language still appears, with its PNT columns NULL, and
            // COALESCE then falls back to PND.name_Name.
            queryTemplate.AppendLine("            AND PNT.lang_id = @langid@ ");
            queryTemplate.AppendLine("    WHERE       PND.prod_bignr = @productid@ ");
            queryTemplate.AppendLine("            AND PND.ntpe_id IN (1, 13) ");
            // Rows are ranked by type first (1 before 13), then rows with a translation before
            // rows without, then translated names in alphabetical order. For example, a translated
            // type 13 name and an untranslated type 1 name give the type 1 definition's own name,
            // because the type key is compared first.
            queryTemplate.AppendLine("    ORDER BY    CASE    WHEN PND.ntpe_id = 1 THEN 1 ");
            queryTemplate.AppendLine("                        WHEN PND.ntpe_id = 13 THEN 2 ");
            queryTemplate.AppendLine("                        END, ");
            queryTemplate.AppendLine("    \t\t\tCASE    WHEN PNT.name_Name IS NOT NULL THEN 1 ");
            queryTemplate.AppendLine("                        ELSE 2 ");
            queryTemplate.AppendLine("                        END, ");
            queryTemplate.AppendLine("    \t\t\tPNT.name_Name; ");

            var parms = new SqlParameterCollection();
            parms.Add("productid", productId, DbType.Int32, ParameterDirection.Input);
            parms.Add("langid", langId, DbType.Int32, ParameterDirection.Input);

            var dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            var ds = new DataSet();
            ds.Tables.Add(dt);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(dt, queryTemplate.ToString(), parms);
            }

            // No row means the product has no definition of either type. Instead of throwing, the
            // method returns message 2005 from Translator, with the product id passed as its
            // argument.
            if (dt.Rows.Count == 0)
            {
                return Translator.TranslateMessage(2005, "#Product has no Primary name.#", new System.Collections.ArrayList { productId });
            }

            // The empty case has already returned, so First always finds a row. The returned
            // string is null only if both name columns were NULL.
            return dt.AsEnumerable().Select(x => x.Field<string>("name")).First();
        }

        /// <summary>
        /// Retrieves the Product Product Names Info belonging to a 
        /// Product with the given productID and nametype and language in all defined names.
        /// </summary>
        [Obsolete("Based on bdb_ProductNames")]
        public tdsProductNames ListProductNamesByProductnumberTypeLanguageID(Int32 jalvirenNr, Int32 langID, Int32 typeID)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection parms = new SqlParameterCollection();
            tdsProductNames resultSet = new tdsProductNames();
            StringBuilder queryTemplate = new StringBuilder();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                queryTemplate.AppendLine("SELECT NAMES.name_id, "); //.........As Name ID
                queryTemplate.AppendLine("       NAMES.prod_bignr, "); //.........As Product ID
                queryTemplate.AppendLine("       NAMES.lang_id, "); //.........As Language ID
                queryTemplate.AppendLine("       NAMES.ntpe_id, "); //.........As Type ID
                queryTemplate.AppendLine("       NAMES.name_Name, "); //.........As Name
                queryTemplate.AppendLine("       NAMES.name_SearchName, "); //.........As Search Name
                queryTemplate.AppendLine("       NAMES.cust_id, "); //.........As Customer ID
                queryTemplate.AppendLine("       COALESCE (TYPES.ntpe_desc, '#No translation#') AS ntpe_desc, ");
                queryTemplate.AppendLine("       LANGUAGES.lang_name, ");
                queryTemplate.AppendLine("       NAMES.name_isCreated, "); //.........As Create on datettime
                queryTemplate.AppendLine("       NAMES.name_isUpdated, "); //.........As Updated on datetime

                queryTemplate.AppendLine("       NAMES.last_user, "); //.........As Last User
                queryTemplate.AppendLine("       NAMES.last_sequence "); //.........As Sequence number

                // The derived table BG holds the given number and every virtual product linked to
                // it in bdb_VirtProducts. Each BG row is then joined to its own names, so the
                // names of virtual products come back next to those of the product itself.
                queryTemplate.AppendLine("  FROM (SELECT @JALVIRENNr@ AS BIGNR UNION SELECT virt_prod_bignr AS BIGNR FROM bdb_VirtProducts WHERE prod_bignr = @JALVIRENNr@) BG ");
                // The language and type filters sit in the condition of an INNER JOIN, where they
                // act as a WHERE clause would. Only names with exactly that lang_id and ntpe_id
                // are kept.
                queryTemplate.AppendLine("       INNER JOIN bdb_ProductNames AS NAMES  ");
                queryTemplate.AppendLine("               ON NAMES.PROD_BIGNR = BG.BIGNR  ");
                queryTemplate.AppendLine("              AND NAMES.lang_id = @langID@ ");
                queryTemplate.AppendLine("              AND NAMES.ntpe_id = @typeID@ ");
                queryTemplate.AppendLine("       INNER JOIN bdb_Languages AS LANGUAGES ");
                queryTemplate.AppendLine("               ON NAMES.lang_id = LANGUAGES.lang_id ");
                // Type descriptions are joined in the name's own language. A type with no
                // description in it still yields the row, labelled '#No translation#' by the
                // COALESCE in the column list.
                queryTemplate.AppendLine("       LEFT OUTER JOIN  bdb_NameTypeNames AS TYPES ");
                queryTemplate.AppendLine("               ON LANGUAGES.lang_id = TYPES.lang_id ");
                queryTemplate.AppendLine("              AND NAMES.ntpe_id = TYPES.ntpe_id ");
                queryTemplate.AppendLine("              AND NAMES.lang_id = TYPES.lang_id ");

                parms.Add("JALVIRENNr", jalvirenNr, DbType.Int32);
                parms.Add("langID", langID, DbType.Int32);
                parms.Add("typeID", typeID, DbType.Int32);

                resultSet = dac.GetDataSet<tdsProductNames>(queryTemplate.ToString(), parms, resultSet.tblProductNames.TableName);
            }

            return resultSet;
        }

        /// <summary>
        /// Uses the same product-plus-virtual-products scope as ListProductNamesGuidByBignr,
        /// restricted to one name type and one language. Unlike that method, it keeps definitions
        /// that have no translation in the requested language.
        /// </summary>
        public tdsProductNamesGuid ListProductNamesGuidByProductnumberTypeLanguageID(Int32 jalvirenNr, Int32 langID, Int32 typeID)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection parms = new SqlParameterCollection();
            tdsProductNamesGuid resultSet = new tdsProductNamesGuid();
            StringBuilder queryTemplate = new StringBuilder();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Both ids are cast to varchar so that COALESCE can mix them. A definition without
                // a translation in langID reports its pnd_id as name_id. For example, such a
                // definition yields name_id equal to its pnd_id text, lang_id NULL and lang_name
                // 'no language'.
                queryTemplate.AppendLine(" SELECT  COALESCE(CAST(T.pnt_id AS varchar(64)), CAST(D.pnd_id AS varchar(64))) as name_id, ");
                queryTemplate.AppendLine("        D.prod_bignr, ");
                queryTemplate.AppendLine(" \t     T.lang_id,  ");
                queryTemplate.AppendLine("  \t     D.ntpe_id,  ");
                queryTemplate.AppendLine("        COALESCE(T.name_Name, D.name_Name) as name_Name, ");
                queryTemplate.AppendLine("  \t     COALESCE(T.name_SearchName, D.name_SearchName) as name_SearchName,  ");
                queryTemplate.AppendLine("  \t     D.cust_id,  ");
                queryTemplate.AppendLine("  \t     COALESCE (TYN.ntpe_desc, '#No translation#') AS ntpe_desc,  ");
                queryTemplate.AppendLine("  \t     COALESCE (L.lang_name, 'no language') AS lang_name,  ");
                queryTemplate.AppendLine("  \t     D.pnd_isCreated as name_isCreated,  ");
                queryTemplate.AppendLine("  \t     D.pnd_isUpdated as name_isUpdated,  ");
                queryTemplate.AppendLine("  \t     D.last_user,  ");
                queryTemplate.AppendLine("  \t     D.last_sequence ");
                queryTemplate.AppendLine(" FROM bdb_Products P ");
                queryTemplate.AppendLine(" INNER JOIN bdb_ProductNameDefinition D ");
                queryTemplate.AppendLine("    ON P.prod_bignr = D.prod_bignr ");
                // The type filter is part of the INNER JOIN to D, so it works as a WHERE condition
                // on the definition's ntpe_id.
                queryTemplate.AppendLine("   AND D.ntpe_id = @typeID@ ");
                queryTemplate.AppendLine(" LEFT OUTER JOIN bdb_ProductNameTranslations T ");
                queryTemplate.AppendLine("    ON D.pnd_id = T.pnd_id ");
                // Here the language filter sits in the LEFT OUTER JOIN's ON clause. A missing
                // translation then gives NULL T columns instead of dropping the definition, and
                // the COALESCE calls fall back to D's values.
                queryTemplate.AppendLine("   AND T.lang_id = @langID@ ");
                queryTemplate.AppendLine(" LEFT OUTER JOIN bdb_Languages L ");
                queryTemplate.AppendLine("    ON T.lang_id = L.lang_id ");
                queryTemplate.AppendLine(" LEFT OUTER JOIN bdb_NameTypes TY ");
                queryTemplate.AppendLine("    ON D.ntpe_id = TY.ntpe_id ");
                queryTemplate.AppendLine(" LEFT OUTER JOIN bdb_NameTypeNames TYN ");
                queryTemplate.AppendLine("    ON TY.ntpe_id = TYN.ntpe_id ");
                // The type description is taken in langID, the requested language, and not in the
                // interface language that ListProductNamesGuidByBignr uses.
                queryTemplate.AppendLine("   AND TYN.lang_id = @langID@ ");

                queryTemplate.AppendLine(" WHERE P.prod_bignr IN (");
                queryTemplate.AppendLine("          SELECT @JALVIRENNr@ AS prod_bignr ");
                queryTemplate.AppendLine("          UNION ");
                queryTemplate.AppendLine("          SELECT virt_prod_bignr AS prod_bignr ");
                queryTemplate.AppendLine("          FROM bdb_VirtProducts ");
                queryTemplate.AppendLine("          WHERE prod_bignr = @JALVIRENNr@ ");
                queryTemplate.AppendLine("          )");

                parms.Add("JALVIRENNr", jalvirenNr, DbType.Int32);
                parms.Add("langID", langID, DbType.Int32);
                parms.Add("typeID", typeID, DbType.Int32);

                resultSet = dac.GetDataSet<tdsProductNamesGuid>(queryTemplate.ToString(), parms, resultSet.tblProductNames.TableName);
            }

            return resultSet;
        }

        /// <summary>
        /// Returns the definition-plus-translation rows of one product for any of several languages
        /// and name types. The translated name and search name are preferred over the definition's
        /// own values.
        /// </summary>
        public tdsProductNameDefTransCoalesce ListProductNamesByProductnumberTypesLanguageIDs(int jalvirenNr,
                                                                                              List<int> langList,
                                                                                              List<int> typesList)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            var parms = new SqlParameterCollection();
            var resultSet = new tdsProductNameDefTransCoalesce();
            var queryTemplate = new StringBuilder();
            var langSb = new StringBuilder();
            var typesSb = new StringBuilder();

            // Builds a comma-separated id list. The separator is written only when the builder
            // already holds something, so [1, 2, 5] becomes "1,2,5" with no leading or trailing
            // comma.
            foreach (var lang in langList)
            {
                if (langSb.Length > 0)
                {
                    langSb.Append(",");
                }

                langSb.Append(lang.ToString());
            }

            // Name types are joined the same way; for example, [1, 13] becomes "1,13".
            foreach (var type in typesList)
            {
                if (typesSb.Length > 0)
                {
                    typesSb.Append(",");
                }

                typesSb.Append(type.ToString());
            }

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                queryTemplate.AppendLine(" SELECT pnt.pnt_id ");
                queryTemplate.AppendLine("       ,pnd.pnd_id ");
                queryTemplate.AppendLine("       ,pnd.prod_jalvirenNr ");
                queryTemplate.AppendLine("       ,pnd.ntpe_id ");
                queryTemplate.AppendLine("       ,pnd.cust_id ");
                queryTemplate.AppendLine("       ,COALESCE (pnt.name_Name, pnd.name_Name) AS name_Name ");
                queryTemplate.AppendLine("       ,pnt.lang_id ");
                queryTemplate.AppendLine("       ,COALESCE(pnt.name_SearchName, pnd.name_SearchName) AS name_SearchName ");
                queryTemplate.AppendLine("       ,pnd.pnd_LangDependent ");
                queryTemplate.AppendLine("       ,pnd.pnd_isCreated ");
                queryTemplate.AppendLine("       ,pnd.pnd_isUpdated ");
                queryTemplate.AppendLine("       ,pnd.last_user ");
                queryTemplate.AppendLine("       ,pnd.last_sequence ");
                queryTemplate.AppendLine(" FROM bdb_ProductNameDefinition pnd ");
                // With an INNER JOIN, a definition appears once for each matching translation. One
                // definition translated into two of the requested languages gives two rows, and a
                // definition with no translation in any of them is absent.
                queryTemplate.AppendLine("       INNER JOIN bdb_ProductNameTranslations pnt ");
                queryTemplate.AppendLine("               ON pnd.pnd_id = pnt.pnd_id ");

                // Only the given product is matched here, and its virtual products are not
                // included, in contrast to the Guid-based name queries above.
                queryTemplate.AppendLine(" WHERE pnd.prod_bignr = @prodnr@ ");
                // The language and type ids are integers formatted straight into the SQL text;
                // only the product number goes through a parameter.
                queryTemplate.AppendLine(string.Format(" AND pnt.lang_id in ({0}) ", langSb));
                queryTemplate.AppendLine(string.Format(" AND pnd.ntpe_id in ({0}) ", typesSb));

                parms.Add("prodnr", jalvirenNr, DbType.Int32);

                // The rows land in tblProductNameDefinition, and the dataset GetDataSet returns
                // replaces the empty one created at the start.
                resultSet = dac.GetDataSet<tdsProductNameDefTransCoalesce>(queryTemplate.ToString(), parms, resultSet.tblProductNameDefinition.TableName);
            }

            return resultSet;
        }

        /// <summary>
        /// Retrieves the nametype by the given nametypeID and Language
        /// </summary>
        public tdsProductNameTypes GetNameTypeByTypeIDByLangID(Int32 typeID,Int32 langID)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection parms = new SqlParameterCollection();
            tdsProductNameTypes resultSet = new tdsProductNameTypes();
            StringBuilder queryTemplate = new StringBuilder();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Looks up one name type description in one language. The result table is empty
                // when that pair has no row in bdb_NameTypeNames, and no other language is tried
                // as a fallback.
                queryTemplate.Append("SELECT [ntpe_id], ");
                queryTemplate.Append("[lang_id], ");
                queryTemplate.Append("[ntpe_desc] ");
                queryTemplate.Append("FROM [bdb_NameTypeNames] ");
                queryTemplate.Append("WHERE ([ntpe_id] = @typeid@) ");
                queryTemplate.Append("   AND ([lang_id] = @langid@) ");
                // Each parameter name matches one placeholder in the text, typeid and langid; they
                // are added in the opposite order to their appearance in the WHERE clause.
                parms.Add("langid", langID, DbType.Int32);
                parms.Add("typeid", typeID, DbType.Int32);
                resultSet = dac.GetDataSet<tdsProductNameTypes>(queryTemplate.ToString(), parms, resultSet.bdb_NameTypeNames.TableName);
            }

            return resultSet;
        }


        /// <summary>
        /// Retrieves nametype info given it's languageID 
        /// </summary>>
        public tdsProductNameTypes ListProductNameTypesByLanguage(Int32 langID)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection parms = new SqlParameterCollection();
            tdsProductNameTypes resultSet = new tdsProductNameTypes();
            StringBuilder queryTemplate = new StringBuilder();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Returns every name type description stored for one language. A type without a
                // description in that language is simply absent, unlike in the default-translation
                // mode of ListProductNameTypesByLanguages.
                queryTemplate.Append("SELECT [ntpe_id], ");
                queryTemplate.Append("[lang_id], ");
                queryTemplate.Append("[ntpe_desc] ");
                queryTemplate.Append("FROM [bdb_NameTypeNames] ");
                queryTemplate.Append("WHERE ([lang_id] = @langid@)");
                parms.Add("langid", langID, DbType.Int32, ParameterDirection.Input);
                resultSet = dac.GetDataSet<tdsProductNameTypes>(queryTemplate.ToString(), parms, resultSet.bdb_NameTypeNames.TableName);
            }

            return resultSet;
        }
        /// <summary>
        /// A static variant that lists name type descriptions for several languages at once. It can
        /// use export names instead of descriptions, and it can fill gaps with the untranslated
        /// text kept on bdb_NameTypes itself.
        /// </summary>
        public static tdsProductNameTypes ListProductNameTypesByLanguages(List<int> languages, bool useExportNames, bool useDefaultTranslation)
        {
            CommonMethods.InitMethod();
            var dac = DBAccessFactory.CreateDac();
            var resultSet = new tdsProductNameTypes();
            // An empty language list returns the empty dataset before any SQL is built or Connect
            // is called.
            if (languages.Count == 0) return resultSet;
            var strLang = new StringBuilder();
            // Joins the ids with commas, so [1, 3] becomes "1,3". That text goes straight into the
            // IN lists below, which is why no parameter collection is passed to GetDataSet.
            foreach (var lang in languages)
            {
                if (strLang.Length > 0) strLang.Append(",");
                strLang.Append(lang);
            }
            using (dac)
            {
                dac.Connect();
                var queryTemplate = new StringBuilder();

                queryTemplate.Append(" SELECT NT.ntpe_id, ");
                // With default translation, each name type is paired with every requested language
                // that exists in bdb_Languages, and the LEFT OUTER JOIN supplies translated text
                // where it exists. For example, 4 types and languages [1, 3] give 8 rows, and any
                // row without a translation carries the bdb_NameTypes text through coalesce.
                if (useDefaultTranslation)
                {
                    queryTemplate.Append(" L.lang_id, ");

                    // useExportNames chooses the export name column instead of the description.
                    // Either way the value is returned under the alias ntpe_desc, so the dataset
                    // schema stays the same.
                    if (useExportNames)
                        queryTemplate.Append(" coalesce(NTN.ntpe_exportname, NT.ntpe_exportname) AS ntpe_desc ");
                    else
                        queryTemplate.Append(" coalesce(NTN.ntpe_desc, NT.ntpe_desc) AS ntpe_desc ");

                    queryTemplate.Append(" FROM bdb_NameTypes NT ");

                    queryTemplate.Append(" INNER JOIN bdb_Languages L ");
                    queryTemplate.Append("         ON L.lang_id in (" + strLang + ") ");

                    queryTemplate.Append(" LEFT OUTER JOIN bdb_NameTypeNames NTN ");
                    queryTemplate.Append("              ON NT.ntpe_id = NTN.ntpe_id ");
                    queryTemplate.Append("             AND L.lang_id = NTN.lang_id ");
                }
                else
                {
                    // Without default translation, only existing bdb_NameTypeNames rows are
                    // returned. A type that is untranslated in a language therefore has no row for
                    // that language.
                    queryTemplate.Append(" NTN.lang_id, ");
                    if (useExportNames)
                        queryTemplate.Append(" NTN.ntpe_exportname AS ntpe_desc ");
                    else
                        queryTemplate.Append(" NTN.ntpe_desc AS ntpe_desc ");
                    queryTemplate.Append(" FROM bdb_NameTypes NT ");
                    queryTemplate.Append(" INNER JOIN bdb_NameTypeNames NTN ");
                    queryTemplate.Append("         ON NT.ntpe_id = NTN.ntpe_id ");
                    queryTemplate.Append(" WHERE NTN.lang_id IN (" + strLang + ") ");
                }
                // Sorting by type and then by language keeps each type's languages next to each
                // other in the returned table.
                queryTemplate.Append(" ORDER BY ntpe_id, lang_id ");

                // This GetDataSet overload takes no parameters, because the only variable part,
                // the language list, is already written into the text.
                resultSet = dac.GetDataSet<tdsProductNameTypes>(queryTemplate.ToString(), resultSet.bdb_NameTypeNames.TableName);
            }

            return resultSet;
        }
        /// <summary>
        /// Checks for bignr or ecnr exists
        /// </summary>
        [Obsolete("Use generated method CheckProductsExists(int prod_jalvirenNr) instead")]
        public Boolean CheckProductExists(Int32 productNumber)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            StringBuilder queryTemplate = new StringBuilder();
            SqlParameterCollection parms = new SqlParameterCollection();
            
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                queryTemplate.Append("SELECT count([prod_jalvirenNr]) FROM bdb_products WHERE prod_jalvirenNr = @prod_jalvirenNr@ AND prod_isDeleted is null");

                parms.Add("prod_jalvirenNr", productNumber, DbType.Int32);

                // Any count above zero, including more than one matching row, gives true.
                // Returning from inside the using block still disposes the DAC.
                if (dac.GetScalarInteger(queryTemplate.ToString(), parms) == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns true only when exactly one non-deleted row has this number and stat_id 1. A
        /// count of zero, or of two or more, gives false.
        /// </summary>
        public bool IsActiveProduct(Int32 productNumber)
        {
            CommonMethods.InitMethod();
            var dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();

                var queryTemplate = new StringBuilder();
                queryTemplate.Append(" SELECT COUNT([prod_jalvirenNr]) ");
                queryTemplate.Append(" FROM bdb_products ");
                queryTemplate.Append(" WHERE      prod_jalvirenNr = @prod_jalvirenNr@ ");
                queryTemplate.Append("        AND prod_isDeleted IS NULL ");
                queryTemplate.Append("        AND stat_id = @activeStatus@; ");

                var parms = new SqlParameterCollection();
                parms.Add("prod_jalvirenNr", productNumber, DbType.Int32);
                // The status value 1 is passed as a parameter rather than written into the text.
                parms.Add("activeStatus", 1, DbType.Int32);

                if (dac.GetScalarInteger(queryTemplate.ToString(), parms) == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only when exactly one non-deleted product row has this number and desc_id
        /// 99, the fixed group value passed below. Any other count gives false.
        /// </summary>
        public bool IsIngredient(Int32 ingredientId)
        {
            CommonMethods.InitMethod();
            var dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();

                var queryTemplate = new StringBuilder();
                queryTemplate.Append(" SELECT COUNT(prod_jalvirenNr) ");
                queryTemplate.Append(" FROM bdb_Products ");
                queryTemplate.Append(" WHERE      prod_jalvirenNr = @prod_jalvirenNr@ ");
                queryTemplate.Append("        AND desc_id = @desc_id@ ");
                queryTemplate.Append("        AND prod_isDeleted IS NULL; ");

                var parms = new SqlParameterCollection();
                parms.Add("prod_jalvirenNr", ingredientId, DbType.Int32);
                parms.Add("desc_id", 99, DbType.Int32);

                if (dac.GetScalarInteger(queryTemplate.ToString(), parms) == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the parent numbers that bdb_ProductLinks records for a child under one link
        /// type, in database order. An unmatched child or link type yields an empty list.
        /// </summary>
        public List<Int32> GetLinkedProductsByChild(Guid linkType, Int32 childId)
        {
            CommonMethods.InitMethod();
            var dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();

                var queryTemplate = new StringBuilder();
                queryTemplate.Append(" SELECT parent_bignr ");
                queryTemplate.Append(" FROM bdb_ProductLinks ");
                queryTemplate.Append(" WHERE      type = @linkType@ ");
                queryTemplate.Append("        AND child_bignr = @prod_jalvirenNr@; ");

                var parms = new SqlParameterCollection();
                // The link type is a Guid, so it is passed with DbType.Guid; the child number is
                // passed as Int32.
                parms.Add("linkType", linkType, DbType.Guid);
                parms.Add("prod_jalvirenNr", childId, DbType.Int32);

                var dt = new DataTable();
                dt.Columns.Add("parent_bignr", typeof(int));
                var ds = new DataSet();
                ds.Tables.Add(dt);

                dac.FillDataTable(dt, queryTemplate.ToString(), parms);

                if (dt.Rows.Count == 0)
                {
                    return new List<int>();
                }

                // OfType<DataRow> walks the rows in the same order that AsEnumerable does in the
                // other methods. Each row gives one parent number, and duplicate links give
                // duplicate entries.
                return dt.Rows.OfType<DataRow>().Select(x => x.Field<int>("parent_bignr")).ToList();
            }
        }

        /// <summary>
        /// The mirror of GetLinkedProductsByChild: it returns the child numbers recorded for a
        /// parent under one link type, or an empty list when none are recorded.
        /// </summary>
        public List<Int32> GetLinkedProductsByParent(Guid linkType, Int32 parentId)
        {
            CommonMethods.InitMethod();
            var dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();

                var queryTemplate = new StringBuilder();
                queryTemplate.Append(" SELECT child_bignr ");
                queryTemplate.Append(" FROM bdb_ProductLinks ");
                queryTemplate.Append(" WHERE      type = @linkType@ ");
                queryTemplate.Append("        AND parent_bignr = @prod_jalvirenNr@; ");

                var parms = new SqlParameterCollection();
                parms.Add("linkType", linkType, DbType.Guid);
                parms.Add("prod_jalvirenNr", parentId, DbType.Int32);

                var dt = new DataTable();
                dt.Columns.Add("child_bignr", typeof(int));
                var ds = new DataSet();
                ds.Tables.Add(dt);

                dac.FillDataTable(dt, queryTemplate.ToString(), parms);

                if (dt.Rows.Count == 0)
                {
                    return new List<int>();
                }

                return dt.Rows.OfType<DataRow>().Select(x => x.Field<int>("child_bignr")).ToList();
            }
        }

        /// <summary>
        /// Retrieves the maximum value display-order number
        /// for each property that is filled in a product
        /// and belonging to the given group
        /// (Example for Equipment Code, max value # is 3)
        /// </summary>
        /// <param name="bignr">Product to evaluate</param>
        /// <param name="propList">Defines properties to resolve. If null is given, properties are resolved for all properties, 
        /// which take a restricted amount of time</param>
        /// <returns>Dictionary with propID is key and maxvalrowid is value</returns>
        public Dictionary<int, int> GetMaxValueRowIds(int bignr, List<int> propList = null)
        {
            CommonMethods.InitMethod();

            // For each property, returns the highest val_displayorder among the product's
            // non-deleted value rows. For example, three rows of property 40 with display orders
            // 1, 2 and 3 give the entry 40 → 3.
            var queryTemplate = new StringBuilder();
            queryTemplate.AppendLine(" SELECT   prop_id,  ");
            queryTemplate.AppendLine("          MAX(val_displayorder)   AS maxvaluerowid ");
            queryTemplate.AppendLine(" FROM bdb_Values ");
            queryTemplate.AppendLine(" WHERE        prod_jalvirenNr = @prod_jalvirenNr@ ");
            queryTemplate.AppendLine("          AND val_isDeleted IS NULL ");
            // As in ListExistingProperties, a null or empty propList leaves the filter off, so
            // every property with a live value row is included.
            if (propList != null
                && propList.Count > 0)
            {
                queryTemplate.AppendLine($" AND prop_id {GlobalFunctions.BuildSqlInClause(propList, false)} ");
            }
            // GROUP BY prop_id yields one row per property, so the ToDictionary call at the end
            // never meets a duplicate key.
            queryTemplate.AppendLine(" GROUP BY prop_id;");

            var parms = new SqlParameterCollection();
            parms.Add("prod_jalvirenNr", bignr, DbType.Int32, ParameterDirection.Input);

            var dt = new DataTable();
            dt.Columns.Add("prop_id", typeof(int));
            dt.Columns.Add("maxvaluerowid", typeof(int));
            var ds = new DataSet();
            ds.Tables.Add(dt);

            var dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dt, queryTemplate.ToString(), parms);
            }

            // A product with no live value rows, or none among propList, gives an empty dictionary
            // rather than null.
            if (dt.Rows.Count == 0)
            {
                return new Dictionary<int, int>();
            }

            // Keys are property ids and values are their maximum display orders, both read as int
            // from the columns declared above.
            return dt.AsEnumerable().ToDictionary(k => k.Field<int>("prop_id"), v => v.Field<int>("maxvaluerowid"));
        }

        /// <summary>
        /// Checks if products exist
        /// </summary>
        /// <param name="products">List of X products to check</param>
        /// <returns>List of the non existent products</returns>
        public List<int> CheckProductsExists(List<int> products)
        {
            CommonMethods.InitMethod();
            // Distinct removes repeated ids first, so each missing id is reported only once. For
            // example, [5, 7, 5, 9] becomes [5, 7, 9].
            var productsToCheck = products.Distinct().ToList();
            var dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();

                // StringWriter.WriteLine with a format argument fills {0} with the IN clause built
                // from the distinct ids. This query therefore needs no SqlParameterCollection.
                var queryTemplate = new StringWriter();

                queryTemplate.WriteLine(" SELECT prod_bignr ");
                queryTemplate.WriteLine(" FROM bdb_products ");
                queryTemplate.WriteLine(@" WHERE prod_jalvirenNr {0} AND ", GlobalFunctions.BuildSqlInClause(productsToCheck));
                queryTemplate.WriteLine("       prod_isDeleted IS NULL ");

                var dt = new DataTable();
                dt.Columns.Add("prod_bignr", typeof(int));
                var ds = new DataSet();
                ds.Tables.Add(dt);

                dac.FillDataTable(dt, queryTemplate.ToString());

                // No row found means none of the ids exists, and the whole distinct list is
                // returned.
                if (dt.Rows.Count == 0)
                {
                    return productsToCheck;
                }

                // Each id the database returns is removed from the list, which leaves the ids that
                // were not found. For example, [5, 7, 9] with only 7 found returns [5, 9].
                foreach (var pId in dt.Rows.OfType<DataRow>().Select(x => x.Field<int>("prod_bignr")).ToList())
                {
                    productsToCheck.Remove(pId);
                }

                return productsToCheck;
            }
        }

        /// <summary>
        /// retrieves the total product count
        /// </summary>>
        /// <returns></returns>
        public int GetTotalProductCount()
        {
            CommonMethods.InitMethod();
            // Both public count methods share one private query. This one passes no group, so
            // every non-deleted product is counted.
            return GetTotalProductCountInternal();
        }

        /// <summary>
        /// Retrieves the total product count,
        /// responsible for count products
        /// in a specific product group
        /// </summary>>
        /// <param name="groupID">Given productgroup</param>
        /// <returns></returns>
        public int GetTotalProductCountInProductGroup(int groupID)
        {
            CommonMethods.InitMethod();
            // Passes the group id, so only non-deleted products with that desc_id are counted.
            return GetTotalProductCountInternal(groupID);
        }

        private int GetTotalProductCountInternal(int? groupID = null)
        {
            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                StringBuilder queryTemplate = new StringBuilder();
                queryTemplate.Append("SELECT count([prod_jalvirenNr]) ");
                queryTemplate.AppendLine("FROM bdb_products ");
                queryTemplate.AppendLine("WHERE prod_isDeleted is null ");

                // The early return inside the using block still disposes the DAC, and the
                // parameterless GetScalarInteger overload is used because the text has no
                // placeholder.
                if (groupID == null)
                {
                    return dac.GetScalarInteger(queryTemplate.ToString());
                }

                // The parameter is created before its placeholder is appended. What matters is
                // only that the final text and the collection are passed together.
                var parms = new SqlParameterCollection();
                parms.Add("desc_id", groupID, DbType.Int32);
                queryTemplate.AppendLine("AND desc_id = @desc_id@ ");

                return dac.GetScalarInteger(queryTemplate.ToString(), parms);
            }
        }

        /// <summary>
        /// Checks if a product already has been
        /// attached to a product group
        /// </summary>>
        /// <returns></returns>
        public Boolean CheckProductExistsForProductGroup(Int32 productNumber, Int32 descID)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            StringBuilder queryTemplate = new StringBuilder();
            SqlParameterCollection parms = new SqlParameterCollection();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Returns true when at least one non-deleted row has both the product number and
                // the given desc_id; a count of zero gives false.
                queryTemplate.Append("SELECT count([prod_jalvirenNr]) ");
                queryTemplate.Append("FROM bdb_products ");
                queryTemplate.Append("WHERE (prod_jalvirenNr = @prod_jalvirenNr@) AND (prod_isDeleted is null) AND (desc_id = @descid@)");

                parms.Add("prod_jalvirenNr", productNumber, DbType.Int32);
                parms.Add("descid", descID, DbType.Int32);

                if (dac.GetScalarInteger(queryTemplate.ToString(), parms) == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Check if a product is locked
        /// </summary>>
        /// <returns></returns>
        public Boolean CheckProductLocked(Int32 productNumber)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                SqlParameterCollection parms = new SqlParameterCollection();

                StringBuilder queryTemplate = new StringBuilder();
                // COALESCE treats a NULL prod_isLocked as 0, so only rows explicitly set to 1 are
                // counted.
                queryTemplate.Append("select count([prod_jalvirenNr]) from bdb_products where prod_jalvirenNr = @prod_jalvirenNr@ AND prod_isdeleted is null AND COALESCE(prod_isLocked, 0) = 1");
                parms.Add("prod_jalvirenNr", productNumber, DbType.Int32);
                Int32 productLocked = dac.GetScalarInteger(queryTemplate.ToString(), parms);
                // Exactly one matching row gives true. Zero rows, or several rows with the same
                // number, give false.
                if (productLocked == 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Retrieves all Virt products
        /// </summary>>
        /// <returns></returns>
        public tdsProductsVirtProducts ListVirtProductsByProdBignr(Int32 productNumber)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            StringBuilder queryTemplate = new StringBuilder();
            SqlParameterCollection parms = new SqlParameterCollection();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                tdsProductsVirtProducts tds = new tdsProductsVirtProducts();

                // Returns one row for each bdb_VirtProducts entry of the given product. The dates
                // and group id come from the virtual product's own bdb_Products row. The INNER
                // JOIN drops links whose virtual product has no product row, and the LEFT OUTER
                // JOIN keeps those without a group description. The jalvirenNr columns are aliased
                // to _bignr names to fit the dataset.
                queryTemplate.Append(
                    "SELECT VP.[virt_prod_jalvirenNr] as virt_prod_bignr " +
                    "       ,VP.[prod_jalvirenNr] as prod_bignr " +
                    "       ,P.[prod_isCreated] " +
                    "       ,P.[prod_isUpdated] " +
                    "       ,P.[prod_isDeleted] " +
                    "       ,P.[desc_id] " +
                    "       ,VP.[last_sequence] " +
                    "       ,VP.[last_user] " +
                    "       ,PD.[desc_groupdesc] " +
                    "       ,PD.[desc_isvirtual] " +
                    "FROM bdb_VirtProducts VP " +
                    "        INNER JOIN bdb_Products P " +
                    "	    ON VP.virt_prod_bignr = P.prod_bignr " +
                    "        LEFT OUTER JOIN bdb_ProductGroupDescr PD " +
                    "ON P.desc_id = PD.desc_id " +
                    "WHERE (VP.prod_bignr = @productnumber@)");

                parms.Add("productnumber", productNumber, DbType.Int32, ParameterDirection.Input);

                // The result is returned from inside the using block, so the DAC is disposed once
                // GetDataSet has produced the dataset.
                return dac.GetDataSet<tdsProductsVirtProducts>(queryTemplate.ToString(), parms, tds.VirtProducts.TableName);
            }
        }

        /// <summary>
        /// Retrieves ProductInfo by ProdJalvirenNr
        /// </summary>
        /// <returns></returns>
        public tdsbdb_Products ListDBProductsByProductNumber(Int32 productNumber)
        {
            StringBuilder queryTemplate = new StringBuilder();

            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();

            using (dac)
            {
                dac.Connect();

                tdsbdb_Products tds = new tdsbdb_Products();

                // Reads one product's bdb_Products columns by number. Unlike several methods
                // above, this query does not test prod_isDeleted, so a deleted product is returned
                // too.
                queryTemplate.AppendLine("    SELECT [prod_jalvirenNr] ");
                queryTemplate.AppendLine("           ,[prod_vMajor] ");
                queryTemplate.AppendLine("           ,[prod_vMinor] ");
                queryTemplate.AppendLine("           ,[desc_id] ");
                queryTemplate.AppendLine("           ,[stat_id] ");
                queryTemplate.AppendLine("           ,[prod_Confidential] ");
                queryTemplate.AppendLine("           ,[prod_isLocked] ");
                queryTemplate.AppendLine("           ,[prod_isCreated] ");
                queryTemplate.AppendLine("           ,[prod_isUpdated] ");
                queryTemplate.AppendLine("           ,[prod_isDeleted] ");
                queryTemplate.AppendLine("           ,[last_sequence] ");
                queryTemplate.AppendLine("           ,[last_user] ");
                queryTemplate.AppendLine("           ,[prod_adr_class] ");
                queryTemplate.AppendLine("           ,[prod_adr_unoNr] ");
                queryTemplate.AppendLine("           ,[prod_casNr] ");
                queryTemplate.AppendLine("           ,[prod_catalogusNr] ");
                queryTemplate.AppendLine("           ,[prod_ecdinNr] ");
                queryTemplate.AppendLine("           ,[prod_egNr] ");
                queryTemplate.AppendLine("           ,[prod_einecsNr] ");
                queryTemplate.AppendLine("           ,[prod_elincsNr] ");
                queryTemplate.AppendLine("           ,[prod_ericardNr] ");
                queryTemplate.AppendLine("           ,[prod_inChI] ");
                queryTemplate.AppendLine("           ,[prod_formula] ");
                queryTemplate.AppendLine("           ,[prod_gevaarsidentnr] ");
                queryTemplate.AppendLine("           ,[prod_nciNr] ");
                queryTemplate.AppendLine("           ,[prod_nfpa] ");
                queryTemplate.AppendLine("           ,[prod_nlpNr] ");
                queryTemplate.AppendLine("           ,[prod_reachRegrNr] ");
                queryTemplate.AppendLine("           ,[prod_rtecsNr] ");
                queryTemplate.AppendLine("           ,[prod_smiles] ");
                queryTemplate.AppendLine("           ,[prod_uno_unoNr] ");
                queryTemplate.AppendLine("    FROM [bdb_Products] ");
                queryTemplate.AppendLine("    WHERE ([prod_jalvirenNr] = @productnumber@)");

                SqlParameterCollection parms = new SqlParameterCollection();

                parms.Add("productnumber", productNumber, DbType.Int32, ParameterDirection.Input);

                // The returned dataset replaces the empty one, whose only use was to supply the
                // bdb_Products table name.
                tds = dac.GetDataSet<tdsbdb_Products>(queryTemplate.ToString(), parms, tds.bdb_Products.TableName);

                return tds;
            }
        }

        /// <summary>
        /// Retrieves all ProductsVirtProducts for 
        /// a specific product by JALVIRENNr.
        /// </summary>>
        public tdsProductsVirtProducts ListDBProductsVirtProductsByProductNumber(Int32 productNumber)
        {
            StringBuilder queryTemplate = new StringBuilder();

            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();

            using (dac)
            {
                dac.Connect();

                tdsProductsVirtProducts tds = new tdsProductsVirtProducts();

                // The first query fills the bdb_Products table of a tdsProductsVirtProducts with
                // the product's own row. A second query, on the same open connection, then
                // supplies its VirtProducts rows.
                queryTemplate.AppendLine("       SELECT [prod_jalvirenNr] ");
                queryTemplate.AppendLine("       ,[prod_vMajor] ");
                queryTemplate.AppendLine("       ,[prod_vMinor] ");
                queryTemplate.AppendLine("       ,[desc_id] ");
                queryTemplate.AppendLine("       ,[stat_id] ");
                queryTemplate.AppendLine("       ,[prod_Confidential] ");
                queryTemplate.AppendLine("       ,[prod_isLocked] ");
                queryTemplate.AppendLine("       ,[prod_isCreated] ");
                queryTemplate.AppendLine("       ,[prod_isUpdated] ");
                queryTemplate.AppendLine("       ,[prod_isDeleted] ");
                queryTemplate.AppendLine("       ,[last_sequence] ");
                queryTemplate.AppendLine("       ,[last_user] ");
                queryTemplate.AppendLine("       ,[prod_adr_class] ");
                queryTemplate.AppendLine("       ,[prod_adr_unoNr] ");
                queryTemplate.AppendLine("       ,[prod_casNr] ");
                queryTemplate.AppendLine("       ,[prod_catalogusNr] ");
                queryTemplate.AppendLine("       ,[prod_ecdinNr] ");
                queryTemplate.AppendLine("       ,[prod_egNr] ");
                queryTemplate.AppendLine("       ,[prod_einecsNr] ");
                queryTemplate.AppendLine("       ,[prod_elincsNr] ");
                queryTemplate.AppendLine("       ,[prod_ericardNr] ");
                queryTemplate.AppendLine("       ,[prod_inChI] ");
                queryTemplate.AppendLine("       ,[prod_formula] ");
                queryTemplate.AppendLine("       ,[prod_gevaarsidentnr] ");
                queryTemplate.AppendLine("       ,[prod_nciNr] ");
                queryTemplate.AppendLine("       ,[prod_nfpa] ");
                queryTemplate.AppendLine("       ,[prod_nlpNr] ");
                queryTemplate.AppendLine("       ,[prod_reachRegrNr] ");
                queryTemplate.AppendLine("       ,[prod_rtecsNr] ");
                queryTemplate.AppendLine("       ,[prod_smiles] ");
                queryTemplate.AppendLine("       ,[prod_uno_unoNr] ");
                queryTemplate.AppendLine("       FROM[bdb_Products]  ");
                queryTemplate.AppendLine("       WHERE ([prod_jalvirenNr] = @productnumber@) ");

                SqlParameterCollection parms = new SqlParameterCollection();

                parms.Add("productnumber", productNumber, DbType.Int32, ParameterDirection.Input);

                tds = dac.GetDataSet<tdsProductsVirtProducts>(queryTemplate.ToString(), parms, tds.bdb_Products.TableName);

                StringBuilder queryTemplate2 = new StringBuilder();

                // This is the query of ListVirtProductsByProdBignr plus the ordering, inheritance
                // and virt date columns, sorted by Virt_Order.
                queryTemplate2.Append("SELECT VP.[virt_prod_jalvirenNr] as virt_prod_bignr " +
                    "       ,VP.[prod_jalvirenNr] as prod_bignr " +
                    "       ,P.[prod_isCreated] " +
                    "       ,P.[prod_isUpdated] " +
                    "       ,P.[prod_isDeleted] " +
                    "       ,P.[desc_id] " +
                    "       ,VP.[last_sequence] " +
                    "       ,VP.[last_user] " +
                    "       ,PD.[desc_groupdesc] " +
                    "       ,PD.[desc_isvirtual] " +
                    "       ,VP.[Virt_Order] " +
                    "       ,VP.[isInherited] " +
                    "       ,VP.[virt_isCreated] " +
                    "       ,VP.[virt_isUpdated] " +
                    "FROM bdb_VirtProducts VP " +
                    "        INNER JOIN bdb_Products P " +
                    "	    ON VP.virt_prod_bignr = P.prod_bignr " +
                    "        LEFT OUTER JOIN bdb_ProductGroupDescr PD " +
                    "ON P.desc_id = PD.desc_id " +
                    "WHERE (VP.prod_bignr = @productnumber@)" +
                    "ORDER BY VP.[Virt_Order] ");

                // A fresh collection is built for the second query, holding the same productnumber
                // parameter.
                parms = new SqlParameterCollection();

                parms.Add("productnumber", productNumber, DbType.Int32, ParameterDirection.Input);


                // GetDataSet returns its own dataset for the second query, so its VirtProducts
                // rows are copied into tds by the Merge that follows.
                tdsProductsVirtProducts tds2 = dac.GetDataSet<tdsProductsVirtProducts>(queryTemplate2.ToString(), parms, tds.VirtProducts.TableName);

                // Merge with preserveChanges false and MissingSchemaAction.Ignore adds the rows to
                // tds.VirtProducts. Any column in tds2 that tds.VirtProducts lacks is dropped
                // rather than added to the schema.
                tds.VirtProducts.Merge(tds2.VirtProducts, false, MissingSchemaAction.Ignore);

                return tds;
            }
        }

        /// <summary>
        /// Retrieves all ProductGroupDesc
        /// </summary>
        /// <param name="virtualType">Retrieves all virtual =true, nonvirtaul = false or all = null</param>>
        /// <returns></returns>
        public tdsProductGroupDescs ListProductGroups(ProductGroupType virtualType)
        {
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            StringBuilder queryTemplate = new StringBuilder();
            SqlParameterCollection parms = new SqlParameterCollection();
            tdsProductGroupDescs tds = new tdsProductGroupDescs();

            using (dac)
            {
                dac.Connect();


                queryTemplate.AppendLine(" SELECT [desc_id] ");
                queryTemplate.AppendLine("      , [desc_groupdesc] ");
                queryTemplate.AppendLine("      , [desc_isvirtual] ");
                queryTemplate.AppendLine("      , [desc_type] ");
                queryTemplate.AppendLine("      , [desc_isCreated] ");
                queryTemplate.AppendLine("      , [desc_isUpdated] ");
                queryTemplate.AppendLine("      , [desc_isDeleted] ");
                queryTemplate.AppendLine("      , [last_sequence] ");
                queryTemplate.AppendLine("      , [last_user] ");

                // Formulation and Virtual differ only in the desc_isvirtual value they pass, false
                // or true. All and any other enum value return every non-deleted group without
                // testing that flag.
                switch (virtualType)
                {
                    case ProductGroupType.Formulation:
                        queryTemplate.AppendLine("  FROM [bdb_ProductGroupDescr] ");
                        queryTemplate.AppendLine(" WHERE ([desc_isvirtual] = @desc_isvirtual@)");
                        queryTemplate.AppendLine("   AND desc_isdeleted IS NULL ");
                        parms.Add("desc_isvirtual", false, DbType.Boolean, ParameterDirection.Input);
                        tds = dac.GetDataSet<tdsProductGroupDescs>(queryTemplate.ToString(), parms, tds.bdb_ProductGroupDescr.TableName);
                        break;
                    case ProductGroupType.Virtual:
                        queryTemplate.AppendLine("  FROM [bdb_ProductGroupDescr] ");
                        queryTemplate.AppendLine(" WHERE ([desc_isvirtual] = @desc_isvirtual@)");
                        queryTemplate.AppendLine("   AND desc_isdeleted IS NULL ");
                        parms.Add("desc_isvirtual", true, DbType.Boolean, ParameterDirection.Input);
                        tds = dac.GetDataSet<tdsProductGroupDescs>(queryTemplate.ToString(), parms, tds.bdb_ProductGroupDescr.TableName);
                        break;
                    case ProductGroupType.All:
                        queryTemplate.AppendLine("  FROM [bdb_ProductGroupDescr]");
                        queryTemplate.AppendLine(" WHERE desc_isdeleted IS NULL ");
                        // The All and default branches call the GetDataSet overload without
                        // parameters, because their text contains no placeholder.
                        tds = dac.GetDataSet<tdsProductGroupDescs>(queryTemplate.ToString(), tds.bdb_ProductGroupDescr.TableName);
                        break;
                    default:
                        queryTemplate.AppendLine("  FROM [bdb_ProductGroupDescr]");
                        queryTemplate.AppendLine(" WHERE desc_isdeleted IS NULL ");
                        tds = dac.GetDataSet<tdsProductGroupDescs>(queryTemplate.ToString(), tds.bdb_ProductGroupDescr.TableName);
                        break;
                }
            }

            return tds;
        }

        /// <summary>
        /// Retrieves the Status List used in a Product.
        /// </summary>
        public tdsProductStatus ListProductStatus()
        {
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            StringBuilder queryTemplate = new StringBuilder();
            tdsProductStatus resultSet = new tdsProductStatus();

            using (dac)
            {
                dac.Connect();


                // Reads the whole status table with no filter, so no parameter collection is
                // passed.
                queryTemplate.Append("SELECT [stat_id], [stat_Name], [stat_Description] FROM [bdb_ProductStatus]");
               
                resultSet = dac.GetDataSet<tdsProductStatus>(queryTemplate.ToString(), resultSet.bdb_ProductStatus.TableName);
            }
            return resultSet;
        }
        #endregion

        #region Excel DB
        /// <summary>
        /// Retrieves ExcelSynonym Backup Worksheet
        /// </summary>>
        /// <returns></returns>
        public tdsExcelSynoniemen ListExcelSynonimsBackupWorkSheet(string path)
        {
            CommonMethods.InitMethod();
            // The DAC is built on an XLSNET source for the file at path, so the SELECT below runs
            // against that workbook instead of the product database.
            DBAccess dac = DBAccessFactory.CreateDac(new XLSNET(path));

            StringBuilder queryTemplate = new StringBuilder();

            using (dac)
            {
                dac.Connect();

                tdsExcelSynoniemen tds = new tdsExcelSynoniemen();

                // [Backup$] names the worksheet. [Delete] is bracketed because Delete is an SQL
                // keyword.
                queryTemplate.AppendLine("SELECT Taaltype " +
                    "       ,Synoniem " +
                    "       ,[Delete] " +
                    "       ,Commentaar " +
                    "       ,Bron " +
                    "       ,Referentie" +
                    "      ,TaaltypeTest " +
                    "FROM [Backup$]");
   

                // The sheet's rows are returned in tblExcelSynoniemen, and the DAC is disposed as
                // the return leaves the using block.
                tds = dac.GetDataSet<tdsExcelSynoniemen>(queryTemplate.ToString(), tds.tblExcelSynoniemen.TableName);

                return tds;
            }
        }

        #endregion

        #region TransFormations

        /// <summary>
        /// Transforms Excel data to Productnames
        /// </summary>>
        /// <returns></returns>
        public tdsProductNames TransformExcelSynonimsToProductNames(tdsExcelSynoniemen excelSynonimData,Int32 prodbignr)
        {
            CommonMethods.InitMethod();
            tdsProductNames tds = new tdsProductNames();
            tdsLanguages tdsLangs = new tdsLanguages();
            tdsbdb_NameTypeMapping tdsNameTypes = new JALVIREN.Products.DataSets.Products.tdsbdb_NameTypeMapping();

            // The counter starts at -1 and is decremented after each use. The new rows therefore
            // get name_id -1, -2, -3 and so on, each distinct and all negative.
            int NameIDCounter = -1;

            //loop out excel
            foreach (tdsExcelSynoniemen.tblExcelSynoniemenRow row in excelSynonimData.tblExcelSynoniemen)
            {
                if (row != null)
                {
                    // Rows missing TaalType or Synoniem are skipped, and so is any TaalType that
                    // contains "XX" or "00" anywhere.
                    if (!row.IsTaalTypeNull() && !row.IsSynoniemNull())
                    {
                        if (!row.TaalType.Contains("XX") && !row.TaalType.Contains("00"))
                        {
                            //set productnames row
                            tdsProductNames.tblProductNamesRow rowProdNames = tds.tblProductNames.NewtblProductNamesRow();

                            //set namesid counter
                            rowProdNames.name_id = NameIDCounter--;
                            rowProdNames.prod_bignr = prodbignr;
                            rowProdNames.name_Name = row.Synoniem.ToString();
                            rowProdNames.last_sequence = 0;
                            // last_user is the current interface user name, and last_sequence
                            // starts at 0 for every new row.
                            rowProdNames.last_user = InterfaceBlock.Current.UserName;

                            // A TaalType containing "STAT" is replaced by "NL50" before the
                            // lookups. The assignment writes into the input dataset's row, so the
                            // caller sees the new value afterwards.
                            if (row.TaalType.Contains("STAT"))
                            {
                                row.TaalType = "NL50";
                            }
                            tdsbdb_NameTypeMapping.bdb_NameTypeMappingRow rowNameTypes = tdsNameTypes.bdb_NameTypeMapping.Newbdb_NameTypeMappingRow();
                           
                            //get nametypes
                            rowNameTypes = GetNameTypeByNameType(row.TaalType.ToString());
                            if (rowNameTypes != null)
                            {
                                //set nametype
                                rowProdNames.ntpe_id = rowNameTypes.ntpe_id;
                            }

                            //get langid by short name
                            tdsLanguages.tblLanguageRow rowLanguages = tdsLangs.tblLanguage.NewtblLanguageRow();
                            // The same substring test, applied to lang_nameshort, picks the
                            // language. Without a match, lang_id and lang_name are not set, but
                            // the row is still added.
                            rowLanguages = GetLanguageIDByShortLanguage(row.TaalType.ToString());
                            if (rowLanguages != null)
                            {
                                //set language
                                rowProdNames.lang_id = rowLanguages.lang_id;
                                //set language name
                                rowProdNames.lang_name = rowLanguages.lang_name;

                            }

                            //add the productnames data
                            tds.tblProductNames.AddtblProductNamesRow(rowProdNames);
                        }
                    }
                }
            }
            return tds;
        }
        /// <summary>
        /// Retrieves languageID
        /// </summary>>
        /// <returns></returns>
        private tdsLanguages.tblLanguageRow GetLanguageIDByShortLanguage(string languageType)
        {

            // Uses languageType.Contains, so a short name matches wherever it occurs in the input.
            // Languages are checked in list order and the first hit wins; the list is fetched
            // again on every call, and null means no language matched.
            foreach (tdsLanguages.tblLanguageRow lang in Translator.ListLanguages().tblLanguage)
            {
                if (languageType.Contains(lang.lang_nameshort))
                {
                    return lang;
                }
            }

            return null;
        }

        /// <summary>
        /// Retrieves nametypes
        /// </summary>>
        /// <returns></returns>
        private tdsbdb_NameTypeMapping.bdb_NameTypeMappingRow GetNameTypeByNameType(string languageType)
        {
            // Loads the mappings for one fixed Guid key on every call and returns the first one
            // whose ntm_TargetID occurs in the input text. For example, with target IDs "5" and
            // "50" listed in that order, "AB50" matches "5". Null means nothing matched.
            foreach (tdsbdb_NameTypeMapping.bdb_NameTypeMappingRow nameType in bdb_NameTypeMapping.ListNameTypeMappingByFKeyNtmt_ID(
                new Guid("3b235602-e384-4487-b550-12026a98ae58")).bdb_NameTypeMapping)
            {
                if (languageType.Contains(nameType.ntm_TargetID))
                {
                    return nameType;
                }
            }

            return null;
        }
        /// <summary>
        /// Creates a copy of the data of
        /// productnames to excel staging tbl
        /// </summary>>
        /// <returns></returns>
        public tdsExcelSynoniemen TransformProductNamesToExcelSynonims(tdsProductNames productNamesData)
        {
            CommonMethods.InitMethod();
            tdsExcelSynoniemen tds = new tdsExcelSynoniemen();
            tdsLanguages tdsLangs = new tdsLanguages();
            tdsbdb_NameTypeMapping tdsNameTypes = new JALVIREN.Products.DataSets.Products.tdsbdb_NameTypeMapping();
            
            // These are declared outside the loop and reset for each row, so a row whose type or
            // language finds no match gets the empty string.
            String langShortName = "";
            String nameSelector = "";
            
            //loop out excel
            foreach (tdsProductNames.tblProductNamesRow row in productNamesData.tblProductNames)
            {
                if (row != null)
                {
                    // Rows lacking lang_name or ntpe_desc are skipped. Each other product name row
                    // yields exactly one Excel row.
                    if (!row.Islang_nameNull() && !row.Isntpe_descNull())
                    {
                            //set Excel rows
                            tdsExcelSynoniemen.tblExcelSynoniemenRow rowExcel = tds.tblExcelSynoniemen.NewtblExcelSynoniemenRow();

                            rowExcel.Synoniem = row.name_Name;
                            rowExcel.Delete = "";
                            rowExcel.Commentaar = "";
                            rowExcel.Referentie = "";
                            // Bron gets the product number as text. Delete, Commentaar, Referentie
                            // and TaaltypeTest are written as empty strings.
                            rowExcel.Bron = row.prod_bignr.ToString();
                            rowExcel.TaaltypeTest = "";
                            nameSelector = "";
                            langShortName = "";

                            tdsbdb_NameTypeMapping.bdb_NameTypeMappingRow rowNameTypes = tdsNameTypes.bdb_NameTypeMapping.Newbdb_NameTypeMappingRow();

                            //get nametypes
                            rowNameTypes = GetNameTypeByNameTypeID(row.ntpe_id);
                            if (rowNameTypes != null)
                            {
                                //set nametype
                                nameSelector = rowNameTypes.ntm_TargetID;
                            }

                            //get langid by short name
                            tdsLanguages.tblLanguageRow rowLanguages = tdsLangs.tblLanguage.NewtblLanguageRow();
                            // The language is found by testing whether the row's lang_name
                            // contains a listed language's full name.
                            rowLanguages = GetLanguageIDByLanguageName(row.lang_name.ToString());
                            if (rowLanguages != null)
                            {
                                //set shortname language 
                                langShortName = rowLanguages.lang_nameshort; 
                            }

                            // TaalType is the short language name followed by the mapping's target
                            // ID. For example, short name "AB" and target "12" give "AB12", and a
                            // lookup that failed contributes an empty string.
                            rowExcel.TaalType = langShortName + nameSelector;

                            //add the productnames data
                            tds.tblExcelSynoniemen.AddtblExcelSynoniemenRow(rowExcel);                    
                    }
                }
            }
            return tds;
        }

        /// <summary>
        /// Retrieves nametypes
        /// </summary>>
        /// <returns></returns>
        private tdsbdb_NameTypeMapping.bdb_NameTypeMappingRow GetNameTypeByNameTypeID(int nameTypeID)
        {
            // Re-fetches the mappings for the fixed Guid key on each call and returns the first
            // one whose ntpe_id equals the argument, or null when none does.
            foreach (tdsbdb_NameTypeMapping.bdb_NameTypeMappingRow nameType in bdb_NameTypeMapping.ListNameTypeMappingByFKeyNtmt_ID(
                new Guid("3b235602-e384-4487-b550-12026a98ae58")).bdb_NameTypeMapping)
            {
                if (nameTypeID == nameType.ntpe_id)
                {
                    return nameType;
                }
            }

            return null;
        }

        /// <summary>
        /// Retrieves languageID
        /// </summary>>
        /// <returns></returns>
        private tdsLanguages.tblLanguageRow GetLanguageIDByLanguageName(string languageType)
        {

            // Re-fetches the language list on each call and returns the first language whose full
            // name occurs inside the given text, or null when none does.
            foreach (tdsLanguages.tblLanguageRow lang in Translator.ListLanguages().tblLanguage)
            {
                if (languageType.Contains(lang.lang_name))
                {
                    return lang;
                }
            }

            return null;
        }

        #endregion

        #region merged procedures

        /// <summary>
        /// Retrieves the last found date of the status value
        /// </summary>
        /// <returns>ValueInfo tds</returns>
        public tdsbdb_Values GetLastDateOfStatusPropertyFromProductID(int prod_jalvirenNr)
        {
            // The property id and column id are fixed constants passed as parameters. The method
            // fetches the value row with the highest val_DisplayOrder for them.
            const int STATUS_NR = 3;
            const int VALUE_PROP_NR = 1600;

            // colId is a variable copy of STATUS_NR and is what the col_id parameter receives.
            int colId = STATUS_NR;

            CommonMethods.InitMethod();

            //create a new tdsbdb_Values object
            tdsbdb_Values tds = new tdsbdb_Values();

            //create sql parameter list
            SqlParameterCollection parms = new SqlParameterCollection();

            //select last value date originated from the given product id
            StringBuilder queryTemplate = new StringBuilder();

            // TOP 1 with descending val_DisplayOrder leaves at most one row in the typed
            // bdb_Values table. When no row matches, the table stays empty, and the query does not
            // test val_isDeleted.
            queryTemplate.AppendLine(" SELECT TOP 1 * ");
            queryTemplate.AppendLine(" FROM bdb_Values ");
            queryTemplate.AppendLine(" WHERE prop_id  = @prop_id@ ");
            queryTemplate.AppendLine("   AND prod_bignr = @prod_bignr@ ");
            queryTemplate.AppendLine("   AND col_id = @col_id@ ");
            queryTemplate.AppendLine(" ORDER BY val_DisplayOrder DESC ");

            //add parameters to the list
            parms.Add("prop_id", VALUE_PROP_NR, DbType.Int32);
            parms.Add("prod_bignr", prod_jalvirenNr, DbType.Int32);
            parms.Add("col_id", colId, DbType.Int32);

            //connect to the dbAccess & fill the data table
            using (DBAccess dbAccess = DBAccessFactory.CreateDac())
            {
                //connect to DB
                dbAccess.Connect();

                //fill the data table
                dbAccess.FillDataTable(tds.bdb_Values, queryTemplate.ToString(), parms);

                // Returning inside the using block disposes the DAC after FillDataTable has filled
                // tds.bdb_Values.
                return tds;
            }
        }

        /// <summary>
        /// Retrieves the Info data for a specific product by number.
        /// </summary>
        /// <returns>Results tds</returns>
        public tdsProductPocket ListProductsByProductNumber(int prodnr)
        {
            CommonMethods.InitMethod();

            DBAccess dac;

            SqlParameterCollection parms = new SqlParameterCollection();

            tdsProductPocket resultSet = new tdsProductPocket();
            
            StringBuilder queryTemplate = new StringBuilder();

            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Reads the product columns into tblProductPocket by prod_bignr. There is no
                // prod_isDeleted test, so a deleted product is returned too.
                queryTemplate.AppendLine("   SELECT prod_jalvirenNr ");
                queryTemplate.AppendLine("   ,prod_casNr ");

                queryTemplate.AppendLine("   ,prod_catalogusNr ");
                queryTemplate.AppendLine("   ,prod_egNr ");
                queryTemplate.AppendLine("   ,prod_uno_unoNr ");
                queryTemplate.AppendLine("   ,prod_adr_unoNr ");
                queryTemplate.AppendLine("   ,prod_formula ");
                queryTemplate.AppendLine("   ,prod_adr_class ");
                queryTemplate.AppendLine("   ,prod_einecsNr  ");
                queryTemplate.AppendLine("   ,prod_elincsNr ");
                queryTemplate.AppendLine("   ,prod_nlpNr ");
                queryTemplate.AppendLine("   ,prod_rtecsNr ");
                queryTemplate.AppendLine("   ,prod_ericardNr ");
                queryTemplate.AppendLine("   ,prod_nciNr ");
                queryTemplate.AppendLine("   ,prod_ecdinNr ");

                queryTemplate.AppendLine("   ,prod_isCreated ");
                queryTemplate.AppendLine("   ,prod_isUpdated ");
                queryTemplate.AppendLine("   ,prod_isDeleted ");
                queryTemplate.AppendLine("   ,desc_id ");
                queryTemplate.AppendLine("   ,prod_Confidential ");
                queryTemplate.AppendLine("   ,last_sequence ");
                queryTemplate.AppendLine("   ,last_user ");
                queryTemplate.AppendLine("   ,prod_isLocked ");
                queryTemplate.AppendLine("   ,stat_id ");
                queryTemplate.AppendLine("   ,prod_gevaarsidentnr ");

                queryTemplate.AppendLine(" FROM bdb_Products ");
                queryTemplate.AppendLine(" WHERE prod_bignr = @prodnr@ ");

                parms.Add("prodnr", prodnr, DbType.Int32);

                resultSet = dac.GetDataSet<tdsProductPocket>(queryTemplate.ToString(), parms, resultSet.tblProductPocket.TableName);
            }

            return resultSet;
        }

        public string GetProductPackagingGroup(int prodnr)
        {
            CommonMethods.InitMethod();

            var dac = DBAccessFactory.CreateDac();
            var queryTemplate = new StringBuilder();
            var parms = new SqlParameterCollection();
            // The result starts as an empty string and is replaced by whatever GetScalarString
            // returns.
            var result = string.Empty;
            using (dac)
            {
                dac.Connect();
                // MAX over SD2.sent_desc takes the largest sentence text among the values that the
                // product's virtual products hold for the packaging group property. Because this
                // is a text comparison, "B" wins over "A".
                queryTemplate.AppendLine(" SELECT MAX(SD2.sent_desc) AS PackagingGroup  ");

                queryTemplate.AppendLine(" FROM bdb_Products P ");
                // The LEFT OUTER JOINs keep the product row even when it has no virtual products
                // or values. GROUP BY then gives one row for an existing product, with a NULL
                // maximum in that case, and no row at all for an unknown number.
                queryTemplate.AppendLine("       LEFT OUTER JOIN bdb_VirtProducts VP ");
                queryTemplate.AppendLine("                ON P.prod_jalvirenNr = VP.Prod_Bignr ");
                queryTemplate.AppendLine("       LEFT OUTER JOIN bdb_Values V1 ");
                queryTemplate.AppendLine("                   ON P.prod_jalvirenNr = V1.prod_bignr ");
                queryTemplate.AppendLine("                       AND V1.prop_id = @propPackageGroup@ ");
                queryTemplate.AppendLine("       LEFT OUTER JOIN bdb_Values V2 ");
                queryTemplate.AppendLine("                   ON VP.Virt_Prod_JalvirenNr = V2.prod_bignr ");
                queryTemplate.AppendLine("                       AND V2.prop_id = @propPackageGroup@ ");
                queryTemplate.AppendLine("       LEFT OUTER JOIN bdb_SentenceDefinition SD ");
                queryTemplate.AppendLine("                   ON V1.sent_id = SD.sent_id ");
                queryTemplate.AppendLine("       LEFT OUTER JOIN bdb_SentenceDefinition SD2 ");
                queryTemplate.AppendLine("                   ON V2.sent_id = SD2.sent_id ");
                queryTemplate.AppendLine(" WHERE P.prod_bignr = @prodnr@ ");
                queryTemplate.AppendLine(" GROUP BY (P.prod_bignr) ");

                // The property id comes from KeyProperties.TransportPackageGroup, and the same
                // parameter feeds both the V1 and the V2 join.
                parms.Add("propPackageGroup", KeyProperties.TransportPackageGroup, DbType.Int32);
                parms.Add("prodnr", prodnr, DbType.Int32);
                result = dac.GetScalarString(queryTemplate.ToString(), parms);
            }
            return result;
        }
        #endregion

        #region new 2015-06
        /// <summary>
        /// Retrieves all rows from the table bdb_ProductActionLog for a specific product
        /// </summary>
        /// <param name="prod_bignr"></param>
        /// <returns></returns>
        public static tdsbdb_ProductActionLog ListProductActionLogByJALVIRENNrWithActionTypeFilter(int prod_bignr, List<Guid> ExcludeList)
        {
            tdsbdb_ProductActionLog tds = new tdsbdb_ProductActionLog();
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection parms = new SqlParameterCollection();

            StringBuilder queryTemplate = new StringBuilder();
            // Returns every action log row of a product except those whose pa_id is in
            // ExcludeList. A null or empty list means nothing is excluded.
            queryTemplate.AppendLine("SELECT ");
            queryTemplate.AppendLine("       [pal_Id] ");
            queryTemplate.AppendLine("      ,[prod_bignr] ");
            queryTemplate.AppendLine("      ,[dep_Id] ");
            queryTemplate.AppendLine("      ,[pal_UserName] ");
            queryTemplate.AppendLine("      ,[pal_StatusDate] ");
            queryTemplate.AppendLine("      ,[pa_Id] ");
            queryTemplate.AppendLine("      ,[pal_ActionParameters] ");
            queryTemplate.AppendLine("      ,[pal_isCreated] ");
            queryTemplate.AppendLine("      ,[pal_isUpdated] ");
            queryTemplate.AppendLine("      ,[last_sequence] ");
            queryTemplate.AppendLine("      ,[last_user] ");
            queryTemplate.AppendLine("      ,[pal_Remarks] ");
            queryTemplate.AppendLine(" FROM [bdb_ProductActionLog] ");
            queryTemplate.AppendLine("WHERE [prod_bignr] = @prod_bignr@ ");

            if (ExcludeList != null && ExcludeList.Count > 0)
            {
                const string thekey = "filter";
                int i = 1;
                // Each excluded Guid gets its own numbered placeholder and parameter. With two
                // Guids, the text gains " AND pa_id <> @filter1@" and " AND pa_id <> @filter2@",
                // paired with the parameters filter1 and filter2.
                foreach (Guid g in ExcludeList)
                {
                    // The trailing @ closes the placeholder in the text, while the parameter
                    // itself is added under the name without any @, the same pairing used
                    // throughout the class.
                    string placeholder = thekey + i + "@";
                    queryTemplate.AppendLine(" AND pa_id <> @" + placeholder);
                    parms.Add(thekey + i, g, DbType.Guid, ParameterDirection.Input);
                    i++;
                }
            }

            // The product parameter is added after the filter loop; its placeholder was already
            // written into the base WHERE clause.
            parms.Add("prod_bignr", prod_bignr, DbType.Int32, ParameterDirection.Input);

            // The DAC is created only after all text and parameters are ready, so the connection
            // is open just for the fill.
            dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(tds.bdb_ProductActionLog, queryTemplate.ToString(), parms);
            }
            return tds;
        }
        #endregion
    }
}
