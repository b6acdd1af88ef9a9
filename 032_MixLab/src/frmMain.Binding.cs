/*
 * Moves mixture data between domain objects and frmMain's controls. At start, empty typed lists
 * give the grids their columns, and ResetBindingSources later binds the category lists that were
 * read. BindMixtureData writes a loaded mixture into the text boxes, check boxes, radio buttons
 * and combo boxes, and ClearValuesForNewMixture puts them back to their defaults. The category
 * combo boxes are handled as one set through CategoryBindings, so the empty fill and the later
 * rebind cover the same eighteen pairs. The file also holds the permission-based log filter, the
 * demo-mode restrictions, and the helper that saves a mixture as an integration-test input with
 * its calculated result beside it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;

namespace MixLab
{
    /// <summary>
    /// Binding of a mixture to the form and back, the lists behind the grids and combo boxes, and
    /// the test and demo helpers.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>
        /// Only the starting folder of the test dialog; the user may pick another folder, and the
        /// result then goes to the OutputFiles folder beside whichever folder was chosen.
        /// </summary>
        private const string IntegrationTestInputFolder = @"\\fileserver.example\Informatica\Informatica Afdeling\TFS\Integration Testing\Mixture Calculation\InputFiles";

        /// <summary>
        /// Choices of the kinematic viscosity range box (text shown: Value). A mixture stores the
        /// selected index, 0 meaning no range.
        /// </summary>
        private static readonly List<KeyValuePair<int, string>> KinematicViscosityRanges = new List<KeyValuePair<int, string>>
        {
            new KeyValuePair<int, string>(0, ""),
            new KeyValuePair<int, string>(1, "<= 20.5 mm²/s"),
            new KeyValuePair<int, string>(2, "> 20.5 mm²/s")
        };

        /// <summary>
        /// The category combo boxes' binding sources with the lists they show.
        /// </summary>
        private IEnumerable<Tuple<BindingSource, List<Category>>> CategoryBindings()
        {
            // Being an iterator, it reads the fields anew on each enumeration, so lists assigned
            // since the last call are picked up. A null list is replaced with an empty one by
            // ResetBindingSources.
            yield return Tuple.Create(bsSkinSensitization, SkinSensitizationCategories);
            yield return Tuple.Create(bsRespiratory, RespiratorySensitizationCategories);
            yield return Tuple.Create(bsGermCell, GermCellMutagenicityCategories);
            yield return Tuple.Create(bsCarcinogenicity, CarcinogenicityCategories);
            yield return Tuple.Create(bsSkinCorrosionAndIrritation, SkinCorrosionAndIrrritationCategories);
            yield return Tuple.Create(bsEyeDamageAndIrritation, EyeDamageAndIrritationCategories);
            yield return Tuple.Create(bsFertility, FertilityCategories);
            yield return Tuple.Create(bsDevelopment, DevelopmentCategories);
            yield return Tuple.Create(bsLactation, LactationCategories);
            yield return Tuple.Create(bsStotSingleExposure, StotSingleExposureCategories);
            yield return Tuple.Create(bsStotRepeatedExposure, StotRepeatedExposureCategories);
            yield return Tuple.Create(bsAspirationHazard, AspirationHazardCategories);
            yield return Tuple.Create(bsAcuteInhalationToxicity, AcuteInhalationToxicityCategories);
            yield return Tuple.Create(bsAcuteDermalToxicity, AcuteDermalToxicityCategories);
            yield return Tuple.Create(bsAcuteOralToxicity, AcuteOralToxicityCategories);
            yield return Tuple.Create(bsAquaticToxicityAcute, AquaticToxicityAcuteCategories);
            yield return Tuple.Create(bsAquaticToxicityChronic, AquaticToxicityChronicCategories);
            yield return Tuple.Create(bsOzoneLayer, OzoneLayerCategories);
        }

        private List<HazardIndicationDataBinding> CastHazardIndicationDataToHazardIndicationDataBinding(List<HazardIndication> hazardIndications)
        {
            CommonMethods.InitMethod();

            // A null list gives an empty one, so callers can bind the result directly.
            return (hazardIndications ?? new List<HazardIndication>()).Select(x => new HazardIndicationDataBinding(x)).ToList();
        }

        /// <summary>
        /// Gives every grid and combo box an empty list of its row type, so the grid columns exist
        /// before their layout is applied.
        /// </summary>
        private void FillBindingsWithDummies()
        {
            CommonMethods.InitMethod();

            // Each grid gets a list of the row type it will later show, since its columns come
            // from that type and not from the items.
            BindEmptyList(dgvPhysical, bsPhysical, new List<HazardIndicationDataBinding>());
            BindEmptyList(dgvPhysicalSupplemental, bsPhysicalSupplemental, new List<HazardIndicationDataBinding>());
            BindEmptyList(dgvHealthSupplementalInformation, bsHealthSupplemental, new List<HazardIndicationDataBinding>());
            BindEmptyList(dgvEnvironmentalSupplemental, bsEnvironmentalSupplemental, new List<HazardIndicationDataBinding>());
            BindEmptyList(dgvSupplemental, bsSupplemental, new List<HazardIndicationDataBinding>());
            BindEmptyList(dgvIngredients, bsIngredients, new List<IngredientDataBinding>());

            // Every category combo box starts on an empty Category list; ResetBindingSources later
            // swaps in the real lists.
            foreach (var binding in CategoryBindings())
            {
                binding.Item1.DataSource = new List<Category>();
            }
            // The viscosity ranges are fixed, so they are bound here and again in
            // ResetBindingSources.
            bsKineticViscosityRanges.DataSource = KinematicViscosityRanges;
        }

        /// <summary>
        /// The grid is bound again after its binding source got the typed list, so the columns of
        /// the row type are generated even though the list is empty.
        /// </summary>
        private static void BindEmptyList(DataGridView dataGrid, BindingSource binding, System.Collections.IList emptyList)
        {
            binding.DataSource = emptyList;
            dataGrid.DataSource = null;
            dataGrid.DataSource = binding;
        }

        /// <summary>
        /// Binds the combo boxes to the lists FillInitialMixtureData read last.
        /// </summary>
        private void ResetBindingSources()
        {
            CommonMethods.InitMethod();

            foreach (var binding in CategoryBindings())
            {
                // Passing true tells the bound controls that the item type may have changed, so
                // they reread its properties as well as the items.
                binding.Item1.DataSource = binding.Item2 ?? new List<Category>();
                binding.Item1.ResetBindings(true);
            }
            bsKineticViscosityRanges.DataSource = KinematicViscosityRanges;
            // The physical states are bound only once they exist; until then this box keeps its
            // current list.
            if (PhysicalStates != null)
            {
                bsAcuteToxicityPhysicalStates.DataSource = PhysicalStates.mc_PhysicalStates;
            }
            // Mono's combo boxes, unlike .NET's, keep no selection when their list is replaced.
            SelectFirstItems();
        }

        /// <summary>
        /// Shows the current hazard statement lists in the grids.
        /// </summary>
        private void FillDataGrids()
        {
            CommonMethods.InitMethod();

            // The lists themselves are bound rather than copies, so ticks made in the grids change
            // these lists directly.
            bsPhysical.DataSource = PhysicalHazardStatements;
            bsPhysicalSupplemental.DataSource = PhysicalSupplementalInformation;
            bsHealthSupplemental.DataSource = HealthSupplementalInformation;
            bsEnvironmentalSupplemental.DataSource = EnvironmentalSupplementalInformation;
            bsSupplemental.DataSource = SupplementalInformation;
        }

        /// <summary>
        /// Puts every input back to its starting value; the next save asks for a file name.
        /// </summary>
        private void ClearValuesForNewMixture()
        {
            CommonMethods.InitMethod();

            MixtureFilePath = null;

            // These are the same ten boxes BindMixtureData fills. A box added there must be added
            // here too, or a new mixture would keep the old value.
            foreach (var textBox in new[] { txtMixtureName, txtMixtureNo, txtDescription, txtMixturePh, txtKinematicViscosity,
                txtDynamicViscosity, txtDensity, txtAcuteInhalationLC50, txtAcuteDermalLD50, txtAcuteOralLD50 })
            {
                textBox.Text = string.Empty;
            }

            foreach (var checkBox in new[] { chkStotSingleExposureInhalation, chkStotSingleExposureDermal, chkStotSingleExposureOral,
                chkStotMayCauseRespiratoryIrritation, chkStotMayCauseDrowsinessOrDizzyness, chkStotRepeatedExposureInhalation,
                chkStotRepeatedExposureDermal, chkStotRepeatedExposureOral })
            {
                checkBox.Checked = false;
            }

            // Each of these is the default choice of its group: no test results, not tested, or
            // category input instead of a measured value.
            foreach (var radioButton in new[] { rbAcidAlkalineReserveNoTestResults, rbSkinCorrosionAndIrritationCategory, rbSkinCorrosionNotTested,
                rbSkinIrritationNotTested, rbEyeDamageAndIrritationCategory, rbEyeDamageNotTested, rbEyeIrritationNotTested,
                rbAspirationHazardCategory, rbAcuteDermalToxicityCategory, rbAcuteInhalationToxicityCategory, rbAcuteOralToxicityCategory })
            {
                radioButton.Checked = true;
            }

            SelectFirstItems();

            // The ingredient detail grid is unbound so that no details of the previous mixture
            // remain.
            dgvIngredientInfo.DataSource = null;
        }

        /// <summary>
        /// Selects the first item of every combo box that has items.
        /// </summary>
        private void SelectFirstItems()
        {
            foreach (var comboBox in new[] { cbStatus, cbPhysicalStateDuringUse, cbSkinSensitizationCategory, cbRespiratorySensitizationCategory,
                cbSkinCorrosionAndIrritationCategory, cbEyeDamageAndIrritationCategory, cbStotSingleExposureCategory, cbStotRepeatedExposureCategory,
                cbAspirationHazardCategory, cbKinematicViscosityRanges, cbAcuteToxicityInhalationCategory, cbAcuteToxicityDermalCategory,
                cbAcuteToxicityOralCategory, cbAcuteToxicityPhysicalState, cbAquaticToxicityAcuteCategory, cbAquaticToxicityChronicCategory,
                cbOzoneLayerCategory })
            {
                // Empty boxes are skipped because setting index 0 on a combo box with no items
                // throws.
                if (comboBox.Items.Count > 0)
                {
                    comboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Shows a mixture: starts from a new, empty mixture and fills in its values. The inverse
        /// of CreateMixtureData.
        /// </summary>
        private void BindMixtureData(MixtureData mixture)
        {
            CommonMethods.InitMethod();

            // A null mixture leaves the form as it is; the reset below does not happen either.
            if (mixture == null)
            {
                return;
            }

            // Everything is reset first, so any value the file lacks shows its default rather than
            // a value left from the previous mixture.
            CreateNewMixture();

            // An empty ID in the file is not copied, leaving MixtureId as CreateNewMixture set it.
            if (mixture.ID != Guid.Empty)
            {
                MixtureId = mixture.ID;
            }

            SelectHazardIndicationDataBindingsFromHazardIndicationData(PhysicalHazardStatements, mixture.Hazards.PhysicalHazards.PhysicalHazardStatements);
            SelectHazardIndicationDataBindingsFromHazardIndicationData(PhysicalSupplementalInformation, mixture.Hazards.PhysicalHazards.PhysicalSupplementalInformation);
            SelectHazardIndicationDataBindingsFromHazardIndicationData(HealthSupplementalInformation, mixture.Hazards.HealthHazards.HealthSupplementalInformation);
            SelectHazardIndicationDataBindingsFromHazardIndicationData(EnvironmentalSupplementalInformation, mixture.Hazards.EnvironmentalHazards.EnvironmentalSupplementalInformation);
            SelectHazardIndicationDataBindingsFromHazardIndicationData(SupplementalInformation, mixture.Hazards.SupplementalInformation);

            // Ingredients are appended to the list left by CreateNewMixture; the grid shows them
            // once bsIngredients is reset further down.
            foreach (IngredientData ingredient in mixture.Ingredients)
            {
                Ingredients.Add(Common.GetIngredientDataBindingFromIngredientData(ingredient, EmptyHealthSupplementalInformation));
            }

            txtMixtureName.Text = mixture.Name;
            // Number and pH are formatted in the current culture. For example, a pH of 7.5 shows
            // as 7,5 under a culture with a comma decimal separator.
            txtMixtureNo.Text = mixture.Number.ToString(CultureInfo.CurrentCulture);
            txtDescription.Text = mixture.Description ?? string.Empty;
            // The file holds the status as shown when it was saved: its key or its translation.
            var status = StatusList.FirstOrDefault(x => x.Key == mixture.Status || x.Value == mixture.Status);
            // FirstOrDefault on key-value pairs gives a pair with a null key when nothing matches,
            // so an unknown status leaves the box on its default item.
            if (status.Key != null)
            {
                // Selecting by key works whichever of the two forms the file held.
                cbStatus.SelectedValue = status.Key;
            }
            txtMixturePh.Text = mixture.Ph.HasValue ? mixture.Ph.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
            cbPhysicalStateDuringUse.SelectedValue = mixture.PhysicalStateDuringUse;
            // Uses the same three-way mapping as the tests below: true is corrosive, false is not
            // corrosive, and null means no test results.
            CheckByValue(mixture.IndicationOfCorrosionByAcidAlkalineReserve, rbAcidAlkalineReserveCorrosive, rbAcidAlkalineReserveNotCorrosive, rbAcidAlkalineReserveNoTestResults);

            var health = mixture.Hazards.HealthHazards;
            SelectCategory(cbRespiratorySensitizationCategory, health.RespiratorySensitizationCategory);
            SelectCategory(cbSkinSensitizationCategory, health.SkinSensitizationCategory);

            // A radio button is checked before the values it enables are set, because its handler
            // resets the values of the other choice.
            var skin = health.SkinCorrosionAndIrritationCategories;
            // An in-vitro indication on either test selects measured input; the stored category is
            // used only when both indications are null.
            if (skin.IndicationOfSkinCorrosionByInVitro.HasValue || skin.IndicationOfSkinIrritationByInVitro.HasValue)
            {
                rbSkinCorrosionAndIrritationCheck.Checked = true;
                CheckByValue(skin.IndicationOfSkinCorrosionByInVitro, rbSkinCorrosionYes, rbSkinCorrosionNo, rbSkinCorrosionNotTested);
                CheckByValue(skin.IndicationOfSkinIrritationByInVitro, rbSkinIrritationYes, rbSkinIrritationNo, rbSkinIrritationNotTested);
            }
            else
            {
                rbSkinCorrosionAndIrritationCategory.Checked = true;
                SelectCategory(cbSkinCorrosionAndIrritationCategory, skin.Category);
            }

            var eye = health.EyeDamageAndIrritationCategories;
            if (eye.IndicationOfEyeDamageByInVitro.HasValue || eye.IndicationOfEyeIrritationByInVitro.HasValue)
            {
                rbEyeDamageAndIrritationCheck.Checked = true;
                CheckByValue(eye.IndicationOfEyeDamageByInVitro, rbEyeDamageYes, rbEyeDamageNo, rbEyeDamageNotTested);
                CheckByValue(eye.IndicationOfEyeIrritationByInVitro, rbEyeIrritationYes, rbEyeIrritationNo, rbEyeIrritationNotTested);
            }
            else
            {
                rbEyeDamageAndIrritationCategory.Checked = true;
                SelectCategory(cbEyeDamageAndIrritationCategory, eye.Category);
            }

            var stotSingle = health.StotSingleExposureCategories;
            SelectCategory(cbStotSingleExposureCategory, stotSingle.Category);
            chkStotSingleExposureInhalation.Checked = stotSingle.Inhalation;
            chkStotSingleExposureDermal.Checked = stotSingle.Dermal;
            chkStotSingleExposureOral.Checked = stotSingle.Oral;
            chkStotMayCauseRespiratoryIrritation.Checked = stotSingle.H335MayCauseRespiratoryIrritation;
            chkStotMayCauseDrowsinessOrDizzyness.Checked = stotSingle.H336MayCauseDrowzinessOrDizziness;

            var stotRepeated = health.StotRepeatedExposureCategories;
            SelectCategory(cbStotRepeatedExposureCategory, stotRepeated.Category);
            chkStotRepeatedExposureInhalation.Checked = stotRepeated.Inhalation;
            chkStotRepeatedExposureDermal.Checked = stotRepeated.Dermal;
            chkStotRepeatedExposureOral.Checked = stotRepeated.Oral;

            var aspiration = health.AspirationHazardCategories;
            // Aspiration data is read in a fixed order of priority. A kinematic viscosity wins,
            // then dynamic viscosity or density, then a range index, and the category comes last.
            // For example, a file holding both a kinematic viscosity and a range shows only the
            // viscosity.
            if (aspiration.KinematicViscosity.HasValue)
            {
                rbKinematicViscosity.Checked = true;
                txtKinematicViscosity.Text = ToText(aspiration.KinematicViscosity);
            }
            else if (aspiration.DynamicViscosity.HasValue || aspiration.Density.HasValue)
            {
                rbDynamicViscosity.Checked = true;
                txtDynamicViscosity.Text = ToText(aspiration.DynamicViscosity);
                txtDensity.Text = ToText(aspiration.Density);
            }
            else if (aspiration.KinematicViscosityRange.HasValue && aspiration.KinematicViscosityRange.Value < cbKinematicViscosityRanges.Items.Count)
            {
                rbCustomViscosity.Checked = true;
                // The stored index is used directly as a position in the box, hence the bound
                // check above. A stored 0 still selects this option, showing the blank entry.
                cbKinematicViscosityRanges.SelectedIndex = aspiration.KinematicViscosityRange.Value;
            }
            else
            {
                rbAspirationHazardCategory.Checked = true;
                SelectCategory(cbAspirationHazardCategory, aspiration.Category);
            }

            var acute = health.AcuteToxicityCategories;
            // Each route of acute toxicity is decided on its own: a measured value switches that
            // route to value input, otherwise its category is shown.
            if (acute.InhalationLC50.HasValue)
            {
                rbAcuteInhalationToxicityLC50.Checked = true;
                txtAcuteInhalationLC50.Text = ToText(acute.InhalationLC50);
                // The physical state in the test belongs with an LC50 value, so it is set only on
                // this branch.
                cbAcuteToxicityPhysicalState.SelectedValue = acute.PhysicalStateInTest;
            }
            else
            {
                rbAcuteInhalationToxicityCategory.Checked = true;
                SelectCategory(cbAcuteToxicityInhalationCategory, acute.InhalationCategory);
            }
            if (acute.DermalLD50.HasValue)
            {
                rbAcuteDermalToxicityLD50.Checked = true;
                txtAcuteDermalLD50.Text = ToText(acute.DermalLD50);
            }
            else
            {
                rbAcuteDermalToxicityCategory.Checked = true;
                SelectCategory(cbAcuteToxicityDermalCategory, acute.DermalCategory);
            }
            if (acute.OralLD50.HasValue)
            {
                rbAcuteOralToxicityLD50.Checked = true;
                txtAcuteOralLD50.Text = ToText(acute.OralLD50);
            }
            else
            {
                rbAcuteOralToxicityCategory.Checked = true;
                SelectCategory(cbAcuteToxicityOralCategory, acute.OralCategory);
            }

            var environmental = mixture.Hazards.EnvironmentalHazards;
            SelectCategory(cbAquaticToxicityAcuteCategory, environmental.AquaticToxicityCategories.AquaticToxicityAcuteCategory);
            SelectCategory(cbAquaticToxicityChronicCategory, environmental.AquaticToxicityCategories.AquaticToxicityChronicCategory);
            SelectCategory(cbOzoneLayerCategory, environmental.OzoneLayerCategories.OzoneLayerCategory);

            // The lists were changed in place above, so each binding source is told to refresh.
            // The ingredient list passes true so its grid rereads the item type too.
            bsPhysical.ResetBindings(false);
            bsPhysicalSupplemental.ResetBindings(false);
            bsHealthSupplemental.ResetBindings(false);
            bsEnvironmentalSupplemental.ResetBindings(false);
            bsSupplemental.ResetBindings(false);
            bsIngredients.ResetBindings(true);
            TranslateDataGridViews();
            SetIngredientInfo();

            // Opens on the first tab, whichever tab was showing before.
            tcTabs.SelectedIndex = 0;
        }

        private static void SelectCategory(ComboBox comboBox, int categoryId)
        {
            // Boxes still without items are skipped, so no category is set before its list is
            // bound.
            if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedValue = categoryId;
            }
        }

        /// <summary>
        /// Checks the yes, no or not-tested button of a three-way choice.
        /// </summary>
        private static void CheckByValue(bool? value, RadioButton yes, RadioButton no, RadioButton notTested)
        {
            (value.HasValue ? (value.Value ? yes : no) : notTested).Checked = true;
        }

        private static string ToText(decimal? value)
        {
            // A missing value gives an empty box; a present one is formatted in the current
            // culture.
            return value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
        }

        /// <summary>
        /// The import log as the user may see it: everything with the extended-log permission, else
        /// only the entries of the severities that matter, without their location.
        /// </summary>
        private List<LogEntry> CreateLog(List<LogEntry> log)
        {
            CommonMethods.InitMethod();

            if (Permissions.HasReadExtendedLogPermission)
            {
                // ToList returns a new list, so the caller can change it without touching the
                // import's own list.
                return log.ToList();
            }

            // Only severities in SeverityList pass. Each copy keeps time, severity, message and
            // description, and every other field of the entry stays at its default.
            return log.Where(x => SeverityList.Contains(x.LogSeverity))
                .Select(x => new LogEntry { Time = x.Time, LogSeverity = x.LogSeverity, Message = x.Message, Description = x.Description })
                .ToList();
        }

        /// <summary>
        /// The demo account may try everything but keep nothing: saving mixtures and ingredients,
        /// labelling and the test functions are taken away.
        /// </summary>
        private void EnableDemoMode()
        {
            CommonMethods.InitMethod();

            tsmiSave.Visible = false;
            tsmiSaveAs.Visible = false;
            tsmiLabelling.Visible = false;
            tsmiTest.Visible = false;
            // The column is looked up by name, which gives null when it is absent, so its presence
            // is checked first.
            if (dgvIngredients.Columns.Contains("Save"))
            {
                dgvIngredients.Columns["Save"].Visible = false;
            }
        }

        /// <summary>
        /// Adds the current mixture to the integration tests: its file goes to the test input
        /// folder, the result of calculating it under the current setting to the OutputFiles folder
        /// beside it as "&lt;name&gt;_Result.xml".
        /// </summary>
        private void CreateIntegrationTest()
        {
            CommonMethods.InitMethod();

            MixtureData mixture = CreateMixtureData();
            // A null mixture from CreateMixtureData ends the helper before any dialog opens or any
            // file is written.
            if (mixture == null)
            {
                return;
            }

            // Characters not allowed in file names split the text, and the pieces are joined with
            // underscores. For example, number 12 with the name Red/Blue gives "12 Red_Blue".
            string fileName = string.Join("_", $"{mixture.Number} {mixture.Name}".Split(Path.GetInvalidFileNameChars()));
            SaveFileDialog saveDialog = new SaveFileDialog
            {
                Filter = "Xml Configuration|*.xml",
                Title = Translator.TranslateLabel(5225, "#Create Test#"),
                InitialDirectory = IntegrationTestInputFolder,
                FileName = fileName + ".xml"
            };
            if (saveDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Parsing first means malformed XML throws before any file is written.
            XmlDocument input = new XmlDocument();
            input.LoadXml(Model.CreateXmlConfiguration(mixture));
            input.Save(saveDialog.FileName);

            // Uses the same static calculation as the calculator form and the current setting, so
            // the expected output matches what that form would show.
            var result = frmCalculator.Calculate(Model, mixture, MixLabSetting);
            // The output folder is a sibling of the chosen folder. For example,
            // Tests\InputFiles\12 Paint.xml gives Tests\OutputFiles\12 Paint_Result.xml.
            string outputFolder = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(saveDialog.FileName)), "OutputFiles");
            string resultFile = Path.Combine(outputFolder, Path.GetFileNameWithoutExtension(saveDialog.FileName) + "_Result.xml");
            // Written through the calculator's own SaveResult, so the expected file has the same
            // encoding as one saved from that form's Save button.
            frmCalculator.SaveResult(result.MixtureResult, resultFile);

            // The message shows the full path of the result file so the user can find it.
            MessageBox.Show(resultFile, Translator.TranslateLabel(5225, "#Create Test#"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
