/*
 * Lists every classification hazard from the model as rows that can be ticked. From the ticked
 * rows it either shows the label the model builds under the given setting, or, with a product
 * number, has the model build and store that label and shows the import log it returns. The
 * Hazards list is filled once on load and read back by SelectedHazards, which both buttons use.
 * Until a load succeeds the list is null, which gives an empty selection. Each handler shows
 * failures in an error box and restores the cursor in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Interfaces;

namespace MixLab
{
    /// <summary>
    /// Builds the label for a set of ticked classification hazards under the current setting.
    /// Users with the save-label permission can also store the label on a product (by number),
    /// which returns the import log.
    /// </summary>
    public partial class frmLabelling : Form
    {
        private IMixLab Model;
        private Setting MixLabSetting;
        /// <summary>
        /// Row objects behind the hazard grid; ticking a box changes a row's Selected flag, and the
        /// IDs of the selected rows are what the model receives.
        /// </summary>
        private List<HazardIndicationDataBinding> Hazards;

        public frmLabelling(Setting mixLabSetting)
        {
            Model = ServiceLocator.Current.GetInstance<IMixLab>();
            MixLabSetting = mixLabSetting;

            InitializeComponent();

            Text = Translator.TranslateLabel(173, "#Labelling#");
            btnExecuteLabelling.Text = Translator.TranslateLabel(173, "#Labelling#");
            lblProductNumber.Text = Translator.TranslateLabel(3439, "#Number#");
            btnClose.Text = Translator.TranslateLabel(2278, "#Exit#");
            // The number box follows the save button, so users without the permission can neither
            // type a number nor save.
            btnSaveLabel.Enabled = Permissions.HasSaveLabelToKosmosPermission;
            txtProductNumber.Enabled = btnSaveLabel.Enabled;
        }

        private void frmLabelling_Load(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // Each hazard is wrapped in a binding row so the grid can show a tick box next to
                // it.
                Hazards = Model.ListClassificationHazards().Select(x => new HazardIndicationDataBinding(x)).ToList();
                // Through a BindingSource, as frmMain's grids: Mono's grid edits no column bound to
                // a plain list, so its boxes could not be ticked.
                dgvHazards.DataSource = new BindingSource { DataSource = Hazards };
                // The layout is applied after binding, so the columns generated from the row type
                // exist for it to adjust.
                Common.SetDataGridLayout(dgvHazards);
                Common.SetDataGridLayoutForHazardIndicationInput(dgvHazards);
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

        private List<Guid> SelectedHazards()
        {
            // Commits a tick that is still being edited; without it, the box clicked last would
            // not yet be reflected in Hazards when the list is read.
            dgvHazards.EndEdit();
            // A load that failed leaves Hazards null, which gives an empty selection instead of an
            // exception.
            return (Hazards ?? new List<HazardIndicationDataBinding>()).Where(x => x.Selected).Select(x => x.ID).ToList();
        }

        private void btnExecuteLabelling_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // Only the IDs of the ticked hazards are passed; with none ticked the model gets
                // an empty list.
                MixtureResult result = Model.ExecuteLabelling(MixLabSetting, SelectedHazards());
                // A null result clears the view instead of leaving an earlier label visible.
                wbLabel.DocumentText = result == null ? string.Empty : Model.CreateMixtureResultHtml(result);
                tcOutput.SelectedTab = tpLabel;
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

        private void btnSaveLabel_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();

                int productNumber;
                // Only surrounding spaces are forgiven, so " 1234 " is read as 1234. An empty box
                // or "12a" is refused before any call is made.
                if (!int.TryParse(txtProductNumber.Text.Trim(), out productNumber))
                {
                    MessageBox.Show("The given number is invalid. Please enter a valid number.", "Invalid Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Cursor = Cursors.WaitCursor;
                // Builds and stores the label in one call; no label is shown here, only the import
                // log the call returns.
                JALVIREN.Import.Domain.Log log = Model.ExecuteLabellingAndSaveLabel(MixLabSetting, productNumber, SelectedHazards());
                // A null log shows as an empty grid instead of leaving the previous log visible.
                dgvLog.DataSource = log == null ? new List<JALVIREN.Import.Domain.LogItem>() : log.ToList();
                tcOutput.SelectedTab = tpLog;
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
