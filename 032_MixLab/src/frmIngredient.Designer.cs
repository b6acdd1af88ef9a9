
namespace MixLab
{
	public partial class frmIngredient : System.Windows.Forms.Form
	{
		
		#region Private Methodos
		
		/// <summary>
		/// Designer-built layout; radio pairs start on Category, with LD50/LC50 inputs disabled.
		/// </summary>
		private void InitializeComponent()
		{
       this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIngredient));
      this.pnlIngredientInformation = new System.Windows.Forms.Panel();
      this.txtCasNr = new System.Windows.Forms.TextBox();
      this.txtReachRegNr = new System.Windows.Forms.MaskedTextBox();
      this.lblReachRegNr = new System.Windows.Forms.Label();
      this.lblCasNr = new System.Windows.Forms.Label();
      this.lblConcentrationUnit = new System.Windows.Forms.Label();
      this.lblIngredient = new System.Windows.Forms.Label();
      this.btnBack = new System.Windows.Forms.Button();
      this.txtEcIndexNr = new System.Windows.Forms.MaskedTextBox();
      this.lblEcIndexNr = new System.Windows.Forms.Label();
      this.txtConcentration = new System.Windows.Forms.TextBox();
      this.lblNumber = new System.Windows.Forms.Label();
      this.txtNumber = new System.Windows.Forms.TextBox();
      this.lblConcentration = new System.Windows.Forms.Label();
      this.txtName = new System.Windows.Forms.TextBox();
      this.lblName = new System.Windows.Forms.Label();
      this.bsEnvironmental = new System.Windows.Forms.BindingSource(this.components);
      this.bsEnvironmentalSupplemental = new System.Windows.Forms.BindingSource(this.components);
      this.bsSkinSensitization = new System.Windows.Forms.BindingSource(this.components);
      this.bsRespiratorySensitization = new System.Windows.Forms.BindingSource(this.components);
      this.bsCarcinogenicity = new System.Windows.Forms.BindingSource(this.components);
      this.bsGermCellMutagenicity = new System.Windows.Forms.BindingSource(this.components);
      this.bsSkinCorrosionAndIrritation = new System.Windows.Forms.BindingSource(this.components);
      this.bsEyeDamageAndIrritation = new System.Windows.Forms.BindingSource(this.components);
      this.bsDevelopment = new System.Windows.Forms.BindingSource(this.components);
      this.bsFertility = new System.Windows.Forms.BindingSource(this.components);
      this.bsLactation = new System.Windows.Forms.BindingSource(this.components);
      this.bsStotSingleExposure = new System.Windows.Forms.BindingSource(this.components);
      this.bsStotRepeatedExposure = new System.Windows.Forms.BindingSource(this.components);
      this.bsAspirationHazard = new System.Windows.Forms.BindingSource(this.components);
      this.bsAcuteInhalationToxicity = new System.Windows.Forms.BindingSource(this.components);
      this.bsAcuteDermalToxicity = new System.Windows.Forms.BindingSource(this.components);
      this.bsAcuteOralToxicity = new System.Windows.Forms.BindingSource(this.components);
      this.bsAcuteToxicityPhysicalState = new System.Windows.Forms.BindingSource(this.components);
      this.bsAquaticToxicityAcute = new System.Windows.Forms.BindingSource(this.components);
      this.bsAquaticToxicityChronic = new System.Windows.Forms.BindingSource(this.components);
      this.lblAquaticToxicityAcute = new System.Windows.Forms.Label();
      this.tcTabs = new System.Windows.Forms.TabControl();
      this.tpHealthHazards = new System.Windows.Forms.TabPage();
      this.lblReprotoxFertOrDevCategory = new System.Windows.Forms.Label();
      this.lblReprotoxDevOrFert = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lblDividerCarcMuta = new System.Windows.Forms.Label();
      this.lblDividerSensitization = new System.Windows.Forms.Label();
      this.lblDividerCorrosion = new System.Windows.Forms.Label();
      this.lblDividerReprotox = new System.Windows.Forms.Label();
      this.lblDividerStot = new System.Windows.Forms.Label();
      this.cbDevOrFertCategory = new System.Windows.Forms.ComboBox();
      this.chkReproDevOral = new System.Windows.Forms.CheckBox();
      this.chkReproDevDermal = new System.Windows.Forms.CheckBox();
      this.chkReproDevInhalation = new System.Windows.Forms.CheckBox();
      this.chkReproFertOral = new System.Windows.Forms.CheckBox();
      this.chkReproFertDermal = new System.Windows.Forms.CheckBox();
      this.chkReproFertInhalation = new System.Windows.Forms.CheckBox();
      this.chkGermCellMutagenicityOral = new System.Windows.Forms.CheckBox();
      this.chkGermCellMutagenicityDermal = new System.Windows.Forms.CheckBox();
      this.chkGermCellMutagenicityInhalation = new System.Windows.Forms.CheckBox();
      this.chkCarcinogenicityOral = new System.Windows.Forms.CheckBox();
      this.chkCarcinogenicityDermal = new System.Windows.Forms.CheckBox();
      this.chkCarcinogenicityInhalation = new System.Windows.Forms.CheckBox();
      this.chkEUH032 = new System.Windows.Forms.CheckBox();
      this.chkEUH031 = new System.Windows.Forms.CheckBox();
      this.chkEUH070 = new System.Windows.Forms.CheckBox();
      this.chkEUH066 = new System.Windows.Forms.CheckBox();
      this.lblHealthHazardsSupplementalInformation = new System.Windows.Forms.Label();
      this.lblReproductivetoxicityFertility = new System.Windows.Forms.Label();
      this.lblReproductiveToxicityLactation = new System.Windows.Forms.Label();
      this.lblAcuteToxicityInhalation = new System.Windows.Forms.Label();
      this.lblAcuteToxicityDermal = new System.Windows.Forms.Label();
      this.pnlAcuteToxicityOral = new System.Windows.Forms.Panel();
      this.lblAcuteToxicityOralLD50Unit = new System.Windows.Forms.Label();
      this.txtAcuteOralLD50 = new System.Windows.Forms.TextBox();
      this.rbAcuteOralToxicityCategory = new System.Windows.Forms.RadioButton();
      this.rbAcuteOralToxicityLD50 = new System.Windows.Forms.RadioButton();
      this.cbAcuteToxicityOralCategory = new System.Windows.Forms.ComboBox();
      this.lblAcuteToxicityOralCategory = new System.Windows.Forms.Label();
      this.lblAcuteOralLD50 = new System.Windows.Forms.Label();
      this.pnlAcuteToxicityInhalation = new System.Windows.Forms.Panel();
      this.lblAcuteToxicityInhalationppmV = new System.Windows.Forms.Label();
      this.lblAcuteToxicityInhalationmgl = new System.Windows.Forms.Label();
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
      this.lblAcuteToxicityDermalLD50Unit = new System.Windows.Forms.Label();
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
      this.lblStotSingleExposureACGCategoryUnit = new System.Windows.Forms.Label();
      this.cbStotRepeatedExposureCategory = new System.Windows.Forms.ComboBox();
      this.chkStotMayCauseRespiratoryIrritation = new System.Windows.Forms.CheckBox();
      this.lblStotSingleExposure = new System.Windows.Forms.Label();
      this.lblLactationCategory = new System.Windows.Forms.Label();
      this.lblDevelopmentCategory = new System.Windows.Forms.Label();
      this.chkStotSingleExposureOral = new System.Windows.Forms.CheckBox();
      this.txtStotSingleExposureGCLCategory = new System.Windows.Forms.TextBox();
      this.chkStotSingleExposureDermal = new System.Windows.Forms.CheckBox();
      this.chkStotSingleExposureInhalation = new System.Windows.Forms.CheckBox();
      this.lblFertilityCategory = new System.Windows.Forms.Label();
      this.cbFertilityCategory = new System.Windows.Forms.ComboBox();
      this.cbDevelopmentCategory = new System.Windows.Forms.ComboBox();
      this.cbLactationCategory = new System.Windows.Forms.ComboBox();
      this.lblStotSingleExposureACGCategory = new System.Windows.Forms.Label();
      this.lblStotSingleExposureCategory = new System.Windows.Forms.Label();
      this.cbStotSingleExposureCategory = new System.Windows.Forms.ComboBox();
      this.lblReproductiveToxicityDevelopment = new System.Windows.Forms.Label();
      this.cbAspirationHazardCategory = new System.Windows.Forms.ComboBox();
      this.lblAspirationHazardCategory = new System.Windows.Forms.Label();
      this.lblAspirationHazard = new System.Windows.Forms.Label();
      this.cbEyeDamageAndIrritationCategory = new System.Windows.Forms.ComboBox();
      this.lblEyeDamageCategory = new System.Windows.Forms.Label();
      this.cbSkinCorrosionAndIrritationCategory = new System.Windows.Forms.ComboBox();
      this.lblSkinCorrosionAndIrritationCategory = new System.Windows.Forms.Label();
      this.cbCarcinogenicityCategory = new System.Windows.Forms.ComboBox();
      this.lblCarcinogenicityCategory = new System.Windows.Forms.Label();
      this.cbSkinSensitizationCategory = new System.Windows.Forms.ComboBox();
      this.lblSkinSensitizationCategory = new System.Windows.Forms.Label();
      this.lblEyeDamageIrritation = new System.Windows.Forms.Label();
      this.lblSkinCorrosionIrritation = new System.Windows.Forms.Label();
      this.lblCarcinogenicity = new System.Windows.Forms.Label();
      this.lblSkinSensitization = new System.Windows.Forms.Label();
      this.cbGermCellMutagenicityCategory = new System.Windows.Forms.ComboBox();
      this.lblGermCellMutagenicity = new System.Windows.Forms.Label();
      this.lblGermCellMutagenicityCategory = new System.Windows.Forms.Label();
      this.lblRespiratorySensitizationCategory = new System.Windows.Forms.Label();
      this.cbRespiratorySensitizationCategory = new System.Windows.Forms.ComboBox();
      this.lblRespiratorySensitization = new System.Windows.Forms.Label();
      this.tpEnvironmentalHazards = new System.Windows.Forms.TabPage();
      this.lblOzoneLayer = new System.Windows.Forms.Label();
      this.lblOzoneLayerCategory = new System.Windows.Forms.Label();
      this.cbOzoneLayerCategory = new System.Windows.Forms.ComboBox();
      this.EnvInTwo = new System.Windows.Forms.Panel();
      this.lblAquaticToxicityChronic = new System.Windows.Forms.Label();
      this.txtAquaticToxicityChronicMFactor = new System.Windows.Forms.TextBox();
      this.lblAquaticToxicityChronicMFactor = new System.Windows.Forms.Label();
      this.txtAquaticToxicityAcuteMFactor = new System.Windows.Forms.TextBox();
      this.cbAquaticToxicityChronicCategory = new System.Windows.Forms.ComboBox();
      this.lblAquaticToxicityChronicCategory = new System.Windows.Forms.Label();
      this.lblAquaticToxicityAcuteMFactor = new System.Windows.Forms.Label();
      this.cbAquaticToxicityAcuteCategory = new System.Windows.Forms.ComboBox();
      this.lblAquaticToxicityAcuteCategory = new System.Windows.Forms.Label();
      this.tpCcl = new System.Windows.Forms.TabPage();
      this.dgvCcl = new System.Windows.Forms.DataGridView();
      this.bsOzoneLayer = new System.Windows.Forms.BindingSource(this.components);
      this.bsReprotoxDevOrFert = new System.Windows.Forms.BindingSource(this.components);
      this.tpPhysicalHazards = new System.Windows.Forms.TabPage();
      this.dgvPhysHazards = new System.Windows.Forms.DataGridView();
      this.pnlIngredientInformation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bsEnvironmental)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsEnvironmentalSupplemental)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsSkinSensitization)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsRespiratorySensitization)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsCarcinogenicity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsGermCellMutagenicity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsSkinCorrosionAndIrritation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsEyeDamageAndIrritation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsDevelopment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsFertility)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsLactation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsStotSingleExposure)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsStotRepeatedExposure)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsAspirationHazard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsAcuteInhalationToxicity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsAcuteDermalToxicity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsAcuteOralToxicity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsAcuteToxicityPhysicalState)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsAquaticToxicityAcute)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsAquaticToxicityChronic)).BeginInit();
      this.tcTabs.SuspendLayout();
      this.tpHealthHazards.SuspendLayout();
      this.pnlAcuteToxicityOral.SuspendLayout();
      this.pnlAcuteToxicityInhalation.SuspendLayout();
      this.pnlAcuteToxicityDermal.SuspendLayout();
      this.tpEnvironmentalHazards.SuspendLayout();
      this.tpCcl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvCcl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsOzoneLayer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsReprotoxDevOrFert)).BeginInit();
      this.tpPhysicalHazards.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPhysHazards)).BeginInit();
      this.SuspendLayout();
    // 
    // pnlIngredientInformation
    // 
    this.pnlIngredientInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)));
    this.pnlIngredientInformation.BackColor = System.Drawing.Color.White;
    this.pnlIngredientInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pnlIngredientInformation.Controls.Add(this.txtCasNr);
    this.pnlIngredientInformation.Controls.Add(this.txtReachRegNr);
    this.pnlIngredientInformation.Controls.Add(this.lblReachRegNr);
    this.pnlIngredientInformation.Controls.Add(this.lblCasNr);
    this.pnlIngredientInformation.Controls.Add(this.lblConcentrationUnit);
    this.pnlIngredientInformation.Controls.Add(this.lblIngredient);
    this.pnlIngredientInformation.Controls.Add(this.btnBack);
    this.pnlIngredientInformation.Controls.Add(this.txtEcIndexNr);
    this.pnlIngredientInformation.Controls.Add(this.lblEcIndexNr);
    this.pnlIngredientInformation.Controls.Add(this.txtConcentration);
    this.pnlIngredientInformation.Controls.Add(this.lblNumber);
    this.pnlIngredientInformation.Controls.Add(this.txtNumber);
    this.pnlIngredientInformation.Controls.Add(this.lblConcentration);
    this.pnlIngredientInformation.Controls.Add(this.txtName);
    this.pnlIngredientInformation.Controls.Add(this.lblName);
    this.pnlIngredientInformation.Location = new System.Drawing.Point(12, 12);
    this.pnlIngredientInformation.Name = "pnlIngredientInformation";
    this.pnlIngredientInformation.Size = new System.Drawing.Size(254, 485);
    this.pnlIngredientInformation.TabIndex = 3;
    // 
    // txtCasNr
    // 
    this.txtCasNr.BackColor = System.Drawing.Color.White;
    this.txtCasNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtCasNr.Location = new System.Drawing.Point(117, 140);
    this.txtCasNr.Name = "txtCasNr";
    this.txtCasNr.Size = new System.Drawing.Size(127, 20);
    this.txtCasNr.TabIndex = 93;
    // 
    // txtReachRegNr
    // 
    this.txtReachRegNr.BackColor = System.Drawing.Color.White;
    this.txtReachRegNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtReachRegNr.Location = new System.Drawing.Point(117, 167);
    this.txtReachRegNr.Mask = "00-0000000000-00";
    this.txtReachRegNr.Name = "txtReachRegNr";
    this.txtReachRegNr.Size = new System.Drawing.Size(127, 20);
    this.txtReachRegNr.TabIndex = 92;
    // 
    // lblReachRegNr
    // 
    this.lblReachRegNr.AutoSize = true;
    this.lblReachRegNr.BackColor = System.Drawing.Color.White;
    this.lblReachRegNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblReachRegNr.Location = new System.Drawing.Point(0, 170);
    this.lblReachRegNr.Name = "lblReachRegNr";
    this.lblReachRegNr.Size = new System.Drawing.Size(87, 13);
    this.lblReachRegNr.TabIndex = 91;
    this.lblReachRegNr.Text = "REACH Reg. Nr.";
    // 
    // lblCasNr
    // 
    this.lblCasNr.AutoSize = true;
    this.lblCasNr.BackColor = System.Drawing.Color.White;
    this.lblCasNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblCasNr.Location = new System.Drawing.Point(0, 143);
    this.lblCasNr.Name = "lblCasNr";
    this.lblCasNr.Size = new System.Drawing.Size(68, 13);
    this.lblCasNr.TabIndex = 90;
    this.lblCasNr.Text = "CAS Number";
    // 
    // lblConcentrationUnit
    // 
    this.lblConcentrationUnit.AutoSize = true;
    this.lblConcentrationUnit.Location = new System.Drawing.Point(217, 90);
    this.lblConcentrationUnit.Name = "lblConcentrationUnit";
    this.lblConcentrationUnit.Size = new System.Drawing.Size(15, 13);
    this.lblConcentrationUnit.TabIndex = 89;
    this.lblConcentrationUnit.Text = "%";
    // 
    // lblIngredient
    // 
    this.lblIngredient.AutoSize = true;
    this.lblIngredient.BackColor = System.Drawing.Color.White;
    this.lblIngredient.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
    this.lblIngredient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblIngredient.Location = new System.Drawing.Point(0, 9);
    this.lblIngredient.Name = "lblIngredient";
    this.lblIngredient.Size = new System.Drawing.Size(81, 17);
    this.lblIngredient.TabIndex = 5;
    this.lblIngredient.Text = "Ingredient";
    // 
    // btnBack
    // 
    this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
    this.btnBack.BackColor = System.Drawing.Color.White;
    this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Black;
    this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
    this.btnBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.btnBack.Location = new System.Drawing.Point(3, 439);
    this.btnBack.Name = "btnBack";
    this.btnBack.Size = new System.Drawing.Size(246, 41);
    this.btnBack.TabIndex = 4;
    this.btnBack.Text = "Back";
    this.btnBack.UseVisualStyleBackColor = false;
    this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
    // 
    // txtEcIndexNr
    // 
    this.txtEcIndexNr.BackColor = System.Drawing.Color.White;
    this.txtEcIndexNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtEcIndexNr.Location = new System.Drawing.Point(117, 113);
    this.txtEcIndexNr.Mask = "000-000-00-&";
    this.txtEcIndexNr.Name = "txtEcIndexNr";
    this.txtEcIndexNr.Size = new System.Drawing.Size(127, 20);
    this.txtEcIndexNr.TabIndex = 28;
    // 
    // lblEcIndexNr
    // 
    this.lblEcIndexNr.AutoSize = true;
    this.lblEcIndexNr.BackColor = System.Drawing.Color.White;
    this.lblEcIndexNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblEcIndexNr.Location = new System.Drawing.Point(0, 116);
    this.lblEcIndexNr.Name = "lblEcIndexNr";
    this.lblEcIndexNr.Size = new System.Drawing.Size(67, 13);
    this.lblEcIndexNr.TabIndex = 27;
    this.lblEcIndexNr.Text = "EC Index Nr.";
    // 
    // txtConcentration
    // 
    this.txtConcentration.BackColor = System.Drawing.Color.White;
    this.txtConcentration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtConcentration.Location = new System.Drawing.Point(117, 87);
    this.txtConcentration.Name = "txtConcentration";
    this.txtConcentration.Size = new System.Drawing.Size(100, 20);
    this.txtConcentration.TabIndex = 26;
    // 
    // lblNumber
    // 
    this.lblNumber.AutoSize = true;
    this.lblNumber.BackColor = System.Drawing.Color.White;
    this.lblNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblNumber.Location = new System.Drawing.Point(0, 38);
    this.lblNumber.Name = "lblNumber";
    this.lblNumber.Size = new System.Drawing.Size(44, 13);
    this.lblNumber.TabIndex = 25;
    this.lblNumber.Text = "Number";
    // 
    // txtNumber
    // 
    this.txtNumber.BackColor = System.Drawing.Color.White;
    this.txtNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtNumber.Location = new System.Drawing.Point(117, 35);
    this.txtNumber.Name = "txtNumber";
    this.txtNumber.Size = new System.Drawing.Size(62, 20);
    this.txtNumber.TabIndex = 24;
    // 
    // lblConcentration
    // 
    this.lblConcentration.AutoSize = true;
    this.lblConcentration.BackColor = System.Drawing.Color.White;
    this.lblConcentration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblConcentration.Location = new System.Drawing.Point(0, 90);
    this.lblConcentration.Name = "lblConcentration";
    this.lblConcentration.Size = new System.Drawing.Size(73, 13);
    this.lblConcentration.TabIndex = 21;
    this.lblConcentration.Text = "Concentration";
    // 
    // txtName
    // 
    this.txtName.BackColor = System.Drawing.Color.White;
    this.txtName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtName.Location = new System.Drawing.Point(117, 61);
    this.txtName.Name = "txtName";
    this.txtName.Size = new System.Drawing.Size(127, 20);
    this.txtName.TabIndex = 22;
    // 
    // lblName
    // 
    this.lblName.AutoSize = true;
    this.lblName.BackColor = System.Drawing.Color.White;
    this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblName.Location = new System.Drawing.Point(0, 64);
    this.lblName.Name = "lblName";
    this.lblName.Size = new System.Drawing.Size(35, 13);
    this.lblName.TabIndex = 20;
    this.lblName.Text = "Name";
    // 
    // lblAquaticToxicityAcute
    // 
    this.lblAquaticToxicityAcute.AutoSize = true;
    this.lblAquaticToxicityAcute.BackColor = System.Drawing.Color.White;
    this.lblAquaticToxicityAcute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblAquaticToxicityAcute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAquaticToxicityAcute.Location = new System.Drawing.Point(6, 3);
    this.lblAquaticToxicityAcute.Name = "lblAquaticToxicityAcute";
    this.lblAquaticToxicityAcute.Size = new System.Drawing.Size(170, 16);
    this.lblAquaticToxicityAcute.TabIndex = 0;
    this.lblAquaticToxicityAcute.Text = "Aquatic Toxicity - Acute";
    // 
    // tcTabs
    // 
    this.tcTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    this.tcTabs.Controls.Add(this.tpPhysicalHazards);
    this.tcTabs.Controls.Add(this.tpHealthHazards);
    this.tcTabs.Controls.Add(this.tpEnvironmentalHazards);
    this.tcTabs.Controls.Add(this.tpCcl);
    this.tcTabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.tcTabs.Location = new System.Drawing.Point(273, 12);
    this.tcTabs.Name = "tcTabs";
    this.tcTabs.SelectedIndex = 0;
    this.tcTabs.Size = new System.Drawing.Size(1111, 485);
    this.tcTabs.TabIndex = 32;
    // 
    // tpHealthHazards
    // 
    this.tpHealthHazards.AutoScroll = true;
    this.tpHealthHazards.BackColor = System.Drawing.Color.White;
    this.tpHealthHazards.Controls.Add(this.lblReprotoxFertOrDevCategory);
    this.tpHealthHazards.Controls.Add(this.lblReprotoxDevOrFert);
    this.tpHealthHazards.Controls.Add(this.label2);
    this.tpHealthHazards.Controls.Add(this.label1);
    this.tpHealthHazards.Controls.Add(this.lblDividerCarcMuta);
    this.tpHealthHazards.Controls.Add(this.lblDividerSensitization);
    this.tpHealthHazards.Controls.Add(this.lblDividerCorrosion);
    this.tpHealthHazards.Controls.Add(this.lblDividerReprotox);
    this.tpHealthHazards.Controls.Add(this.lblDividerStot);
    this.tpHealthHazards.Controls.Add(this.cbDevOrFertCategory);
    this.tpHealthHazards.Controls.Add(this.chkReproDevOral);
    this.tpHealthHazards.Controls.Add(this.chkReproDevDermal);
    this.tpHealthHazards.Controls.Add(this.chkReproDevInhalation);
    this.tpHealthHazards.Controls.Add(this.chkReproFertOral);
    this.tpHealthHazards.Controls.Add(this.chkReproFertDermal);
    this.tpHealthHazards.Controls.Add(this.chkReproFertInhalation);
    this.tpHealthHazards.Controls.Add(this.chkGermCellMutagenicityOral);
    this.tpHealthHazards.Controls.Add(this.chkGermCellMutagenicityDermal);
    this.tpHealthHazards.Controls.Add(this.chkGermCellMutagenicityInhalation);
    this.tpHealthHazards.Controls.Add(this.chkCarcinogenicityOral);
    this.tpHealthHazards.Controls.Add(this.chkCarcinogenicityDermal);
    this.tpHealthHazards.Controls.Add(this.chkCarcinogenicityInhalation);
    this.tpHealthHazards.Controls.Add(this.chkEUH032);
    this.tpHealthHazards.Controls.Add(this.chkEUH031);
    this.tpHealthHazards.Controls.Add(this.chkEUH070);
    this.tpHealthHazards.Controls.Add(this.chkEUH066);
    this.tpHealthHazards.Controls.Add(this.lblHealthHazardsSupplementalInformation);
    this.tpHealthHazards.Controls.Add(this.lblReproductivetoxicityFertility);
    this.tpHealthHazards.Controls.Add(this.lblReproductiveToxicityLactation);
    this.tpHealthHazards.Controls.Add(this.lblAcuteToxicityInhalation);
    this.tpHealthHazards.Controls.Add(this.lblAcuteToxicityDermal);
    this.tpHealthHazards.Controls.Add(this.pnlAcuteToxicityOral);
    this.tpHealthHazards.Controls.Add(this.pnlAcuteToxicityInhalation);
    this.tpHealthHazards.Controls.Add(this.lblAcutToxicityOral);
    this.tpHealthHazards.Controls.Add(this.pnlAcuteToxicityDermal);
    this.tpHealthHazards.Controls.Add(this.lblStotRepeatedExposureCategory);
    this.tpHealthHazards.Controls.Add(this.chkStotRepeatedExposureOral);
    this.tpHealthHazards.Controls.Add(this.lblStotRepeatedExposure);
    this.tpHealthHazards.Controls.Add(this.chkStotRepeatedExposureDermal);
    this.tpHealthHazards.Controls.Add(this.chkStotMayCauseDrowsinessOrDizzyness);
    this.tpHealthHazards.Controls.Add(this.chkStotRepeatedExposureInhalation);
    this.tpHealthHazards.Controls.Add(this.lblStotSingleExposureACGCategoryUnit);
    this.tpHealthHazards.Controls.Add(this.cbStotRepeatedExposureCategory);
    this.tpHealthHazards.Controls.Add(this.chkStotMayCauseRespiratoryIrritation);
    this.tpHealthHazards.Controls.Add(this.lblStotSingleExposure);
    this.tpHealthHazards.Controls.Add(this.lblLactationCategory);
    this.tpHealthHazards.Controls.Add(this.lblDevelopmentCategory);
    this.tpHealthHazards.Controls.Add(this.chkStotSingleExposureOral);
    this.tpHealthHazards.Controls.Add(this.txtStotSingleExposureGCLCategory);
    this.tpHealthHazards.Controls.Add(this.chkStotSingleExposureDermal);
    this.tpHealthHazards.Controls.Add(this.chkStotSingleExposureInhalation);
    this.tpHealthHazards.Controls.Add(this.lblFertilityCategory);
    this.tpHealthHazards.Controls.Add(this.cbFertilityCategory);
    this.tpHealthHazards.Controls.Add(this.cbDevelopmentCategory);
    this.tpHealthHazards.Controls.Add(this.cbLactationCategory);
    this.tpHealthHazards.Controls.Add(this.lblStotSingleExposureACGCategory);
    this.tpHealthHazards.Controls.Add(this.lblStotSingleExposureCategory);
    this.tpHealthHazards.Controls.Add(this.cbStotSingleExposureCategory);
    this.tpHealthHazards.Controls.Add(this.lblReproductiveToxicityDevelopment);
    this.tpHealthHazards.Controls.Add(this.cbAspirationHazardCategory);
    this.tpHealthHazards.Controls.Add(this.lblAspirationHazardCategory);
    this.tpHealthHazards.Controls.Add(this.lblAspirationHazard);
    this.tpHealthHazards.Controls.Add(this.cbEyeDamageAndIrritationCategory);
    this.tpHealthHazards.Controls.Add(this.lblEyeDamageCategory);
    this.tpHealthHazards.Controls.Add(this.cbSkinCorrosionAndIrritationCategory);
    this.tpHealthHazards.Controls.Add(this.lblSkinCorrosionAndIrritationCategory);
    this.tpHealthHazards.Controls.Add(this.cbCarcinogenicityCategory);
    this.tpHealthHazards.Controls.Add(this.lblCarcinogenicityCategory);
    this.tpHealthHazards.Controls.Add(this.cbSkinSensitizationCategory);
    this.tpHealthHazards.Controls.Add(this.lblSkinSensitizationCategory);
    this.tpHealthHazards.Controls.Add(this.lblEyeDamageIrritation);
    this.tpHealthHazards.Controls.Add(this.lblSkinCorrosionIrritation);
    this.tpHealthHazards.Controls.Add(this.lblCarcinogenicity);
    this.tpHealthHazards.Controls.Add(this.lblSkinSensitization);
    this.tpHealthHazards.Controls.Add(this.cbGermCellMutagenicityCategory);
    this.tpHealthHazards.Controls.Add(this.lblGermCellMutagenicity);
    this.tpHealthHazards.Controls.Add(this.lblGermCellMutagenicityCategory);
    this.tpHealthHazards.Controls.Add(this.lblRespiratorySensitizationCategory);
    this.tpHealthHazards.Controls.Add(this.cbRespiratorySensitizationCategory);
    this.tpHealthHazards.Controls.Add(this.lblRespiratorySensitization);
    this.tpHealthHazards.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tpHealthHazards.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.tpHealthHazards.Location = new System.Drawing.Point(4, 22);
    this.tpHealthHazards.Name = "tpHealthHazards";
    this.tpHealthHazards.Padding = new System.Windows.Forms.Padding(3);
    this.tpHealthHazards.Size = new System.Drawing.Size(1103, 459);
    this.tpHealthHazards.TabIndex = 0;
    this.tpHealthHazards.Text = "Health Hazards";
    // 
    // lblReprotoxFertOrDevCategory
    // 
    this.lblReprotoxFertOrDevCategory.AutoSize = true;
    this.lblReprotoxFertOrDevCategory.BackColor = System.Drawing.Color.White;
    this.lblReprotoxFertOrDevCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblReprotoxFertOrDevCategory.Location = new System.Drawing.Point(27, 316);
    this.lblReprotoxFertOrDevCategory.Name = "lblReprotoxFertOrDevCategory";
    this.lblReprotoxFertOrDevCategory.Size = new System.Drawing.Size(26, 13);
    this.lblReprotoxFertOrDevCategory.TabIndex = 115;
    this.lblReprotoxFertOrDevCategory.Text = "Cat.";
    // 
    // lblReprotoxDevOrFert
    // 
    this.lblReprotoxDevOrFert.AutoSize = true;
    this.lblReprotoxDevOrFert.BackColor = System.Drawing.Color.White;
    this.lblReprotoxDevOrFert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblReprotoxDevOrFert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblReprotoxDevOrFert.Location = new System.Drawing.Point(4, 287);
    this.lblReprotoxDevOrFert.Name = "lblReprotoxDevOrFert";
    this.lblReprotoxDevOrFert.Size = new System.Drawing.Size(331, 16);
    this.lblReprotoxDevOrFert.TabIndex = 114;
    this.lblReprotoxDevOrFert.Text = "Reproductive toxicity - Development or Fertility";
    // 
    // label2
    // 
    this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.label2.Location = new System.Drawing.Point(0, 626);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(840, 2);
    this.label2.TabIndex = 113;
    // 
    // label1
    // 
    this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.label1.Location = new System.Drawing.Point(0, 567);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(840, 2);
    this.label1.TabIndex = 112;
    // 
    // lblDividerCarcMuta
    // 
    this.lblDividerCarcMuta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lblDividerCarcMuta.Location = new System.Drawing.Point(0, 201);
    this.lblDividerCarcMuta.Name = "lblDividerCarcMuta";
    this.lblDividerCarcMuta.Size = new System.Drawing.Size(840, 2);
    this.lblDividerCarcMuta.TabIndex = 111;
    // 
    // lblDividerSensitization
    // 
    this.lblDividerSensitization.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lblDividerSensitization.Location = new System.Drawing.Point(0, 151);
    this.lblDividerSensitization.Name = "lblDividerSensitization";
    this.lblDividerSensitization.Size = new System.Drawing.Size(840, 2);
    this.lblDividerSensitization.TabIndex = 110;
    // 
    // lblDividerCorrosion
    // 
    this.lblDividerCorrosion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lblDividerCorrosion.Location = new System.Drawing.Point(0, 101);
    this.lblDividerCorrosion.Name = "lblDividerCorrosion";
    this.lblDividerCorrosion.Size = new System.Drawing.Size(840, 2);
    this.lblDividerCorrosion.TabIndex = 109;
    // 
    // lblDividerReprotox
    // 
    this.lblDividerReprotox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lblDividerReprotox.Location = new System.Drawing.Point(0, 276);
    this.lblDividerReprotox.Name = "lblDividerReprotox";
    this.lblDividerReprotox.Size = new System.Drawing.Size(840, 2);
    this.lblDividerReprotox.TabIndex = 108;
    // 
    // lblDividerStot
    // 
    this.lblDividerStot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lblDividerStot.Location = new System.Drawing.Point(0, 422);
    this.lblDividerStot.Name = "lblDividerStot";
    this.lblDividerStot.Size = new System.Drawing.Size(840, 2);
    this.lblDividerStot.TabIndex = 107;
    // 
    // cbDevOrFertCategory
    // 
    this.cbDevOrFertCategory.BackColor = System.Drawing.Color.White;
    this.cbDevOrFertCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbDevOrFertCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbDevOrFertCategory.FormattingEnabled = true;
    this.cbDevOrFertCategory.Location = new System.Drawing.Point(65, 313);
    this.cbDevOrFertCategory.Name = "cbDevOrFertCategory";
    this.cbDevOrFertCategory.Size = new System.Drawing.Size(151, 21);
    this.cbDevOrFertCategory.TabIndex = 106;
    // 
    // chkReproDevOral
    // 
    this.chkReproDevOral.AutoSize = true;
    this.chkReproDevOral.BackColor = System.Drawing.Color.White;
    this.chkReproDevOral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkReproDevOral.Location = new System.Drawing.Point(499, 370);
    this.chkReproDevOral.Name = "chkReproDevOral";
    this.chkReproDevOral.Size = new System.Drawing.Size(45, 17);
    this.chkReproDevOral.TabIndex = 105;
    this.chkReproDevOral.Text = "Oral";
    this.chkReproDevOral.UseVisualStyleBackColor = false;
    // 
    // chkReproDevDermal
    // 
    this.chkReproDevDermal.AutoSize = true;
    this.chkReproDevDermal.BackColor = System.Drawing.Color.White;
    this.chkReproDevDermal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkReproDevDermal.Location = new System.Drawing.Point(425, 370);
    this.chkReproDevDermal.Name = "chkReproDevDermal";
    this.chkReproDevDermal.Size = new System.Drawing.Size(59, 17);
    this.chkReproDevDermal.TabIndex = 104;
    this.chkReproDevDermal.Text = "Dermal";
    this.chkReproDevDermal.UseVisualStyleBackColor = false;
    // 
    // chkReproDevInhalation
    // 
    this.chkReproDevInhalation.AutoSize = true;
    this.chkReproDevInhalation.BackColor = System.Drawing.Color.White;
    this.chkReproDevInhalation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkReproDevInhalation.Location = new System.Drawing.Point(338, 370);
    this.chkReproDevInhalation.Name = "chkReproDevInhalation";
    this.chkReproDevInhalation.Size = new System.Drawing.Size(72, 17);
    this.chkReproDevInhalation.TabIndex = 103;
    this.chkReproDevInhalation.Text = "Inhalation";
    this.chkReproDevInhalation.UseVisualStyleBackColor = false;
    // 
    // chkReproFertOral
    // 
    this.chkReproFertOral.AutoSize = true;
    this.chkReproFertOral.BackColor = System.Drawing.Color.White;
    this.chkReproFertOral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkReproFertOral.Location = new System.Drawing.Point(171, 370);
    this.chkReproFertOral.Name = "chkReproFertOral";
    this.chkReproFertOral.Size = new System.Drawing.Size(45, 17);
    this.chkReproFertOral.TabIndex = 102;
    this.chkReproFertOral.Text = "Oral";
    this.chkReproFertOral.UseVisualStyleBackColor = false;
    // 
    // chkReproFertDermal
    // 
    this.chkReproFertDermal.AutoSize = true;
    this.chkReproFertDermal.BackColor = System.Drawing.Color.White;
    this.chkReproFertDermal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkReproFertDermal.Location = new System.Drawing.Point(96, 370);
    this.chkReproFertDermal.Name = "chkReproFertDermal";
    this.chkReproFertDermal.Size = new System.Drawing.Size(59, 17);
    this.chkReproFertDermal.TabIndex = 101;
    this.chkReproFertDermal.Text = "Dermal";
    this.chkReproFertDermal.UseVisualStyleBackColor = false;
    // 
    // chkReproFertInhalation
    // 
    this.chkReproFertInhalation.AutoSize = true;
    this.chkReproFertInhalation.BackColor = System.Drawing.Color.White;
    this.chkReproFertInhalation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkReproFertInhalation.Location = new System.Drawing.Point(9, 370);
    this.chkReproFertInhalation.Name = "chkReproFertInhalation";
    this.chkReproFertInhalation.Size = new System.Drawing.Size(72, 17);
    this.chkReproFertInhalation.TabIndex = 100;
    this.chkReproFertInhalation.Text = "Inhalation";
    this.chkReproFertInhalation.UseVisualStyleBackColor = false;
    // 
    // chkGermCellMutagenicityOral
    // 
    this.chkGermCellMutagenicityOral.AutoSize = true;
    this.chkGermCellMutagenicityOral.BackColor = System.Drawing.Color.White;
    this.chkGermCellMutagenicityOral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkGermCellMutagenicityOral.Location = new System.Drawing.Point(499, 224);
    this.chkGermCellMutagenicityOral.Name = "chkGermCellMutagenicityOral";
    this.chkGermCellMutagenicityOral.Size = new System.Drawing.Size(45, 17);
    this.chkGermCellMutagenicityOral.TabIndex = 99;
    this.chkGermCellMutagenicityOral.Text = "Oral";
    this.chkGermCellMutagenicityOral.UseVisualStyleBackColor = false;
    // 
    // chkGermCellMutagenicityDermal
    // 
    this.chkGermCellMutagenicityDermal.AutoSize = true;
    this.chkGermCellMutagenicityDermal.BackColor = System.Drawing.Color.White;
    this.chkGermCellMutagenicityDermal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkGermCellMutagenicityDermal.Location = new System.Drawing.Point(425, 224);
    this.chkGermCellMutagenicityDermal.Name = "chkGermCellMutagenicityDermal";
    this.chkGermCellMutagenicityDermal.Size = new System.Drawing.Size(59, 17);
    this.chkGermCellMutagenicityDermal.TabIndex = 98;
    this.chkGermCellMutagenicityDermal.Text = "Dermal";
    this.chkGermCellMutagenicityDermal.UseVisualStyleBackColor = false;
    // 
    // chkGermCellMutagenicityInhalation
    // 
    this.chkGermCellMutagenicityInhalation.AutoSize = true;
    this.chkGermCellMutagenicityInhalation.BackColor = System.Drawing.Color.White;
    this.chkGermCellMutagenicityInhalation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkGermCellMutagenicityInhalation.Location = new System.Drawing.Point(338, 224);
    this.chkGermCellMutagenicityInhalation.Name = "chkGermCellMutagenicityInhalation";
    this.chkGermCellMutagenicityInhalation.Size = new System.Drawing.Size(72, 17);
    this.chkGermCellMutagenicityInhalation.TabIndex = 97;
    this.chkGermCellMutagenicityInhalation.Text = "Inhalation";
    this.chkGermCellMutagenicityInhalation.UseVisualStyleBackColor = false;
    // 
    // chkCarcinogenicityOral
    // 
    this.chkCarcinogenicityOral.AutoSize = true;
    this.chkCarcinogenicityOral.BackColor = System.Drawing.Color.White;
    this.chkCarcinogenicityOral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkCarcinogenicityOral.Location = new System.Drawing.Point(171, 224);
    this.chkCarcinogenicityOral.Name = "chkCarcinogenicityOral";
    this.chkCarcinogenicityOral.Size = new System.Drawing.Size(45, 17);
    this.chkCarcinogenicityOral.TabIndex = 96;
    this.chkCarcinogenicityOral.Text = "Oral";
    this.chkCarcinogenicityOral.UseVisualStyleBackColor = false;
    // 
    // chkCarcinogenicityDermal
    // 
    this.chkCarcinogenicityDermal.AutoSize = true;
    this.chkCarcinogenicityDermal.BackColor = System.Drawing.Color.White;
    this.chkCarcinogenicityDermal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkCarcinogenicityDermal.Location = new System.Drawing.Point(96, 224);
    this.chkCarcinogenicityDermal.Name = "chkCarcinogenicityDermal";
    this.chkCarcinogenicityDermal.Size = new System.Drawing.Size(59, 17);
    this.chkCarcinogenicityDermal.TabIndex = 95;
    this.chkCarcinogenicityDermal.Text = "Dermal";
    this.chkCarcinogenicityDermal.UseVisualStyleBackColor = false;
    // 
    // chkCarcinogenicityInhalation
    // 
    this.chkCarcinogenicityInhalation.AutoSize = true;
    this.chkCarcinogenicityInhalation.BackColor = System.Drawing.Color.White;
    this.chkCarcinogenicityInhalation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkCarcinogenicityInhalation.Location = new System.Drawing.Point(9, 224);
    this.chkCarcinogenicityInhalation.Name = "chkCarcinogenicityInhalation";
    this.chkCarcinogenicityInhalation.Size = new System.Drawing.Size(72, 17);
    this.chkCarcinogenicityInhalation.TabIndex = 94;
    this.chkCarcinogenicityInhalation.Text = "Inhalation";
    this.chkCarcinogenicityInhalation.UseVisualStyleBackColor = false;
    // 
    // chkEUH032
    // 
    this.chkEUH032.AutoSize = true;
    this.chkEUH032.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkEUH032.Location = new System.Drawing.Point(3, 675);
    this.chkEUH032.Name = "chkEUH032";
    this.chkEUH032.Size = new System.Drawing.Size(276, 17);
    this.chkEUH032.TabIndex = 93;
    this.chkEUH032.Text = "Contact with acids liberates very toxic gas. (EUH032)";
    this.chkEUH032.UseVisualStyleBackColor = true;
    // 
    // chkEUH031
    // 
    this.chkEUH031.AutoSize = true;
    this.chkEUH031.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkEUH031.Location = new System.Drawing.Point(3, 652);
    this.chkEUH031.Name = "chkEUH031";
    this.chkEUH031.Size = new System.Drawing.Size(253, 17);
    this.chkEUH031.TabIndex = 92;
    this.chkEUH031.Text = "Contact with acids liberates toxic gas. (EUH031)";
    this.chkEUH031.UseVisualStyleBackColor = true;
    // 
    // chkEUH070
    // 
    this.chkEUH070.AutoSize = true;
    this.chkEUH070.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkEUH070.Location = new System.Drawing.Point(3, 721);
    this.chkEUH070.Name = "chkEUH070";
    this.chkEUH070.Size = new System.Drawing.Size(178, 17);
    this.chkEUH070.TabIndex = 91;
    this.chkEUH070.Text = "Toxic by eye contact. (EUH070)";
    this.chkEUH070.UseVisualStyleBackColor = true;
    // 
    // chkEUH066
    // 
    this.chkEUH066.AutoSize = true;
    this.chkEUH066.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkEUH066.Location = new System.Drawing.Point(3, 698);
    this.chkEUH066.Name = "chkEUH066";
    this.chkEUH066.Size = new System.Drawing.Size(343, 17);
    this.chkEUH066.TabIndex = 90;
    this.chkEUH066.Text = "Repeated exposure may cause skin dryness or cracking. (EUH066)";
    this.chkEUH066.UseVisualStyleBackColor = true;
    // 
    // lblHealthHazardsSupplementalInformation
    // 
    this.lblHealthHazardsSupplementalInformation.AutoSize = true;
    this.lblHealthHazardsSupplementalInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblHealthHazardsSupplementalInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblHealthHazardsSupplementalInformation.Location = new System.Drawing.Point(6, 633);
    this.lblHealthHazardsSupplementalInformation.Name = "lblHealthHazardsSupplementalInformation";
    this.lblHealthHazardsSupplementalInformation.Size = new System.Drawing.Size(183, 16);
    this.lblHealthHazardsSupplementalInformation.TabIndex = 89;
    this.lblHealthHazardsSupplementalInformation.Text = "Supplemental Information";
    // 
    // lblReproductivetoxicityFertility
    // 
    this.lblReproductivetoxicityFertility.AutoSize = true;
    this.lblReproductivetoxicityFertility.BackColor = System.Drawing.Color.White;
    this.lblReproductivetoxicityFertility.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblReproductivetoxicityFertility.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblReproductivetoxicityFertility.Location = new System.Drawing.Point(6, 347);
    this.lblReproductivetoxicityFertility.Name = "lblReproductivetoxicityFertility";
    this.lblReproductivetoxicityFertility.Size = new System.Drawing.Size(217, 16);
    this.lblReproductivetoxicityFertility.TabIndex = 88;
    this.lblReproductivetoxicityFertility.Text = "Reproductive toxicity - Fertility";
    // 
    // lblReproductiveToxicityLactation
    // 
    this.lblReproductiveToxicityLactation.AutoSize = true;
    this.lblReproductiveToxicityLactation.BackColor = System.Drawing.Color.White;
    this.lblReproductiveToxicityLactation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblReproductiveToxicityLactation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblReproductiveToxicityLactation.Location = new System.Drawing.Point(673, 347);
    this.lblReproductiveToxicityLactation.Name = "lblReproductiveToxicityLactation";
    this.lblReproductiveToxicityLactation.Size = new System.Drawing.Size(229, 16);
    this.lblReproductiveToxicityLactation.TabIndex = 87;
    this.lblReproductiveToxicityLactation.Text = "Reproductive toxicity - Lactation";
    // 
    // lblAcuteToxicityInhalation
    // 
    this.lblAcuteToxicityInhalation.AutoSize = true;
    this.lblAcuteToxicityInhalation.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityInhalation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblAcuteToxicityInhalation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityInhalation.Location = new System.Drawing.Point(673, 3);
    this.lblAcuteToxicityInhalation.Name = "lblAcuteToxicityInhalation";
    this.lblAcuteToxicityInhalation.Size = new System.Drawing.Size(185, 16);
    this.lblAcuteToxicityInhalation.TabIndex = 82;
    this.lblAcuteToxicityInhalation.Text = "Acute Toxicity - Inhalation";
    // 
    // lblAcuteToxicityDermal
    // 
    this.lblAcuteToxicityDermal.AutoSize = true;
    this.lblAcuteToxicityDermal.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityDermal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblAcuteToxicityDermal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityDermal.Location = new System.Drawing.Point(335, 3);
    this.lblAcuteToxicityDermal.Name = "lblAcuteToxicityDermal";
    this.lblAcuteToxicityDermal.Size = new System.Drawing.Size(168, 16);
    this.lblAcuteToxicityDermal.TabIndex = 81;
    this.lblAcuteToxicityDermal.Text = "Acute Toxicity - Dermal";
    // 
    // pnlAcuteToxicityOral
    // 
    this.pnlAcuteToxicityOral.Controls.Add(this.lblAcuteToxicityOralLD50Unit);
    this.pnlAcuteToxicityOral.Controls.Add(this.txtAcuteOralLD50);
    this.pnlAcuteToxicityOral.Controls.Add(this.rbAcuteOralToxicityCategory);
    this.pnlAcuteToxicityOral.Controls.Add(this.rbAcuteOralToxicityLD50);
    this.pnlAcuteToxicityOral.Controls.Add(this.cbAcuteToxicityOralCategory);
    this.pnlAcuteToxicityOral.Controls.Add(this.lblAcuteToxicityOralCategory);
    this.pnlAcuteToxicityOral.Controls.Add(this.lblAcuteOralLD50);
    this.pnlAcuteToxicityOral.Location = new System.Drawing.Point(7, 22);
    this.pnlAcuteToxicityOral.Name = "pnlAcuteToxicityOral";
    this.pnlAcuteToxicityOral.Size = new System.Drawing.Size(304, 53);
    this.pnlAcuteToxicityOral.TabIndex = 77;
    // 
    // lblAcuteToxicityOralLD50Unit
    // 
    this.lblAcuteToxicityOralLD50Unit.AutoSize = true;
    this.lblAcuteToxicityOralLD50Unit.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityOralLD50Unit.Enabled = false;
    this.lblAcuteToxicityOralLD50Unit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityOralLD50Unit.Location = new System.Drawing.Point(134, 32);
    this.lblAcuteToxicityOralLD50Unit.Name = "lblAcuteToxicityOralLD50Unit";
    this.lblAcuteToxicityOralLD50Unit.Size = new System.Drawing.Size(95, 13);
    this.lblAcuteToxicityOralLD50Unit.TabIndex = 91;
    this.lblAcuteToxicityOralLD50Unit.Text = "mg/kg bodyweight";
    // 
    // txtAcuteOralLD50
    // 
    this.txtAcuteOralLD50.BackColor = System.Drawing.Color.White;
    this.txtAcuteOralLD50.Enabled = false;
    this.txtAcuteOralLD50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtAcuteOralLD50.Location = new System.Drawing.Point(67, 26);
    this.txtAcuteOralLD50.Name = "txtAcuteOralLD50";
    this.txtAcuteOralLD50.Size = new System.Drawing.Size(67, 20);
    this.txtAcuteOralLD50.TabIndex = 11;
    // 
    // rbAcuteOralToxicityCategory
    // 
    this.rbAcuteOralToxicityCategory.AutoSize = true;
    this.rbAcuteOralToxicityCategory.BackColor = System.Drawing.Color.White;
    this.rbAcuteOralToxicityCategory.Checked = true;
    this.rbAcuteOralToxicityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.rbAcuteOralToxicityCategory.Location = new System.Drawing.Point(0, 4);
    this.rbAcuteOralToxicityCategory.Name = "rbAcuteOralToxicityCategory";
    this.rbAcuteOralToxicityCategory.Size = new System.Drawing.Size(14, 13);
    this.rbAcuteOralToxicityCategory.TabIndex = 24;
    this.rbAcuteOralToxicityCategory.TabStop = true;
    this.rbAcuteOralToxicityCategory.UseVisualStyleBackColor = false;
    this.rbAcuteOralToxicityCategory.CheckedChanged += new System.EventHandler(this.rbAcuteOralToxicityCategory_CheckedChanged);
    // 
    // rbAcuteOralToxicityLD50
    // 
    this.rbAcuteOralToxicityLD50.AutoSize = true;
    this.rbAcuteOralToxicityLD50.BackColor = System.Drawing.Color.White;
    this.rbAcuteOralToxicityLD50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.rbAcuteOralToxicityLD50.Location = new System.Drawing.Point(0, 29);
    this.rbAcuteOralToxicityLD50.Name = "rbAcuteOralToxicityLD50";
    this.rbAcuteOralToxicityLD50.Size = new System.Drawing.Size(14, 13);
    this.rbAcuteOralToxicityLD50.TabIndex = 20;
    this.rbAcuteOralToxicityLD50.UseVisualStyleBackColor = false;
    this.rbAcuteOralToxicityLD50.CheckedChanged += new System.EventHandler(this.rbAcuteOralToxicityLD50_CheckedChanged);
    // 
    // cbAcuteToxicityOralCategory
    // 
    this.cbAcuteToxicityOralCategory.BackColor = System.Drawing.Color.White;
    this.cbAcuteToxicityOralCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbAcuteToxicityOralCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbAcuteToxicityOralCategory.FormattingEnabled = true;
    this.cbAcuteToxicityOralCategory.Location = new System.Drawing.Point(58, 1);
    this.cbAcuteToxicityOralCategory.Name = "cbAcuteToxicityOralCategory";
    this.cbAcuteToxicityOralCategory.Size = new System.Drawing.Size(151, 21);
    this.cbAcuteToxicityOralCategory.TabIndex = 12;
    // 
    // lblAcuteToxicityOralCategory
    // 
    this.lblAcuteToxicityOralCategory.AutoSize = true;
    this.lblAcuteToxicityOralCategory.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityOralCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityOralCategory.Location = new System.Drawing.Point(20, 4);
    this.lblAcuteToxicityOralCategory.Name = "lblAcuteToxicityOralCategory";
    this.lblAcuteToxicityOralCategory.Size = new System.Drawing.Size(26, 13);
    this.lblAcuteToxicityOralCategory.TabIndex = 9;
    this.lblAcuteToxicityOralCategory.Text = "Cat.";
    // 
    // lblAcuteOralLD50
    // 
    this.lblAcuteOralLD50.AutoSize = true;
    this.lblAcuteOralLD50.BackColor = System.Drawing.Color.White;
    this.lblAcuteOralLD50.Enabled = false;
    this.lblAcuteOralLD50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteOralLD50.Location = new System.Drawing.Point(20, 29);
    this.lblAcuteOralLD50.Name = "lblAcuteOralLD50";
    this.lblAcuteOralLD50.Size = new System.Drawing.Size(33, 13);
    this.lblAcuteOralLD50.TabIndex = 8;
    this.lblAcuteOralLD50.Text = "LD50";
    // 
    // pnlAcuteToxicityInhalation
    // 
    this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteToxicityInhalationppmV);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteToxicityInhalationmgl);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.rbAcuteInhalationToxicityLC50);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.cbAcuteToxicityPhysicalState);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.rbAcuteInhalationToxicityCategory);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.cbAcuteToxicityInhalationCategory);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteToxicityInhalationCategory);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteToxicityPhysicalState);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.lblAcuteInhalationLC50);
    this.pnlAcuteToxicityInhalation.Controls.Add(this.txtAcuteInhalationLC50);
    this.pnlAcuteToxicityInhalation.Location = new System.Drawing.Point(674, 22);
    this.pnlAcuteToxicityInhalation.Name = "pnlAcuteToxicityInhalation";
    this.pnlAcuteToxicityInhalation.Size = new System.Drawing.Size(305, 75);
    this.pnlAcuteToxicityInhalation.TabIndex = 80;
    // 
    // lblAcuteToxicityInhalationppmV
    // 
    this.lblAcuteToxicityInhalationppmV.AutoSize = true;
    this.lblAcuteToxicityInhalationppmV.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityInhalationppmV.Enabled = false;
    this.lblAcuteToxicityInhalationppmV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityInhalationppmV.Location = new System.Drawing.Point(173, 28);
    this.lblAcuteToxicityInhalationppmV.Name = "lblAcuteToxicityInhalationppmV";
    this.lblAcuteToxicityInhalationppmV.Size = new System.Drawing.Size(51, 13);
    this.lblAcuteToxicityInhalationppmV.TabIndex = 152;
    this.lblAcuteToxicityInhalationppmV.Text = "ppmV/4h";
    this.lblAcuteToxicityInhalationppmV.Visible = false;
    // 
    // lblAcuteToxicityInhalationmgl
    // 
    this.lblAcuteToxicityInhalationmgl.AutoSize = true;
    this.lblAcuteToxicityInhalationmgl.Enabled = false;
    this.lblAcuteToxicityInhalationmgl.Location = new System.Drawing.Point(173, 28);
    this.lblAcuteToxicityInhalationmgl.Name = "lblAcuteToxicityInhalationmgl";
    this.lblAcuteToxicityInhalationmgl.Size = new System.Drawing.Size(45, 13);
    this.lblAcuteToxicityInhalationmgl.TabIndex = 151;
    this.lblAcuteToxicityInhalationmgl.Text = "mg/l/4h";
    // 
    // rbAcuteInhalationToxicityLC50
    // 
    this.rbAcuteInhalationToxicityLC50.AutoSize = true;
    this.rbAcuteInhalationToxicityLC50.BackColor = System.Drawing.Color.White;
    this.rbAcuteInhalationToxicityLC50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.rbAcuteInhalationToxicityLC50.Location = new System.Drawing.Point(0, 28);
    this.rbAcuteInhalationToxicityLC50.Name = "rbAcuteInhalationToxicityLC50";
    this.rbAcuteInhalationToxicityLC50.Size = new System.Drawing.Size(14, 13);
    this.rbAcuteInhalationToxicityLC50.TabIndex = 23;
    this.rbAcuteInhalationToxicityLC50.UseVisualStyleBackColor = false;
    this.rbAcuteInhalationToxicityLC50.CheckedChanged += new System.EventHandler(this.rbAcuteInhalationToxicityLC50_CheckedChanged);
    // 
    // cbAcuteToxicityPhysicalState
    // 
    this.cbAcuteToxicityPhysicalState.BackColor = System.Drawing.Color.White;
    this.cbAcuteToxicityPhysicalState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbAcuteToxicityPhysicalState.Enabled = false;
    this.cbAcuteToxicityPhysicalState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbAcuteToxicityPhysicalState.FormattingEnabled = true;
    this.cbAcuteToxicityPhysicalState.Location = new System.Drawing.Point(176, 51);
    this.cbAcuteToxicityPhysicalState.Name = "cbAcuteToxicityPhysicalState";
    this.cbAcuteToxicityPhysicalState.Size = new System.Drawing.Size(94, 21);
    this.cbAcuteToxicityPhysicalState.TabIndex = 19;
    this.cbAcuteToxicityPhysicalState.SelectedIndexChanged += new System.EventHandler(this.cbAcuteToxicityPhysicalState_SelectedIndexChanged);
    // 
    // rbAcuteInhalationToxicityCategory
    // 
    this.rbAcuteInhalationToxicityCategory.AutoSize = true;
    this.rbAcuteInhalationToxicityCategory.BackColor = System.Drawing.Color.White;
    this.rbAcuteInhalationToxicityCategory.Checked = true;
    this.rbAcuteInhalationToxicityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.rbAcuteInhalationToxicityCategory.Location = new System.Drawing.Point(0, 8);
    this.rbAcuteInhalationToxicityCategory.Name = "rbAcuteInhalationToxicityCategory";
    this.rbAcuteInhalationToxicityCategory.Size = new System.Drawing.Size(14, 13);
    this.rbAcuteInhalationToxicityCategory.TabIndex = 22;
    this.rbAcuteInhalationToxicityCategory.TabStop = true;
    this.rbAcuteInhalationToxicityCategory.UseVisualStyleBackColor = false;
    this.rbAcuteInhalationToxicityCategory.CheckedChanged += new System.EventHandler(this.rbAcuteInhalationToxicityCategory_CheckedChanged);
    // 
    // cbAcuteToxicityInhalationCategory
    // 
    this.cbAcuteToxicityInhalationCategory.BackColor = System.Drawing.Color.White;
    this.cbAcuteToxicityInhalationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbAcuteToxicityInhalationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbAcuteToxicityInhalationCategory.FormattingEnabled = true;
    this.cbAcuteToxicityInhalationCategory.Location = new System.Drawing.Point(58, 1);
    this.cbAcuteToxicityInhalationCategory.Name = "cbAcuteToxicityInhalationCategory";
    this.cbAcuteToxicityInhalationCategory.Size = new System.Drawing.Size(151, 21);
    this.cbAcuteToxicityInhalationCategory.TabIndex = 17;
    // 
    // lblAcuteToxicityInhalationCategory
    // 
    this.lblAcuteToxicityInhalationCategory.AutoSize = true;
    this.lblAcuteToxicityInhalationCategory.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityInhalationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityInhalationCategory.Location = new System.Drawing.Point(20, 8);
    this.lblAcuteToxicityInhalationCategory.Name = "lblAcuteToxicityInhalationCategory";
    this.lblAcuteToxicityInhalationCategory.Size = new System.Drawing.Size(26, 13);
    this.lblAcuteToxicityInhalationCategory.TabIndex = 14;
    this.lblAcuteToxicityInhalationCategory.Text = "Cat.";
    // 
    // lblAcuteToxicityPhysicalState
    // 
    this.lblAcuteToxicityPhysicalState.AutoSize = true;
    this.lblAcuteToxicityPhysicalState.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityPhysicalState.Enabled = false;
    this.lblAcuteToxicityPhysicalState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityPhysicalState.Location = new System.Drawing.Point(-3, 57);
    this.lblAcuteToxicityPhysicalState.Name = "lblAcuteToxicityPhysicalState";
    this.lblAcuteToxicityPhysicalState.Size = new System.Drawing.Size(110, 13);
    this.lblAcuteToxicityPhysicalState.TabIndex = 18;
    this.lblAcuteToxicityPhysicalState.Text = "Physical State In Test";
    // 
    // lblAcuteInhalationLC50
    // 
    this.lblAcuteInhalationLC50.AutoSize = true;
    this.lblAcuteInhalationLC50.BackColor = System.Drawing.Color.White;
    this.lblAcuteInhalationLC50.Enabled = false;
    this.lblAcuteInhalationLC50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteInhalationLC50.Location = new System.Drawing.Point(18, 28);
    this.lblAcuteInhalationLC50.Name = "lblAcuteInhalationLC50";
    this.lblAcuteInhalationLC50.Size = new System.Drawing.Size(32, 13);
    this.lblAcuteInhalationLC50.TabIndex = 13;
    this.lblAcuteInhalationLC50.Text = "LC50";
    // 
    // txtAcuteInhalationLC50
    // 
    this.txtAcuteInhalationLC50.BackColor = System.Drawing.Color.White;
    this.txtAcuteInhalationLC50.Enabled = false;
    this.txtAcuteInhalationLC50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtAcuteInhalationLC50.Location = new System.Drawing.Point(67, 25);
    this.txtAcuteInhalationLC50.Name = "txtAcuteInhalationLC50";
    this.txtAcuteInhalationLC50.Size = new System.Drawing.Size(100, 20);
    this.txtAcuteInhalationLC50.TabIndex = 16;
    // 
    // lblAcutToxicityOral
    // 
    this.lblAcutToxicityOral.AutoSize = true;
    this.lblAcutToxicityOral.BackColor = System.Drawing.Color.White;
    this.lblAcutToxicityOral.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblAcutToxicityOral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcutToxicityOral.Location = new System.Drawing.Point(6, 3);
    this.lblAcutToxicityOral.Name = "lblAcutToxicityOral";
    this.lblAcutToxicityOral.Size = new System.Drawing.Size(147, 16);
    this.lblAcutToxicityOral.TabIndex = 41;
    this.lblAcutToxicityOral.Text = "Acute Toxicity - Oral";
    // 
    // pnlAcuteToxicityDermal
    // 
    this.pnlAcuteToxicityDermal.Controls.Add(this.lblAcuteToxicityDermalLD50Unit);
    this.pnlAcuteToxicityDermal.Controls.Add(this.txtAcuteDermalLD50);
    this.pnlAcuteToxicityDermal.Controls.Add(this.rbAcuteDermalToxicityLD50);
    this.pnlAcuteToxicityDermal.Controls.Add(this.cbAcuteToxicityDermalCategory);
    this.pnlAcuteToxicityDermal.Controls.Add(this.lblAcuteToxicityDermalCategory);
    this.pnlAcuteToxicityDermal.Controls.Add(this.lblAcuteDermalLD50);
    this.pnlAcuteToxicityDermal.Controls.Add(this.rbAcuteDermalToxicityCategory);
    this.pnlAcuteToxicityDermal.Location = new System.Drawing.Point(336, 22);
    this.pnlAcuteToxicityDermal.Name = "pnlAcuteToxicityDermal";
    this.pnlAcuteToxicityDermal.Size = new System.Drawing.Size(308, 53);
    this.pnlAcuteToxicityDermal.TabIndex = 76;
    // 
    // lblAcuteToxicityDermalLD50Unit
    // 
    this.lblAcuteToxicityDermalLD50Unit.AutoSize = true;
    this.lblAcuteToxicityDermalLD50Unit.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityDermalLD50Unit.Enabled = false;
    this.lblAcuteToxicityDermalLD50Unit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityDermalLD50Unit.Location = new System.Drawing.Point(136, 31);
    this.lblAcuteToxicityDermalLD50Unit.Name = "lblAcuteToxicityDermalLD50Unit";
    this.lblAcuteToxicityDermalLD50Unit.Size = new System.Drawing.Size(95, 13);
    this.lblAcuteToxicityDermalLD50Unit.TabIndex = 90;
    this.lblAcuteToxicityDermalLD50Unit.Text = "mg/kg bodyweight";
    // 
    // txtAcuteDermalLD50
    // 
    this.txtAcuteDermalLD50.BackColor = System.Drawing.Color.White;
    this.txtAcuteDermalLD50.Enabled = false;
    this.txtAcuteDermalLD50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtAcuteDermalLD50.Location = new System.Drawing.Point(67, 28);
    this.txtAcuteDermalLD50.Name = "txtAcuteDermalLD50";
    this.txtAcuteDermalLD50.Size = new System.Drawing.Size(67, 20);
    this.txtAcuteDermalLD50.TabIndex = 6;
    // 
    // rbAcuteDermalToxicityLD50
    // 
    this.rbAcuteDermalToxicityLD50.AutoSize = true;
    this.rbAcuteDermalToxicityLD50.BackColor = System.Drawing.Color.White;
    this.rbAcuteDermalToxicityLD50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.rbAcuteDermalToxicityLD50.Location = new System.Drawing.Point(0, 31);
    this.rbAcuteDermalToxicityLD50.Name = "rbAcuteDermalToxicityLD50";
    this.rbAcuteDermalToxicityLD50.Size = new System.Drawing.Size(14, 13);
    this.rbAcuteDermalToxicityLD50.TabIndex = 25;
    this.rbAcuteDermalToxicityLD50.UseVisualStyleBackColor = false;
    this.rbAcuteDermalToxicityLD50.CheckedChanged += new System.EventHandler(this.rbAcuteDermalToxicityLD50_CheckedChanged);
    // 
    // cbAcuteToxicityDermalCategory
    // 
    this.cbAcuteToxicityDermalCategory.BackColor = System.Drawing.Color.White;
    this.cbAcuteToxicityDermalCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbAcuteToxicityDermalCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbAcuteToxicityDermalCategory.FormattingEnabled = true;
    this.cbAcuteToxicityDermalCategory.Location = new System.Drawing.Point(58, 1);
    this.cbAcuteToxicityDermalCategory.Name = "cbAcuteToxicityDermalCategory";
    this.cbAcuteToxicityDermalCategory.Size = new System.Drawing.Size(151, 21);
    this.cbAcuteToxicityDermalCategory.TabIndex = 7;
    // 
    // lblAcuteToxicityDermalCategory
    // 
    this.lblAcuteToxicityDermalCategory.AutoSize = true;
    this.lblAcuteToxicityDermalCategory.BackColor = System.Drawing.Color.White;
    this.lblAcuteToxicityDermalCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteToxicityDermalCategory.Location = new System.Drawing.Point(84, 4);
    this.lblAcuteToxicityDermalCategory.Name = "lblAcuteToxicityDermalCategory";
    this.lblAcuteToxicityDermalCategory.Size = new System.Drawing.Size(26, 13);
    this.lblAcuteToxicityDermalCategory.TabIndex = 4;
    this.lblAcuteToxicityDermalCategory.Text = "Cat.";
    // 
    // lblAcuteDermalLD50
    // 
    this.lblAcuteDermalLD50.AutoSize = true;
    this.lblAcuteDermalLD50.BackColor = System.Drawing.Color.White;
    this.lblAcuteDermalLD50.Enabled = false;
    this.lblAcuteDermalLD50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAcuteDermalLD50.Location = new System.Drawing.Point(20, 31);
    this.lblAcuteDermalLD50.Name = "lblAcuteDermalLD50";
    this.lblAcuteDermalLD50.Size = new System.Drawing.Size(33, 13);
    this.lblAcuteDermalLD50.TabIndex = 3;
    this.lblAcuteDermalLD50.Text = "LD50";
    // 
    // rbAcuteDermalToxicityCategory
    // 
    this.rbAcuteDermalToxicityCategory.AutoSize = true;
    this.rbAcuteDermalToxicityCategory.BackColor = System.Drawing.Color.White;
    this.rbAcuteDermalToxicityCategory.Checked = true;
    this.rbAcuteDermalToxicityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.rbAcuteDermalToxicityCategory.Location = new System.Drawing.Point(0, 4);
    this.rbAcuteDermalToxicityCategory.Name = "rbAcuteDermalToxicityCategory";
    this.rbAcuteDermalToxicityCategory.Size = new System.Drawing.Size(14, 13);
    this.rbAcuteDermalToxicityCategory.TabIndex = 21;
    this.rbAcuteDermalToxicityCategory.TabStop = true;
    this.rbAcuteDermalToxicityCategory.UseVisualStyleBackColor = false;
    this.rbAcuteDermalToxicityCategory.CheckedChanged += new System.EventHandler(this.rbAcuteDermalToxicityCategory_CheckedChanged);
    // 
    // lblStotRepeatedExposureCategory
    // 
    this.lblStotRepeatedExposureCategory.AutoSize = true;
    this.lblStotRepeatedExposureCategory.BackColor = System.Drawing.Color.White;
    this.lblStotRepeatedExposureCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblStotRepeatedExposureCategory.Location = new System.Drawing.Point(356, 474);
    this.lblStotRepeatedExposureCategory.Name = "lblStotRepeatedExposureCategory";
    this.lblStotRepeatedExposureCategory.Size = new System.Drawing.Size(26, 13);
    this.lblStotRepeatedExposureCategory.TabIndex = 62;
    this.lblStotRepeatedExposureCategory.Text = "Cat.";
    // 
    // chkStotRepeatedExposureOral
    // 
    this.chkStotRepeatedExposureOral.AutoSize = true;
    this.chkStotRepeatedExposureOral.BackColor = System.Drawing.Color.White;
    this.chkStotRepeatedExposureOral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkStotRepeatedExposureOral.Location = new System.Drawing.Point(499, 448);
    this.chkStotRepeatedExposureOral.Name = "chkStotRepeatedExposureOral";
    this.chkStotRepeatedExposureOral.Size = new System.Drawing.Size(45, 17);
    this.chkStotRepeatedExposureOral.TabIndex = 71;
    this.chkStotRepeatedExposureOral.Text = "Oral";
    this.chkStotRepeatedExposureOral.UseVisualStyleBackColor = false;
    // 
    // lblStotRepeatedExposure
    // 
    this.lblStotRepeatedExposure.AutoSize = true;
    this.lblStotRepeatedExposure.BackColor = System.Drawing.Color.White;
    this.lblStotRepeatedExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblStotRepeatedExposure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblStotRepeatedExposure.Location = new System.Drawing.Point(335, 429);
    this.lblStotRepeatedExposure.Name = "lblStotRepeatedExposure";
    this.lblStotRepeatedExposure.Size = new System.Drawing.Size(200, 16);
    this.lblStotRepeatedExposure.TabIndex = 32;
    this.lblStotRepeatedExposure.Text = "STOT - Repeated Exposure";
    // 
    // chkStotRepeatedExposureDermal
    // 
    this.chkStotRepeatedExposureDermal.AutoSize = true;
    this.chkStotRepeatedExposureDermal.BackColor = System.Drawing.Color.White;
    this.chkStotRepeatedExposureDermal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkStotRepeatedExposureDermal.Location = new System.Drawing.Point(425, 448);
    this.chkStotRepeatedExposureDermal.Name = "chkStotRepeatedExposureDermal";
    this.chkStotRepeatedExposureDermal.Size = new System.Drawing.Size(59, 17);
    this.chkStotRepeatedExposureDermal.TabIndex = 69;
    this.chkStotRepeatedExposureDermal.Text = "Dermal";
    this.chkStotRepeatedExposureDermal.UseVisualStyleBackColor = false;
    // 
    // chkStotMayCauseDrowsinessOrDizzyness
    // 
    this.chkStotMayCauseDrowsinessOrDizzyness.AutoSize = true;
    this.chkStotMayCauseDrowsinessOrDizzyness.BackColor = System.Drawing.Color.White;
    this.chkStotMayCauseDrowsinessOrDizzyness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkStotMayCauseDrowsinessOrDizzyness.Location = new System.Drawing.Point(7, 548);
    this.chkStotMayCauseDrowsinessOrDizzyness.Name = "chkStotMayCauseDrowsinessOrDizzyness";
    this.chkStotMayCauseDrowsinessOrDizzyness.Size = new System.Drawing.Size(228, 17);
    this.chkStotMayCauseDrowsinessOrDizzyness.TabIndex = 74;
    this.chkStotMayCauseDrowsinessOrDizzyness.Text = "May cause drowsiness or dizziness. (H336)";
    this.chkStotMayCauseDrowsinessOrDizzyness.UseVisualStyleBackColor = false;
    // 
    // chkStotRepeatedExposureInhalation
    // 
    this.chkStotRepeatedExposureInhalation.AutoSize = true;
    this.chkStotRepeatedExposureInhalation.BackColor = System.Drawing.Color.White;
    this.chkStotRepeatedExposureInhalation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkStotRepeatedExposureInhalation.Location = new System.Drawing.Point(338, 448);
    this.chkStotRepeatedExposureInhalation.Name = "chkStotRepeatedExposureInhalation";
    this.chkStotRepeatedExposureInhalation.Size = new System.Drawing.Size(72, 17);
    this.chkStotRepeatedExposureInhalation.TabIndex = 66;
    this.chkStotRepeatedExposureInhalation.Text = "Inhalation";
    this.chkStotRepeatedExposureInhalation.UseVisualStyleBackColor = false;
    // 
    // lblStotSingleExposureACGCategoryUnit
    // 
    this.lblStotSingleExposureACGCategoryUnit.AutoSize = true;
    this.lblStotSingleExposureACGCategoryUnit.BackColor = System.Drawing.Color.White;
    this.lblStotSingleExposureACGCategoryUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblStotSingleExposureACGCategoryUnit.Location = new System.Drawing.Point(119, 501);
    this.lblStotSingleExposureACGCategoryUnit.Name = "lblStotSingleExposureACGCategoryUnit";
    this.lblStotSingleExposureACGCategoryUnit.Size = new System.Drawing.Size(15, 13);
    this.lblStotSingleExposureACGCategoryUnit.TabIndex = 75;
    this.lblStotSingleExposureACGCategoryUnit.Text = "%";
    // 
    // cbStotRepeatedExposureCategory
    // 
    this.cbStotRepeatedExposureCategory.BackColor = System.Drawing.Color.White;
    this.cbStotRepeatedExposureCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbStotRepeatedExposureCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbStotRepeatedExposureCategory.FormattingEnabled = true;
    this.cbStotRepeatedExposureCategory.Location = new System.Drawing.Point(394, 471);
    this.cbStotRepeatedExposureCategory.Name = "cbStotRepeatedExposureCategory";
    this.cbStotRepeatedExposureCategory.Size = new System.Drawing.Size(151, 21);
    this.cbStotRepeatedExposureCategory.TabIndex = 63;
    // 
    // chkStotMayCauseRespiratoryIrritation
    // 
    this.chkStotMayCauseRespiratoryIrritation.AutoSize = true;
    this.chkStotMayCauseRespiratoryIrritation.BackColor = System.Drawing.Color.White;
    this.chkStotMayCauseRespiratoryIrritation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkStotMayCauseRespiratoryIrritation.Location = new System.Drawing.Point(7, 525);
    this.chkStotMayCauseRespiratoryIrritation.Name = "chkStotMayCauseRespiratoryIrritation";
    this.chkStotMayCauseRespiratoryIrritation.Size = new System.Drawing.Size(206, 17);
    this.chkStotMayCauseRespiratoryIrritation.TabIndex = 73;
    this.chkStotMayCauseRespiratoryIrritation.Text = "May cause respiratory irritation. (H335)";
    this.chkStotMayCauseRespiratoryIrritation.UseVisualStyleBackColor = false;
    // 
    // lblStotSingleExposure
    // 
    this.lblStotSingleExposure.AutoSize = true;
    this.lblStotSingleExposure.BackColor = System.Drawing.Color.White;
    this.lblStotSingleExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblStotSingleExposure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblStotSingleExposure.Location = new System.Drawing.Point(6, 429);
    this.lblStotSingleExposure.Name = "lblStotSingleExposure";
    this.lblStotSingleExposure.Size = new System.Drawing.Size(175, 16);
    this.lblStotSingleExposure.TabIndex = 34;
    this.lblStotSingleExposure.Text = "STOT - Single Exposure";
    // 
    // lblLactationCategory
    // 
    this.lblLactationCategory.AutoSize = true;
    this.lblLactationCategory.BackColor = System.Drawing.Color.White;
    this.lblLactationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblLactationCategory.Location = new System.Drawing.Point(694, 396);
    this.lblLactationCategory.Name = "lblLactationCategory";
    this.lblLactationCategory.Size = new System.Drawing.Size(26, 13);
    this.lblLactationCategory.TabIndex = 44;
    this.lblLactationCategory.Text = "Cat.";
    // 
    // lblDevelopmentCategory
    // 
    this.lblDevelopmentCategory.AutoSize = true;
    this.lblDevelopmentCategory.BackColor = System.Drawing.Color.White;
    this.lblDevelopmentCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblDevelopmentCategory.Location = new System.Drawing.Point(356, 396);
    this.lblDevelopmentCategory.Name = "lblDevelopmentCategory";
    this.lblDevelopmentCategory.Size = new System.Drawing.Size(26, 13);
    this.lblDevelopmentCategory.TabIndex = 58;
    this.lblDevelopmentCategory.Text = "Cat.";
    // 
    // chkStotSingleExposureOral
    // 
    this.chkStotSingleExposureOral.AutoSize = true;
    this.chkStotSingleExposureOral.BackColor = System.Drawing.Color.White;
    this.chkStotSingleExposureOral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkStotSingleExposureOral.Location = new System.Drawing.Point(170, 448);
    this.chkStotSingleExposureOral.Name = "chkStotSingleExposureOral";
    this.chkStotSingleExposureOral.Size = new System.Drawing.Size(45, 17);
    this.chkStotSingleExposureOral.TabIndex = 70;
    this.chkStotSingleExposureOral.Text = "Oral";
    this.chkStotSingleExposureOral.UseVisualStyleBackColor = false;
    // 
    // txtStotSingleExposureGCLCategory
    // 
    this.txtStotSingleExposureGCLCategory.BackColor = System.Drawing.Color.White;
    this.txtStotSingleExposureGCLCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtStotSingleExposureGCLCategory.Location = new System.Drawing.Point(73, 498);
    this.txtStotSingleExposureGCLCategory.Name = "txtStotSingleExposureGCLCategory";
    this.txtStotSingleExposureGCLCategory.Size = new System.Drawing.Size(45, 20);
    this.txtStotSingleExposureGCLCategory.TabIndex = 72;
    this.txtStotSingleExposureGCLCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // chkStotSingleExposureDermal
    // 
    this.chkStotSingleExposureDermal.AutoSize = true;
    this.chkStotSingleExposureDermal.BackColor = System.Drawing.Color.White;
    this.chkStotSingleExposureDermal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkStotSingleExposureDermal.Location = new System.Drawing.Point(96, 448);
    this.chkStotSingleExposureDermal.Name = "chkStotSingleExposureDermal";
    this.chkStotSingleExposureDermal.Size = new System.Drawing.Size(59, 17);
    this.chkStotSingleExposureDermal.TabIndex = 68;
    this.chkStotSingleExposureDermal.Text = "Dermal";
    this.chkStotSingleExposureDermal.UseVisualStyleBackColor = false;
    // 
    // chkStotSingleExposureInhalation
    // 
    this.chkStotSingleExposureInhalation.AutoSize = true;
    this.chkStotSingleExposureInhalation.BackColor = System.Drawing.Color.White;
    this.chkStotSingleExposureInhalation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.chkStotSingleExposureInhalation.Location = new System.Drawing.Point(9, 448);
    this.chkStotSingleExposureInhalation.Name = "chkStotSingleExposureInhalation";
    this.chkStotSingleExposureInhalation.Size = new System.Drawing.Size(72, 17);
    this.chkStotSingleExposureInhalation.TabIndex = 67;
    this.chkStotSingleExposureInhalation.Text = "Inhalation";
    this.chkStotSingleExposureInhalation.UseVisualStyleBackColor = false;
    // 
    // lblFertilityCategory
    // 
    this.lblFertilityCategory.AutoSize = true;
    this.lblFertilityCategory.BackColor = System.Drawing.Color.White;
    this.lblFertilityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblFertilityCategory.Location = new System.Drawing.Point(27, 396);
    this.lblFertilityCategory.Name = "lblFertilityCategory";
    this.lblFertilityCategory.Size = new System.Drawing.Size(26, 13);
    this.lblFertilityCategory.TabIndex = 61;
    this.lblFertilityCategory.Text = "Cat.";
    // 
    // cbFertilityCategory
    // 
    this.cbFertilityCategory.BackColor = System.Drawing.Color.White;
    this.cbFertilityCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbFertilityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbFertilityCategory.FormattingEnabled = true;
    this.cbFertilityCategory.Location = new System.Drawing.Point(65, 393);
    this.cbFertilityCategory.Name = "cbFertilityCategory";
    this.cbFertilityCategory.Size = new System.Drawing.Size(151, 21);
    this.cbFertilityCategory.TabIndex = 64;
    // 
    // cbDevelopmentCategory
    // 
    this.cbDevelopmentCategory.BackColor = System.Drawing.Color.White;
    this.cbDevelopmentCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbDevelopmentCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbDevelopmentCategory.FormattingEnabled = true;
    this.cbDevelopmentCategory.Location = new System.Drawing.Point(394, 393);
    this.cbDevelopmentCategory.Name = "cbDevelopmentCategory";
    this.cbDevelopmentCategory.Size = new System.Drawing.Size(151, 21);
    this.cbDevelopmentCategory.TabIndex = 59;
    // 
    // cbLactationCategory
    // 
    this.cbLactationCategory.BackColor = System.Drawing.Color.White;
    this.cbLactationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbLactationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbLactationCategory.FormattingEnabled = true;
    this.cbLactationCategory.Location = new System.Drawing.Point(732, 393);
    this.cbLactationCategory.Name = "cbLactationCategory";
    this.cbLactationCategory.Size = new System.Drawing.Size(151, 21);
    this.cbLactationCategory.TabIndex = 50;
    // 
    // lblStotSingleExposureACGCategory
    // 
    this.lblStotSingleExposureACGCategory.AutoSize = true;
    this.lblStotSingleExposureACGCategory.BackColor = System.Drawing.Color.White;
    this.lblStotSingleExposureACGCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblStotSingleExposureACGCategory.Location = new System.Drawing.Point(4, 501);
    this.lblStotSingleExposureACGCategory.Name = "lblStotSingleExposureACGCategory";
    this.lblStotSingleExposureACGCategory.Size = new System.Drawing.Size(58, 13);
    this.lblStotSingleExposureACGCategory.TabIndex = 57;
    this.lblStotSingleExposureACGCategory.Text = "GCL cat. 3";
    // 
    // lblStotSingleExposureCategory
    // 
    this.lblStotSingleExposureCategory.AutoSize = true;
    this.lblStotSingleExposureCategory.Location = new System.Drawing.Point(27, 474);
    this.lblStotSingleExposureCategory.Name = "lblStotSingleExposureCategory";
    this.lblStotSingleExposureCategory.Size = new System.Drawing.Size(26, 13);
    this.lblStotSingleExposureCategory.TabIndex = 60;
    this.lblStotSingleExposureCategory.Text = "Cat.";
    // 
    // cbStotSingleExposureCategory
    // 
    this.cbStotSingleExposureCategory.BackColor = System.Drawing.Color.White;
    this.cbStotSingleExposureCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbStotSingleExposureCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbStotSingleExposureCategory.FormattingEnabled = true;
    this.cbStotSingleExposureCategory.Location = new System.Drawing.Point(65, 471);
    this.cbStotSingleExposureCategory.Name = "cbStotSingleExposureCategory";
    this.cbStotSingleExposureCategory.Size = new System.Drawing.Size(151, 21);
    this.cbStotSingleExposureCategory.TabIndex = 65;
    // 
    // lblReproductiveToxicityDevelopment
    // 
    this.lblReproductiveToxicityDevelopment.AutoSize = true;
    this.lblReproductiveToxicityDevelopment.BackColor = System.Drawing.Color.White;
    this.lblReproductiveToxicityDevelopment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblReproductiveToxicityDevelopment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblReproductiveToxicityDevelopment.Location = new System.Drawing.Point(335, 347);
    this.lblReproductiveToxicityDevelopment.Name = "lblReproductiveToxicityDevelopment";
    this.lblReproductiveToxicityDevelopment.Size = new System.Drawing.Size(258, 16);
    this.lblReproductiveToxicityDevelopment.TabIndex = 39;
    this.lblReproductiveToxicityDevelopment.Text = "Reproductive toxicity - Development";
    // 
    // cbAspirationHazardCategory
    // 
    this.cbAspirationHazardCategory.BackColor = System.Drawing.Color.White;
    this.cbAspirationHazardCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbAspirationHazardCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbAspirationHazardCategory.Location = new System.Drawing.Point(44, 596);
    this.cbAspirationHazardCategory.Name = "cbAspirationHazardCategory";
    this.cbAspirationHazardCategory.Size = new System.Drawing.Size(151, 21);
    this.cbAspirationHazardCategory.TabIndex = 79;
    // 
    // lblAspirationHazardCategory
    // 
    this.lblAspirationHazardCategory.AutoSize = true;
    this.lblAspirationHazardCategory.BackColor = System.Drawing.Color.White;
    this.lblAspirationHazardCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAspirationHazardCategory.Location = new System.Drawing.Point(6, 599);
    this.lblAspirationHazardCategory.Name = "lblAspirationHazardCategory";
    this.lblAspirationHazardCategory.Size = new System.Drawing.Size(26, 13);
    this.lblAspirationHazardCategory.TabIndex = 78;
    this.lblAspirationHazardCategory.Text = "Cat.";
    // 
    // lblAspirationHazard
    // 
    this.lblAspirationHazard.AutoSize = true;
    this.lblAspirationHazard.BackColor = System.Drawing.Color.White;
    this.lblAspirationHazard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblAspirationHazard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAspirationHazard.Location = new System.Drawing.Point(6, 577);
    this.lblAspirationHazard.Name = "lblAspirationHazard";
    this.lblAspirationHazard.Size = new System.Drawing.Size(132, 16);
    this.lblAspirationHazard.TabIndex = 38;
    this.lblAspirationHazard.Text = "Aspiration Hazard";
    // 
    // cbEyeDamageAndIrritationCategory
    // 
    this.cbEyeDamageAndIrritationCategory.BackColor = System.Drawing.Color.White;
    this.cbEyeDamageAndIrritationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbEyeDamageAndIrritationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbEyeDamageAndIrritationCategory.FormattingEnabled = true;
    this.cbEyeDamageAndIrritationCategory.Location = new System.Drawing.Point(394, 124);
    this.cbEyeDamageAndIrritationCategory.Name = "cbEyeDamageAndIrritationCategory";
    this.cbEyeDamageAndIrritationCategory.Size = new System.Drawing.Size(151, 21);
    this.cbEyeDamageAndIrritationCategory.TabIndex = 51;
    // 
    // lblEyeDamageCategory
    // 
    this.lblEyeDamageCategory.AutoSize = true;
    this.lblEyeDamageCategory.BackColor = System.Drawing.Color.White;
    this.lblEyeDamageCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblEyeDamageCategory.Location = new System.Drawing.Point(356, 127);
    this.lblEyeDamageCategory.Name = "lblEyeDamageCategory";
    this.lblEyeDamageCategory.Size = new System.Drawing.Size(26, 13);
    this.lblEyeDamageCategory.TabIndex = 45;
    this.lblEyeDamageCategory.Text = "Cat.";
    // 
    // cbSkinCorrosionAndIrritationCategory
    // 
    this.cbSkinCorrosionAndIrritationCategory.BackColor = System.Drawing.Color.White;
    this.cbSkinCorrosionAndIrritationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbSkinCorrosionAndIrritationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbSkinCorrosionAndIrritationCategory.FormattingEnabled = true;
    this.cbSkinCorrosionAndIrritationCategory.Location = new System.Drawing.Point(65, 124);
    this.cbSkinCorrosionAndIrritationCategory.Name = "cbSkinCorrosionAndIrritationCategory";
    this.cbSkinCorrosionAndIrritationCategory.Size = new System.Drawing.Size(151, 21);
    this.cbSkinCorrosionAndIrritationCategory.TabIndex = 55;
    // 
    // lblSkinCorrosionAndIrritationCategory
    // 
    this.lblSkinCorrosionAndIrritationCategory.AutoSize = true;
    this.lblSkinCorrosionAndIrritationCategory.BackColor = System.Drawing.Color.White;
    this.lblSkinCorrosionAndIrritationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblSkinCorrosionAndIrritationCategory.Location = new System.Drawing.Point(27, 127);
    this.lblSkinCorrosionAndIrritationCategory.Name = "lblSkinCorrosionAndIrritationCategory";
    this.lblSkinCorrosionAndIrritationCategory.Size = new System.Drawing.Size(26, 13);
    this.lblSkinCorrosionAndIrritationCategory.TabIndex = 43;
    this.lblSkinCorrosionAndIrritationCategory.Text = "Cat.";
    // 
    // cbCarcinogenicityCategory
    // 
    this.cbCarcinogenicityCategory.BackColor = System.Drawing.Color.White;
    this.cbCarcinogenicityCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbCarcinogenicityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbCarcinogenicityCategory.FormattingEnabled = true;
    this.cbCarcinogenicityCategory.Location = new System.Drawing.Point(65, 247);
    this.cbCarcinogenicityCategory.Name = "cbCarcinogenicityCategory";
    this.cbCarcinogenicityCategory.Size = new System.Drawing.Size(151, 21);
    this.cbCarcinogenicityCategory.TabIndex = 53;
    // 
    // lblCarcinogenicityCategory
    // 
    this.lblCarcinogenicityCategory.AutoSize = true;
    this.lblCarcinogenicityCategory.BackColor = System.Drawing.Color.White;
    this.lblCarcinogenicityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblCarcinogenicityCategory.Location = new System.Drawing.Point(27, 250);
    this.lblCarcinogenicityCategory.Name = "lblCarcinogenicityCategory";
    this.lblCarcinogenicityCategory.Size = new System.Drawing.Size(26, 13);
    this.lblCarcinogenicityCategory.TabIndex = 46;
    this.lblCarcinogenicityCategory.Text = "Cat.";
    // 
    // cbSkinSensitizationCategory
    // 
    this.cbSkinSensitizationCategory.BackColor = System.Drawing.Color.White;
    this.cbSkinSensitizationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbSkinSensitizationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbSkinSensitizationCategory.FormattingEnabled = true;
    this.cbSkinSensitizationCategory.Location = new System.Drawing.Point(394, 174);
    this.cbSkinSensitizationCategory.Name = "cbSkinSensitizationCategory";
    this.cbSkinSensitizationCategory.Size = new System.Drawing.Size(151, 21);
    this.cbSkinSensitizationCategory.TabIndex = 54;
    // 
    // lblSkinSensitizationCategory
    // 
    this.lblSkinSensitizationCategory.AutoSize = true;
    this.lblSkinSensitizationCategory.BackColor = System.Drawing.Color.White;
    this.lblSkinSensitizationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblSkinSensitizationCategory.Location = new System.Drawing.Point(356, 177);
    this.lblSkinSensitizationCategory.Name = "lblSkinSensitizationCategory";
    this.lblSkinSensitizationCategory.Size = new System.Drawing.Size(26, 13);
    this.lblSkinSensitizationCategory.TabIndex = 48;
    this.lblSkinSensitizationCategory.Text = "Cat.";
    // 
    // lblEyeDamageIrritation
    // 
    this.lblEyeDamageIrritation.AutoSize = true;
    this.lblEyeDamageIrritation.BackColor = System.Drawing.Color.White;
    this.lblEyeDamageIrritation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblEyeDamageIrritation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblEyeDamageIrritation.Location = new System.Drawing.Point(335, 105);
    this.lblEyeDamageIrritation.Name = "lblEyeDamageIrritation";
    this.lblEyeDamageIrritation.Size = new System.Drawing.Size(166, 16);
    this.lblEyeDamageIrritation.TabIndex = 35;
    this.lblEyeDamageIrritation.Text = "Eye damage/ -irritation";
    // 
    // lblSkinCorrosionIrritation
    // 
    this.lblSkinCorrosionIrritation.AutoSize = true;
    this.lblSkinCorrosionIrritation.BackColor = System.Drawing.Color.White;
    this.lblSkinCorrosionIrritation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblSkinCorrosionIrritation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblSkinCorrosionIrritation.Location = new System.Drawing.Point(6, 105);
    this.lblSkinCorrosionIrritation.Name = "lblSkinCorrosionIrritation";
    this.lblSkinCorrosionIrritation.Size = new System.Drawing.Size(177, 16);
    this.lblSkinCorrosionIrritation.TabIndex = 36;
    this.lblSkinCorrosionIrritation.Text = "Skin corrosion/ -irritation";
    // 
    // lblCarcinogenicity
    // 
    this.lblCarcinogenicity.AutoSize = true;
    this.lblCarcinogenicity.BackColor = System.Drawing.Color.White;
    this.lblCarcinogenicity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblCarcinogenicity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblCarcinogenicity.Location = new System.Drawing.Point(6, 205);
    this.lblCarcinogenicity.Name = "lblCarcinogenicity";
    this.lblCarcinogenicity.Size = new System.Drawing.Size(115, 16);
    this.lblCarcinogenicity.TabIndex = 37;
    this.lblCarcinogenicity.Text = "Carcinogenicity";
    // 
    // lblSkinSensitization
    // 
    this.lblSkinSensitization.AutoSize = true;
    this.lblSkinSensitization.BackColor = System.Drawing.Color.White;
    this.lblSkinSensitization.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblSkinSensitization.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblSkinSensitization.Location = new System.Drawing.Point(335, 155);
    this.lblSkinSensitization.Name = "lblSkinSensitization";
    this.lblSkinSensitization.Size = new System.Drawing.Size(128, 16);
    this.lblSkinSensitization.TabIndex = 33;
    this.lblSkinSensitization.Text = "Skin sensitization";
    // 
    // cbGermCellMutagenicityCategory
    // 
    this.cbGermCellMutagenicityCategory.BackColor = System.Drawing.Color.White;
    this.cbGermCellMutagenicityCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbGermCellMutagenicityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbGermCellMutagenicityCategory.FormattingEnabled = true;
    this.cbGermCellMutagenicityCategory.Location = new System.Drawing.Point(394, 247);
    this.cbGermCellMutagenicityCategory.Name = "cbGermCellMutagenicityCategory";
    this.cbGermCellMutagenicityCategory.Size = new System.Drawing.Size(151, 21);
    this.cbGermCellMutagenicityCategory.TabIndex = 56;
    // 
    // lblGermCellMutagenicity
    // 
    this.lblGermCellMutagenicity.AutoSize = true;
    this.lblGermCellMutagenicity.BackColor = System.Drawing.Color.White;
    this.lblGermCellMutagenicity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblGermCellMutagenicity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblGermCellMutagenicity.Location = new System.Drawing.Point(335, 205);
    this.lblGermCellMutagenicity.Name = "lblGermCellMutagenicity";
    this.lblGermCellMutagenicity.Size = new System.Drawing.Size(165, 16);
    this.lblGermCellMutagenicity.TabIndex = 42;
    this.lblGermCellMutagenicity.Text = "Germ cell mutagenicity";
    // 
    // lblGermCellMutagenicityCategory
    // 
    this.lblGermCellMutagenicityCategory.AutoSize = true;
    this.lblGermCellMutagenicityCategory.BackColor = System.Drawing.Color.White;
    this.lblGermCellMutagenicityCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblGermCellMutagenicityCategory.Location = new System.Drawing.Point(356, 250);
    this.lblGermCellMutagenicityCategory.Name = "lblGermCellMutagenicityCategory";
    this.lblGermCellMutagenicityCategory.Size = new System.Drawing.Size(26, 13);
    this.lblGermCellMutagenicityCategory.TabIndex = 49;
    this.lblGermCellMutagenicityCategory.Text = "Cat.";
    // 
    // lblRespiratorySensitizationCategory
    // 
    this.lblRespiratorySensitizationCategory.AutoSize = true;
    this.lblRespiratorySensitizationCategory.BackColor = System.Drawing.Color.White;
    this.lblRespiratorySensitizationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblRespiratorySensitizationCategory.Location = new System.Drawing.Point(27, 177);
    this.lblRespiratorySensitizationCategory.Name = "lblRespiratorySensitizationCategory";
    this.lblRespiratorySensitizationCategory.Size = new System.Drawing.Size(26, 13);
    this.lblRespiratorySensitizationCategory.TabIndex = 47;
    this.lblRespiratorySensitizationCategory.Text = "Cat.";
    // 
    // cbRespiratorySensitizationCategory
    // 
    this.cbRespiratorySensitizationCategory.BackColor = System.Drawing.Color.White;
    this.cbRespiratorySensitizationCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbRespiratorySensitizationCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbRespiratorySensitizationCategory.FormattingEnabled = true;
    this.cbRespiratorySensitizationCategory.Location = new System.Drawing.Point(65, 174);
    this.cbRespiratorySensitizationCategory.Name = "cbRespiratorySensitizationCategory";
    this.cbRespiratorySensitizationCategory.Size = new System.Drawing.Size(151, 21);
    this.cbRespiratorySensitizationCategory.TabIndex = 52;
    // 
    // lblRespiratorySensitization
    // 
    this.lblRespiratorySensitization.AutoSize = true;
    this.lblRespiratorySensitization.BackColor = System.Drawing.Color.White;
    this.lblRespiratorySensitization.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblRespiratorySensitization.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblRespiratorySensitization.Location = new System.Drawing.Point(6, 155);
    this.lblRespiratorySensitization.Name = "lblRespiratorySensitization";
    this.lblRespiratorySensitization.Size = new System.Drawing.Size(179, 16);
    this.lblRespiratorySensitization.TabIndex = 40;
    this.lblRespiratorySensitization.Text = "Respiratory sensitization";
    // 
    // tpEnvironmentalHazards
    // 
    this.tpEnvironmentalHazards.BackColor = System.Drawing.Color.White;
    this.tpEnvironmentalHazards.Controls.Add(this.lblOzoneLayer);
    this.tpEnvironmentalHazards.Controls.Add(this.lblOzoneLayerCategory);
    this.tpEnvironmentalHazards.Controls.Add(this.cbOzoneLayerCategory);
    this.tpEnvironmentalHazards.Controls.Add(this.EnvInTwo);
    this.tpEnvironmentalHazards.Controls.Add(this.lblAquaticToxicityChronic);
    this.tpEnvironmentalHazards.Controls.Add(this.lblAquaticToxicityAcute);
    this.tpEnvironmentalHazards.Controls.Add(this.txtAquaticToxicityChronicMFactor);
    this.tpEnvironmentalHazards.Controls.Add(this.lblAquaticToxicityChronicMFactor);
    this.tpEnvironmentalHazards.Controls.Add(this.txtAquaticToxicityAcuteMFactor);
    this.tpEnvironmentalHazards.Controls.Add(this.cbAquaticToxicityChronicCategory);
    this.tpEnvironmentalHazards.Controls.Add(this.lblAquaticToxicityChronicCategory);
    this.tpEnvironmentalHazards.Controls.Add(this.lblAquaticToxicityAcuteMFactor);
    this.tpEnvironmentalHazards.Controls.Add(this.cbAquaticToxicityAcuteCategory);
    this.tpEnvironmentalHazards.Controls.Add(this.lblAquaticToxicityAcuteCategory);
    this.tpEnvironmentalHazards.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.tpEnvironmentalHazards.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.tpEnvironmentalHazards.Location = new System.Drawing.Point(4, 22);
    this.tpEnvironmentalHazards.Name = "tpEnvironmentalHazards";
    this.tpEnvironmentalHazards.Padding = new System.Windows.Forms.Padding(3);
    this.tpEnvironmentalHazards.Size = new System.Drawing.Size(1103, 459);
    this.tpEnvironmentalHazards.TabIndex = 1;
    this.tpEnvironmentalHazards.Text = "Environmental Hazards";
    // 
    // lblOzoneLayer
    // 
    this.lblOzoneLayer.AutoSize = true;
    this.lblOzoneLayer.BackColor = System.Drawing.Color.White;
    this.lblOzoneLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblOzoneLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblOzoneLayer.Location = new System.Drawing.Point(6, 89);
    this.lblOzoneLayer.Name = "lblOzoneLayer";
    this.lblOzoneLayer.Size = new System.Drawing.Size(215, 16);
    this.lblOzoneLayer.TabIndex = 87;
    this.lblOzoneLayer.Text = "Hazardous for the ozone layer";
    // 
    // lblOzoneLayerCategory
    // 
    this.lblOzoneLayerCategory.AutoSize = true;
    this.lblOzoneLayerCategory.BackColor = System.Drawing.Color.White;
    this.lblOzoneLayerCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblOzoneLayerCategory.Location = new System.Drawing.Point(6, 111);
    this.lblOzoneLayerCategory.Name = "lblOzoneLayerCategory";
    this.lblOzoneLayerCategory.Size = new System.Drawing.Size(26, 13);
    this.lblOzoneLayerCategory.TabIndex = 86;
    this.lblOzoneLayerCategory.Text = "Cat.";
    // 
    // cbOzoneLayerCategory
    // 
    this.cbOzoneLayerCategory.BackColor = System.Drawing.Color.White;
    this.cbOzoneLayerCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbOzoneLayerCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbOzoneLayerCategory.FormattingEnabled = true;
    this.cbOzoneLayerCategory.Location = new System.Drawing.Point(44, 108);
    this.cbOzoneLayerCategory.Name = "cbOzoneLayerCategory";
    this.cbOzoneLayerCategory.Size = new System.Drawing.Size(151, 21);
    this.cbOzoneLayerCategory.TabIndex = 85;
    // 
    // EnvInTwo
    // 
    this.EnvInTwo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    this.EnvInTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.EnvInTwo.Location = new System.Drawing.Point(0, 76);
    this.EnvInTwo.Name = "EnvInTwo";
    this.EnvInTwo.Size = new System.Drawing.Size(980, 1);
    this.EnvInTwo.TabIndex = 84;
    // 
    // lblAquaticToxicityChronic
    // 
    this.lblAquaticToxicityChronic.AutoSize = true;
    this.lblAquaticToxicityChronic.BackColor = System.Drawing.Color.White;
    this.lblAquaticToxicityChronic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblAquaticToxicityChronic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAquaticToxicityChronic.Location = new System.Drawing.Point(252, 3);
    this.lblAquaticToxicityChronic.Name = "lblAquaticToxicityChronic";
    this.lblAquaticToxicityChronic.Size = new System.Drawing.Size(181, 16);
    this.lblAquaticToxicityChronic.TabIndex = 19;
    this.lblAquaticToxicityChronic.Text = "Aquatic Toxicity - chronic";
    // 
    // txtAquaticToxicityChronicMFactor
    // 
    this.txtAquaticToxicityChronicMFactor.BackColor = System.Drawing.Color.White;
    this.txtAquaticToxicityChronicMFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtAquaticToxicityChronicMFactor.Location = new System.Drawing.Point(313, 49);
    this.txtAquaticToxicityChronicMFactor.Name = "txtAquaticToxicityChronicMFactor";
    this.txtAquaticToxicityChronicMFactor.Size = new System.Drawing.Size(100, 20);
    this.txtAquaticToxicityChronicMFactor.TabIndex = 18;
    // 
    // lblAquaticToxicityChronicMFactor
    // 
    this.lblAquaticToxicityChronicMFactor.AutoSize = true;
    this.lblAquaticToxicityChronicMFactor.BackColor = System.Drawing.Color.White;
    this.lblAquaticToxicityChronicMFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAquaticToxicityChronicMFactor.Location = new System.Drawing.Point(252, 52);
    this.lblAquaticToxicityChronicMFactor.Name = "lblAquaticToxicityChronicMFactor";
    this.lblAquaticToxicityChronicMFactor.Size = new System.Drawing.Size(49, 13);
    this.lblAquaticToxicityChronicMFactor.TabIndex = 17;
    this.lblAquaticToxicityChronicMFactor.Text = "M- factor";
    // 
    // txtAquaticToxicityAcuteMFactor
    // 
    this.txtAquaticToxicityAcuteMFactor.BackColor = System.Drawing.Color.White;
    this.txtAquaticToxicityAcuteMFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.txtAquaticToxicityAcuteMFactor.Location = new System.Drawing.Point(67, 49);
    this.txtAquaticToxicityAcuteMFactor.Name = "txtAquaticToxicityAcuteMFactor";
    this.txtAquaticToxicityAcuteMFactor.Size = new System.Drawing.Size(100, 20);
    this.txtAquaticToxicityAcuteMFactor.TabIndex = 14;
    // 
    // cbAquaticToxicityChronicCategory
    // 
    this.cbAquaticToxicityChronicCategory.BackColor = System.Drawing.Color.White;
    this.cbAquaticToxicityChronicCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbAquaticToxicityChronicCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbAquaticToxicityChronicCategory.FormattingEnabled = true;
    this.cbAquaticToxicityChronicCategory.Location = new System.Drawing.Point(290, 22);
    this.cbAquaticToxicityChronicCategory.Name = "cbAquaticToxicityChronicCategory";
    this.cbAquaticToxicityChronicCategory.Size = new System.Drawing.Size(151, 21);
    this.cbAquaticToxicityChronicCategory.TabIndex = 10;
    // 
    // lblAquaticToxicityChronicCategory
    // 
    this.lblAquaticToxicityChronicCategory.AutoSize = true;
    this.lblAquaticToxicityChronicCategory.BackColor = System.Drawing.Color.White;
    this.lblAquaticToxicityChronicCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAquaticToxicityChronicCategory.Location = new System.Drawing.Point(252, 25);
    this.lblAquaticToxicityChronicCategory.Name = "lblAquaticToxicityChronicCategory";
    this.lblAquaticToxicityChronicCategory.Size = new System.Drawing.Size(26, 13);
    this.lblAquaticToxicityChronicCategory.TabIndex = 9;
    this.lblAquaticToxicityChronicCategory.Text = "Cat.";
    // 
    // lblAquaticToxicityAcuteMFactor
    // 
    this.lblAquaticToxicityAcuteMFactor.AutoSize = true;
    this.lblAquaticToxicityAcuteMFactor.BackColor = System.Drawing.Color.White;
    this.lblAquaticToxicityAcuteMFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAquaticToxicityAcuteMFactor.Location = new System.Drawing.Point(6, 52);
    this.lblAquaticToxicityAcuteMFactor.Name = "lblAquaticToxicityAcuteMFactor";
    this.lblAquaticToxicityAcuteMFactor.Size = new System.Drawing.Size(49, 13);
    this.lblAquaticToxicityAcuteMFactor.TabIndex = 16;
    this.lblAquaticToxicityAcuteMFactor.Text = "M- factor";
    // 
    // cbAquaticToxicityAcuteCategory
    // 
    this.cbAquaticToxicityAcuteCategory.BackColor = System.Drawing.Color.White;
    this.cbAquaticToxicityAcuteCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbAquaticToxicityAcuteCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.cbAquaticToxicityAcuteCategory.FormattingEnabled = true;
    this.cbAquaticToxicityAcuteCategory.Location = new System.Drawing.Point(44, 22);
    this.cbAquaticToxicityAcuteCategory.Name = "cbAquaticToxicityAcuteCategory";
    this.cbAquaticToxicityAcuteCategory.Size = new System.Drawing.Size(151, 21);
    this.cbAquaticToxicityAcuteCategory.TabIndex = 8;
    // 
    // lblAquaticToxicityAcuteCategory
    // 
    this.lblAquaticToxicityAcuteCategory.AutoSize = true;
    this.lblAquaticToxicityAcuteCategory.BackColor = System.Drawing.Color.White;
    this.lblAquaticToxicityAcuteCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.lblAquaticToxicityAcuteCategory.Location = new System.Drawing.Point(6, 25);
    this.lblAquaticToxicityAcuteCategory.Name = "lblAquaticToxicityAcuteCategory";
    this.lblAquaticToxicityAcuteCategory.Size = new System.Drawing.Size(26, 13);
    this.lblAquaticToxicityAcuteCategory.TabIndex = 1;
    this.lblAquaticToxicityAcuteCategory.Text = "Cat.";
    // 
    // tpCcl
    // 
    this.tpCcl.Controls.Add(this.dgvCcl);
    this.tpCcl.Location = new System.Drawing.Point(4, 22);
    this.tpCcl.Name = "tpCcl";
    this.tpCcl.Size = new System.Drawing.Size(1103, 459);
    this.tpCcl.TabIndex = 2;
    this.tpCcl.Text = "Custom Concentration Limits";
    this.tpCcl.UseVisualStyleBackColor = true;
    // 
    // dgvCcl
    // 
    this.dgvCcl.AllowUserToAddRows = false;
    this.dgvCcl.AllowUserToDeleteRows = false;
    dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dgvCcl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
    this.dgvCcl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvCcl.DefaultCellStyle = dataGridViewCellStyle2;
    this.dgvCcl.Dock = System.Windows.Forms.DockStyle.Fill;
    this.dgvCcl.Location = new System.Drawing.Point(0, 0);
    this.dgvCcl.Name = "dgvCcl";
    this.dgvCcl.ReadOnly = true;
    dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dgvCcl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
    this.dgvCcl.Size = new System.Drawing.Size(1103, 459);
    this.dgvCcl.TabIndex = 0;
    // 
    // tpPhysicalHazards
    // 
    this.tpPhysicalHazards.Controls.Add(this.dgvPhysHazards);
    this.tpPhysicalHazards.Location = new System.Drawing.Point(4, 22);
    this.tpPhysicalHazards.Name = "tbPhysicalHazards";
    this.tpPhysicalHazards.Size = new System.Drawing.Size(1103, 459);
    this.tpPhysicalHazards.TabIndex = 3;
    this.tpPhysicalHazards.Text = "Physical Hazards";
    this.tpPhysicalHazards.UseVisualStyleBackColor = true;
    // 
    // dgvPhysHazards
    // 
    this.dgvPhysHazards.AllowUserToAddRows = false;
    this.dgvPhysHazards.AllowUserToDeleteRows = false;
    dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dgvPhysHazards.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
    this.dgvPhysHazards.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvPhysHazards.DefaultCellStyle = dataGridViewCellStyle5;
    this.dgvPhysHazards.Dock = System.Windows.Forms.DockStyle.Fill;
    this.dgvPhysHazards.Enabled = false;
    this.dgvPhysHazards.Location = new System.Drawing.Point(0, 0);
    this.dgvPhysHazards.Name = "dgvPhysHazards";
    this.dgvPhysHazards.ReadOnly = true;
    dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dgvPhysHazards.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
    this.dgvPhysHazards.Size = new System.Drawing.Size(1103, 459);
    this.dgvPhysHazards.TabIndex = 0;
    // 
    // frmIngredient
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.AutoScroll = true;
    this.BackColor = System.Drawing.Color.White;
    this.ClientSize = new System.Drawing.Size(1396, 512);
    this.ControlBox = false;
    this.Controls.Add(this.tcTabs);
    this.Controls.Add(this.pnlIngredientInformation);
    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.MinimumSize = new System.Drawing.Size(600, 300);
    this.Name = "frmIngredient";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Ingredient";
    this.Load += new System.EventHandler(this.frmIngredient_Load);
    this.pnlIngredientInformation.ResumeLayout(false);
    this.pnlIngredientInformation.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.bsEnvironmental)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsEnvironmentalSupplemental)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsSkinSensitization)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsRespiratorySensitization)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsCarcinogenicity)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsGermCellMutagenicity)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsSkinCorrosionAndIrritation)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsEyeDamageAndIrritation)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsDevelopment)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsFertility)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsLactation)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsStotSingleExposure)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsStotRepeatedExposure)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsAspirationHazard)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsAcuteInhalationToxicity)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsAcuteDermalToxicity)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsAcuteOralToxicity)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsAcuteToxicityPhysicalState)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsAquaticToxicityAcute)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsAquaticToxicityChronic)).EndInit();
    this.tcTabs.ResumeLayout(false);
    this.tpHealthHazards.ResumeLayout(false);
    this.tpHealthHazards.PerformLayout();
    this.pnlAcuteToxicityOral.ResumeLayout(false);
    this.pnlAcuteToxicityOral.PerformLayout();
    this.pnlAcuteToxicityInhalation.ResumeLayout(false);
    this.pnlAcuteToxicityInhalation.PerformLayout();
    this.pnlAcuteToxicityDermal.ResumeLayout(false);
    this.pnlAcuteToxicityDermal.PerformLayout();
    this.tpEnvironmentalHazards.ResumeLayout(false);
    this.tpEnvironmentalHazards.PerformLayout();
    this.tpCcl.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.dgvCcl)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsOzoneLayer)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bsReprotoxDevOrFert)).EndInit();
    this.tpPhysicalHazards.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.dgvPhysHazards)).EndInit();
    this.ResumeLayout(false);

		}
		
		#endregion
	}
}
