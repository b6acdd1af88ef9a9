/*
 * Main window of a Windows Forms program for entering mixture data and its hazard classification
 * inputs. The constructor gets the IMixLab and IIngredients models from the service locator,
 * builds the controls, translates them and switches on menu items and controls according to the
 * current user's permissions. InitializeForm then sets up grid layouts, bindings, placeholder rows
 * and combo box members. RetranslateForm reapplies the translated texts and keeps an open mixture
 * by saving its data first and binding it back afterwards. The translation methods set each
 * caption with Translator.TranslateLabel, using a numeric label id and a fallback text in hash
 * marks.
 */
using System;
using System.Windows.Forms;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using System.Collections.Generic;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Translation;
using CommonServiceLocator;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain.Datasets;

namespace MixLab
{
    public partial class frmMain : Form
    {
        #region Private Variables
        private string DemoUser = "mcdemo";
        private IMixLab Model;
        private IIngredients IngredientsModel;
        /// <summary>
        /// Filled in the constructor with three severities: Error, Bug and Warning.
        /// </summary>
        private List<LogSeverity> SeverityList { get; set; }
        private JALVIREN.MixtureCalculation.Domain.Setting MixLabSetting;
        private bool FirstLoad;
        /// <summary>
        /// Copied from Permissions.IsJalvirenUser in the constructor. When true, the FAQ menu item
        /// is shown and the status combo box is enabled.
        /// </summary>
        private bool IsJalvirenUser;
        private string MixtureFilePath;
        /// <summary>
        /// Guid.Empty here means no mixture is open. RetranslateForm checks this to decide whether
        /// there is mixture data to capture and bind back.
        /// </summary>
        private Guid MixtureId;
        private string PreviousFileLocation;
        private frmResult ResultForm;
        /// <summary>
        /// Set once in the constructor from Permissions. When true, the Import Ingredient button is
        /// enabled.
        /// </summary>
        private bool HasImportIngredientPermission;

        //Data for upper part   
        private List<HazardIndicationDataBinding> PhysicalHazardStatements;
        /// <summary>
        /// Lists of hazard rows for the data grids on the Physical, Health, Environmental and
        /// Supplemental tabs.
        /// </summary>
        private List<HazardIndicationDataBinding> PhysicalSupplementalInformation;
        private List<HazardIndicationDataBinding> HealthSupplementalInformation;
        private List<HazardIndicationDataBinding> EnvironmentalSupplementalInformation;
        private List<HazardIndicationDataBinding> SupplementalInformation;
        private List<IngredientDataBinding> Ingredients;
        /// <summary>
        /// One list of category choices for each classification combo box on the tabs.
        /// </summary>
        private List<Category> SkinSensitizationCategories;
        private List<Category> RespiratorySensitizationCategories;
        private List<Category> CarcinogenicityCategories;
        private List<Category> GermCellMutagenicityCategories;
        private List<Category> SkinCorrosionAndIrrritationCategories;
        private List<Category> EyeDamageAndIrritationCategories;
        /// <summary>
        /// Holds the title entry for reproductive toxicity; the fertility, development and
        /// lactation lists below hold the categories under that title.
        /// </summary>
        private List<Category> ReproductivetoxicityDevelopmentOrFertility;//Title
        private List<Category> FertilityCategories;
        private List<Category> DevelopmentCategories;
        private List<Category> LactationCategories;
        private List<Category> StotSingleExposureCategories;
        private List<Category> StotRepeatedExposureCategories;
        private List<Category> AspirationHazardCategories;
        private List<Category> AcuteInhalationToxicityCategories;
        private List<Category> AcuteDermalToxicityCategories;
        private List<Category> AcuteOralToxicityCategories;
        private List<Category> AquaticToxicityChronicCategories;
        private List<Category> AquaticToxicityAcuteCategories;
        private List<Category> OzoneLayerCategories;

        //Combobox Dictionary
        private Dictionary<string, List<Category>> CategoriesList;
        #endregion

