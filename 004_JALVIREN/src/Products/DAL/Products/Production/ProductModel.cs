/*
 * Reads product data from the database: the production versions of a product number, the newest of
 * them, localized product and ingredient names, a version's file type, and the property values
 * that fill the form sections of one menu item. Each method builds its SQL text in a StringBuilder
 * with @name@ tokens that pair with the same-named entries of a SqlParameterCollection. It then
 * opens its own DBAccess from DBAccessFactory in a using block, loads one named table and maps its
 * rows to the return value. The methods share no state, so they can be called in any order. The
 * name, file-type and form-section queries take a ProductVersion and use its JalvirenNr,
 * MajorVersion and MinorVersion as filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIREN.Framework.Common;
using System.Linq;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Values;
using System.Text;

namespace JALVIREN.Products.DAL.Products.Production
{

    public class ProductModel
    {
        /// <summary>
        /// Returns one ProductVersion per distinct major/minor pair stored in pv_Products for the
        /// number, each marked as a production version and not a development version. An unknown
        /// number yields an empty list, and the order of the list is whatever the database returns,
        /// since the query has no ORDER BY.
        /// </summary>
        public List<ProductVersion> ListAvailableProductionVersions(int bignr)
        {
            MethodInfo mi = CommonMethods.InitMethod();
            CommonMethods.InitMethod();
            StringBuilder sbSQL = new StringBuilder();

            // DISTINCT folds several pv_Products rows that share the same number, major and minor
            // into one entry.
            sbSQL.AppendLine(" SELECT DISTINCT prod_bignr, prod_vMajor, prod_vMinor ");
            sbSQL.AppendLine(" FROM pv_Products ");
            sbSQL.AppendLine(" WHERE prod_bignr = @bignr@; ");

            SqlParameterCollection sqlParameterList = new SqlParameterCollection
            {
                { "bignr", bignr, System.Data.DbType.Int32 }
            };

            DataSet dsVersions = new DataSet();
            // The using block disposes the connection before the rows are mapped, so the mapping
            // below works only on the loaded DataSet.
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                dsVersions = dba.GetDataSet<DataSet>(sbSQL.ToString(), sqlParameterList, "versions");
            }

            // The table name "versions" must match the name passed to GetDataSet above, or the
            // indexer finds no table.
            return dsVersions.Tables["versions"].AsEnumerable().Select(x => new ProductVersion(
                    x.Field<int>("prod_bignr"),
                    x.Field<int>("prod_vMajor"),
                    x.Field<int>("prod_vMinor"),
                    isDevelopmentVersion: false,
                    isProductionVersion: true)).ToList();
        }

        /// <summary>
        /// Returns the highest version of the number as a production ProductVersion. When
        /// pv_Products has no row for it, a BusinessException with code 5698 is thrown.
        /// </summary>
        public ProductVersion GetCurrentProductionVersion(int bignr)
        { 
            MethodInfo mi = CommonMethods.InitMethod();
            CommonMethods.InitMethod();
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine(" SELECT TOP 1 prod_bignr, prod_vMajor, prod_vMinor ");
            sbSQL.AppendLine(" FROM pv_Products ");
            sbSQL.AppendLine(" WHERE prod_bignr = @bignr@ ");
            // The text in prod_version is wrapped in slashes and cast to hierarchyid so that
            // dotted parts compare as numbers. With versions 1.9 and 1.10, text order would rank
            // 1.9 first, while hierarchyid order ranks 1.10 first and TOP 1 keeps it.
            sbSQL.AppendLine(" ORDER BY CAST('/' + prod_version + '/' AS hierarchyid) DESC; ");

            SqlParameterCollection sqlParameterList = new SqlParameterCollection
            {
                { "bignr", bignr, System.Data.DbType.Int32 }
            };

            DataSet dsVersions = new DataSet();
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                dsVersions = dba.GetDataSet<DataSet>(sbSQL.ToString(), sqlParameterList, "versions");
            }

            // No production version defined
            try
            {
                // TOP 1 leaves at most one row, so Single can only fail when the table is empty,
                // and that failure is an InvalidOperationException.
                return dsVersions.Tables["versions"].AsEnumerable().Select(x => new ProductVersion(
                    x.Field<int>("prod_bignr"),
                    x.Field<int>("prod_vMajor"),
                    x.Field<int>("prod_vMinor"),
                    isDevelopmentVersion: false,
                    isProductionVersion: true)).Single();
            }
            catch (InvalidOperationException ex)
            {
                // Only an InvalidOperationException with this HResult is turned into the business
                // error; one with any other HResult is caught here without being rethrown.
                if (ex.HResult == -2146233079)
                    throw new BusinessException(
                        5698,
                        "No production version available",
                        ExceptionSeverity.Logic,
                        "No production version available");
            }
            // Reached only when the catch block above did not throw.
            return null;
        }

        /// <summary>
        /// Returns the name of the ingredient version in the requested language, falling back to
        /// the untranslated definition name, and "&lt;no name&gt;" when no definition of name type
        /// 10 exists for the version.
        /// </summary>
        public string GetIngredientDisplayName(ProductVersion bignr, int langId)
        {
            MethodInfo mi = CommonMethods.InitMethod();

            StringBuilder sbSQL = new StringBuilder();

            // COALESCE prefers the translated name and uses the definition's own name when the
            // LEFT JOIN found no translation for the language.
            sbSQL.AppendLine("    SELECT TOP 1 COALESCE(PNT.name_Name, PND.name_Name) AS name ");
            sbSQL.AppendLine("    FROM pv_ProductNameDefinition          PND ");
            // The translation must match the definition on pnd_id and on number, major and minor,
            // so a translation stored for another version is never picked up.
            sbSQL.AppendLine("    LEFT JOIN pv_ProductNameTranslations   PNT ");
            sbSQL.AppendLine("        ON      PND.pnd_id = PNT.pnd_id ");
            sbSQL.AppendLine("            AND PND.prod_bignr = PNT.prod_bignr ");
            sbSQL.AppendLine("            AND PND.prod_vMajor = PNT.prod_vMajor ");
            sbSQL.AppendLine("            AND PND.prod_vMinor = PNT.prod_vMinor ");
            sbSQL.AppendLine("            AND PNT.lang_id = @langid@ ");
            sbSQL.AppendLine("    WHERE       PND.prod_bignr = @bignr@ ");
            sbSQL.AppendLine("            AND PND.prod_vMajor = @major@ ");
            sbSQL.AppendLine("            AND PND.prod_vMinor = @minor@  ");
            // Without an ORDER BY, TOP 1 takes whichever matching row the database returns first
            // when a version has several type-10 definitions.
            sbSQL.AppendLine("            AND PND.ntpe_id = 10; ");

            SqlParameterCollection sqlParameterList = new SqlParameterCollection
                {
                    { "bignr", bignr.JalvirenNr, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                    { "major", bignr.MajorVersion, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                    { "minor", bignr.MinorVersion, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                    { "langid", langId, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                };

            DataSet dsResult = new DataSet();
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                dsResult = dba.GetDataSet<DataSet>(sbSQL.ToString(), sqlParameterList, "name");
            }
            // TOP 1 gives zero or one row. DefaultIfEmpty turns zero rows into "<no name>", so
            // Single always has exactly one item. A row whose names are both NULL yields null
            // rather than the default.
            return dsResult.Tables["name"].AsEnumerable().Select(x => x.Field<string>("name")).DefaultIfEmpty("<no name>").Single();
        }
        /// <summary>
        /// Returns the product's display name in the requested language. Name type 1 wins over type
        /// 13, a translated name wins over the untranslated definition name, and "&lt;no name&gt;"
        /// is returned when neither type exists.
        /// </summary>
        public string GetProductDisplayName(ProductVersion bignr, int langId)
        {
            MethodInfo mi = CommonMethods.InitMethod();

            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine("    SELECT TOP 1 COALESCE(PNT.name_Name, PND.name_Name) AS name ");
            sbSQL.AppendLine("    FROM pv_ProductNameDefinition          PND ");
            sbSQL.AppendLine("    LEFT JOIN pv_ProductNameTranslations   PNT ");
            sbSQL.AppendLine("        ON      PND.pnd_id = PNT.pnd_id ");
            sbSQL.AppendLine("            AND PND.prod_bignr = PNT.prod_bignr ");
            sbSQL.AppendLine("            AND PND.prod_vMajor = PNT.prod_vMajor ");
            sbSQL.AppendLine("            AND PND.prod_vMinor = PNT.prod_vMinor ");
            sbSQL.AppendLine("            AND PNT.lang_id = @langid@ ");
            sbSQL.AppendLine("    WHERE       PND.prod_bignr = @bignr@ ");
            sbSQL.AppendLine("            AND PND.prod_vMajor = @major@ ");
            sbSQL.AppendLine("            AND PND.prod_vMinor = @minor@  ");
            // Only definitions of type 1 or 13 are candidates. Types outside this list are ignored
            // even if they carry a name.
            sbSQL.AppendLine("            AND PND.ntpe_id IN (1, 13) ");
            // Sort keys in order: type 1 before type 13, then rows with a translation before rows
            // without one, then translations alphabetically. For example, if type 1 has only an
            // untranslated name and type 13 has a translation, the type 1 row still comes first
            // and the untranslated definition name is returned.
            sbSQL.AppendLine("    ORDER BY    CASE    WHEN PND.ntpe_id = 1 THEN 1 ");
            sbSQL.AppendLine("                        WHEN PND.ntpe_id = 13 THEN 2 ");
            sbSQL.AppendLine("                        END, ");
            sbSQL.AppendLine("                CASE    WHEN PNT.name_Name IS NOT NULL THEN 1 ");
            sbSQL.AppendLine("                        ELSE 2 ");
            sbSQL.AppendLine("                        END, ");
            sbSQL.AppendLine("                PNT.name_Name; ");

            SqlParameterCollection sqlParameterList = new SqlParameterCollection
                {
                    { "bignr", bignr.JalvirenNr, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                    { "major", bignr.MajorVersion, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                    { "minor", bignr.MinorVersion, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                    { "langid", langId, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                };

            DataSet dsResult = new DataSet();
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                dsResult = dba.GetDataSet<DataSet>(sbSQL.ToString(), sqlParameterList, "name");
            }
            // Same shaping as in GetIngredientDisplayName: one row at most, "<no name>" when there
            // is none.
            return dsResult.Tables["name"].AsEnumerable().Select(x => x.Field<string>("name")).DefaultIfEmpty("<no name>").Single();
        }

        /// <summary>
        /// JalvirenNr, major and minor version are used as filters, and only the first matching row
        /// is read.
        /// </summary>
        public KeyValuePair<int, string> GetProductFileType(ProductVersion bignr)
        {
            MethodInfo mi = CommonMethods.InitMethod();

            StringBuilder sbSQL = new StringBuilder();

            // The key and value aliases are read back by name in the mapping below, so they must
            // stay "key" and "value".
            sbSQL.AppendLine("    SELECT TOP 1 P.desc_id  AS [key], ");
            sbSQL.AppendLine("            desc_groupdesc  AS value ");
            sbSQL.AppendLine("    FROM pv_Products                    P ");
            // LEFT JOIN keeps the product row even when bdb_ProductGroupDescr has no entry for its
            // desc_id, in which case the value is NULL and maps to a null string.
            sbSQL.AppendLine("    LEFT JOIN bdb_ProductGroupDescr     PGD ");
            sbSQL.AppendLine("        ON      P.desc_id = PGD.desc_id ");
            sbSQL.AppendLine("    WHERE       P.prod_bignr = @bignr@ ");
            sbSQL.AppendLine("            AND P.prod_vMajor = @major@ ");
            sbSQL.AppendLine("            AND P.prod_vMinor = @minor@ ");

            SqlParameterCollection sqlParameterList = new SqlParameterCollection
                {
                    { "bignr", bignr.JalvirenNr, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                    { "major", bignr.MajorVersion, System.Data.DbType.Int32, System.Data.ParameterDirection.Input },
                    { "minor", bignr.MinorVersion, System.Data.DbType.Int32, System.Data.ParameterDirection.Input }
                };

            DataSet dsResult = new DataSet();
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                dsResult = dba.GetDataSet<DataSet>(sbSQL.ToString(), sqlParameterList, "filetype");
            }

            // Single throws when the product version has no rows.
            return dsResult.Tables["filetype"].AsEnumerable().Select(x => new KeyValuePair<int, string>(
                x.Field<int>("key"), x.Field<string>("value"))).Single();
        }

        /// <summary>
        /// Fills formSectionValues.tblPropertyParts with one row per property value shown on the
        /// menu item's form sections, for every ingredient number listed in tblComposition. The
        /// caller's dataset is changed in place and the same instance is returned. showAll keeps
        /// properties that have no value, and showCustomerSpecificValues keeps values whose
        /// customer state is 0.
        /// </summary>
        public tdsFormSectionValues ListValuesForFormSectionsByMenuItemID(Guid menuItemID, ProductVersion bignr, tdsFormSectionValues formSectionValues, bool showAll, bool showCustomerSpecificValues)
        {
            MethodInfo mi = CommonMethods.InitMethod();
            // Collects the ingredient numbers already present in tblComposition. They drive both
            // IN clauses below, so the composition must be loaded before this call.
            List<int> bignrs = formSectionValues.tblComposition.Select(x => x.ingr_bignr).ToList();
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine(" SELECT	    val_id, ");
            // With a positive JalvirenNr, property rows that found no value still get a product number;
            // otherwise prod_bignr stays null for them.
            if (bignr != null && bignr.JalvirenNr > 0)
            {
                sbSQL.AppendLine("			ISNULL(VAL.prod_bignr, @bignr@)                           AS prod_bignr, ");
            }
            else
            {
                sbSQL.AppendLine("			VAL.prod_bignr                           AS prod_bignr, ");
            }
            sbSQL.AppendLine("			P.prop_id                                                               AS prop_id, ");
            sbSQL.AppendLine("			VAL.val_displayorder                                                    AS val_displayorder, ");
            sbSQL.AppendLine("			VAL.dtyp_id                                                             AS dtyp_id, ");
            sbSQL.AppendLine("			VAL.val_int                                                             AS val_int, ");
            sbSQL.AppendLine("			VAL.val_float                                                           AS val_float, ");
            sbSQL.AppendLine("			VAL.val_text                                                            AS val_text, ");
            sbSQL.AppendLine("			VAL.val_rangelower                                                      AS val_rangelower, ");
            sbSQL.AppendLine("			VAL.val_rangelowerop                                                    AS val_rangelowerop, ");
            sbSQL.AppendLine("			VAL.val_rangeupper                                                      AS val_rangeupper, ");
            sbSQL.AppendLine("			VAL.val_rangeupperop                                                    AS val_rangeupperop, ");
            sbSQL.AppendLine("			VAL.val_date                                                            AS val_date, ");
            sbSQL.AppendLine("			VAL.val_decimal                                                         AS val_decimal, ");
            sbSQL.AppendLine("			PC.col_id                                                               AS col_id, ");
            // Localized texts fall back to the default description when no row exists for the
            // current language.
            sbSQL.AppendLine("			COALESCE(PD.pdes_name, P.prop_defaultdescription)                       AS pdes_name, ");
            sbSQL.AppendLine("			COALESCE(PD.pdes_display, P.prop_defaultdescription)                    AS pdes_display, ");
            sbSQL.AppendLine("			COALESCE(CD.col_name, col_defaultdescription)                           AS col_name, ");
            // Sentence text and code come from the language-specific sentence when present and
            // otherwise from the sentence definition.
            sbSQL.AppendLine("			COALESCE(S.sent_desc, SD.sent_desc)                              AS sent_desc, ");
            sbSQL.AppendLine("			COALESCE(S.sent_offcode, SD.sent_offcode)                               AS sent_offcode, ");
            sbSQL.AppendLine("			VAL.unit_id                                                             AS unit_defaultid, ");
            sbSQL.AppendLine("			VUD.udes_desc                                                           AS udes_desc, ");
            // The picture is taken from the language-specific sentence first and from the sentence
            // definition second, matching the two picture joins further down.
            sbSQL.AppendLine("			COALESCE(PIC.pict_id, PICDEF.pict_id)                                   AS pict_id, ");
            sbSQL.AppendLine("			COALESCE(PIC.pict_datalr, PICDEF.pict_datalr)                           AS pict_data, ");
            sbSQL.AppendLine("			COALESCE(PIC.pict_name, PICDEF.pict_name)                               AS pict_name, ");
            // A row without a value takes the property column's number, or 1 when the property has
            // no column rows, matching the COALESCE on col_number in the join below.
            sbSQL.AppendLine("			ISNULL(VAL.col_id, COALESCE(PC.col_number, 1))                          AS col_number, ");
            sbSQL.AppendLine("			VAL.virt_prod_bignr                                                     AS virt_prod_bignr, ");
            sbSQL.AppendLine("			VAL.virt_order                                                          AS virt_order, ");
            sbSQL.AppendLine("			PC.col_char                                                             AS rangeoperand, ");
            // Property rows without a matching value have a NULL inheritance flag, which is
            // reported as 0.
            sbSQL.AppendLine("			ISNULL(isInherited, 0)                                                  AS isInherited, ");
            sbSQL.AppendLine("			VAL.HasSources                                                          AS hasSources, ");
            sbSQL.AppendLine("			VAL.sources                                                             AS sources, ");
            // The column number passed here defaults to 1, the same default the VAL join uses for
            // properties without column rows.
            sbSQL.AppendLine("			productviewer.IsDerivedProperty(P.prop_id, ISNULL(PC.col_Number, 1))    AS isDerivedProperty, ");
            sbSQL.AppendLine("			VAL.vcs_state                                                           AS vcs_state ");

            // The menu item selects its properties through app_menuproperties, and every later
            // join hangs off those properties, filtered to one menu item by the WHERE clause at
            // the end.
            sbSQL.AppendLine("	FROM app_menuitems MI ");
            sbSQL.AppendLine("	INNER JOIN app_menuproperties MP ");
            sbSQL.AppendLine("		ON	MI.menuitemid = MP.menuitemid ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_propdesc PD ");
            sbSQL.AppendLine("		ON	MP.prop_id = PD.prop_id AND ");
            sbSQL.AppendLine("			PD.lang_id = @langID@ ");
            sbSQL.AppendLine("	INNER JOIN bdb_properties P ");
            sbSQL.AppendLine("		ON	MP.prop_id = P.prop_id ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_unitdesc PUD ");
            sbSQL.AppendLine("		ON	P.unit_defaultid = PUD.unit_id AND ");
            sbSQL.AppendLine("			PUD.lang_id = @langID@ ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_propcolumns PC ");
            sbSQL.AppendLine("		ON	MP.prop_id = PC.prop_id ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_columndesc CD ");
            sbSQL.AppendLine("		ON	PC.col_id = CD.col_id AND ");
            sbSQL.AppendLine("			CD.lang_id = @langID@ ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_unitdesc PCUD ");
            sbSQL.AppendLine("		ON	PC.unit_defaultid = PCUD.unit_id AND ");
            sbSQL.AppendLine("			PCUD.lang_id = @langID@ ");
            // LEFT OUTER JOIN keeps each menu property even when no value exists for it, giving
            // rows with NULL value columns. INNER JOIN drops properties that have no value.
            if (showAll)
            {
                sbSQL.AppendLine("	LEFT OUTER JOIN	");
            }
            else
            {
                sbSQL.AppendLine("	INNER JOIN	");
            }

            // Derived table VAL: values of the composition's products and of the products linked
            // to them in bdb_virtproducts, with inheritance and source flags.
            sbSQL.AppendLine("	(	SELECT	V.val_id,  ");
            // prod_bignr is the requesting composition product, while virt_prod_bignr is the
            // product that actually owns the value.
            sbSQL.AppendLine("							VIRT.bignr AS prod_bignr,  ");
            sbSQL.AppendLine("							V.prop_id,  ");
            sbSQL.AppendLine("							V.col_id,  ");
            sbSQL.AppendLine("							V.unit_id,  ");
            sbSQL.AppendLine("							V.val_displayorder,  ");
            sbSQL.AppendLine("							V.val_iscreated,  ");
            sbSQL.AppendLine("							V.val_isupdated,  ");
            sbSQL.AppendLine("							V.val_isdeleted,  ");
            sbSQL.AppendLine("							V.dtyp_id,  ");
            sbSQL.AppendLine("							V.val_int,  ");
            sbSQL.AppendLine("							V.val_float,  ");
            sbSQL.AppendLine("							V.val_text,  ");
            sbSQL.AppendLine("							V.val_rangelower,  ");
            sbSQL.AppendLine("							V.val_rangelowerop,  ");
            sbSQL.AppendLine("							V.val_rangeupper,  ");
            sbSQL.AppendLine("							V.val_rangeupperop,  ");
            sbSQL.AppendLine("							V.sent_id,  ");
            sbSQL.AppendLine("							V.csent_id,  ");
            sbSQL.AppendLine("							V.last_sequence,  ");
            sbSQL.AppendLine("							V.val_nodata,  ");
            sbSQL.AppendLine("							V.val_remark,  ");
            sbSQL.AppendLine("							V.val_date,  ");
            sbSQL.AppendLine("							V.val_decimal,  ");
            sbSQL.AppendLine("							V.last_user,  ");
            sbSQL.AppendLine("							V.pict_id,  ");
            sbSQL.AppendLine("							VIRT.virt_prod_bignr, ");
            sbSQL.AppendLine("							VIRT.virt_order, ");
            sbSQL.AppendLine("							VCS.vcs_state, ");
            // A value counts as inherited when its bdb_virtproducts link says so, or when it has a
            // source row with the fixed source id joined below.
            sbSQL.AppendLine("							CASE    WHEN isInherited = 1                            THEN 1 ");
            sbSQL.AppendLine("							        WHEN isInherited = 0 AND VS.src_id IS NOT NULL  THEN 1 ");
            sbSQL.AppendLine("							        ELSE 0 END                                                                      AS isInherited, ");
            // Because the VS join is limited to one fixed src_id, hasSources is 1 only for values
            // carrying that particular source, not for any source.
            sbSQL.AppendLine("							CASE	WHEN VS.val_id IS NULL							THEN 0  ");
            sbSQL.AppendLine("							        ELSE 1 END                                                                      AS hasSources,  ");
            // Sources are looked up with the owning product number, so a value reached through a
            // link reports the owner's sources.
            sbSQL.AppendLine("							productviewer.GetValueSources(VIRT.virt_prod_bignr, V.prop_id, V.val_displayorder)      AS sources ");
            // The first branch maps each composition product to itself, with no order and not
            // inherited, so its own values are included alongside linked ones.
            sbSQL.AppendLine("					FROM	(	SELECT	prod_bignr  AS bignr, ");
            sbSQL.AppendLine("										prod_bignr  AS [virt_prod_bignr], ");
            sbSQL.AppendLine("										NULL        AS [virt_order], ");
            sbSQL.AppendLine("										0           AS isInherited ");
            sbSQL.AppendLine("								FROM bdb_products ");
            sbSQL.AppendLine(String.Format("								WHERE prod_bignr {0} ", JALVIREN.Common.GlobalFunctions.BuildSqlInClause(bignrs, false)));
            sbSQL.AppendLine("								UNION ");
            // The second branch adds each link stored for a composition product, carrying the
            // link's order and its inheritance flag.
            sbSQL.AppendLine("								SELECT	prod_bignr      AS bignr, ");
            sbSQL.AppendLine("										virt_prod_bignr AS [virt_prod_bignr], ");
            sbSQL.AppendLine("										virt_order      AS [virt_order], ");
            sbSQL.AppendLine("										isInherited ");
            sbSQL.AppendLine("								FROM bdb_virtproducts");
            sbSQL.AppendLine(String.Format("								WHERE prod_bignr {0} ", JALVIREN.Common.GlobalFunctions.BuildSqlInClause(bignrs, false)));
            sbSQL.AppendLine("							) VIRT ");
            // Values are matched on the owning product and deleted values, those with
            // val_isdeleted set, are excluded.
            sbSQL.AppendLine("					INNER JOIN bdb_values V ");
            sbSQL.AppendLine("						ON	VIRT.virt_prod_bignr = V.prod_bignr AND ");
            sbSQL.AppendLine("							V.val_isdeleted IS NULL ");
            // The LEFT JOIN keeps values without a matching source row, and VS.val_id is then
            // NULL.
            sbSQL.AppendLine("					LEFT JOIN bdb_ValueSources VS ");
            sbSQL.AppendLine("					ON VS.val_id = V.val_id ");
            sbSQL.AppendLine(String.Format("					AND VS.src_id = '{0}' ", new Guid("6FFEAB29-6972-44F4-9836-3336E0B94822")));
            sbSQL.AppendLine("					LEFT OUTER JOIN bdb_valuecustomersstate VCS ");
            sbSQL.AppendLine("						ON	VCS.val_id = V.val_id ");
            // When customer-specific values are hidden, values with vcs_state 0 are dropped, while
            // values without a state row or with another state are kept.
            if (!showCustomerSpecificValues)
            {
                sbSQL.AppendLine("					WHERE	VCS.vcs_state IS NULL OR ");
                sbSQL.AppendLine("							VCS.vcs_state <> 0 ");
            }
            sbSQL.AppendLine("				) VAL ");
            // Properties without column rows take column 1, so their values must be stored with
            // col_id 1 to be matched.
            sbSQL.AppendLine("		ON	MP.prop_id = VAL.prop_id AND ");
            sbSQL.AppendLine("			COALESCE(PC.col_number, 1) = VAL.col_id ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_unitdesc VUD ");
            sbSQL.AppendLine("		ON	VAL.unit_id = VUD.unit_id AND ");
            sbSQL.AppendLine("			VUD.lang_id = @langID@ ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_sentencedefinition SD ");
            sbSQL.AppendLine("		ON	VAL.sent_id = SD.sent_id ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_sentences S ");
            sbSQL.AppendLine("		ON	VAL.sent_id = S.sent_id AND ");
            sbSQL.AppendLine("			S.lang_id = @langID@ ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_pictures PIC ");
            sbSQL.AppendLine("		ON	PIC.pict_id = S.pict_id ");
            sbSQL.AppendLine("	LEFT OUTER JOIN bdb_pictures PICDEF ");
            sbSQL.AppendLine("		ON	PICDEF.pict_id = SD.pict_id ");
            // Rows come out grouped by the menu's property order, then by value order, then by
            // column number.
            sbSQL.AppendLine("	WHERE MI.menuitemid = @menuItemID@ ");
            sbSQL.AppendLine("	ORDER BY	MP.display_order, ");
            sbSQL.AppendLine("				VAL.val_displayorder, ");
            sbSQL.AppendLine("				PC.col_number ");

            // A null version sends 0 for bignr. The SQL uses @bignr@ only when JalvirenNr is
            // positive. The language comes from InterfaceBlock.Current and applies to every
            // description join.
            SqlParameterCollection sqlParameterList = new SqlParameterCollection
            {
				{ "bignr", bignr != null ? bignr.JalvirenNr : 0, DbType.Int32 },
				{ "langID", InterfaceBlock.Current.LanguageID, DbType.Int32 },
				{ "menuItemID", menuItemID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input }
            };

            // The connection stays open while the rows are imported, and the trace lines mark the
            // start and end of both the query and the import.
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();

                Tracing.WriteLine(mi, "Starting query 'ListValuesForFormSectionsByMenuItemID'", TraceLevel.Info);
                // The result table gets the name of tblPropertyParts, and Tables[0] below reads it
                // back.
                DataSet dsAllSectionData = dba.GetDataSet<DataSet>(sbSQL.ToString(), sqlParameterList, formSectionValues.tblPropertyParts.TableName);
                Tracing.WriteLine(mi, "Finished query 'ListValuesForFormSectionsByMenuItemID'", TraceLevel.Info);

                Tracing.WriteLine(mi, "Starting data import from 'ListValuesForFormSectionsByMenuItemID'", TraceLevel.Info);
                // Workaround to fix Datareader bug on importing rows containing only null values
                foreach (DataRow oRow in dsAllSectionData.Tables[0].Rows)
                {
                    // ImportRow appends a copy of each row to the typed table and keeps rows it
                    // already held.
                    formSectionValues.tblPropertyParts.ImportRow(oRow);
                }

                Tracing.WriteLine(mi, "Finished data import from 'ListValuesForFormSectionsByMenuItemID'", TraceLevel.Info);
            }

            // The same dataset instance the caller passed in, now with tblPropertyParts filled.
            return formSectionValues;

        }

    }
}
