/*
 * Builds and runs one parameterized SQL query that returns the names of a product and of the
 * virtual products linked to it, as a tdsProductNamesFull data set filled into its tblProductNames
 * table. The query text is put together piece by piece. Language and name-type lists become IN
 * lists of numbered placeholders, and the export-set and customer clauses are added only when
 * their inputs call for them. Each placeholder written as @name@ is matched by a parameter added
 * under the bare name before the query runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;


namespace JALVIREN.Products.DAL.Products
{
    public class ProductNames
    {
        /// <summary>
        /// Returns one row per distinct combination of name type, name, search name, customer and
        /// language. lang_id is both the first language searched and the language used for the
        /// name-type description.
        /// </summary>
        public static tdsProductNamesFull ListProductNames( int jalviren_nr, int lang_id, List<int> additionalLanguages,
            Guid? exportset, int? cust_id, bool includeCustomerExclusiveNames, List<int> nameTypes)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection parameters = new SqlParameterCollection();

            StringBuilder sql = new StringBuilder();
            tdsProductNamesFull resultSet = new tdsProductNamesFull();

            string langIdsSql;
            string nameTypesString = "";

            // For additionalLanguages [3, 5] this yields (@langid@,@addlang0@,@addlang1@). With a
            // null or empty list it is just (@langid@).
            langIdsSql = "(";
            langIdsSql += "@langid@";
            if (additionalLanguages != null)
            {
                int langIndex = 0;
                foreach (int langid in additionalLanguages)
                {
                    langIdsSql += ",@addlang" + langIndex + "@";
                    parameters.Add("addlang" + langIndex, langid, DbType.Int32, System.Data.ParameterDirection.Input);
                    langIndex++;
                }
            }
            langIdsSql += ")";

            //nameType
            if (nameTypes != null && nameTypes.Count > 0) {
                nameTypesString = "(";
                int typeIndex = 0;
                foreach (int typeId in nameTypes) {
                    nameTypesString += "@ntpe" + typeIndex + "@,";
                    parameters.Add("ntpe" + typeIndex, typeId, DbType.Int32, System.Data.ParameterDirection.Input);
                    typeIndex++;
                }
                // Each type appends a trailing comma, so the last character is cut off. Types [2,
                // 7] first give (@ntpe0@,@ntpe1@, and then (@ntpe0@,@ntpe1@). A null or empty list
                // leaves the string empty, and no name-type filter is added.
                nameTypesString = nameTypesString.Substring(0, nameTypesString.Length - 1);
                nameTypesString += ")";
            }

            // The inner query is wrapped so that the outer WHERE can test the ProductName alias,
            // which SQL does not allow in the WHERE of the same SELECT.
            sql.AppendLine(" SELECT * ");
            sql.AppendLine(" FROM ( ");
            sql.AppendLine("       SELECT DISTINCT NT.ntpe_id AS NameTypeId, ");
            sql.AppendLine("                       COALESCE(NTN.ntpe_desc, NT.ntpe_desc) AS 'NameTypeDescription', ");
            sql.AppendLine("                       CASE  ");
            // Language-independent definitions take the translation if one exists, otherwise the
            // definition's own name. For other definitions the same fallback applies only when the
            // name type allows defaults; otherwise only the translation counts, and a missing
            // translation gives NULL.
            sql.AppendLine("                           WHEN PND.pnd_LangDependent = 0 THEN coalesce(PNT.name_Name,PND.name_Name) ");
            if (!exportset.HasValue) {
                sql.AppendLine("                       WHEN NT.ntpe_useDefault = 1 ");
            }
            else {
                // With an export set, its per-type setting overrides the name type's own setting.
                // If both are NULL, the fallback is used.
                sql.AppendLine("                       WHEN COALESCE(COALESCE(NTES.nt_ntes_useDefault,NT.ntpe_useDefault), 1) = 1 ");
            }
            sql.AppendLine("                       THEN coalesce(PNT.name_Name,PND.name_Name) ");
            sql.AppendLine("                           ELSE PNT.name_Name ");
            sql.AppendLine("                       END ");
            sql.AppendLine("                       AS 'ProductName', ");
            sql.AppendLine("                       CASE  ");
            sql.AppendLine("                           WHEN PND.pnd_LangDependent = 0 THEN coalesce(PNT.name_SearchName,PND.name_SearchName) ");
            if(!exportset.HasValue){
                sql.AppendLine("                       WHEN NT.ntpe_useDefault = 1 ");
            }
            else{
                sql.AppendLine("                       WHEN COALESCE(COALESCE(NTES.nt_ntes_useDefault,NT.ntpe_useDefault), 1) = 1 ");
            }
            sql.AppendLine("                       THEN coalesce(PNT.name_SearchName,PND.name_SearchName) ");
            sql.AppendLine("                           ELSE PNT.name_SearchName ");
            sql.AppendLine("                       END ");
            sql.AppendLine("                       AS 'SearchName', ");
            sql.AppendLine("                       PND.cust_id AS CustomerId, ");
            sql.AppendLine("                       PNT.lang_id AS LanguageId ");
            sql.AppendLine("   FROM bdb_ProductNameDefinition PND ");
            // A left join keeps definitions that have no translation in any requested language;
            // such rows carry a NULL LanguageId. A definition translated into several requested
            // languages gives one row per language.
            sql.AppendLine("   LEFT OUTER JOIN bdb_ProductNameTranslations PNT ");
            sql.AppendLine("           ON PNT.pnd_id = PND.pnd_id ");
            sql.AppendLine("          AND PNT.lang_id IN " + langIdsSql + " ");
            sql.AppendLine("   INNER JOIN bdb_NameTypes NT ");
            sql.AppendLine("           ON NT.ntpe_id = PND.ntpe_id ");
            sql.AppendLine("   LEFT OUTER JOIN bdb_NameTypeNames NTN ");
            sql.AppendLine("           ON NTN.ntpe_id = NT.ntpe_id ");
            sql.AppendLine("          AND NTN.lang_id = @langid@ ");
            if (exportset.HasValue) {
                sql.AppendLine("   LEFT OUTER JOIN bdb_NameTypes_NameTypeExportSets NTES ");
                sql.AppendLine("           ON NTES.ntpe_id = PND.ntpe_id ");
                sql.AppendLine("          AND NTES.ntes_id = @exportset@ ");
            }
            // Matches the product itself plus every virtual product whose Prod_Bignr equals this
            // number; UNION removes duplicates.
            sql.AppendLine("   WHERE PND.prod_jalvirenNr IN ");
            sql.AppendLine("   ( ");
            sql.AppendLine("       SELECT @bignr@ AS JalvirenNr ");
            sql.AppendLine("       UNION ");
            sql.AppendLine("       SELECT Virt_Prod_JalvirenNr ");
            sql.AppendLine("       FROM bdb_VirtProducts ");
            sql.AppendLine("       WHERE Prod_Bignr = @bignr@ ");
            sql.AppendLine("   ) ");
            // When customer-exclusive names are not wanted, only names without a customer pass. If
            // cust_id is given, that customer's names pass too.
            if (!includeCustomerExclusiveNames) {
                if(!cust_id.HasValue){
                    sql.AppendLine(" AND PND.cust_id IS NULL ");
                }
                else{
                    sql.AppendLine(" AND (PND.cust_id IS NULL OR PND.cust_id = @custid@ ) ");
                    parameters.Add("custid", cust_id.Value, DbType.Int32, System.Data.ParameterDirection.Input);
                }
            }
            if (nameTypesString != "") {
                sql.AppendLine(" AND NT.ntpe_id IN " + nameTypesString + " ");
            }
            sql.AppendLine(" ) A");
            // Drops rows the CASE left without a name, such as untranslated names of a type that
            // does not allow defaults.
            sql.AppendLine(" WHERE A.ProductName IS NOT NULL ");

            parameters.Add("langid", lang_id, DbType.Int32, System.Data.ParameterDirection.Input);
            // Added even when exportset is null; the SQL refers to it only when an export set is
            // given.
            parameters.Add("exportset", exportset, DbType.Guid, System.Data.ParameterDirection.Input);
            parameters.Add("bignr", jalviren_nr, DbType.Int32, System.Data.ParameterDirection.Input);

            using (DBAccess dbAccess = DBAccessFactory.CreateDac()) {
                dbAccess.Connect();
                resultSet = dbAccess.GetDataSet<tdsProductNamesFull>(sql.ToString(), parameters, resultSet.tblProductNames.TableName);
            }
            
            return resultSet;
        }
    }
}
