
namespace MixLab
{
    partial class frmMain
    {
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: menu on top, the mixture (header and hazard tabs) filling the form and
        /// the ingredient grids docked at the bottom. Controls start in the state a user without extra
        /// permissions and without an open mixture sees; the constructor and New/Open switch them on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsPhysical = new System.Windows.Forms.BindingSource(this.components);
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tpPhysical = new System.Windows.Forms.TabPage();
            this.tpHealth = new System.Windows.Forms.TabPage();
            this.dgvPhysical = new System.Windows.Forms.DataGridView();
            this.bsPhysicalSupplemental = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPhysicalSupplemental = new System.Windows.Forms.DataGridView();
            this.tpEnvironmental = new System.Windows.Forms.TabPage();
            this.dgvEnvironmentalSupplemental = new System.Windows.Forms.DataGridView();
            this.bsAquaticToxicityAcute = new System.Windows.Forms.BindingSource(this.components);
            this.bsEnvironmentalSupplemental = new System.Windows.Forms.BindingSource(this.components);
            this.tpSupplemental = new System.Windows.Forms.TabPage();
            this.dgvSupplemental = new System.Windows.Forms.DataGridView();
            this.bsSupplemental = new System.Windows.Forms.BindingSource(this.components);
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMixture = new System.Windows.Forms.Panel();
            this.txtMixtureNo = new System.Windows.Forms.TextBox();
            this.txtMixtureName = new System.Windows.Forms.TextBox();
            this.lblMixtureNo = new System.Windows.Forms.Label();
            this.lblMixtureName = new System.Windows.Forms.Label();
            this.tsmiNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSkinCorrosionIrritation = new System.Windows.Forms.Label();
            this.lblEyeDamageIrritation = new System.Windows.Forms.Label();
            this.cbEyeDamageAndIrritationCategory = new System.Windows.Forms.ComboBox();
            this.lblEyeDamageCategory = new System.Windows.Forms.Label();
            this.bsSkinSensitization = new System.Windows.Forms.BindingSource(this.components);
            this.bsGermCell = new System.Windows.Forms.BindingSource(this.components);
            this.bsCarcinogenicity = new System.Windows.Forms.BindingSource(this.components);
            this.bsRespiratory = new System.Windows.Forms.BindingSource(this.components);
            this.bsEyeDamageAndIrritation = new System.Windows.Forms.BindingSource(this.components);
            this.bsSkinCorrosionAndIrritation = new System.Windows.Forms.BindingSource(this.components);
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlIngredients = new System.Windows.Forms.Panel();
            this.dgvIngredients = new System.Windows.Forms.DataGridView();
            this.bsIngredients = new System.Windows.Forms.BindingSource(this.components);
            this.cbSkinCorrosionAndIrritationCategory = new System.Windows.Forms.ComboBox();
            this.lblSkinCorrosionAndIrritationCategory = new System.Windows.Forms.Label();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsFertility = new System.Windows.Forms.BindingSource(this.components);
            this.bsDevelopment = new System.Windows.Forms.BindingSource(this.components);
            this.bsLactation = new System.Windows.Forms.BindingSource(this.components);
            this.bsStotSingleExposure = new System.Windows.Forms.BindingSource(this.components);
            this.bsStotRepeatedExposure = new System.Windows.Forms.BindingSource(this.components);
            this.rbEyeDamageAndIrritationCheck = new System.Windows.Forms.RadioButton();
            this.rbEyeDamageAndIrritationCategory = new System.Windows.Forms.RadioButton();
            this.rbSkinCorrosionAndIrritationCheck = new System.Windows.Forms.RadioButton();
            this.rbSkinCorrosionAndIrritationCategory = new System.Windows.Forms.RadioButton();
            this.pnlAspirationHazard2 = new System.Windows.Forms.Panel();
            this.txtKinematicViscosity = new System.Windows.Forms.TextBox();
            this.lblDensity = new System.Windows.Forms.Label();
            this.rbDynamicViscosity = new System.Windows.Forms.RadioButton();
            this.lblDynamicViscosity = new System.Windows.Forms.Label();
            this.rbKinematicViscosity = new System.Windows.Forms.RadioButton();
            this.lblKinematicViscosity = new System.Windows.Forms.Label();
            this.txtDensity = new System.Windows.Forms.TextBox();
            this.txtDynamicViscosity = new System.Windows.Forms.TextBox();
            this.rbCustomViscosity = new System.Windows.Forms.RadioButton();
            this.rbAspirationHazardCategory = new System.Windows.Forms.RadioButton();
            this.cbAspirationHazardCategory = new System.Windows.Forms.ComboBox();
            this.lblAspirationHazardCategory = new System.Windows.Forms.Label();
            this.bsAspirationHazard = new System.Windows.Forms.BindingSource(this.components);
            this.lblDensityUnit = new System.Windows.Forms.Label();
            this.lblDynamicViscosityUnit = new System.Windows.Forms.Label();
            this.lblKinematicViscosityUnit = new System.Windows.Forms.Label();
            this.cbKinematicViscosityRanges = new System.Windows.Forms.ComboBox();
            this.lblKinematicViscosityRange = new System.Windows.Forms.Label();
            this.bsKineticViscosityRanges = new System.Windows.Forms.BindingSource(this.components);
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.lblMixturePh = new System.Windows.Forms.Label();
            this.lblPhysicalStateDuringUse = new System.Windows.Forms.Label();
            this.cbPhysicalStateDuringUse = new System.Windows.Forms.ComboBox();
            this.txtMixturePh = new System.Windows.Forms.TextBox();
            this.bsAcuteInhalationToxicity = new System.Windows.Forms.BindingSource(this.components);
            this.bsAcuteDermalToxicity = new System.Windows.Forms.BindingSource(this.components);
            this.bsAcuteOralToxicity = new System.Windows.Forms.BindingSource(this.components);
            this.bsAcuteToxicityPhysicalStates = new System.Windows.Forms.BindingSource(this.components);
            this.rbAcidAlkalineReserveNoTestResults = new System.Windows.Forms.RadioButton();
            this.rbAcidAlkalineReserveCorrosive = new System.Windows.Forms.RadioButton();
            this.rbAcidAlkalineReserveNotCorrosive = new System.Windows.Forms.RadioButton();
            this.pnlEyeIrritation = new System.Windows.Forms.Panel();
            this.rbEyeIrritationYes = new System.Windows.Forms.RadioButton();
            this.lblEyeIndicationOfIrritationByInVitro = new System.Windows.Forms.Label();
            this.rbEyeIrritationNo = new System.Windows.Forms.RadioButton();
            this.rbEyeIrritationNotTested = new System.Windows.Forms.RadioButton();
            this.pnlEyeDamage = new System.Windows.Forms.Panel();
            this.rbEyeDamageYes = new System.Windows.Forms.RadioButton();
            this.lblEyeIndicationOfDamageByInVitro = new System.Windows.Forms.Label();
            this.rbEyeDamageNo = new System.Windows.Forms.RadioButton();
            this.rbEyeDamageNotTested = new System.Windows.Forms.RadioButton();
            this.cbAquaticToxicityChronicCategory = new System.Windows.Forms.ComboBox();
            this.lblAquaticToxicityChronicCategory = new System.Windows.Forms.Label();
            this.cbAquaticToxicityAcuteCategory = new System.Windows.Forms.ComboBox();
            this.lblAquaticToxicityAcuteCategory = new System.Windows.Forms.Label();
            this.bsAquaticToxicityChronic = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddIngredient = new System.Windows.Forms.Button();
            this.lblIngredients = new System.Windows.Forms.Label();
            this.lblMixture = new System.Windows.Forms.Label();
            this.lblAcidAlkalineReserve = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnOne = new System.Windows.Forms.Panel();
            this.lblPhysicalSupplementalInformation = new System.Windows.Forms.Label();
            this.lblPhysicalHazardStatements = new System.Windows.Forms.Label();
            this.lblSupplementalInformation = new System.Windows.Forms.Label();
            this.lblAquaticToxicityAcute = new System.Windows.Forms.Label();
            this.lblEnvironmentalSupplementalInformation = new System.Windows.Forms.Label();
            this.lblAquaticToxicityChronic = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblAspirationHazard = new System.Windows.Forms.Label();
            this.lnFive = new System.Windows.Forms.Panel();
            this.lnFour = new System.Windows.Forms.Panel();
            this.lnTwo = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblAcuteToxicityInhalation = new System.Windows.Forms.Label();
            this.lblAcuteToxicityDermal = new System.Windows.Forms.Label();
            this.pnlAcuteToxicityOral = new System.Windows.Forms.Panel();
            this.txtAcuteOralLD50 = new System.Windows.Forms.TextBox();
            this.rbAcuteOralToxicityCategory = new System.Windows.Forms.RadioButton();
            this.rbAcuteOralToxicityLD50 = new System.Windows.Forms.RadioButton();
            this.cbAcuteToxicityOralCategory = new System.Windows.Forms.ComboBox();
            this.lblAcuteToxicityOralCategory = new System.Windows.Forms.Label();
            this.lblAcuteOralLD50 = new System.Windows.Forms.Label();
            this.pnlAcuteToxicityInhalation = new System.Windows.Forms.Panel();
            this.rbAcuteInhalationToxicityLC50 = new System.Windows.Forms.RadioButton();
            this.cbAcuteToxicityPhysicalState = new System.Windows.Forms.ComboBox();
            this.rbAcuteInhalationToxicityCategory = new System.Windows.Forms.RadioButton();
            this.cbAcuteToxicityInhalationCategory = new System.Windows.Forms.ComboBox();
            this.lblAcuteToxicityInhalationCategory = new System.Windows.Forms.Label();
            this.lblAcuteToxicityPhysicalState = new System.Windows.Forms.Label();
            this.lblAcuteInhalationLC50 = new System.Windows.Forms.Label();
            this.txtAcuteInhalationLC50 = new System.Windows.Forms.TextBox();
            this.lblAcutToxicityOral = new System.Windows.Forms.Label();
            this.pnlAcuteToxicityDermal = new System.Windows.Forms.Panel();
            this.txtAcuteDermalLD50 = new System.Windows.Forms.TextBox();
            this.rbAcuteDermalToxicityLD50 = new System.Windows.Forms.RadioButton();
            this.cbAcuteToxicityDermalCategory = new System.Windows.Forms.ComboBox();
            this.lblAcuteToxicityDermalCategory = new System.Windows.Forms.Label();
            this.lblAcuteDermalLD50 = new System.Windows.Forms.Label();
            this.rbAcuteDermalToxicityCategory = new System.Windows.Forms.RadioButton();
            this.lblStotRepeatedExposureCategory = new System.Windows.Forms.Label();
            this.chkStotRepeatedExposureOral = new System.Windows.Forms.CheckBox();
            this.lblStotRepeatedExposure = new System.Windows.Forms.Label();
            this.chkStotRepeatedExposureDermal = new System.Windows.Forms.CheckBox();
            this.chkStotMayCauseDrowsinessOrDizzyness = new System.Windows.Forms.CheckBox();
            this.chkStotRepeatedExposureInhalation = new System.Windows.Forms.CheckBox();
            this.cbStotRepeatedExposureCategory = new System.Windows.Forms.ComboBox();
            this.chkStotMayCauseRespiratoryIrritation = new System.Windows.Forms.CheckBox();
            this.lblStotSingleExposure = new System.Windows.Forms.Label();
            this.chkStotSingleExposureOral = new System.Windows.Forms.CheckBox();
            this.chkStotSingleExposureDermal = new System.Windows.Forms.CheckBox();
            this.chkStotSingleExposureInhalation = new System.Windows.Forms.CheckBox();
            this.lblStotSingleExposureCategory = new System.Windows.Forms.Label();
            this.cbStotSingleExposureCategory = new System.Windows.Forms.ComboBox();
            this.cbSkinSensitizationCategory = new System.Windows.Forms.ComboBox();
            this.lblSkinSensitizationCategory = new System.Windows.Forms.Label();
            this.lblSkinSensitization = new System.Windows.Forms.Label();
            this.lblRespiratorySensitizationCategory = new System.Windows.Forms.Label();
            this.cbRespiratorySensitizationCategory = new System.Windows.Forms.ComboBox();
            this.lblRespiratorySensitization = new System.Windows.Forms.Label();
            this.lblHealthSupplementalInformation = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvHealthSupplementalInformation = new System.Windows.Forms.DataGridView();
            this.bsHealthSupplemental = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblAcuteToxicityInhalationmgl = new System.Windows.Forms.Label();
            this.lblAcuteToxicityInhalationppmV = new System.Windows.Forms.Label();
            this.lblAcuteToxicityOralLD50Unit = new System.Windows.Forms.Label();
            this.lblAcuteToxicityDermalLD50Unit = new System.Windows.Forms.Label();
            this.lblPhysicalInformation = new System.Windows.Forms.Label();
            this.pnlSkinCorrosion = new System.Windows.Forms.Panel();
            this.rbSkinCorrosionYes = new System.Windows.Forms.RadioButton();
            this.lblSkinIndicationOfCorrosionByInVitro = new System.Windows.Forms.Label();
            this.rbSkinCorrosionNo = new System.Windows.Forms.RadioButton();
            this.rbSkinCorrosionNotTested = new System.Windows.Forms.RadioButton();
            this.pnlSkinIrritation = new System.Windows.Forms.Panel();
            this.rbSkinIrritationYes = new System.Windows.Forms.RadioButton();
            this.lblSkinIndicationOfIrritationByInVitro = new System.Windows.Forms.Label();
            this.rbSkinIrritationNo = new System.Windows.Forms.RadioButton();
            this.rbSkinIrritationNotTested = new System.Windows.Forms.RadioButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tsmiDocumentation = new System.Windows.Forms.ToolStripMenuItem();
            this.lblOzoneLayer = new System.Windows.Forms.Label();
            this.cbOzoneLayerCategory = new System.Windows.Forms.ComboBox();
            this.lblOzoneLayerCategory = new System.Windows.Forms.Label();
            this.bsOzoneLayer = new System.Windows.Forms.BindingSource(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnLoadIngredient = new System.Windows.Forms.Button();
            this.ofdLoadIngredient = new System.Windows.Forms.OpenFileDialog();
            this.btnImportIngredient = new System.Windows.Forms.Button();
            this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFaq = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLabelling = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCreateIntegrationTest = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenResult = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTest = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenTestMixture = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenTestResult = new System.Windows.Forms.ToolStripMenuItem();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvIngredientInfo = new System.Windows.Forms.DataGridView();
            this.lblIngredientInfo = new System.Windows.Forms.Label();
            this.msMenu.SuspendLayout();
            this.pnlMixture.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tcTabs.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpPhysical.SuspendLayout();
            this.tpHealth.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSkinCorrosion.SuspendLayout();
            this.pnlSkinIrritation.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlEyeDamage.SuspendLayout();
            this.pnlEyeIrritation.SuspendLayout();
            this.pnlAspirationHazard2.SuspendLayout();
            this.pnlAcuteToxicityDermal.SuspendLayout();
            this.pnlAcuteToxicityInhalation.SuspendLayout();
            this.pnlAcuteToxicityOral.SuspendLayout();
            this.tpEnvironmental.SuspendLayout();
            this.tpSupplemental.SuspendLayout();
            this.pnlIngredients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhysical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhysicalSupplemental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnvironmentalSupplemental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplemental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIngredients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHealthSupplementalInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIngredientInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPhysical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPhysicalSupplemental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAquaticToxicityAcute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnvironmentalSupplemental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSupplemental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkinSensitization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGermCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarcinogenicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRespiratory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEyeDamageAndIrritation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkinCorrosionAndIrritation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIngredients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFertility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDevelopment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLactation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStotSingleExposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStotRepeatedExposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAspirationHazard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKineticViscosityRanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcuteInhalationToxicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcuteDermalToxicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcuteOralToxicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcuteToxicityPhysicalStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAquaticToxicityChronic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHealthSupplemental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOzoneLayer)).BeginInit();
            this.SuspendLayout();
            // 
            // msMenu
            // 
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiTools,
            this.tsmiTest,
            this.tsmiHelp});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(1200, 24);
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNew,
            this.tsmiOpen,
            this.tss1,
            this.tsmiSave,
            this.tsmiSaveAs,
            this.tss2,
            this.tsmiOpenResult,
            this.tss3,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Text = "File";
            // 
            // tsmiNew
            // 
            this.tsmiNew.Name = "tsmiNew";
            this.tsmiNew.Text = "New";
            this.tsmiNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Text = "Open";
            this.tsmiOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.Text = "Save";
            this.tsmiSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiSave.Enabled = false;
            // 
            // tsmiSaveAs
            // 
            this.tsmiSaveAs.Name = "tsmiSaveAs";
            this.tsmiSaveAs.Text = "Save as";
            this.tsmiSaveAs.Enabled = false;
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            // 
            // tsmiOpenResult
            // 
            this.tsmiOpenResult.Name = "tsmiOpenResult";
            this.tsmiOpenResult.Text = "View Result";
            // 
            // tss3
            // 
            this.tss3.Name = "tss3";
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Text = "Exit";
            // 
            // tsmiTools
            // 
            this.tsmiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCalculator,
            this.tsmiLabelling,
            this.tsmiOptions});
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.Text = "Tools";
            // 
            // tsmiCalculator
            // 
            this.tsmiCalculator.Name = "tsmiCalculator";
            this.tsmiCalculator.Text = "Calculator";
            // 
            // tsmiLabelling
            // 
            this.tsmiLabelling.Name = "tsmiLabelling";
            this.tsmiLabelling.Text = "Labelling";
            this.tsmiLabelling.Visible = false;
            // 
            // tsmiOptions
            // 
            this.tsmiOptions.Name = "tsmiOptions";
            this.tsmiOptions.Text = "Settings";
            // 
            // tsmiTest
            // 
            this.tsmiTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCreateIntegrationTest,
            this.tsmiOpenTestMixture,
            this.tsmiOpenTestResult});
            this.tsmiTest.Name = "tsmiTest";
            this.tsmiTest.Text = "Test";
            this.tsmiTest.Visible = false;
            // 
            // tsmiCreateIntegrationTest
            // 
            this.tsmiCreateIntegrationTest.Name = "tsmiCreateIntegrationTest";
            this.tsmiCreateIntegrationTest.Text = "Create Test";
            this.tsmiCreateIntegrationTest.Enabled = false;
            // 
            // tsmiOpenTestMixture
            // 
            this.tsmiOpenTestMixture.Name = "tsmiOpenTestMixture";
            this.tsmiOpenTestMixture.Text = "Open Mixture";
            // 
            // tsmiOpenTestResult
            // 
            this.tsmiOpenTestResult.Name = "tsmiOpenTestResult";
            this.tsmiOpenTestResult.Text = "Open Result";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDocumentation,
            this.tsmiFaq,
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Text = "Help";
            // 
            // tsmiDocumentation
            // 
            this.tsmiDocumentation.Name = "tsmiDocumentation";
            this.tsmiDocumentation.Text = "Documentation";
            // 
            // tsmiFaq
            // 
            this.tsmiFaq.Name = "tsmiFaq";
            this.tsmiFaq.Text = "FAQ";
            this.tsmiFaq.Visible = false;
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Text = "About";
            // 
            // pnlMixture
            // 
            this.pnlMixture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMixture.Name = "pnlMixture";
            this.pnlMixture.Enabled = false;
            // 
            // pnlIngredients
            // 
            this.pnlIngredients.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlIngredients.Name = "pnlIngredients";
            this.pnlIngredients.Size = new System.Drawing.Size(1280, 280);
            this.pnlIngredients.Enabled = false;
            // 
            // tcTabs
            // 
            this.tcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTabs.Name = "tcTabs";
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1200, 92);
            // 
            // lblMixture
            // 
            this.lblMixture.Location = new System.Drawing.Point(10, 6);
            this.lblMixture.Name = "lblMixture";
            this.lblMixture.Text = "Mixture";
            this.lblMixture.AutoSize = true;
            this.lblMixture.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblMixtureName
            // 
            this.lblMixtureName.Location = new System.Drawing.Point(10, 32);
            this.lblMixtureName.Name = "lblMixtureName";
            this.lblMixtureName.Text = "Name";
            this.lblMixtureName.AutoSize = true;
            // 
            // txtMixtureName
            // 
            this.txtMixtureName.Location = new System.Drawing.Point(110, 29);
            this.txtMixtureName.Name = "txtMixtureName";
            this.txtMixtureName.Size = new System.Drawing.Size(330, 20);
            // 
            // lblMixtureNo
            // 
            this.lblMixtureNo.Location = new System.Drawing.Point(460, 32);
            this.lblMixtureNo.Name = "lblMixtureNo";
            this.lblMixtureNo.Text = "Number";
            this.lblMixtureNo.AutoSize = true;
            // 
            // txtMixtureNo
            // 
            this.txtMixtureNo.Location = new System.Drawing.Point(540, 29);
            this.txtMixtureNo.Name = "txtMixtureNo";
            this.txtMixtureNo.Size = new System.Drawing.Size(120, 20);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(690, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status";
            this.lblStatus.AutoSize = true;
            // 
            // cbStatus
            // 
            this.cbStatus.Location = new System.Drawing.Point(750, 29);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(160, 21);
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Enabled = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(10, 60);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description";
            this.lblDescription.AutoSize = true;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 57);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(800, 20);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(0, 90);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1200, 1);
            this.panel7.BackColor = System.Drawing.Color.DarkGray;
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // tpGeneral
            // 
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Text = "General Information";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // tpPhysical
            // 
            this.tpPhysical.Name = "tpPhysical";
            this.tpPhysical.Text = "Physical Hazards";
            this.tpPhysical.UseVisualStyleBackColor = true;
            // 
            // tpHealth
            // 
            this.tpHealth.Name = "tpHealth";
            this.tpHealth.Text = "Health Hazards";
            this.tpHealth.UseVisualStyleBackColor = true;
            this.tpHealth.AutoScroll = true;
            // 
            // tpEnvironmental
            // 
            this.tpEnvironmental.Name = "tpEnvironmental";
            this.tpEnvironmental.Text = "Environmental Hazards";
            this.tpEnvironmental.UseVisualStyleBackColor = true;
            this.tpEnvironmental.Padding = new System.Windows.Forms.Padding(3, 80, 3, 3);
            // 
            // tpSupplemental
            // 
            this.tpSupplemental.Name = "tpSupplemental";
            this.tpSupplemental.Text = "Supplemental Information";
            this.tpSupplemental.UseVisualStyleBackColor = true;
            // 
            // lblPhysicalInformation
            // 
            this.lblPhysicalInformation.Location = new System.Drawing.Point(10, 10);
            this.lblPhysicalInformation.Name = "lblPhysicalInformation";
            this.lblPhysicalInformation.Text = "Physical Information";
            this.lblPhysicalInformation.AutoSize = true;
            this.lblPhysicalInformation.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblMixturePh
            // 
            this.lblMixturePh.Location = new System.Drawing.Point(10, 40);
            this.lblMixturePh.Name = "lblMixturePh";
            this.lblMixturePh.Text = "pH";
            this.lblMixturePh.AutoSize = true;
            // 
            // txtMixturePh
            // 
            this.txtMixturePh.Location = new System.Drawing.Point(200, 37);
            this.txtMixturePh.Name = "txtMixturePh";
            this.txtMixturePh.Size = new System.Drawing.Size(100, 20);
            // 
            // lblPhysicalStateDuringUse
            // 
            this.lblPhysicalStateDuringUse.Location = new System.Drawing.Point(10, 70);
            this.lblPhysicalStateDuringUse.Name = "lblPhysicalStateDuringUse";
            this.lblPhysicalStateDuringUse.Text = "Physical State During Use";
            this.lblPhysicalStateDuringUse.AutoSize = true;
            // 
            // cbPhysicalStateDuringUse
            // 
            this.cbPhysicalStateDuringUse.Location = new System.Drawing.Point(200, 67);
            this.cbPhysicalStateDuringUse.Name = "cbPhysicalStateDuringUse";
            this.cbPhysicalStateDuringUse.Size = new System.Drawing.Size(200, 21);
            this.cbPhysicalStateDuringUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblAcidAlkalineReserve
            // 
            this.lblAcidAlkalineReserve.Location = new System.Drawing.Point(10, 100);
            this.lblAcidAlkalineReserve.Name = "lblAcidAlkalineReserve";
            this.lblAcidAlkalineReserve.Text = "Acid / Alkaline Reserve";
            this.lblAcidAlkalineReserve.AutoSize = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(196, 96);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 26);
            // 
            // rbAcidAlkalineReserveNoTestResults
            // 
            this.rbAcidAlkalineReserveNoTestResults.Location = new System.Drawing.Point(4, 4);
            this.rbAcidAlkalineReserveNoTestResults.Name = "rbAcidAlkalineReserveNoTestResults";
            this.rbAcidAlkalineReserveNoTestResults.Text = "No Test Results";
            this.rbAcidAlkalineReserveNoTestResults.Size = new System.Drawing.Size(129, 20);
            this.rbAcidAlkalineReserveNoTestResults.UseVisualStyleBackColor = true;
            this.rbAcidAlkalineReserveNoTestResults.Checked = true;
            this.rbAcidAlkalineReserveNoTestResults.TabStop = true;
            // 
            // rbAcidAlkalineReserveNotCorrosive
            // 
            this.rbAcidAlkalineReserveNotCorrosive.Location = new System.Drawing.Point(180, 4);
            this.rbAcidAlkalineReserveNotCorrosive.Name = "rbAcidAlkalineReserveNotCorrosive";
            this.rbAcidAlkalineReserveNotCorrosive.Text = "Not Corrosive";
            this.rbAcidAlkalineReserveNotCorrosive.Size = new System.Drawing.Size(115, 20);
            this.rbAcidAlkalineReserveNotCorrosive.UseVisualStyleBackColor = true;
            // 
            // rbAcidAlkalineReserveCorrosive
            // 
            this.rbAcidAlkalineReserveCorrosive.Location = new System.Drawing.Point(340, 4);
            this.rbAcidAlkalineReserveCorrosive.Name = "rbAcidAlkalineReserveCorrosive";
            this.rbAcidAlkalineReserveCorrosive.Text = "Corrosive";
            this.rbAcidAlkalineReserveCorrosive.Size = new System.Drawing.Size(87, 20);
            this.rbAcidAlkalineReserveCorrosive.UseVisualStyleBackColor = true;
            // 
            // lnOne
            // 
            this.lnOne.Location = new System.Drawing.Point(10, 130);
            this.lnOne.Name = "lnOne";
            this.lnOne.Size = new System.Drawing.Size(700, 1);
            this.lnOne.BackColor = System.Drawing.Color.DarkGray;
            // 
            // dgvPhysicalSupplemental
            // 
            this.dgvPhysicalSupplemental.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPhysicalSupplemental.Name = "dgvPhysicalSupplemental";
            this.dgvPhysicalSupplemental.BackgroundColor = System.Drawing.Color.White;
            this.dgvPhysicalSupplemental.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // lblPhysicalSupplementalInformation
            // 
            this.lblPhysicalSupplementalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPhysicalSupplementalInformation.Name = "lblPhysicalSupplementalInformation";
            this.lblPhysicalSupplementalInformation.Text = "Supplemental Information";
            this.lblPhysicalSupplementalInformation.AutoSize = true;
            this.lblPhysicalSupplementalInformation.AutoSize = false;
            this.lblPhysicalSupplementalInformation.Height = 24;
            this.lblPhysicalSupplementalInformation.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dgvPhysical
            // 
            this.dgvPhysical.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPhysical.Name = "dgvPhysical";
            this.dgvPhysical.Size = new System.Drawing.Size(1000, 260);
            this.dgvPhysical.BackgroundColor = System.Drawing.Color.White;
            this.dgvPhysical.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // lblPhysicalHazardStatements
            // 
            this.lblPhysicalHazardStatements.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPhysicalHazardStatements.Name = "lblPhysicalHazardStatements";
            this.lblPhysicalHazardStatements.Text = "Physical Hazard Statements";
            this.lblPhysicalHazardStatements.AutoSize = true;
            this.lblPhysicalHazardStatements.AutoSize = false;
            this.lblPhysicalHazardStatements.Height = 20;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Name = "panel11";
            this.panel11.AutoScroll = true;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(300, 400);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            // 
            // dgvHealthSupplementalInformation
            // 
            this.dgvHealthSupplementalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHealthSupplementalInformation.Name = "dgvHealthSupplementalInformation";
            this.dgvHealthSupplementalInformation.BackgroundColor = System.Drawing.Color.White;
            this.dgvHealthSupplementalInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // lblHealthSupplementalInformation
            // 
            this.lblHealthSupplementalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHealthSupplementalInformation.Name = "lblHealthSupplementalInformation";
            this.lblHealthSupplementalInformation.Text = "Supplemental Information";
            this.lblHealthSupplementalInformation.AutoSize = true;
            this.lblHealthSupplementalInformation.AutoSize = false;
            this.lblHealthSupplementalInformation.Height = 20;
            // 
            // lblSkinSensitization
            // 
            this.lblSkinSensitization.Location = new System.Drawing.Point(10, 10);
            this.lblSkinSensitization.Name = "lblSkinSensitization";
            this.lblSkinSensitization.Text = "Skin Sensitization";
            this.lblSkinSensitization.AutoSize = true;
            this.lblSkinSensitization.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblSkinSensitizationCategory
            // 
            this.lblSkinSensitizationCategory.Location = new System.Drawing.Point(40, 34);
            this.lblSkinSensitizationCategory.Name = "lblSkinSensitizationCategory";
            this.lblSkinSensitizationCategory.Text = "Cat";
            this.lblSkinSensitizationCategory.AutoSize = true;
            // 
            // cbSkinSensitizationCategory
            // 
            this.cbSkinSensitizationCategory.Location = new System.Drawing.Point(100, 31);
            this.cbSkinSensitizationCategory.Name = "cbSkinSensitizationCategory";
            this.cbSkinSensitizationCategory.Size = new System.Drawing.Size(120, 21);
            this.cbSkinSensitizationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblRespiratorySensitization
            // 
            this.lblRespiratorySensitization.Location = new System.Drawing.Point(270, 10);
            this.lblRespiratorySensitization.Name = "lblRespiratorySensitization";
            this.lblRespiratorySensitization.Text = "RespiratorySensitization";
            this.lblRespiratorySensitization.AutoSize = true;
            this.lblRespiratorySensitization.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblRespiratorySensitizationCategory
            // 
            this.lblRespiratorySensitizationCategory.Location = new System.Drawing.Point(300, 34);
            this.lblRespiratorySensitizationCategory.Name = "lblRespiratorySensitizationCategory";
            this.lblRespiratorySensitizationCategory.Text = "Cat";
            this.lblRespiratorySensitizationCategory.AutoSize = true;
            // 
            // cbRespiratorySensitizationCategory
            // 
            this.cbRespiratorySensitizationCategory.Location = new System.Drawing.Point(360, 31);
            this.cbRespiratorySensitizationCategory.Name = "cbRespiratorySensitizationCategory";
            this.cbRespiratorySensitizationCategory.Size = new System.Drawing.Size(120, 21);
            this.cbRespiratorySensitizationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lnTwo
            // 
            this.lnTwo.Location = new System.Drawing.Point(10, 62);
            this.lnTwo.Name = "lnTwo";
            this.lnTwo.Size = new System.Drawing.Size(500, 1);
            this.lnTwo.BackColor = System.Drawing.Color.DarkGray;
            // 
            // lblSkinCorrosionIrritation
            // 
            this.lblSkinCorrosionIrritation.Location = new System.Drawing.Point(10, 70);
            this.lblSkinCorrosionIrritation.Name = "lblSkinCorrosionIrritation";
            this.lblSkinCorrosionIrritation.Text = "Skin Corrosion / Irritation";
            this.lblSkinCorrosionIrritation.AutoSize = true;
            this.lblSkinCorrosionIrritation.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(10, 90);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(24, 56);
            // 
            // rbSkinCorrosionAndIrritationCategory
            // 
            this.rbSkinCorrosionAndIrritationCategory.Location = new System.Drawing.Point(4, 6);
            this.rbSkinCorrosionAndIrritationCategory.Name = "rbSkinCorrosionAndIrritationCategory";
            this.rbSkinCorrosionAndIrritationCategory.Size = new System.Drawing.Size(20, 20);
            this.rbSkinCorrosionAndIrritationCategory.UseVisualStyleBackColor = true;
            this.rbSkinCorrosionAndIrritationCategory.Checked = true;
            this.rbSkinCorrosionAndIrritationCategory.TabStop = true;
            // 
            // rbSkinCorrosionAndIrritationCheck
            // 
            this.rbSkinCorrosionAndIrritationCheck.Location = new System.Drawing.Point(4, 32);
            this.rbSkinCorrosionAndIrritationCheck.Name = "rbSkinCorrosionAndIrritationCheck";
            this.rbSkinCorrosionAndIrritationCheck.Size = new System.Drawing.Size(20, 20);
            this.rbSkinCorrosionAndIrritationCheck.UseVisualStyleBackColor = true;
            // 
            // lblSkinCorrosionAndIrritationCategory
            // 
            this.lblSkinCorrosionAndIrritationCategory.Location = new System.Drawing.Point(40, 96);
            this.lblSkinCorrosionAndIrritationCategory.Name = "lblSkinCorrosionAndIrritationCategory";
            this.lblSkinCorrosionAndIrritationCategory.Text = "Cat";
            this.lblSkinCorrosionAndIrritationCategory.AutoSize = true;
            // 
            // cbSkinCorrosionAndIrritationCategory
            // 
            this.cbSkinCorrosionAndIrritationCategory.Location = new System.Drawing.Point(100, 93);
            this.cbSkinCorrosionAndIrritationCategory.Name = "cbSkinCorrosionAndIrritationCategory";
            this.cbSkinCorrosionAndIrritationCategory.Size = new System.Drawing.Size(120, 21);
            this.cbSkinCorrosionAndIrritationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // pnlSkinCorrosion
            // 
            this.pnlSkinCorrosion.Location = new System.Drawing.Point(36, 118);
            this.pnlSkinCorrosion.Name = "pnlSkinCorrosion";
            this.pnlSkinCorrosion.Size = new System.Drawing.Size(480, 24);
            this.pnlSkinCorrosion.Enabled = false;
            // 
            // lblSkinIndicationOfCorrosionByInVitro
            // 
            this.lblSkinIndicationOfCorrosionByInVitro.Location = new System.Drawing.Point(4, 5);
            this.lblSkinIndicationOfCorrosionByInVitro.Name = "lblSkinIndicationOfCorrosionByInVitro";
            this.lblSkinIndicationOfCorrosionByInVitro.Text = "Indication of Corrosion by In Vitro";
            this.lblSkinIndicationOfCorrosionByInVitro.AutoSize = true;
            // 
            // rbSkinCorrosionYes
            // 
            this.rbSkinCorrosionYes.Location = new System.Drawing.Point(240, 3);
            this.rbSkinCorrosionYes.Name = "rbSkinCorrosionYes";
            this.rbSkinCorrosionYes.Text = "Yes";
            this.rbSkinCorrosionYes.Size = new System.Drawing.Size(45, 20);
            this.rbSkinCorrosionYes.UseVisualStyleBackColor = true;
            // 
            // rbSkinCorrosionNo
            // 
            this.rbSkinCorrosionNo.Location = new System.Drawing.Point(300, 3);
            this.rbSkinCorrosionNo.Name = "rbSkinCorrosionNo";
            this.rbSkinCorrosionNo.Text = "No";
            this.rbSkinCorrosionNo.Size = new System.Drawing.Size(38, 20);
            this.rbSkinCorrosionNo.UseVisualStyleBackColor = true;
            // 
            // rbSkinCorrosionNotTested
            // 
            this.rbSkinCorrosionNotTested.Location = new System.Drawing.Point(360, 3);
            this.rbSkinCorrosionNotTested.Name = "rbSkinCorrosionNotTested";
            this.rbSkinCorrosionNotTested.Text = "Not tested";
            this.rbSkinCorrosionNotTested.Size = new System.Drawing.Size(94, 20);
            this.rbSkinCorrosionNotTested.UseVisualStyleBackColor = true;
            this.rbSkinCorrosionNotTested.Checked = true;
            this.rbSkinCorrosionNotTested.TabStop = true;
            // 
            // pnlSkinIrritation
            // 
            this.pnlSkinIrritation.Location = new System.Drawing.Point(36, 142);
            this.pnlSkinIrritation.Name = "pnlSkinIrritation";
            this.pnlSkinIrritation.Size = new System.Drawing.Size(480, 24);
            this.pnlSkinIrritation.Enabled = false;
            // 
            // lblSkinIndicationOfIrritationByInVitro
            // 
            this.lblSkinIndicationOfIrritationByInVitro.Location = new System.Drawing.Point(4, 5);
            this.lblSkinIndicationOfIrritationByInVitro.Name = "lblSkinIndicationOfIrritationByInVitro";
            this.lblSkinIndicationOfIrritationByInVitro.Text = "Indication of Irritation by In Vitro";
            this.lblSkinIndicationOfIrritationByInVitro.AutoSize = true;
            // 
            // rbSkinIrritationYes
            // 
            this.rbSkinIrritationYes.Location = new System.Drawing.Point(240, 3);
            this.rbSkinIrritationYes.Name = "rbSkinIrritationYes";
            this.rbSkinIrritationYes.Text = "Yes";
            this.rbSkinIrritationYes.Size = new System.Drawing.Size(45, 20);
            this.rbSkinIrritationYes.UseVisualStyleBackColor = true;
            // 
            // rbSkinIrritationNo
            // 
            this.rbSkinIrritationNo.Location = new System.Drawing.Point(300, 3);
            this.rbSkinIrritationNo.Name = "rbSkinIrritationNo";
            this.rbSkinIrritationNo.Text = "No";
            this.rbSkinIrritationNo.Size = new System.Drawing.Size(38, 20);
            this.rbSkinIrritationNo.UseVisualStyleBackColor = true;
            // 
            // rbSkinIrritationNotTested
            // 
            this.rbSkinIrritationNotTested.Location = new System.Drawing.Point(360, 3);
            this.rbSkinIrritationNotTested.Name = "rbSkinIrritationNotTested";
            this.rbSkinIrritationNotTested.Text = "Not tested";
            this.rbSkinIrritationNotTested.Size = new System.Drawing.Size(94, 20);
            this.rbSkinIrritationNotTested.UseVisualStyleBackColor = true;
            this.rbSkinIrritationNotTested.Checked = true;
            this.rbSkinIrritationNotTested.TabStop = true;
            // 
            // lnFour
            // 
            this.lnFour.Location = new System.Drawing.Point(10, 172);
            this.lnFour.Name = "lnFour";
            this.lnFour.Size = new System.Drawing.Size(500, 1);
            this.lnFour.BackColor = System.Drawing.Color.DarkGray;
            // 
            // lblEyeDamageIrritation
            // 
            this.lblEyeDamageIrritation.Location = new System.Drawing.Point(10, 180);
            this.lblEyeDamageIrritation.Name = "lblEyeDamageIrritation";
            this.lblEyeDamageIrritation.Text = "Eye Damage / Irritation";
            this.lblEyeDamageIrritation.AutoSize = true;
            this.lblEyeDamageIrritation.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(10, 200);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(24, 56);
            // 
            // rbEyeDamageAndIrritationCategory
            // 
            this.rbEyeDamageAndIrritationCategory.Location = new System.Drawing.Point(4, 6);
            this.rbEyeDamageAndIrritationCategory.Name = "rbEyeDamageAndIrritationCategory";
            this.rbEyeDamageAndIrritationCategory.Size = new System.Drawing.Size(20, 20);
            this.rbEyeDamageAndIrritationCategory.UseVisualStyleBackColor = true;
            this.rbEyeDamageAndIrritationCategory.Checked = true;
            this.rbEyeDamageAndIrritationCategory.TabStop = true;
            // 
            // rbEyeDamageAndIrritationCheck
            // 
            this.rbEyeDamageAndIrritationCheck.Location = new System.Drawing.Point(4, 32);
            this.rbEyeDamageAndIrritationCheck.Name = "rbEyeDamageAndIrritationCheck";
            this.rbEyeDamageAndIrritationCheck.Size = new System.Drawing.Size(20, 20);
            this.rbEyeDamageAndIrritationCheck.UseVisualStyleBackColor = true;
            // 
            // lblEyeDamageCategory
            // 
            this.lblEyeDamageCategory.Location = new System.Drawing.Point(40, 206);
            this.lblEyeDamageCategory.Name = "lblEyeDamageCategory";
            this.lblEyeDamageCategory.Text = "Cat";
            this.lblEyeDamageCategory.AutoSize = true;
            // 
            // cbEyeDamageAndIrritationCategory
            // 
            this.cbEyeDamageAndIrritationCategory.Location = new System.Drawing.Point(100, 203);
            this.cbEyeDamageAndIrritationCategory.Name = "cbEyeDamageAndIrritationCategory";
            this.cbEyeDamageAndIrritationCategory.Size = new System.Drawing.Size(120, 21);
            this.cbEyeDamageAndIrritationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // pnlEyeDamage
            // 
            this.pnlEyeDamage.Location = new System.Drawing.Point(36, 228);
            this.pnlEyeDamage.Name = "pnlEyeDamage";
            this.pnlEyeDamage.Size = new System.Drawing.Size(480, 24);
            this.pnlEyeDamage.Enabled = false;
            // 
            // lblEyeIndicationOfDamageByInVitro
            // 
            this.lblEyeIndicationOfDamageByInVitro.Location = new System.Drawing.Point(4, 5);
            this.lblEyeIndicationOfDamageByInVitro.Name = "lblEyeIndicationOfDamageByInVitro";
            this.lblEyeIndicationOfDamageByInVitro.Text = "Indication of Damage by In Vitro";
            this.lblEyeIndicationOfDamageByInVitro.AutoSize = true;
            // 
            // rbEyeDamageYes
            // 
            this.rbEyeDamageYes.Location = new System.Drawing.Point(240, 3);
            this.rbEyeDamageYes.Name = "rbEyeDamageYes";
            this.rbEyeDamageYes.Text = "Yes";
            this.rbEyeDamageYes.Size = new System.Drawing.Size(45, 20);
            this.rbEyeDamageYes.UseVisualStyleBackColor = true;
            // 
            // rbEyeDamageNo
            // 
            this.rbEyeDamageNo.Location = new System.Drawing.Point(300, 3);
            this.rbEyeDamageNo.Name = "rbEyeDamageNo";
            this.rbEyeDamageNo.Text = "No";
            this.rbEyeDamageNo.Size = new System.Drawing.Size(38, 20);
            this.rbEyeDamageNo.UseVisualStyleBackColor = true;
            // 
            // rbEyeDamageNotTested
            // 
            this.rbEyeDamageNotTested.Location = new System.Drawing.Point(360, 3);
            this.rbEyeDamageNotTested.Name = "rbEyeDamageNotTested";
            this.rbEyeDamageNotTested.Text = "Not tested";
            this.rbEyeDamageNotTested.Size = new System.Drawing.Size(94, 20);
            this.rbEyeDamageNotTested.UseVisualStyleBackColor = true;
            this.rbEyeDamageNotTested.Checked = true;
            this.rbEyeDamageNotTested.TabStop = true;
            // 
            // pnlEyeIrritation
            // 
            this.pnlEyeIrritation.Location = new System.Drawing.Point(36, 252);
            this.pnlEyeIrritation.Name = "pnlEyeIrritation";
            this.pnlEyeIrritation.Size = new System.Drawing.Size(480, 24);
            this.pnlEyeIrritation.Enabled = false;
            // 
            // lblEyeIndicationOfIrritationByInVitro
            // 
            this.lblEyeIndicationOfIrritationByInVitro.Location = new System.Drawing.Point(4, 5);
            this.lblEyeIndicationOfIrritationByInVitro.Name = "lblEyeIndicationOfIrritationByInVitro";
            this.lblEyeIndicationOfIrritationByInVitro.Text = "Indication of Irritation by In Vitro";
            this.lblEyeIndicationOfIrritationByInVitro.AutoSize = true;
            // 
            // rbEyeIrritationYes
            // 
            this.rbEyeIrritationYes.Location = new System.Drawing.Point(240, 3);
            this.rbEyeIrritationYes.Name = "rbEyeIrritationYes";
            this.rbEyeIrritationYes.Text = "Yes";
            this.rbEyeIrritationYes.Size = new System.Drawing.Size(45, 20);
            this.rbEyeIrritationYes.UseVisualStyleBackColor = true;
            // 
            // rbEyeIrritationNo
            // 
            this.rbEyeIrritationNo.Location = new System.Drawing.Point(300, 3);
            this.rbEyeIrritationNo.Name = "rbEyeIrritationNo";
            this.rbEyeIrritationNo.Text = "No";
            this.rbEyeIrritationNo.Size = new System.Drawing.Size(38, 20);
            this.rbEyeIrritationNo.UseVisualStyleBackColor = true;
            // 
            // rbEyeIrritationNotTested
            // 
            this.rbEyeIrritationNotTested.Location = new System.Drawing.Point(360, 3);
            this.rbEyeIrritationNotTested.Name = "rbEyeIrritationNotTested";
            this.rbEyeIrritationNotTested.Text = "Not tested";
            this.rbEyeIrritationNotTested.Size = new System.Drawing.Size(94, 20);
            this.rbEyeIrritationNotTested.UseVisualStyleBackColor = true;
            this.rbEyeIrritationNotTested.Checked = true;
            this.rbEyeIrritationNotTested.TabStop = true;
            // 
            // lnFive
            // 
            this.lnFive.Location = new System.Drawing.Point(10, 282);
            this.lnFive.Name = "lnFive";
            this.lnFive.Size = new System.Drawing.Size(500, 1);
            this.lnFive.BackColor = System.Drawing.Color.DarkGray;
            // 
            // lblStotSingleExposure
            // 
            this.lblStotSingleExposure.Location = new System.Drawing.Point(10, 290);
            this.lblStotSingleExposure.Name = "lblStotSingleExposure";
            this.lblStotSingleExposure.Text = "STOT - Single Exposure";
            this.lblStotSingleExposure.AutoSize = true;
            this.lblStotSingleExposure.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblStotSingleExposureCategory
            // 
            this.lblStotSingleExposureCategory.Location = new System.Drawing.Point(40, 314);
            this.lblStotSingleExposureCategory.Name = "lblStotSingleExposureCategory";
            this.lblStotSingleExposureCategory.Text = "Cat";
            this.lblStotSingleExposureCategory.AutoSize = true;
            // 
            // cbStotSingleExposureCategory
            // 
            this.cbStotSingleExposureCategory.Location = new System.Drawing.Point(100, 311);
            this.cbStotSingleExposureCategory.Name = "cbStotSingleExposureCategory";
            this.cbStotSingleExposureCategory.Size = new System.Drawing.Size(120, 21);
            this.cbStotSingleExposureCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkStotSingleExposureInhalation
            // 
            this.chkStotSingleExposureInhalation.Location = new System.Drawing.Point(240, 313);
            this.chkStotSingleExposureInhalation.Name = "chkStotSingleExposureInhalation";
            this.chkStotSingleExposureInhalation.Text = "Inhalation";
            this.chkStotSingleExposureInhalation.Size = new System.Drawing.Size(94, 20);
            this.chkStotSingleExposureInhalation.UseVisualStyleBackColor = true;
            // 
            // chkStotSingleExposureDermal
            // 
            this.chkStotSingleExposureDermal.Location = new System.Drawing.Point(340, 313);
            this.chkStotSingleExposureDermal.Name = "chkStotSingleExposureDermal";
            this.chkStotSingleExposureDermal.Text = "Dermal";
            this.chkStotSingleExposureDermal.Size = new System.Drawing.Size(66, 20);
            this.chkStotSingleExposureDermal.UseVisualStyleBackColor = true;
            // 
            // chkStotSingleExposureOral
            // 
            this.chkStotSingleExposureOral.Location = new System.Drawing.Point(430, 313);
            this.chkStotSingleExposureOral.Name = "chkStotSingleExposureOral";
            this.chkStotSingleExposureOral.Text = "Oral";
            this.chkStotSingleExposureOral.Size = new System.Drawing.Size(52, 20);
            this.chkStotSingleExposureOral.UseVisualStyleBackColor = true;
            // 
            // chkStotMayCauseRespiratoryIrritation
            // 
            this.chkStotMayCauseRespiratoryIrritation.Location = new System.Drawing.Point(40, 338);
            this.chkStotMayCauseRespiratoryIrritation.Name = "chkStotMayCauseRespiratoryIrritation";
            this.chkStotMayCauseRespiratoryIrritation.Text = "May cause respiratory irritation (H335)";
            this.chkStotMayCauseRespiratoryIrritation.Size = new System.Drawing.Size(297, 20);
            this.chkStotMayCauseRespiratoryIrritation.UseVisualStyleBackColor = true;
            // 
            // chkStotMayCauseDrowsinessOrDizzyness
            // 
            this.chkStotMayCauseDrowsinessOrDizzyness.Location = new System.Drawing.Point(40, 360);
            this.chkStotMayCauseDrowsinessOrDizzyness.Name = "chkStotMayCauseDrowsinessOrDizzyness";
            this.chkStotMayCauseDrowsinessOrDizzyness.Text = "May cause drowsiness or dizzyness (H336)";
            this.chkStotMayCauseDrowsinessOrDizzyness.Size = new System.Drawing.Size(304, 20);
            this.chkStotMayCauseDrowsinessOrDizzyness.UseVisualStyleBackColor = true;
            // 
            // lblStotRepeatedExposure
            // 
            this.lblStotRepeatedExposure.Location = new System.Drawing.Point(10, 388);
            this.lblStotRepeatedExposure.Name = "lblStotRepeatedExposure";
            this.lblStotRepeatedExposure.Text = "STOT - Repeated Exposure";
            this.lblStotRepeatedExposure.AutoSize = true;
            this.lblStotRepeatedExposure.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblStotRepeatedExposureCategory
            // 
            this.lblStotRepeatedExposureCategory.Location = new System.Drawing.Point(40, 412);
            this.lblStotRepeatedExposureCategory.Name = "lblStotRepeatedExposureCategory";
            this.lblStotRepeatedExposureCategory.Text = "Cat";
            this.lblStotRepeatedExposureCategory.AutoSize = true;
            // 
            // cbStotRepeatedExposureCategory
            // 
            this.cbStotRepeatedExposureCategory.Location = new System.Drawing.Point(100, 409);
            this.cbStotRepeatedExposureCategory.Name = "cbStotRepeatedExposureCategory";
            this.cbStotRepeatedExposureCategory.Size = new System.Drawing.Size(120, 21);
            this.cbStotRepeatedExposureCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkStotRepeatedExposureInhalation
            // 
            this.chkStotRepeatedExposureInhalation.Location = new System.Drawing.Point(240, 411);
            this.chkStotRepeatedExposureInhalation.Name = "chkStotRepeatedExposureInhalation";
            this.chkStotRepeatedExposureInhalation.Text = "Inhalation";
            this.chkStotRepeatedExposureInhalation.Size = new System.Drawing.Size(94, 20);
            this.chkStotRepeatedExposureInhalation.UseVisualStyleBackColor = true;
            // 
            // chkStotRepeatedExposureDermal
            // 
            this.chkStotRepeatedExposureDermal.Location = new System.Drawing.Point(340, 411);
            this.chkStotRepeatedExposureDermal.Name = "chkStotRepeatedExposureDermal";
            this.chkStotRepeatedExposureDermal.Text = "Dermal";
            this.chkStotRepeatedExposureDermal.Size = new System.Drawing.Size(66, 20);
            this.chkStotRepeatedExposureDermal.UseVisualStyleBackColor = true;
            // 
            // chkStotRepeatedExposureOral
            // 
            this.chkStotRepeatedExposureOral.Location = new System.Drawing.Point(430, 411);
            this.chkStotRepeatedExposureOral.Name = "chkStotRepeatedExposureOral";
            this.chkStotRepeatedExposureOral.Text = "Oral";
            this.chkStotRepeatedExposureOral.Size = new System.Drawing.Size(52, 20);
            this.chkStotRepeatedExposureOral.UseVisualStyleBackColor = true;
            // 
            // lblAspirationHazard
            // 
            this.lblAspirationHazard.Location = new System.Drawing.Point(530, 10);
            this.lblAspirationHazard.Name = "lblAspirationHazard";
            this.lblAspirationHazard.Text = "Aspiration Hazard";
            this.lblAspirationHazard.AutoSize = true;
            this.lblAspirationHazard.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // pnlAspirationHazard2
            // 
            this.pnlAspirationHazard2.Location = new System.Drawing.Point(530, 30);
            this.pnlAspirationHazard2.Name = "pnlAspirationHazard2";
            this.pnlAspirationHazard2.Size = new System.Drawing.Size(420, 140);
            // 
            // rbAspirationHazardCategory
            // 
            this.rbAspirationHazardCategory.Location = new System.Drawing.Point(4, 6);
            this.rbAspirationHazardCategory.Name = "rbAspirationHazardCategory";
            this.rbAspirationHazardCategory.Size = new System.Drawing.Size(20, 20);
            this.rbAspirationHazardCategory.UseVisualStyleBackColor = true;
            this.rbAspirationHazardCategory.Checked = true;
            this.rbAspirationHazardCategory.TabStop = true;
            // 
            // lblAspirationHazardCategory
            // 
            this.lblAspirationHazardCategory.Location = new System.Drawing.Point(24, 6);
            this.lblAspirationHazardCategory.Name = "lblAspirationHazardCategory";
            this.lblAspirationHazardCategory.Text = "Cat";
            this.lblAspirationHazardCategory.AutoSize = true;
            // 
            // cbAspirationHazardCategory
            // 
            this.cbAspirationHazardCategory.Location = new System.Drawing.Point(170, 3);
            this.cbAspirationHazardCategory.Name = "cbAspirationHazardCategory";
            this.cbAspirationHazardCategory.Size = new System.Drawing.Size(120, 21);
            this.cbAspirationHazardCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // rbKinematicViscosity
            // 
            this.rbKinematicViscosity.Location = new System.Drawing.Point(4, 33);
            this.rbKinematicViscosity.Name = "rbKinematicViscosity";
            this.rbKinematicViscosity.Size = new System.Drawing.Size(20, 20);
            this.rbKinematicViscosity.UseVisualStyleBackColor = true;
            // 
            // lblKinematicViscosity
            // 
            this.lblKinematicViscosity.Location = new System.Drawing.Point(24, 33);
            this.lblKinematicViscosity.Name = "lblKinematicViscosity";
            this.lblKinematicViscosity.Text = "Kinematic Viscosity (40°C)";
            this.lblKinematicViscosity.AutoSize = true;
            this.lblKinematicViscosity.Enabled = false;
            // 
            // txtKinematicViscosity
            // 
            this.txtKinematicViscosity.Location = new System.Drawing.Point(170, 30);
            this.txtKinematicViscosity.Name = "txtKinematicViscosity";
            this.txtKinematicViscosity.Size = new System.Drawing.Size(100, 20);
            this.txtKinematicViscosity.Enabled = false;
            // 
            // lblKinematicViscosityUnit
            // 
            this.lblKinematicViscosityUnit.Location = new System.Drawing.Point(276, 33);
            this.lblKinematicViscosityUnit.Name = "lblKinematicViscosityUnit";
            this.lblKinematicViscosityUnit.Text = "mm²/s";
            this.lblKinematicViscosityUnit.AutoSize = true;
            this.lblKinematicViscosityUnit.Enabled = false;
            // 
            // rbDynamicViscosity
            // 
            this.rbDynamicViscosity.Location = new System.Drawing.Point(4, 60);
            this.rbDynamicViscosity.Name = "rbDynamicViscosity";
            this.rbDynamicViscosity.Size = new System.Drawing.Size(20, 20);
            this.rbDynamicViscosity.UseVisualStyleBackColor = true;
            // 
            // lblDynamicViscosity
            // 
            this.lblDynamicViscosity.Location = new System.Drawing.Point(24, 60);
            this.lblDynamicViscosity.Name = "lblDynamicViscosity";
            this.lblDynamicViscosity.Text = "Dynamic Viscosity";
            this.lblDynamicViscosity.AutoSize = true;
            this.lblDynamicViscosity.Enabled = false;
            // 
            // txtDynamicViscosity
            // 
            this.txtDynamicViscosity.Location = new System.Drawing.Point(170, 57);
            this.txtDynamicViscosity.Name = "txtDynamicViscosity";
            this.txtDynamicViscosity.Size = new System.Drawing.Size(100, 20);
            this.txtDynamicViscosity.Enabled = false;
            // 
            // lblDynamicViscosityUnit
            // 
            this.lblDynamicViscosityUnit.Location = new System.Drawing.Point(276, 60);
            this.lblDynamicViscosityUnit.Name = "lblDynamicViscosityUnit";
            this.lblDynamicViscosityUnit.Text = "Pa.s";
            this.lblDynamicViscosityUnit.AutoSize = true;
            this.lblDynamicViscosityUnit.Enabled = false;
            // 
            // lblDensity
            // 
            this.lblDensity.Location = new System.Drawing.Point(24, 86);
            this.lblDensity.Name = "lblDensity";
            this.lblDensity.Text = "Density";
            this.lblDensity.AutoSize = true;
            this.lblDensity.Enabled = false;
            // 
            // txtDensity
            // 
            this.txtDensity.Location = new System.Drawing.Point(170, 83);
            this.txtDensity.Name = "txtDensity";
            this.txtDensity.Size = new System.Drawing.Size(100, 20);
            this.txtDensity.Enabled = false;
            // 
            // lblDensityUnit
            // 
            this.lblDensityUnit.Location = new System.Drawing.Point(276, 86);
            this.lblDensityUnit.Name = "lblDensityUnit";
            this.lblDensityUnit.Text = "g/cm³";
            this.lblDensityUnit.AutoSize = true;
            this.lblDensityUnit.Enabled = false;
            // 
            // rbCustomViscosity
            // 
            this.rbCustomViscosity.Location = new System.Drawing.Point(4, 113);
            this.rbCustomViscosity.Name = "rbCustomViscosity";
            this.rbCustomViscosity.Size = new System.Drawing.Size(20, 20);
            this.rbCustomViscosity.UseVisualStyleBackColor = true;
            // 
            // lblKinematicViscosityRange
            // 
            this.lblKinematicViscosityRange.Location = new System.Drawing.Point(24, 113);
            this.lblKinematicViscosityRange.Name = "lblKinematicViscosityRange";
            this.lblKinematicViscosityRange.Text = "Kinematic Viscosity (40°C)";
            this.lblKinematicViscosityRange.AutoSize = true;
            this.lblKinematicViscosityRange.Enabled = false;
            // 
            // cbKinematicViscosityRanges
            // 
            this.cbKinematicViscosityRanges.Location = new System.Drawing.Point(170, 110);
            this.cbKinematicViscosityRanges.Name = "cbKinematicViscosityRanges";
            this.cbKinematicViscosityRanges.Size = new System.Drawing.Size(200, 21);
            this.cbKinematicViscosityRanges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKinematicViscosityRanges.Enabled = false;
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(530, 176);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(420, 1);
            this.panel8.BackColor = System.Drawing.Color.DarkGray;
            // 
            // lblAcuteToxicityDermal
            // 
            this.lblAcuteToxicityDermal.Location = new System.Drawing.Point(530, 184);
            this.lblAcuteToxicityDermal.Name = "lblAcuteToxicityDermal";
            this.lblAcuteToxicityDermal.Text = "Acute Toxicity - Dermal";
            this.lblAcuteToxicityDermal.AutoSize = true;
            this.lblAcuteToxicityDermal.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // pnlAcuteToxicityDermal
            // 
            this.pnlAcuteToxicityDermal.Location = new System.Drawing.Point(530, 204);
            this.pnlAcuteToxicityDermal.Name = "pnlAcuteToxicityDermal";
            this.pnlAcuteToxicityDermal.Size = new System.Drawing.Size(420, 56);
            // 
            // rbAcuteDermalToxicityCategory
            // 
            this.rbAcuteDermalToxicityCategory.Location = new System.Drawing.Point(4, 6);
            this.rbAcuteDermalToxicityCategory.Name = "rbAcuteDermalToxicityCategory";
            this.rbAcuteDermalToxicityCategory.Size = new System.Drawing.Size(20, 20);
            this.rbAcuteDermalToxicityCategory.UseVisualStyleBackColor = true;
            this.rbAcuteDermalToxicityCategory.Checked = true;
            this.rbAcuteDermalToxicityCategory.TabStop = true;
            // 
            // lblAcuteToxicityDermalCategory
            // 
            this.lblAcuteToxicityDermalCategory.Location = new System.Drawing.Point(24, 6);
            this.lblAcuteToxicityDermalCategory.Name = "lblAcuteToxicityDermalCategory";
            this.lblAcuteToxicityDermalCategory.Text = "Cat";
            this.lblAcuteToxicityDermalCategory.AutoSize = true;
            // 
            // cbAcuteToxicityDermalCategory
            // 
            this.cbAcuteToxicityDermalCategory.Location = new System.Drawing.Point(170, 3);
            this.cbAcuteToxicityDermalCategory.Name = "cbAcuteToxicityDermalCategory";
            this.cbAcuteToxicityDermalCategory.Size = new System.Drawing.Size(120, 21);
            this.cbAcuteToxicityDermalCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // rbAcuteDermalToxicityLD50
            // 
            this.rbAcuteDermalToxicityLD50.Location = new System.Drawing.Point(4, 33);
            this.rbAcuteDermalToxicityLD50.Name = "rbAcuteDermalToxicityLD50";
            this.rbAcuteDermalToxicityLD50.Size = new System.Drawing.Size(20, 20);
            this.rbAcuteDermalToxicityLD50.UseVisualStyleBackColor = true;
            // 
            // lblAcuteDermalLD50
            // 
            this.lblAcuteDermalLD50.Location = new System.Drawing.Point(24, 33);
            this.lblAcuteDermalLD50.Name = "lblAcuteDermalLD50";
            this.lblAcuteDermalLD50.Text = "LD50";
            this.lblAcuteDermalLD50.AutoSize = true;
            this.lblAcuteDermalLD50.Enabled = false;
            // 
            // txtAcuteDermalLD50
            // 
            this.txtAcuteDermalLD50.Location = new System.Drawing.Point(170, 30);
            this.txtAcuteDermalLD50.Name = "txtAcuteDermalLD50";
            this.txtAcuteDermalLD50.Size = new System.Drawing.Size(100, 20);
            this.txtAcuteDermalLD50.Enabled = false;
            // 
            // lblAcuteToxicityDermalLD50Unit
            // 
            this.lblAcuteToxicityDermalLD50Unit.Location = new System.Drawing.Point(276, 33);
            this.lblAcuteToxicityDermalLD50Unit.Name = "lblAcuteToxicityDermalLD50Unit";
            this.lblAcuteToxicityDermalLD50Unit.Text = "mg/kg bodyweight";
            this.lblAcuteToxicityDermalLD50Unit.AutoSize = true;
            this.lblAcuteToxicityDermalLD50Unit.Enabled = false;
            // 
            // lblAcuteToxicityInhalation
            // 
            this.lblAcuteToxicityInhalation.Location = new System.Drawing.Point(530, 264);
            this.lblAcuteToxicityInhalation.Name = "lblAcuteToxicityInhalation";
            this.lblAcuteToxicityInhalation.Text = "Acute Toxicity - Inhalation";
            this.lblAcuteToxicityInhalation.AutoSize = true;
            this.lblAcuteToxicityInhalation.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // pnlAcuteToxicityInhalation
            // 
            this.pnlAcuteToxicityInhalation.Location = new System.Drawing.Point(530, 284);
            this.pnlAcuteToxicityInhalation.Name = "pnlAcuteToxicityInhalation";
            this.pnlAcuteToxicityInhalation.Size = new System.Drawing.Size(420, 82);
            // 
            // rbAcuteInhalationToxicityCategory
            // 
            this.rbAcuteInhalationToxicityCategory.Location = new System.Drawing.Point(4, 6);
            this.rbAcuteInhalationToxicityCategory.Name = "rbAcuteInhalationToxicityCategory";
            this.rbAcuteInhalationToxicityCategory.Size = new System.Drawing.Size(20, 20);
            this.rbAcuteInhalationToxicityCategory.UseVisualStyleBackColor = true;
            this.rbAcuteInhalationToxicityCategory.Checked = true;
            this.rbAcuteInhalationToxicityCategory.TabStop = true;
            // 
            // lblAcuteToxicityInhalationCategory
            // 
            this.lblAcuteToxicityInhalationCategory.Location = new System.Drawing.Point(24, 6);
            this.lblAcuteToxicityInhalationCategory.Name = "lblAcuteToxicityInhalationCategory";
            this.lblAcuteToxicityInhalationCategory.Text = "Cat";
            this.lblAcuteToxicityInhalationCategory.AutoSize = true;
            // 
            // cbAcuteToxicityInhalationCategory
            // 
            this.cbAcuteToxicityInhalationCategory.Location = new System.Drawing.Point(170, 3);
            this.cbAcuteToxicityInhalationCategory.Name = "cbAcuteToxicityInhalationCategory";
            this.cbAcuteToxicityInhalationCategory.Size = new System.Drawing.Size(120, 21);
            this.cbAcuteToxicityInhalationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // rbAcuteInhalationToxicityLC50
            // 
            this.rbAcuteInhalationToxicityLC50.Location = new System.Drawing.Point(4, 33);
            this.rbAcuteInhalationToxicityLC50.Name = "rbAcuteInhalationToxicityLC50";
            this.rbAcuteInhalationToxicityLC50.Size = new System.Drawing.Size(20, 20);
            this.rbAcuteInhalationToxicityLC50.UseVisualStyleBackColor = true;
            // 
            // lblAcuteInhalationLC50
            // 
            this.lblAcuteInhalationLC50.Location = new System.Drawing.Point(24, 33);
            this.lblAcuteInhalationLC50.Name = "lblAcuteInhalationLC50";
            this.lblAcuteInhalationLC50.Text = "LC50";
            this.lblAcuteInhalationLC50.AutoSize = true;
            this.lblAcuteInhalationLC50.Enabled = false;
            // 
            // txtAcuteInhalationLC50
            // 
            this.txtAcuteInhalationLC50.Location = new System.Drawing.Point(170, 30);
            this.txtAcuteInhalationLC50.Name = "txtAcuteInhalationLC50";
            this.txtAcuteInhalationLC50.Size = new System.Drawing.Size(100, 20);
            this.txtAcuteInhalationLC50.Enabled = false;
            // 
            // lblAcuteToxicityInhalationmgl
            // 
            this.lblAcuteToxicityInhalationmgl.Location = new System.Drawing.Point(276, 33);
            this.lblAcuteToxicityInhalationmgl.Name = "lblAcuteToxicityInhalationmgl";
            this.lblAcuteToxicityInhalationmgl.Text = "mg/L/4h";
            this.lblAcuteToxicityInhalationmgl.AutoSize = true;
            this.lblAcuteToxicityInhalationmgl.Enabled = false;
            // 
            // lblAcuteToxicityInhalationppmV
            // 
            this.lblAcuteToxicityInhalationppmV.Location = new System.Drawing.Point(276, 33);
            this.lblAcuteToxicityInhalationppmV.Name = "lblAcuteToxicityInhalationppmV";
            this.lblAcuteToxicityInhalationppmV.Text = "ppmV/4h";
            this.lblAcuteToxicityInhalationppmV.AutoSize = true;
            this.lblAcuteToxicityInhalationppmV.Enabled = false;
            this.lblAcuteToxicityInhalationppmV.Visible = false;
            // 
            // lblAcuteToxicityPhysicalState
            // 
            this.lblAcuteToxicityPhysicalState.Location = new System.Drawing.Point(24, 60);
            this.lblAcuteToxicityPhysicalState.Name = "lblAcuteToxicityPhysicalState";
            this.lblAcuteToxicityPhysicalState.Text = "Physical State in test";
            this.lblAcuteToxicityPhysicalState.AutoSize = true;
            this.lblAcuteToxicityPhysicalState.Enabled = false;
            // 
            // cbAcuteToxicityPhysicalState
            // 
            this.cbAcuteToxicityPhysicalState.Location = new System.Drawing.Point(170, 57);
            this.cbAcuteToxicityPhysicalState.Name = "cbAcuteToxicityPhysicalState";
            this.cbAcuteToxicityPhysicalState.Size = new System.Drawing.Size(200, 21);
            this.cbAcuteToxicityPhysicalState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAcuteToxicityPhysicalState.Enabled = false;
            // 
            // lblAcutToxicityOral
            // 
            this.lblAcutToxicityOral.Location = new System.Drawing.Point(530, 370);
            this.lblAcutToxicityOral.Name = "lblAcutToxicityOral";
            this.lblAcutToxicityOral.Text = "Acut Toxicity - Oral";
            this.lblAcutToxicityOral.AutoSize = true;
            this.lblAcutToxicityOral.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // pnlAcuteToxicityOral
            // 
            this.pnlAcuteToxicityOral.Location = new System.Drawing.Point(530, 390);
            this.pnlAcuteToxicityOral.Name = "pnlAcuteToxicityOral";
            this.pnlAcuteToxicityOral.Size = new System.Drawing.Size(420, 56);
            // 
            // rbAcuteOralToxicityCategory
            // 
            this.rbAcuteOralToxicityCategory.Location = new System.Drawing.Point(4, 6);
            this.rbAcuteOralToxicityCategory.Name = "rbAcuteOralToxicityCategory";
            this.rbAcuteOralToxicityCategory.Size = new System.Drawing.Size(20, 20);
            this.rbAcuteOralToxicityCategory.UseVisualStyleBackColor = true;
            this.rbAcuteOralToxicityCategory.Checked = true;
            this.rbAcuteOralToxicityCategory.TabStop = true;
            // 
            // lblAcuteToxicityOralCategory
            // 
            this.lblAcuteToxicityOralCategory.Location = new System.Drawing.Point(24, 6);
            this.lblAcuteToxicityOralCategory.Name = "lblAcuteToxicityOralCategory";
            this.lblAcuteToxicityOralCategory.Text = "Cat";
            this.lblAcuteToxicityOralCategory.AutoSize = true;
            // 
            // cbAcuteToxicityOralCategory
            // 
            this.cbAcuteToxicityOralCategory.Location = new System.Drawing.Point(170, 3);
            this.cbAcuteToxicityOralCategory.Name = "cbAcuteToxicityOralCategory";
            this.cbAcuteToxicityOralCategory.Size = new System.Drawing.Size(120, 21);
            this.cbAcuteToxicityOralCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // rbAcuteOralToxicityLD50
            // 
            this.rbAcuteOralToxicityLD50.Location = new System.Drawing.Point(4, 33);
            this.rbAcuteOralToxicityLD50.Name = "rbAcuteOralToxicityLD50";
            this.rbAcuteOralToxicityLD50.Size = new System.Drawing.Size(20, 20);
            this.rbAcuteOralToxicityLD50.UseVisualStyleBackColor = true;
            // 
            // lblAcuteOralLD50
            // 
            this.lblAcuteOralLD50.Location = new System.Drawing.Point(24, 33);
            this.lblAcuteOralLD50.Name = "lblAcuteOralLD50";
            this.lblAcuteOralLD50.Text = "LD50";
            this.lblAcuteOralLD50.AutoSize = true;
            this.lblAcuteOralLD50.Enabled = false;
            // 
            // txtAcuteOralLD50
            // 
            this.txtAcuteOralLD50.Location = new System.Drawing.Point(170, 30);
            this.txtAcuteOralLD50.Name = "txtAcuteOralLD50";
            this.txtAcuteOralLD50.Size = new System.Drawing.Size(100, 20);
            this.txtAcuteOralLD50.Enabled = false;
            // 
            // lblAcuteToxicityOralLD50Unit
            // 
            this.lblAcuteToxicityOralLD50Unit.Location = new System.Drawing.Point(276, 33);
            this.lblAcuteToxicityOralLD50Unit.Name = "lblAcuteToxicityOralLD50Unit";
            this.lblAcuteToxicityOralLD50Unit.Text = "mg/kg bodyweight";
            this.lblAcuteToxicityOralLD50Unit.AutoSize = true;
            this.lblAcuteToxicityOralLD50Unit.Enabled = false;
            // 
            // dgvEnvironmentalSupplemental
            // 
            this.dgvEnvironmentalSupplemental.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEnvironmentalSupplemental.Name = "dgvEnvironmentalSupplemental";
            this.dgvEnvironmentalSupplemental.BackgroundColor = System.Drawing.Color.White;
            this.dgvEnvironmentalSupplemental.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // lblEnvironmentalSupplementalInformation
            // 
            this.lblEnvironmentalSupplementalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEnvironmentalSupplementalInformation.Name = "lblEnvironmentalSupplementalInformation";
            this.lblEnvironmentalSupplementalInformation.Text = "Supplemental Information";
            this.lblEnvironmentalSupplementalInformation.AutoSize = true;
            this.lblEnvironmentalSupplementalInformation.AutoSize = false;
            this.lblEnvironmentalSupplementalInformation.Height = 20;
            // 
            // lblAquaticToxicityAcute
            // 
            this.lblAquaticToxicityAcute.Location = new System.Drawing.Point(10, 10);
            this.lblAquaticToxicityAcute.Name = "lblAquaticToxicityAcute";
            this.lblAquaticToxicityAcute.Text = "Aquatic Toxicity - Acute";
            this.lblAquaticToxicityAcute.AutoSize = true;
            this.lblAquaticToxicityAcute.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblAquaticToxicityAcuteCategory
            // 
            this.lblAquaticToxicityAcuteCategory.Location = new System.Drawing.Point(40, 36);
            this.lblAquaticToxicityAcuteCategory.Name = "lblAquaticToxicityAcuteCategory";
            this.lblAquaticToxicityAcuteCategory.Text = "Cat";
            this.lblAquaticToxicityAcuteCategory.AutoSize = true;
            // 
            // cbAquaticToxicityAcuteCategory
            // 
            this.cbAquaticToxicityAcuteCategory.Location = new System.Drawing.Point(100, 33);
            this.cbAquaticToxicityAcuteCategory.Name = "cbAquaticToxicityAcuteCategory";
            this.cbAquaticToxicityAcuteCategory.Size = new System.Drawing.Size(120, 21);
            this.cbAquaticToxicityAcuteCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblAquaticToxicityChronic
            // 
            this.lblAquaticToxicityChronic.Location = new System.Drawing.Point(300, 10);
            this.lblAquaticToxicityChronic.Name = "lblAquaticToxicityChronic";
            this.lblAquaticToxicityChronic.Text = "Aquatic Toxicity - Chronic";
            this.lblAquaticToxicityChronic.AutoSize = true;
            this.lblAquaticToxicityChronic.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblAquaticToxicityChronicCategory
            // 
            this.lblAquaticToxicityChronicCategory.Location = new System.Drawing.Point(330, 36);
            this.lblAquaticToxicityChronicCategory.Name = "lblAquaticToxicityChronicCategory";
            this.lblAquaticToxicityChronicCategory.Text = "Cat";
            this.lblAquaticToxicityChronicCategory.AutoSize = true;
            // 
            // cbAquaticToxicityChronicCategory
            // 
            this.cbAquaticToxicityChronicCategory.Location = new System.Drawing.Point(390, 33);
            this.cbAquaticToxicityChronicCategory.Name = "cbAquaticToxicityChronicCategory";
            this.cbAquaticToxicityChronicCategory.Size = new System.Drawing.Size(120, 21);
            this.cbAquaticToxicityChronicCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblOzoneLayer
            // 
            this.lblOzoneLayer.Location = new System.Drawing.Point(590, 10);
            this.lblOzoneLayer.Name = "lblOzoneLayer";
            this.lblOzoneLayer.Text = "OzoneLayer";
            this.lblOzoneLayer.AutoSize = true;
            this.lblOzoneLayer.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // lblOzoneLayerCategory
            // 
            this.lblOzoneLayerCategory.Location = new System.Drawing.Point(620, 36);
            this.lblOzoneLayerCategory.Name = "lblOzoneLayerCategory";
            this.lblOzoneLayerCategory.Text = "Cat";
            this.lblOzoneLayerCategory.AutoSize = true;
            // 
            // cbOzoneLayerCategory
            // 
            this.cbOzoneLayerCategory.Location = new System.Drawing.Point(680, 33);
            this.cbOzoneLayerCategory.Name = "cbOzoneLayerCategory";
            this.cbOzoneLayerCategory.Size = new System.Drawing.Size(120, 21);
            this.cbOzoneLayerCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // dgvSupplemental
            // 
            this.dgvSupplemental.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupplemental.Name = "dgvSupplemental";
            this.dgvSupplemental.BackgroundColor = System.Drawing.Color.White;
            this.dgvSupplemental.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // lblSupplementalInformation
            // 
            this.lblSupplementalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSupplementalInformation.Name = "lblSupplementalInformation";
            this.lblSupplementalInformation.Text = "Supplemental Information";
            this.lblSupplementalInformation.AutoSize = true;
            this.lblSupplementalInformation.AutoSize = false;
            this.lblSupplementalInformation.Height = 20;
            // 
            // lblIngredients
            // 
            this.lblIngredients.Location = new System.Drawing.Point(10, 10);
            this.lblIngredients.Name = "lblIngredients";
            this.lblIngredients.Text = "Ingredients";
            this.lblIngredients.AutoSize = true;
            this.lblIngredients.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            // 
            // btnAddIngredient
            // 
            this.btnAddIngredient.Location = new System.Drawing.Point(120, 5);
            this.btnAddIngredient.Name = "btnAddIngredient";
            this.btnAddIngredient.Size = new System.Drawing.Size(150, 24);
            this.btnAddIngredient.Text = "Add Ingredient";
            this.btnAddIngredient.UseVisualStyleBackColor = true;
            // 
            // btnImportIngredient
            // 
            this.btnImportIngredient.Location = new System.Drawing.Point(280, 5);
            this.btnImportIngredient.Name = "btnImportIngredient";
            this.btnImportIngredient.Size = new System.Drawing.Size(150, 24);
            this.btnImportIngredient.Text = "Import Ingredient";
            this.btnImportIngredient.UseVisualStyleBackColor = true;
            this.btnImportIngredient.Enabled = false;
            // 
            // btnLoadIngredient
            // 
            this.btnLoadIngredient.Location = new System.Drawing.Point(440, 5);
            this.btnLoadIngredient.Name = "btnLoadIngredient";
            this.btnLoadIngredient.Size = new System.Drawing.Size(150, 24);
            this.btnLoadIngredient.Text = "Load Ingredient";
            this.btnLoadIngredient.UseVisualStyleBackColor = true;
            // 
            // dgvIngredients
            // 
            this.dgvIngredients.Location = new System.Drawing.Point(10, 35);
            this.dgvIngredients.Name = "dgvIngredients";
            this.dgvIngredients.Size = new System.Drawing.Size(820, 235);
            this.dgvIngredients.BackgroundColor = System.Drawing.Color.White;
            this.dgvIngredients.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIngredients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // lblIngredientInfo
            // 
            this.lblIngredientInfo.Location = new System.Drawing.Point(840, 10);
            this.lblIngredientInfo.Name = "lblIngredientInfo";
            this.lblIngredientInfo.Text = "Physical hazards of the ingredients";
            this.lblIngredientInfo.AutoSize = true;
            this.lblIngredientInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dgvIngredientInfo
            // 
            this.dgvIngredientInfo.Location = new System.Drawing.Point(840, 35);
            this.dgvIngredientInfo.Name = "dgvIngredientInfo";
            this.dgvIngredientInfo.Size = new System.Drawing.Size(430, 235);
            this.dgvIngredientInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvIngredientInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIngredientInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvIngredientInfo.ReadOnly = true;
            this.dgvIngredientInfo.AllowUserToAddRows = false;
            // pnlMixture children
            this.pnlMixture.Controls.Add(this.tcTabs);
            this.pnlMixture.Controls.Add(this.panel6);
            // panel6 children
            this.panel6.Controls.Add(this.lblMixture);
            this.panel6.Controls.Add(this.lblMixtureName);
            this.panel6.Controls.Add(this.txtMixtureName);
            this.panel6.Controls.Add(this.lblMixtureNo);
            this.panel6.Controls.Add(this.txtMixtureNo);
            this.panel6.Controls.Add(this.lblStatus);
            this.panel6.Controls.Add(this.cbStatus);
            this.panel6.Controls.Add(this.lblDescription);
            this.panel6.Controls.Add(this.txtDescription);
            this.panel6.Controls.Add(this.panel7);
            // tcTabs children
            this.tcTabs.Controls.Add(this.tpGeneral);
            this.tcTabs.Controls.Add(this.tpPhysical);
            this.tcTabs.Controls.Add(this.tpHealth);
            this.tcTabs.Controls.Add(this.tpEnvironmental);
            this.tcTabs.Controls.Add(this.tpSupplemental);
            // tpGeneral children
            this.tpGeneral.Controls.Add(this.lblPhysicalInformation);
            this.tpGeneral.Controls.Add(this.lblMixturePh);
            this.tpGeneral.Controls.Add(this.txtMixturePh);
            this.tpGeneral.Controls.Add(this.lblPhysicalStateDuringUse);
            this.tpGeneral.Controls.Add(this.cbPhysicalStateDuringUse);
            this.tpGeneral.Controls.Add(this.lblAcidAlkalineReserve);
            this.tpGeneral.Controls.Add(this.panel1);
            this.tpGeneral.Controls.Add(this.lnOne);
            // panel1 children
            this.panel1.Controls.Add(this.rbAcidAlkalineReserveNoTestResults);
            this.panel1.Controls.Add(this.rbAcidAlkalineReserveNotCorrosive);
            this.panel1.Controls.Add(this.rbAcidAlkalineReserveCorrosive);
            // tpPhysical children
            this.tpPhysical.Controls.Add(this.dgvPhysicalSupplemental);
            this.tpPhysical.Controls.Add(this.lblPhysicalSupplementalInformation);
            this.tpPhysical.Controls.Add(this.dgvPhysical);
            this.tpPhysical.Controls.Add(this.lblPhysicalHazardStatements);
            // tpHealth children
            this.tpHealth.Controls.Add(this.panel11);
            this.tpHealth.Controls.Add(this.panel4);
            // panel4 children
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.lblHealthSupplementalInformation);
            // panel5 children
            this.panel5.Controls.Add(this.dgvHealthSupplementalInformation);
            // panel11 children
            this.panel11.Controls.Add(this.lblSkinSensitization);
            this.panel11.Controls.Add(this.lblSkinSensitizationCategory);
            this.panel11.Controls.Add(this.cbSkinSensitizationCategory);
            this.panel11.Controls.Add(this.lblRespiratorySensitization);
            this.panel11.Controls.Add(this.lblRespiratorySensitizationCategory);
            this.panel11.Controls.Add(this.cbRespiratorySensitizationCategory);
            this.panel11.Controls.Add(this.lnTwo);
            this.panel11.Controls.Add(this.lblSkinCorrosionIrritation);
            this.panel11.Controls.Add(this.panel2);
            this.panel11.Controls.Add(this.lblSkinCorrosionAndIrritationCategory);
            this.panel11.Controls.Add(this.cbSkinCorrosionAndIrritationCategory);
            this.panel11.Controls.Add(this.pnlSkinCorrosion);
            this.panel11.Controls.Add(this.pnlSkinIrritation);
            this.panel11.Controls.Add(this.lnFour);
            this.panel11.Controls.Add(this.lblEyeDamageIrritation);
            this.panel11.Controls.Add(this.panel3);
            this.panel11.Controls.Add(this.lblEyeDamageCategory);
            this.panel11.Controls.Add(this.cbEyeDamageAndIrritationCategory);
            this.panel11.Controls.Add(this.pnlEyeDamage);
            this.panel11.Controls.Add(this.pnlEyeIrritation);
            this.panel11.Controls.Add(this.lnFive);
            this.panel11.Controls.Add(this.lblStotSingleExposure);
            this.panel11.Controls.Add(this.lblStotSingleExposureCategory);
            this.panel11.Controls.Add(this.cbStotSingleExposureCategory);
            this.panel11.Controls.Add(this.chkStotSingleExposureInhalation);
            this.panel11.Controls.Add(this.chkStotSingleExposureDermal);
            this.panel11.Controls.Add(this.chkStotSingleExposureOral);
            this.panel11.Controls.Add(this.chkStotMayCauseRespiratoryIrritation);
            this.panel11.Controls.Add(this.chkStotMayCauseDrowsinessOrDizzyness);
            this.panel11.Controls.Add(this.lblStotRepeatedExposure);
            this.panel11.Controls.Add(this.lblStotRepeatedExposureCategory);
            this.panel11.Controls.Add(this.cbStotRepeatedExposureCategory);
            this.panel11.Controls.Add(this.chkStotRepeatedExposureInhalation);
            this.panel11.Controls.Add(this.chkStotRepeatedExposureDermal);
            this.panel11.Controls.Add(this.chkStotRepeatedExposureOral);
            this.panel11.Controls.Add(this.lblAspirationHazard);
            this.panel11.Controls.Add(this.pnlAspirationHazard2);
            this.panel11.Controls.Add(this.panel8);
            this.panel11.Controls.Add(this.lblAcuteToxicityDermal);
            this.panel11.Controls.Add(this.pnlAcuteToxicityDermal);
            this.panel11.Controls.Add(this.lblAcuteToxicityInhalation);
            this.panel11.Controls.Add(this.pnlAcuteToxicityInhalation);
            this.panel11.Controls.Add(this.lblAcutToxicityOral);
            this.panel11.Controls.Add(this.pnlAcuteToxicityOral);
            // panel2 children
            this.panel2.Controls.Add(this.rbSkinCorrosionAndIrritationCategory);
            this.panel2.Controls.Add(this.rbSkinCorrosionAndIrritationCheck);
            // pnlSkinCorrosion children
            this.pnlSkinCorrosion.Controls.Add(this.lblSkinIndicationOfCorrosionByInVitro);
            this.pnlSkinCorrosion.Controls.Add(this.rbSkinCorrosionYes);
            this.pnlSkinCorrosion.Controls.Add(this.rbSkinCorrosionNo);
            this.pnlSkinCorrosion.Controls.Add(this.rbSkinCorrosionNotTested);
            // pnlSkinIrritation children
            this.pnlSkinIrritation.Controls.Add(this.lblSkinIndicationOfIrritationByInVitro);
            this.pnlSkinIrritation.Controls.Add(this.rbSkinIrritationYes);
            this.pnlSkinIrritation.Controls.Add(this.rbSkinIrritationNo);
            this.pnlSkinIrritation.Controls.Add(this.rbSkinIrritationNotTested);
            // panel3 children
            this.panel3.Controls.Add(this.rbEyeDamageAndIrritationCategory);
            this.panel3.Controls.Add(this.rbEyeDamageAndIrritationCheck);
            // pnlEyeDamage children
            this.pnlEyeDamage.Controls.Add(this.lblEyeIndicationOfDamageByInVitro);
            this.pnlEyeDamage.Controls.Add(this.rbEyeDamageYes);
            this.pnlEyeDamage.Controls.Add(this.rbEyeDamageNo);
            this.pnlEyeDamage.Controls.Add(this.rbEyeDamageNotTested);
            // pnlEyeIrritation children
            this.pnlEyeIrritation.Controls.Add(this.lblEyeIndicationOfIrritationByInVitro);
            this.pnlEyeIrritation.Controls.Add(this.rbEyeIrritationYes);
            this.pnlEyeIrritation.Controls.Add(this.rbEyeIrritationNo);
            this.pnlEyeIrritation.Controls.Add(this.rbEyeIrritationNotTested);
            // pnlAspirationHazard2 children
            this.pnlAspirationHazard2.Controls.Add(this.rbAspirationHazardCategory);
            this.pnlAspirationHazard2.Controls.Add(this.lblAspirationHazardCategory);
            this.pnlAspirationHazard2.Controls.Add(this.cbAspirationHazardCategory);
            this.pnlAspirationHazard2.Controls.Add(this.rbKinematicViscosity);
            this.pnlAspirationHazard2.Controls.Add(this.lblKinematicViscosity);
            this.pnlAspirationHazard2.Controls.Add(this.txtKinematicViscosity);
            this.pnlAspirationHazard2.Controls.Add(this.lblKinematicViscosityUnit);
            this.pnlAspirationHazard2.Controls.Add(this.rbDynamicViscosity);
            this.pnlAspirationHazard2.Controls.Add(this.lblDynamicViscosity);
            this.pnlAspirationHazard2.Controls.Add(this.txtDynamicViscosity);
            this.pnlAspirationHazard2.Controls.Add(this.lblDynamicViscosityUnit);
            this.pnlAspirationHazard2.Controls.Add(this.lblDensity);
            this.pnlAspirationHazard2.Controls.Add(this.txtDensity);
            this.pnlAspirationHazard2.Controls.Add(this.lblDensityUnit);
            this.pnlAspirationHazard2.Controls.Add(this.rbCustomViscosity);
            this.pnlAspirationHazard2.Controls.Add(this.lblKinematicViscosityRange);
            this.pnlAspirationHazard2.Controls.Add(this.cbKinematicViscosityRanges);
            // pnlAcuteToxicityDermal children
            this.pnlAcuteToxicityDermal.Controls.Add(this.rbAcuteDermalToxicityCategory);
            this.pnlAcuteToxicityDermal.Controls.Add(this.lblAcuteToxicityDermalCategory);
            this.pnlAcuteToxicityDermal.Controls.Add(this.cbAcuteToxicityDermalCategory);
            this.pnlAcuteToxicityDermal.Controls.Add(this.rbAcuteDermalToxicityLD50);
            this.pnlAcuteToxicityDermal.Controls.Add(this.lblAcuteDermalLD50);
            this.pnlAcuteToxicityDermal.Controls.Add(this.txtAcuteDermalLD50);
            this.pnlAcuteToxicityDermal.Controls.Add(this.lblAcuteToxicityDermalLD50Unit);
            // pnlAcuteToxicityInhalation children
            this.pnlAcuteToxicityInhalation.Controls.Add(this.rbAcuteInhalationToxicityCategory);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteToxicityInhalationCategory);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.cbAcuteToxicityInhalationCategory);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.rbAcuteInhalationToxicityLC50);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteInhalationLC50);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.txtAcuteInhalationLC50);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteToxicityInhalationmgl);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteToxicityInhalationppmV);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteToxicityPhysicalState);
            this.pnlAcuteToxicityInhalation.Controls.Add(this.cbAcuteToxicityPhysicalState);
            // pnlAcuteToxicityOral children
            this.pnlAcuteToxicityOral.Controls.Add(this.rbAcuteOralToxicityCategory);
            this.pnlAcuteToxicityOral.Controls.Add(this.lblAcuteToxicityOralCategory);
            this.pnlAcuteToxicityOral.Controls.Add(this.cbAcuteToxicityOralCategory);
            this.pnlAcuteToxicityOral.Controls.Add(this.rbAcuteOralToxicityLD50);
            this.pnlAcuteToxicityOral.Controls.Add(this.lblAcuteOralLD50);
            this.pnlAcuteToxicityOral.Controls.Add(this.txtAcuteOralLD50);
            this.pnlAcuteToxicityOral.Controls.Add(this.lblAcuteToxicityOralLD50Unit);
            // tpEnvironmental children
            this.tpEnvironmental.Controls.Add(this.dgvEnvironmentalSupplemental);
            this.tpEnvironmental.Controls.Add(this.lblEnvironmentalSupplementalInformation);
            this.tpEnvironmental.Controls.Add(this.lblAquaticToxicityAcute);
            this.tpEnvironmental.Controls.Add(this.lblAquaticToxicityAcuteCategory);
            this.tpEnvironmental.Controls.Add(this.cbAquaticToxicityAcuteCategory);
            this.tpEnvironmental.Controls.Add(this.lblAquaticToxicityChronic);
            this.tpEnvironmental.Controls.Add(this.lblAquaticToxicityChronicCategory);
            this.tpEnvironmental.Controls.Add(this.cbAquaticToxicityChronicCategory);
            this.tpEnvironmental.Controls.Add(this.lblOzoneLayer);
            this.tpEnvironmental.Controls.Add(this.lblOzoneLayerCategory);
            this.tpEnvironmental.Controls.Add(this.cbOzoneLayerCategory);
            // tpSupplemental children
            this.tpSupplemental.Controls.Add(this.dgvSupplemental);
            this.tpSupplemental.Controls.Add(this.lblSupplementalInformation);
            // pnlIngredients children
            this.pnlIngredients.Controls.Add(this.lblIngredients);
            this.pnlIngredients.Controls.Add(this.btnAddIngredient);
            this.pnlIngredients.Controls.Add(this.btnImportIngredient);
            this.pnlIngredients.Controls.Add(this.btnLoadIngredient);
            this.pnlIngredients.Controls.Add(this.dgvIngredients);
            this.pnlIngredients.Controls.Add(this.lblIngredientInfo);
            this.pnlIngredients.Controls.Add(this.dgvIngredientInfo);
            // 
            // ofdLoadIngredient
            // 
            this.ofdLoadIngredient.Filter = "Ingredient|*.xml";
            // events
            this.tsmiNew.Click += new System.EventHandler(this.tsmiNewMixture_Click);
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpenMixture_Click);
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            this.tsmiSaveAs.Click += new System.EventHandler(this.tsmiSaveAs_Click);
            this.tsmiOpenResult.Click += new System.EventHandler(this.tsmiViewResult_Click);
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            this.tsmiCalculator.Click += new System.EventHandler(this.tsmiCalculator_Click);
            this.tsmiLabelling.Click += new System.EventHandler(this.tsmiLabelling_Click);
            this.tsmiOptions.Click += new System.EventHandler(this.tsmiOptions_Click);
            this.tsmiCreateIntegrationTest.Click += new System.EventHandler(this.tsmiCreateIntegrationTest_Click);
            this.tsmiOpenTestMixture.Click += new System.EventHandler(this.tsmiViewTestMixture_Click);
            this.tsmiOpenTestResult.Click += new System.EventHandler(this.tsmiViewTestResult_Click);
            this.tsmiDocumentation.Click += new System.EventHandler(this.tsmiDocumentation_Click);
            this.tsmiFaq.Click += new System.EventHandler(this.tsmiFaq_Click);
            this.tsmiAbout.Click += new System.EventHandler(this.tmsiAbout_Click);
            this.rbAcuteDermalToxicityCategory.CheckedChanged += new System.EventHandler(this.rbAcuteDermalToxicityCategory_CheckedChanged);
            this.rbAcuteDermalToxicityLD50.CheckedChanged += new System.EventHandler(this.rbAcuteDermalToxicityLD50_CheckedChanged);
            this.rbAcuteInhalationToxicityCategory.CheckedChanged += new System.EventHandler(this.rbAcuteInhalationToxicityCategory_CheckedChanged);
            this.rbAcuteInhalationToxicityLC50.CheckedChanged += new System.EventHandler(this.rbAcuteInhalationToxicityLC50_CheckedChanged);
            this.rbAcuteOralToxicityCategory.CheckedChanged += new System.EventHandler(this.rbAcuteOralToxicityCategory_CheckedChanged);
            this.rbAcuteOralToxicityLD50.CheckedChanged += new System.EventHandler(this.rbAcuteOralToxicityLD50_CheckedChanged);
            this.rbAspirationHazardCategory.CheckedChanged += new System.EventHandler(this.rbAspirationHazardCategory_CheckedChanged);
            this.rbCustomViscosity.CheckedChanged += new System.EventHandler(this.rbCustomViscosity_CheckedChanged);
            this.rbDynamicViscosity.CheckedChanged += new System.EventHandler(this.rbDynamicViscosity_CheckedChanged);
            this.rbKinematicViscosity.CheckedChanged += new System.EventHandler(this.rbKinematicViscosity_CheckedChanged);
            this.rbEyeDamageAndIrritationCategory.CheckedChanged += new System.EventHandler(this.rbEyeDamageAndIrritationCategory_CheckedChanged);
            this.rbEyeDamageAndIrritationCheck.CheckedChanged += new System.EventHandler(this.rbEyeDamageAndIrritationCheck_CheckedChanged);
            this.rbSkinCorrosionAndIrritationCategory.CheckedChanged += new System.EventHandler(this.rbSkinCorrosionAndIrritationCategory_CheckedChanged);
            this.rbSkinCorrosionAndIrritationCheck.CheckedChanged += new System.EventHandler(this.rbSkinCorrosionAndIrritationCheck_CheckedChanged);
            this.cbAcuteToxicityPhysicalState.SelectedIndexChanged += new System.EventHandler(this.cbAcuteToxicityPhysicalState_SelectedIndexChanged);
            this.btnAddIngredient.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnImportIngredient.Click += new System.EventHandler(this.btnImportIngredient_Click);
            this.btnLoadIngredient.Click += new System.EventHandler(this.btnLoadIngredient_Click);
            this.dgvIngredients.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIngredients_CellClick);
            this.dgvIngredients.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_CellPainting);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.Controls.Add(this.pnlMixture);
            this.Controls.Add(this.pnlIngredients);
            this.Controls.Add(this.msMenu);
            this.Icon = global::MixLab.Properties.Resources.mixlab_logo_CMYK;
            this.MainMenuStrip = this.msMenu;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MixLab";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhysical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhysicalSupplemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnvironmentalSupplemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIngredients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHealthSupplementalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIngredientInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPhysical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPhysicalSupplemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAquaticToxicityAcute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnvironmentalSupplemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSupplemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkinSensitization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGermCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarcinogenicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRespiratory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEyeDamageAndIrritation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkinCorrosionAndIrritation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIngredients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFertility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDevelopment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLactation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStotSingleExposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStotRepeatedExposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAspirationHazard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKineticViscosityRanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcuteInhalationToxicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcuteDermalToxicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcuteOralToxicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcuteToxicityPhysicalStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAquaticToxicityChronic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHealthSupplemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOzoneLayer)).EndInit();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnlIngredients.ResumeLayout(false);
            this.pnlIngredients.PerformLayout();
            this.tpSupplemental.ResumeLayout(false);
            this.tpSupplemental.PerformLayout();
            this.tpEnvironmental.ResumeLayout(false);
            this.tpEnvironmental.PerformLayout();
            this.pnlAcuteToxicityOral.ResumeLayout(false);
            this.pnlAcuteToxicityOral.PerformLayout();
            this.pnlAcuteToxicityInhalation.ResumeLayout(false);
            this.pnlAcuteToxicityInhalation.PerformLayout();
            this.pnlAcuteToxicityDermal.ResumeLayout(false);
            this.pnlAcuteToxicityDermal.PerformLayout();
            this.pnlAspirationHazard2.ResumeLayout(false);
            this.pnlAspirationHazard2.PerformLayout();
            this.pnlEyeIrritation.ResumeLayout(false);
            this.pnlEyeIrritation.PerformLayout();
            this.pnlEyeDamage.ResumeLayout(false);
            this.pnlEyeDamage.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlSkinIrritation.ResumeLayout(false);
            this.pnlSkinIrritation.PerformLayout();
            this.pnlSkinCorrosion.ResumeLayout(false);
            this.pnlSkinCorrosion.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tpHealth.ResumeLayout(false);
            this.tpHealth.PerformLayout();
            this.tpPhysical.ResumeLayout(false);
            this.tpPhysical.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tcTabs.ResumeLayout(false);
            this.tcTabs.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlMixture.ResumeLayout(false);
            this.pnlMixture.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
