/*
 * Loads one ingredient into the ingredient form and writes its header fields back after editing.
 * The two grid initializers bind the physical hazard statements and the custom concentration
 * limits, each returning early when there is nothing to show, and both pass through
 * TranslateDataGridView for their header text. FillFormWithInitialData relies on
 * InitializeComboBoxes having run first: that method wires each category combo box to its binding
 * source, gives each source an empty typed list and sets the display and value members.
 * FillFormWithInitialData then swaps in the real lists and selects the ingredient's stored ids.
 * SaveIngredientProperties validates the name, number, concentration and registry-number boxes,
 * copies them into Ingredient and reports through its return value whether all of them passed.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Linq;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using JALVIREN.MixtureCalculation.Domain.Interfaces;

namespace MixLab
{
	public partial class frmIngredient : Form
	{
		/// <summary>
		/// Binds dgvPhysHazards to the full HazardIndication records for the ingredient's physical
		/// hazard statements, keeping the statements' own order. With no PhysicalHazards object or
		/// an empty statement list it returns before touching the grid, so the grid keeps whatever
		/// it showed before.
		/// </summary>
		private void InitializePhysicalHazardsGrid()
		{
			CommonMethods.InitMethod();

			if ((Ingredient.HazardsBinding.PhysicalHazards == null) || (Ingredient.HazardsBinding.PhysicalHazards.PhysicalHazardStatements.Count == 0))
				return;

			// Model must implement IMixtureCalculator here, otherwise this cast throws
			// InvalidCastException before the grid is bound.
			var db = ((IMixtureCalculator)Model).ListClassificationHazards();

			var input = new List<HazardIndication>();
			foreach (var haz in Ingredient.HazardsBinding.PhysicalHazards.PhysicalHazardStatements)
			{
				// Each statement is matched by ID against the complete classification list. First
				// throws InvalidOperationException when no record has that ID, and a statement
				// listed twice yields two identical rows. For statements with IDs A and B, the
				// grid gets exactly two rows, A then B.
				input.Add(db.Where(x => x.ID == haz.ID).First());
			}

			dgvPhysHazards.DataSource = input;

			Common.SetDataGridLayout(dgvPhysHazards);

			dgvPhysHazards.Columns[0].Visible = false;
			dgvPhysHazards.Columns[1].Visible = false;
			dgvPhysHazards.Columns[2].Visible = false;
			dgvPhysHazards.Columns[3].Visible = false;

			// The visible columns are shown in the order 6, 7, 4, 5.
			dgvPhysHazards.Columns[6].DisplayIndex = 1;
			dgvPhysHazards.Columns[7].DisplayIndex = 2;
			dgvPhysHazards.Columns[4].DisplayIndex = 3;
			dgvPhysHazards.Columns[5].DisplayIndex = 4;

			// The first three visible columns size to their displayed cells, and the last one,
			// column 5, takes the remaining width through Fill.
			dgvPhysHazards.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			dgvPhysHazards.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			dgvPhysHazards.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			dgvPhysHazards.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			TranslateDataGridView(dgvPhysHazards);
		}
		/// <summary>
		/// Builds one Ccl row per custom concentration limit and binds the grid to them. An absent
		/// or empty collection returns early, leaving the grid as it was.
		/// </summary>
		private void InitializeCustomConcentrationLimitsGrid()
		{
			CommonMethods.InitMethod();

			if (Ingredient.CustomConcentrationLimits == null || Ingredient.CustomConcentrationLimits.Count == 0)
				return;

			var endpoints = Model.ListEndpoints();
			var categories = Model.ListCategories();

			var cclList = new List<Ccl>();
			foreach (var ccl in Ingredient.CustomConcentrationLimits)
			{
				// Every Ccl gets the same full endpoint and category lists, fetched once above,
				// together with its own limit.
				cclList.Add(new Ccl(endpoints, categories, ccl));
			}

			dgvCcl.DataSource = cclList;

			Common.SetDataGridLayout(dgvCcl);

			// The first two columns fit their content and the third stretches to fill the rest of
			// the grid width.
			dgvCcl.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			dgvCcl.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			dgvCcl.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			TranslateDataGridView(dgvCcl);
		}
		/// <summary>
		/// Serves both grids. Each header is set only when a column with that property name exists,
		/// so the Ccl names take effect on dgvCcl and the HazardIndication names on dgvPhysHazards,
		/// and columns bound to neither type keep their generated headers. The second argument to
		/// TranslateLabel is the fallback text passed along with the label id.
		/// </summary>
		private void TranslateDataGridView(DataGridView dgv)
		{
			CommonMethods.InitMethod();

			if (dgv.Columns.Contains(nameof(Ccl.Endpoint)))
				dgv.Columns[nameof(Ccl.Endpoint)].HeaderText = Translator.TranslateLabel(3765, "#Class#");

			if (dgv.Columns.Contains(nameof(Ccl.Category)))
				dgv.Columns[nameof(Ccl.Category)].HeaderText = Translator.TranslateLabel(3131, "#Category#");

			if (dgv.Columns.Contains(nameof(Ccl.Limit)))
				dgv.Columns[nameof(Ccl.Limit)].HeaderText = Translator.TranslateLabel(2434, "#Limit#");

			if (dgv.Columns.Contains(nameof(HazardIndication.StatementCode)))
				dgv.Columns[nameof(HazardIndication.StatementCode)].HeaderText = Translator.TranslateLabel(2279, "#Code#");

			if (dgv.Columns.Contains(nameof(HazardIndication.Description)))
				dgv.Columns[nameof(HazardIndication.Description)].HeaderText = Translator.TranslateLabel(3772, "#Description#");

			// Class uses the same label id and fallback as Endpoint, so both grids show the same
			// heading for these two columns.
			if (dgv.Columns.Contains(nameof(HazardIndication.Class)))
				dgv.Columns[nameof(HazardIndication.Class)].HeaderText = Translator.TranslateLabel(3765, "#Class#");
		}

		/// <summary>
		/// Wires each category combo box to its binding source, fills every source with an empty
		/// typed list, and only afterwards sets the display and value members. SelectedValue in
		/// FillFormWithInitialData depends on those value members being in place.
		/// </summary>
		private void InitializeComboBoxes()
		{
			CommonMethods.InitMethod();

			cbSkinSensitizationCategory.DataSource = bsSkinSensitization;
			cbRespiratorySensitizationCategory.DataSource = bsRespiratorySensitization;
			cbCarcinogenicityCategory.DataSource = bsCarcinogenicity;
			cbGermCellMutagenicityCategory.DataSource = bsGermCellMutagenicity;
			cbSkinCorrosionAndIrritationCategory.DataSource = bsSkinCorrosionAndIrritation;
			cbEyeDamageAndIrritationCategory.DataSource = bsEyeDamageAndIrritation;
			cbDevOrFertCategory.DataSource = bsReprotoxDevOrFert;
			cbDevelopmentCategory.DataSource = bsDevelopment;
			cbFertilityCategory.DataSource = bsFertility;
			cbLactationCategory.DataSource = bsLactation;
			cbStotSingleExposureCategory.DataSource = bsStotSingleExposure;
			cbStotRepeatedExposureCategory.DataSource = bsStotRepeatedExposure;
			cbAspirationHazardCategory.DataSource = bsAspirationHazard;
			cbAcuteToxicityInhalationCategory.DataSource = bsAcuteInhalationToxicity;
			cbAcuteToxicityDermalCategory.DataSource = bsAcuteDermalToxicity;
			cbAcuteToxicityOralCategory.DataSource = bsAcuteOralToxicity;
			cbAcuteToxicityPhysicalState.DataSource = bsAcuteToxicityPhysicalState;
			cbAquaticToxicityAcuteCategory.DataSource = bsAquaticToxicityAcute;
			cbAquaticToxicityChronicCategory.DataSource = bsAquaticToxicityChronic;
			cbOzoneLayerCategory.DataSource = bsOzoneLayer;

			// The empty lists give every binding source a Category item type before the member
			// names below are set on the combo boxes.
			FillComboBoxesWithDummies();

			// The physical state box is left out of this helper because its items are rows of
			// mc_PhysicalStates, not Category objects.
			Common.SetComboBoxMembersForCategoryData(cbSkinSensitizationCategory);
			Common.SetComboBoxMembersForCategoryData(cbRespiratorySensitizationCategory);
			Common.SetComboBoxMembersForCategoryData(cbCarcinogenicityCategory);
			Common.SetComboBoxMembersForCategoryData(cbGermCellMutagenicityCategory);
			Common.SetComboBoxMembersForCategoryData(cbSkinCorrosionAndIrritationCategory);
			Common.SetComboBoxMembersForCategoryData(cbEyeDamageAndIrritationCategory);
			Common.SetComboBoxMembersForCategoryData(cbDevOrFertCategory);
			Common.SetComboBoxMembersForCategoryData(cbFertilityCategory);
			Common.SetComboBoxMembersForCategoryData(cbDevelopmentCategory);
			Common.SetComboBoxMembersForCategoryData(cbLactationCategory);
			Common.SetComboBoxMembersForCategoryData(cbStotSingleExposureCategory);
			Common.SetComboBoxMembersForCategoryData(cbStotRepeatedExposureCategory);
			Common.SetComboBoxMembersForCategoryData(cbAspirationHazardCategory);
			Common.SetComboBoxMembersForCategoryData(cbAcuteToxicityInhalationCategory);
			Common.SetComboBoxMembersForCategoryData(cbAcuteToxicityDermalCategory);
			Common.SetComboBoxMembersForCategoryData(cbAcuteToxicityOralCategory);
			Common.SetComboBoxMembersForCategoryData(cbAquaticToxicityAcuteCategory);
			Common.SetComboBoxMembersForCategoryData(cbAquaticToxicityChronicCategory);
			Common.SetComboBoxMembersForCategoryData(cbOzoneLayerCategory);

			// These names are columns of the mc_PhysicalStates table, which the placeholder table
			// in FillComboBoxesWithDummies already defines.
			cbAcuteToxicityPhysicalState.DisplayMember = "ps_Description";
			cbAcuteToxicityPhysicalState.ValueMember = "ps_Id";
		}
		/// <summary>
		/// Gives each binding source a typed placeholder: an empty Category list for each hazard
		/// source, and an empty physical state table for the last one. FillFormWithInitialData
		/// later replaces these with the real data.
		/// </summary>
		private void FillComboBoxesWithDummies()
		{
			CommonMethods.InitMethod();

			bsSkinSensitization.DataSource = new List<Category>();
			bsRespiratorySensitization.DataSource = new List<Category>();
			bsCarcinogenicity.DataSource = new List<Category>();
			bsGermCellMutagenicity.DataSource = new List<Category>();
			bsSkinCorrosionAndIrritation.DataSource = new List<Category>();
			bsEyeDamageAndIrritation.DataSource = new List<Category>();
			bsReprotoxDevOrFert.DataSource = new List<Category>();
			bsDevelopment.DataSource = new List<Category>();
			bsFertility.DataSource = new List<Category>();
			bsLactation.DataSource = new List<Category>();
			bsStotSingleExposure.DataSource = new List<Category>();
			bsStotRepeatedExposure.DataSource = new List<Category>();
			bsAspirationHazard.DataSource = new List<Category>();
			bsAcuteInhalationToxicity.DataSource = new List<Category>();
			bsAcuteDermalToxicity.DataSource = new List<Category>();
			bsAcuteOralToxicity.DataSource = new List<Category>();
			bsAquaticToxicityAcute.DataSource = new List<Category>();
			bsAquaticToxicityChronic.DataSource = new List<Category>();
			bsOzoneLayer.DataSource = new List<Category>();

			// An empty table still carries the typed columns, so ps_Description and ps_Id can be
			// resolved before any rows exist.
			bsAcuteToxicityPhysicalState.DataSource = new tdsmc_PhysicalStates.mc_PhysicalStatesDataTable();
		}

		/// <summary>
		/// Copies the ingredient into the form controls. Each category list is bound before its
		/// combo box's SelectedValue is set, because a value can only be selected from items
		/// already bound.
		/// </summary>
		private void FillFormWithInitialData()
		{
			CommonMethods.InitMethod();

			txtName.Text = Ingredient.Name;
			txtConcentration.Text = Ingredient.Concentration.ToString();
			txtNumber.Text = Ingredient.Number.ToString();
			// Mono's MaskedTextBox throws on a null text; an ingredient without these numbers has none.
			txtEcIndexNr.Text = Ingredient.EcIndexNumber ?? "";
			txtCasNr.Text = Ingredient.CasNumber;
			txtReachRegNr.Text = Ingredient.ReachRegistrationNumber ?? "";

			// Each binding source is filled with the list stored under a fixed key in
			// CategoriesList. The keys pair a hazard with its list, so swapping two keys would
			// show the wrong categories with no error.
			bsSkinSensitization.DataSource = CategoriesList["48C36EFC-8FE7-4F4D-AAFE-FB25388C7DDB"];
			bsRespiratorySensitization.DataSource = CategoriesList["5FFD4398-FE03-4B69-93AD-3D13C37E447C"];
			bsCarcinogenicity.DataSource = CategoriesList["02F277C2-33D0-4729-AD14-17622B44B99E"];
			bsGermCellMutagenicity.DataSource = CategoriesList["4842E1CA-FDEB-41C8-BA12-C188295CEEE3"];
			bsSkinCorrosionAndIrritation.DataSource = CategoriesList["93E35A47-EF24-491D-AE91-79932DD96896"];
			bsEyeDamageAndIrritation.DataSource = CategoriesList["23FA6F43-22EB-4182-88A3-6701E0EA321B"];
			bsReprotoxDevOrFert.DataSource = CategoriesList["A378D4EB-5AA1-4AD2-80AD-6F51E0AF99C5"];
			bsFertility.DataSource = CategoriesList["BCE6921E-235D-49EB-B5BD-8BE6D3797056"];
			bsDevelopment.DataSource = CategoriesList["DB479A48-23E4-41BC-97FF-506B43CBEE2D"];
			bsLactation.DataSource = CategoriesList["BC826B07-56DB-43BC-9285-DA508FA01C68"];
			bsStotSingleExposure.DataSource = CategoriesList["D97BE895-20F4-4402-8D0A-0BE0DB57E5CC"];
			bsStotRepeatedExposure.DataSource = CategoriesList["657AD8F9-271F-4AA2-993A-81234B38245F"];
			bsAspirationHazard.DataSource = CategoriesList["0566E5E1-014D-42B6-A381-367DAAB39560"];
			bsAcuteInhalationToxicity.DataSource = CategoriesList["F8510E44-42E2-41A6-96CF-B1098AEA29F7"];
			bsAcuteDermalToxicity.DataSource = CategoriesList["28DABA45-32DD-4E21-80FA-89D624AA78F8"];
			bsAcuteOralToxicity.DataSource = CategoriesList["50CCB084-9B9D-4ABD-8CCC-9A26AB21FC9F"];
			bsAquaticToxicityAcute.DataSource = CategoriesList["D6B246D9-B9FD-4EF9-B726-C6CCF171A19C"];
			bsAquaticToxicityChronic.DataSource = CategoriesList["0AB0D894-27C0-4A0B-B472-7EF5E0D6A9C8"];
			bsOzoneLayer.DataSource = CategoriesList["890C7DC2-829D-449F-86C2-D3593AE5DE42"];

			tdsmc_PhysicalStates dt = new tdsmc_PhysicalStates();

			dt = ((IMixtureCalculator)Model).ListPhysicalStates();

			// This combo box is bound straight to the table returned by the model, bypassing
			// bsAcuteToxicityPhysicalState, which keeps its empty placeholder table.
			cbAcuteToxicityPhysicalState.DataSource = dt.mc_PhysicalStates;

			// Each Id is matched against the ValueMember values of the list just bound. The nested
			// objects such as GermCellMutagenicityCategories are dereferenced without null checks,
			// so each one must exist on the ingredient before this runs.
			cbSkinSensitizationCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.SkinSensitizationCategory.Id;
			cbRespiratorySensitizationCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.RespiratorySensitizationCategory.Id;
			cbGermCellMutagenicityCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Category.Id;
			chkGermCellMutagenicityInhalation.Checked = Ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Inhalation;
			chkGermCellMutagenicityDermal.Checked = Ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Dermal;
			chkGermCellMutagenicityOral.Checked = Ingredient.HazardsBinding.HealthHazards.GermCellMutagenicityCategories.Oral;
			cbCarcinogenicityCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Category.Id;
			chkCarcinogenicityInhalation.Checked = Ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Inhalation;
			chkCarcinogenicityDermal.Checked = Ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Dermal;
			chkCarcinogenicityOral.Checked = Ingredient.HazardsBinding.HealthHazards.CarcinogenicityCategories.Oral;
			cbSkinCorrosionAndIrritationCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.SkinCorrosionAndIrrritationCategory.Id;
			cbEyeDamageAndIrritationCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.EyeDamageAndIrritationCategory.Id;
			cbFertilityCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Category.Id;
			chkReproFertInhalation.Checked = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Inhalation;
			chkReproFertDermal.Checked = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Dermal;
			chkReproFertOral.Checked = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Fertility.Oral;
			cbDevelopmentCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Category.Id;
			chkReproDevInhalation.Checked = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Inhalation;
			chkReproDevDermal.Checked = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Dermal;
			chkReproDevOral.Checked = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.Development.Oral;
			cbDevOrFertCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.DevelopmentOrFertility.Id;
			cbLactationCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.ReproductiveToxicityCategories.LactationCategory.Id;
			cbStotSingleExposureCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Category.Id;
			chkStotSingleExposureInhalation.Checked = Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Inhalation;
			chkStotSingleExposureDermal.Checked = Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Dermal;
			chkStotSingleExposureOral.Checked = Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.Oral;
			txtStotSingleExposureGCLCategory.Text = Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.ACGCatPercentage.ToString();
			chkStotMayCauseRespiratoryIrritation.Checked = Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.H335MayCauseRespiratoryIrritation;
			chkStotMayCauseDrowsinessOrDizzyness.Checked = Ingredient.HazardsBinding.HealthHazards.StotSingleExposureCategories.H336MayCauseDrowzinessOrDizziness;
			cbStotRepeatedExposureCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Category.Id;
			chkStotRepeatedExposureInhalation.Checked = Ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Inhalation;
			chkStotRepeatedExposureDermal.Checked = Ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Dermal;
			chkStotRepeatedExposureOral.Checked = Ingredient.HazardsBinding.HealthHazards.StotRepeatedExposureCategories.Oral;
			cbAspirationHazardCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.AspirationHazardCategories.AspirationHazardCategory.Id;
			cbAcuteToxicityInhalationCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationCategory.Id;

			// The LC50 radio button and text box are set only when a value exists. For null, both
			// keep their current state.
			if (Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50 != null)
			{
				rbAcuteInhalationToxicityLC50.Checked = true;
				txtAcuteInhalationLC50.Text = Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.InhalationLC50.ToString();
			}

			cbAcuteToxicityDermalCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalCategory.Id;

			// The dermal LD50 follows the same rule: the radio button and text are set only for a
			// non-null value.
			if (Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalLD50 != null)
			{
				rbAcuteDermalToxicityLD50.Checked = true;
				txtAcuteDermalLD50.Text = Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.DermalLD50.ToString();
			}

			cbAcuteToxicityOralCategory.SelectedValue = Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralCategory.Id;

			// The oral LD50 is handled the same way.
			if (Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralLD50 != null)
			{
				rbAcuteOralToxicityLD50.Checked = true;
				txtAcuteOralLD50.Text = Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.OralLD50.ToString();
			}
			// Selects the first physical state as a starting point. The stored id replaces it only
			// when PhysicalStateInTest differs from the default Guid.
			cbAcuteToxicityPhysicalState.SelectedIndex = 0;
			if (Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest != new Guid())
			{
				cbAcuteToxicityPhysicalState.SelectedValue = Ingredient.HazardsBinding.HealthHazards.AcuteToxicityCategories.PhysicalStateInTest;
			}

			cbAquaticToxicityAcuteCategory.SelectedValue = Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteCategory.Id;
			cbAquaticToxicityChronicCategory.SelectedValue = Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicCategory.Id;

			// Each M-factor box is filled only for a non-null value. For null, it keeps its
			// current text.
			if (Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteMFactor != null)
			{
				txtAquaticToxicityAcuteMFactor.Text = Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.AcuteMFactor.ToString();
			}

			if (Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicMFactor != null)
			{
				txtAquaticToxicityChronicMFactor.Text = Ingredient.HazardsBinding.EnvironmentalHazards.AquaticToxicityCategories.ChronicMFactor.ToString();
			}

			cbOzoneLayerCategory.SelectedValue = Ingredient.HazardsBinding.EnvironmentalHazards.OzoneLayerCategory.Id;

			chkEUH066.Checked = Ingredient.HazardsBinding.HealthHazards.EUH066RepeatedExposureMayCauseSkinDrynessOrCracking;
			chkEUH070.Checked = Ingredient.HazardsBinding.HealthHazards.EUH070ToxicByEyeContact;
			chkEUH031.Checked = Ingredient.HazardsBinding.HealthHazards.EUH031ContactWithAcidsLiberatesToxicGas;
			chkEUH032.Checked = Ingredient.HazardsBinding.HealthHazards.EUH032ContactWithAcidsLiberatesVeryToxicGas;
		}
		/// <summary>
		/// Checks the header fields in a fixed order: number, name, concentration, EC index, CAS,
		/// REACH. Each one is copied into Ingredient as soon as it passes. The method returns false
		/// at the first failure, so fields checked before that point are already written to
		/// Ingredient while later ones keep their old values. It returns true only when all six are
		/// stored.
		/// </summary>
		private bool SaveIngredientProperties()
		{
			int IngredientNumber;

			// For example, "12" stores 12, while "", "abc" or "1.5" show the error message and
			// return false, because int.TryParse accepts only whole numbers.
			if ((txtNumber.Text == "") || (!int.TryParse(txtNumber.Text, out IngredientNumber)))
			{
				MessageBox.Show("The given number is invalid. Please enter a valid number.", "Invalid Number",
				MessageBoxButtons.OK, MessageBoxIcon.Error);

				return false;
			}
			else
			{
				Ingredient.Number = IngredientNumber;
			}

			// A name of spaces alone is rejected, but a passing name is stored untrimmed: "  Water
			// " keeps its spaces.
			if (txtName.Text.Trim().Equals(string.Empty))
			{
				MessageBox.Show("The given name is invalid. Please enter a name with at least one character.", "Invalid Name",
				MessageBoxButtons.OK, MessageBoxIcon.Error);

				return false;
			}
			else
			{
				Ingredient.Name = txtName.Text;
			}

			//Concentration
			txtConcentration.Text = txtConcentration.Text.Trim();
			// The trimmed text is written back to the box before conversion. Both bounds are
			// inclusive: "0" and "100" pass, while "100.5" or "-1" fail. A null result from
			// ConvertToDecimal also counts as invalid.
			decimal? noLimitConcentration = Common.ConvertToDecimal(txtConcentration.Text);

			if (noLimitConcentration == null || noLimitConcentration > 100 || noLimitConcentration < 0)
			{
				MessageBox.Show("The given concentration is invalid. Please enter a decimal value from 0 to 100.", "Invalid Concentration",
				MessageBoxButtons.OK, MessageBoxIcon.Error);

				return false;
			}
			else
			{
				Ingredient.Concentration = noLimitConcentration.Value;
			}

			// This check and the CAS and REACH checks below return false without showing a message
			// box from this method.
			if (!Common.IsValidECIndexNr(txtEcIndexNr.Text))
			{
				return false;
			}
			else
			{
				// An untouched mask, which passed validation as not entered, is stored as an empty
				// string rather than as its literals.
				if (txtEcIndexNr.MaskCompleted)
				{
					Ingredient.EcIndexNumber = txtEcIndexNr.Text;
				}
				else
				{
					Ingredient.EcIndexNumber = "";
				}
			}
			if (!Common.IsValidCasNr(txtCasNr.Text))
			{
				return false;
			}
			else
			{
				// CAS text that is empty or only whitespace is stored as an empty string; any
				// other text that passed validation is stored as shown.
				if (!string.IsNullOrWhiteSpace(txtCasNr.Text))
				{
					Ingredient.CasNumber = txtCasNr.Text;
				}
				else
				{
					Ingredient.CasNumber = "";
				}
			}
			if (!Common.IsValidReachRegistrationNr(txtReachRegNr.Text))
			{
				return false;
			}
			else
			{
				// Text that exactly equals this fixed pattern of spaces and two dashes, with no
				// digits, is stored as an empty string. Any other text that passed validation is
				// stored as shown.
				if (!txtReachRegNr.Text.Equals("  -          -"))
				{
					Ingredient.ReachRegistrationNumber = txtReachRegNr.Text;
				}
				else
				{
					Ingredient.ReachRegistrationNumber = "";
				}
			}
			return true;
		}
	}
}
