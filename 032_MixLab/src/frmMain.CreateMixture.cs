using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;

namespace MixLab
{
    public partial class frmMain : Form
    {
        #region Private Methods
        /// <summary>
        /// Creates a MixtureData Object from values set in the graphical user interface.
        /// </summary>
        /// <returns>
        /// MixtureData Object
        /// </returns>
        private MixtureData CreateMixtureData()
        {
            // in case this call comes over a remote interface we must init
            CommonMethods.InitMethod();

            // 1. Create new object
            MixtureData MixData = new MixtureData();

            // 2. Get Mixture ID
            MixData.ID = this.MixtureId;

            // 3. Get mixture name
            String mixtureName = this.txtMixtureName.Text.Trim();
            // Trim ran first, so a name made only of blanks counts as empty here. Every early
            // return of null in this method means the user has already been told what is wrong,
            // and nothing after the failed field has been read.
            if (mixtureName == String.Empty)
            {
                MessageBox.Show("The given name for the mixture is invalid. " +
                                "Please enter a name with at least one character.",
                                "Invalid Name",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            MixData.Name = mixtureName;

            // 4. Get Description
            this.txtDescription.Text = this.txtDescription.Text.Trim(); //remove blanks at begginning and end
            if (this.txtDescription.Text != String.Empty)
            {
                MixData.Description = this.txtDescription.Text;
            }

            // 5. Get Mixture Number
            int mixtureNo;
            // The number is required. Text of only blanks gets past the empty check, but TryParse
            // then fails on the trimmed text, so it is rejected the same way.
            if (this.txtMixtureNo.Text == "" || !Int32.TryParse(this.txtMixtureNo.Text.Trim(), out mixtureNo))
            {
                MessageBox.Show("The given number is invalid. Please enter a valid number.",
                                "Invalid Number",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            MixData.Number = mixtureNo;

            // 6. Get Status
            MixData.Status = this.cbStatus.Text.ToString();

            // 8. Determine the pH of the mixture        
            this.txtMixturePh.Text = this.txtMixturePh.Text.Trim(); // remove blanks at begginning and end
            // An empty box means no pH is given and is stored as null, never as zero.
            if (this.txtMixturePh.Text.Equals(String.Empty))
            {
                MixData.Ph = null; 
            }
            else
            {
                // A null result means the text could not be read as a decimal. A parsed value is
                // stored as it is, with no range check on pH.
                decimal? pH = Common.ConvertToDecimal(this.txtMixturePh.Text);
                if (!pH.HasValue)
                {
                    MessageBox.Show("The given pH value is not in the right format.",
                                    "Invalid Input", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);

                    return null;
                }
                
                MixData.Ph = pH;
            }

            // 9. Get Physical State during Use
            if((Guid)this.cbPhysicalStateDuringUse.SelectedValue == new Guid())
            {
                    // Guid.Empty stands for "nothing selected" in this list. The cast expects
                    // SelectedValue to always hold a Guid.
                    MessageBox.Show("The Usage of the Mixture is not selected.", 
                                    "Invalid Usage",
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);

                    return null;
            }
            MixData.PhysicalStateDuringUse = (Guid)this.cbPhysicalStateDuringUse.SelectedValue;

            // 10. Determine the value for the corrosive_by_rule_pH field 
            if (this.rbAcidAlkalineReserveNoTestResults.Checked)
            {
                // The three checks run one after another and none of them returns. Whichever
                // button is checked decides the value. If none is checked, the property keeps the
                // value MixtureData was created with.
                MixData.IndicationOfCorrosionByAcidAlkalineReserve = null;
            }
            if (this.rbAcidAlkalineReserveNotCorrosive.Checked)
            {
                MixData.IndicationOfCorrosionByAcidAlkalineReserve = false;
            }
            if (this.rbAcidAlkalineReserveCorrosive.Checked)
            {
                MixData.IndicationOfCorrosionByAcidAlkalineReserve = true;
            }

            // 21. Get Respiratory Sensitization Category from ComboBox    
            MixData.Hazards.HealthHazards.RespiratorySensitizationCategory = (int)this.cbRespiratorySensitizationCategory.SelectedValue;

            // 22. Get Skin Sensitization Category from ComboBox
            MixData.Hazards.HealthHazards.SkinSensitizationCategory = (int)this.cbSkinSensitizationCategory.SelectedValue;

            // 23. Get Skin Corrosion and Irritation Category from ComboBox
            MixData.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.Category = (int)this.cbSkinCorrosionAndIrritationCategory.SelectedValue;

            // 24. Read Indication of Skin Corrosion by In Vitro Test from radiobuttons
            if (this.rbSkinCorrosionNotTested.Checked)
            {
                // The three-way choice maps not tested to null, no to false and yes to true.
                MixData.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.IndicationOfSkinCorrosionByInVitro = null;
            }
            if (this.rbSkinCorrosionNo.Checked)
            {
                MixData.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.IndicationOfSkinCorrosionByInVitro = false;
            }
            if (this.rbSkinCorrosionYes.Checked)
            {
                MixData.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.IndicationOfSkinCorrosionByInVitro = true;
            }

            // 25. Read Indication of Skin Irritation by In Vitro Test from radiobuttons
            if (this.rbSkinIrritationNotTested.Checked)
            {
                // This uses the same null, false and true mapping as the skin corrosion buttons
                // above.
                MixData.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.IndicationOfSkinIrritationByInVitro = null;
            }
            if (this.rbSkinIrritationNo.Checked)
            {
                MixData.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.IndicationOfSkinIrritationByInVitro = false;
            }
            if (this.rbSkinIrritationYes.Checked)
            {
                MixData.Hazards.HealthHazards.SkinCorrosionAndIrritationCategories.IndicationOfSkinIrritationByInVitro = true;
            }

            // 26. Get Eye Damage and Eye Irritation Category from ComboBox    
            MixData.Hazards.HealthHazards.EyeDamageAndIrritationCategories.Category = (int)this.cbEyeDamageAndIrritationCategory.SelectedValue;

            // 27. Read Indication of Eye Damage by In Vitro Test from radiobuttons
            if (this.rbEyeDamageNotTested.Checked)
            {
                // This uses the same null, false and true mapping for the eye damage result.
                MixData.Hazards.HealthHazards.EyeDamageAndIrritationCategories.IndicationOfEyeDamageByInVitro = null;
            }
            if (this.rbEyeDamageNo.Checked)
            {
                MixData.Hazards.HealthHazards.EyeDamageAndIrritationCategories.IndicationOfEyeDamageByInVitro = false;
            }
            if (this.rbEyeDamageYes.Checked)
            {
                MixData.Hazards.HealthHazards.EyeDamageAndIrritationCategories.IndicationOfEyeDamageByInVitro = true;
            }            

            // 28. Read Indication of Eye Irritation by In Vitro Test from radiobuttons
            if (this.rbEyeIrritationNotTested.Checked)
            {
                MixData.Hazards.HealthHazards.EyeDamageAndIrritationCategories.IndicationOfEyeIrritationByInVitro = null;
            }
            if (this.rbEyeIrritationNo.Checked)
            {
                MixData.Hazards.HealthHazards.EyeDamageAndIrritationCategories.IndicationOfEyeIrritationByInVitro = false;
            }
            if (this.rbEyeIrritationYes.Checked)
            {
                MixData.Hazards.HealthHazards.EyeDamageAndIrritationCategories.IndicationOfEyeIrritationByInVitro = true;
            }

            // 29.1 Get Specific Target Organ Toxicity - Single Exposure Category from ComboBox    
            MixData.Hazards.HealthHazards.StotSingleExposureCategories.Category = (int)this.cbStotSingleExposureCategory.SelectedValue;

            // 29.2 Get Specific Target Organ Toxicity - Single Exposure - Inhalation Check Box
            MixData.Hazards.HealthHazards.StotSingleExposureCategories.Inhalation = this.chkStotSingleExposureInhalation.Checked;

            // 29.3 Get Specific Target Organ Toxicity - Single Exposure - Dermal Check Box
            MixData.Hazards.HealthHazards.StotSingleExposureCategories.Dermal = this.chkStotSingleExposureDermal.Checked;

            // 29.4 Get Specific Target Organ Toxicity - Single Exposure - Oral Check Box
            MixData.Hazards.HealthHazards.StotSingleExposureCategories.Oral = this.chkStotSingleExposureOral.Checked;

            // 29.5 Get Specific Target Organ Toxicity - Single Exposure - H335 - May Cause Respiratory Irritation Check Box
            MixData.Hazards.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation = this.chkStotMayCauseRespiratoryIrritation.Checked;

            // 29.6 Get Specific Target Organ Toxicity - Single Exposure - H336 - May Cause Drowsiness or Dizziness Check Box
            MixData.Hazards.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness = this.chkStotMayCauseDrowsinessOrDizzyness.Checked;

            // 30.1 Get Specific Target Organ Toxicity - Repeated Dose Category from ComboBox
            MixData.Hazards.HealthHazards.StotRepeatedExposureCategories.Category = (int)this.cbStotRepeatedExposureCategory.SelectedValue;

            // 30.2 Get Specific Target Organ Toxicity - Repeated Dose Toxicity - Inhalation Check Box
            MixData.Hazards.HealthHazards.StotRepeatedExposureCategories.Inhalation = this.chkStotRepeatedExposureInhalation.Checked;

            // 30.3 Get Specific Target Organ Toxicity - Repeated Dose Toxicity - Dermal Check Box
            MixData.Hazards.HealthHazards.StotRepeatedExposureCategories.Dermal = this.chkStotRepeatedExposureDermal.Checked;

            // 30.4 Get Specific Target Organ Toxicity - Repeated Dose Toxicity - Oral Check Box
            MixData.Hazards.HealthHazards.StotRepeatedExposureCategories.Oral = this.chkStotRepeatedExposureOral.Checked;

            // 31. Get Aspiration Hazard Category from ComboBox
            MixData.Hazards.HealthHazards.AspirationHazardCategories.Category = (int)this.cbAspirationHazardCategory.SelectedValue;

            // 32. Get Kinematic Viscosity (for Aspiration Hazards)
            this.txtKinematicViscosity.Text = this.txtKinematicViscosity.Text.Trim();//remove blanks at begginning and end
            if (this.txtKinematicViscosity.Text.Equals(String.Empty))
            {
                // An empty box means no value is given and is stored as null. The density and
                // dynamic viscosity boxes below work the same way.
                MixData.Hazards.HealthHazards.AspirationHazardCategories.KinematicViscosity = null;
            }
            else
            {
                decimal? kinematicviscosity = Common.ConvertToDecimal(this.txtKinematicViscosity.Text);
                // Only negatives are rejected, so 0 is accepted as a value.
                if(!kinematicviscosity.HasValue || kinematicviscosity < 0)
                {
                    MessageBox.Show("The given kinematic viscosity value is invalid. " + 
                                    "Please enter a positive decimal.",
                                    "Invalid Kinematic Viscosity",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return null;
                }
                MixData.Hazards.HealthHazards.AspirationHazardCategories.KinematicViscosity = kinematicviscosity;
            }

            // 33. Get Dynamic Viscosity (for Aspiration Hazards)
            this.txtDynamicViscosity.Text = this.txtDynamicViscosity.Text.Trim(); //remove blanks at begginning and end
            if (this.txtDynamicViscosity.Text.Equals(String.Empty))
            {
                MixData.Hazards.HealthHazards.AspirationHazardCategories.DynamicViscosity = null;
            }
            else
            {
                decimal? dynamicViscosity = Common.ConvertToDecimal(this.txtDynamicViscosity.Text);
                if (!dynamicViscosity.HasValue || dynamicViscosity < 0)
                {
                    MessageBox.Show("The given dynamic viscosity value is invalid. " +
                        "Please enter a positive decimal.",
                        "Invalid dynamic Viscosity",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return null;
                }
                MixData.Hazards.HealthHazards.AspirationHazardCategories.DynamicViscosity = dynamicViscosity;
            }

            // 34. Get Density (for Aspiration Hazards)
            this.txtDensity.Text = this.txtDensity.Text.Trim(); //remove blanks at begginning and end
            if (this.txtDensity.Text.Equals(String.Empty))
            {
                MixData.Hazards.HealthHazards.AspirationHazardCategories.Density = null;
            }
            else
            {
                decimal? density = Common.ConvertToDecimal(this.txtDensity.Text);
                if (!density.HasValue || density < 0)
                {
                    MessageBox.Show("The given density value is invalid. Please enter a positive decimal.",
                                    "Invalid Density",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return null;
                }
                MixData.Hazards.HealthHazards.AspirationHazardCategories.Density = density;
            }

            // 35. Get Kinematic Viscosity Range
            if (cbKinematicViscosityRanges.SelectedIndex == 0)
            {
                // Index 0 is the "not given" entry. Any other index is stored as the range number
                // itself. For example, the third entry (index 2) is stored as 2, so reordering the
                // list items changes the stored values.
                MixData.Hazards.HealthHazards.AspirationHazardCategories.KinematicViscosityRange = null;
            }
            else
            {
                MixData.Hazards.HealthHazards.AspirationHazardCategories.KinematicViscosityRange = cbKinematicViscosityRanges.SelectedIndex;
            }

            // 36.1. Get Acute Inhalation Toxicity Category
            MixData.Hazards.HealthHazards.AcuteToxicityCategories.InhalationCategory = (int)this.cbAcuteToxicityInhalationCategory.SelectedValue;

            // 36.2. Get Acute LC50
            this.txtAcuteInhalationLC50.Text = this.txtAcuteInhalationLC50.Text.Trim(); //remove blanks at begginning and end
            if (this.txtAcuteInhalationLC50.Text.Equals(String.Empty))
            {
                // An empty LC50 stays null. The physical state check further down depends on this
                // null.
                MixData.Hazards.HealthHazards.AcuteToxicityCategories.InhalationLC50 = null;
            }
            else
            {
                decimal? lc50 = Common.ConvertToDecimal(this.txtAcuteInhalationLC50.Text);
                if (!lc50.HasValue || lc50 < 0)
                {
                    MessageBox.Show("The given LC50 value for Acute Inhalation Toxicity is invalid. Please enter a positive decimal.",
                                    "Invalid LC50",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return null;
                }
                // The cast cannot fail because HasValue was checked just above.
                MixData.Hazards.HealthHazards.AcuteToxicityCategories.InhalationLC50 = (decimal)lc50;
            }

            // 36.3. Get Acute Dermal Toxicity Category
            MixData.Hazards.HealthHazards.AcuteToxicityCategories.DermalCategory = (int)this.cbAcuteToxicityDermalCategory.SelectedValue;

            // 36.4. Get Acute LD50
            this.txtAcuteDermalLD50.Text = this.txtAcuteDermalLD50.Text.Trim(); //remove blanks at begginning and end
            if (this.txtAcuteDermalLD50.Text.Equals(String.Empty))
            {
                MixData.Hazards.HealthHazards.AcuteToxicityCategories.DermalLD50 = null;
            }
            else
            {
                decimal? ld50 = Common.ConvertToDecimal(this.txtAcuteDermalLD50.Text);
                if (!ld50.HasValue || ld50 < 0)
                {
                    MessageBox.Show("The given LD50 value for Acute Dermal Toxicity is invalid. Please enter a positive decimal.",
                                    "Invalid LD50",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return null;
                }
                MixData.Hazards.HealthHazards.AcuteToxicityCategories.DermalLD50 = (decimal)ld50;
            }

            // 36.5. Get Acute Oral Toxicity Category
            MixData.Hazards.HealthHazards.AcuteToxicityCategories.OralCategory = (int)this.cbAcuteToxicityOralCategory.SelectedValue;

            // 36.6. Get Acute Oral LD50
            this.txtAcuteOralLD50.Text = this.txtAcuteOralLD50.Text.Trim(); //remove blanks at begginning and end
            if (this.txtAcuteOralLD50.Text.Equals(String.Empty))
            {
                MixData.Hazards.HealthHazards.AcuteToxicityCategories.OralLD50 = null;
            }
            else
            {
                decimal? ld50 = Common.ConvertToDecimal(this.txtAcuteOralLD50.Text);
                if (!ld50.HasValue || ld50 < 0)
                {
                    MessageBox.Show(
                        "The given LD50 value for Acute Oral Toxicity is invalid. Please enter a positive decimal.",
                        "Invalid LD50",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return null;
                }
                MixData.Hazards.HealthHazards.AcuteToxicityCategories.OralLD50 = (decimal)ld50;
            }

            // 36.7. Get selected PhysicalStateInTest from 
            if ((Guid)this.cbAcuteToxicityPhysicalState.SelectedValue == new Guid())
            {
                // A physical state is required only when an inhalation LC50 was entered. Without
                // an LC50, an empty selection is allowed.
                if (MixData.Hazards.HealthHazards.AcuteToxicityCategories.InhalationLC50 != null)
                {
                    MessageBox.Show("A PhysicalState for AcuteInhalationtoxicity is not selected.", 
                                    "Invalid PhysicalState",
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);

                    return null;
                }
            }
            // Guid.Empty is stored as it is when no state was selected and no LC50 was entered.
            MixData.Hazards.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest
                = (Guid) this.cbAcuteToxicityPhysicalState.SelectedValue;

            // 37.1. Get Aquatic Toxicity - Acute Hazard Category from Combobox
            MixData.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityAcuteCategory = (int)this.cbAquaticToxicityAcuteCategory.SelectedValue;

            // 37.2. Get Aquatic Toxicity - Chronic Hazard Category from Combobox
            MixData.Hazards.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityChronicCategory = (int)this.cbAquaticToxicityChronicCategory.SelectedValue;

            // 38. Get OzoneLayerCategory from ComboBox
            MixData.Hazards.EnvironmentalHazards.OzoneLayerCategories.OzoneLayerCategory = (int)cbOzoneLayerCategory.SelectedValue;

            // 39.1. Get Hazard Identifications  
            this.dgvPhysical.EndEdit();
            // EndEdit commits any cell still being edited, such as a checkbox the user just
            // clicked. Without it, the binding lists read below could miss the last change. These
            // calls must stay before the reads.
            this.dgvPhysicalSupplemental.EndEdit();
            this.dgvHealthSupplementalInformation.EndEdit();
            this.dgvEnvironmentalSupplemental.EndEdit();
            this.dgvSupplemental.EndEdit();
            // Only the indications marked as selected are copied into the mixture.
            MixData.Hazards.PhysicalHazards.PhysicalHazardStatements = Common.GetSelectedHazardIndicationsFromHazardIndicationDataBindings(PhysicalHazardStatements);
            MixData.Hazards.PhysicalHazards.PhysicalSupplementalInformation = Common.GetSelectedHazardIndicationsFromHazardIndicationDataBindings(PhysicalSupplementalInformation);
            MixData.Hazards.HealthHazards.HealthSupplementalInformation = Common.GetSelectedHazardIndicationsFromHazardIndicationDataBindings(HealthSupplementalInformation);
            MixData.Hazards.EnvironmentalHazards.EnvironmentalSupplementalInformation = Common.GetSelectedHazardIndicationsFromHazardIndicationDataBindings(EnvironmentalSupplementalInformation);
            MixData.Hazards.SupplementalInformation = Common.GetSelectedHazardIndicationsFromHazardIndicationDataBindings(SupplementalInformation);

            // 40. Get Ingredients of the mixture
            foreach (IngredientDataBinding binding in Ingredients)
            {
                // Each binding row adds one ingredient, in grid order. An empty ingredient list
                // gives a mixture with no ingredients and no error.
                IngredientData ingredientData = new IngredientData();
                ingredientData = Common.GetIngredientDataFromIngredientDataBinding(binding);
                MixData.Ingredients.Add(ingredientData);
            }

            // This point is reached only when every check above has passed.
            return MixData;
        }

        /// <summary>
        /// Configures the current window for the specification of a new mixture.
        /// (All fields are empty or set to default values, respectively.)
        /// </summary>
        private void CreateNewMixture()
        {
            // 1.  Initialize Sources of Bindings
            this.Ingredients = new List<IngredientDataBinding>();
            // The lists are cloned so that edits to this mixture never change the empty templates,
            // which are used again for every new mixture.
            this.PhysicalHazardStatements = Common.CloneHazardIndicationDataBinding(this.EmptyPhysicalHazardStatements);
            this.PhysicalSupplementalInformation = Common.CloneHazardIndicationDataBinding(this.EmptyPhysicalSupplementalInformation);
            this.HealthSupplementalInformation = Common.CloneHazardIndicationDataBinding(this.EmptyHealthSupplementalInformation);
            this.EnvironmentalSupplementalInformation = Common.CloneHazardIndicationDataBinding(this.EmptyEnvironmentalSupplementalInformation);
            this.SupplementalInformation = Common.CloneHazardIndicationDataBinding(this.EmptySupplementalInformation);

            //Late-initialization (so changes bindings as well)
            this.bsIngredients.DataSource = this.Ingredients;

            // 2. Data Grid Views (also their bindings)
            this.FillDataGrids();

            // 3. Fill ComboBoxes (only if applicable); Reset the Bindings
            if (this.FirstLoad)
            {             
                // The combo box lists are filled and the binding sources reset only on the first
                // call. Later calls keep the lists and clear only the values.
                LoadStatusList();
                LoadPhysicalStateList();
                this.ResetBindingSources();
                // The panels are enabled here, so they stay disabled until the first new mixture
                // has been set up.
                this.pnlMixture.Enabled = true;
                this.pnlIngredients.Enabled = true;

                // Clearing the flag sends every later call down the else branch.
                this.FirstLoad = false;
            }
            else
            {
                // The values are cleared before the binding sources are reset, so the grids redraw
                // from the fresh lists assigned above.
                this.ClearValuesForNewMixture();
                // Reset the local data binding of the designer controls (for adding rows)
                this.bsPhysical.ResetBindings(true);
                // ResetBindings(true) tells bound controls that the data source and its schema may
                // have changed, so they reread the new list objects.
                this.bsPhysicalSupplemental.ResetBindings(true);
                this.bsAquaticToxicityAcute.ResetBindings(true);
                this.bsEnvironmentalSupplemental.ResetBindings(true);
                this.bsSupplemental.ResetBindings(true);
                // bsIngredients was given the new list above, and this reset makes the grid drop
                // the rows of the previous mixture.
                this.bsIngredients.ResetBindings(true);
            }

            // 4. Create a new GUID for the new mixture
            this.MixtureId = Guid.NewGuid();
        }

        /// <summary>
        /// Creates an XML document from mixture data based on the 
        /// current status of the window.
        /// </summary>
        /// <returns>
        /// XmlDocument, or null when a field of the mixture is invalid
        /// </returns>
        private XmlDocument CreateXmlDocumentFromCurrentMixture()
        {
            // in case this call comes over a remote interface we must init
            CommonMethods.InitMethod();

            // 1. Create mixture data object
            MixtureData mixtureData = this.CreateMixtureData();
            // CreateMixtureData has already told the user what is wrong; there is nothing to save.
            if (mixtureData == null)
            {
                return null;
            }

            // 2. Create the xml document from it
            string xmlConfiguration = this.Model.CreateXmlConfiguration(mixtureData);

            // 3. Create the document from the xml string and return it
            XmlDocument xmlDoc = new XmlDocument();
            // LoadXml throws an XmlException if the string is not well-formed XML.
            xmlDoc.LoadXml(xmlConfiguration);

            // The returned document is a separate parse of the string, so changes to it do not
            // reach the model.
            return xmlDoc;
        }

        /// <summary>
        /// Loads the result file and displays it in a 
        /// new window.
        /// </summary>
        private void DisplayResult(string initialDirectory)
        {
            // in case this call comes over a remote interface we must init
            CommonMethods.InitMethod();

            // 1. Load file
            MixtureResult mixtureResult = this.LoadResultFile(initialDirectory);
            // Null here is taken as "no result to show", and no window is opened.
            if (mixtureResult == null)
                return;

            // 2. Create html code
            string htmlString = this.Model.CreateMixtureResultHtml(mixtureResult);

            // 3. Show new form with html code
            this.ResultForm = new frmResult(htmlString);
            // As an owned form, the result window stays above the main form and closes when the
            // main form closes.
            this.ResultForm.Owner = this;
            // Show is modeless, so the main form stays usable. Each call replaces ResultForm with
            // a new window, and windows opened earlier stay open without being referenced.
            this.ResultForm.Show();
        }
        #endregion
    }
}
