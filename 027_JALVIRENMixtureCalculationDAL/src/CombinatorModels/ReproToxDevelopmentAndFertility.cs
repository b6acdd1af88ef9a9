/*
 * Reads every row of CombosReproToxDevelopmentAndFertility and returns a Combinations2to1 of
 * Guids. Each entry maps the inputs c_in1 and c_in2 to the output c_out and is stored under its
 * c_order. The connection is created, opened and disposed inside the call, so nothing is kept
 * between calls.
 */
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace JALVIREN.MixtureCalculation.DAL.CombinatorModels
{
    public class ReproToxDevelopmentAndFertility : ICombinatorModel<Combinations2to1<System.Guid>>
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
            stbQuery.AppendLine(" FROM  CombosReproToxDevelopmentAndFertility ");

            var ds = new tdsCombos();
            using (var dac = DBAccessFactory.CreateDac()) {
                dac.Connect();
                // Rows go into the Combos2to1 table of tdsCombos, and the loop below reads the
                // c_order, c_in1, c_in2 and c_out columns from it.
                dac.FillDataTable(ds.Combos2to1, stbQuery.ToString());
            }
            var combos = new Combinations2to1<System.Guid>();
            foreach (var row in ds.Combos2to1) {
                combos.Add(row.c_order, new Combination2to1<System.Guid>{ In1 = row.c_in1, In2 = row.c_in2, Out = row.c_out });
            }

            return combos;
        }
    }
}
