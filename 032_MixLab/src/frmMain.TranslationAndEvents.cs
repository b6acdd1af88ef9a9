/*
 * Sets the translated texts of frmMain's controls and handles the form's load, ingredient and
 * acute-toxicity events. Each Translate method writes a control's Text from a numeric label key
 * plus a #-wrapped default text, and the status list is rebuilt key by key through
 * TranslateStatus. The three ways of adding an ingredient (new-ingredient dialog, import dialog,
 * XML file) end the same way: append to Ingredients, reset bsIngredients, translate dgvIngredients
 * again, then SetIngredientInfo. The grid handlers draw icons in, and act on clicks in, the Edit,
 * Delete, Save and Refresh columns. The radio handlers switch each acute toxicity group between a
 * category choice and a typed LD50/LC50 value.
 */
using JALVIREN.Framework.UI.WinForms;
using JALVIREN.Framework.ErrorHandling;
using System;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Domain.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace MixLab
{
    /// <summary>
    /// The form that user came onto
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Translates all labels on the form
        /// </summary>
        private void TranslateLabels()
        {
            // Every line follows one pattern: a label key and a default text between # marks. A
            // key is reused wherever the wording repeats. Key 5212 serves all thirteen category
            // labels, and 5192 serves the four Supplemental Information captions here. Pairs share
            // 5206 (mg/kg bodyweight units), 5222 (both LD50 labels), 5219 (both kinematic
            // viscosity labels) and 5217 (the eye and skin in-vitro irritation labels).
            CommonMethods.InitMethod();
            this.lblIngredients.Text = Translator.TranslateLabel(5218, "#Ingredients#");

            //Acute Toxicity Dermal
            this.lblAcuteToxicityDermalCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Acute Toxicity Inhalation
            this.lblAcuteToxicityInhalationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Acute Toxicity Oral
            this.lblAcuteToxicityOralCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Aquatic Toxicity Acute
            this.lblAquaticToxicityAcuteCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Aquatic Toxicity Chronic
            this.lblAquaticToxicityChronicCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Aspiration Hazard
            this.lblAspirationHazardCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Eye Damage
            this.lblEyeDamageCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //OzoneLayer
            this.lblOzoneLayerCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Respiratory Sensitization
            this.lblRespiratorySensitizationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Skin Corrosion and Irritation
            this.lblSkinCorrosionAndIrritationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //Skin Sensitization
            this.lblSkinSensitizationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //STOT - Repeated Exposure
            this.lblStotRepeatedExposureCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //STOT - Single Exposure
            this.lblStotSingleExposureCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            //"mg/kg bodyweight"
            this.lblAcuteToxicityDermalLD50Unit.Text = Translator.TranslateLabel(5206, "#mg/kg bodyweight#");

            //"mg/L/4h"
            this.lblAcuteToxicityInhalationmgl.Text = Translator.TranslateLabel(5207, "#mg/L/4h#");

            //"ppmV/4h"
            this.lblAcuteToxicityInhalationppmV.Text = Translator.TranslateLabel(5210, "#ppmV/4h#");

            //"mg/kg bodyweight"
            this.lblAcuteToxicityOralLD50Unit.Text = Translator.TranslateLabel(5206, "#mg/kg bodyweight#");

            //"g/cm³"
            this.lblDensityUnit.Text = Translator.TranslateLabel(5205, "#g/cm³#");

            //"Pa.s"
            this.lblDynamicViscosityUnit.Text = Translator.TranslateLabel(5209, "#Pa.s#");

            //"mm²/s"
            this.lblKinematicViscosityUnit.Text = Translator.TranslateLabel(5208, "#mm²/s#");

            //"Acid / Alkaline Reserve"
            this.lblAcidAlkalineReserve.Text = Translator.TranslateLabel(5211, "#Acid / Alkaline Reserve#");

            //"Description"
            this.lblDescription.Text = Translator.TranslateLabel(3772, "#Description#");

            //"Mixture"
            this.lblMixture.Text = Translator.TranslateLabel(5172, "#Mixture#");

            //"Name"
            this.lblMixtureName.Text = Translator.TranslateLabel(181, "#Name#");

            //"Number"
            this.lblMixtureNo.Text = Translator.TranslateLabel(3439, "#Number#");

            //"pH"
            this.lblMixturePh.Text = Translator.TranslateLabel(5173, "#pH#");

            //"Physical Information"
            this.lblPhysicalInformation.Text = Translator.TranslateLabel(5174, "#Physical Information#");

            //"Physical State During Use"
            this.lblPhysicalStateDuringUse.Text = Translator.TranslateLabel(5224, "#Physical State During Use#");

            //"Status"
            this.lblStatus.Text = Translator.TranslateLabel(210, "#Status#");

            //"Physical Hazard Statements"
            this.lblPhysicalHazardStatements.Text = Translator.TranslateLabel(5181, "#Physical Hazard Statements#");

            //"Supplemental Information"
            this.lblPhysicalSupplementalInformation.Text = Translator.TranslateLabel(5192, "#Supplemental Information#");

            //"LD50"
            this.lblAcuteDermalLD50.Text = Translator.TranslateLabel(5222, "#LD50#");

            //"LD50"
            this.lblAcuteOralLD50.Text = Translator.TranslateLabel(5222, "#LD50#");

            //"LC50"
            this.lblAcuteInhalationLC50.Text = Translator.TranslateLabel(5221, "#LC50#");

            //"Acute Toxicity - Dermal"
            this.lblAcuteToxicityDermal.Text = Translator.TranslateLabel(5175, "#Acute Toxicity - Dermal#");

            //"Acute Toxicity - Inhalation"
            this.lblAcuteToxicityInhalation.Text = Translator.TranslateLabel(5176, "#Acute Toxicity - Inhalation#");

            //"Physical State in test"
            this.lblAcuteToxicityPhysicalState.Text = Translator.TranslateLabel(5223, "# Physical State in test#");

            //"Acute Toxicity - Oral"
            this.lblAcutToxicityOral.Text = Translator.TranslateLabel(5177, "#Acut Toxicity - Oral#");

            //"Aspiration Hazard"
            this.lblAspirationHazard.Text = Translator.TranslateLabel(4952, "#Aspiration Hazard#");

            //"Density"
            this.lblDensity.Text = Translator.TranslateLabel(5213, "#Density#");

            //"Dynamic Viscosity"
            this.lblDynamicViscosity.Text = Translator.TranslateLabel(5214, "#Dynamic Viscosity#");

            //"Eye Damage / Irritation"
            this.lblEyeDamageIrritation.Text = Translator.TranslateLabel(5180, "#Eye Damage / Irritation#");

            //"Indication of Damage by In Vitro"
            this.lblEyeIndicationOfDamageByInVitro.Text = Translator.TranslateLabel(5216, "#Indication of Damage by In Vitro#");

            //"Indication of Irritation by In Vitro"
            this.lblEyeIndicationOfIrritationByInVitro.Text = Translator.TranslateLabel(5217, "#Indication of Irritation by In Vitro#");

            //"Supplemental Information"
            this.lblHealthSupplementalInformation.Text = Translator.TranslateLabel(5192, "#Supplemental Information#");

            //"Kinematic Viscosity (40°C)"
            this.lblKinematicViscosity.Text = Translator.TranslateLabel(5219, "#Kinematic Viscosity (40°C)#");

            //"Kinematic Viscosity (40°C)"
            this.lblKinematicViscosityRange.Text = Translator.TranslateLabel(5219, "#Kinematic Viscosity (40°C)#");

            //"RespiratorySensitization"
            this.lblRespiratorySensitization.Text = Translator.TranslateLabel(5185, "#RespiratorySensitization#");

            //"Skin Corrosion / Irritation"
            this.lblSkinCorrosionIrritation.Text = Translator.TranslateLabel(5186, "#Skin Corrosion / Irritation#");

            //"Indication of Corrosion by In Vitro"
            this.lblSkinIndicationOfCorrosionByInVitro.Text = Translator.TranslateLabel(5215, "#Indication of Corrosion by In Vitro#");

            //"Indication of Irritation by In Vitro"
            this.lblSkinIndicationOfIrritationByInVitro.Text = Translator.TranslateLabel(5217, "#Indication of Irritation by In Vitro#");

            // "Skin Sensitization"
            this.lblSkinSensitization.Text = Translator.TranslateLabel(5187, "#Skin Sensitization#");

            //"STOT - Repeated Exposure"
            this.lblStotRepeatedExposure.Text = Translator.TranslateLabel(4959, "#STOT - Repeated Exposure#");

            //"STOT - Single Exposure"
            this.lblStotSingleExposure.Text = Translator.TranslateLabel(4958, "#STOT - Single Exposure#");

            //"Aquatic Toxicity - Acute"
            this.lblAquaticToxicityAcute.Text = Translator.TranslateLabel(5178, "#Aquatic Toxicity - Acute#");

            // The chronic aquatic heading has its own key, 5179, next to the acute heading's 5178.
            // Their category labels above both use the shared key 5212.
            this.lblAquaticToxicityChronic.Text = Translator.TranslateLabel(5179, "#Aquatic Toxicity - Chronic#");

            //"Supplemental Information"
            this.lblEnvironmentalSupplementalInformation.Text = Translator.TranslateLabel(5192, "#Supplemental Information#");

            //"OzoneLayer"
            this.lblOzoneLayer.Text = Translator.TranslateLabel(4961, "#OzoneLayer#");

            //"Supplemental Information"
            this.lblSupplementalInformation.Text = Translator.TranslateLabel(5192, "#Supplemental Information#");
        }

        /// <summary>
        /// Translates physical states on the Physical state comboboxes
        /// </summary>
        private void TranslatePhysicalStates()
        {
            // Unlike the status list, the physical states are not translated in place. The list is
            // built again and then loaded, so the build must come before the load for the combo
            // boxes to get the new entries.
            CommonMethods.InitMethod();
            //Create the Physical States list and Load into combo boxes
            SetPhysicalStateList();
            LoadPhysicalStateList();
        }

        /// <summary>
        /// Translates the Groupfields Radio Buttons of the Health Hazard Tab
        /// </summary>
        private void TranslateRadioButtons()
        {
            // The four Yes/No/Not tested groups (eye damage, eye irritation, skin corrosion, skin
            // irritation) reuse the same three keys: 214, 215 and 5196. The three acid/alkaline
            // reserve choices use 5197 to 5199.
            CommonMethods.InitMethod();
            //"No"
            this.rbEyeDamageNo.Text = Translator.TranslateLabel(215, "#No#");

            //"Not tested"
            this.rbEyeDamageNotTested.Text = Translator.TranslateLabel(5196, "#Not tested#");

            //"Yes"
            this.rbEyeDamageYes.Text = Translator.TranslateLabel(214, "#Yes#");

            //"No"
            this.rbEyeIrritationNo.Text = Translator.TranslateLabel(215, "#No#");

            //"Not tested"
            this.rbEyeIrritationNotTested.Text = Translator.TranslateLabel(5196, "#Not tested#");

            //"Yes"
            this.rbEyeIrritationYes.Text = Translator.TranslateLabel(214, "#Yes#");

            //"No"
            this.rbSkinCorrosionNo.Text = Translator.TranslateLabel(215, "#No#");

            //"Not tested"
            this.rbSkinCorrosionNotTested.Text = Translator.TranslateLabel(5196, "#Not tested#");

            //"Yes"
            this.rbSkinCorrosionYes.Text = Translator.TranslateLabel(214, "#Yes#");

            //"No"
            this.rbSkinIrritationNo.Text = Translator.TranslateLabel(215, "#No#");

            //"Not tested"
            this.rbSkinIrritationNotTested.Text = Translator.TranslateLabel(5196, "#Not tested#");

            //"Yes"
            this.rbSkinIrritationYes.Text = Translator.TranslateLabel(214, "#Yes#");

            //"Corrosive"
            this.rbAcidAlkalineReserveCorrosive.Text = Translator.TranslateLabel(5197, "#Corrosive#");

            //"Not Corrosive"
            this.rbAcidAlkalineReserveNotCorrosive.Text = Translator.TranslateLabel(5198, "#Not Corrosive#");

            //"No Test Results"
            this.rbAcidAlkalineReserveNoTestResults.Text = Translator.TranslateLabel(5199, "#No Test Results#");

            // These fourteen radio buttons get an empty caption, so none of them shows text of its
            // own after translation.
            this.rbAcuteDermalToxicityCategory.Text = "";
            this.rbAcuteDermalToxicityLD50.Text = "";
            this.rbAcuteInhalationToxicityCategory.Text = "";
            this.rbAcuteInhalationToxicityLC50.Text = "";
            this.rbAcuteOralToxicityCategory.Text = "";
            this.rbAcuteOralToxicityLD50.Text = "";
            this.rbAspirationHazardCategory.Text = "";
            this.rbCustomViscosity.Text = "";
            this.rbDynamicViscosity.Text = "";
            this.rbEyeDamageAndIrritationCategory.Text = "";
            this.rbEyeDamageAndIrritationCheck.Text = "";
            this.rbSkinCorrosionAndIrritationCategory.Text = "";
            this.rbKinematicViscosity.Text = "";
            this.rbSkinCorrosionAndIrritationCheck.Text = "";
        }

        /// <summary>
        /// Translates the mixture status list
        /// </summary>
        private void TranslateStatusList()
        {
            // Rebuilds StatusList so every key stays the same and every value becomes the
            // translated text of that key. Because the values are taken from the keys and not from
            // the old values, running it again after a language change translates from scratch.
            CommonMethods.InitMethod();
            // If the list was never filled, SetStatusList fills it first. Otherwise the foreach
            // below would have nothing to walk, or would fail on a null list.
            if (this.StatusList == null)
                this.SetStatusList();

            // A new dictionary is filled instead of overwriting values inside the foreach, because
            // changing a Dictionary while enumerating it throws. Keys come from a dictionary, so
            // Add can never meet a duplicate.
            Dictionary<string, string> translatedRefStatus = new Dictionary<string, string>();

            foreach (KeyValuePair<string, string> status in this.StatusList)
            {
                // For example, the key "ApprovalPending" is stored with the text for label 5263
                // ("#To Review#" as default). Any key the switch does not know is stored with the
                // Pending text.
                translatedRefStatus.Add(status.Key, this.TranslateStatus(status.Key));
            }

            // Replacing the field only after the loop means StatusList is never half translated.
            this.StatusList = translatedRefStatus;

            // Loading runs after the swap, so the status control is filled from the translated
            // values.
            this.LoadStatusList();
        }

        /// <summary>
        /// Translates an individual status
        /// If there is no match then we
        /// return translation for Pending
        /// </summary>
        /// <param name="status">The status to translate</param>
        /// <returns>The translated status</returns>
        private string TranslateStatus(string status)
        {
            // Maps a status key to its translated display text. "Pending" and every unmatched key
            // share one branch, so a new or misspelled status still shows as Pending instead of
            // throwing.
            CommonMethods.InitMethod();
            switch (status)
            {
                case "Approved":
                    return Translator.TranslateLabel(5262, "#Approved#"); //Approved

                case "ApprovalPending":
                    return Translator.TranslateLabel(5263, "#To Review#"); //To Review

                // A null status also lands here, because a string switch with no null case sends
                // null to default.
                case "Pending":
                default:
                    return Translator.TranslateLabel(4438, "#Pending#"); //Pending
            }
        }

        /// <summary>
        /// Translates the toolstrip items
        /// </summary>
        private void TranslateToolStripItems()
        {
            // Menu captions only. Key 41 (Save) also gives the grid's Save tooltip, and every item
            // is set on its own, so the order of these lines does not matter.
            CommonMethods.InitMethod();
            this.tsmiFile.Text = Translator.TranslateLabel(132, "#File#");
            this.tsmiOpen.Text = Translator.TranslateLabel(40, "#Open#");
            this.tsmiNew.Text = Translator.TranslateLabel(39, "#New#");
            this.tsmiSave.Text = Translator.TranslateLabel(41, "#Save#");
            this.tsmiSaveAs.Text = Translator.TranslateLabel(5304, "#Save as#");
            this.tsmiOpenResult.Text = Translator.TranslateLabel(5226, "#View Result#");
            this.tsmiExit.Text = Translator.TranslateLabel(2278, "#Exit#");
            this.tsmiTools.Text = Translator.TranslateLabel(2595, "#Tools#");
            this.tsmiCalculator.Text = Translator.TranslateLabel(5164, "#Calculator#");
            this.tsmiLabelling.Text = Translator.TranslateLabel(173, "#Labelling#");
            this.tsmiOptions.Text = Translator.TranslateLabel(108, "#Settings#");
            this.tsmiTest.Text = Translator.TranslateLabel(2698, "#Test#");
            this.tsmiCreateIntegrationTest.Text = Translator.TranslateLabel(5225, "#Create Test#");
            this.tsmiOpenTestMixture.Text = Translator.TranslateLabel(5227, "#Open Mixture#");
            this.tsmiOpenTestResult.Text = Translator.TranslateLabel(5228, "#Open Result#");
            this.tsmiHelp.Text = Translator.TranslateLabel(123, "#Help#");
            this.tsmiDocumentation.Text = Translator.TranslateLabel(2060, "#Documentation#");
            this.tsmiFaq.Text = Translator.TranslateLabel(5229, "#FAQ#");
            this.tsmiAbout.Text = Translator.TranslateLabel(125, "#About#");
        }

        /// <summary>
        /// Translates the tab pages
        /// </summary>
        private void TranslateTabPages()
        {
            // Key 5192 also titles the Supplemental Information labels in TranslateLabels, so
            // changing that translation changes the tab and the labels together.
            CommonMethods.InitMethod();
            this.tpEnvironmental.Text = Translator.TranslateLabel(4937, "#Environmental Hazards#"); //"Environmental Hazards"

            this.tpGeneral.Text = Translator.TranslateLabel(5230, "#General Information#"); //"General Information"

            this.tpHealth.Text = Translator.TranslateLabel(4935, "#Health Hazards#"); //"Health Hazards"

            this.tpPhysical.Text = Translator.TranslateLabel(4936, "#Physical Hazards#"); //"Physical Hazards"

            this.tpSupplemental.Text = Translator.TranslateLabel(5192, "#Supplemental Information#"); //"Supplemental Information"
        }

        /// <summary>
        /// Form load
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                // The wait cursor covers the whole setup; the finally block below puts the arrow
                // back even when a step throws.
                this.Cursor = Cursors.WaitCursor;
                // Form setup must run before the mixture data is filled, since
                // FillInitialMixtureData works on the controls it prepares.
                this.InitializeForm();
                // An empty string, not null, means no file has been opened or saved yet.
                this.PreviousFileLocation = string.Empty;
                this.FillInitialMixtureData();
                // FirstLoad is set only after the initial data is in place, so anything that
                // checks it sees the form fully filled.
                this.FirstLoad = true;
                // The user name is lowercased before the comparison, so the match ignores case
                // only if DemoUser itself is lowercase. A mixed-case DemoUser would never match.
                if (InterfaceBlock.Current.UserName.ToLower() == DemoUser)
                    this.EnableDemoMode();
            }
            catch (Exception ex)
            {
                // Any failure during load is shown to the user and not rethrown, so the form still
                // opens, possibly only partly set up.
                ErrorHandler.ShowErrorBox(ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Validates and adds data to the ingredients list and updates the view
        /// </summary>
        /// <param name="sender">button which fired the event</param>
        /// <param name="e">methodparams</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The cursor is set before the dialog opens. An early return on Cancel still
                // passes through the finally block that restores it.
                Cursor = Cursors.WaitCursor;
                frmNewIngredient frmAddIngredient = new frmNewIngredient();

                DialogResult result = frmAddIngredient.ShowDialog();

                // Only Cancel stops here; any other dialog result goes on to build the ingredient.
                if (result == DialogResult.Cancel) return;

                IngredientDataBinding newIngredient = new IngredientDataBinding();
                // A fresh Guid identifies the ingredient regardless of the Number the user typed,
                // so two ingredients may share a Number and still be told apart.
                newIngredient.ID = Guid.NewGuid();
                // Number arrives as a string. A value that int.Parse rejects throws, jumps to the
                // catch, and the ingredient is not added.
                newIngredient.Number = int.Parse(frmAddIngredient.Number);
                newIngredient.Name = frmAddIngredient.IngredientName;
                newIngredient.EcIndexNumber = frmAddIngredient.EcIndexNumber;
                newIngredient.CasNumber = frmAddIngredient.CasNumber;
                newIngredient.ReachRegistrationNumber = frmAddIngredient.ReachRegistrationNumber;
                newIngredient.Concentration = frmAddIngredient.Concentration;
                // Each new ingredient's health supplemental information comes from passing the
                // shared EmptyHealthSupplementalInformation template through
                // CloneHazardIndicationDataBinding, not from assigning the template itself.
                newIngredient.HazardsBinding.HealthHazards.HealthSupplementalInformation = Common.CloneHazardIndicationDataBinding(EmptyHealthSupplementalInformation);

                // The list changes first; the binding source and grid only pick it up on the reset
                // below.
                Ingredients.Add(newIngredient);

                // ResetBindings(true) makes the binding source re-read both the list and its
                // structure. The grid is then translated again and SetIngredientInfo runs last, so
                // it sees the new row.
                this.bsIngredients.ResetBindings(true);
                this.TranslateDataGridView(dgvIngredients);
                this.SetIngredientInfo();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Imports an ingredient through the import dialog
        /// If an ingredient is returned, it is added to the list of ingredients
        /// </summary>
        /// <param name="sender">Button which fired the event</param>
        /// <param name="e">Methodparams</param>
        private void btnImportIngredient_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                this.Cursor = Cursors.WaitCursor;

                frmImportIngredient importIngredient = new frmImportIngredient();

                // The dialog's own DialogResult property is read after ShowDialog returns, instead
                // of the method's return value.
                importIngredient.ShowDialog();

                if (importIngredient.DialogResult == DialogResult.OK)
                {
                    ProductData product = importIngredient.Data;

                    // An OK result without product data adds nothing; the finally block still
                    // restores the cursor.
                    if (product == null) return;

                    // Imported product data is converted with the same empty supplemental
                    // information template used for new ingredients. It then follows the same add,
                    // reset, translate and SetIngredientInfo steps as btnAdd_Click.
                    IngredientDataBinding newIngredient = Common.GetIngredientDataBindingFromProductData(product, EmptyHealthSupplementalInformation);

                    this.Ingredients.Add(newIngredient);

                    this.bsIngredients.ResetBindings(true);
                    this.TranslateDataGridView(this.dgvIngredients);

                    this.SetIngredientInfo();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads an ingredient from file and adds to the list of ingredients
        /// </summary>
        /// <param name="sender">Button which fired the event</param>
        /// <param name="e">Methodparams</param>
        private void btnLoadIngredient_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                this.Cursor = Cursors.WaitCursor;

                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Only .xml files are offered, under the filter name Ingredient.
                openFileDialog.Filter = "Ingredient|*.xml";
                openFileDialog.Title = Translator.TranslateLabel(5167, "#Load Ingredient#");

                // Only for this kind of user does the dialog start in the folder from the
                // IngredientLocation app setting. Everyone else gets the dialog's default start
                // folder.
                if (this.IsJalvirenUser)
                {
                    openFileDialog.InitialDirectory = System.Configuration.ConfigurationManager.AppSettings["IngredientLocation"];
                }

                DialogResult result = openFileDialog.ShowDialog();

                // An OpenFileDialog ends in OK or Cancel, so anything but Cancel has a chosen file
                // name.
                if (result == DialogResult.Cancel) return;

                // The whole file is read into a string and deserialized as IngredientData. A
                // missing file or malformed XML throws into the catch, and nothing is added.
                IngredientData product = CommonMethods.XMLDeserialize<IngredientData>(this.ReadFileToString(openFileDialog.FileName));

                IngredientDataBinding newIngredient = Common.GetIngredientDataBindingFromIngredientData(product, EmptyHealthSupplementalInformation);

                this.Ingredients.Add(newIngredient);

                this.bsIngredients.ResetBindings(true);
                this.TranslateDataGridView(this.dgvIngredients);

                this.SetIngredientInfo();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #region Acute Toxicity (inhalation) groupbox dropdown change events ie/ showing or hiding controls

        /// <summary>
        /// Acute Toxicity (Inhalation) Combobox Physical State change
        /// </summary>
        /// <param name="sender">The combobox</param>
        /// <param name="e">Parameters</param>
        private void cbAcuteToxicityPhysicalState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected state's id is compared with the gas state's, so the check holds
                // whatever language the state names are shown in.
                if (Common.GasPhysicalState.Equals(this.cbAcuteToxicityPhysicalState.SelectedValue))
                {
                    // The two unit labels share one spot. Exactly one is visible after either
                    // branch: ppmV/4h for a gas, mg/L/4h for anything else.
                    this.lblAcuteToxicityInhalationppmV.Visible = true;
                    this.lblAcuteToxicityInhalationmgl.Visible = false;
                }
                else
                {
                    this.lblAcuteToxicityInhalationppmV.Visible = false;
                    this.lblAcuteToxicityInhalationmgl.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }
        #endregion

        #region DataGrid paint events (paint of buttons for deleting, editing, saving and refreshing)

        /// <summary>
        /// Paints images and text on the gridview cells
        /// </summary>
        /// <param name="sender">Objext Name</param>
        /// <param name="e">Parameters</param>
        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Image img;

            // The guards skip the header row (RowIndex -1), the row header column (ColumnIndex -1)
            // and any index past the column count, so only data cells get icons.
            if ((sender as DataGridView).Columns.Count > e.ColumnIndex && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if ((sender as DataGridView).Columns[e.ColumnIndex].Name == "Delete")
                {
                    img = Properties.Resources.Delete_16;
                    // The cell is first painted fully (background, border, selection) and the icon
                    // is drawn over it. Drawing the icon alone would leave the rest of the cell
                    // unpainted.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    // The icon is centred with integer halves. For an 80x22 cell at X=100, Y=40
                    // and a 16x16 image, it goes to x = 40-8+100 = 132 and y = 11-8+40 = 43. Odd
                    // sizes round down.
                    e.Graphics.DrawImage(img, (((e.CellBounds.Width / 2) - (img.Width / 2)) + e.CellBounds.X), (((e.CellBounds.Height / 2) - (img.Height / 2)) + e.CellBounds.Y));
                    // Handled tells the grid its default painting is already done, so it does not
                    // paint over the icon.
                    e.Handled = true;
                }
                if ((sender as DataGridView).Columns[e.ColumnIndex].Name == "Edit")
                {
                    img = Properties.Resources.Edit_16;
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    e.Graphics.DrawImage(img, (((e.CellBounds.Width / 2) - (img.Width / 2)) + e.CellBounds.X), (((e.CellBounds.Height / 2) - (img.Height / 2)) + e.CellBounds.Y));
                    e.Handled = true;
                }
                if ((sender as DataGridView).Columns[e.ColumnIndex].Name == "Save")
                {
                    img = Properties.Resources.Save_16;
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    e.Graphics.DrawImage(img, (((e.CellBounds.Width / 2) - (img.Width / 2)) + e.CellBounds.X), (((e.CellBounds.Height / 2) - (img.Height / 2)) + e.CellBounds.Y));
                    e.Handled = true;
                }
                // Columns with other names fall through all four checks and keep the grid's own
                // painting. The same handler can serve any grid, because it reads columns from
                // sender.
                if ((sender as DataGridView).Columns[e.ColumnIndex].Name == "Refresh")
                {
                    img = Properties.Resources.Refresh_16;
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    e.Graphics.DrawImage(img, (((e.CellBounds.Width / 2) - (img.Width / 2)) + e.CellBounds.X), (((e.CellBounds.Height / 2) - (img.Height / 2)) + e.CellBounds.Y));
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region DataGridView events (buttons: edit, delete, save and refresh on each row of the DataGridView)

        /// <summary>
        /// Actions to take when a cell in the Ingredients DataGridView is clicked
        /// </summary>
        /// <param name="sender">DataGridView which fired the event</param>
        /// <param name="e">MethodParams</param>
        private void dgvIngredients_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each column check stands alone and needs a real row and column. Clicks on the header
            // row or row header column do nothing but call SetIngredientInfo.
            CommonMethods.InitMethod();

            try
            {
                //Edit
                if ((e.ColumnIndex >= 0 && this.dgvIngredients.Columns[e.ColumnIndex].Name == "Edit") && (e.RowIndex != -1))
                {
                    // The clicked row index is used directly as the position in Ingredients. This
                    // holds only while the grid shows the list in its own order; converting the
                    // index through a string gives back the same number.
                    int index = int.Parse(e.RowIndex.ToString());
                    // The edit dialog gets the ingredient object from the list. Bindings are reset
                    // after it closes whatever its result, so the grid shows the current state of
                    // that object.
                    frmIngredient frm = new frmIngredient(this.Ingredients[index], this.CategoriesList);
                    frm.ShowDialog();
                    this.bsIngredients.ResetBindings(true);
                }
                //Refresh
                if ((e.ColumnIndex >= 0 && this.dgvIngredients.Columns[e.ColumnIndex].Name == "Refresh") && (e.RowIndex != -1))
                {
                    // Only an explicit No stops the refresh; any other answer goes on. The early
                    // return also skips SetIngredientInfo.
                    DialogResult result = UIHandler.ShowConfirmationBox(2267, "#Are you sure?#", 2242, null, null);

                    if (result == DialogResult.No)
                    {
                        return;
                    }

                    // The refresh works on the ingredient at the clicked position, under the same
                    // row-to-list rule as Edit.
                    this.RefreshIngredient(this.Ingredients[e.RowIndex]);
                }

                //Save
                if ((e.ColumnIndex >= 0 && this.dgvIngredients.Columns[e.ColumnIndex].Name == "Save") && (e.RowIndex != -1))
                {
                    // Saving asks no question, unlike Refresh and Delete.
                    this.SaveIngredient(this.Ingredients[e.RowIndex]);
                }

                //Delete
                if ((e.ColumnIndex >= 0 && this.dgvIngredients.Columns[e.ColumnIndex].Name == "Delete") && (e.RowIndex != -1))
                {
                    // The third key, 2427, is the same one the Delete tooltip uses. Answering No
                    // returns before anything is removed.
                    DialogResult result = UIHandler.ShowConfirmationBox(2428, "#Are you sure you want to delete this product?#", 2427, null, null);

                    if (result == DialogResult.No)
                    {
                        return;
                    }

                    // RemoveAt relies on the clicked row index matching the list position, as
                    // described for Edit above. The binding source removes the ingredient and tells
                    // the grid which row went; after a reset, Mono's grid kept its current cell on
                    // a row past the end.
                    this.bsIngredients.RemoveAt(e.RowIndex);
                }

                // This runs after every click that did not return early, including clicks on plain
                // data columns, keeping the ingredient summary in step with the list.
                this.SetIngredientInfo();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Add tooltips on the buttons (edit and delete) of the DataGridView
        /// </summary>
        /// <param name="sender">DataGridView which fired the event</param>
        /// <param name="e">MethodParams</param>
        private void dgvIngredients_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            CommonMethods.InitMethod();

            try
            {
                // Only real data cells get a tooltip. The four action columns get fixed translated
                // texts, and the keys match those used by the click handler's confirmations.
                if (((sender as DataGridView).Rows.Count > e.RowIndex) && (e.RowIndex != -1) && (e.ColumnIndex >= 0))
                {
                    switch (this.dgvIngredients.Columns[e.ColumnIndex].Name)
                    {
                        case "Edit":
                            e.ToolTipText = Translator.TranslateLabel(2062, "#Edit#");
                            break;

                        case "Delete":
                            e.ToolTipText = Translator.TranslateLabel(2427, "#Delete Product#");
                            break;

                        case "Save":
                            e.ToolTipText = Translator.TranslateLabel(41, "#Save#");
                            break;

                        case "Refresh":
                            e.ToolTipText = Translator.TranslateLabel(2242, "#Refresh#");
                            break;

                        default:
                            {
                                // Any other column shows its own cell value as the tooltip, for
                                // example a long name cut off in the cell. A null value gives an
                                // empty tooltip.
                                if (((sender as DataGridView).Rows.Count > e.RowIndex) && ((sender as DataGridView).Rows[e.RowIndex].Cells.Count > e.ColumnIndex) && (((sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)))
                                {
                                    e.ToolTipText = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                                }
                                else
                                {
                                    e.ToolTipText = "";
                                }

                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Colors the log rows according to the value in the second column
        /// </summary>
        private void dgvLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            CommonMethods.InitMethod();

            try
            {
                // Only column 1 decides the colour, but the colour goes on the whole row's
                // DefaultCellStyle. The auto-size lines below run on every formatting call and
                // need at least five columns; fewer throws into the catch.
                if (e.ColumnIndex == 1)
                {
                    // The value is converted to an int, so both 4 and "4" match. A value that
                    // cannot be converted throws into the catch, and values outside 1 to 4 leave
                    // the row style unchanged.
                    if (e.Value != null && Convert.ToInt32(e.Value) == 4)
                    {
                        (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.DeepPink;
                        (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                    }
                    if (e.Value != null && Convert.ToInt32(e.Value) == 3)
                    {
                        (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                        (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                    }
                    // Values 2 and 1 change only the background. The text keeps whatever fore
                    // colour the row already had.
                    if (e.Value != null && Convert.ToInt32(e.Value) == 2)
                    {
                        (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Orange;
                    }
                    if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                    {
                        (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PowderBlue;
                    }
                }
                (sender as DataGridView).Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                (sender as DataGridView).Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                (sender as DataGridView).Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                (sender as DataGridView).Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                (sender as DataGridView).Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        #endregion

        #region Acute Toxicity (dermal) groupbox checkbox change events ie/ show or hide controls

        /// <summary>
        /// Acute Toxicity (Dermal) Radiobutton Category Change
        /// </summary>
        /// <param name="sender">Radiobutton</param>
        /// <param name="e">Parameters</param>
        private void rbAcuteDermalToxicityCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Category mode: the category list is usable and the LD50 entry is turned off. Its
                // text is cleared, so a number typed earlier is not left behind.
                this.lblAcuteToxicityDermalCategory.Enabled = true;
                this.cbAcuteToxicityDermalCategory.Enabled = true;

                this.lblAcuteDermalLD50.Enabled = false;
                this.txtAcuteDermalLD50.Enabled = false;
                this.txtAcuteDermalLD50.Text = "";
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Acute Toxicity (Dermal) Radiobutton LD50 Change
        /// </summary>
        /// <param name="sender">Radiobutton</param>
        /// <param name="e">Parameters</param>
        private void rbAcuteDermalToxicityLD50_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.lblAcuteToxicityDermalCategory.Enabled = false;
                this.cbAcuteToxicityDermalCategory.Enabled = false;
                // Switching to LD50 puts the category list back on its first item. An empty list
                // would make this throw into the catch.
                this.cbAcuteToxicityDermalCategory.SelectedIndex = 0;

                this.lblAcuteDermalLD50.Enabled = true;
                this.txtAcuteDermalLD50.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }
        #endregion

        /// <summary>
        /// Acute Toxicity (Inhalation) Radiobutton Category Change
        /// </summary>
        /// <param name="sender">Radiobutton</param>
        /// <param name="e">Parameters</param>
        private void rbAcuteInhalationToxicityCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.lblAcuteToxicityInhalationCategory.Enabled = true;
                this.cbAcuteToxicityInhalationCategory.Enabled = true;

                this.lblAcuteInhalationLC50.Enabled = false;
                this.txtAcuteInhalationLC50.Enabled = false;
                this.txtAcuteInhalationLC50.Text = "";

                // In category mode the LC50 units and the physical state are turned off along with
                // the LC50 box, since they only describe a typed LC50 value.
                this.lblAcuteToxicityInhalationppmV.Enabled = false;
                this.lblAcuteToxicityInhalationmgl.Enabled = false;
                this.lblAcuteToxicityPhysicalState.Enabled = false;
                this.cbAcuteToxicityPhysicalState.Enabled = false;
                // Setting SelectedIndex raises the combo's SelectedIndexChanged when the index
                // actually changes, and that handler shows the matching unit label again.
                this.cbAcuteToxicityPhysicalState.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Acute Toxicity (Inhalation) Radiobutton LC50 Change
        /// </summary>
        /// <param name="sender">Radiobutton</param>
        /// <param name="e">Parameters</param>
        private void rbAcuteInhalationToxicityLC50_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.lblAcuteToxicityInhalationCategory.Enabled = false;
                this.cbAcuteToxicityInhalationCategory.Enabled = false;
                // The inhalation category list is put back on its first item, just as the dermal
                // list is in LD50 mode.
                this.cbAcuteToxicityInhalationCategory.SelectedIndex = 0;

                // LC50 mode turns on the value box and both unit labels. The check below then
                // decides which one of the two is visible.
                this.lblAcuteInhalationLC50.Enabled = true;
                this.txtAcuteInhalationLC50.Enabled = true;
                this.lblAcuteToxicityInhalationppmV.Enabled = true;
                this.lblAcuteToxicityInhalationmgl.Enabled = true;

                // The unit labels are brought back in line with the current physical state when
                // LC50 mode is chosen, using the same gas rule as the physical state change
                // handler.
                if (Common.GasPhysicalState.Equals(this.cbAcuteToxicityPhysicalState.SelectedValue))
                {
                    this.lblAcuteToxicityInhalationppmV.Visible = true;
                    this.lblAcuteToxicityInhalationmgl.Visible = false;
                }
                else
                {
                    this.lblAcuteToxicityInhalationppmV.Visible = false;
                    this.lblAcuteToxicityInhalationmgl.Visible = true;
                }

                // The physical state choice is turned back on last. It keeps the first item that
                // category mode may have set, until the user picks another.
                this.lblAcuteToxicityPhysicalState.Enabled = true;
                this.cbAcuteToxicityPhysicalState.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }
    }
}
