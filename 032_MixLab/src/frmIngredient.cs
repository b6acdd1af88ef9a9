/*
 * Edits one ingredient in a Windows Forms dialog. It covers the ingredient's identifying numbers
 * and concentration, plus its health, environmental and physical hazard data, spread over tab
 * pages. The constructor takes the ingredient binding and a category lookup from the caller, and
 * resolves the IMixLab model from the service locator. The Load handler then sets up the grids and
 * combo boxes, fills the controls and translates the captions. Radio buttons switch each acute
 * toxicity route between a category choice and a measured LD50 or LC50 value, and the physical
 * state choice swaps the inhalation unit label. Back saves ingredient properties, health hazards
 * and environmental hazards in that order, and closes the form only when all three succeed.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MixLab
{
    /// <summary>
    /// Form Ingredient
    /// </summary>
    public partial class frmIngredient : Form
    {
        /// <summary>
        /// The data model.
        /// </summary>
        private IMixLab Model;

        /// <summary>
        /// The ingredient.
        /// </summary>
        private IngredientDataBinding Ingredient;
                
        /// <summary>
        /// The categories list.
        /// </summary>
        private Dictionary<string, List<Category>> CategoriesList;

        /// <summary>
        /// Designer-owned members: InitializeComponent creates these controls and binding sources.
        /// The fields have no initializers, so each one is null until that call has run, and no
        /// constructor code may touch them before it.
        /// </summary>
        private IContainer components;
        private Panel pnlIngredientInformation;
        private BindingSource bsEnvironmental;
        private BindingSource bsEnvironmentalSupplemental;
        private BindingSource bsSkinSensitization;
        private BindingSource bsRespiratorySensitization;
        private BindingSource bsCarcinogenicity;
        private BindingSource bsGermCellMutagenicity;
        private Button btnBack;
        private Label lblNumber;
        private TextBox txtNumber;
        private Label lblConcentration;
        private TextBox txtName;
        private Label lblName;
        private TextBox txtConcentration;
        private BindingSource bsSkinCorrosionAndIrritation;
        private BindingSource bsEyeDamageAndIrritation;
        private MaskedTextBox txtEcIndexNr;
        private Label lblEcIndexNr;
        private BindingSource bsFertility;
        private BindingSource bsDevelopment;
        private BindingSource bsLactation;
        private BindingSource bsStotSingleExposure;
        private BindingSource bsStotRepeatedExposure;
        private BindingSource bsAspirationHazard;
        private BindingSource bsAcuteInhalationToxicity;
        private BindingSource bsAcuteDermalToxicity;
        private BindingSource bsAcuteOralToxicity;
        private BindingSource bsAcuteToxicityPhysicalState;
        private BindingSource bsAquaticToxicityAcute;
        private BindingSource bsAquaticToxicityChronic;
        private Label lblIngredient;
        private Label lblAquaticToxicityAcute;
        private TabControl tcTabs;
        private TabPage tpHealthHazards;
        private TabPage tpEnvironmentalHazards;
        private Label lblAcuteToxicityInhalation;
        private Label lblAcuteToxicityDermal;
        private Panel pnlAcuteToxicityOral;
        private TextBox txtAcuteOralLD50;
        private RadioButton rbAcuteOralToxicityCategory;
        private RadioButton rbAcuteOralToxicityLD50;
        private ComboBox cbAcuteToxicityOralCategory;
        private Label lblAcuteToxicityOralCategory;
        private Label lblAcuteOralLD50;
        private Panel pnlAcuteToxicityInhalation;
        private RadioButton rbAcuteInhalationToxicityLC50;
        private ComboBox cbAcuteToxicityPhysicalState;
        private RadioButton rbAcuteInhalationToxicityCategory;
        private ComboBox cbAcuteToxicityInhalationCategory;
        private Label lblAcuteToxicityInhalationCategory;
        private Label lblAcuteToxicityPhysicalState;
        private Label lblAcuteInhalationLC50;
        private TextBox txtAcuteInhalationLC50;
        private Label lblAcutToxicityOral;
        private Panel pnlAcuteToxicityDermal;
        private TextBox txtAcuteDermalLD50;
        private RadioButton rbAcuteDermalToxicityLD50;
        private ComboBox cbAcuteToxicityDermalCategory;
        private Label lblAcuteToxicityDermalCategory;
        private Label lblAcuteDermalLD50;
        private RadioButton rbAcuteDermalToxicityCategory;
        private Label lblStotRepeatedExposureCategory;
        private CheckBox chkStotRepeatedExposureOral;
        private Label lblStotRepeatedExposure;
        private CheckBox chkStotRepeatedExposureDermal;
        private CheckBox chkStotMayCauseDrowsinessOrDizzyness;
        private CheckBox chkStotRepeatedExposureInhalation;
        private Label lblStotSingleExposureACGCategoryUnit;
        private ComboBox cbStotRepeatedExposureCategory;
        private CheckBox chkStotMayCauseRespiratoryIrritation;
        private Label lblStotSingleExposure;
        private Label lblLactationCategory;
        private Label lblDevelopmentCategory;
        private CheckBox chkStotSingleExposureOral;
        private TextBox txtStotSingleExposureGCLCategory;
        private CheckBox chkStotSingleExposureDermal;
        private CheckBox chkStotSingleExposureInhalation;
        private Label lblFertilityCategory;
        private ComboBox cbFertilityCategory;
        private ComboBox cbDevelopmentCategory;
        private ComboBox cbLactationCategory;
        private Label lblStotSingleExposureACGCategory;
        private Label lblStotSingleExposureCategory;
        private ComboBox cbStotSingleExposureCategory;
        private Label lblReproductiveToxicityDevelopment;
        private ComboBox cbAspirationHazardCategory;
        private Label lblAspirationHazardCategory;
        private Label lblAspirationHazard;
        private ComboBox cbEyeDamageAndIrritationCategory;
        private Label lblEyeDamageCategory;
        private ComboBox cbSkinCorrosionAndIrritationCategory;
        private Label lblSkinCorrosionAndIrritationCategory;
        private ComboBox cbCarcinogenicityCategory;
        private Label lblCarcinogenicityCategory;
        private ComboBox cbSkinSensitizationCategory;
        private Label lblSkinSensitizationCategory;
        private Label lblEyeDamageIrritation;
        private Label lblSkinCorrosionIrritation;
        private Label lblCarcinogenicity;
        private Label lblSkinSensitization;
        private ComboBox cbGermCellMutagenicityCategory;
        private Label lblGermCellMutagenicity;
        private Label lblGermCellMutagenicityCategory;
        private Label lblRespiratorySensitizationCategory;
        private ComboBox cbRespiratorySensitizationCategory;
        private Label lblRespiratorySensitization;
        private Label lblReproductivetoxicityFertility;
        private Label lblReproductiveToxicityLactation;
        private Label lblAquaticToxicityChronic;
        private TextBox txtAquaticToxicityChronicMFactor;
        private Label lblAquaticToxicityChronicMFactor;
        private TextBox txtAquaticToxicityAcuteMFactor;
        private ComboBox cbAquaticToxicityChronicCategory;
        private Label lblAquaticToxicityChronicCategory;
        private Label lblAquaticToxicityAcuteMFactor;
        private ComboBox cbAquaticToxicityAcuteCategory;
        private Label lblAquaticToxicityAcuteCategory;
        private Panel EnvInTwo;
        private Label lblAcuteToxicityDermalLD50Unit;
        private Label lblAcuteToxicityOralLD50Unit;
        private Label lblAcuteToxicityInhalationmgl;
        private Label lblAcuteToxicityInhalationppmV;
        private Label lblConcentrationUnit;
        private Label lblHealthHazardsSupplementalInformation;
        private CheckBox chkEUH070;
        private CheckBox chkEUH066;
        private CheckBox chkEUH032;
        private CheckBox chkEUH031;
        private CheckBox chkGermCellMutagenicityOral;
        private CheckBox chkGermCellMutagenicityDermal;
        private CheckBox chkGermCellMutagenicityInhalation;
        private CheckBox chkCarcinogenicityOral;
        private CheckBox chkCarcinogenicityDermal;
        private CheckBox chkCarcinogenicityInhalation;
        private Label lblOzoneLayer;
        private Label lblOzoneLayerCategory;
        private ComboBox cbOzoneLayerCategory;
        private BindingSource bsOzoneLayer;
        private TextBox txtCasNr;
        private MaskedTextBox txtReachRegNr;
        private Label lblReachRegNr;
        private Label lblCasNr;
        private CheckBox chkReproDevOral;
        private CheckBox chkReproDevDermal;
        private CheckBox chkReproDevInhalation;
        private CheckBox chkReproFertOral;
        private CheckBox chkReproFertDermal;
        private CheckBox chkReproFertInhalation;
        private ComboBox cbDevOrFertCategory;
        private BindingSource bsReprotoxDevOrFert;
        private Label label2;
        private Label label1;
        private Label lblDividerCarcMuta;
        private Label lblDividerSensitization;
        private Label lblDividerCorrosion;
        private Label lblDividerReprotox;
        private Label lblDividerStot;
        private Label lblReprotoxFertOrDevCategory;
        private Label lblReprotoxDevOrFert;
        private TabPage tpCcl;
        private DataGridView dgvCcl;
        private TabPage tpPhysicalHazards;
        private DataGridView dgvPhysHazards;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmIngredient"/> class.
        /// </summary>
        /// <param name="ingredient">The ingredient.</param>
        /// <param name="categories">The categories.</param>
        public frmIngredient(IngredientDataBinding ingredient, Dictionary<string, List<Category>> categories)
        {
            // The model is resolved before the controls are built; if no IMixLab is registered
            // with the ServiceLocator, GetInstance throws and the form is never constructed.
            Model = ServiceLocator.Current.GetInstance<IMixLab>();
            InitializeComponent();

            // The caller's ingredient and category lookup are stored as given, with no null check
            // in the constructor.
            this.Ingredient = ingredient;
            this.CategoriesList = categories;
            // Opens the form on the tab page at zero-based index 1. This must come after
            // InitializeComponent, because tcTabs is null before it; which page sits at that index
            // depends on the tab order set in the designer.
            tcTabs.SelectedIndex = 1;
        }

        /// <summary>
        /// Translates the form.
        /// </summary>
        internal void TranslateForm()
        {
            CommonMethods.InitMethod();

            // Each helper sets texts on a separate group of controls (buttons, check boxes,
            // labels, radio buttons, tab pages), so their order does not change the result; Load
            // calls this method as its last step.
            TranslateButtons();
            TranslateCheckBoxes();
            TranslateLabels();
            TranslateRadioButtons();
            TranslateTabPages();
        }

        /// <summary>
        /// Translates the check boxes.
        /// </summary>
        private void TranslateCheckBoxes()
        {
            CommonMethods.InitMethod();

            // Each call pairs a numeric text key with a default text; the supplemental check boxes
            // carry the hazard code inside their text, so the code travels with whatever
            // translation is returned.
            chkStotMayCauseDrowsinessOrDizzyness.Text = Translator.TranslateLabel(5188, "#May cause drowsiness or dizzyness (H336)#");
            chkStotMayCauseRespiratoryIrritation.Text = Translator.TranslateLabel(5189, "#May cause respiratory irritation (H335)#");
            chkEUH031.Text = Translator.TranslateLabel(5243, "#Contact with acids liberates toxic gas. (EUH031)#");
            chkEUH032.Text = Translator.TranslateLabel(5244, "#Contact with acids liberates very toxic gas. (EUH032)#");
            chkEUH066.Text = Translator.TranslateLabel(5245, "#Repeated exposure may cause skin dryness or cracking. (EUH066)#");
            chkEUH070.Text = Translator.TranslateLabel(5246, "#Toxic by eye contact. (EUH070)#");
            // The three route check boxes of every hazard section reuse the same three keys, so
            // Dermal, Inhalation and Oral read identically under carcinogenicity, mutagenicity and
            // both STOT sections.
            chkCarcinogenicityDermal.Text = Translator.TranslateLabel(5193, "#Dermal#");
            chkCarcinogenicityInhalation.Text = Translator.TranslateLabel(5194, "#Inhalation#");
            chkCarcinogenicityOral.Text = Translator.TranslateLabel(5195, "#Oral#");
            chkGermCellMutagenicityDermal.Text = Translator.TranslateLabel(5193, "#Dermal#");
            chkGermCellMutagenicityInhalation.Text = Translator.TranslateLabel(5194, "#Inhalation#");
            chkGermCellMutagenicityOral.Text = Translator.TranslateLabel(5195, "#Oral#");
            chkStotRepeatedExposureDermal.Text = Translator.TranslateLabel(5193, "#Dermal#");
            chkStotRepeatedExposureInhalation.Text = Translator.TranslateLabel(5194, "#Inhalation#");
            chkStotRepeatedExposureOral.Text = Translator.TranslateLabel(5195, "#Oral#");
            chkStotSingleExposureDermal.Text = Translator.TranslateLabel(5193, "#Dermal#");
            chkStotSingleExposureInhalation.Text = Translator.TranslateLabel(5194, "#Inhalation#");
            chkStotSingleExposureOral.Text = Translator.TranslateLabel(5195, "#Oral#");
        }

        /// <summary>
        /// Translates the buttons.
        /// </summary>
        private void TranslateButtons()
        {
            CommonMethods.InitMethod();

            // btnBack is the form's only Button field, so this single line is the whole of button
            // translation.
            btnBack.Text = Translator.TranslateLabel(4776, "#Back#");
        }

        /// <summary>
        /// Translates the labels.
        /// </summary>
        private void TranslateLabels()
        {
            CommonMethods.InitMethod();

            // Identification captions for the ingredient header: name, number, concentration and
            // the three registry numbers.
            lblIngredient.Text = Translator.TranslateLabel(5166, "#Ingredient#");
            lblName.Text = Translator.TranslateLabel(181, "#Name#");
            lblNumber.Text = Translator.TranslateLabel(3439, "#Number#");
            lblConcentration.Text = Translator.TranslateLabel(5237, "#Concentration#");
            // The percent sign is assigned directly instead of through the translator, so it is
            // the same in every language; the GCL unit label further down is handled the same way.
            lblConcentrationUnit.Text = "%";
            lblEcIndexNr.Text = Translator.TranslateLabel(199, "#EC Index Nr#");
            lblCasNr.Text = Translator.TranslateLabel(5203, "#CAS Number#");
            lblReachRegNr.Text = Translator.TranslateLabel(5204, "#REACH Reg Nr#");

            // All eighteen category captions share one text key, so changing that one translation
            // changes every Cat label on all tabs at once.
            lblAcuteToxicityDermalCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblAcuteToxicityInhalationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblAcuteToxicityOralCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblAquaticToxicityAcuteCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblAquaticToxicityChronicCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblAspirationHazardCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblCarcinogenicityCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblDevelopmentCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblEyeDamageCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblFertilityCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblGermCellMutagenicityCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblLactationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblOzoneLayerCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblRespiratorySensitizationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblSkinCorrosionAndIrritationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblSkinSensitizationCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblStotRepeatedExposureCategory.Text = Translator.TranslateLabel(5212, "#Cat#");
            lblStotSingleExposureCategory.Text = Translator.TranslateLabel(5212, "#Cat#");

            // Oral and dermal LD50 units share a key, while the two inhalation units have separate
            // keys; only one inhalation unit label is shown at a time, chosen by the physical
            // state checks below.
            lblAcuteToxicityDermalLD50Unit.Text = Translator.TranslateLabel(5206, "#mg/kg bodyweight#");
            lblAcuteToxicityInhalationmgl.Text = Translator.TranslateLabel(5207, "#mg/L/4h#");
            lblAcuteToxicityInhalationppmV.Text = Translator.TranslateLabel(5210, "#ppmV/4h#");
            lblAcuteToxicityOralLD50Unit.Text = Translator.TranslateLabel(5206, "#mg/kg bodyweight#");

            // LD50 captions serve the oral and dermal routes, LC50 the inhalation route, matching
            // the value text boxes each radio button enables.
            lblAcuteDermalLD50.Text = Translator.TranslateLabel(5222, "#LD50#");
            lblAcuteOralLD50.Text = Translator.TranslateLabel(5222, "#LD50#");
            lblAcuteInhalationLC50.Text = Translator.TranslateLabel(5221, "#LC50#");

            lblAcuteToxicityDermal.Text = Translator.TranslateLabel(5175, "#Acute Toxicity - Dermal#");
            lblAcuteToxicityInhalation.Text = Translator.TranslateLabel(5176, "#Acute Toxicity - Inhalation#");
            lblAcuteToxicityPhysicalState.Text = Translator.TranslateLabel(5223, "# Physical State in test#");
            lblAcutToxicityOral.Text = Translator.TranslateLabel(5177, "#Acut Toxicity - Oral#");
            lblAspirationHazard.Text = Translator.TranslateLabel(4952, "#Aspiration Hazard#");
            lblCarcinogenicity.Text = Translator.TranslateLabel(4953, "#Carcinogenicity#");
            lblEyeDamageIrritation.Text = Translator.TranslateLabel(5180, "#Eye Damage / Irritation#");
            lblGermCellMutagenicity.Text = Translator.TranslateLabel(4954, "#Germ Cell Mutagenicity#");
            lblHealthHazardsSupplementalInformation.Text = Translator.TranslateLabel(5192, "#Supplemental Information#");
            lblReprotoxDevOrFert.Text = Translator.TranslateLabel(5439, "#Reproductive Toxicity - Development or Fertility#");
            lblReproductiveToxicityDevelopment.Text = Translator.TranslateLabel(5182, "#Reproductive Toxicity - Development#");
            lblReproductivetoxicityFertility.Text = Translator.TranslateLabel(5183, "#Reproductive toxicity - Fertility#");
            lblReproductiveToxicityLactation.Text = Translator.TranslateLabel(5184, "#Reproductive Toxicity - Lactation#");
            lblRespiratorySensitization.Text = Translator.TranslateLabel(5185, "#RespiratorySensitization#");
            lblSkinCorrosionIrritation.Text = Translator.TranslateLabel(5186, "#Skin Corrosion / Irritation#");
            lblSkinSensitization.Text = Translator.TranslateLabel(5187, "#Skin Sensitization#");
            lblStotRepeatedExposure.Text = Translator.TranslateLabel(4959, "#STOT - Repeated Exposure#");
            lblStotSingleExposure.Text = Translator.TranslateLabel(4958, "#STOT - Single Exposure#");
            // The GCL cat 3 caption is followed by its percent unit, again set without
            // translation.
            lblStotSingleExposureACGCategory.Text = Translator.TranslateLabel(5242, "#GCL cat 3#");
            lblStotSingleExposureACGCategoryUnit.Text = "%";

            // Captions for the environmental hazards tab: acute and chronic aquatic toxicity each
            // have a category and an M-Factor caption, both M-Factor labels sharing one key.
            lblAquaticToxicityAcute.Text = Translator.TranslateLabel(5178, "#Aquatic Toxicity - Acute#");
            lblAquaticToxicityAcuteMFactor.Text = Translator.TranslateLabel(3481, "#M-Factor#");
            lblAquaticToxicityChronic.Text = Translator.TranslateLabel(5179, "#Aquatic Toxicity - Chronic#");
            lblAquaticToxicityChronicMFactor.Text = Translator.TranslateLabel(3481, "#M-Factor#");
            lblOzoneLayer.Text = Translator.TranslateLabel(4961, "#OzoneLayer#");
        }


        /// <summary>
        /// Translates the radio buttons.
        /// </summary>
        private void TranslateRadioButtons()
        {
            CommonMethods.InitMethod();
            // The six acute toxicity radio buttons are given an empty caption, so each shows only
            // its button; the CheckedChanged handlers below decide which input of each route is
            // enabled.
            rbAcuteDermalToxicityCategory.Text = "";
            rbAcuteDermalToxicityLD50.Text = "";
            rbAcuteInhalationToxicityCategory.Text = "";
            rbAcuteInhalationToxicityLC50.Text = "";
            rbAcuteOralToxicityCategory.Text = "";
            rbAcuteOralToxicityLD50.Text = "";
        }

        /// <summary>
        /// Translates the tab pages.
        /// </summary>
        private void TranslateTabPages()
        {
            CommonMethods.InitMethod();

            // Tab page captions; these are the only tab pages the form declares, so every tab
            // header is translated here.
            tpPhysicalHazards.Text = Translator.TranslateLabel(4936, "#Physical Hazards#");
            tpEnvironmentalHazards.Text = Translator.TranslateLabel(4937, "#Environmental Hazards#");
            tpHealthHazards.Text = Translator.TranslateLabel(4935, "#Health Hazards#");
            tpCcl.Text = Translator.TranslateLabel(2434, "#Concentration limits#");
        }

        /// <summary>
        /// Handles the Load event of the frmIngredient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void frmIngredient_Load(object sender, EventArgs e)
        {
            try
            {
                // Wait cursor for the whole load sequence; it is reset in the finally block
                // whatever happens.
                Cursor = Cursors.WaitCursor;
                // Grids are set up first and the combo boxes next; only after both does the form
                // get filled with the ingredient's data.
                InitializeDataGrids();
                InitializeComboBoxes();
                FillFormWithInitialData();
                // Translation runs last, so the captions it sets replace any text the designer or
                // the earlier steps put on those controls.
                this.TranslateForm();
            }
            catch (Exception ex)
            {
                // An exception stops the remaining steps, so the form can open partly filled or
                // untranslated; the error is shown in an error box and not rethrown, so the form
                // still appears.
                ErrorHandler.ShowErrorBox(ex);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never outlives loading; it
                // sets the Arrow cursor explicitly instead of restoring a saved one.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnBack control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // The three saves run in order, and each runs only if the one before returned
                // true. The first false ends the chain and keeps the form open with the entered
                // data still on it. Example: if SaveHealthHazards returns false,
                // SaveEnvironmentaHazards is never called and Close is skipped.
                if (SaveIngredientProperties())
                {
                    if (SaveHealthHazards())
                    {
                        if (SaveEnvironmentaHazards())
                        {
                            // Reached only when all three saves returned true.
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any save is shown and the form stays open; saves later in the
                // chain are not attempted.
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbAcuteDermalToxicityCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbAcuteDermalToxicityCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Category mode for the dermal route: the category combo and its caption become
                // usable, and the LD50 box is disabled and emptied, so no measured value stays
                // entered beside the chosen category.
                lblAcuteToxicityDermalCategory.Enabled = true;
                cbAcuteToxicityDermalCategory.Enabled = true;
                lblAcuteDermalLD50.Enabled = false;
                txtAcuteDermalLD50.Enabled = false;
                txtAcuteDermalLD50.Text = "";
                lblAcuteToxicityDermalLD50Unit.Enabled = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbAcuteDermalToxicityLD50 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbAcuteDermalToxicityLD50_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // LD50 mode for the dermal route: the category input is disabled and the LD50 box,
                // caption and unit are enabled.
                lblAcuteToxicityDermalCategory.Enabled = false;
                cbAcuteToxicityDermalCategory.Enabled = false;
                // Resetting to the first entry is the counterpart of clearing the LD50 text in
                // category mode. If the combo has no items, setting SelectedIndex to 0 throws, and
                // the catch below shows the error box.
                cbAcuteToxicityDermalCategory.SelectedIndex = 0;
                lblAcuteDermalLD50.Enabled = true;
                txtAcuteDermalLD50.Enabled = true;
                lblAcuteToxicityDermalLD50Unit.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbAcuteOralToxicityCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbAcuteOralToxicityCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Category mode for the oral route, the same steps as for the dermal route: the
                // oral LD50 text is cleared and disabled with its caption and unit.
                lblAcuteToxicityOralCategory.Enabled = true;
                cbAcuteToxicityOralCategory.Enabled = true;
                lblAcuteOralLD50.Enabled = false;
                txtAcuteOralLD50.Enabled = false;
                txtAcuteOralLD50.Text = "";
                lblAcuteToxicityOralLD50Unit.Enabled = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbAcuteOralToxicityLD50 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbAcuteOralToxicityLD50_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // LD50 mode for the oral route: the category combo is disabled and reset to its
                // first entry, and the LD50 input with caption and unit is enabled.
                lblAcuteToxicityOralCategory.Enabled = false;
                cbAcuteToxicityOralCategory.Enabled = false;
                cbAcuteToxicityOralCategory.SelectedIndex = 0;
                lblAcuteOralLD50.Enabled = true;
                txtAcuteOralLD50.Enabled = true;
                lblAcuteToxicityOralLD50Unit.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbAcuteInhalationToxicityCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbAcuteInhalationToxicityCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Category mode for the inhalation route: the LC50 text is cleared and disabled.
                // The physical state combo and both unit labels are disabled along with it, but
                // the physical state selection itself is kept, unlike the LC50 text.
                lblAcuteToxicityInhalationCategory.Enabled = true;
                cbAcuteToxicityInhalationCategory.Enabled = true;
                lblAcuteInhalationLC50.Enabled = false;
                txtAcuteInhalationLC50.Enabled = false;
                txtAcuteInhalationLC50.Text = "";
                lblAcuteToxicityPhysicalState.Enabled = false;
                cbAcuteToxicityPhysicalState.Enabled = false;
                lblAcuteToxicityInhalationppmV.Enabled = false;
                lblAcuteToxicityInhalationmgl.Enabled = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbAcuteInhalationToxicityLC50 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rbAcuteInhalationToxicityLC50_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // LC50 mode for the inhalation route: the category is disabled and reset to its
                // first entry as for the other routes, while the LC50 box, the physical state
                // combo and both unit labels become enabled.
                lblAcuteToxicityInhalationCategory.Enabled = false;
                cbAcuteToxicityInhalationCategory.Enabled = false;
                cbAcuteToxicityInhalationCategory.SelectedIndex = 0;
                lblAcuteInhalationLC50.Enabled = true;
                txtAcuteInhalationLC50.Enabled = true;
                lblAcuteToxicityPhysicalState.Enabled = true;
                cbAcuteToxicityPhysicalState.Enabled = true;
                lblAcuteToxicityInhalationppmV.Enabled = true;
                lblAcuteToxicityInhalationmgl.Enabled = true;
                // The unit label follows the physical state: the gas state (by its id, in any
                // language) shows ppmV, any other state or none shows mg/L.
                if (Common.GasPhysicalState.Equals(cbAcuteToxicityPhysicalState.SelectedValue))
                {
                    lblAcuteToxicityInhalationmgl.Visible = false;
                    lblAcuteToxicityInhalationppmV.Visible = true;
                }
                else
                {
                    lblAcuteToxicityInhalationppmV.Visible = false;
                    lblAcuteToxicityInhalationmgl.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbAcuteToxicityPhysicalState control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cbAcuteToxicityPhysicalState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Calling Equals on the constant, not on SelectedValue, avoids a
                // NullReferenceException when nothing is selected. The same gas test as in the
                // LC50 handler keeps the unit label in step with later state changes. It sets only
                // Visible, not Enabled, so in category mode the swap still happens on the disabled
                // labels.
                if (Common.GasPhysicalState.Equals(cbAcuteToxicityPhysicalState.SelectedValue))
                {
                    lblAcuteToxicityInhalationmgl.Visible = false;
                    lblAcuteToxicityInhalationppmV.Visible = true;
                }
                else
                {
                    lblAcuteToxicityInhalationppmV.Visible = false;
                    lblAcuteToxicityInhalationmgl.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Initializes the data grids.
        /// </summary>
        private void InitializeDataGrids()
        {
            // Called first from Load, before the combo boxes are set up or any data is filled: the
            // physical hazards grid is prepared before the custom concentration limits grid.
            CommonMethods.InitMethod();
            InitializePhysicalHazardsGrid();
            InitializeCustomConcentrationLimitsGrid();
        }
    }
}
