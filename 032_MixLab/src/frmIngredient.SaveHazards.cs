/*
 * Copies the ingredient form's hazard controls into Ingredient.HazardsBinding, in one pass for
 * health hazards and one for environmental hazards. Each category combo box is turned into a
 * Category by SaveHazard, and each route checkbox is copied straight across as a boolean. Each
 * numeric text box is trimmed in place and then parsed. An empty box sets its value to null. An
 * entry that does not parse, or a negative one, shows an error dialog and makes the pass return
 * false. Fields are assigned in order, so when false comes back, everything before the failing
 * field has already been written to Ingredient.
 */
using System;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Domain;

namespace MixLab
{
    /// <summary>
    /// Holds a new or existing ingredient
    /// </summary>
    public partial class frmIngredient : Form
    {
		/// <summary>
		/// Returns true only when every numeric entry is accepted and the physical-state rule
		/// holds. It stops at the first failure, after showing one message box, and leaves the
		/// later fields as they were.
		/// </summary>
		private bool SaveHealthHazards()
		{
            CommonMethods.InitMethod();

            // Every category combo goes through SaveHazard. When a combo has no selection,
            // SaveHazard sets its SelectedValue to 0, which changes the control as well as the
            // saved value.
            Ingredient.HazardsBinding.HealthHazards.SkinSensitizationCategory = SaveHazard(cbSkinSensitizationCategory);
            Ingredient.HazardsBinding.HealthHazards.RespiratorySensitizationCategory = SaveHazard(cbRespiratorySensitizationCategory);

            // Germ cell mutagenicity, carcinogenicity, both reproductive toxicity parts and both
            // STOT groups each store a category plus three separate route flags. The flags are
            // saved whatever the category is, even Id 0.
            Ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Category = SaveHazard(cbGermCellMutagenicityCategory);
            Ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Inhalation = chkGermCellMutagenicityInhalation.Checked;
            Ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Dermal = chkGermCellMutagenicityDermal.Checked;
            Ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Oral = chkGermCellMutagenicityOral.Checked;

            Ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Category = SaveHazard(cbCarcinogenicityCategory);
            Ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Inhalation = chkCarcinogenicityInhalation.Checked;
            Ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Dermal = chkCarcinogenicityDermal.Checked;
            Ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Oral = chkCarcinogenicityOral.Checked;

            Ingredient.HazardsBinding.HealthHazards.SkinCorrosionAndIrrritationCategory = SaveHazard(cbSkinCorrosionAndIrritationCategory);
            Ingredient.HazardsBinding.HealthHazards.EyeDamageAndIrritationCategory = SaveHazard(cbEyeDamageAndIrritationCategory);

            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Category = SaveHazard(cbDevelopmentCategory);
            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Inhalation = chkReproDevInhalation.Checked;
            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Dermal = chkReproDevDermal.Checked;
            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Oral = chkReproDevOral.Checked;

            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Category = SaveHazard(cbFertilityCategory);
            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Inhalation = chkReproFertInhalation.Checked;
            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Dermal = chkReproFertDermal.Checked;
            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Oral = chkReproFertOral.Checked;
            // DevelopmentOrFertility is a third category with its own combo, saved alongside the
            // separate Development and Fertility entries rather than derived from them.
            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.DevelopmentOrFertility = SaveHazard(cbDevOrFertCategory);

            Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.LactationCategory = SaveHazard(cbLactationCategory);

            Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Category = SaveHazard(cbStotSingleExposureCategory);
            Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Inhalation = chkStotSingleExposureInhalation.Checked;
            Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Dermal = chkStotSingleExposureDermal.Checked;
            Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Oral = chkStotSingleExposureOral.Checked;

            Ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Category = SaveHazard(cbStotRepeatedExposureCategory);
            Ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Inhalation = chkStotRepeatedExposureInhalation.Checked;
            Ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Dermal = chkStotRepeatedExposureDermal.Checked;
            Ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Oral = chkStotRepeatedExposureOral.Checked;

            Ingredient.HazardsBinding.HealthHazards.AspirationHazardCategories.AspirationHazardCategory = SaveHazard(cbAspirationHazardCategory);

            // The trimmed text is written back into the box, so " 12 " is shown and parsed as
            // "12", and input of only spaces counts as empty.
            txtStotSingleExposureGCLCategory.Text = txtStotSingleExposureGCLCategory.Text.Trim();
            if (txtStotSingleExposureGCLCategory.Text != String.Empty)
            {
                // Only a failed parse is rejected here. Unlike the LC50, LD50 and M-factor fields,
                // this field has no sign check, so any value that parses is stored.
                decimal? x = Common.ConvertToDecimal(txtStotSingleExposureGCLCategory.Text);
                if (x != null)
                {
                    Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.ACGCatPercentage = x;
                }
                else
                {
                    // Returning here leaves H335, H336, the acute toxicity fields and the EUH
                    // flags at their earlier values on Ingredient.
                    MessageBox.Show("The given GCL percentage is invalid. Please enter a percentage.", "Invalid GCL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.ACGCatPercentage = null;
            }

            Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation = chkStotMayCauseRespiratoryIrritation.Checked;
            Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness = chkStotMayCauseDrowsinessOrDizzyness.Checked;

            Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationCategory = SaveHazard(cbAcuteToxicityInhalationCategory);
            Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalCategory = SaveHazard(cbAcuteToxicityDermalCategory);
            Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralCategory = SaveHazard(cbAcuteToxicityOralCategory);

            // The inhalation LC50 must be stored before the physical-state check below, because
            // that check reads InhalationLC50.HasValue rather than the text box.
            txtAcuteInhalationLC50.Text = txtAcuteInhalationLC50.Text.Trim();
            if (txtAcuteInhalationLC50.Text.Equals(String.Empty))
            {
                Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50 = null;
            }
            else
            {
                decimal? x = Common.ConvertToDecimal(txtAcuteInhalationLC50.Text);
                // The test x >= 0 lets zero through, so "0" is stored as 0 while "-1" or "abc" is
                // rejected. Checking for null first keeps x.Value from throwing.
                if (x != null && x >= 0)
				{
                    Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50 = x.Value;
                }
                else
                {
                    MessageBox.Show("The given LC50 value for Acute Inhalation Toxicity is invalid. Please enter a decimal greater than 0.", "Invalid LC50", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Same rule as the LC50 box: empty gives null, a parsed value of zero or more is
            // stored, and anything else stops the save.
            txtAcuteDermalLD50.Text = txtAcuteDermalLD50.Text.Trim();
            if (txtAcuteDermalLD50.Text.Equals(String.Empty))
            {
                Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalLD50 = null;
            }
            else
            {
                decimal? x = Common.ConvertToDecimal(txtAcuteDermalLD50.Text);
                if (x != null && x >= 0)
                {
                    Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalLD50 = x.Value;
                }
                else
                {
                    MessageBox.Show("The given LD50 value for Acute Dermal Toxicity is invalid. Please enter a decimal greater than 0.", "Invalid LD50", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Same rule again for the oral LD50, which is the last numeric field validated in the
            // health pass.
            txtAcuteOralLD50.Text = txtAcuteOralLD50.Text.Trim();
            if (txtAcuteOralLD50.Text.Equals(String.Empty))
            {
                Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralLD50 = null;
            }
            else
            {
                decimal? x = Common.ConvertToDecimal(txtAcuteOralLD50.Text);
                if (x != null && x >= 0)
                {
                    Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralLD50 = x.Value;
                }
                else
                {
                    MessageBox.Show("The given LD50 value for Acute Oral Toxicity is invalid. Please enter a decimal greater than 0.", "Invalid LD50", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //Bug 9519: Physical state is required if inhalation catagory or LC50 values are entered.
            if ((Guid)cbAcuteToxicityPhysicalState.SelectedValue == default(Guid) &&
                 (Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationCategory.Id != 0 
                 || Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50.HasValue))
            {
                // A physical state is required when the saved inhalation category Id is not 0 or
                // an LC50 is present. For example, category Id 0 with an empty LC50 passes with an
                // empty Guid, which is then stored. An LC50 of "2.5" with no state selected ends
                // here. When the rule holds, the selected Guid, which may be empty, becomes
                // PhysicalStateInTest.
                MessageBox.Show("A PhysicalState for AcuteInhalationtoxicity is not selected.", "Invalid PhysicalState", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest = (Guid) cbAcuteToxicityPhysicalState.SelectedValue;

            // The EUH flags are copied only after every check above has passed, so any earlier
            // false return leaves them unchanged.
            Ingredient.HazardsBinding.HealthHazards.EUH066RepeatedExposureMayCauseSkinDrynessOrCracking = chkEUH066.Checked;
            Ingredient.HazardsBinding.HealthHazards.EUH070ToxicByEyeContact = chkEUH070.Checked;
            Ingredient.HazardsBinding.HealthHazards.EUH031ContactWithAcidsLiberatesToxicGas = chkEUH031.Checked;
            Ingredient.HazardsBinding.HealthHazards.EUH032ContactWithAcidsLiberatesVeryToxicGas = chkEUH032.Checked;

			// Reaching this line means every health field, numeric and checkbox alike, has been
			// written to Ingredient.
			return true;
		}

		/// <summary>
		/// Environmental pass, with the same pattern: categories first, then the two M-factor
		/// boxes, then the ozone layer category. It returns false at the first M-factor that is
		/// rejected.
		/// </summary>
		private bool SaveEnvironmentaHazards()
		{
            CommonMethods.InitMethod();

            Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteCategory = SaveHazard(cbAquaticToxicityAcuteCategory);
            Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicCategory = SaveHazard(cbAquaticToxicityChronicCategory);

            // Each M-factor is trimmed in place. Empty gives null, and a parsed value of zero or
            // more is stored, so "0" is accepted and "-1" is rejected.
            txtAquaticToxicityAcuteMFactor.Text = txtAquaticToxicityAcuteMFactor.Text.Trim();
            if (txtAquaticToxicityAcuteMFactor.Text.Equals(String.Empty))
            {
                Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteMFactor = null;
            }
            else
            {
                decimal? x = Common.ConvertToDecimal(txtAquaticToxicityAcuteMFactor.Text);
                if (x != null && x >= 0)
                {
                    Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteMFactor = x.Value;
                }
                else
                {
                    MessageBox.Show("The given M-Factor for Acute Aquatic Toxicity is invalid. Please enter a decimal value greater than 0.", "Invalid M-Factor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The chronic M-factor follows the same rules as the acute one. It is read only after
            // the acute one has passed.
            txtAquaticToxicityChronicMFactor.Text = txtAquaticToxicityChronicMFactor.Text.Trim();
            if (txtAquaticToxicityChronicMFactor.Text.Equals(String.Empty))
            {
                Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicMFactor = null;
            }
            else
            {
                decimal? x = Common.ConvertToDecimal(txtAquaticToxicityChronicMFactor.Text);
                if (x != null && x >= 0)
                {
                    Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicMFactor = x.Value;
                }
                else
                {
                    MessageBox.Show("The given M-Factor for Chronic Aquatic Toxicity is invalid. Please enter a decimal value greater than 0.", "Invalid M-Factor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The ozone layer category is saved last, so if either M-factor is rejected it keeps
            // its earlier value.
            Ingredient.HazardsBinding.EnvironmentalHazards.OzoneLayerCategory = SaveHazard(cbOzoneLayerCategory);

			return true;
		}

        /// <summary>
        /// Builds a new Category from a combo, taking the selected value as Id and the displayed
        /// text as OffCode. For example, a combo whose selected item has value 3 gives Id 3
        /// together with that item's visible text. A combo with no selection is forced to
        /// SelectedValue 0 first. Id 0 is what the physical-state check treats as no inhalation
        /// category.
        /// </summary>
        private Category SaveHazard(ComboBox combo)
        {
            CommonMethods.InitMethod();
            Category hazard = new Category();
            if (combo.SelectedValue == null)
            {
                combo.SelectedValue = 0;
            }
            // The value is parsed through its string form, so the combo's value member must hold
            // an integer. Values of other types, such as the Guid used by the physical-state
            // combo, would not parse here.
            hazard.Id = Int32.Parse(combo.SelectedValue.ToString());
            // OffCode records the visible text, not the value, so the saved Category keeps the
            // label the user saw.
            hazard.OffCode = combo.Text.ToString();
            return hazard;
        }

        /// <summary>
        /// Managed components are released only when disposing is true, that is, from an explicit
        /// Dispose call and not from finalization. After that, base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
