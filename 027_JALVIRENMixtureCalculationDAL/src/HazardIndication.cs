/*
 * Reads GHS hazard phrases, with their descriptions in a requested language, into the
 * HazardIndication table of a new tdsHazardIndication. Every public method follows the same
 * sequence: build one SELECT text in a StringBuilder, add named parameters whose names match the
 * @Name@ tokens in that text, create a DBAccess through DBAccessFactory, call Connect, then
 * FillDataTable. The five queries share one column list and one join chain. They differ only in
 * the starting table, the WHERE filter and the ORDER BY. No state is kept between calls: each
 * method is static and builds its own dataset, parameters and connection.
 */
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using System;
using System.Data;
using System.Text;

namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// Clase para gestionar indicaciones de peligro.
    /// </summary>
    public class HazardIndication
    {

        #region Public

        /// <summary>
        /// Devuelve un listado de indicaciones de peligro relativas a la clasificación.
        /// </summary>
        /// <param name="language">Código del idioma</param>
        /// <returns>DataSet con el listado</returns>
        public static tdsHazardIndication ListClassificationHazards(int language)
        {
            Framework.Common.CommonMethods.InitMethod();

            // A new dataset is made on every call, so the caller owns the returned object and rows
            // from earlier calls never mix in.
            tdsHazardIndication ds = new tdsHazardIndication();

            // Each AppendLine adds a line break and every fragment ends with a space, so tokens
            // from consecutive lines never run together in the final SQL text.
            StringBuilder builder = new StringBuilder("");
            // Values travel as named parameters instead of being pasted into the SQL; each name
            // added below must match a token in the text, for example "Language" for @Language@.
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // Result columns by alias: c_Description for the category, hc_Description for the
            // hazard class, ghs_Description for the phrase itself, plus the three sentence ids
            // those texts come from.
            builder.AppendLine("  SELECT  GHS.ghs_ID, ");
            builder.AppendLine("          GHS.ghs_PhraseCode, ");
            // Each description prefers the translated text from bdb_Sentences in the requested
            // language, then the base text in GHSSentences, then an empty string; for example, a
            // category with no bdb_Sentences row for language 2 shows its GHSSentences text.
            builder.AppendLine("          COALESCE(CATSentTrans.sent_desc, CATSent.sent_desc, '')  AS c_Description, ");
            builder.AppendLine("          COALESCE(HCSentTrans.sent_desc, HCSent.sent_desc, '')    AS hc_Description, ");
            // Unlike the two lines above, the phrase description has no empty-string fallback, so
            // it is null when neither the translation nor the base text supplies a value.
            builder.AppendLine("          COALESCE(GHSSentTrans.sent_desc, GHSSent.sent_desc)      AS ghs_Description, ");
            builder.AppendLine("          GHS.Sent_ID                                              AS ghs_sent_id, ");
            builder.AppendLine("          HC.sent_id                                               AS hc_sent_id, ");
            builder.AppendLine("          CAT.sent_id                                              AS c_sent_id ");
            builder.AppendLine("  FROM GHSPhrases                            GHS ");
            // Hazard class and category are outer joins, so a phrase with no class or no category
            // still appears, with null ids and empty descriptions for the missing part.
            builder.AppendLine("  LEFT OUTER JOIN GHSHazardClass             HC ");
            builder.AppendLine("      ON  HC.hc_ID = GHS.hc_ID ");
            builder.AppendLine("  LEFT OUTER JOIN GHSCategories              CAT ");
            // GHSCategories supplies the category's sent_id, which the CATSentTrans and CATSent
            // joins below turn into text.
            builder.AppendLine("      ON  CAT.ghs_CategoryID = GHS.ghs_CategoryID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences              GHSSentTrans ");
            // The language test sits in the ON clause rather than in WHERE: a missing translation
            // then yields nulls that COALESCE replaces, whereas a WHERE test on lang_id would drop
            // the whole phrase.
            builder.AppendLine("      ON  GHSSentTrans.sent_id = GHS.Sent_ID AND  ");
            builder.AppendLine("   \t    GHSSentTrans.lang_id = @Language@ ");
            // This is the only inner join on sentences: a phrase whose Sent_ID has no GHSSentences
            // row is left out of the result entirely.
            builder.AppendLine("  INNER JOIN GHSSentences                     GHSSent ");
            builder.AppendLine("      ON  GHSSent.sent_id = GHS.Sent_ID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               CATSentTrans ");
            builder.AppendLine("      ON  CATSentTrans.sent_id = CAT.sent_id AND  ");
            builder.AppendLine("   \t    CATSentTrans.lang_id = @Language@ ");
            // CATSent and HCSent stay outer joins, so a category or class whose sentence row is
            // missing keeps the phrase row and gets an empty description.
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                CATSent ");
            builder.AppendLine("      ON  CATSent.sent_id = CAT.sent_id ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               HCSentTrans ");
            builder.AppendLine("      ON  HCSentTrans.sent_id = HC.sent_id AND  ");
            builder.AppendLine("   \t    HCSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                HCSent ");
            builder.AppendLine("      ON  HCSent.sent_id = HC.sent_id ");
            // Only phrases flagged as classification phrases are returned.
            builder.AppendLine("  WHERE       GHS.ghs_isClassification = 1  ");
            // Sorted by phrase code; phrases sharing a code are then ordered by their category
            // description in the chosen language, using the same fallback expression as
            // c_Description.
            builder.AppendLine("  ORDER BY    GHS.ghs_PhraseCode,  ");
            builder.AppendLine("              COALESCE(CATSentTrans.sent_desc, CATSent.sent_desc, '')  ");

            // Registered once, yet it feeds all three @Language@ tokens in the joins.
            parameters.Add("Language", language, DbType.Int32);

            // The using block disposes the access object when filling ends, also when
            // FillDataTable throws; Connect runs before the query is issued.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The rows are loaded into the typed HazardIndication table of ds; the aliases in
                // the select list are the column names the result set carries.
                dac.FillDataTable(ds.HazardIndication, builder.ToString(), parameters);
            }

            // The returned dataset is never null, even when the query finds no rows.
            return ds;
        }

        /// <summary>
        /// Devuelve un listado de indicaciones de peligro relativas a la clasificación.
        /// </summary>
        /// <param name="dangerCategory">Peligro fisico</param>
        /// <param name="language">Código del idioma</param>
        /// <returns>DataSet con el listado</returns>
        public static tdsHazardIndication ListClassificationHazardsByDangerCategory(Guid dangerCategory, int language)
        {
            Framework.Common.CommonMethods.InitMethod();

            tdsHazardIndication ds = new tdsHazardIndication();

            StringBuilder builder = new StringBuilder("");
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // Same column list, COALESCE fallbacks and joins as ListClassificationHazards; only
            // the starting table, the danger-category filter and the sort differ.
            builder.AppendLine("  SELECT  GHS.ghs_ID, ");
            builder.AppendLine("          GHS.ghs_PhraseCode, ");
            builder.AppendLine("          COALESCE(CATSentTrans.sent_desc, CATSent.sent_desc, '')  AS c_Description, ");
            builder.AppendLine("          COALESCE(HCSentTrans.sent_desc, HCSent.sent_desc, '')    AS hc_Description, ");
            builder.AppendLine("          COALESCE(GHSSentTrans.sent_desc, GHSSent.sent_desc)      AS ghs_Description, ");
            builder.AppendLine("          GHS.Sent_ID                                              AS ghs_sent_id, ");
            builder.AppendLine("          HC.sent_id                                               AS hc_sent_id, ");
            builder.AppendLine("          CAT.sent_id                                              AS c_sent_id ");
            // Starts from the link table between phrases and danger categories, so only phrases
            // linked to the given category are read, and one result row comes back per matching
            // link row.
            builder.AppendLine("  FROM mc_GHSPhrases_DangerCategory          GHSDC ");
            builder.AppendLine("  INNER JOIN GHSPhrases                      GHS ");
            // The danger-category test is part of an inner join condition, so it filters exactly
            // as a WHERE clause would.
            builder.AppendLine("      ON  GHS.ghs_ID = GHSDC.ghs_ID AND ");
            builder.AppendLine("          GHSDC.dc_ID = @DangerCategory@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSHazardClass             HC ");
            builder.AppendLine("      ON  HC.hc_ID = GHS.hc_ID ");
            builder.AppendLine("  LEFT OUTER JOIN GHSCategories              CAT ");
            builder.AppendLine("      ON  CAT.ghs_CategoryID = GHS.ghs_CategoryID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences              GHSSentTrans ");
            builder.AppendLine("      ON  GHSSentTrans.sent_id = GHS.Sent_ID AND  ");
            builder.AppendLine("   \t    GHSSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  INNER JOIN GHSSentences                     GHSSent ");
            builder.AppendLine("      ON  GHSSent.sent_id = GHS.Sent_ID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               CATSentTrans ");
            builder.AppendLine("      ON  CATSentTrans.sent_id = CAT.sent_id AND  ");
            builder.AppendLine("   \t    CATSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                CATSent ");
            builder.AppendLine("      ON  CATSent.sent_id = CAT.sent_id ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               HCSentTrans ");
            builder.AppendLine("      ON  HCSentTrans.sent_id = HC.sent_id AND  ");
            builder.AppendLine("   \t    HCSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                HCSent ");
            builder.AppendLine("      ON  HCSent.sent_id = HC.sent_id ");
            // Still restricted to classification phrases, so a linked phrase without the flag is
            // skipped.
            builder.AppendLine("  WHERE       GHS.ghs_isClassification = 1  ");
            // Ordered by phrase code only, without the secondary sort by category description used
            // in ListClassificationHazards, so rows with equal codes come back in no set order.
            builder.AppendLine("  ORDER BY    GHS.ghs_PhraseCode ");

            // Sent as DbType.Guid to match the Guid argument; the name must equal the
            // @DangerCategory@ token used in the join.
            parameters.Add("DangerCategory", dangerCategory, DbType.Guid);
            parameters.Add("Language", language, DbType.Int32);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(ds.HazardIndication, builder.ToString(), parameters);
            }

            return ds;
        }

        /// <summary>
        /// Devuelve un listado de indicaciones de peligro mediante su código y categoría.
        /// </summary>
        /// <param name="phraseCode">Código MC de la indicación de peligro</param>
        /// <param name="category">Categoría de indicación de peligro</param>
        /// <param name="language">Código del idioma</param>
        /// <returns>DataSet con el listado</returns>
        public static tdsHazardIndication ListHazardsByPhraseCodeAndCategory(string phraseCode, Int32 category, int language)
        {
            Framework.Common.CommonMethods.InitMethod();

            tdsHazardIndication ds = new tdsHazardIndication();

            StringBuilder builder = new StringBuilder("");
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // Same select list and join chain as ListClassificationHazards; the difference is the
            // WHERE clause further down.
            builder.AppendLine("  SELECT  GHS.ghs_ID, ");
            builder.AppendLine("          GHS.ghs_PhraseCode, ");
            builder.AppendLine("          COALESCE(CATSentTrans.sent_desc, CATSent.sent_desc, '')  AS c_Description, ");
            builder.AppendLine("          COALESCE(HCSentTrans.sent_desc, HCSent.sent_desc, '')    AS hc_Description, ");
            builder.AppendLine("          COALESCE(GHSSentTrans.sent_desc, GHSSent.sent_desc)      AS ghs_Description, ");
            builder.AppendLine("          GHS.Sent_ID                                              AS ghs_sent_id, ");
            builder.AppendLine("          HC.sent_id                                               AS hc_sent_id, ");
            builder.AppendLine("          CAT.sent_id                                              AS c_sent_id ");
            builder.AppendLine("  FROM GHSPhrases                            GHS ");
            builder.AppendLine("  LEFT OUTER JOIN GHSHazardClass             HC ");
            builder.AppendLine("      ON  HC.hc_ID = GHS.hc_ID ");
            builder.AppendLine("  LEFT OUTER JOIN GHSCategories              CAT ");
            builder.AppendLine("      ON  CAT.ghs_CategoryID = GHS.ghs_CategoryID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences              GHSSentTrans ");
            builder.AppendLine("      ON  GHSSentTrans.sent_id = GHS.Sent_ID AND  ");
            builder.AppendLine("   \t    GHSSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  INNER JOIN GHSSentences                     GHSSent ");
            builder.AppendLine("      ON  GHSSent.sent_id = GHS.Sent_ID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               CATSentTrans ");
            builder.AppendLine("      ON  CATSentTrans.sent_id = CAT.sent_id AND  ");
            builder.AppendLine("   \t    CATSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                CATSent ");
            builder.AppendLine("      ON  CATSent.sent_id = CAT.sent_id ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               HCSentTrans ");
            builder.AppendLine("      ON  HCSentTrans.sent_id = HC.sent_id AND  ");
            builder.AppendLine("   \t    HCSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                HCSent ");
            builder.AppendLine("      ON  HCSent.sent_id = HC.sent_id ");
            // Both filters are plain equalities and there is no ghs_isClassification test, so
            // classification and non-classification phrases are returned alike. A phrase with a
            // null category never matches, because category is a non-nullable Int32 and SQL never
            // treats NULL = value as true.
            builder.AppendLine("  WHERE   GHS.ghs_PhraseCode = @PhraseCode@ AND ");
            builder.AppendLine("          GHS.ghs_CategoryID = @Category@ ");
            builder.AppendLine("  ORDER BY    GHS.ghs_PhraseCode ");

            // The phrase code is compared by exact equality, with no wildcard handling.
            parameters.Add("PhraseCode", phraseCode, DbType.String);
            parameters.Add("Category", category, DbType.Int32);
            parameters.Add("Language", language, DbType.Int32);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(ds.HazardIndication, builder.ToString(), parameters);
            }

            return ds;
        }

        /// <summary>
        /// Devuelve un listado de indicaciones de peligro relativas a una clase y categoria.
        /// </summary>
        /// <param name="hazardClass">Código de la clase del peligro</param>
        /// <param name="category">Categoría de indicación de peligro</param>
        /// <param name="language">Código del idioma</param>
        /// <returns>DataSet con el listado</returns>
        public static tdsHazardIndication ListHazardsByClassAndCategory(Int32 hazardClass, Int32? category, int language)
        {
            Framework.Common.CommonMethods.InitMethod();

            tdsHazardIndication ds = new tdsHazardIndication();

            StringBuilder builder = new StringBuilder("");
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // Same select list and join chain as the other queries; only the WHERE clause built
            // below differs.
            builder.AppendLine("  SELECT  GHS.ghs_ID, ");
            builder.AppendLine("          GHS.ghs_PhraseCode, ");
            builder.AppendLine("          COALESCE(CATSentTrans.sent_desc, CATSent.sent_desc, '')  AS c_Description, ");
            builder.AppendLine("          COALESCE(HCSentTrans.sent_desc, HCSent.sent_desc, '')    AS hc_Description, ");
            builder.AppendLine("          COALESCE(GHSSentTrans.sent_desc, GHSSent.sent_desc)      AS ghs_Description, ");
            builder.AppendLine("          GHS.Sent_ID                                              AS ghs_sent_id, ");
            builder.AppendLine("          HC.sent_id                                               AS hc_sent_id, ");
            builder.AppendLine("          CAT.sent_id                                              AS c_sent_id ");
            builder.AppendLine("  FROM GHSPhrases                            GHS ");
            builder.AppendLine("  LEFT OUTER JOIN GHSHazardClass             HC ");
            builder.AppendLine("      ON  HC.hc_ID = GHS.hc_ID ");
            builder.AppendLine("  LEFT OUTER JOIN GHSCategories              CAT ");
            builder.AppendLine("      ON  CAT.ghs_CategoryID = GHS.ghs_CategoryID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences              GHSSentTrans ");
            builder.AppendLine("      ON  GHSSentTrans.sent_id = GHS.Sent_ID AND  ");
            builder.AppendLine("   \t    GHSSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  INNER JOIN GHSSentences                     GHSSent ");
            builder.AppendLine("      ON  GHSSent.sent_id = GHS.Sent_ID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               CATSentTrans ");
            builder.AppendLine("      ON  CATSentTrans.sent_id = CAT.sent_id AND  ");
            builder.AppendLine("   \t    CATSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                CATSent ");
            builder.AppendLine("      ON  CATSent.sent_id = CAT.sent_id ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               HCSentTrans ");
            builder.AppendLine("      ON  HCSentTrans.sent_id = HC.sent_id AND  ");
            builder.AppendLine("   \t    HCSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                HCSent ");
            builder.AppendLine("      ON  HCSent.sent_id = HC.sent_id ");

            // SQL never treats NULL = value as true, so a null category needs its own IS NULL text
            // instead of a parameter comparison. For example, category 3 gives WHERE
            // GHS.ghs_CategoryID = 3, while null selects the phrases of the class that have no
            // category at all.
            if (category != null)
            {
                builder.AppendLine("  WHERE GHS.ghs_CategoryID = @Category@ ");
            }
            else
            {
                builder.AppendLine("  WHERE GHS.ghs_CategoryID IS NULL ");
            }

            // Starts with AND, relying on one of the two branches above having already opened the
            // WHERE clause; the class filter applies in both cases, and there is no
            // classification-flag filter here.
            builder.AppendLine("    AND GHS.hc_ID = @HazardClass@ ");
            builder.AppendLine("  ORDER BY GHS.ghs_PhraseCode ");

            parameters.Add("HazardClass", hazardClass, DbType.Int32);
            // Added whether or not category is null; in the null case the SQL text contains no
            // @Category@ token to receive it.
            parameters.Add("Category", category, DbType.Int32);
            parameters.Add("Language", language, DbType.Int32);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(ds.HazardIndication, builder.ToString(), parameters);
            }

            return ds;
        }

        /// <summary>
        /// Metodo para obtener una indicación de peligro por su id.
        /// </summary>
        /// <param name="phrase">Identificador de la indicación de peligro.</param>
        /// <param name="language">Identificador del idioma.</param>
        /// <returns>Dataset con la indicación de peligro devuelta.</returns>
        public static tdsHazardIndication ListHazardsByPhraseId(Guid phrase, int language)
        {
            Framework.Common.CommonMethods.InitMethod();

            tdsHazardIndication ds = new tdsHazardIndication();

            StringBuilder builder = new StringBuilder("");
            Framework.Common.SqlParameterCollection parameters = new Framework.Common.SqlParameterCollection();

            // Same select list and join chain as the other queries; only the filter on ghs_ID
            // differs.
            builder.AppendLine("  SELECT  GHS.ghs_ID, ");
            builder.AppendLine("          GHS.ghs_PhraseCode, ");
            builder.AppendLine("          COALESCE(CATSentTrans.sent_desc, CATSent.sent_desc, '')  AS c_Description, ");
            builder.AppendLine("          COALESCE(HCSentTrans.sent_desc, HCSent.sent_desc, '')    AS hc_Description, ");
            builder.AppendLine("          COALESCE(GHSSentTrans.sent_desc, GHSSent.sent_desc)      AS ghs_Description, ");
            builder.AppendLine("          GHS.Sent_ID                                              AS ghs_sent_id, ");
            builder.AppendLine("          HC.sent_id                                               AS hc_sent_id, ");
            builder.AppendLine("          CAT.sent_id                                              AS c_sent_id ");
            builder.AppendLine("  FROM GHSPhrases                            GHS ");
            builder.AppendLine("  LEFT OUTER JOIN GHSHazardClass             HC ");
            builder.AppendLine("      ON  HC.hc_ID = GHS.hc_ID ");
            builder.AppendLine("  LEFT OUTER JOIN GHSCategories              CAT ");
            builder.AppendLine("      ON  CAT.ghs_CategoryID = GHS.ghs_CategoryID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences              GHSSentTrans ");
            builder.AppendLine("      ON  GHSSentTrans.sent_id = GHS.Sent_ID AND  ");
            builder.AppendLine("   \t    GHSSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  INNER JOIN GHSSentences                     GHSSent ");
            builder.AppendLine("      ON  GHSSent.sent_id = GHS.Sent_ID ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               CATSentTrans ");
            builder.AppendLine("      ON  CATSentTrans.sent_id = CAT.sent_id AND  ");
            builder.AppendLine("   \t    CATSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                CATSent ");
            builder.AppendLine("      ON  CATSent.sent_id = CAT.sent_id ");
            builder.AppendLine("  LEFT OUTER JOIN bdb_Sentences               HCSentTrans ");
            builder.AppendLine("      ON  HCSentTrans.sent_id = HC.sent_id AND  ");
            builder.AppendLine("   \t    HCSentTrans.lang_id = @Language@ ");
            builder.AppendLine("  LEFT OUTER JOIN GHSSentences                HCSent ");
            builder.AppendLine("      ON  HCSent.sent_id = HC.sent_id ");
            // Filters on ghs_ID alone, with no classification or category test, so the phrase is
            // returned whatever its flags are.
            builder.AppendLine("  WHERE   GHS.ghs_ID = @Phrase@ ");
            // The ORDER BY only matters if several rows share the given ghs_ID.
            builder.AppendLine("  ORDER BY    GHS.ghs_PhraseCode ");

            // An id that matches no phrase makes the query return no rows; the dataset is still
            // returned.
            parameters.Add("Phrase", phrase, DbType.Guid);
            parameters.Add("Language", language, DbType.Int32);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(ds.HazardIndication, builder.ToString(), parameters);
            }

            return ds;
        }

        #endregion

    }
}
