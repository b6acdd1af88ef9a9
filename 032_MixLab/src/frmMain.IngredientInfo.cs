/*
 * Builds the ingredient-info grid, listing each physical hazard statement found among the
 * mixture's ingredients with the summed concentration of the ingredients that carry it.
 * SetIngredientInfo reads Ingredients and the hazard list from Model, binds the result to
 * dgvIngredientInfo and then translates the grid.
 */
using JALVIREN.Framework.Common;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MixLab
{
    /// <summary>
    /// Mixture Calculator
    /// </summary>
    public partial class frmMain : Form
    {
        public void SetIngredientInfo()
        {
            CommonMethods.InitMethod();

            // With no ingredients the grid is emptied.
            if (Ingredients == null
                || Ingredients.Count == 0)
            {
                dgvIngredientInfo.DataSource = null;
                return;
            }

            var physicalHazards = Model.ListClassificationHazards();
            List<PhysicalHazardConcentration> phc = new List<PhysicalHazardConcentration>();

            foreach (var item in Ingredients)
            {
                if (item.HazardsBinding.PhysicalHazards.PhysicalHazardStatements != null
                    && item.HazardsBinding.PhysicalHazards.PhysicalHazardStatements.Count != 0)
                {
                    foreach (var hazStat in item.HazardsBinding.PhysicalHazards.PhysicalHazardStatements)
                    {
                        // One row is kept per hazard ID: the first ingredient with a statement
                        // creates the row and later ones add their concentration, so ingredients
                        // at 10 and 5 sharing a statement give one row of 15.
                        if (!phc.Any(x => x.Id == hazStat.ID))
                        {
                            // Each statement ID must appear in the classification list, since
                            // First throws when nothing matches.
                            phc.Add(new PhysicalHazardConcentration(item.Concentration,
                                physicalHazards.Where(x => x.ID == hazStat.ID).First()));
                        }
                        else
                        {
                            phc.Where(x => x.Id == hazStat.ID).First().Concentration
                                += item.Concentration;
                        }
                    }
                }
            }

            dgvIngredientInfo.DataSource = phc;
            // These column indices follow the columns generated from PhysicalHazardConcentration,
            // so reordering its properties changes which column is hidden or fills the width.
            dgvIngredientInfo.Columns[0].Visible = false;

            dgvIngredientInfo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvIngredientInfo.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvIngredientInfo.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvIngredientInfo.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvIngredientInfo.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            TranslateDataGridView(dgvIngredientInfo);
        }
    }
}
