/*
 * Loads a saved mixture file, calculates it through the model from the service locator under the
 * setting handed in, and shows three views: the result as HTML, a details page built from the
 * file's raw XML, and the log filtered by permission. The static Calculate and SaveResult are also
 * called by frmMain's integration-test helper, so both places calculate and write result files the
 * same way. The Result field holds the last calculation. It is cleared at the start of each run,
 * and the two save buttons are enabled only when it carries a mixture result. This lets the save
 * handlers read Result.MixtureResult without a null check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CommonServiceLocator;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using CalculationResult = JALVIREN.MixtureCalculation.Domain.MixLab.Result;

namespace MixLab
{
    /// <summary>
    /// Calculates a saved mixture file under the current setting and shows the result, the
    /// calculation details and the log. The result can be saved as "_Result.xml" (the file View
    /// Result opens) and as an Excel workbook.
    /// </summary>
    public partial class frmCalculator : Form
    {
        /// <summary>
        /// Resolved once in the constructor from the service locator; every load, calculation, HTML
        /// page and Excel export of this form goes through it.
        /// </summary>
        private IMixLab Model;
        /// <summary>
        /// The setting given by the caller; it supplies the ruleset, description version and ATP of
        /// every calculation here and is passed on to the Excel export.
        /// </summary>
        private Setting MixLabSetting;
        /// <summary>
        /// Null before the first run and reset to null at the start of each run, so a run that
        /// fails early leaves no stale result behind.
        /// </summary>
        private CalculationResult Result;

        public frmCalculator(string mixtureFilePath, Setting mixLabSetting)
        {
            Model = ServiceLocator.Current.GetInstance<IMixLab>();
            MixLabSetting = mixLabSetting;

            InitializeComponent();
            TranslateForm();

            // A null path leaves the box empty; File.Exists on an empty string is false, so
            // Calculate then warns instead of trying to load.
            txtMixtureFile.Text = mixtureFilePath ?? string.Empty;
            // Only users allowed to calculate can start a calculation.
            btnCalculate.Enabled = Permissions.HasCalculatePermission;
        }

        /// <summary>
        /// Calculates a mixture under a setting: the ruleset and description version go to the
        /// calculation, the result is then mapped to the setting's ATP.
        /// </summary>
        internal static CalculationResult Calculate(IMixLab model, MixtureData mixture, Setting setting)
        {
            CommonMethods.InitMethod();

            CalculationResult result = model.Calculate(mixture, setting.Ruleset, setting.DescriptionVersion);
            // Mapping is skipped when the calculation produced no mixture result, so callers get
            // the result back with a null MixtureResult and must check it themselves.
            if (result.MixtureResult != null)
            {
                result.MixtureResult = model.MapResultToRequestedAtpVersion(result.MixtureResult, setting.Atp);
            }
            return result;
        }

        private void TranslateForm()
        {
            CommonMethods.InitMethod();

            Text = Translator.TranslateLabel(5164, "#Calculator#");
            tpResult.Text = Translator.TranslateLabel(5226, "#View Result#");
            btnSaveResult.Text = Translator.TranslateLabel(41, "#Save#");
            btnClose.Text = Translator.TranslateLabel(2278, "#Exit#");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog
            {
                Filter = "Xml Configuration|*.xml",
                Title = Translator.TranslateLabel(40, "#Open#")
            };
            // The dialog starts in the current file's folder only when that file exists; otherwise
            // the dialog's own default folder is used.
            if (File.Exists(txtMixtureFile.Text))
            {
                openDialog.InitialDirectory = Path.GetDirectoryName(txtMixtureFile.Text);
            }
            // Cancelling leaves the current path untouched.
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                txtMixtureFile.Text = openDialog.FileName;
            }
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                string mixtureFile = txtMixtureFile.Text;
                // Checked before anything is reset, so a bad path keeps the previous result, views
                // and button states as they were.
                if (!File.Exists(mixtureFile))
                {
                    MessageBox.Show("Please choose a saved mixture file.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Cleared before calculating so that if any step below throws, both save buttons
                // stay disabled and cannot save an earlier result.
                Result = null;
                btnSaveResult.Enabled = btnSaveExcel.Enabled = false;

                // The file is read twice: here through the model into mixture data for the
                // calculation, and below as raw XML for the details page.
                MixtureData mixture = Model.GetMixtureFromConfiguration(mixtureFile);
                Result = Calculate(Model, mixture, MixLabSetting);

                // A run without a mixture result shows an empty page instead of the HTML of an
                // earlier run.
                wbResult.DocumentText = Result.MixtureResult == null ? string.Empty : Model.CreateMixtureResultHtml(Result.MixtureResult);

                // With no resolver the load does not fetch external DTDs or entities the file may
                // refer to.
                XmlDocument input = new XmlDocument { XmlResolver = null };
                input.Load(mixtureFile);
                // The file's schema version tells the details page which data model the raw XML
                // follows.
                int dataModel = new MixtureValidator().ValidateMixtureDataSchemaVersion(input);
                wbDetails.DocumentText = Model.CreateCalculationDetailsHtml(input.OuterXml, Result.Details, dataModel);

                // A missing log becomes an empty list, so the grid still binds and the filter has
                // something to enumerate.
                dgvLog.DataSource = CreateLog(Result.Log ?? new List<LogEntry>());

                btnSaveResult.Enabled = btnSaveExcel.Enabled = Result.MixtureResult != null;
                // Switches to the result tab even if the user had another tab open.
                tcResult.SelectedTab = tpResult;
            }
            catch (Exception ex)
            {
                // Failures from loading, validating or calculating all end here; the finally block
                // restores the cursor in every case.
                ErrorHandler.ShowErrorBox(ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The full log with the extended-log permission, else without its debug and info lines.
        /// </summary>
        private static List<LogEntry> CreateLog(List<LogEntry> log)
        {
            if (Permissions.HasReadExtendedLogPermission)
            {
                return log.ToList();
            }
            return log.Where(x => x.LogSeverity != LogSeverity.Debug && x.LogSeverity != LogSeverity.Info).ToList();
        }

        private void btnSaveResult_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                // The suggested name is the mixture file's name plus _Result.xml. For example,
                // Paint.xml becomes Paint_Result.xml, and the filter shows only files ending that
                // way.
                SaveFileDialog saveDialog = new SaveFileDialog
                {
                    Filter = "Calculation Result|*_Result.xml",
                    Title = Translator.TranslateLabel(5304, "#Save as#"),
                    FileName = Path.GetFileNameWithoutExtension(txtMixtureFile.Text) + "_Result.xml"
                };
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // MixtureResult is set here because the button is enabled only after a
                    // calculation that produced one.
                    SaveResult(Result.MixtureResult, saveDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Writes a result file as View Result reads it. The text declares utf-16 (XMLSerialize writes
        /// to a string), so it is written so: XmlDocument.Load refuses a utf-16 declaration in a file
        /// without its byte order mark.
        /// </summary>
        internal static void SaveResult(MixtureResult result, string file)
        {
            File.WriteAllText(file, CommonMethods.XMLSerialize(result), System.Text.Encoding.Unicode);
        }

        private void btnSaveExcel_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                SaveFileDialog saveDialog = new SaveFileDialog
                {
                    Filter = "Excel Workbook|*.xlsx",
                    Title = Translator.TranslateLabel(5304, "#Save as#"),
                    FileName = Path.GetFileNameWithoutExtension(txtMixtureFile.Text) + "_Result.xlsx"
                };
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // The wait cursor is set only after the dialog closes, so it does not show
                    // while the user picks a name.
                    Cursor = Cursors.WaitCursor;
                    // The workbook creator adds ".xlsx" itself, so the name goes without it.
                    Model.SaveExcel(Path.ChangeExtension(saveDialog.FileName, null), MixLabSetting, Result.MixtureResult);
                }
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