        #region Empty Collections
        /// <summary>
        /// A second set of hazard indication lists, one for each of the five hazard lists declared
        /// above.
        /// </summary>
        private List<HazardIndicationDataBinding> EmptyPhysicalHazardStatements;
        private List<HazardIndicationDataBinding> EmptyPhysicalSupplementalInformation;
        private List<HazardIndicationDataBinding> EmptyHealthSupplementalInformation;
        private List<HazardIndicationDataBinding> EmptyEnvironmentalSupplementalInformation;
        private List<HazardIndicationDataBinding> EmptySupplementalInformation;
        #endregion Empty Collections

        #region Dropdown Lists
        /// <summary>
        /// Status choices keyed by string; the dropdown is filled by LoadStatusList during
        /// InitializeForm.
        /// </summary>
        private Dictionary<string, string> StatusList;
        /// <summary>
        /// Physical state data, kept apart from the combo boxes that show physical states.
        /// </summary>
        private tdsmc_PhysicalStates PhysicalStates;
        #endregion

        #region Public Properties
        /// <summary>
        /// Can be read from outside the form but set only by the form itself.
        /// </summary>
        public List<PhysicalHazardConcentration> IngredientPhysicalHazards { get; private set; }
        #endregion

        #region Controls
        /// <summary>
        /// Container that the designer code uses for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BindingSource bsPhysical;
        private TabControl tcTabs;
        private TabPage tpPhysical;
        private TabPage tpHealth;
        /// <summary>
        /// Gets the hazard indication input layout in InitializeForm. The other four hazard grids
        /// get the supplemental information layout instead.
        /// </summary>
        private DataGridView dgvPhysical;
        private BindingSource bsPhysicalSupplemental;
        private DataGridView dgvPhysicalSupplemental;
        private TabPage tpEnvironmental;
        private DataGridView dgvEnvironmentalSupplemental;
        private BindingSource bsAquaticToxicityAcute;
        private BindingSource bsEnvironmentalSupplemental;
        private TabPage tpSupplemental;
        private DataGridView dgvSupplemental;
        private BindingSource bsSupplemental;
        private MenuStrip msMenu;
        private ToolStripMenuItem tsmiFile;
        private ToolStripMenuItem tsmiOpen;
        private ToolStripMenuItem tsmiSaveAs;
        private ToolStripMenuItem tsmiExit;
        private Panel pnlMixture;
        private TextBox txtMixtureNo;
        private TextBox txtMixtureName;
        private Label lblMixtureNo;
        private Label lblMixtureName;
        private ToolStripMenuItem tsmiNew;
        private ToolStripSeparator tss2;
        private ToolStripMenuItem tsmiTools;
        private ToolStripMenuItem tsmiCalculator;
        private Label lblSkinCorrosionIrritation;
        private Label lblEyeDamageIrritation;
        private ComboBox cbEyeDamageAndIrritationCategory;
        private Label lblEyeDamageCategory;
        private BindingSource bsSkinSensitization;
        private BindingSource bsGermCell;
        private BindingSource bsCarcinogenicity;
        private BindingSource bsRespiratory;
        private BindingSource bsEyeDamageAndIrritation;
        private BindingSource bsSkinCorrosionAndIrritation;
        /// <summary>
        /// Enabled in the constructor only for users for whom IsJalvirenUser is true.
        /// </summary>
        private ComboBox cbStatus;
        private Label lblStatus;
        private Panel pnlIngredients;
        /// <summary>
        /// Gets the general grid layout and then SetDataGridLayoutForIngredients, and its column
        /// headers are translated by TranslateDataGridView.
        /// </summary>
        private DataGridView dgvIngredients;
        private BindingSource bsIngredients;
        private ComboBox cbSkinCorrosionAndIrritationCategory;
        private Label lblSkinCorrosionAndIrritationCategory;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripMenuItem tsmiAbout;
        private BindingSource bsFertility;
        private BindingSource bsDevelopment;
        private BindingSource bsLactation;
        private BindingSource bsStotSingleExposure;
        private BindingSource bsStotRepeatedExposure;
        private RadioButton rbEyeDamageAndIrritationCheck;
        private RadioButton rbEyeDamageAndIrritationCategory;
        private RadioButton rbSkinCorrosionAndIrritationCheck;
        private RadioButton rbSkinCorrosionAndIrritationCategory;
        private Panel pnlAspirationHazard2;
        private TextBox txtKinematicViscosity;
        private Label lblDensity;
        private RadioButton rbDynamicViscosity;
        private Label lblDynamicViscosity;
        private RadioButton rbKinematicViscosity;
        private Label lblKinematicViscosity;
        private TextBox txtDensity;
        private TextBox txtDynamicViscosity;
        private RadioButton rbCustomViscosity;
        private RadioButton rbAspirationHazardCategory;
        private ComboBox cbAspirationHazardCategory;
        private Label lblAspirationHazardCategory;
        private BindingSource bsAspirationHazard;
        private Label lblDensityUnit;
        private Label lblDynamicViscosityUnit;
        private Label lblKinematicViscosityUnit;
        private ComboBox cbKinematicViscosityRanges;
        private Label lblKinematicViscosityRange;
        /// <summary>
        /// Binding source for the kinematic viscosity ranges. The range combo box shows the Value
        /// of each item and stores its Key.
        /// </summary>
        private BindingSource bsKineticViscosityRanges;
        private TabPage tpGeneral;
        private Label lblMixturePh;
        private Label lblPhysicalStateDuringUse;
        private ComboBox cbPhysicalStateDuringUse;
        private TextBox txtMixturePh;
        private BindingSource bsAcuteInhalationToxicity;
        private BindingSource bsAcuteDermalToxicity;
        private BindingSource bsAcuteOralToxicity;
        private BindingSource bsAcuteToxicityPhysicalStates;
        private RadioButton rbAcidAlkalineReserveNoTestResults;
        private RadioButton rbAcidAlkalineReserveCorrosive;
        private RadioButton rbAcidAlkalineReserveNotCorrosive;
        private Panel pnlEyeIrritation;
        private RadioButton rbEyeIrritationYes;
        private Label lblEyeIndicationOfIrritationByInVitro;
        private RadioButton rbEyeIrritationNo;
        private RadioButton rbEyeIrritationNotTested;
        private Panel pnlEyeDamage;
        private RadioButton rbEyeDamageYes;
        private Label lblEyeIndicationOfDamageByInVitro;
        private RadioButton rbEyeDamageNo;
        private RadioButton rbEyeDamageNotTested;
        private ComboBox cbAquaticToxicityChronicCategory;
        private Label lblAquaticToxicityChronicCategory;
        private ComboBox cbAquaticToxicityAcuteCategory;
        private Label lblAquaticToxicityAcuteCategory;
        private BindingSource bsAquaticToxicityChronic;
        private Button btnAddIngredient;
        private Label lblIngredients;
        private Label lblMixture;
        private Label lblAcidAlkalineReserve;
        private Panel panel1;
        private Panel lnOne;
        private Label lblPhysicalSupplementalInformation;
        private Label lblPhysicalHazardStatements;
        private Label lblSupplementalInformation;
        private Label lblAquaticToxicityAcute;
        private Label lblEnvironmentalSupplementalInformation;
        private Label lblAquaticToxicityChronic;
        private Panel panel2;
        private Panel panel11;
        private Label lblAspirationHazard;
        private Panel lnFive;
        private Panel lnFour;
        private Panel lnTwo;
        private Panel panel3;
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
        private ComboBox cbStotRepeatedExposureCategory;
        private CheckBox chkStotMayCauseRespiratoryIrritation;
        private Label lblStotSingleExposure;
        private CheckBox chkStotSingleExposureOral;
        private CheckBox chkStotSingleExposureDermal;
        private CheckBox chkStotSingleExposureInhalation;
        private Label lblStotSingleExposureCategory;
        private ComboBox cbStotSingleExposureCategory;
        private ComboBox cbSkinSensitizationCategory;
        private Label lblSkinSensitizationCategory;
        private Label lblSkinSensitization;
        private Label lblRespiratorySensitizationCategory;
        private ComboBox cbRespiratorySensitizationCategory;
        private Label lblRespiratorySensitization;
        private Label lblHealthSupplementalInformation;
        private Panel panel5;
        private DataGridView dgvHealthSupplementalInformation;
        private BindingSource bsHealthSupplemental;
        private Panel panel4;
        private Label lblAcuteToxicityInhalationmgl;
        private Label lblAcuteToxicityInhalationppmV;
        private Label lblAcuteToxicityOralLD50Unit;
        private Label lblAcuteToxicityDermalLD50Unit;
        private Label lblPhysicalInformation;
        private Panel pnlSkinCorrosion;
        private RadioButton rbSkinCorrosionYes;
        private Label lblSkinIndicationOfCorrosionByInVitro;
        private RadioButton rbSkinCorrosionNo;
        private RadioButton rbSkinCorrosionNotTested;
        private Panel pnlSkinIrritation;
        private RadioButton rbSkinIrritationYes;
        private Label lblSkinIndicationOfIrritationByInVitro;
        private RadioButton rbSkinIrritationNo;
        private RadioButton rbSkinIrritationNotTested;
        private Label lblDescription;
        private TextBox txtDescription;
        private Panel panel7;
        private Panel panel6;
        private ToolStripMenuItem tsmiDocumentation;
        private Label lblOzoneLayer;
        private ComboBox cbOzoneLayerCategory;
        private Label lblOzoneLayerCategory;
        private BindingSource bsOzoneLayer;
        private Panel panel8;
        private Button btnLoadIngredient;
        private OpenFileDialog ofdLoadIngredient;
        /// <summary>
        /// Enabled only when HasImportIngredientPermission is set in the constructor.
        /// </summary>
        private Button btnImportIngredient;
        private ToolStripMenuItem tsmiOptions;
        /// <summary>
        /// Shown only for users for whom IsJalvirenUser is true.
        /// </summary>
        private ToolStripMenuItem tsmiFaq;
        /// <summary>
        /// Shown only when Permissions.HasLabellingPermission is true.
        /// </summary>
        private ToolStripMenuItem tsmiLabelling;
        private ToolStripMenuItem tsmiCreateIntegrationTest;
        private ToolStripMenuItem tsmiOpenResult;
        /// <summary>
        /// Shown only when Permissions.IsTester is true.
        /// </summary>
        private ToolStripMenuItem tsmiTest;
        private ToolStripMenuItem tsmiOpenTestMixture;
        private ToolStripMenuItem tsmiOpenTestResult;
        private ToolStripSeparator tss1;
        private ToolStripSeparator tss3;
        private ToolStripMenuItem tsmiSave;
        private DataGridView dgvIngredientInfo;
        private Label lblIngredientInfo;
        #endregion Controls

