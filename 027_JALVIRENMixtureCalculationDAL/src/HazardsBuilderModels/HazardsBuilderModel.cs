/*
 * Collects hazard ids for a mixture classification by running one query for each classification
 * entry and joining the results. Each entry's Key is bound as the endpoint Guid and its Value as
 * the category number. Two specific endpoint ids are forced to category 6 before binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;

namespace JALVIREN.MixtureCalculation.DAL.HazardsBuilderModels
{
    public class HazardsBuilderModel
    {
        public IEnumerable<Guid> ListHazards(MixtureParameters classification)
        {
            // necessary to initialize information blocks. Is done in place of CsllContext while Context doesn't work in library. 
            CommonMethods.InitMethod();

            // An empty classification returns an empty list without opening a connection.
            if (classification.Count == 0)
            {
                return new List<Guid>();
            }

            StringBuilder stbQuery = new StringBuilder("");

            stbQuery.AppendLine(" SELECT GHS.ghs_id           AS id");
            stbQuery.AppendLine(" FROM dbo.Endpoints                 EP ");
            stbQuery.AppendLine(" INNER JOIN dbo.EndpointValues      EPV ");
            stbQuery.AppendLine("     ON EP.ep_id = EPV.epv_endpoint ");
            stbQuery.AppendLine(" INNER JOIN dbo.EndpointClassificationsToGhsPhrases GHS ");
            stbQuery.AppendLine("     ON EPV.epv_id = GHS.epv_id ");
            stbQuery.AppendLine(" WHERE EP.ep_id = @Endpoint@ ");
            // The scalar subquery turns the category number into a sent_id from GHSCategories. If
            // no category matches, the comparison is against NULL and the query returns no rows
            // for that entry.
            stbQuery.AppendLine(" \t\tAND EPV.epv_category = (SELECT sent_id FROM GHSCategories WHERE ghs_CategoryID = @Category@) ");

            SqlParameterCollection parameters = new SqlParameterCollection();
            DataSet dsHazards = new DataSet();

            var listHazards = new List<Guid>();
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // One open connection serves every query. Rows are appended in entry order, and
                // ids returned by more than one entry are kept as duplicates.
                for (int i = 0; i < classification.Count; i++)
                {
                    // The collection is rebuilt each time so each query carries only this entry's
                    // two parameters.
                    parameters = new SqlParameterCollection();
                    parameters.Add("Endpoint", classification.ElementAt(i).Key, DbType.Guid);
                    int category = classification.ElementAt(i).Value;
                    if (classification.ElementAt(i).Key == new Guid("1F9AFD91-A981-42CF-8A65-FF26E680B640"))
                        category = 6;
                    if (classification.ElementAt(i).Key == new Guid("5139141A-8DA4-4B73-909F-3335CCD5C892"))
                        category = 6;
                         parameters.Add("Category", category, DbType.Int32);
                    dsHazards = dac.GetDataSet<DataSet>(stbQuery.ToString(), parameters, "Hazards");

                    listHazards.AddRange(dsHazards.Tables["Hazards"].AsEnumerable().Select(x => x.Field<Guid>("id")).ToList());
                }
            }

            return listHazards;
        }

    }
}
