/*
 * Loads the code values of one code type as a map from id to description, using the translation
 * for the given language where one exists and the value's default text otherwise. The query runs
 * on a connection from DBAccessFactory, which is disposed once the table is filled.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;

namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// This class holds the methods for data access for Codevalues
    /// </summary>
    public class CodeValues
    {
        /// <summary>
        /// Returns all codevalues of the indicated type.
        /// </summary>
        /// <param name="codeTypeId">The codetype.</param>
        /// <param name="langId">The language id.</param>
        public Dictionary<System.Guid, string> ListCodeValues(System.Guid codeTypeId, int langId)
        {
            CommonMethods.InitMethod();
            var query = new StringBuilder();

            query.AppendLine("    SELECT  CV.cv_id            AS id, ");
            // COALESCE takes the translated display value when the LEFT JOIN finds a row for
            // langId, and the default value when it does not; when both are null the description
            // is null.
            query.AppendLine("            COALESCE(CT.cvt_displayValue, CV.cv_defaultValue)  AS descr");
            query.AppendLine("    FROM bdb_CodeValues                 CV ");
            query.AppendLine("    LEFT JOIN bdb_CodeValueTranslations CT ");
            query.AppendLine("        ON      CV.cv_id = CT.cv_id ");
            query.AppendLine("            AND CT.lang_id = @langid@ ");
            query.AppendLine("    WHERE       CV.ct_id = @codetype@ ");

            var parameters = new SqlParameterCollection();
            parameters.Add("codetype", codeTypeId, DbType.Guid, ParameterDirection.Input);
            parameters.Add("langid", langId, DbType.Int32, ParameterDirection.Input);

            var dataTable = new DataTable();
            dataTable.Columns.Add("id", typeof(System.Guid));
            dataTable.Columns.Add("descr", typeof(string));

            var dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);

            using (var dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dac.FillDataTable(dataTable, query.ToString(), parameters);
            }

            if (dataTable.Rows.Count == 0)
            {
                return new Dictionary<System.Guid, string>();
            }

            // ToDictionary throws on a repeated key. An id the join returns twice, such as one
            // with two translation rows in the same language, makes the call fail.
            return dataTable.AsEnumerable().ToDictionary(k => k.Field<System.Guid>("id"), v => v.Field<string>("descr"));
        }
    }
}
