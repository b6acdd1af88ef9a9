/*
 * Loads and saves the main form's data. At start-up it fetches reference data from Model: hazard
 * indication lists, category lists for each calculation class, statuses and physical states. It
 * reads mixture configurations, calculation results and single ingredients from XML files picked
 * in file dialogs, and writes ingredients back the same way. FillInitialMixtureData calls
 * FillCategoryComboBoxes before it builds CategoriesList, because the dictionary stores the lists
 * that method assigns; in the same way, SetPhysicalStateList fills PhysicalStates, which
 * LoadPhysicalStateList then binds. SetAtpVersions works out the active calculation setting from
 * SettingsManager options or model defaults, then writes it back through SaveSettings.
 * RefreshIngredient re-imports one ingredient row and replaces it in place, keeping its
 * concentration.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace MixLab
{
    using BindingSource = System.Windows.Forms.BindingSource;


    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds the form's reference data in a fixed order: first five hazard indication binding
        /// lists, one per danger category ID; then the category lists from FillCategoryComboBoxes;
        /// then CategoriesList, which maps calculation class IDs to those lists; and last the
        /// status and physical state lists. The Empty* lists hold every indication of their
        /// category, converted to binding objects. RefreshIngredient later passes
        /// EmptyHealthSupplementalInformation into the ingredient conversion.
        /// </summary>
        private void FillInitialMixtureData()
            {
                CommonMethods.InitMethod();

                var physicalHazardStatements =
                    Model.ListHazardIndicationsByDangerCategory(new
                    Guid("703DEBA3-1949-48F5-87CE-6A32AC5190DE"));
                // Each query result is converted to the data-binding type so that grids can show
                // it and mark entries as selected.
                EmptyPhysicalHazardStatements =
                    CastHazardIndicationDataToHazardIndicationDataBinding(physicalHazardStatements);
                var physicalSupplementalInformation =
                    Model.ListHazardIndicationsByDangerCategory(new
                    Guid("A0668997-639C-48F2-880B-DE85A7B1EE79"));
                EmptyPhysicalSupplementalInformation =
                        CastHazardIndicationDataToHazardIndicationDataBinding(physicalSupplementalInformation);

                var healthSupplementalInformation =
                    Model.ListHazardIndicationsByDangerCategory(new
                    Guid("1FE00656-0EA7-45A7-A18C-77F799B1A7E5"));
                EmptyHealthSupplementalInformation =
                        CastHazardIndicationDataToHazardIndicationDataBinding(healthSupplementalInformation);

                var environmentalSupplemental =
                    Model.ListHazardIndicationsByDangerCategory(new Guid("373F7A28-56DC-4755-95E0-7E6E65DB433E"));
                EmptyEnvironmentalSupplementalInformation =
                        CastHazardIndicationDataToHazardIndicationDataBinding(environmentalSupplemental);

                var supplementalInformation =
                    Model.ListHazardIndicationsByDangerCategory(new Guid("EAF7FFF5-445F-49B1-941E-692967281C48"));
                EmptySupplementalInformation =
                        CastHazardIndicationDataToHazardIndicationDataBinding(supplementalInformation);

                // This must run before CategoriesList is filled below. Add stores whatever list
                // each field refers to at that moment, so calling it afterwards would leave the
                // dictionary holding the earlier (possibly null) lists.
                FillCategoryComboBoxes();

                // The key strings are the same GUID texts that FillCategoryComboBoxes passes to
                // ListCategoriesByCalculationClass, so a calculation class ID in this text form
                // looks up the category list loaded for it.
                CategoriesList = new Dictionary
                    <String, List<JALVIREN.MixtureCalculation.Domain.Category>>();


                // Dictionary.Add throws on a repeated key, so every calculation class may appear
                // only once here.
                CategoriesList.Add("48C36EFC-8FE7-4F4D-AAFE-FB25388C7DDB",
                    SkinSensitizationCategories);
                CategoriesList.Add("5FFD4398-FE03-4B69-93AD-3D13C37E447C",
                    RespiratorySensitizationCategories);
                CategoriesList.Add("02F277C2-33D0-4729-AD14-17622B44B99E",
                    CarcinogenicityCategories);
                CategoriesList.Add("4842E1CA-FDEB-41C8-BA12-C188295CEEE3",
                    GermCellMutagenicityCategories);
                CategoriesList.Add("93E35A47-EF24-491D-AE91-79932DD96896",
                    SkinCorrosionAndIrrritationCategories);
                CategoriesList.Add("23FA6F43-22EB-4182-88A3-6701E0EA321B",
                    EyeDamageAndIrritationCategories);
                CategoriesList.Add("A378D4EB-5AA1-4AD2-80AD-6F51E0AF99C5",
                    ReproductivetoxicityDevelopmentOrFertility);
                CategoriesList.Add("BCE6921E-235D-49EB-B5BD-8BE6D3797056",
                    FertilityCategories);
                CategoriesList.Add("DB479A48-23E4-41BC-97FF-506B43CBEE2D",
                    DevelopmentCategories);
                CategoriesList.Add("BC826B07-56DB-43BC-9285-DA508FA01C68",
                    LactationCategories);
                CategoriesList.Add("D97BE895-20F4-4402-8D0A-0BE0DB57E5CC",
                        StotSingleExposureCategories);
                CategoriesList.Add("657AD8F9-271F-4AA2-993A-81234B38245F",
                    StotRepeatedExposureCategories);
                CategoriesList.Add("0566E5E1-014D-42B6-A381-367DAAB39560",
                    AspirationHazardCategories);
                CategoriesList.Add("F8510E44-42E2-41A6-96CF-B1098AEA29F7",
                    AcuteInhalationToxicityCategories);
                CategoriesList.Add("28DABA45-32DD-4E21-80FA-89D624AA78F8",
                     AcuteDermalToxicityCategories);
                CategoriesList.Add("50CCB084-9B9D-4ABD-8CCC-9A26AB21FC9F",
                    AcuteOralToxicityCategories);
                CategoriesList.Add("D6B246D9-B9FD-4EF9-B726-C6CCF171A19C",
                    AquaticToxicityAcuteCategories);
                CategoriesList.Add("0AB0D894-27C0-4A0B-B472-7EF5E0D6A9C8",
                    AquaticToxicityChronicCategories);
                CategoriesList.Add("890C7DC2-829D-449F-86C2-D3593AE5DE42",
                    OzoneLayerCategories);


                // Status and physical state lists are derived last; neither depends on the hazard
                // or category data above.
                SetStatusList();
                SetPhysicalStateList();

            }

        /// <summary>
        /// Queries Model once per calculation class ID and stores each result in its own field. The
        /// combo boxes bound in SetBindings and the CategoriesList dictionary both draw on these
        /// fields. Reproductive toxicity has a combined list plus separate fertility, development
        /// and lactation lists, each under its own ID.
        /// </summary>
        private void FillCategoryComboBoxes()
            {
                CommonMethods.InitMethod();

                SkinSensitizationCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("48C36EFC-8FE7-4F4D-AAFE-FB25388C7DDB"));

                RespiratorySensitizationCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("5FFD4398-FE03-4B69-93AD-3D13C37E447C"));
                CarcinogenicityCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("02F277C2-33D0-4729-AD14-17622B44B99E"));
                GermCellMutagenicityCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("4842E1CA-FDEB-41C8-BA12-C188295CEEE3"));
                SkinCorrosionAndIrrritationCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("93E35A47-EF24-491D-AE91-79932DD96896"));
                EyeDamageAndIrritationCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("23FA6F43-22EB-4182-88A3-6701E0EA321B"));
                ReproductivetoxicityDevelopmentOrFertility =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("A378D4EB-5AA1-4AD2-80AD-6F51E0AF99C5"));
                FertilityCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("BCE6921E-235D-49EB-B5BD-8BE6D3797056"));
                DevelopmentCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("DB479A48-23E4-41BC-97FF-506B43CBEE2D"));
                LactationCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("BC826B07-56DB-43BC-9285-DA508FA01C68"));
                StotSingleExposureCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("D97BE895-20F4-4402-8D0A-0BE0DB57E5CC"));
                StotRepeatedExposureCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("657AD8F9-271F-4AA2-993A-81234B38245F"));
                AspirationHazardCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("0566E5E1-014D-42B6-A381-367DAAB39560"));
                AcuteInhalationToxicityCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("F8510E44-42E2-41A6-96CF-B1098AEA29F7"));
                AcuteDermalToxicityCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("28DABA45-32DD-4E21-80FA-89D624AA78F8"));
                AcuteOralToxicityCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("50CCB084-9B9D-4ABD-8CCC-9A26AB21FC9F"));
                AquaticToxicityAcuteCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("D6B246D9-B9FD-4EF9-B726-C6CCF171A19C"));
                AquaticToxicityChronicCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("0AB0D894-27C0-4A0B-B472-7EF5E0D6A9C8"));
                OzoneLayerCategories =
                    Model.ListCategoriesByCalculationClass(new
                    Guid("890C7DC2-829D-449F-86C2-D3593AE5DE42"));
            }

        /// <summary>
        /// Reads the category number from a STOT combo box. When selected is false it returns 0
        /// without touching the combo; otherwise SelectedValue must hold a boxed int, or the cast
        /// throws.
        /// </summary>
        private int GetCategoryFromStot(System.Windows.Forms.ComboBox combo, bool selected)
            {
                CommonMethods.InitMethod();
                if (selected) return (int)combo.SelectedValue; else return 0;
            }

        /// <summary>
        /// A mixture counts as active once MixtureId holds any value other than Guid.Empty; the
        /// empty GUID means nothing is loaded or created.
        /// </summary>
        private bool HasActiveMixture()
            {
                CommonMethods.InitMethod();

                return MixtureId != Guid.Empty;
            }

        /// <summary>
        /// A mixture counts as saved as soon as MixtureFilePath holds any non-null path, even an
        /// empty string.
        /// </summary>
        private bool IsMixtureSaved()
            {
                CommonMethods.InitMethod();

                return (MixtureFilePath != null);
            }

        /// <summary>
        /// Lets the user pick an XML configuration, rebuilds the mixture from it through Model and
        /// binds the result to the form. A null initialDirectory makes the dialog start in
        /// PreviousFileLocation instead.
        /// </summary>
        private void LoadConfiguration(string initialDirectory)
            {
                CommonMethods.InitMethod();

                OpenFileDialog onFileDialog = new OpenFileDialog();
                onFileDialog.Filter = "Xml Configuration|*.xml";
                // The number passed with the fallback text selects the translated label; the
                // fallback text is used when no translation exists.
                onFileDialog.Title = Translator.TranslateLabel(40, "#Open#");

                if (initialDirectory != null)
                {
                    onFileDialog.InitialDirectory = initialDirectory;
                }
                else
                {
                    onFileDialog.InitialDirectory = PreviousFileLocation;
                }

                if (onFileDialog.ShowDialog() == DialogResult.OK)
                {
                    MixtureData mixtureData = Model.GetMixtureFromConfiguration(
                        onFileDialog.FileName);

                    BindMixtureData(mixtureData);
                }
                else
                {
                    // On cancel the integration-test menu item is disabled, so a test cannot be
                    // created from a configuration that was never loaded.
                    this.tsmiCreateIntegrationTest.Enabled = false;
                }
            }

        /// <summary>
        /// Binds both physical state combo boxes to the same list object from PhysicalStates.
        /// SetPhysicalStateList must have filled PhysicalStates first. SetBindings later points
        /// cbAcuteToxicityPhysicalState at bsAcuteToxicityPhysicalStates, so whichever of the two
        /// runs last decides that combo's source.
        /// </summary>
        private void LoadPhysicalStateList()
            {
                CommonMethods.InitMethod();

                cbPhysicalStateDuringUse.DataSource =
                    PhysicalStates.mc_PhysicalStates;

                cbAcuteToxicityPhysicalState.DataSource =
                    PhysicalStates.mc_PhysicalStates;
            }

        /// <summary>
        /// Lets the user pick a file ending in "_Result.xml" and deserializes it into a
        /// MixtureResult. Returns null when the dialog is cancelled. Unlike LoadConfiguration, a
        /// null initialDirectory simply leaves the dialog's default folder in place.
        /// </summary>
        private MixtureResult LoadResultFile(string initialDirectory)
            {
                CommonMethods.InitMethod();

                string fileName = string.Empty;
                OpenFileDialog onFileDialog = new OpenFileDialog();
                onFileDialog.Filter = "Xml Configuration|*_Result.xml";
                onFileDialog.Title = "Open Calculation Result";
                if (initialDirectory != null)
                {
                    onFileDialog.InitialDirectory = initialDirectory;
                }

                if (onFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (onFileDialog.FileName != null)
                    {
                        fileName = onFileDialog.FileName;
                    }

                    XmlDocument inputXml = new XmlDocument();
                    // With no resolver, XmlDocument does not fetch external resources such as DTDs
                    // or external entities that the file refers to while loading it.
                    inputXml.XmlResolver = null;
                    inputXml.Load(fileName);

                    // The whole document is serialized back to a string because XMLDeserialize
                    // takes XML text, not a document.
                    return CommonMethods.XMLDeserialize<MixtureResult>(inputXml.InnerXml);
                }
                return null;
            }

        /// <summary>
        /// Rebinds cbStatus to StatusList through a new BindingSource and keeps the user's choice.
        /// Each entry shows its dictionary value and selects by its key.
        /// </summary>
        private void LoadStatusList()
            {
                CommonMethods.InitMethod();

                // Replacing the DataSource resets the selection, so the selected key is captured
                // first and restored afterwards, but only when something was selected.
                var temp = cbStatus.SelectedValue;
                var dataSource = StatusList;
                cbStatus.DisplayMember = "value";
                cbStatus.ValueMember = "key";
                cbStatus.DataSource = new BindingSource(dataSource, null);
                if (temp != null)
                {
                    cbStatus.SelectedValue = temp;
                }
            }

        /// <summary>
        /// Reads the whole file as text; StreamReader picks the encoding from a byte order mark and
        /// otherwise reads UTF-8.
        /// </summary>
        private string ReadFileToString(string filePath)
            {
                CommonMethods.InitMethod();

                StreamReader sr = new StreamReader(filePath);
                string value = sr.ReadToEnd();
                sr.Close();

                return value;
            }

        /// <summary>
        /// Re-imports the ingredient by its Number and swaps the fresh binding object into the same
        /// position in Ingredients, keeping the user's concentration. It then shows any import log
        /// entries whose severity is in SeverityList. The finally block restores the cursor on
        /// every path, including the early return for an invalid product and any exception.
        /// </summary>
        private void RefreshIngredient(IngredientDataBinding currentIngredient)
            {
                CommonMethods.InitMethod();
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    var currentIngredientProduct =
                        IngredientsModel.ImportIngredient(currentIngredient.Number);

                    // An invalid product leaves the existing row unchanged: the method shows a
                    // message and stops before anything is replaced.
                    if (!currentIngredientProduct.Product.IsValid)
                    {
                        System.Windows.Forms.MessageBox.Show("Ingrediënt is nog niet in orde");
                        return;

                    }

                    IngredientDataBinding ingredientDataBinding =
                        Common.GetIngredientDataBindingFromProductData(
                        currentIngredientProduct.Product, EmptyHealthSupplementalInformation);

                    // The imported product has no mixture concentration of its own, so the one
                    // typed for the old row is copied over.
                    ingredientDataBinding.Concentration = currentIngredient.Concentration;

                    // IndexOf compares against the existing row object. If the row is no longer in
                    // the list it returns -1, the assignment below throws, and the catch block
                    // reports the error.
                    var index = Ingredients.IndexOf(currentIngredient);

                    Ingredients[index] = ingredientDataBinding;

                    // Passing true tells bound controls that the item schema may have changed, not
                    // only the values, so the grid rebuilds its rows for the replaced object.
                    bsIngredients.ResetBindings(true);

                    // The grid is translated again because resetting the bindings can bring back
                    // untranslated header texts.
                    TranslateDataGridView(dgvIngredients);

                    // Removing the alert logging for concentrations below 100, as this is already visiable by the user.
                    // Removing Physical State during Use notification, as user can't do anything with it.
                    List<LogEntry> logEntries = currentIngredientProduct.Log
                        .Where(x => x.Description != $"Concentration set to {100} percent.")
                        .Where(x => x.Message != "Physical State during Use not found").ToList();

                    // The error dialog only opens when at least one remaining entry has a severity
                    // listed in SeverityList; lower-severity entries are dropped silently.
                    if (logEntries.Any(x => SeverityList.Contains(x.LogSeverity)))
                    {
                        // The using block disposes the temporary form and its grid once the modal
                        // dialog closes.
                        using (Form frm = new Form())
                        {
                            var gridImportErrors = new DataGridView
                            {
                                Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                                          | AnchorStyles.Left)
                                          | AnchorStyles.Right)),
                                BackgroundColor = System.Drawing.Color.White,
                                BorderStyle = BorderStyle.None,
                                ColumnHeadersHeightSizeMode =
                                    DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                                Dock = DockStyle.Fill,
                                GridColor = System.Drawing.SystemColors.Control,
                                Location = new System.Drawing.Point(13, 48),
                                Name = "ImportErrors",
                                Size = new System.Drawing.Size(700, 411),
                                TabIndex = 4,
                                Visible = true
                            };
                            // The same cell formatting handler as the main log grid gives the
                            // imported entries a matching look.
                            gridImportErrors.CellFormatting += dgvLog_CellFormatting;
                            gridImportErrors.Refresh();

                            gridImportErrors.DataSource = CreateLog(logEntries);


                            frm.Text = Translator.TranslateLabel(5165, "#Import Ingredient#");
                            frm.Size = new Size(900, 500);
                            frm.ShowIcon = false;

                            // Setting Parent adds the grid to the form's controls; Dock.Fill then
                            // makes it fill the whole client area.
                            gridImportErrors.Parent = frm;

                            frm.Refresh();
                            frm.ShowDialog();
                        }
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
        /// Serializes one ingredient to XML and writes it to a file the user picks. The XML is
        /// built before the dialog opens, so a conversion or serialization error appears before any
        /// file is chosen. Any exception is shown with its message and source, and the method
        /// returns without saving.
        /// </summary>
        private void SaveIngredient(IngredientDataBinding ingredientDataBinding)
            {
                CommonMethods.InitMethod();
                try
                {
                    SaveFileDialog onFileDialog = new SaveFileDialog();
                    onFileDialog.Filter = "Ingredient|*.xml";
                    onFileDialog.Title = Translator.TranslateLabel(5304, "#Save as#");

                    var ingredientData =
                        Common.GetIngredientDataFromIngredientDataBinding(ingredientDataBinding);

                    // Concentration is a property of the mixture, not of the ingredient, so the
                    // stored file always holds 0.
                    ingredientData.Concentration = 0;

                    string xmlText =
                        CommonMethods.XMLSerialize<IngredientData>(ingredientData);

                    if (onFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (onFileDialog.FileName != "")
                        {
                            SaveStringToFile(xmlText, onFileDialog.FileName);
                        }
                        else
                        {
                            MessageBox.Show("No filename was given. The file is not saved.", "Save Configuration",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message + " ## " + exc.Source, "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        /// <summary>
        /// Writes the current setting's ATP, description ATP and ruleset into the three options.
        /// Existing keys are updated and missing ones added, so the method works both on first run
        /// and on later runs. Save then persists all options at once.
        /// </summary>
        private void SaveSettings()
            {
                CommonMethods.InitMethod();

                // Update CalculationAtp
                if (SettingsManager.Current.Options.ContainsKey("CalculationAtp"))
                {
                    SettingsManager.Current.Options["CalculationAtp"].Value = MixLabSetting.Atp;
                }
                else
                {
                    SettingsManager.Current.Options.Add("CalculationAtp", MixLabSetting.Atp);
                }

                // Update DescriptionAtp
                if (SettingsManager.Current.Options.ContainsKey("DescriptionAtp"))
                {
                    SettingsManager.Current.Options["DescriptionAtp"].Value = MixLabSetting.DescriptionVersion;
                }
                else
                {
                    SettingsManager.Current.Options.Add("DescriptionAtp", MixLabSetting.DescriptionVersion);
                }

                // Update MCMRuleset
                if (SettingsManager.Current.Options.ContainsKey("MCMRuleset"))
                {
                    SettingsManager.Current.Options["MCMRuleset"].Value = MixLabSetting.Ruleset;
                }
                else
                {
                    SettingsManager.Current.Options.Add("MCMRuleset", MixLabSetting.Ruleset);
                }

                // Save to file
                SettingsManager.Current.Save();
            }

        /// <summary>
        /// Writes the text with StreamWriter's default UTF-8 encoding and replaces any existing
        /// file at the path.
        /// </summary>
        private void SaveStringToFile(string fileText, string filePath)
            {
                CommonMethods.InitMethod();

                StreamWriter sw = new StreamWriter(filePath);
                sw.Write(fileText);
                sw.Close();

            }

        /// <summary>
        /// Marks a binding entry Selected for each data entry with the same ID, stopping at the
        /// first match per data entry. Data with no matching binding is ignored. Entries that are
        /// already selected are never cleared, so callers that need a fresh state must pass
        /// unselected bindings.
        /// </summary>
        private void SelectHazardIndicationDataBindingsFromHazardIndicationData(
            List<HazardIndicationDataBinding> dataBinding,
            List<HazardIndicationData> data)
            {
                foreach (HazardIndicationData hazard in data)
                {
                    foreach (var binding in dataBinding)
                    {

                        if (binding.ID == hazard.ID)
                        {
                            binding.Selected = true;
                            break;
                        }
                    }
                }
            }

        /// <summary>
        /// Works out MixLabSetting in this order: the stored ATP and ruleset, or model defaults for
        /// either, looked up as a pair; then the model's default setting; then whatever the user
        /// picks in the options dialog. After that it sets the description ATP from the stored
        /// option or the default, and persists all three values through SaveSettings.
        /// </summary>
        private void SetAtpVersions()
            {
                CommonMethods.InitMethod();

                var atp = default(int?);
                string ruleset = null;

                JALVIREN.MixtureCalculation.Domain.Setting tempSelectedSetting = null;


                // Load CalculationAtp from file
                if (SettingsManager.Current.Options.ContainsKey("CalculationAtp"))
                {
                    // The stored option value must be a boxed int, since unboxing with a cast
                    // fails on any other type.
                    atp = (int)SettingsManager.Current.Options["CalculationAtp"].Value;
                }
                else
                {
                    atp = Model.GetDefaultCalculationAtp();
                }

                // Load MCMRuleset from file
                if (SettingsManager.Current.Options.ContainsKey("MCMRuleset"))
                {
                    ruleset = (string)SettingsManager.Current.Options["MCMRuleset"].Value;
                }
                else
                {
                    ruleset = Model.GetDefaultRuleset();
                }

                // Get default setting based on CalculationAtp and/or MCMRuleset
                if (atp.HasValue && !string.IsNullOrEmpty(ruleset))
                {
                    tempSelectedSetting = Model.GetSettingByAtpAndRuleset(atp.Value, ruleset);
                }

                if (tempSelectedSetting != null)
                {
                    MixLabSetting = tempSelectedSetting;
                }
                else
                {
                    MixLabSetting = Model.GetDefaultSetting();
                }

                // If there's no setting open options panel so the user can select a setting
                if (MixLabSetting == null)
                {
                    frmOptions frmOptions = new frmOptions();
                    frmOptions.ShowDialog();
                    MixLabSetting = frmOptions.MixLabSetting;
                }

                // Load DescriptionAtp from file
                if (SettingsManager.Current.Options.ContainsKey("DescriptionAtp"))
                {
                    // DescriptionVersion is set on whichever setting object was chosen above,
                    // overriding the value that object came with.
                    MixLabSetting.DescriptionVersion = (int)SettingsManager.Current.Options["DescriptionAtp"].Value;
                }
                else
                {
                    MixLabSetting.DescriptionVersion = Model.GetDefaultDescriptionAtp();
                }

                // Saving at once writes any defaults used above into the options, so the next
                // start reads them back from the stored options.
                SaveSettings();
            }

        /// <summary>
        /// Attaches every grid and category combo box to its BindingSource field. After this,
        /// changing a source's data refreshes its control without touching the control itself.
        /// </summary>
        private void SetBindings()
            {
                CommonMethods.InitMethod();

                dgvPhysical.DataSource = bsPhysical;
                dgvPhysicalSupplemental.DataSource = bsPhysicalSupplemental;
                dgvHealthSupplementalInformation.DataSource = bsHealthSupplemental;
                dgvEnvironmentalSupplemental.DataSource = bsEnvironmentalSupplemental;
                dgvSupplemental.DataSource = bsSupplemental;
                dgvIngredients.DataSource = bsIngredients;

                cbSkinSensitizationCategory.DataSource = bsSkinSensitization;
                cbEyeDamageAndIrritationCategory.DataSource = bsEyeDamageAndIrritation;
                cbRespiratorySensitizationCategory.DataSource = bsRespiratory;
                cbSkinCorrosionAndIrritationCategory.DataSource = bsSkinCorrosionAndIrritation;

                cbStotSingleExposureCategory.DataSource = bsStotSingleExposure;
                cbStotRepeatedExposureCategory.DataSource = bsStotRepeatedExposure;

                cbAspirationHazardCategory.DataSource = bsAspirationHazard;
                cbKinematicViscosityRanges.DataSource = bsKineticViscosityRanges;
                cbAcuteToxicityInhalationCategory.DataSource = bsAcuteInhalationToxicity;
                cbAcuteToxicityDermalCategory.DataSource = bsAcuteDermalToxicity;
                cbAcuteToxicityOralCategory.DataSource = bsAcuteOralToxicity;
                cbAquaticToxicityAcuteCategory.DataSource = bsAquaticToxicityAcute;
                cbAquaticToxicityChronicCategory.DataSource = bsAquaticToxicityChronic;
                cbOzoneLayerCategory.DataSource = bsOzoneLayer;

                this.cbAcuteToxicityPhysicalState.DataSource = bsAcuteToxicityPhysicalStates;


            }

        private void SetDataGridLayoutForIngredients(DataGridView dataGrid)
            {
                CommonMethods.InitMethod();

                DataGridViewButtonColumn ButtonColumnEdit = new DataGridViewButtonColumn();
                dataGrid.Columns.Add(ButtonColumnEdit);
                ButtonColumnEdit.CellTemplate = new DataGridViewButtonCell();
                ButtonColumnEdit.CellTemplate.Style.BackColor = System.Drawing.Color.DarkSlateGray;
                ButtonColumnEdit.CellTemplate.Style.SelectionBackColor = System.Drawing.Color.DarkSlateGray;
                ButtonColumnEdit.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                ButtonColumnEdit.FlatStyle = FlatStyle.Standard;
                ButtonColumnEdit.HeaderText = "";
                ButtonColumnEdit.Name = "Edit";
                ButtonColumnEdit.UseColumnTextForButtonValue = true;
                ButtonColumnEdit.DisplayIndex = 6;

                if (this.HasImportIngredientPermission)
                {
                    DataGridViewButtonColumn ButtonColumnRefresh = new DataGridViewButtonColumn();
                    dataGrid.Columns.Add(ButtonColumnRefresh);
                    // The custom cell painting handler is hooked only when the Refresh column
                    // exists.
                    dataGrid.CellPainting += dgv_CellPainting;
                    ButtonColumnRefresh.CellTemplate = new DataGridViewButtonCell();
                    ButtonColumnRefresh.CellTemplate.Style.BackColor = System.Drawing.Color.DarkSlateGray;
                    ButtonColumnRefresh.CellTemplate.Style.SelectionBackColor = System.Drawing.Color.DarkSlateGray;
                    ButtonColumnRefresh.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    ButtonColumnRefresh.FlatStyle = FlatStyle.Standard;
                    ButtonColumnRefresh.HeaderText = "";
                    ButtonColumnRefresh.Name = "Refresh";
                    ButtonColumnRefresh.UseColumnTextForButtonValue = true;
                    ButtonColumnRefresh.DisplayIndex = 7;
                    ButtonColumnRefresh.ReadOnly = true;
                    ButtonColumnRefresh.Visible = true;
                }

                DataGridViewButtonColumn ButtonColumnSave = new DataGridViewButtonColumn();
                dataGrid.Columns.Add(ButtonColumnSave);
                ButtonColumnSave.CellTemplate = new DataGridViewButtonCell();
                ButtonColumnSave.CellTemplate.Style.BackColor = System.Drawing.Color.DarkSlateGray;
                ButtonColumnSave.CellTemplate.Style.SelectionBackColor = System.Drawing.Color.DarkSlateGray;
                ButtonColumnSave.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                ButtonColumnSave.FlatStyle = FlatStyle.Standard;
                ButtonColumnSave.HeaderText = "";
                ButtonColumnSave.Name = "Save";
                ButtonColumnSave.UseColumnTextForButtonValue = true;
                ButtonColumnSave.DisplayIndex = 8;

                DataGridViewButtonColumn ButtonColumnDelete = new DataGridViewButtonColumn();
                dataGrid.Columns.Add(ButtonColumnDelete);
                ButtonColumnDelete.CellTemplate = new DataGridViewButtonCell();
                ButtonColumnDelete.CellTemplate.Style.BackColor = System.Drawing.Color.DarkSlateGray;
                ButtonColumnDelete.CellTemplate.Style.SelectionBackColor = System.Drawing.Color.DarkSlateGray;
                ButtonColumnDelete.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                ButtonColumnDelete.FlatStyle = FlatStyle.Standard;
                ButtonColumnDelete.HeaderText = "";
                ButtonColumnDelete.Name = "Delete";
                ButtonColumnDelete.UseColumnTextForButtonValue = true;
                ButtonColumnDelete.DisplayIndex = 9;

                // Internal IDs and the hazard collections stay hidden; they are kept on the row
                // objects for the calculation and tooltips.
                dataGrid.Columns["ID"].Visible = false;
                dataGrid.Columns["Hazards"].Visible = false;
                dataGrid.Columns["Description"].Visible = false;

                // The identifying columns come first and are read-only, so values can only change
                // through the Edit and Refresh buttons.
                dataGrid.Columns["Number"].DisplayIndex = 0;
                dataGrid.Columns["Number"].ReadOnly = true;

                dataGrid.Columns["Name"].DisplayIndex = 1;
                dataGrid.Columns["Name"].ReadOnly = true;

                dataGrid.Columns["Concentration"].DisplayIndex = 2;
                dataGrid.Columns["Concentration"].ReadOnly = true;
                dataGrid.Columns["Concentration"].HeaderText = "Conc.(%)";

                dataGrid.Columns["EcIndexNumber"].DisplayIndex = 3;
                dataGrid.Columns["EcIndexNumber"].ReadOnly = true;
                dataGrid.Columns["EcIndexNumber"].HeaderText = "EC Index";

                dataGrid.Columns["CasNumber"].DisplayIndex = 4;
                dataGrid.Columns["CasNumber"].ReadOnly = true;
                dataGrid.Columns["CasNumber"].HeaderText = "CAS";

                dataGrid.Columns["ReachRegistrationNumber"].Visible = false;

                dataGrid.Columns["HazardsBinding"].Visible = false;

                dataGrid.CellToolTipTextNeeded += dgvIngredients_CellToolTipTextNeeded;
            }

        private void SetFormName()
            {
                CommonMethods.InitMethod();

                // GetEntryAssembly returns null when no managed entry assembly exists, so the
                // assembly that defines this form is used instead.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly() ?? typeof(frmMain).Assembly;
                string productName = ((System.Reflection.AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly,
                                                                typeof(System.Reflection.AssemblyProductAttribute), false)).Product;
                Version appVersion = assembly.GetName().Version;

                string atp = MixLabSetting.Atp.ToString();
                atp = atp != null ? "ATP" + atp : "";
                this.Text = $"{productName} {atp} v.{appVersion.Major}.{appVersion.Minor}.{appVersion.Build}.{appVersion.Revision}";
                if (InterfaceBlock.Current.UserName.ToLower() == this.DemoUser)
                {
                    this.Text = this.Text + " - DEMO MODE";
                }
                CommonMethods.InitMethod();
            }

        /// <summary>
        /// Fills PhysicalStates from the model; LoadPhysicalStateList binds the combo boxes to this
        /// data later.
        /// </summary>
        private void SetPhysicalStateList()
            {
                CommonMethods.InitMethod();

                PhysicalStates = Model.ListPhysicalStates();
            }

        /// <summary>
        /// Turns every name of the Status enum into a dictionary entry whose key and value are both
        /// that name. TranslateStatusList then runs on the finished list. The keys stay the enum
        /// names, so LoadStatusList selects by enum name.
        /// </summary>
        private void SetStatusList()
            {
                CommonMethods.InitMethod();

                var enumToList = Enum.GetNames(typeof(JALVIREN.MixtureCalculation.Domain.Constant.Status));
                var tempStatusList = new Dictionary<string, string>();
                foreach (var value in enumToList)
                {
                    tempStatusList.Add(value, value);
                }

                StatusList = tempStatusList;

                TranslateStatusList();

            }
    }
}