        #region Constructor

        /// <summary>
        /// Constructor for frmMain.
        /// </summary>
        public frmMain()
        {
            // Called at the start of most methods in this form. Here it runs before any model is
            // resolved.
            CommonMethods.InitMethod();

            // Both models come from ServiceLocator.Current. A locator provider must be set before
            // the form is constructed; otherwise this call throws and the form is never built.
            Model = ServiceLocator.Current.GetInstance<IMixLab>();

            IngredientsModel = ServiceLocator.Current.GetInstance<IIngredients>();

            // Only these three levels are held in the list; no other severities are added anywhere
            // in this form.
            SeverityList = new List<LogSeverity>
            {
                LogSeverity.Error,
                LogSeverity.Bug,
                LogSeverity.Warning
            };

            // Must run before TranslateForm and the permission checks below, because they set
            // properties on controls that this call creates.
            InitializeComponent();

            TranslateForm();

            IsJalvirenUser = Permissions.IsJalvirenUser;

            // Controls are only switched on here, never off. Users without a permission keep
            // whatever state the designer gave the control.
            if (IsJalvirenUser)
            {
                tsmiFaq.Visible = true;
                cbStatus.Enabled = true;
            }

            if (Permissions.IsTester)
            {
                tsmiTest.Visible = true;
            }

            // Kept in a field as well as used at once, so the permission can be read later without
            // asking Permissions again.
            HasImportIngredientPermission = Permissions.HasImportIngredientPermission;

            if (HasImportIngredientPermission)
            {
                btnImportIngredient.Enabled = true;
            }

            if (Permissions.HasLabellingPermission)
            {
                tsmiLabelling.Visible = true;
            }
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Initializes a MIXLab Form.
        /// </summary>
        private void InitializeForm()
        {
            // Runs the general setup in a fixed order: version and form name, then the base grid
            // layouts, then bindings and placeholder rows, then the hazard-specific grid layouts,
            // combo box members and translation.
            CommonMethods.InitMethod();

            //ATP Version on Form's Name
            SetAtpVersions();

            // Sets the window title. It runs after SetAtpVersions, which the comment above ties to
            // the versions shown in the form's name.
            SetFormName();

            //Set Datagridview Layouts
            Common.SetDataGridLayout(dgvPhysical);
            // Each of the seven grids gets the same base layout before any data source is bound.
            Common.SetDataGridLayout(dgvPhysicalSupplemental);
            Common.SetDataGridLayout(dgvHealthSupplementalInformation);
            Common.SetDataGridLayout(dgvEnvironmentalSupplemental);
            Common.SetDataGridLayout(dgvSupplemental);
            Common.SetDataGridLayout(dgvIngredients);
            Common.SetDataGridLayout(dgvIngredientInfo);

            //Set Bindings
            SetBindings();

            //Fill in with Relevant Dummy Data
            FillBindingsWithDummies();

            //Apply settings for HazardIndicationData
            Common.SetDataGridLayoutForHazardIndicationInput(dgvPhysical);
            // These layouts are applied only after SetBindings and FillBindingsWithDummies have
            // given the grids their sources and rows.
            Common.SetDataGridLayoutForSupplementalInformation(dgvPhysicalSupplemental);
            Common.SetDataGridLayoutForSupplementalInformation(dgvHealthSupplementalInformation);
            Common.SetDataGridLayoutForSupplementalInformation(dgvEnvironmentalSupplemental);
            Common.SetDataGridLayoutForSupplementalInformation(dgvSupplemental);

            #region Category - ComboBox with Value Members
            // Every category combo box gets the same display and value members, so the lists bound
            // to them must all expose the members that SetComboBoxMembersForCategoryData expects.
            Common.SetComboBoxMembersForCategoryData(cbSkinSensitizationCategory);
            Common.SetComboBoxMembersForCategoryData(cbRespiratorySensitizationCategory);
            Common.SetComboBoxMembersForCategoryData(cbSkinCorrosionAndIrritationCategory);
            Common.SetComboBoxMembersForCategoryData(cbEyeDamageAndIrritationCategory);

            Common.SetComboBoxMembersForCategoryData(cbStotSingleExposureCategory);
            Common.SetComboBoxMembersForCategoryData(cbStotRepeatedExposureCategory);

            Common.SetComboBoxMembersForCategoryData(cbAspirationHazardCategory);

            Common.SetComboBoxMembersForCategoryData(cbAcuteToxicityInhalationCategory);
            Common.SetComboBoxMembersForCategoryData(cbAcuteToxicityDermalCategory);
            Common.SetComboBoxMembersForCategoryData(cbAcuteToxicityOralCategory);

            Common.SetComboBoxMembersForCategoryData(cbAquaticToxicityAcuteCategory);
            Common.SetComboBoxMembersForCategoryData(cbAquaticToxicityChronicCategory);

            Common.SetComboBoxMembersForCategoryData(cbOzoneLayerCategory);
            #endregion

            // Key and Value match the properties of KeyValuePair items, so the range list bound
            // here must expose a Key and a Value for each entry, as dictionary entries do.
            this.cbKinematicViscosityRanges.DisplayMember = "Value";
            this.cbKinematicViscosityRanges.ValueMember = "Key";

            //dropdownMenu statuses:
            LoadStatusList();

            // The list shows ps_Description and stores ps_Id, so SelectedValue gives the id of the
            // chosen state, not its text.
            cbPhysicalStateDuringUse.DisplayMember = "ps_Description";
            cbPhysicalStateDuringUse.ValueMember = "ps_Id";

            //Reuse for acute toxicity.
            cbAcuteToxicityPhysicalState.DisplayMember = "ps_Description";
            cbAcuteToxicityPhysicalState.ValueMember = "ps_Id";

            // Runs after the other grid layouts, and the headers are translated last so the
            // ingredient columns are already set up when their headers get texts.
            SetDataGridLayoutForIngredients(dgvIngredients);
            TranslateDataGridViews();
        }

        internal void RetranslateForm()
        {
            CommonMethods.InitMethod();

            // A mixture counts as open whenever MixtureId is not Guid.Empty. With no mixture open,
            // nothing is captured and nothing is bound back.
            var isThereAMixture = MixtureId != Guid.Empty;
            MixtureData selectedMixtureData = null;

            if (isThereAMixture)
            {
                // The current inputs are captured before FillInitialMixtureData and
                // ResetBindingSources run. Those steps would otherwise replace what is on screen,
                // and the captured data is bound back at the end.
                selectedMixtureData = CreateMixtureData();
            }

            #region Retranslate Form
            // Sets new control texts first. The data steps that follow refill the lists and
            // binding sources from scratch.
            TranslateForm();
            FillInitialMixtureData();
            ResetBindingSources();

            if (isThereAMixture)
            {
                // Puts the captured mixture back into the refreshed controls, so a language change
                // does not lose the user's entries.
                BindMixtureData(selectedMixtureData);
            }
            #endregion

            return;
        }

        #region Translate Forms
        /// <summary>
        /// Calls each translation step in turn. The last two translation steps cover the status and
        /// physical state lists that feed the dropdowns.
        /// </summary>
        private void TranslateForm()
        {
            TranslateButtons();
            TranslateCheckBoxes();
            TranslateDataGridViews();
            TranslateLabels();
            TranslateRadioButtons();
            TranslateStatusList();
            TranslatePhysicalStates();
            TranslateTabPages();
            TranslateToolStripItems();
        }

        //No Label Format - each one seperately.
        private void TranslateCheckBoxes()
        {
            CommonMethods.InitMethod();
            {
                // Each text comes from a numeric label id, with the text between hash marks as the
                // fallback. The ids for dermal, inhalation and oral are shared by the single and
                // repeated exposure groups, so both groups always show the same route names.
                chkStotMayCauseDrowsinessOrDizzyness.Text = Translator.TranslateLabel(5188, "#May cause drowsiness or dizzyness (H336)#");
                chkStotMayCauseRespiratoryIrritation.Text = Translator.TranslateLabel(5189, "#May cause respiratory irritation (H335)#");
                chkStotRepeatedExposureDermal.Text = Translator.TranslateLabel(5193, "#Dermal#");
                chkStotRepeatedExposureInhalation.Text = Translator.TranslateLabel(5194, "#Inhalation#");
                chkStotRepeatedExposureOral.Text = Translator.TranslateLabel(5195, "#Oral#");
                chkStotSingleExposureDermal.Text = Translator.TranslateLabel(5193, "#Dermal#");
                chkStotSingleExposureInhalation.Text = Translator.TranslateLabel(5194, "#Inhalation#");
                chkStotSingleExposureOral.Text = Translator.TranslateLabel(5195, "#Oral#");
            }
        }

        /// <summary>
        /// Translates given data grid view.
        /// </summary>
        /// <param name="dgv"></param>
        private void TranslateDataGridView(DataGridView dgv)
        {
            CommonMethods.InitMethod();

            #region Static
            // Each header is set only if a column with that name exists. This lets one method
            // serve grids with different column sets, and grids without a given column are left
            // unchanged.
            if (dgv.Columns.Contains("Selected"))
            {
                dgv.Columns["Selected"].HeaderText = Translator.TranslateLabel(5200, "#Selected#");
            }

            if (dgv.Columns.Contains("StatementCode"))
            {
                dgv.Columns["StatementCode"].HeaderText =
                    Translator.TranslateLabel(2279, "#Code#");
            }

            if (dgv.Columns.Contains("Description"))
            {
                dgv.Columns["Description"].HeaderText =
                    Translator.TranslateLabel(3772, "#Description#");
            }

            if (dgv.Columns.Contains("Class"))
            {
                dgv.Columns["Class"].HeaderText =
                    Translator.TranslateLabel(3765, "#Class#");
            }

            if (dgv.Columns.Contains("Category"))
            {
                dgv.Columns["Category"].HeaderText = Translator.TranslateLabel(3131, "#Category#");
            }

            if (dgv.Columns.Contains("Edit"))
            {
                // The label is looked up once and reused for every row.
                var translatedToolTip = Translator.TranslateLabel(2062, "#Edit#");

                // The tooltip belongs to the column but is reached through each row's cell, so it
                // is assigned once per row. A grid with no rows keeps its current tooltip.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    (row.Cells["Edit"].OwningColumn as DataGridViewButtonColumn).ToolTipText =
                        translatedToolTip;
                }
            }

            if (dgv.Columns.Contains("Delete"))
            {
                // The delete tooltip uses the label with id 2427 and the fallback text "Delete
                // Product".
                var translatedToolTip = Translator.TranslateLabel(2427, "#Delete Product#");

                foreach (DataGridViewRow row in dgv.Rows)
                {
                    (row.Cells["Delete"].OwningColumn as DataGridViewButtonColumn).ToolTipText =
                        translatedToolTip;
                }
            }

            if (dgv.Columns.Contains("Save"))
            {
                // Uses the same row-by-row assignment as Edit and Delete, so it too depends on the
                // grid having at least one row.
                var translatedToolTip = Translator.TranslateLabel(41, "#Save#");

                foreach (DataGridViewRow row in dgv.Rows)
                {
                    (row.Cells["Save"].OwningColumn as DataGridViewButtonColumn).ToolTipText =
                        translatedToolTip;
                }
            }

            if (dgv.Columns.Contains("Refresh"))
            {
                var translatedToolTip = Translator.TranslateLabel(2242, "#Refresh#");

                foreach (DataGridViewRow row in dgv.Rows)
                {
                    (row.Cells["Refresh"].OwningColumn as DataGridViewButtonColumn).ToolTipText =
                        translatedToolTip;
                }
            }

            if (dgv.Columns.Contains("Number"))
            {
                dgv.Columns["Number"].HeaderText =
                    Translator.TranslateLabel(3439, "#Number#");
            }

            if (dgv.Columns.Contains("Name"))
            {
                dgv.Columns["Name"].HeaderText =
                    Translator.TranslateLabel(181, "#Name#");
            }

            if (dgv.Columns.Contains("Concentration"))
            {
                // The header text includes the unit in its fallback text, so the column is
                // labelled as a percentage concentration.
                dgv.Columns["Concentration"].HeaderText =
                    Translator.TranslateLabel(5201, "#Conc (%)#");
            }

            if (dgv.Columns.Contains("EcIndexNumber"))
            {
                dgv.Columns["EcIndexNumber"].HeaderText =
                    Translator.TranslateLabel(199, "#EC Index Nr#");
            }

            if (dgv.Columns.Contains("CasNumber"))
            {
                dgv.Columns["CasNumber"].HeaderText =
                    Translator.TranslateLabel(196, "#CAS Nr#");
            }

            if (dgv.Columns.Contains("ReachRegistrationNumber"))
            {
                dgv.Columns["ReachRegistrationNumber"].HeaderText =
                    Translator.TranslateLabel(5204, "#REACH Reg Nr#");
            }

            #endregion Static
        }

