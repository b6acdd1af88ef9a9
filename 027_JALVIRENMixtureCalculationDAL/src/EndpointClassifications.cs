/*
 * Reads every row of the EndpointClassifications table into the typed ctdsEndpointClassifications
 * dataset and copies each row into a plain EndpointClassification object, one property per column.
 * Unlike the other readers, it makes no translation join: the type, subtype, hazard class,
 * category and hazard statement texts are returned as stored, next to their id columns.
 */
using System.Collections.Generic;
using System.Text;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain.Datasets.Endpoints;
using JALVIREN.Framework.Common;

namespace JALVIREN.MixtureCalculation.DAL
{
    public class EndpointClassifications
    {
        public List<EndpointClassification> ListEndpointClassifications()
        {
            CommonMethods.InitMethod();

            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine(" SELECT	id, ");
            sqlCommand.AppendLine(" 		displayorder, ");
            sqlCommand.AppendLine(" 		type, ");
            sqlCommand.AppendLine(" 		typesent_id, ");
            sqlCommand.AppendLine(" 		subtype, ");
            sqlCommand.AppendLine(" 		subtypesent_id, ");
            sqlCommand.AppendLine(" 		hazardClass, ");
            sqlCommand.AppendLine(" 		hazardClass_id, ");
            sqlCommand.AppendLine(" 		category, ");
            sqlCommand.AppendLine(" 		category_id, ");
            sqlCommand.AppendLine(" 		hazardStatement, ");
            sqlCommand.AppendLine(" 		hazardStatement_id, ");
            sqlCommand.AppendLine(" 		hasOrgans, ");
            sqlCommand.AppendLine(" 		hasSpecificFX ");
            sqlCommand.AppendLine(" FROM EndpointClassifications ");
            // The returned list keeps this order, since the loop below walks the table rows in the
            // order they were filled.
            sqlCommand.AppendLine(" ORDER BY displayorder ");

            // The typed table supplies the named row properties such as rs.id and rs.hasOrgans
            // used in the mapping loop; its column definitions decide how each result column is
            // read.
            ctdsEndpointClassifications ctdsEndpointClassifications = new ctdsEndpointClassifications();

            using (DBAccess oDac = DBAccessFactory.CreateDac())
            {
                oDac.Connect();
                oDac.FillDataTable(ctdsEndpointClassifications.EndpointClassifications, sqlCommand.ToString());
            }

            var result = new List<EndpointClassification>();

            foreach (var rs in ctdsEndpointClassifications.EndpointClassifications)
            {
                // Each column is copied unchanged; adding a column to the query also needs a
                // property here and a matching column in the typed table.
                result.Add(new EndpointClassification()
                {
                    Id = rs.id,
                    Displayorder = rs.displayorder,
                    Type = rs.type,
                    Typesent_id = rs.typesent_id,
                    Subtype = rs.subtype,
                    Subtypesent_id = rs.subtypesent_id,
                    HazardClass = rs.hazardClass,
                    HazardClass_id = rs.hazardClass_id,
                    Category = rs.category,
                    Category_id = rs.category_id,
                    HazardStatement = rs.hazardStatement,
                    HazardStatement_id = rs.hazardStatement_id,
                    HasOrgans = rs.hasOrgans,
                    HasSpecificFX = rs.hasSpecificFX,
                });
            }
            return result;
        }

        /// <summary>
        /// Flat data carrier returned by ListEndpointClassifications; it holds no logic, and its
        /// property names mirror the column names, with Id a Guid and the two flags as bools.
        /// </summary>
        public class EndpointClassification
        {
            public System.Guid Id { get; set; }
            public int Displayorder { get; set; }
            public string Type { get; set; }
            public int Typesent_id { get; set; }
            public string Subtype { get; set; }
            public int Subtypesent_id { get; set; }
            public string HazardClass { get; set; }
            public int HazardClass_id { get; set; }
            public string Category { get; set; }
            public int Category_id { get; set; }
            public string HazardStatement { get; set; }
            public int HazardStatement_id { get; set; }
            public bool HasOrgans { get; set; }
            public bool HasSpecificFX { get; set; }
        }
    }
}
