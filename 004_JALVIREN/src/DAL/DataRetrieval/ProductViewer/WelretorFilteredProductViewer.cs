/*
 * Lists the properties configured for a menu item with the values of the products in the caller's
 * composition, like the form section query in JALVIRENProductViewer but with fixed filtering.
 * Values whose customer state is 0 are always dropped, and so are values whose sentence has weight
 * 0 in the sentence priority set held in Filterset. The SQL is built as one string and run over a
 * new connection, and its rows are appended to the caller's tblPropertyParts before the same
 * dataset is returned. Unlike that query, it selects no inheritance, source, derived-property or
 * customer state columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.DAL.DataRetrieval.ProductViewer 
{
	/// <summary>
	/// Summary description for WelretorFilteredProductViewer.
	/// </summary>
	public class WelretorFilteredProductViewer
	{
		/// <summary>
		/// Preconditions: tblComposition must already list the product numbers to read, and rows
		/// are appended without clearing tblPropertyParts. With showAll, a menu property still
		/// appears as an empty row when all its values are removed by the filters.
		/// </summary>
		public tdsFormSectionValues ListValuesForFormSectionsByMenuItemID(Guid menuItemId, ProductVersion bignr,
			tdsFormSectionValues formSectionValues, bool showAll)
		{
			MethodInfo methodInfo = CommonMethods.InitMethod();
            // These numbers are the only products the VIRT subquery reads; duplicates do not
            // multiply rows, because IN matches each product once.
            List<int> bignrsingr = formSectionValues.tblComposition.Select(x => x.ingr_bignr).ToList();

			StringBuilder strQry = new StringBuilder();

			strQry.AppendLine(" SELECT	    val_id, ");

			if (bignr != null && bignr.JalvirenNr > 0)
			{
				// The product number is written into the text here; with it, rows that matched no
				// value report the requested product, otherwise they keep NULL.
				strQry.AppendLine("			COALESCE(VAL.prod_bignr, " + bignr.JalvirenNr + ")                           AS prod_bignr, ");
			}
			else
			{
				strQry.AppendLine("			VAL.prod_bignr                           AS prod_bignr, ");
			}

			strQry.AppendLine("			P.prop_id                                               AS prop_id, ");
			strQry.AppendLine("			VAL.val_displayorder                                    AS val_displayorder, ");
			strQry.AppendLine("			VAL.dtyp_id                                             AS dtyp_id, ");
			strQry.AppendLine("			VAL.val_int                                             AS val_int, ");
			strQry.AppendLine("			VAL.val_float                                           AS val_float, ");
			strQry.AppendLine("			VAL.val_text                                            AS val_text, ");
			strQry.AppendLine("			VAL.val_rangelower                                      AS val_rangelower, ");
			strQry.AppendLine("			VAL.val_rangelowerop                                    AS val_rangelowerop, ");
			strQry.AppendLine("			VAL.val_rangeupper                                      AS val_rangeupper, ");
			strQry.AppendLine("			VAL.val_rangeupperop                                    AS val_rangeupperop, ");
			strQry.AppendLine("			VAL.val_date                                            AS val_date, ");
			strQry.AppendLine("			VAL.val_decimal                                         AS val_decimal, ");
			strQry.AppendLine("			PC.col_id                                               AS col_id, ");
			strQry.AppendLine("			COALESCE(PD.pdes_name, P.prop_defaultdescription)       AS pdes_name, ");
			strQry.AppendLine("			COALESCE(PD.pdes_display, P.prop_defaultdescription)    AS pdes_display, ");
			strQry.AppendLine("			COALESCE(CD.col_name, col_defaultdescription)           AS col_name, ");
			strQry.AppendLine("			COALESCE(S.sent_desc, SD.sent_desc)              AS sent_desc, ");
			strQry.AppendLine("			COALESCE(S.sent_offcode, SD.sent_offcode)               AS sent_offcode, ");
			strQry.AppendLine("			VAL.unit_id                                             AS unit_defaultid, ");
			strQry.AppendLine("			VUD.udes_desc                                           AS udes_desc, ");
			strQry.AppendLine("			COALESCE(PIC.pict_id, PICDEF.pict_id)                   AS pict_id, ");
			strQry.AppendLine("			COALESCE(PIC.pict_datalr, PICDEF.pict_datalr)           AS pict_data, ");
			strQry.AppendLine("			COALESCE(PIC.pict_name, PICDEF.pict_name)               AS pict_name, ");
			// Gives the same result as a nested ISNULL: the value's column, else the property's
			// column number, else 1 for a property without column rows.
			strQry.AppendLine("			COALESCE(VAL.col_id, PC.col_number, 1)                  AS col_number, ");
			strQry.AppendLine("			VAL.virt_prod_bignr                                     AS virt_prod_bignr, ");
			strQry.AppendLine("			VAL.virt_order                                          AS virt_order, ");
			strQry.AppendLine("			PC.col_char                                             AS rangeoperand ");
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

			// LEFT OUTER JOIN keeps properties with no surviving value as rows with NULL value
			// columns; INNER JOIN drops them.
			if (showAll)
            {
				strQry.AppendLine("	LEFT OUTER JOIN	");
            }
			else
            {
				strQry.AppendLine("	INNER JOIN	");
            }

            strQry.AppendLine("	(	SELECT	V.val_id,  ");
			// Values reached through a virtual link are labelled with the composition product that
			// reached them, not with the product that holds them.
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
			strQry.AppendLine("							VCS.vcs_state ");
			// VIRT pairs each composition product with itself (virt_order NULL) and with every
			// product linked to it in bdb_virtproducts, and carries no inheritance flag.
			strQry.AppendLine("					FROM	(	SELECT	prod_bignr  AS bignr, ");
			strQry.AppendLine("										prod_bignr  AS [virt_prod_bignr], ");
            strQry.AppendLine("										NULL        AS [virt_order] ");
            strQry.AppendLine("								FROM bdb_products ");
			strQry.AppendLine("								WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause(bignrsingr, false) + " ");		
			    
			strQry.AppendLine("								UNION ");
			strQry.AppendLine("								SELECT	prod_bignr      AS bignr, ");
			strQry.AppendLine("										virt_prod_bignr AS [virt_prod_bignr], ");
			strQry.AppendLine("										virt_order      AS [virt_order] ");
			strQry.AppendLine("								FROM bdb_virtproducts");
			strQry.AppendLine("								WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause( bignrsingr, false ) + " ");		
				
            strQry.AppendLine("							) VIRT ");
		    strQry.AppendLine("					INNER JOIN bdb_values V ");
			strQry.AppendLine("						ON	VIRT.virt_prod_bignr = V.prod_bignr AND ");
			// Values with val_isdeleted set are never read.
			strQry.AppendLine("							V.val_isdeleted IS NULL ");
            strQry.AppendLine("					LEFT JOIN bdb_ValueSources VS ");
            strQry.AppendLine("					ON VS.val_id = V.val_id ");
            strQry.AppendLine("					AND VS.src_id = '" + new Guid("6FFEAB29-6972-44F4-9836-3336E0B94822") + "' ");
			strQry.AppendLine("					LEFT OUTER JOIN bdb_valuecustomersstate VCS ");
			strQry.AppendLine("						ON	VCS.val_id = V.val_id ");

			// Customer state 0 is excluded on every call, the same as the other viewer with
			// showCustomerSpecificValues false.
			strQry.AppendLine("					WHERE       (VCS.vcs_state IS NULL OR VCS.vcs_state <> 0) ");
			// Values whose sentence is listed with weight 0 for the @spts_id@ set are removed. A
			// value without a sentence is compared as -1, because NULL NOT IN a non-empty list is
			// never true and would drop it; it is therefore kept unless -1 is listed.
			strQry.AppendLine("							AND COALESCE(V.sent_id, -1) NOT IN (SELECT sent_id FROM bdb_SentencePriority WHERE spts_id = @spts_id@ AND spty_sentweight = 0) ");
			strQry.AppendLine("				) VAL ");
			strQry.AppendLine("		ON	MP.prop_id = VAL.prop_id AND ");
			// A property without column rows matches values in column 1; otherwise each property
			// column joins only its own values.
			strQry.AppendLine("			COALESCE(PC.col_number, 1) = VAL.col_id ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_unitdesc VUD ");
			strQry.AppendLine("		ON	VAL.unit_id = VUD.unit_id AND ");
			strQry.AppendLine("			VUD.lang_id = @langID@ ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_sentencedefinition SD ");
			strQry.AppendLine("		ON	VAL.sent_id = SD.sent_id ");
			// The language-specific sentence is preferred over the sentence definition, and the
			// picture is taken from S first, then from SD.
			strQry.AppendLine("	LEFT OUTER JOIN bdb_sentences S ");
			strQry.AppendLine("		ON	VAL.sent_id = S.sent_id AND ");
			strQry.AppendLine("			S.lang_id = @langID@ ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_pictures PIC ");
			strQry.AppendLine("		ON	PIC.pict_id = S.pict_id ");
			strQry.AppendLine("	LEFT OUTER JOIN bdb_pictures PICDEF ");
			strQry.AppendLine("		ON	PICDEF.pict_id = SD.pict_id ");
			strQry.AppendLine("	WHERE MI.menuitemid = @menuItemID@ ");
			// Rows follow menu property display order, then value order, then column, and are
			// appended in that order.
			strQry.AppendLine("	ORDER BY	MP.display_order, ");
			strQry.AppendLine("				VAL.val_displayorder, ");
			strQry.AppendLine("				PC.col_number ");

            // The spts_id entry passes Filterset, so the caller cannot choose the priority set;
            // langID and menuItemID supply the same placeholders as in the other viewer.
            var parameters = new SqlParameterCollection
            {
                { "langID", InterfaceBlock.Current.LanguageID, DbType.Int32 },
                { "menuItemID", menuItemId, DbType.Guid, ParameterDirection.Input },
                { "spts_id", Filterset, DbType.Guid, ParameterDirection.Input }
			};
			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();

				Tracing.WriteLine(methodInfo, "Starting query 'ListValuesForFormSectionsByMenuItemID'");
				var ds = dac.GetDataSet<DataSet>(strQry.ToString(), parameters, formSectionValues.tblPropertyParts.TableName );
				Tracing.WriteLine(methodInfo, "Finished query 'ListValuesForFormSectionsByMenuItemID'");

                Tracing.WriteLine(methodInfo, "Starting data import from 'ListValuesForFormSectionsByMenuItemID'");
                // ImportRow copies each row into tblPropertyParts by column name and keeps its row
                // state; existing rows stay in place.
                foreach ( DataRow dr in ds.Tables[0].Rows )
                {
                    formSectionValues.tblPropertyParts.ImportRow( dr );
                }
                Tracing.WriteLine(methodInfo, "Finished data import from 'ListValuesForFormSectionsByMenuItemID'");
            }
			
			// The caller's own dataset instance is returned with the appended rows.
			return formSectionValues;
		}

	    private Guid Filterset = new Guid( "01892989-0F49-45A2-9526-ED8D9AAF8106" );
	}
}
