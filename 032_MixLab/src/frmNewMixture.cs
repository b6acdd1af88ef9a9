/*
 * Collects the details of a new mixture in a dialog and, once Create passes validation, leaves the
 * cleaned values in public fields for the caller to read after the dialog closes with
 * DialogResult.OK. On load it binds the status list to the dictionary given to the constructor and
 * the usage list to physical states fetched from the model resolved through the service locator,
 * then overwrites the designer texts with translated ones. Validation trims each text box in place
 * and stops at the first bad name, number or pH with a message box, copying the remaining values
 * out only after all checks pass. Cancel closes with DialogResult.Cancel and sets none of the
 * public fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain.Datasets;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using JALVIREN.Framework.Translation;
using CommonServiceLocator;

namespace MixLab
{
    public partial class frmNewMixture : Form
    {
        #region Private Fields

        /// <summary>
        /// Resolved in the constructor so it is ready when the Load event calls LoadForm, its only
        /// user here.
        /// </summary>
        private IMixLab Model;
        /// <summary>
        /// Each key is the stored status value and each value is the text shown in the status list.
        /// </summary>
        private Dictionary<string, string> StatusList;

        #endregion

        #region Public Fields

        /// <summary>
        /// 1 for no test results, 2 for not corrosive, 3 for corrosive; written only by
        /// ValidateValues.
        /// </summary>
        public int AcidAlkaline;
        public string Description;
        public string MixtureName;
        public string Number;
        /// <summary>
        /// Empty string when the box is blank, otherwise the ToString form of the decimal returned
        /// by Common.ConvertToDecimal rather than the raw typed text.
        /// </summary>
        public string pH;
        public string Status;
        /// <summary>
        /// The ps_Id of the selected physical state.
        /// </summary>
        public Guid Usage;

        #endregion

        #region Constructor

        public frmNewMixture(Dictionary<string, string> statusList)
        {
            CommonMethods.InitMethod();

            StatusList = statusList;
            Model = ServiceLocator.Current.GetInstance<IMixLab>();

            InitializeComponent();

            // The status list is disabled in the designer, so only users passing this permission
            // check can change the status from its first entry.
            if (Permissions.IsJalvirenUser)
            {
                cbStatus.Enabled = true;
            }
        }

        #endregion

        #region Private Methods

        #region Translation

        private void TranslateForm()
        {
            CommonMethods.InitMethod();

            // Each TranslateLabel call takes a numeric label id plus a fallback text.
            Text = Translator.TranslateLabel(5168, "#New Mixture#");
            TranslateButtons();
            TranslateGroupBoxes();
            TranslateLabels();
            TranslateRadioButtons();
        }

        private void TranslateButtons()
        {
            CommonMethods.InitMethod();

            btnCreate.Text = Translator.TranslateLabel(4153, "#Create#");
            btnCancel.Text = Translator.TranslateLabel(001, "#Cancel#");
        }

        private void TranslateGroupBoxes()
        {
            CommonMethods.InitMethod();

            gbAcidAlkalineReserve.Text = Translator.TranslateLabel(5211, "#AcidAlkalineReserve#");
        }

        private void TranslateLabels()
        {
            CommonMethods.InitMethod();

            lblDescription.Text = Translator.TranslateLabel(3772, "#Description#");
            lblName.Text = Translator.TranslateLabel(181, "#Name#");
            lblNumber.Text = Translator.TranslateLabel(3439, "#Number#");
            lblMixturePh.Text = Translator.TranslateLabel(5173, "#pH#");
            lblPhysicalStateDuringUse.Text = Translator.TranslateLabel(5224, "#Usage#");
            lblStatus.Text = Translator.TranslateLabel(210, "#Status#");
        }

        private void TranslateRadioButtons()
        {
            CommonMethods.InitMethod();

            rbAcidAlkalineReserveCorrosive.Text = Translator.TranslateLabel(5197, "#Corrosive#");
            rbAcidAlkalineReserveNotCorrosive.Text = Translator.TranslateLabel(5198, "#Not Corrosive#");
            rbAcidAlkalineReserveNoTestResults.Text = Translator.TranslateLabel(5199, "#No Test Results#");
        }

        #endregion

        #region Event Methods

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateValues())
                {
                    // OK is set only after every check passes, so a caller seeing OK can rely on
                    // the public fields being filled from this attempt.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        private void frmNewMixture_Load(object sender, EventArgs e)
        {
            CommonMethods.InitMethod();

            try
            {
                // LoadForm runs first; if it throws, translation is skipped and only the error box
                // appears.
                LoadForm();
                TranslateForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        private void LoadForm()
        {
            CommonMethods.InitMethod();

            // The BindingSource exposes the dictionary as KeyValuePair items, so "value" selects
            // the shown text and "key" the selected value.
            BindingSource source1 = new BindingSource(StatusList, null);
            cbStatus.DisplayMember = "value";
            cbStatus.ValueMember = "key";
            cbStatus.DataSource = source1;

            tdsmc_PhysicalStates ps = Model.ListPhysicalStates();
            cbUsage.DisplayMember = "ps_Description";
            cbUsage.ValueMember = "ps_Id";
            // The usage list is bound to the mc_PhysicalStates table of the typed dataset returned
            // by the model.
            cbUsage.DataSource = ps.mc_PhysicalStates;
        }

        private bool ValidateValues()
        {
            CommonMethods.InitMethod();

            // The trimmed text is written back into the box, so " Mix A " is shown and stored as
            // "Mix A".
            txtName.Text = txtName.Text.Trim();
            if (txtName.Text == string.Empty)
            {
                MessageBox.Show("The given name for the mixture is invalid. Please enter a name with at least one character.", "Invalid Name", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            txtDescription.Text = txtDescription.Text.Trim();
            // An empty description sets Description to null, as on a fresh form.
            if (txtDescription.Text != string.Empty)
            {
                Description = txtDescription.Text;
            }
            else
            {
                Description = null;
            }

            txtNumber.Text = txtNumber.Text.Trim();
            // Text such as "12a" or "3000000000", which is beyond the Int32 range, fails here; the
            // parsed number is discarded and Number keeps the text.
            if (txtNumber.Text == "" || !Int32.TryParse(txtNumber.Text, out int tmp))
            {
                MessageBox.Show("The given number is invalid. Please enter a valid number.", "Invalid Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            txtPh.Text = txtPh.Text.Trim();
            if (txtPh.Text.Equals(string.Empty))
            {
                pH = string.Empty;
            }
            else
            {
                decimal? tmpPh = Common.ConvertToDecimal(txtPh.Text);
                // A null result means the text could not be read as a decimal.
                if (tmpPh == null)
                {
                    MessageBox.Show("The given pH value is not in the right format.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                pH = tmpPh.Value.ToString();
            }

            MixtureName = txtName.Text;
            Number = txtNumber.Text;
            // With nothing selected, SelectedValue is null and this unboxing cast throws, which
            // btnCreate_Click catches and shows in an error box.
            Usage = (Guid) cbUsage.SelectedValue;
            Status = (string) cbStatus.SelectedValue;

            // The radio buttons share one group box, so at most one is checked; NoTestResults
            // starts checked, giving 1 when the user changes nothing.
            if (rbAcidAlkalineReserveNoTestResults.Checked)
                AcidAlkaline = 1;
            if (rbAcidAlkalineReserveNotCorrosive.Checked)
                AcidAlkaline = 2;
            if (rbAcidAlkalineReserveCorrosive.Checked)
                AcidAlkaline = 3;

            return true;
        }

        #endregion

        #endregion
    }
}
