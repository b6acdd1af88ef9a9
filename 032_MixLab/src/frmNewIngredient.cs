/*
 * Collects an ingredient entered by hand and exposes its values as read-only properties for the
 * caller to read after the dialog returns OK. The Add button runs ReadValues, which checks the
 * inputs in a fixed order and copies them to the properties only after every check has passed;
 * Cancel, the Escape key or closing the window leave the properties untouched.
 */
using System;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;

namespace MixLab
{
    /// <summary>
    /// Asks for the identification and concentration of an ingredient that is added by hand. The
    /// values are checked as in the ingredient form; OK closes only with valid values.
    /// </summary>
    public partial class frmNewIngredient : Form
    {
        /// <summary>
        /// Stays null until ReadValues succeeds; the other string properties behave the same way,
        /// and Concentration stays 0.
        /// </summary>
        public string Number { get; private set; }
        public string IngredientName { get; private set; }
        public string EcIndexNumber { get; private set; }
        public string CasNumber { get; private set; }
        public string ReachRegistrationNumber { get; private set; }
        public decimal Concentration { get; private set; }

        public frmNewIngredient()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the translated texts replace the English captions
            // the designer set.
            TranslateForm();
        }

        private void TranslateForm()
        {
            CommonMethods.InitMethod();

            Text = Translator.TranslateLabel(5162, "#Add Ingredient#");
            lblNumber.Text = Translator.TranslateLabel(3439, "#Number#");
            lblName.Text = Translator.TranslateLabel(181, "#Name#");
            lblEcIndexNr.Text = Translator.TranslateLabel(199, "#EC Index Nr#");
            lblCasNr.Text = Translator.TranslateLabel(196, "#CAS Nr#");
            lblReachRegNr.Text = Translator.TranslateLabel(5204, "#REACH Reg Nr#");
            lblConcentration.Text = Translator.TranslateLabel(5201, "#Conc (%)#");
            btnAdd.Text = Translator.TranslateLabel(5162, "#Add Ingredient#");
            btnCancel.Text = Translator.TranslateLabel(001, "#Cancel#");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // On a failed check the dialog stays open with all inputs kept, so the user can
                // correct them and click again.
                if (!ReadValues())
                {
                    return;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // An exception from the checks is shown in an error box and the dialog stays open
                // without a result.
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Validates the inputs and copies them to the properties; false (after a message) when a
        /// value is wrong.
        /// </summary>
        private bool ReadValues()
        {
            CommonMethods.InitMethod();

            int number;
            // Surrounding spaces are ignored; text such as "12a" or a number beyond the int range
            // fails here.
            if (!int.TryParse(txtNumber.Text.Trim(), out number))
            {
                MessageBox.Show("The given number is invalid. Please enter a valid number.", "Invalid Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("The given name is invalid. Please enter a name with at least one character.", "Invalid Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            decimal? concentration = Common.ConvertToDecimal(txtConcentration.Text.Trim());
            // Both bounds are inclusive: "0" and "100" pass, while "100.5", "-1" or text that does
            // not convert are rejected.
            if (concentration == null || concentration > 100 || concentration < 0)
            {
                MessageBox.Show("The given concentration is invalid. Please enter a decimal value from 0 to 100.", "Invalid Concentration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // These three checks show no message in this method; they run only after number, name
            // and concentration have passed, and the first false ends the read.
            if (!Common.IsValidECIndexNr(txtEcIndexNr.Text) || !Common.IsValidCasNr(txtCasNr.Text) || !Common.IsValidReachRegistrationNr(txtReachRegNr.Text))
            {
                return false;
            }

            // Written back from the parsed int, so the input " 007 " is stored as "7".
            Number = number.ToString();
            IngredientName = txtName.Text;
            Concentration = concentration.Value;
            // An untouched masked box holds only its literals; it is stored as an empty string.
            EcIndexNumber = txtEcIndexNr.MaskCompleted ? txtEcIndexNr.Text : "";
            // Blank or whitespace-only input becomes an empty string; any other input is stored
            // trimmed.
            CasNumber = string.IsNullOrWhiteSpace(txtCasNr.Text) ? "" : txtCasNr.Text.Trim();
            ReachRegistrationNumber = txtReachRegNr.MaskCompleted ? txtReachRegNr.Text : "";
            return true;
        }
    }
}
