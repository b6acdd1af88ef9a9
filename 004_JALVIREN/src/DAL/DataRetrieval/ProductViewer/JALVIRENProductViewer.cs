/*
 * Reads product viewer data for a menu item from the database in two ways. ListData looks up the
 * menu item's stored name and selects everything from the productviewer function of that name for
 * one product version, returning the raw DataSet. ListValuesForFormSectionsByMenuItemID builds one
 * SQL statement that lists every property configured for the menu item together with the values
 * held by the products in the caller's composition table, including values reached through virtual
 * product links. It appends the resulting rows to the caller's tblPropertyParts and returns that
 * same dataset. Each method opens its own connection through DBAccessFactory and disposes it
 * before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Presentation.DAL.View;
using JALVIREN.Products;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.DAL.DataRetrieval.ProductViewer 
{
	/// <summary>
	/// Summary description for JALVIRENProductViewer.
	/// </summary>
	public class JALVIRENProductViewer  
	{
		/// <summary>
		/// The called function must accept a product number, a major version and a minor version in
		/// that order, since the three parts of the version are placed into the statement in
		/// exactly that sequence.
		/// </summary>
		public DataSet ListData(Guid menuitemid, ProductVersion bignr)
		{
			MethodInfo methodInfo = CommonMethods.InitMethod();

			// Single() throws when the lookup returns no row or more than one, so an unknown id
			// fails here before any query runs; every '#' is removed, so a stored name of '#Specs'
			// becomes 'Specs'.
			string menuItemName = app_MenuItems.ListMenuItemsByMenuItemID(menuitemid).app_MenuItems.Single().MenuItemName.Replace("#", string.Empty);
			
			DataSet ds = new DataSet();

			// For name Specs and version 12, 3, 1 the text becomes SELECT * FROM
			// productviewer.Specs (12, 3, 1), with the numbers written directly into the
			// statement.
			string query = $"SELECT * FROM productviewer.{menuItemName} ({bignr.JalvirenNr}, {bignr.MajorVersion}, {bignr.MinorVersion})";
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				ds = dac.GetDataSet<DataSet>(query, menuitemid.ToString());
			}

			return ds; 
		}

		/// <summary>
		/// Preconditions: formSectionValues.tblComposition must already hold the products to read,
		/// because its ingr_bignr values are the only product numbers the value subquery looks at;
		/// bignr only supplies the product number for rows without a value. Rows are appended to
		/// tblPropertyParts without clearing it, so two calls on the same dataset import the rows
		/// twice.
		/// </summary>
		public tdsFormSectionValues ListValuesForFormSectionsByMenuItemID(Guid menuItemID, ProductVersion bignr, tdsFormSectionValues formSectionValues, bool showAll, bool showCustomerSpecificValues)
		{
			MethodInfo methodInfo = CommonMethods.InitMethod();
			// A product listed twice in the composition does not multiply rows, because the IN
			// lists built from this match each product once.
			List<int> bignrsingr = formSectionValues.tblComposition.Select(x => x.ingr_bignr).ToList();

			StringBuilder strQry = new StringBuilder();

			strQry.AppendLine(" SELECT	    val_id, ");

			// With a known product number, rows that matched no value (possible only with showAll)
			// report that number through @bignr@ instead of NULL; without one they keep NULL.
			if (bignr != null && bignr.JalvirenNr > 0)
			{
				strQry.AppendLine("			ISNULL(VAL.prod_bignr, @bignr@)                           AS prod_bignr, ");
			}
			else
			{
				strQry.AppendLine("			VAL.prod_bignr                           AS prod_bignr, ");
			}

			strQry.AppendLine("			P.prop_id                                                               AS prop_id, ");
			strQry.AppendLine("			VAL.val_displayorder                                                    AS val_displayorder, ");
			strQry.AppendLine("			VAL.dtyp_id                                                             AS dtyp_id, ");
			strQry.AppendLine("			VAL.val_int                                                             AS val_int, ");
			strQry.AppendLine("			VAL.val_float                                                           AS val_float, ");
			strQry.AppendLine("			VAL.val_text                                                            AS val_text, ");
			strQry.AppendLine("			VAL.val_rangelower                                                      AS val_rangelower, ");
			strQry.AppendLine("			VAL.val_rangelowerop                                                    AS val_rangelowerop, ");
			strQry.AppendLine("			VAL.val_rangeupper                                                      AS val_rangeupper, ");
			strQry.AppendLine("			VAL.val_rangeupperop                                                    AS val_rangeupperop, ");
			strQry.AppendLine("			VAL.val_date                                                            AS val_date, ");
			strQry.AppendLine("			VAL.val_decimal                                                         AS val_decimal, ");
			strQry.AppendLine("			PC.col_id                                                               AS col_id, ");
			strQry.AppendLine("			COALESCE(PD.pdes_name, P.prop_defaultdescription)                       AS pdes_name, ");
			strQry.AppendLine("			COALESCE(PD.pdes_display, P.prop_defaultdescription)                    AS pdes_display, ");
			strQry.AppendLine("			COALESCE(CD.col_name, col_defaultdescription)                           AS col_name, ");
			strQry.AppendLine("			COALESCE(S.sent_desc, SD.sent_desc)                              AS sent_desc, ");
			strQry.AppendLine("			COALESCE(S.sent_offcode, SD.sent_offcode)                               AS sent_offcode, ");
			strQry.AppendLine("			VAL.unit_id                                                             AS unit_defaultid, ");
			strQry.AppendLine("			VUD.udes_desc                                                           AS udes_desc, ");
			strQry.AppendLine("			COALESCE(PIC.pict_id, PICDEF.pict_id)                                   AS pict_id, ");
			strQry.AppendLine("			COALESCE(PIC.pict_datalr, PICDEF.pict_datalr)                           AS pict_data, ");
			strQry.AppendLine("			COALESCE(PIC.pict_name, PICDEF.pict_name)                               AS pict_name, ");
			// A row without a value takes the property column's number, or 1 when the property has
			// no column rows. This matches the COALESCE(PC.col_number, 1) join below.
			strQry.AppendLine("			ISNULL(VAL.col_id, COALESCE(PC.col_number, 1))                          AS col_number, ");
			strQry.AppendLine("			VAL.virt_prod_bignr                                                     AS virt_prod_bignr, ");
			strQry.AppendLine("			VAL.virt_order                                                          AS virt_order, ");
			strQry.AppendLine("			PC.col_char                                                             AS rangeoperand, ");
			// Rows without a value get 0 here; for value rows the flag comes from the CASE inside
			// the VAL subquery.
			strQry.AppendLine("			ISNULL(isInherited, 0)                                                  AS isInherited, ");
            strQry.AppendLine("			VAL.HasSources                                                          AS hasSources, ");
            strQry.AppendLine("			VAL.sources                                                             AS sources, ");
			// Evaluated for each output row; a property without column rows is checked as column
			// 1, the same default the VAL join uses.
			strQry.AppendLine("			productviewer.IsDerivedProperty(P.prop_id, ISNULL(PC.col_Number, 1))    AS isDerivedProperty, ");
			strQry.AppendLine("			VAL.vcs_state                                                           AS vcs_state ");

			strQry.AppendLine("	FROM app_menuitems MI ");
			strQry.AppendLine("	INNER JOIN app_menuproperties MP ");
			strQry.AppendLine("		ON	MI.menuitemid = MP.menuitemid ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_propdesc PD ");
			strQry.AppendLine("		ON	MP.prop_id = PD.prop_id AND ");
			strQry.AppendLine("			PD.lang_id = @langID@ ");
			strQry.AppendLine("	INNER JOIN bdb_properties P ");
			strQry.AppendLine("		ON	MP.prop_id = P.prop_id ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_unitdesc PUD ");
			strQry.AppendLine("		ON	P.unit_defaultid = PUD.unit_id AND ");
			strQry.AppendLine("			PUD.lang_id = @langID@ ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_propcolumns PC ");
			strQry.AppendLine("		ON	MP.prop_id = PC.prop_id ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_columndesc CD ");
			strQry.AppendLine("		ON	PC.col_id = CD.col_id AND ");
			strQry.AppendLine("			CD.lang_id = @langID@ ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_unitdesc PCUD ");
			strQry.AppendLine("		ON	PC.unit_defaultid = PCUD.unit_id AND ");
			strQry.AppendLine("			PCUD.lang_id = @langID@ ");

			// LEFT OUTER JOIN keeps every menu property even when no composition product has a
			// value for it, producing rows whose VAL columns are NULL; INNER JOIN drops such
			// properties entirely.
			if (showAll)
				strQry.AppendLine("	LEFT OUTER JOIN	");
			else
				strQry.AppendLine("	INNER JOIN	");

			strQry.AppendLine("	(	SELECT	V.val_id,  ");
			// VIRT.bignr rather than V.prod_bignr is exposed as prod_bignr, so a value found on a
			// linked virtual product is reported under the composition product that reached it.
			strQry.AppendLine("							VIRT.bignr AS prod_bignr,  ");
			strQry.AppendLine("							V.prop_id,  ");
			strQry.AppendLine("							V.col_id,  ");
			strQry.AppendLine("							V.unit_id,  ");
			strQry.AppendLine("							V.val_displayorder,  ");
			strQry.AppendLine("							V.val_iscreated,  ");
			strQry.AppendLine("							V.val_isupdated,  ");
			strQry.AppendLine("							V.val_isdeleted,  ");
			strQry.AppendLine("							V.dtyp_id,  ");
			strQry.AppendLine("							V.val_int,  ");
			strQry.AppendLine("							V.val_float,  ");
			strQry.AppendLine("							V.val_text,  ");
			strQry.AppendLine("							V.val_rangelower,  ");
			strQry.AppendLine("							V.val_rangelowerop,  ");
			strQry.AppendLine("							V.val_rangeupper,  ");
			strQry.AppendLine("							V.val_rangeupperop,  ");
			strQry.AppendLine("							V.sent_id,  ");
			strQry.AppendLine("							V.csent_id,  ");
			strQry.AppendLine("							V.last_sequence,  ");
			strQry.AppendLine("							V.val_nodata,  ");
			strQry.AppendLine("							V.val_remark,  ");
			strQry.AppendLine("							V.val_date,  ");
			strQry.AppendLine("							V.val_decimal,  ");
			strQry.AppendLine("							V.last_user,  ");
			strQry.AppendLine("							V.pict_id,  ");
			strQry.AppendLine("							VIRT.virt_prod_bignr, ");
			strQry.AppendLine("							VIRT.virt_order, ");
			strQry.AppendLine("							VCS.vcs_state, ");

			//IsInherited
			strQry.AppendLine("							CASE    WHEN isInherited = 1                            THEN 1 ");
            // A link row with isInherited 1 gives 1; a row with 0 gives 1 only when the value has
            // a source row for the fixed src_id joined below; a NULL flag falls through to 0.
            strQry.AppendLine("							        WHEN isInherited = 0 AND VS.src_id IS NOT NULL  THEN 1 ");
            strQry.AppendLine("							        ELSE 0 END                                                                      AS isInherited, ");

			//HasSources
			strQry.AppendLine("							CASE	WHEN VS.val_id IS NULL							THEN 0  ");
            strQry.AppendLine("							        ELSE 1 END                                                                      AS hasSources,  ");

			//Sources
			strQry.AppendLine("							productviewer.GetValueSources(VIRT.virt_prod_bignr, V.prop_id, V.val_displayorder)      AS sources ");

			// VIRT pairs each composition product with itself (virt_order NULL, not inherited) and
			// with every product linked to it in bdb_virtproducts, and values are then fetched by
			// virt_prod_bignr. For composition [10] with a link from 10 to 20, values of both 10
			// and 20 come back, all labelled prod_bignr 10.
			strQry.AppendLine("					FROM	(	SELECT	prod_bignr  AS bignr, ");
			strQry.AppendLine("										prod_bignr  AS [virt_prod_bignr], ");
			strQry.AppendLine("										NULL        AS [virt_order], ");
			strQry.AppendLine("										0           AS isInherited ");
			strQry.AppendLine("								FROM bdb_products ");
			strQry.AppendLine("								WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause(bignrsingr, false) + " ");		
			    
			strQry.AppendLine("								UNION ");
			strQry.AppendLine("								SELECT	prod_bignr      AS bignr, ");
			strQry.AppendLine("										virt_prod_bignr AS [virt_prod_bignr], ");
			strQry.AppendLine("										virt_order      AS [virt_order], ");
			strQry.AppendLine("										isInherited ");
			strQry.AppendLine("								FROM bdb_virtproducts");
			strQry.AppendLine("								WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause(bignrsingr, false) + " ");		

            strQry.AppendLine("							) VIRT ");
		    strQry.AppendLine("					INNER JOIN bdb_values V ");
			strQry.AppendLine("						ON	VIRT.virt_prod_bignr = V.prod_bignr AND ");
			// Values with val_isdeleted set are left out of VAL altogether.
			strQry.AppendLine("							V.val_isdeleted IS NULL ");
            strQry.AppendLine("					LEFT JOIN bdb_ValueSources VS ");
            strQry.AppendLine("					ON VS.val_id = V.val_id ");
            // The LEFT JOIN keeps values that lack this source, leaving the VS columns NULL, which
            // the two CASE expressions above test.
            strQry.AppendLine("					AND VS.src_id = '" + new Guid("6FFEAB29-6972-44F4-9836-3336E0B94822") + "' ");
			strQry.AppendLine("					LEFT OUTER JOIN bdb_valuecustomersstate VCS ");
			strQry.AppendLine("						ON	VCS.val_id = V.val_id ");

			// Only values with no state row or a state other than 0 are kept. Because the filter
			// sits inside VAL, with showAll a property whose values are all filtered out still
			// appears as an empty row.
			if (!showCustomerSpecificValues)
			{
			    strQry.AppendLine("					WHERE	VCS.vcs_state IS NULL OR ");
			    strQry.AppendLine("							VCS.vcs_state <> 0 ");
			}

            strQry.AppendLine("				) VAL ");
            strQry.AppendLine("		ON	MP.prop_id = VAL.prop_id AND ");
            // A property without column rows matches values in column 1; a property with columns 1
            // and 2 yields one outer row per column, each joined only to that column's values.
            strQry.AppendLine("			COALESCE(PC.col_number, 1) = VAL.col_id ");
            strQry.AppendLine("	LEFT OUTER JOIN bdb_unitdesc VUD ");
            strQry.AppendLine("		ON	VAL.unit_id = VUD.unit_id AND ");
            strQry.AppendLine("			VUD.lang_id = @langID@ ");
            strQry.AppendLine("	LEFT OUTER JOIN bdb_sentencedefinition SD ");
            strQry.AppendLine("		ON	VAL.sent_id = SD.sent_id ");
            // The language-specific sentence is preferred and the sentence definition fills the
            // gaps; the picture follows the same order, first through S.pict_id, then through
            // SD.pict_id.
            strQry.AppendLine("	LEFT OUTER JOIN bdb_sentences S ");
            strQry.AppendLine("		ON	VAL.sent_id = S.sent_id AND ");
            strQry.AppendLine("			S.lang_id = @langID@ ");
            strQry.AppendLine("	LEFT OUTER JOIN bdb_pictures PIC ");
            strQry.AppendLine("		ON	PIC.pict_id = S.pict_id ");
            strQry.AppendLine("	LEFT OUTER JOIN bdb_pictures PICDEF ");
            strQry.AppendLine("		ON	PICDEF.pict_id = SD.pict_id ");
            strQry.AppendLine("	WHERE MI.menuitemid = @menuItemID@ ");
            // Rows come out grouped by menu property in display order, then by value order and
            // column, and are appended to tblPropertyParts in this order.
            strQry.AppendLine("	ORDER BY	MP.display_order, ");
            strQry.AppendLine("				VAL.val_displayorder, ");
            strQry.AppendLine("				PC.col_number ");

            // These entries supply the @bignr@, @langID@ and @menuItemID@ placeholders in the
            // text; bignr falls back to 0 without a version, although @bignr@ appears in the text
            // only when the number is positive.
            var parameters = new SqlParameterCollection
			{
				{"bignr", bignr != null ? bignr.JalvirenNr : 0, DbType.Int32},
				{"langID", InterfaceBlock.Current.LanguageID, DbType.Int32},
				{"menuItemID", menuItemID, DbType.Guid, ParameterDirection.Input}
			};
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();

				Tracing.WriteLine(methodInfo, "Starting query 'ListValuesForFormSectionsByMenuItemID'");
				var ds = dac.GetDataSet<DataSet>(strQry.ToString(), parameters, formSectionValues.tblPropertyParts.TableName);
				Tracing.WriteLine(methodInfo, "Finished query 'ListValuesForFormSectionsByMenuItemID'");

                Tracing.WriteLine(methodInfo, "Starting data import from 'ListValuesForFormSectionsByMenuItemID'");
                // ImportRow copies each row into tblPropertyParts, matching columns by name and
                // keeping the row state; rows are added after whatever the table already holds.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    formSectionValues.tblPropertyParts.ImportRow(dr);
                }
                Tracing.WriteLine(methodInfo, "Finished data import from 'ListValuesForFormSectionsByMenuItemID'");
            }
			
			// The caller's own dataset instance is returned, now holding the imported rows.
			return formSectionValues;
		}		
	}
}
