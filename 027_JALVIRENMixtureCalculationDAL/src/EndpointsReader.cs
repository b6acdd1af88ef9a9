/*
 * Reads endpoints from the Endpoints table, resolving each name through GHSSentences with a
 * fallback from the translated text for the current interface language to the default text.
 * ListEndpoints also resolves the endpoint's type and subtype names and copies the typed rows into
 * Endpoint objects, while ListEndpointDescriptions returns only an id-to-name dictionary. The
 * language id is read from InterfaceBlock.Current.LanguageID at call time and written into the SQL
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets.Endpoints;
using JALVIREN.Framework.Common;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class EndpointsReader
    {
        public List<Endpoint> ListEndpoints()
        {
            CommonMethods.InitMethod();

            StringBuilder sqlCommand = new StringBuilder();
            // The CTE gives one translated name per endpoint type id, so the main query can join
            // it twice: once for the type and once for the subtype.
            sqlCommand.AppendLine(" WITH CTE_EndpointTypes ");
            sqlCommand.AppendLine(" AS ");
            sqlCommand.AppendLine(" ( ");
            sqlCommand.AppendLine(" 	SELECT ept_id, COALESCE(TRANSL.sent_desc, DEF.sent_desc)	AS ep_typeName ");
            sqlCommand.AppendLine(" 	FROM EndpointTypes				EPT ");
            sqlCommand.AppendLine(" 	INNER JOIN GHSSentences			DEF ");
            sqlCommand.AppendLine(" 		ON      EPT.ept_name = DEF.sent_id ");
            sqlCommand.AppendLine(" 	LEFT JOIN bdb_Sentences			TRANSL ");
            sqlCommand.AppendLine(" 		ON      DEF.sent_id = TRANSL.sent_id ");
            // Because the language test is in the LEFT JOIN condition, types without a translation
            // are kept and fall back to the default text.
            sqlCommand.AppendLine(string.Format("        AND TRANSL.lang_id = {0} ", Framework.Common.InterfaceBlock.Current.LanguageID));
            sqlCommand.AppendLine(" ) ");
            sqlCommand.AppendLine(" SELECT	ep_id, ");
            sqlCommand.AppendLine(" 		COALESCE(TRANSL.sent_desc, DEF.sent_desc)		AS ep_name, ");
            sqlCommand.AppendLine(" 		ep_type, ");
            sqlCommand.AppendLine(" 		T.ep_typeName									AS ep_typeName, ");
            sqlCommand.AppendLine(" 		ep_subtype, ");
            sqlCommand.AppendLine(" 		ST.ep_typeName									AS ep_subtypeName, ");
            sqlCommand.AppendLine(" 		ep_isCreated, ");
            sqlCommand.AppendLine(" 		ep_isUpdated, ");
            sqlCommand.AppendLine(" 		EP.last_user ");
            sqlCommand.AppendLine(" FROM Endpoints							EP ");
            sqlCommand.AppendLine(" INNER JOIN GHSSentences				DEF ");
            sqlCommand.AppendLine(" 	ON      EP.ep_name = DEF.sent_id ");
            sqlCommand.AppendLine(" LEFT JOIN bdb_Sentences				TRANSL ");
            sqlCommand.AppendLine(" 	ON      DEF.sent_id = TRANSL.sent_id ");
            sqlCommand.AppendLine(string.Format("        AND TRANSL.lang_id = {0} ", Framework.Common.InterfaceBlock.Current.LanguageID));
            // Both type joins are INNER, so an endpoint whose type or subtype has no matching
            // EndpointTypes entry with a sentence is left out of the result entirely.
            sqlCommand.AppendLine(" INNER JOIN CTE_EndpointTypes		T ");
            sqlCommand.AppendLine(" 	ON      EP.ep_type = T.ept_id ");
            sqlCommand.AppendLine(" INNER JOIN CTE_EndpointTypes		ST ");
            sqlCommand.AppendLine(" 	ON      EP.ep_subtype = ST.ept_id ");

            ctdsEndpoints ctdsEndpoints = new ctdsEndpoints();

            using (DBAccess oDac = DBAccessFactory.CreateDac())
            {
                oDac.Connect();
                oDac.FillDataTable(ctdsEndpoints.Endpoints, sqlCommand.ToString());
            }

            var result = new List<Endpoint>();

            foreach (var rs in ctdsEndpoints.Endpoints)
            {
                // Only ids and names are copied; the other selected columns stay in the typed
                // table.
                result.Add(new Endpoint()
                {
                    Id = rs.ep_id,
                    Name = rs.ep_name,
                    SubtypeId = rs.ep_subtype,
                    SubtypeName = rs.ep_subtypeName,
                    TypeId = rs.ep_type,
                    TypeName = rs.ep_typeName,
                });
            }
            return result;
        }

        /// <summary>
        /// Returns ep_id mapped to the endpoint name, with the same translation fallback as
        /// ListEndpoints but without the type joins, so endpoints are not dropped for missing
        /// types.
        /// </summary>
        public Dictionary<Guid, string> ListEndpointDescriptions()
        {
            CommonMethods.InitMethod();

            StringBuilder sqlCommand = new StringBuilder();

            sqlCommand.AppendLine(" SELECT	ep_id                                           AS id, ");
            sqlCommand.AppendLine(" 		COALESCE(TRANSL.sent_desc, DEF.sent_desc)		AS name ");
            sqlCommand.AppendLine(" FROM Endpoints							EP ");
            sqlCommand.AppendLine(" INNER JOIN GHSSentences				DEF ");
            sqlCommand.AppendLine(" 	ON      EP.ep_name = DEF.sent_id ");
            sqlCommand.AppendLine(" LEFT JOIN bdb_Sentences				TRANSL ");
            sqlCommand.AppendLine(" 	ON      DEF.sent_id = TRANSL.sent_id ");
            sqlCommand.AppendLine(string.Format("        AND TRANSL.lang_id = {0} ", Framework.Common.InterfaceBlock.Current.LanguageID));

            DataTable dtItems = new DataTable("items");
            // The id column is typed Guid to match ep_id and the Guid cast used when building the
            // dictionary.
            dtItems.Columns.Add("id", typeof(Guid));
            dtItems.Columns.Add("name", typeof(string));
            DataSet dsEndpoints = new DataSet();
            dsEndpoints.Tables.Add(dtItems);

            using (DBAccess oDac = DBAccessFactory.CreateDac())
            {
                oDac.Connect();
                oDac.FillDataTable(dtItems, sqlCommand.ToString());
            }
            var lookup = new Dictionary<Guid, string>();

            foreach (var rs in dsEndpoints.Tables[0].AsEnumerable())
            {
                // Add throws on a repeated id, which occurs if the joins produce more than one row
                // for an endpoint; the string cast throws when both texts are NULL.
                lookup.Add((Guid)rs["id"], (string)rs["name"]);
            }
            return lookup;
        }
    }
}
