/*
 * Loads the endpoint-to-hazards two-to-one combination table from the database and returns it as a
 * Combinations2to1 of Guids keyed by each row's c_order. A fresh data-access object is created,
 * opened and disposed on every call, so each call reads the database again and nothing is cached.
 */
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL.CombinatorModels
{
    public class EndpointToHazards : ICombinatorModel<Combinations2to1<System.Guid>>
    {
        public Combinations2to1<System.Guid> ListCombinations()
        {
            // necessary to initialize information blocks. Is done in place of CsllContext while Context doesn't work in library. 
            CommonMethods.InitMethod();

            StringBuilder stbQuery = new StringBuilder();
            stbQuery.AppendLine(" SELECT c_id, ");
            stbQuery.AppendLine("        c_order, ");
            stbQuery.AppendLine("        c_in1, ");
            stbQuery.AppendLine("        c_in2, ");
            stbQuery.AppendLine("        c_out ");
            // There is no WHERE or ORDER BY, so every row of the table is read in whatever order
            // the server returns it.
            stbQuery.AppendLine(" FROM  CombosEndpointToHazards ");

            var ds = new tdsCombos();
            using (var dac = DBAccessFactory.CreateDac()) {
                dac.Connect();
                dac.FillDataTable(ds.Combos2to1, stbQuery.ToString());
            }
            var combos = new Combinations2to1<System.Guid>();
            // Each row becomes one In1, In2 to Out mapping, and its c_order is the key passed to
            // Add.
            foreach (var row in ds.Combos2to1) {
                combos.Add(row.c_order, new Combination2to1<System.Guid>{ In1 = row.c_in1, In2 = row.c_in2, Out = row.c_out });
            }

            return combos;
        }
    }
}
