/*
 * Loads the three-to-one exposure-route combination table and returns it as Combinations3to1 keyed
 * by c_order. Each row maps the Guid inputs c_in1, c_in2 and c_in3 to the output c_out. It follows
 * the same read-then-map steps as the two-to-one loaders, but it fills the Combos3to1 table
 * instead of Combos2to1.
 */
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL.CombinatorModels
{
    public class ReproToxExposureRoutes : ICombinatorModel<Combinations3to1<System.Guid>>
    {
        public Combinations3to1<System.Guid> ListCombinations()
        {
            // necessary to initialize information blocks. Is done in place of CsllContext while Context doesn't work in library. 
            CommonMethods.InitMethod();

            StringBuilder stbQuery = new StringBuilder();
            stbQuery.AppendLine(" SELECT c_id, ");
            stbQuery.AppendLine("        c_order, ");
            stbQuery.AppendLine("        c_in1, ");
            stbQuery.AppendLine("        c_in2, ");
            stbQuery.AppendLine("        c_in3, ");
            stbQuery.AppendLine("        c_out ");
            // The whole table is read with no filter or ordering, so an empty table yields an
            // empty collection.
            stbQuery.AppendLine(" FROM  CombosReproToxExposureRoutes ");

            var ds = new tdsCombos();
            using (var dac = DBAccessFactory.CreateDac()) {
                dac.Connect();
                dac.FillDataTable(ds.Combos3to1, stbQuery.ToString());
            }
            var combos = new Combinations3to1<System.Guid>();
            // The row order returned by the query sets the order of the Add calls.
            foreach (var row in ds.Combos3to1) {
                combos.Add(row.c_order, new Combination3to1<System.Guid>{ In1 = row.c_in1, In2 = row.c_in2, In3 = row.c_in3, Out = row.c_out });
            }

            return combos;
        }
    }
}
