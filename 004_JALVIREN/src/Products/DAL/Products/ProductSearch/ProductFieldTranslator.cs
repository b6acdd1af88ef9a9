/*
 * Looks up a display description for a product field, either by field name or by property id, in
 * the interface language taken from InterfaceBlock.Current. Each lookup first calls FillCache,
 * which compares that language with the language the cached list was loaded for. It reruns the
 * database query only when the two differ. GetTranslations resolves the description of every row
 * of bdb_ProductField in one query and returns the rows as a list of the nested Translation class.
 * The cache lives on the instance, so each new translator queries the database once, in its
 * constructor.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JALVIREN.Products.DAL.Products.ProductSearch
{
    public class ProductFieldTranslator
    {
        /// <summary>
        /// contains the last language the cache was filled with
        /// </summary>
        private int? CurrentCacheLanguage { get; set; }

        /// <summary>
        /// Holds one entry per row of the query, with FieldName already lower-cased; on a language
        /// change it is replaced as a whole.
        /// </summary>
        private List<Translation> CachedTranslations { get; set; }

        public ProductFieldTranslator()
        {
            CommonMethods.InitMethod();
            // Loading here means that constructing the translator already queries the database,
            // and construction throws if that load fails.
            FillCache();
        }

        public string GetDescriptionByFieldName(string key)
        {
            CommonMethods.InitMethod();
            FillCache();
            // Both sides are lower-cased, so "ArtNr" and "artnr" match the same field. The result
            // is null when nothing matches or when the matching row has no description. If several
            // rows share a name, the first in query order wins.
            return CachedTranslations.Where(x => x.FieldName.ToLower() == key.ToLower()).Select(x => x.Description).FirstOrDefault();
        }

        public string GetDescriptionByPropId(int propid)
        {
            CommonMethods.InitMethod();
            FillCache();
            // Rows whose prop_id is NULL hold a null PropertyId and never match; no match gives
            // null.
            return CachedTranslations.Where(x => x.PropertyId == propid).Select(x => x.Description).FirstOrDefault();
        }

        private void FillCache()
        {
            CommonMethods.InitMethod();
            // Example: the cache was loaded for language 1 and the current language is still 1, so
            // it returns without a query. If the current language changes to 2, it falls through
            // and reloads.
            if (CurrentCacheLanguage != null &&
                CurrentCacheLanguage == InterfaceBlock.Current.LanguageID)
            {
                return;
            }

            int? languageId = InterfaceBlock.Current.LanguageID;
            // The language is stored only after a successful load, so if the load throws, the next
            // call reloads.
            CachedTranslations = GetTranslations(languageId.Value);
            CurrentCacheLanguage = languageId;
        }

        private List<Translation> GetTranslations(int langid)
        {
            CommonMethods.InitMethod();

            var sbsql = new StringBuilder();

            // The first CTE gives each translation's text in the requested language and falls back
            // to its default text when no row exists for that language.
            sbsql.AppendLine($" WITH CTE_Translations ");
            sbsql.AppendLine($" AS ");
            sbsql.AppendLine($" ( ");
            sbsql.AppendLine($"    SELECT T.trans_id, COALESCE(TD.tdes_description, T.trans_description) AS trans_desc ");
            sbsql.AppendLine($"    FROM app_Translations           T ");
            sbsql.AppendLine($"    LEFT JOIN app_TranslationDesc   TD ");
            sbsql.AppendLine($"        ON      T.trans_id = TD.trans_id ");
            sbsql.AppendLine($"            AND TD.lang_id = @langid@ ");
            sbsql.AppendLine($" ), CTE_PropTransl ");
            sbsql.AppendLine($" AS ");
            sbsql.AppendLine($" ( ");
            // The second CTE does the same for properties: the per-language display text wins over
            // the default description.
            sbsql.AppendLine($"     SELECT P.prop_id, COALESCE(PD.pdes_display, P.prop_defaultDescription) AS prop_desc ");
            sbsql.AppendLine($"     FROM bdb_Properties     P ");
            sbsql.AppendLine($"     LEFT JOIN bdb_PropDesc  PD ");
            sbsql.AppendLine($"         ON     P.prop_id = PD.prop_id ");
            sbsql.AppendLine($"            AND PD.lang_id = @langid@ ");
            sbsql.AppendLine($" ) ");
            sbsql.AppendLine($" SELECT PF.ProdFld_Name                                     AS fieldname,  ");
            sbsql.AppendLine($" \t\tPF.prop_id                                          AS prop_id, ");
            sbsql.AppendLine($" \t\tPF.shortname_id                                     AS shortname_id, ");
            sbsql.AppendLine($" \t\tPF.name_id                                          AS name_id, ");
            // The short-name translation comes first, then the name translation, then the property
            // text. For example, a field with no short-name id but with a name id gets the name
            // text; with neither id it gets the property text, or null if there is none.
            sbsql.AppendLine($" \t\tCOALESCE(SN.trans_desc, N.trans_desc, PT.prop_desc) AS description ");
            sbsql.AppendLine($" FROM bdb_ProductField               PF ");
            sbsql.AppendLine($" LEFT JOIN CTE_PropTransl            PT ");
            sbsql.AppendLine($"     ON  PF.prop_id = PT.prop_id ");
            sbsql.AppendLine($" LEFT JOIN CTE_Translations         SN ");
            sbsql.AppendLine($"     ON PF.shortName_id = SN.trans_id ");
            sbsql.AppendLine($" LEFT JOIN CTE_Translations         N ");
            sbsql.AppendLine($"     ON PF.name_id = N.trans_id; ");


            // This single parameter feeds both @langid@ placeholders in the two CTEs.
            var LCollection = new SqlParameterCollection() { { "langid", langid, DbType.Int32, ParameterDirection.Input } };

            DataSet ltdsREturn;
            using (DBAccess LDBAccess = DBAccessFactory.CreateDac())
            {
                LDBAccess.Connect();
                ltdsREturn = LDBAccess.GetDataSet<DataSet>(sbsql.ToString(), LCollection, "dt");
            }

            var lreturn = new List<Translation>();
            foreach (DataRow ldr in ltdsREturn.Tables[0].AsEnumerable())
            {
                // The casts unbox, so the id columns must come back as 32-bit integers; DBNull is
                // turned into null first because it cannot be cast.
                var ll = new Translation()
                {
                    FieldName = (ldr["fieldname"] as string).ToLower(),
                    PropertyId = DBNull.Value.Equals(ldr["prop_id"]) ? null : (int?)ldr["prop_id"],
                    ShortNameId = DBNull.Value.Equals(ldr["shortname_id"]) ? null : (int?)ldr["shortname_id"],
                    NameId = DBNull.Value.Equals(ldr["name_id"]) ? null : (int?)ldr["name_id"],
                    Description = DBNull.Value.Equals(ldr["description"]) ? null : (string)ldr["description"],
                };
                lreturn.Add(ll);
            }
            return lreturn;
        }

        private class Translation
        {
            internal string FieldName { get; set; }
            internal int? PropertyId { get; set; }

            internal int? ShortNameId { get; set; }

            internal int? NameId { get; set; }

            internal string Description { get; set; }
        }
    }
}