        /// <summary>
        /// Translates data grid views.
        /// </summary>
        private void TranslateDataGridViews()
        {
            // Translates headers and tooltips for six grids. Each grid gets only the columns it
            // actually has, because of the Contains checks in TranslateDataGridView.
            CommonMethods.InitMethod();
            TranslateDataGridView(dgvEnvironmentalSupplemental);
            TranslateDataGridView(dgvHealthSupplementalInformation);
            TranslateDataGridView(dgvIngredients);
            TranslateDataGridView(dgvPhysical);
            TranslateDataGridView(dgvPhysicalSupplemental);
            TranslateDataGridView(dgvSupplemental);
        }

        /// <summary>
        /// Translates buttons.
        /// </summary>
        private void TranslateButtons()
        {
            // Sets the captions of the Add, Import and Load Ingredient buttons. Whether Import is
            // enabled is decided only by the permission check in the constructor.
            CommonMethods.InitMethod();
            btnAddIngredient.Text = Translator.TranslateLabel(5162, "#Add Ingredient#");
            btnImportIngredient.Text = Translator.TranslateLabel(5165, "#Import Ingredient#");
            btnLoadIngredient.Text = Translator.TranslateLabel(5167, "#Load Ingredient#");
        }
        #endregion Tranlate Forms
        #endregion Methods
    }
}
