/*
 * Lets the user pick the calculation ATP, ruleset, description ATP and interface language, and
 * persists the first three. The constructor resolves the IMixLab service and builds the current
 * Setting from the SettingsManager options, falling back to service defaults; Load fills the combo
 * boxes from the service lists and preselects that setting. OK turns the selection into a Setting,
 * writes and saves the options, and switches the InterfaceBlock language when it changed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Interfaces;

namespace MixLab
{
    /// <summary>
    /// The settings a calculation runs under: calculation ATP, ruleset and the ATP of the
    /// descriptions, plus the language of the texts. OK stores them in the user's options
    /// (CalculationAtp, MCMRuleset, DescriptionAtp), where frmMain reads them at start-up.
    /// </summary>
    public partial class frmOptions : Form
    {
        /// <summary>
        /// Resolved once in the constructor and used for defaults, lookups and the combo box lists.
        /// </summary>
        private IMixLab Model;

        /// <summary>
        /// The chosen setting; until OK it is the setting in use, so a cancelled dialog hands that
        /// back unchanged.
        /// </summary>
        public Setting MixLabSetting { get; private set; }

        public frmOptions()
        {
            // Must be assigned before GetCurrentSetting runs, since that method asks the service
            // for defaults.
            Model = ServiceLocator.Current.GetInstance<IMixLab>();
            InitializeComponent();
            TranslateForm();
            // Set before Load runs, because Load selects its ATP, ruleset and description version
            // in the combo boxes.
            MixLabSetting = GetCurrentSetting();
        }

        private void TranslateForm()
        {
            CommonMethods.InitMethod();

            Text = Translator.TranslateLabel(108, "#Settings#");
            btnCancel.Text = Translator.TranslateLabel(001, "#Cancel#");
        }

        /// <summary>
        /// The setting of the saved options, else the service's defaults.
        /// </summary>
        private Setting GetCurrentSetting()
        {
            CommonMethods.InitMethod();

            var options = SettingsManager.Current.Options;
            int atp = options.ContainsKey("CalculationAtp") ? (int)options["CalculationAtp"].Value : Model.GetDefaultCalculationAtp();
            string ruleset = options.ContainsKey("MCMRuleset") ? (string)options["MCMRuleset"].Value : Model.GetDefaultRuleset();

            // The lookup is skipped when no ruleset is known; if the saved pair matches no
            // setting, the service's default setting is taken even though it may carry another
            // ATP, and only when that is null too is a new Setting built from the two values.
            Setting setting = (string.IsNullOrEmpty(ruleset) ? null : Model.GetSettingByAtpAndRuleset(atp, ruleset))
                ?? Model.GetDefaultSetting()
                ?? new Setting { Atp = atp, Ruleset = ruleset };
            // Overwrites the description version on every path, replacing whatever the found
            // setting carried.
            setting.DescriptionVersion = options.ContainsKey("DescriptionAtp") ? (int)options["DescriptionAtp"].Value : Model.GetDefaultDescriptionAtp();
            return setting;
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // These lists also fix the types the OK handler casts to: ATPs and description
                // versions must be ints, rulesets strings.
                cbAtp.DataSource = Model.ListAtps();
                cbAtp.SelectedItem = MixLabSetting.Atp;
                cbRuleset.DataSource = Model.ListRulesets();
                cbRuleset.SelectedItem = MixLabSetting.Ruleset;
                cbDescriptionVersion.DataSource = Model.ListAtpVersions();
                cbDescriptionVersion.SelectedItem = MixLabSetting.DescriptionVersion;

                var languages = Model.ListLanguages();
                // With no languages the combo stays empty, SelectedValue is null and OK leaves the
                // language alone; if the current language is not listed, the first entry stays
                // selected and OK switches to it.
                if (languages != null && languages.Count > 0)
                {
                    cbLanguage.DisplayMember = "Value";
                    cbLanguage.ValueMember = "Key";
                    cbLanguage.DataSource = languages.ToList();
                    if (languages.ContainsKey(InterfaceBlock.Current.LanguageID))
                    {
                        cbLanguage.SelectedValue = InterfaceBlock.Current.LanguageID;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
            finally
            {
                // Runs on success and on error, so a failed load does not leave the wait cursor
                // showing.
                Cursor = Cursors.Arrow;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // Guards the casts below; after the message the dialog stays open.
                if (cbAtp.SelectedItem == null || cbRuleset.SelectedItem == null || cbDescriptionVersion.SelectedItem == null)
                {
                    MessageBox.Show("Please choose an ATP, a ruleset and a description version.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int atp = (int)cbAtp.SelectedItem;
                string ruleset = (string)cbRuleset.SelectedItem;
                // Unlike at start-up, an unknown pair gets a new Setting instead of the service's
                // default setting.
                Setting setting = Model.GetSettingByAtpAndRuleset(atp, ruleset) ?? new Setting { Atp = atp, Ruleset = ruleset };
                setting.DescriptionVersion = (int)cbDescriptionVersion.SelectedItem;
                MixLabSetting = setting;

                // The keys match those GetCurrentSetting reads, so the next dialog and start-up
                // see these values; all three are set before the single Save.
                SaveOption("CalculationAtp", setting.Atp);
                SaveOption("DescriptionAtp", setting.DescriptionVersion);
                SaveOption("MCMRuleset", setting.Ruleset);
                SettingsManager.Current.Save();

                // A new language takes effect at once: the main form translates itself again.
                if (cbLanguage.SelectedValue is int languageId && languageId != InterfaceBlock.Current.LanguageID)
                {
                    // Set before TranslateForm and the owner's retranslation so both run after the
                    // switch; the owner is retranslated only when it is a frmMain.
                    InterfaceBlock.Current.LanguageID = languageId;
                    TranslateForm();
                    (Owner as frmMain)?.RetranslateForm();
                }

                DialogResult = DialogResult.OK;
                Close();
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Updates the option when the key exists, else adds it; this overload serves both ATP
        /// values.
        /// </summary>
        private static void SaveOption(string key, int value)
        {
            if (SettingsManager.Current.Options.ContainsKey(key))
            {
                SettingsManager.Current.Options[key].Value = value;
            }
            else
            {
                SettingsManager.Current.Options.Add(key, value);
            }
        }

        /// <summary>
        /// Same update-or-add as the int overload, used for the ruleset name.
        /// </summary>
        private static void SaveOption(string key, string value)
        {
            if (SettingsManager.Current.Options.ContainsKey(key))
            {
                SettingsManager.Current.Options[key].Value = value;
            }
            else
            {
                SettingsManager.Current.Options.Add(key, value);
            }
        }
    }
}
