/*
 * Loads all GHS categories as a dictionary from ghs_categoryid to display name, using the
 * translated sentence for the current interface language when one exists and the default
 * GHSSentences text otherwise.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class Categories
    {
        public Dictionary<int, string> ListCategories()
        {
            CommonMethods.InitMethod();

            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine(" SELECT	ghs_categoryid                                  AS id, ");
            sqlCommand.AppendLine(" 		COALESCE(TRANSL.sent_desc, DEF.sent_desc)		AS name ");
            sqlCommand.AppendLine(" FROM GHSCategories						C ");
            sqlCommand.AppendLine(" INNER JOIN GHSSentences				DEF ");
            sqlCommand.AppendLine(" 	ON      C.sent_id = DEF.sent_id ");
            sqlCommand.AppendLine(" LEFT JOIN bdb_Sentences				TRANSL ");
            sqlCommand.AppendLine(" 	ON      DEF.sent_id = TRANSL.sent_id ");
            // The language id is written straight into the SQL text; because it sits in the LEFT
            // JOIN condition, a category without a translation keeps its default name.
            sqlCommand.AppendLine(string.Format("        AND TRANSL.lang_id = {0} ", Framework.Common.InterfaceBlock.Current.LanguageID));

            DataTable dtItems = new DataTable("items");
            dtItems.Columns.Add("id", typeof(int));
            dtItems.Columns.Add("name", typeof(string));
            DataSet dsCategories = new DataSet();
            dsCategories.Tables.Add(dtItems);

            using (DBAccess oDac = DBAccessFactory.CreateDac())
            {
                oDac.Connect();
                oDac.FillDataTable(dtItems, sqlCommand.ToString());
            }
            var lookup = new Dictionary<int, string>();

            foreach (var rs in dsCategories.Tables[0].AsEnumerable())
            {
                // Dictionary.Add throws if the query returns the same id twice, and the string
                // cast throws if both the translated and the default text are NULL.
                lookup.Add((int)rs["id"], (string)rs["name"]);
            }
            return lookup;
        }

    }
}
