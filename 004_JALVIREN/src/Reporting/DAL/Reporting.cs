/*
 * Reads report-definition data from the database into typed DataSets: report titles with their
 * per-language names and parent links, the properties and columns placed on a title, and report
 * lists filtered by language, id or name. Most methods follow one path. They call
 * CommonMethods.InitMethod and build SQL text with @name@ placeholders. They then fill a
 * SqlParameterCollection whose entries match those names, create a DBAccess from DBAccessFactory
 * in a using block, call Connect, and fill and return a dataset. The two overview builders run
 * several queries on one connection with one shared parameter collection. They then add one row of
 * translated captions to each caption table, so a layout can label the fields. No state survives
 * between calls, because every method opens and disposes its own connection.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Translation;
using JALVIREN.Reporting.DataSets;

namespace JALVIREN.Reporting.DAL
{
	/// <summary>
	/// Has no fields, so each method depends only on its arguments, the database and, for some
	/// methods, InterfaceBlock.Current.LanguageID.
	/// </summary>
	public class Reporting
	{
		/// <summary>
		/// Leaves out titles whose RTit_isDeleted is set; same result as calling the three-argument
		/// overload with false.
		/// </summary>
		public tdsReportTitles ListReportTitlesByRepIDByLangID(int repID, int langID)
		{
			CommonMethods.InitMethod();

			return ListReportTitlesByRepIDByLangIDInternal(repID, langID, false);
		}

		/// <summary>
		/// With includeDeleted true, soft-deleted titles (non-null RTit_isDeleted) are returned as
		/// well.
		/// </summary>
		public tdsReportTitles ListReportTitlesByRepIDByLangID(int repID, int langID, bool includeDeleted)
		{
			CommonMethods.InitMethod();

			return ListReportTitlesByRepIDByLangIDInternal(repID, langID, includeDeleted);
		}

		/// <summary>
		/// Returns the titles of report repID with their text in language langID. Both joins are
		/// outer. A title without a link row still appears, with RTit_IDLink null and RTit_IDParent
		/// 0. A title with two link rows appears twice. A title lacking a name in langID gets its
		/// sub-report name plus a suffix, e.g. "Summary" becomes "Summary (no translation)".
		/// </summary>
		private tdsReportTitles ListReportTitlesByRepIDByLangIDInternal(int repID, int langID, bool includeDeleted)
		{
			CommonMethods.InitMethod();

			var dac = DBAccessFactory.CreateDac();
			tdsReportTitles ds = new tdsReportTitles();
            // The using disposes dac through the alias db; Connect must run before GetDataSet,
            // which uses the same object.
            using (DBAccess db = dac) {
                dac.Connect();
                string query = @"SELECT RT.RTit_ID,
		RT.Rep_ID,
		RT.RTit_Order,
		RT.RTit_SubReportName,
		RT.RTit_Opt_Visible,
		RT.RTit_Opt_showAllProperties,
		RTN.Lang_ID,
		COALESCE(RTN.RTit_Title, RT.RTit_SubReportName + ' (no translation)') AS RTit_Title,
		RTL.RTit_ID AS RTit_IDLink,
		COALESCE (RTL.RTit_IDParent, 0) AS RTit_IDParent
       ,RT.RTit_isCreated
       ,RT.RTit_isUpdated
       ,RT.RTit_isDeleted
FROM bdb_ReportTitle AS RT
LEFT OUTER JOIN bdb_ReportTitleLinks AS RTL
        ON RT.RTit_ID = RTL.RTit_ID
LEFT OUTER JOIN bdb_ReportTitleNames AS RTN
        ON RT.RTit_ID = RTN.RTit_ID
        AND RTN.Lang_ID = @langid@
WHERE (RT.Rep_ID = @repid@) ";
                // The filter is appended after the WHERE clause, so it is joined with AND; the
                // two-argument overload always takes this branch.
                if (includeDeleted == false)
                {
                    query += @" AND (RT.RTit_isDeleted IS NULL)";
                }
                // Parameter names are given without the @ markers that wrap them in the query
                // text, e.g. "repid" fills @repid@.
                SqlParameterCollection paramCol = new SqlParameterCollection();
                paramCol.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
                paramCol.Add("langid", langID, System.Data.DbType.String, System.Data.ParameterDirection.Input);
                // GetDataSet returns a new dataset that replaces ds; the empty instance created
                // above only supplies the table name.
                ds = db.GetDataSet<tdsReportTitles>(query, paramCol, ds.tblReportTitles.TableName);
            }
            return ds;
		}


		/// <summary>
		/// Returns only top-level titles of a report. The inner join drops titles with no link row,
		/// and RTit_IDParent = 0 keeps only those whose parent is 0. Results are sorted by
		/// RTit_Order. Unlike the method above, there is no deleted filter and no fallback text, so
		/// RTit_Title is null where no name exists in lang_id.
		/// </summary>
		public tdsReportTitles ListAllRootReportTitlesByRepIdAndByLangId(int rep_id, int lang_id)
		{
            CommonMethods.InitMethod();

            var dac = DBAccessFactory.CreateDac();
            tdsReportTitles ds = new tdsReportTitles();
            using (DBAccess db = dac) {
			dac.Connect();
			
			// Each fragment ends with a space so the concatenated pieces stay separate SQL tokens.
			string query = " SELECT RT.RTit_ID,  " +
						   "        RTN.Lang_ID,  " +
						   "        RT.Rep_ID,  " +
						   "        RT.RTit_Order,  " +
						   "        RT.RTit_SubReportName,  " +
						   "        RT.RTit_Opt_Visible, " +
						   "        RT.RTit_Opt_showAllProperties, " +
						   "        RTN.RTit_Title, " +
						   "        RTL.RTit_ID AS RTit_IDLink, " +
						   "        RTL.RTit_IDParent " +
						   " FROM bdb_ReportTitle RT " +
						   " INNER JOIN bdb_ReportTitleLinks RTL " +
						   "         ON RT.Rtit_Id = RTL.rtit_id " +
						   " LEFT OUTER JOIN bdb_ReportTitleNames RTN " +
						   "              ON RT.Rtit_Id = RTN.rtit_id " +
						   "             AND RTN.lang_id = @langid@ " +
						   " WHERE RTL.RTit_IDParent = 0 " +
						   "   AND RT.Rep_ID = @repid@ " +
						   " ORDER BY RT.RTit_Order ";

			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("repid", rep_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			paramCol.Add("langid", lang_id, System.Data.DbType.String, System.Data.ParameterDirection.Input);


            ds = db.GetDataSet<tdsReportTitles>(query, paramCol, ds.tblReportTitles.TableName);

            }
            return ds;
		}

		/// <summary>
		/// Lists reports that have a name row in langID and whose Rep_isDeleted is null. The inner
		/// join leaves out a report with no name in that language, unlike the search methods
		/// further down, which show a placeholder name.
		/// </summary>
		public tdsbdb_ReportNames ListAllActiveReportsByLangID(int langID)
		{
            CommonMethods.InitMethod();

            var dac = DBAccessFactory.CreateDac();
            tdsbdb_ReportNames ds = new tdsbdb_ReportNames();
            using (DBAccess db = dac) {
			dac.Connect();
			
			string query = @"SELECT RN.Rep_ID
      , RN.Lang_ID
      , RN.Rep_Name
      , RN.Rep_Title
      , RN.Rep_SubTitle
      , RN.Rep_Header
      , RN.Rep_Footer
FROM bdb_ReportNames AS RN
            INNER JOIN bdb_Reports AS R
                    ON RN.Rep_ID = R.Rep_ID
WHERE (RN.Lang_ID = @langid@) AND (R.Rep_isDeleted IS NULL)";

			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("langid", langID, System.Data.DbType.String, System.Data.ParameterDirection.Input);


            ds = db.GetDataSet<tdsbdb_ReportNames>(query, paramCol, ds.bdb_ReportNames.TableName);

            }
            return ds;
		}


		/// <summary>
		/// Returns the properties placed on one title, with captions joined in the current user's
		/// language, taken from InterfaceBlock.Current.LanguageID rather than from an argument. The
		/// inner join to bdb_ReportTitle drops rows whose title row is absent. Every other join is
		/// outer, so a missing translation leaves nulls. A property with several rows in
		/// bdb_PropColumnsOnReport appears once per column. Sorting by display order and then
		/// RPrp_ID gives ties a fixed order.
		/// </summary>
		public tdsPropertiesOnReport ListPropertiesOnReportByRTitID(int rTitID)
		{
            CommonMethods.InitMethod();

            var dac = DBAccessFactory.CreateDac();
            tdsPropertiesOnReport ds = new tdsPropertiesOnReport();
            using (DBAccess db = dac) {
			dac.Connect();
			
			string query = @"SELECT  POR.RPrp_ID,
        POR.RTit_ID,
        POR.RPrp_Tpe,
        POR.RPrp_Prop_ID,
        POR.RPrp_DisplayOrder,
        POR.RPrp_NumOfItems,
        POR.RPrp_PGrp_ID,
        POR.RPrp_ProdFld_ID,
        POR.RPrp_NTpe_ID,
        POR.RPrp_Component_Prop_ID,
        POR.RPrp_Opt_ImgRes,
        POR.RPrp_Opt_Sentences,
        POR.RFrp_ID,
        PD.pdes_name,
    	CD.col_id,
        CD.col_name,
        FTOR.RFrp_TextHeading,
        FTOR.RFrp_TextValue, ";

			// The first fragment ends with a comma, so the column list continues here before the
			// FROM clause.
			query = query + @"  
		PG.pgrp_Name, 
		PFN.ProdFld_Translation, 
		NTN.ntpe_desc, 
		RPTT.rp_tpe_Desc,
        POR.RPrp_GetFromComponents,
        POR.RPrp_Sentence_Visible,
        POR.RPrp_OldSentence_Visible,
        POR.RPrp_OfficialCode_Visible,
        POR.RPrp_Picture_Visible,
        P.prop_technicalname,
        PC.col_technicalname
FROM bdb_PropertiesOnReport POR
LEFT OUTER JOIN bdb_Properties P
        ON POR.RPrp_Prop_ID = P.prop_id
INNER JOIN bdb_ReportTitle RT
        ON POR.RTit_ID = RT.RTit_ID
LEFT OUTER JOIN bdb_PropColumnsOnReport PCOR
             ON POR.RPrp_ID = PCOR.RPrp_ID
LEFT OUTER JOIN bdb_PropColumns PC
             ON PC.col_id = PCOR.col_id
LEFT OUTER JOIN BDB_COLUMNDESC AS CD
             ON PCOR.COL_ID = CD.COL_ID
                AND CD.LANG_ID = @langid@
LEFT OUTER JOIN bdb_ProductFieldNames PFN
             ON POR.RPrp_ProdFld_ID = PFN.ProdFld_ID AND PFN.Lang_ID = @langid@
LEFT OUTER JOIN bdb_PropDesc AS PD 
              ON POR.RPrp_Prop_ID = PD.prop_id AND PD.lang_id = @langid@
LEFT OUTER JOIN bdb_ReportPropertyTypes_Translations AS RPTT
             ON RPTT.rp_tpe_id = POR.RPrp_Tpe AND RPTT.lang_id = @langid@
LEFT OUTER JOIN bdb_NameTypes AS NT
             ON POR.RPrp_NTpe_ID = NT.ntpe_id
LEFT OUTER JOIN bdb_NameTypeNames AS NTN
             ON NT.ntpe_id = NTN.ntpe_id AND NTN.lang_id = @langid@
LEFT OUTER JOIN bdb_PropGroups AS PG 
             ON POR.RPrp_PGrp_ID = PG.pgrp_id
LEFT OUTER JOIN bdb_FreeTextOnReport AS FTOR
             ON POR.RFrp_ID = FTOR.RFrp_ID AND FTOR.Lang_ID = @langid@
WHERE (POR.RTit_ID = @rtitid@)
ORDER BY POR.RPrp_DisplayOrder, POR.RPrp_ID";

			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("rtitid", rTitID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
			paramCol.Add("langid", InterfaceBlock.Current.LanguageID, System.Data.DbType.String, System.Data.ParameterDirection.Input);


            ds = db.GetDataSet<tdsPropertiesOnReport>(query, paramCol, ds.tblPropertiesOnReport.TableName);

            }
            return ds;
		}

		/// <summary>
		/// Returns one more than the highest RTit_Order in the report, so a new title can be placed
		/// last. COALESCE turns an empty report into 1. For example, orders 1, 2 and 5 give 6.
		/// Deleted titles are counted too, because no deleted filter is applied.
		/// </summary>
		public int GetNextRTitOrder(int repID)
		{
			int nextRTitOrder = -1;
			CommonMethods.InitMethod();
			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("repid", repID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

            // Here the using variable itself is connected; the parameters were already built
            // before the connection was opened.
            using (DBAccess db = DBAccessFactory.CreateDac())
            {
                db.Connect();
                nextRTitOrder = db.GetScalarInteger("SELECT COALESCE (MAX(RTit_Order), 0) + 1 AS MAXRTitOrder FROM bdb_ReportTitle WHERE (Rep_ID = @repid@)", paramCol);
            }

			return nextRTitOrder;

		}


		/// <summary>
		/// Lists the (RPrp_ID, Col_ID) pairs of every property on title rTitID. The join to
		/// bdb_PropertiesOnReport serves only to filter by title.
		/// </summary>
		public tdsbdb_PropColumnsOnReport ListPropColumnsOnReportByRTitID(int rTitID)
		{
            CommonMethods.InitMethod();

            var dac = DBAccessFactory.CreateDac();
            tdsbdb_PropColumnsOnReport ds = new tdsbdb_PropColumnsOnReport();
            using (DBAccess db = dac) {
			dac.Connect();
			
			string query = @"SELECT bdb_PropColumnsOnReport.RPrp_ID
      , bdb_PropColumnsOnReport.Col_ID
FROM bdb_PropColumnsOnReport
INNER JOIN bdb_PropertiesOnReport
        ON bdb_PropColumnsOnReport.RPrp_ID = bdb_PropertiesOnReport.RPrp_ID
WHERE (bdb_PropertiesOnReport.RTit_ID = @rtitid@)";

			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("rtitid", rTitID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


            ds = db.GetDataSet<tdsbdb_PropColumnsOnReport>(query, paramCol, ds.bdb_PropColumnsOnReport.TableName);

            }
            return ds;
		}


		/// <summary>
		/// Returns the child titles of rTitID: rows whose link has RTit_IDParent equal to rTitID,
		/// without deleted ones. The title rTitID itself is not part of the result.
		/// </summary>
		public tdsbdb_ReportTitle ListReportTitleWithSubtitle(int rTitID)
		{
            CommonMethods.InitMethod();

            var dac = DBAccessFactory.CreateDac();
            tdsbdb_ReportTitle ds = new tdsbdb_ReportTitle();
            using (DBAccess db = dac) {
			dac.Connect();
			
			string query = @"SELECT bdb_ReportTitle.RTit_ID
      , bdb_ReportTitle.Rep_ID
      , bdb_ReportTitle.RTit_Order
      , bdb_ReportTitle.RTit_SubReportName
      , bdb_ReportTitle.RTit_Opt_Visible
      , bdb_ReportTitle.RTit_Opt_showAllProperties
      , bdb_ReportTitle.RTit_isCreated
      , bdb_ReportTitle.RTit_isUpdated
      , bdb_ReportTitle.RTit_isDeleted
FROM bdb_ReportTitle
INNER JOIN bdb_ReportTitleLinks
        ON bdb_ReportTitle.RTit_ID = bdb_ReportTitleLinks.RTit_ID
WHERE (bdb_ReportTitleLinks.RTit_IDParent = @rtitid@)
        AND (bdb_ReportTitle.RTit_isDeleted IS NULL) ";

			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("rtitid", rTitID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


            ds = db.GetDataSet<tdsbdb_ReportTitle>(query, paramCol, ds.bdb_ReportTitle.TableName);

            }
            return ds;
		}


		/// <summary>
		/// Returns the property rows that reference free text rfrpID. An empty table means no
		/// property on any report uses that free text.
		/// </summary>
		public tdsbdb_PropertiesOnReport CheckIfPropertyOnReportWithRFrpIDExists(int rfrpID)
		{
            CommonMethods.InitMethod();

            var dac = DBAccessFactory.CreateDac();
            tdsbdb_PropertiesOnReport ds = new tdsbdb_PropertiesOnReport();
            using (DBAccess db = dac) {
			dac.Connect();
			
			string query = @"SELECT RTit_ID
      , RFrp_ID
      , RPrp_ID
      , RPrp_Tpe
      , RFrp_ID
      , RPrp_DisplayOrder
      , RPrp_NumOfItems
      , RPrp_PGrp_ID
      , RPrp_ProdFld_ID
      , RPrp_NTpe_ID
      , RPrp_Component_Prop_ID
      , RPrp_Opt_ImgRes
      , RPrp_Opt_Sentences
      , RPrp_GetFromComponents
      , RPrp_Sentence_Visible
      , RPrp_OldSentence_Visible
      , RPrp_OfficialCode_Visible
      , RPrp_Picture_Visible
FROM bdb_PropertiesOnReport
WHERE (RFrp_ID = @rfrpid@)";

			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("rfrpid", rfrpID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


            ds = db.GetDataSet<tdsbdb_PropertiesOnReport>(query, paramCol, ds.bdb_PropertiesOnReport.TableName);

            }
            return ds;
		}
		/// <summary>
		/// Builds the data for one title's overview. Five queries fill the tables of one
		/// tdsReportTitleReport over one connection, and then one caption row is added to each
		/// caption table. It is static and takes its language from
		/// InterfaceBlock.Current.LanguageID. Both parameters are added once and the same
		/// collection is passed to every query.
		/// </summary>
		public static tdsReportTitleReport ListReportTitleReport(int rTitId)
		{
			CommonMethods.InitMethod();

			tdsReportTitleReport ds = new tdsReportTitleReport();

			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("rtit_id", rTitId, System.Data.DbType.Int32);
			paramCol.Add("lang_id", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);

			// WriteLine ends each fragment with a newline, which keeps tokens from consecutive
			// fragments apart in the finished SQL.
			StringWriter sw = new StringWriter();

			// The outer join keeps the title when its report has no name in the current language;
			// Rep_Name is then null.
			sw.WriteLine("SELECT	RT.*, ");
			sw.WriteLine("		RN.Rep_Name ");
			sw.WriteLine("FROM	bdb_ReportTitle RT ");
			sw.WriteLine("LEFT OUTER JOIN bdb_ReportNames RN ");
			sw.WriteLine("			ON RN.Rep_ID = RT.Rep_ID ");
			sw.WriteLine("		   AND RN.Lang_ID = @lang_id@ ");

			sw.WriteLine("WHERE	RTit_ID = @rtit_id@ ");
			string queryReportTitle = sw.ToString();

			// Returns all translations of the title in every language, each with its language
			// name; the inner join drops names whose Lang_ID is not in bdb_Languages.
			StringWriter sw1 = new StringWriter();
			sw1.WriteLine("SELECT	RTN.*, ");
			sw1.WriteLine("		L.lang_name as lang_desc");
			sw1.WriteLine("FROM	bdb_ReportTitleNames RTN ");
			sw1.WriteLine("INNER JOIN bdb_Languages L ");
			sw1.WriteLine("		ON L.lang_id = RTN.Lang_ID ");
			sw1.WriteLine("WHERE	RTit_ID = @rtit_id@ ");
			string queryReportTitleNames = sw1.ToString();

			// Returns one row per property on the title. Key is the first non-null of the name
			// type, property, property group, free text and product field ids, e.g. a row with
			// only RPrp_PGrp_ID = 7 gets Key 7. Description1 is the property's data type, or else
			// the free-text heading. Description2 takes the first available of: the property's
			// translated or default name, the free text's translated value or default description,
			// the name type's translated or default text, and the product field's translation or
			// name.
			StringWriter sw2 = new StringWriter();
			sw2.WriteLine("SELECT	RPT.rp_tpe_Default_Description as Tpe_desc,	");
			sw2.WriteLine("		COALESCE(RPrp_NTpe_ID, COALESCE(RPrp_Prop_ID, COALESCE(RPrp_PGrp_ID, COALESCE(POR.RFrp_ID, RPrp_ProdFld_ID)))) as [Key], ");
			sw2.WriteLine("		COALESCE	");
			sw2.WriteLine("			(	");
			sw2.WriteLine("			DT.dtyp_desc, FT.RFrp_TextHeading	");
			sw2.WriteLine("			) as Description1,	");
			sw2.WriteLine("		COALESCE ");
			sw2.WriteLine("		(	");
			sw2.WriteLine("			COALESCE ");
			sw2.WriteLine("			(	");
			sw2.WriteLine("				COALESCE ");
			sw2.WriteLine("				(	");
			sw2.WriteLine("					COALESCE(PD.pdes_name, P.prop_defaultdescription),	");
			sw2.WriteLine("					COALESCE(FT.RFrp_TextValue, FTD.RFrp_DefaultDescription)	");
			sw2.WriteLine("				),	");
			sw2.WriteLine("				COALESCE(NTN.ntpe_desc, NT.ntpe_desc)	");
			sw2.WriteLine("				),	");
			sw2.WriteLine("			COALESCE(PFN.ProdFld_Translation, PF.ProdFld_Name) ");
			sw2.WriteLine("		) as Description2, ");
			sw2.WriteLine("		POR.*	");
			sw2.WriteLine("FROM	bdb_PropertiesOnReport POR ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_Properties P ");
			sw2.WriteLine("		ON P.prop_id = POR.RPrp_Prop_ID ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_PropDesc PD ");
			sw2.WriteLine("		ON PD.prop_id = P.prop_id ");
			sw2.WriteLine("	   AND PD.lang_id = @lang_id@ ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_FreeTextDefinition FTD ");
			sw2.WriteLine("		ON FTD.RFrp_ID = POR.RFrp_ID ");
			// Free text in the current language is reached through the definition row FTD, so FT
			// rows appear only where a definition exists.
			sw2.WriteLine("LEFT OUTER  JOIN bdb_FreeTextOnReport FT ");
			sw2.WriteLine("		ON FT.RFrp_ID = FTD.RFrp_ID ");
			sw2.WriteLine("	   AND FT.lang_id = @lang_id@ ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_DataTypes DT ");
			sw2.WriteLine("		ON P.dtyp_id = DT.dtyp_id ");
			// This inner join drops any property whose RPrp_Tpe has no row in
			// bdb_ReportPropertyTypes.
			sw2.WriteLine("INNER JOIN bdb_ReportPropertyTypes RPT ");
			sw2.WriteLine("		ON RPT.rp_tpe_id = POR.RPrp_Tpe ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_NameTypes NT ");
			sw2.WriteLine("		ON NT.ntpe_id = POR.RPrp_NTpe_ID ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_NameTypeNames NTN ");
			sw2.WriteLine("		ON NTN.ntpe_id = NT.ntpe_id ");
			sw2.WriteLine("	   AND NTN.lang_id = @lang_id@ ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_ProductField PF ");
			sw2.WriteLine("		ON PF.ProdFld_ID = POR.RPrp_ProdFld_ID ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_ProductFieldNames PFN ");
			sw2.WriteLine("		ON PFN.ProdFld_ID = PF.ProdFld_ID ");
			sw2.WriteLine("	   AND PFN.Lang_ID = @lang_id@ ");
			sw2.WriteLine("WHERE	RTit_ID = @rtit_id@ ");
			sw2.WriteLine("ORDER BY RPrp_DisplayOrder ");
			string queryPropertiesOnReport = sw2.ToString();

			// Returns the columns chosen for each property of this title; the title filter sits in
			// the join condition. Description falls back to PC.col_DefaultDescription, and the
			// inner join to bdb_DataTypes drops columns whose dtyp_id has no match.
			StringWriter sw3 = new StringWriter();
			sw3.WriteLine("SELECT	PCOR.*, ");
			sw3.WriteLine("		COALESCE(CD.[col_name], PC.col_DefaultDescription) as Description, ");
			sw3.WriteLine("		DT.dtyp_desc as dtyp_desc, ");
			sw3.WriteLine("     PC.col_number ");
			sw3.WriteLine("FROM	bdb_PropColumnsOnReport PCOR ");
			sw3.WriteLine("INNER JOIN bdb_PropertiesOnReport POR ");
			sw3.WriteLine("		ON POR.RPrp_ID = PCOR.RPrp_ID ");
			sw3.WriteLine("		AND POR.RTit_ID = @rtit_id@ ");
			sw3.WriteLine("INNER JOIN bdb_PropColumns PC ");
			sw3.WriteLine("		ON PC.col_id = PCOR.Col_ID ");
			sw3.WriteLine("LEFT OUTER JOIN bdb_ColumnDesc CD ");
			sw3.WriteLine("		ON CD.col_id = PC.col_id ");
			sw3.WriteLine("	   AND CD.lang_id = @lang_id@ ");
			sw3.WriteLine("INNER JOIN bdb_DataTypes DT ");
			sw3.WriteLine("		ON DT.dtyp_id = PC.dtyp_id ");
			string queryPropColumnsOnReport = sw3.ToString();

			// Returns the sentences suppressed for properties of this title. The text is in the
			// current language where bdb_Sentences has it, and otherwise comes from the sentence
			// definition.
			StringWriter sw4 = new StringWriter();
			sw4.WriteLine("SELECT	RPSE.*, ");
			sw4.WriteLine("		COALESCE(S.sent_desc, SD.sent_desc) as sent_desc ");
			sw4.WriteLine("FROM	bdb_ReportPropertySentenceExclude RPSE ");
			sw4.WriteLine("INNER JOIN bdb_PropertiesOnReport POR ");
			sw4.WriteLine("		ON POR.RPrp_ID = RPSE.RPrp_ID ");
			sw4.WriteLine("	   AND POR.RTit_ID = @rtit_id@ ");
			sw4.WriteLine("INNER JOIN bdb_SentenceDefinition SD ");
			sw4.WriteLine("		ON SD.sent_id = RPSE.sent_id ");
			sw4.WriteLine("LEFT OUTER JOIN bdb_Sentences S ");
			sw4.WriteLine("		ON S.sent_id = SD.sent_id ");
			sw4.WriteLine("	   AND S.lang_id = @lang_id@ ");
			string queryReportPropertySentenceExclude = sw4.ToString();

            // Each FillDataTable fills the named table of ds in place, one after another on the
            // same connection, which is disposed when the block ends.
            using (JALVIREN.Framework.DataAccess.DBAccess db = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
            {
                db.Connect();
                db.FillDataTable<tdsReportTitleReport.bdb_ReportTitleDataTable>(ds.bdb_ReportTitle, queryReportTitle, paramCol);
                db.FillDataTable<tdsReportTitleReport.bdb_ReportTitleNamesDataTable>(ds.bdb_ReportTitleNames, queryReportTitleNames, paramCol);
                db.FillDataTable<tdsReportTitleReport.bdb_PropertiesOnReportDataTable>(ds.bdb_PropertiesOnReport, queryPropertiesOnReport, paramCol);
                db.FillDataTable<tdsReportTitleReport.bdb_PropColumnsOnReportDataTable>(ds.bdb_PropColumnsOnReport, queryPropColumnsOnReport, paramCol);
                db.FillDataTable<tdsReportTitleReport.bdb_ReportPropertySentenceExcludeDataTable>(ds.bdb_ReportPropertySentenceExclude, queryReportPropertySentenceExclude, paramCol);
            }

			// Caption rows are built after the connection is closed. Each region creates one row,
			// sets its fields from Translator.TranslateLabel with a label number and a text, and
			// adds it. Because ds is new, each caption table ends with one row.
			JALVIREN.Reporting.DataSets.tdsReportTitleReport.TitleTranslationsRow titleTranslation = ds.TitleTranslations.NewTitleTranslationsRow();

			#region Titles
			titleTranslation.Report = Translator.TranslateLabel(2631, "#Report title overview#");
			titleTranslation.ReportTitle = Translator.TranslateLabel(3795, "#Report title#");
			titleTranslation.ReportTitleTranslations = Translator.TranslateLabel(2038, "#Translations#");
			titleTranslation.PropertiesOnReport = Translator.TranslateLabel(2322, "#Data elements#");
			titleTranslation.PropertyColumns = Translator.TranslateLabel(2633, "#Property columns#");
			titleTranslation.ExcludedSentences = Translator.TranslateLabel(2634, "#Suppressed sentences#");
			ds.TitleTranslations.AddTitleTranslationsRow(titleTranslation);
			#endregion

			#region bdb_ReportTitle
			// Holds the captions for the bdb_ReportTitle fields filled by the first query.
			JALVIREN.Reporting.DataSets.tdsReportTitleReport.ReportTitleFieldTransRow translations = ds.ReportTitleFieldTrans.NewReportTitleFieldTransRow();
			translations.RTit_ID = Translator.TranslateLabel(2629, "#Report title id#");
			translations.Rep_ID = Translator.TranslateLabel(2630, "#Report id#");
			translations.RTit_Order = Translator.TranslateLabel(2320, "#Order#");
			translations.RTit_SubReportName = Translator.TranslateLabel(181, "#Name#");
			translations.RTit_Opt_Visible = Translator.TranslateLabel(2319, "#Visible#");
			translations.RTit_Opt_showAllProperties = Translator.TranslateLabel(111, "#Show all properties");
			translations.RTit_isCreated = Translator.TranslateLabel(2501, "#Date created#");
			translations.RTit_isUpdated = Translator.TranslateLabel(2502, "#Date updated#");
			translations.Rep_Name = Translator.TranslateLabel(2300, "#Report#");
			ds.ReportTitleFieldTrans.AddReportTitleFieldTransRow(translations);
			#endregion

			#region bdb_ReportTitleNames
			JALVIREN.Reporting.DataSets.tdsReportTitleReport.ReportTitleNamesFieldTransRow rtntranslations = ds.ReportTitleNamesFieldTrans.NewReportTitleNamesFieldTransRow();
			rtntranslations.RTit_ID = Translator.TranslateLabel(2629, "#Report title id#");
			rtntranslations.Lang_ID = Translator.TranslateLabel(2588, "#Language id#");
			rtntranslations.RTit_Title = Translator.TranslateLabel(3772, "#Description#");
			rtntranslations.Lang_desc = Translator.TranslateLabel(97, "#Language#");
			ds.ReportTitleNamesFieldTrans.AddReportTitleNamesFieldTransRow(rtntranslations);
			#endregion

			#region bdb_PropertiesOnReport
			// Holds the captions for the property columns, including the computed Key, Tpe_desc,
			// Description1 and Description2 of the properties query.
			JALVIREN.Reporting.DataSets.tdsReportTitleReport.PropertiesOnReportFieldTransRow rtporlabels = ds.PropertiesOnReportFieldTrans.NewPropertiesOnReportFieldTransRow();
			rtporlabels.RPrp_ID = Translator.TranslateLabel(2284, "#Id#");
			rtporlabels.RTit_ID = Translator.TranslateLabel(2629, "#Report title id#");
			rtporlabels.RPrp_DisplayOrder = Translator.TranslateLabel(2320, "#Order#");
			rtporlabels.RPrp_NumOfItems = Translator.TranslateLabel(2331, "#Number of items to show#");
			rtporlabels.RPrp_GetFromComponents = Translator.TranslateLabel(2332, "#Get from components#");
			rtporlabels.RPrp_Sentence_Visible = Translator.TranslateLabel(2351, "#Show sentences#");
			rtporlabels.RPrp_OldSentence_Visible = Translator.TranslateLabel(2352, "#Show old sentences#");
			rtporlabels.RPrp_OfficialCode_Visible = Translator.TranslateLabel(2353, "#Show official codes#");
			rtporlabels.RPrp_Picture_Visible = Translator.TranslateLabel(2354, "#Show pictures#");
			rtporlabels.RPrp_Picture_Visible = Translator.TranslateLabel(54, "#Type#");
			rtporlabels.Description1 = Translator.TranslateLabel(2083, "#Datatype#");
			rtporlabels.Description2 = Translator.TranslateLabel(3772, "#Description#");
			rtporlabels.Key = Translator.TranslateLabel(2326, "#Key#");
			rtporlabels.Tpe_desc = Translator.TranslateLabel(54, "#Type#");
			ds.PropertiesOnReportFieldTrans.AddPropertiesOnReportFieldTransRow(rtporlabels);
			#endregion

			#region bdb_PropColumnsOnReport
			JALVIREN.Reporting.DataSets.tdsReportTitleReport.PropColumnsOnReportFieldTransRow pcorlabels = ds.PropColumnsOnReportFieldTrans.NewPropColumnsOnReportFieldTransRow();
			pcorlabels.Col_ID = Translator.TranslateLabel(2590, "#Column id#");
			pcorlabels.col_number = Translator.TranslateLabel(2591, "#Column number#");
			pcorlabels.Description = Translator.TranslateLabel(3772, "#Description#");
			pcorlabels.dtyp_desc = Translator.TranslateLabel(2083, "#Data type#");
			ds.PropColumnsOnReportFieldTrans.AddPropColumnsOnReportFieldTransRow(pcorlabels);
			#endregion

			#region bdb_ReportPropertySentenceExclude
			JALVIREN.Reporting.DataSets.tdsReportTitleReport.ReportPropertySentenceExcludeFieldTransRow rexcllabels = ds.ReportPropertySentenceExcludeFieldTrans.NewReportPropertySentenceExcludeFieldTransRow();
			rexcllabels.sent_id = Translator.TranslateLabel(2273, "#Sentence Id#");
			rexcllabels.sent_desc = Translator.TranslateLabel(3772, "#Description#");
			ds.ReportPropertySentenceExcludeFieldTrans.AddReportPropertySentenceExcludeFieldTransRow(rexcllabels);
			#endregion

			return ds;
		}
		/// <summary>
		/// Builds the overview for a whole report: its bdb_Reports row, its names in every
		/// language, and the sentences suppressed for the report, plus caption rows. It uses the
		/// same tdsReportTitleReport type as ListReportTitleReport but fills other tables, leaving
		/// the title tables empty.
		/// </summary>
		public static tdsReportTitleReport ListReportOverview(int reportId)
		{
			CommonMethods.InitMethod();

			tdsReportTitleReport ds = new tdsReportTitleReport();

			SqlParameterCollection paramCol = new SqlParameterCollection();
			paramCol.Add("rep_id", reportId, System.Data.DbType.Int32);
			paramCol.Add("lang_id", InterfaceBlock.Current.LanguageID, System.Data.DbType.Int32);

			StringWriter sw = new StringWriter();

			// No language filter applies; all columns of the report row are returned.
			sw.WriteLine("SELECT	R.* ");
			sw.WriteLine("FROM	bdb_Reports R ");
			sw.WriteLine("WHERE	rep_ID = @rep_id@ ");
			string queryReportOverview = sw.ToString();


			// Each name row carries its language name as lang_desc; the inner join drops names in
			// languages missing from bdb_Languages.
			StringWriter sw1 = new StringWriter();
			sw1.WriteLine("SELECT	RN.*, ");
			sw1.WriteLine("		L.lang_name AS 'lang_desc' ");
			sw1.WriteLine("FROM	bdb_ReportNames RN ");
			sw1.WriteLine("INNER JOIN bdb_Languages L ");
			sw1.WriteLine("	ON RN.Lang_ID = L.lang_id ");
			sw1.WriteLine("WHERE RN.Rep_ID = @rep_id@ ");
			string queryReportNames = sw1.ToString();


			// The sentence text falls back from the current-language S.sent_desc to the
			// definition's SD.sent_desc.
			StringWriter sw2 = new StringWriter();
			sw2.WriteLine("SELECT	RSE.*, ");
			sw2.WriteLine("		COALESCE(S.sent_desc, SD.sent_desc) as sent_desc ");
			sw2.WriteLine("FROM	bdb_ReportSentenceExclude RSE ");
			sw2.WriteLine("INNER JOIN bdb_SentenceDefinition SD ");
			sw2.WriteLine("		ON SD.sent_id = RSE.sent_id ");
			sw2.WriteLine("LEFT OUTER JOIN bdb_Sentences S ");
			sw2.WriteLine("		ON S.sent_id = SD.sent_id ");
			sw2.WriteLine("	   AND S.lang_id = @lang_id@ ");
			sw2.WriteLine("WHERE RSE.rep_id = @rep_id@ ");
			string queryReportSentenceExclude = sw2.ToString();

            using (JALVIREN.Framework.DataAccess.DBAccess db = JALVIREN.Framework.DataAccess.DBAccessFactory.CreateDac())
            {
                db.Connect();
                db.FillDataTable<tdsReportTitleReport.bdb_ReportsDataTable>(ds.bdb_Reports, queryReportOverview, paramCol);
                db.FillDataTable<tdsReportTitleReport.bdb_ReportNamesDataTable>(ds.bdb_ReportNames, queryReportNames, paramCol);
                db.FillDataTable<tdsReportTitleReport.bdb_ReportSentenceExcludeDataTable>(ds.bdb_ReportSentenceExclude, queryReportSentenceExclude, paramCol);
            }

			#region title overview
			// Only three of the TitleTranslations captions are set here; the other fields of this
			// row stay unassigned.
			JALVIREN.Reporting.DataSets.tdsReportTitleReport.TitleTranslationsRow title = ds.TitleTranslations.NewTitleTranslationsRow();
			title.ExcludedSentences = Translator.TranslateLabel(2634, "#Suppressed sentences#");
			title.ReportOverview = Translator.TranslateLabel(2300, "#Report#");
			title.ReportNames = Translator.TranslateLabel(2303, "#Report names#");
			ds.TitleTranslations.AddTitleTranslationsRow(title);
			#endregion

			#region Columns
			JALVIREN.Reporting.DataSets.tdsReportTitleReport.ReportsFieldTransRow labels = ds.ReportsFieldTrans.NewReportsFieldTransRow();
			labels.Rep_ID = Translator.TranslateLabel(2630, "#Report Id#");
			labels.Rep_isCreated = Translator.TranslateLabel(2501, "#Date created#");
			labels.Rep_isUpdated = Translator.TranslateLabel(2502, "#Date updated#");
			labels.Rep_Opt_showAllProperties = Translator.TranslateLabel(111, "#Show all properties#");
			ds.ReportsFieldTrans.AddReportsFieldTransRow(labels);

			JALVIREN.Reporting.DataSets.tdsReportTitleReport.ReportNamesFieldTransRow transLabel = ds.ReportNamesFieldTrans.NewReportNamesFieldTransRow();
			transLabel.Rep_ID = Translator.TranslateLabel(2630, "#Report Id#");
			transLabel.Lang_ID = Translator.TranslateLabel(2588, "#Language Id#");
			transLabel.lang_desc = Translator.TranslateLabel(97, "#Language#");
			transLabel.Rep_Name = Translator.TranslateLabel(181, "#Name#");
			transLabel.Rep_Title = Translator.TranslateLabel(3795, "#Report title#");
			transLabel.Rep_SubTitle = Translator.TranslateLabel(2314, "#Report subtitle#");
			transLabel.Rep_Header = Translator.TranslateLabel(2315, "#Report header#");
			transLabel.Rep_Footer = Translator.TranslateLabel(2316, "#Report footer#");
			ds.ReportNamesFieldTrans.AddReportNamesFieldTransRow(transLabel);

			JALVIREN.Reporting.DataSets.tdsReportTitleReport.ReportSentenceExcludeFieldTransRow transLabel2 = ds.ReportSentenceExcludeFieldTrans.NewReportSentenceExcludeFieldTransRow();
			transLabel2.Rep_ID = Translator.TranslateLabel(2630, "#Report id#");
			transLabel2.sent_id = Translator.TranslateLabel(2273, "#Sentence id#");
			transLabel2.sent_desc = Translator.TranslateLabel(3772, "#Description#");
			ds.ReportSentenceExcludeFieldTrans.AddReportSentenceExcludeFieldTransRow(transLabel2);
			#endregion

			return ds;

		}
		/// <summary>
		/// Searches reports by an optional id and a name fragment in langID. The left join keeps
		/// every report. A report without a name in langID gets a placeholder, e.g. report 12 is
		/// listed as "#Report ID: 12#", and the name filter and sort apply to that placeholder too.
		/// Lang_ID always holds langID, even on placeholder rows.
		/// </summary>
		public static tdsbdb_ReportNames ListReportNamesByLangIDBySearchIDBySearchName(int? id, string name, int langID)
		{
			CommonMethods.InitMethod();

			using (var dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
                var ds = new tdsbdb_ReportNames();
				var paramCol = new SqlParameterCollection();

				var query = new StringBuilder();
				query.Append("SELECT R.Rep_ID ");
				query.Append("       ,@langid@ AS Lang_ID ");
				query.Append("       ,COALESCE(RN.Rep_Name, '#Report ID: ' + CONVERT(varchar, R.Rep_ID) + '#') AS Rep_Name ");
				query.Append("       ,RN.Rep_Title ");
				query.Append("       ,RN.Rep_SubTitle ");
				query.Append("       ,RN.Rep_Header ");
				query.Append("       ,RN.Rep_Footer ");
				query.Append(" FROM bdb_Reports R ");
				query.Append("           LEFT OUTER JOIN bdb_ReportNames RN ");
				query.Append("                       ON R.Rep_ID = RN.Rep_ID ");
				query.Append("       AND RN.Lang_ID = @langid@ ");
				// A NULL @repid@ makes the first test true, so every report passes; otherwise only
				// the matching id does.
				query.Append(" WHERE (@repid@ IS NULL OR R.Rep_ID = @repid@) ");
				query.Append("       AND COALESCE(RN.Rep_Name, '#Report ID: ' + CONVERT(varchar, R.Rep_ID) + '#') LIKE @name@ ");
				query.Append(" ORDER BY Rep_Name ");

				// A null id is sent as DBNull.Value so the SQL sees NULL in the IS NULL test.
				if (id != null)
				{
					paramCol.Add("repid", id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
				}
				else
				{
					paramCol.Add("repid", DBNull.Value, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
				}

				// A null, empty or whitespace-only name becomes "%", which matches every name.
				// Otherwise the trimmed text is wrapped in %, e.g. " chem " becomes "%chem%". Any
				// % or _ inside the text acts as a LIKE wildcard.
				if (name == null
				|| string.IsNullOrEmpty(name.Trim()))
				{
					paramCol.Add("name", "%", System.Data.DbType.String, System.Data.ParameterDirection.Input);
				}
				else
				{
					paramCol.Add("name", "%" + name.Trim() + "%", System.Data.DbType.String, System.Data.ParameterDirection.Input);
				}
				paramCol.Add("langid", langID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

				// Returning inside the using block still disposes the connection after the dataset
				// has been filled.
				ds = dac.GetDataSet<tdsbdb_ReportNames>(query.ToString(), paramCol, ds.bdb_ReportNames.TableName);

				return ds;
			}
		}


        /// <summary>
        /// Runs the same query and parameters as ListReportNamesByLangIDBySearchIDBySearchName;
        /// only the final GetDataSet call differs, taking maxRecords into account.
        /// </summary>
        public static tdsbdb_ReportNames ListReportNamesByLangIDBySearchIDBySearchNameByMaxRecords(int? id, string name, int langID, int maxRecords)
        {
            CommonMethods.InitMethod();

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                var ds = new tdsbdb_ReportNames();
                var paramCol = new SqlParameterCollection();

                var query = new StringBuilder();
                query.Append("SELECT R.Rep_ID ");
                query.Append("       ,@langid@ AS Lang_ID ");
                query.Append("       ,COALESCE(RN.Rep_Name, '#Report ID: ' + CONVERT(varchar, R.Rep_ID) + '#') AS Rep_Name ");
                query.Append("       ,RN.Rep_Title ");
                query.Append("       ,RN.Rep_SubTitle ");
                query.Append("       ,RN.Rep_Header ");
                query.Append("       ,RN.Rep_Footer ");
                query.Append(" FROM bdb_Reports R ");
                query.Append("           LEFT OUTER JOIN bdb_ReportNames RN ");
                query.Append("                       ON R.Rep_ID = RN.Rep_ID ");
                query.Append("       AND RN.Lang_ID = @langid@ ");
                query.Append(" WHERE (@repid@ IS NULL OR R.Rep_ID = @repid@) ");
                query.Append("       AND COALESCE(RN.Rep_Name, '#Report ID: ' + CONVERT(varchar, R.Rep_ID) + '#') LIKE @name@ ");
                query.Append(" ORDER BY Rep_Name ");

                if (id != null)
                {
                    paramCol.Add("repid", id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
                }
                else
                {
                    paramCol.Add("repid", DBNull.Value, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
                }

                if (name == null
                || string.IsNullOrEmpty(name.Trim()))
                {
                    paramCol.Add("name", "%", System.Data.DbType.String, System.Data.ParameterDirection.Input);
                }
                else
                {
                    paramCol.Add("name", "%" + name.Trim() + "%", System.Data.DbType.String, System.Data.ParameterDirection.Input);
                }
                paramCol.Add("langid", langID, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);

                // A negative maxRecords calls the overload without a limit argument. Otherwise
                // maxRecords + 1 is passed, e.g. 50 passes 51 and 0 passes 1.
                if (maxRecords < 0)
                    ds = dac.GetDataSet<tdsbdb_ReportNames>(query.ToString(), paramCol, ds.bdb_ReportNames.TableName);
                else
                    ds = dac.GetDataSet<tdsbdb_ReportNames>(query.ToString(), paramCol, ds.bdb_ReportNames.TableName, maxRecords +1);

                return ds;
            }
        }
	} // END public class Reporting
} // END namespace JALVIREN.Reporting.DAL
