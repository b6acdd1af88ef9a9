/*
 * Looks up a product through the selection bar, imports it as an ingredient through the
 * IIngredients service and either closes the form with OK at once or shows a filtered log so the
 * user can confirm. SeverityList decides both whether the form closes on its own and which entries
 * users without extended log permission see. Data holds the imported product, or null after an
 * invalid product or an exception. The constructor builds the controls before translating them and
 * wiring the bar's events, because both steps touch controls that InitializeComponent creates.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using JALVIREN.MixtureCalculation.Domain.Data.Classes;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using JALVIREN.Framework.Translation;
using System.Windows.Forms;

namespace MixLab
{
    public partial class frmImportIngredient : Form
    {
        private IIngredients Model;

        public frmImportIngredient()
        {
            // Resolved once here; every lookup on this form uses this instance.
            Model = ServiceLocator.Current.GetInstance<IIngredients>();
            // These three severities block closing the form on its own, and they limit which
            // entries are listed when the user lacks extended log permission.
            SeverityList = new List<LogSeverity>
            {
                LogSeverity.MandatoryInformationMissing,
                LogSeverity.MandatoryInformationContradiction,
                LogSeverity.ErrorWithoutOAH
            };
            InitializeComponent();
            TranslateForm();
            productSelectionBar1.TranslateControl();
            productSelectionBar1.ProductFound += this.ProductSelectionBar_ProductFound;
            productSelectionBar1.ProductNotFound += this.ProductSelectionBar_ProductNotFound;
        }

        private void TranslateForm()
        {
            CommonMethods.InitMethod();
            this.Text = Translator.TranslateLabel(5165, "#Import Ingredient#");
            TranslateButtons();
            TranslateDataGridView(dgvLogging);
        }

        /// <summary>
        /// Each header is renamed only if its column exists. At construction the grid has no
        /// columns yet, so this does nothing until FormatDgvLogging calls it after data is bound.
        /// </summary>
        private void TranslateDataGridView(DataGridView dgv)
        {
            CommonMethods.InitMethod();
            if (dgv.Columns.Contains("Time"))
            {
                dgv.Columns["Time"].HeaderText = Translator.TranslateLabel(2236, "#Time#");
            }
            if (dgv.Columns.Contains("LogSeverity"))
            {
                dgv.Columns["LogSeverity"].HeaderText = Translator.TranslateLabel(4486, "#Severity#");
            }
            if (dgv.Columns.Contains("Location"))
            {
                dgv.Columns["Location"].HeaderText = Translator.TranslateLabel(3264, "#Location#");
            }
            if (dgv.Columns.Contains("Message"))
            {
                dgv.Columns["Message"].HeaderText = Translator.TranslateLabel(4061, "#Message#");
            }
            if (dgv.Columns.Contains("Description"))
            {
                dgv.Columns["Description"].HeaderText = Translator.TranslateLabel(3772, "#Description#");
            }
        }

        private void TranslateButtons()
        {
            CommonMethods.InitMethod();
            this.btnImportIngredient.Text = Translator.TranslateLabel(5165, "#Import Ingredient#");
        }

        private void ProductSelectionBar_ProductNotFound(object sender)
        {
            CommonMethods.InitMethod();
            MessageBox.Show(Translator.TranslateLabel(22, "#Product not found#"));
        }

        private void ProductSelectionBar_ProductFound(object sender)
        {
            CommonMethods.InitMethod();
            try
            {
                Cursor = Cursors.WaitCursor;
                dgvLogging.Refresh();
                // Imports whatever number the selection bar currently holds.
                Ingredient ingredient = Model.ImportIngredient(productSelectionBar1.ProductNumber);
                if (ingredient.Product.IsValid)
                {
                    Data = ingredient.Product;
                    // Two entries are dropped by exact text match: the description "Concentration
                    // set to 100 percent." and the message about physical state. Any other wording
                    // stays in the log.
                    List<LogEntry> log = ingredient.Log.Where(x => x.Description != $"Concentration set to {100} percent." && x.Message != "Physical State during Use not found").ToList();
                    
                    // If no remaining entry has a severity in SeverityList, the click handler runs
                    // directly. For example, a log holding only entries of other severities sets
                    // DialogResult to OK and closes the form without showing the grid.
                    if (!log.Any(x=> SeverityList.Contains(x.LogSeverity)))
                    {
                        this.btnImportIngredient_Click(this, new EventArgs());
                        return;
                    }
                    // A blocking entry exists, so the grid and the confirm button appear and the
                    // form waits for the user.
                    btnImportIngredient.Visible = true;
                    dgvLogging.Visible = true;
                    dgvLogging.DataSource = CreateLog(log);
                    FormatDgvLogging();

                }
                else
                {
                    // An invalid product clears Data and hides any earlier log, so no result from
                    // a previous lookup is left behind.
                    Data = null;
                    btnImportIngredient.Visible = false;
                    dgvLogging.Visible = false;
                    dgvLogging.DataSource = null;
                    MessageBox.Show("Ingrediënt is nog niet in orde");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
                // The form stays open after an error, but Data is cleared.
                Data = null;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        List<LogSeverity> SeverityList { get; set; }
        private void btnImportIngredient_Click(object sender, EventArgs e)
        {
            CommonMethods.InitMethod();
            try
            {
                // Setting DialogResult marks the outcome as OK before the form closes.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
                Data = null;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Set only by the product-found handler and the error paths; it is null if no lookup has
        /// succeeded.
        /// </summary>
        public ProductData Data { get; set; }

        /// <summary>
        /// With extended log permission the whole filtered log is returned. Otherwise only entries
        /// whose severity is in SeverityList are kept, copied into new LogEntry objects that carry
        /// Time, LogSeverity, Message and Description.
        /// </summary>
        private List<LogEntry> CreateLog(List<LogEntry> log)
        {
            CommonMethods.InitMethod();
            if (Permissions.HasReadExtendedLogPermission)
            {
                return log.ToList();
            }
            return log.Where(x => SeverityList.Contains(x.LogSeverity)).Select(x => new LogEntry() { Time = x.Time, LogSeverity = x.LogSeverity, Message = x.Message, Description = x.Description }).ToList();
        }

        /// <summary>
        /// Each row is coloured by the second cell converted to an integer: 4 gives DeepPink with
        /// white text, 3 red with white text, 2 orange and 1 powder blue. Other values keep the
        /// default style. Column indexes 0 to 4 require at least five bound columns.
        /// </summary>
        private void FormatDgvLogging()
        {
            CommonMethods.InitMethod();
            foreach (DataGridViewRow row in this.dgvLogging.Rows)
            {
                if (Convert.ToInt32(row.Cells[1].Value) == 4)
                {
                    row.DefaultCellStyle.BackColor = Color.DeepPink;
                    row.DefaultCellStyle.ForeColor = Color.White;
                }
                if (Convert.ToInt32(row.Cells[1].Value) == 3)
                {
                    row.DefaultCellStyle.BackColor = Color.Red;
                    row.DefaultCellStyle.ForeColor = Color.White;
                }
                if (Convert.ToInt32(row.Cells[1].Value) == 2)
                {
                    row.DefaultCellStyle.BackColor = Color.Orange;
                }
                if (Convert.ToInt32(row.Cells[1].Value) == 1)
                {
                    row.DefaultCellStyle.BackColor = Color.PowderBlue;
                }
            }
            // The first four columns fit their visible content and the fifth takes the remaining
            // width.
            this.dgvLogging.Columns[0].AutoSizeMode =DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvLogging.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvLogging.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvLogging.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvLogging.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Headers are translated here because the columns exist only after DataSource has been
            // set.
            TranslateDataGridView(dgvLogging);
        }
    }
}
