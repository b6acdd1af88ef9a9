/*
 * Wires the main mixture form's radio buttons and menu items to their actions. Each radio-button
 * handler switches one hazard input between a picked category and measured values: it enables the
 * active controls, disables the others, and clears their text or resets their combo box to the
 * first entry. The menu handlers open dialogs, load mixtures from XML files, save them back and
 * open help documents. MixtureFilePath, PreviousFileLocation and MixLabSetting are shared between
 * the handlers. Save falls back to Save As when no path is known, and New Mixture and Calculator
 * call Save themselves. Every handler catches its exceptions and shows them instead of letting
 * them reach the message loop.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Translation;
using JALVIREN.MixtureCalculation.Domain.Data;

namespace MixLab
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Event handler. Called by rbAcuteOralToxicityCategory for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbAcuteOralToxicityCategory_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the category picker and disables the LD50 entry. This handler has no Checked
            // test, so it runs on every state change of its button, on unchecking as well as
            // checking.
            try
            {
                this.lblAcuteToxicityOralCategory.Enabled = true;
                this.cbAcuteToxicityOralCategory.Enabled = true;
                this.lblAcuteOralLD50.Enabled = false;
                this.txtAcuteOralLD50.Enabled = false;
                // The LD50 box is emptied, not only disabled, because a disabled TextBox still
                // holds its Text and would still return the old number.
                this.txtAcuteOralLD50.Text = "";
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbAcuteOralToxicityLD50 for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbAcuteOralToxicityLD50_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the category handler: the LD50 box becomes the active input and the
            // category picker is switched off. Like its partner, it runs on any change of its
            // button's state.
            try
            {
                this.lblAcuteToxicityOralCategory.Enabled = false;
                this.cbAcuteToxicityOralCategory.Enabled = false;
                // Returns the category combo to its first entry so a category picked earlier does
                // not stay selected behind the disabled control. If the combo has no items,
                // setting index 0 throws ArgumentOutOfRangeException, which the catch below shows.
                this.cbAcuteToxicityOralCategory.SelectedIndex = 0;
                this.lblAcuteOralLD50.Enabled = true;
                this.txtAcuteOralLD50.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbAspirationHazardCategory for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbAspirationHazardCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The buttons being unchecked in this group also raise CheckedChanged. This test
                // makes them return without changes, so only the newly checked button's handler
                // sets up the controls and the handlers of the group do not undo each other.
                if (this.rbAspirationHazardCategory.Checked == true)
                {
                    // Category mode: only the aspiration category picker stays active. Every
                    // measured-viscosity input is disabled, and each text box is emptied so no old
                    // figure stays behind a disabled control.
                    this.lblAspirationHazardCategory.Enabled = true;
                    this.cbAspirationHazardCategory.Enabled = true;
                    this.lblKinematicViscosity.Enabled = false;
                    this.lblKinematicViscosityUnit.Enabled = false;
                    this.txtKinematicViscosity.Enabled = false;
                    this.txtKinematicViscosity.Text = "";
                    this.lblDynamicViscosity.Enabled = false;
                    this.lblDynamicViscosityUnit.Enabled = false;
                    this.txtDynamicViscosity.Enabled = false;
                    this.txtDynamicViscosity.Text = "";
                    this.lblDensity.Enabled = false;
                    this.lblDensityUnit.Enabled = false;
                    this.txtDensity.Enabled = false;
                    this.txtDensity.Text = "";
                    this.lblKinematicViscosityRange.Enabled = false;
                    this.cbKinematicViscosityRanges.Enabled = false;
                    // The viscosity range combo goes back to its first entry, the same reset the
                    // other viscosity modes apply to combos they disable.
                    this.cbKinematicViscosityRanges.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbCustomViscosity for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbCustomViscosity_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Custom-range mode: the range combo becomes the only active input, and all
                // free-text viscosity and density boxes are disabled and emptied.
                if (this.rbCustomViscosity.Checked == true)
                {
                    this.lblAspirationHazardCategory.Enabled = false;
                    this.cbAspirationHazardCategory.Enabled = false;
                    // The aspiration category is reset to its first entry. The range combo enabled
                    // below keeps whatever entry it already shows.
                    this.cbAspirationHazardCategory.SelectedIndex = 0;
                    this.lblKinematicViscosity.Enabled = false;
                    this.lblKinematicViscosityUnit.Enabled = false;
                    this.txtKinematicViscosity.Enabled = false;
                    this.txtKinematicViscosity.Text = "";
                    this.lblDynamicViscosity.Enabled = false;
                    this.lblDynamicViscosityUnit.Enabled = false;
                    this.txtDynamicViscosity.Enabled = false;
                    this.txtDynamicViscosity.Text = "";
                    this.lblDensity.Enabled = false;
                    this.lblDensityUnit.Enabled = false;
                    this.txtDensity.Enabled = false;
                    this.txtDensity.Text = "";
                    this.lblKinematicViscosityRange.Enabled = true;
                    this.cbKinematicViscosityRanges.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbDynamicViscosity for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbDynamicViscosity_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Dynamic mode enables three boxes as a group: dynamic viscosity, its unit label
                // and the density box. The kinematic box is emptied, and the category and range
                // combos go back to their first entries.
                if (this.rbDynamicViscosity.Checked == true)
                {
                    this.lblAspirationHazardCategory.Enabled = false;
                    this.cbAspirationHazardCategory.Enabled = false;
                    this.cbAspirationHazardCategory.SelectedIndex = 0;
                    this.lblKinematicViscosity.Enabled = false;
                    this.lblKinematicViscosityUnit.Enabled = false;
                    this.txtKinematicViscosity.Enabled = false;
                    this.txtKinematicViscosity.Text = "";
                    this.lblDynamicViscosity.Enabled = true;
                    this.lblDynamicViscosityUnit.Enabled = true;
                    this.txtDynamicViscosity.Enabled = true;
                    this.lblDensity.Enabled = true;
                    this.lblDensityUnit.Enabled = true;
                    this.txtDensity.Enabled = true;
                    this.lblKinematicViscosityRange.Enabled = false;
                    this.cbKinematicViscosityRanges.Enabled = false;
                    this.cbKinematicViscosityRanges.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbEyeDamageAndIrritationCategory for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbEyeDamageAndIrritationCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Category mode for eye effects: the single category combo is the input, and both
                // detailed test panels are disabled.
                if (this.rbEyeDamageAndIrritationCategory.Checked == true)
                {
                    this.cbEyeDamageAndIrritationCategory.Enabled = true;
                    this.lblEyeDamageCategory.Enabled = true;
                    this.pnlEyeDamage.Enabled = false;
                    // Checking the NotTested buttons inside the disabled panels clears any earlier
                    // test outcome. Otherwise an old result would stay selected where the user can
                    // no longer change it.
                    this.rbEyeDamageNotTested.Checked = true;
                    this.pnlEyeIrritation.Enabled = false;
                    this.rbEyeIrritationNotTested.Checked = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbEyeDamageAndIrritationCheck for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbEyeDamageAndIrritationCheck_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Check mode: the category combo is reset to its first entry and disabled, and
                // both panels are enabled. After a switch from category mode they show NotTested,
                // as set by the handler above.
                if (this.rbEyeDamageAndIrritationCheck.Checked == true)
                {
                    this.cbEyeDamageAndIrritationCategory.Enabled = false;
                    this.cbEyeDamageAndIrritationCategory.SelectedIndex = 0;
                    this.lblEyeDamageCategory.Enabled = false;
                    this.pnlEyeDamage.Enabled = true;
                    this.pnlEyeIrritation.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbKinematicViscosity for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbKinematicViscosity_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Kinematic mode: only the kinematic viscosity box and its labels are active. The
                // dynamic and density boxes are disabled and emptied, and both combos go back to
                // their first entries.
                if (this.rbKinematicViscosity.Checked == true)
                {
                    this.lblAspirationHazardCategory.Enabled = false;
                    this.cbAspirationHazardCategory.Enabled = false;
                    this.cbAspirationHazardCategory.SelectedIndex = 0;
                    this.lblKinematicViscosity.Enabled = true;
                    this.lblKinematicViscosityUnit.Enabled = true;
                    this.txtKinematicViscosity.Enabled = true;
                    this.lblDynamicViscosity.Enabled = false;
                    this.lblDynamicViscosityUnit.Enabled = false;
                    this.txtDynamicViscosity.Enabled = false;
                    this.txtDynamicViscosity.Text = "";
                    this.lblDensity.Enabled = false;
                    this.lblDensityUnit.Enabled = false;
                    this.txtDensity.Enabled = false;
                    this.txtDensity.Text = "";
                    this.lblKinematicViscosityRange.Enabled = false;
                    this.cbKinematicViscosityRanges.Enabled = false;
                    this.cbKinematicViscosityRanges.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbSkinCorrosionAndIrritationCategory for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbSkinCorrosionAndIrritationCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the eye handlers. The skin category combo is the input, and both
                // corrosion and irritation panels are disabled with their radios reset to
                // NotTested.
                if (this.rbSkinCorrosionAndIrritationCategory.Checked == true)
                {
                    this.cbSkinCorrosionAndIrritationCategory.Enabled = true;
                    this.lblSkinCorrosionAndIrritationCategory.Enabled = true;
                    this.pnlSkinCorrosion.Enabled = false;
                    this.pnlSkinIrritation.Enabled = false;
                    this.rbSkinCorrosionNotTested.Checked = true;
                    this.rbSkinIrritationNotTested.Checked = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by rbSkinCorrosionAndIrritationCheck for checked changed events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void rbSkinCorrosionAndIrritationCheck_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Skin check mode: the category combo is reset and disabled, and the corrosion and
                // irritation panels are opened for per-test results.
                if (this.rbSkinCorrosionAndIrritationCheck.Checked == true)
                {
                    this.cbSkinCorrosionAndIrritationCategory.Enabled = false;
                    this.cbSkinCorrosionAndIrritationCategory.SelectedIndex = 0;
                    this.lblSkinCorrosionAndIrritationCategory.Enabled = false;
                    this.pnlSkinCorrosion.Enabled = true;
                    this.pnlSkinIrritation.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by tmsiAbout for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tmsiAbout_Click(object sender, EventArgs e)
        {
            try
            {
                // Every menu handler calls CommonMethods.InitMethod before its work and shows the
                // wait cursor. The finally block puts the arrow back, even when the dialog throws.
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;
                // The About dialog gets the current MixLabSetting. ShowDialog blocks until the
                // dialog closes, so the wait cursor is only reset after it is dismissed.
                frmAbout AboutDialog = new frmAbout(MixLabSetting);
                AboutDialog.ShowDialog();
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

        /// <summary>
        /// Event handler. Called by tsmiCalculator for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiCalculator_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // When the mixture already has a file, it is saved first so the calculator, which
                // gets only the path, reads the current edits from disk. With no path, nothing is
                // saved and the empty or null path is passed on as it is.
                if (!string.IsNullOrEmpty(MixtureFilePath))
                {
                    // tsmiSave_Click catches and shows its own exceptions, so a failed save does
                    // not stop the calculator from opening here.
                    tsmiSave_Click(sender, e);
                }

                frmCalculator CalculatorDialog = new frmCalculator(MixtureFilePath, MixLabSetting);
                CalculatorDialog.ShowDialog();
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

        /// <summary>
        /// Event handler. Called by tsmiCreateIntegrationTest for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiCreateIntegrationTest_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;
                // All the work is in CreateIntegrationTest. This handler only adds the cursor
                // handling and turns any exception into an error box.
                CreateIntegrationTest();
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

        /// <summary>
        /// Event handler. Called by tsmiDocumentation for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiDocumentation_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // The IsJalvirenUser flag chooses between the manual on the document site, reached
                // through a logon URL, and a local PDF file.
                if (IsJalvirenUser)
                {
                    // Token and return path are URL-encoded separately because one goes into a
                    // path segment and the other into the query string. For example, the "/", "?"
                    // and "=" in the return path become %2f, %3f and %3d, so the site reads the
                    // whole path as one returnUrl value.
                    string SecurityToken = HttpUtility.UrlEncode(InterfaceBlock.Current.SecurityToken);
                    string ReturnUrl = HttpUtility.UrlEncode("/Document/ShowFullDocument?docID=294136af-05f7-46e0-b3c8-5e3fb308dedb");

                    // The base address is read from application settings. Passing the finished URL
                    // to Process.Start hands it to the shell, which opens it in the default
                    // browser.
                    Process.Start(string.Format("{0}/Logon/{1}?returnUrl={2}", ConfigurationManager.AppSettings["KosmosDocs"], SecurityToken, ReturnUrl));
                }
                else
                {
                    // The PDF is opened by relative file name with the program the system
                    // associates with it. If the file is missing, Process.Start throws and the
                    // catch shows the error.
                    Process.Start("Handleiding.pdf");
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

        /// <summary>
        /// Event handler. Called by tsmiExit for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;
                // Close asks the form to close. The form's closing events run from here, and any
                // exception they raise is shown by the catch.
                Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Event handler. Called by tsmiLabelling for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiLabelling_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;
                // The labelling dialog gets the current MixLabSetting and runs modally, like the
                // About dialog.
                frmLabelling LabellingDialog = new frmLabelling(MixLabSetting);
                LabellingDialog.ShowDialog();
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

        /// <summary>
        /// Event handler. Called by tsmiNewMixture for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiNewMixture_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // The save prompt appears only when HasActiveMixture reports a mixture in the
                // form. Otherwise the handler goes straight to the new-mixture dialog.
                if (HasActiveMixture())
                {
                    // Both lines of the prompt are looked up by message number, with the English
                    // text passed as the fallback. Yes, No and Cancel lead to save, discard and
                    // abort.
                    DialogResult SaveResult = MessageBox.Show(Translator.TranslateMessage(2033, "You have unsaved changes") + Environment.NewLine + Translator.TranslateMessage(2044, "Do you want to save the changes?"), "MixLab", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                    if (SaveResult == DialogResult.Cancel)
                    {
                        // Returning inside try still runs the finally block, so the cursor is
                        // restored on every early exit.
                        return;
                    }
                    else if (SaveResult == DialogResult.Yes)
                    {
                        // Yes saves through the normal Save handler. When no path is known, that
                        // opens Save As, and cancelling it or a failed save leaves IsMixtureSaved
                        // false. The handler then stops and the current mixture is kept. No falls
                        // through and the unsaved changes are dropped.
                        tsmiSave_Click(sender, e);
                        if (!IsMixtureSaved())
                        {
                            return;
                        }
                    }
                }
                
                // The dialog gets StatusList. Cancelling it returns before CreateNewMixture, so
                // the open mixture is left untouched.
                frmNewMixture NewMixtureDialog = new frmNewMixture(StatusList);

                if (NewMixtureDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                // CreateNewMixture runs before the fields are filled, so the values from the
                // dialog are the last ones written to the controls.
                CreateNewMixture();
                                
                this.txtMixtureName.Text = NewMixtureDialog.MixtureName;
                this.txtDescription.Text = NewMixtureDialog.Description;
                this.txtMixtureNo.Text = NewMixtureDialog.Number;

                // A null pH leaves the pH box as it is after CreateNewMixture.
                if (NewMixtureDialog.pH != null)
                {
                    this.txtMixturePh.Text = NewMixtureDialog.pH;
                }
                // AcidAlkaline codes 1, 2 and 3 each check one reserve radio button. Any other
                // value, such as 0, checks none and leaves the group as it is.
                if (NewMixtureDialog.AcidAlkaline == 1)
                {
                    this.rbAcidAlkalineReserveNoTestResults.Checked = true;
                }
                if (NewMixtureDialog.AcidAlkaline == 2)
                {
                    this.rbAcidAlkalineReserveNotCorrosive.Checked = true;
                }
                if (NewMixtureDialog.AcidAlkaline == 3)
                {
                    this.rbAcidAlkalineReserveCorrosive.Checked = true;
                }

                this.cbPhysicalStateDuringUse.SelectedValue = NewMixtureDialog.Usage;
                this.cbStatus.SelectedValue = NewMixtureDialog.Status;

                // A new mixture has no file yet, so Save is disabled while Save As, test and
                // integration-test items are enabled. The first tab is shown.
                this.tsmiTest.Enabled = true;
                this.tsmiCreateIntegrationTest.Enabled = true;
                this.tcTabs.SelectedIndex = 0;
                this.tsmiSave.Enabled = false;
                this.tsmiSaveAs.Enabled = true;             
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
        
        /// <summary>
        /// Event handler. Called by tsmiOpenMixture for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiOpenMixture_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                OpenFileDialog OpenMixtureDialog = new OpenFileDialog();
                // Only .xml files are offered, matching what Model.GetMixtureFromConfiguration
                // reads and what Save As writes.
                OpenMixtureDialog.Filter = "Xml Configuration|*.xml";
                OpenMixtureDialog.Title = Translator.TranslateLabel(40, "#Open#");

                // An empty PreviousFileLocation means nothing has been opened yet in this session.
                // Only this first time does the start folder come from the default or, for Jalviren
                // users, from the MixtureLocation setting, which is then remembered.
                if (PreviousFileLocation.Equals(string.Empty))
                {
                    OpenMixtureDialog.InitialDirectory = @"::{20D04FE0-3AEA-1069-A2D8-08002B30309D}";
                    if (IsJalvirenUser)
                    {
                        OpenMixtureDialog.InitialDirectory = ConfigurationManager.AppSettings["MixtureLocation"];
                        PreviousFileLocation = OpenMixtureDialog.InitialDirectory;
                    }
                }
                else
                {
                    // A non-Jalviren user's first dialog leaves PreviousFileLocation empty. It is
                    // only filled once a file is actually picked.
                    OpenMixtureDialog.InitialDirectory = PreviousFileLocation;
                }

                // Cancelling the dialog disables the integration-test item, while the mixture
                // already in the form stays loaded.
                if (OpenMixtureDialog.ShowDialog() == DialogResult.OK)
                {
                    // The folder of the chosen file is remembered for the next Open. For example,
                    // C:\Mixes\a.xml gives C:\Mixes.
                    PreviousFileLocation = Path.GetDirectoryName(OpenMixtureDialog.FileName);
                    // The file is parsed into MixtureData and bound to the controls before
                    // MixtureFilePath changes. If either step throws, the old path stays, so Save
                    // does not write the form's contents over the file that failed to load.
                    MixtureData Mixture = Model.GetMixtureFromConfiguration(OpenMixtureDialog.FileName);

                    BindMixtureData(Mixture);
                    MixtureFilePath = OpenMixtureDialog.FileName;

                    // A loaded mixture has a known path, so Save is enabled here, unlike after New
                    // Mixture.
                    tsmiSave.Enabled = true;
                    tsmiSaveAs.Enabled = true;
                    tsmiCreateIntegrationTest.Enabled = true;
                }
                else
                {
                    tsmiCreateIntegrationTest.Enabled = false;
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

        /// <summary>
        /// Event handler. Called by tsmiSave for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiSave_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // Without a file path, Save becomes Save As, which asks for a name and records it
                // in MixtureFilePath.
                if (string.IsNullOrEmpty(MixtureFilePath))
                {
                    tsmiSaveAs_Click(sender, e);
                }
                else
                {
                    // The null-conditional call skips the write when
                    // CreateXmlDocumentFromCurrentMixture returns null, with no message from this
                    // handler. Otherwise the existing file at MixtureFilePath is overwritten.
                    CreateXmlDocumentFromCurrentMixture()?.Save(MixtureFilePath);
                }
            }

            catch (Exception ex)
            {
                // Errors are shown as the exception message and its Source joined by " ## ", under
                // the title "Input Error", instead of through ErrorHandler. Because they are
                // caught here, callers such as New Mixture and Calculator carry on.
                MessageBox.Show(ex.Message + " ## " + ex.Source, "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Event handler. Called by tsmiSaveAs for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // The XML is built before the file dialog opens, so a null result stops the
                // handler without asking the user for a file name.
                XmlDocument XmlFile = CreateXmlDocumentFromCurrentMixture();
                if (XmlFile == null)
                {
                    return;
                }

                SaveFileDialog SaveAsMixtureDialog = new SaveFileDialog();
                SaveAsMixtureDialog.Filter = "Xml Configuration|*.xml";
                SaveAsMixtureDialog.Title = Translator.TranslateLabel(5304, "#Save as#");

                if (SaveAsMixtureDialog.ShowDialog() == DialogResult.OK)
                {
                    // An OK result with an empty file name is answered with a warning and nothing
                    // is written.
                    if (SaveAsMixtureDialog.FileName != "")
                    {
                        XmlFile.Save(SaveAsMixtureDialog.FileName);
                        // The chosen path becomes MixtureFilePath, and Save is enabled, so later
                        // saves write straight to this file without the dialog.
                        MixtureFilePath = SaveAsMixtureDialog.FileName;
                        tsmiSave.Enabled = true;
                    }
                    else
                        MessageBox.Show("No filename was given. The file is not saved.", "Save Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " ## " + ex.Source, "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Event handler. Called by tsmiOptions for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiOptions_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;
                // Setting Owner keeps the options dialog tied to the main form while it is open.
                frmOptions OptionsDialog = new frmOptions();
                OptionsDialog.Owner = this;
                OptionsDialog.ShowDialog();
                
                // The settings are copied back from the dialog after it closes, whichever button
                // closed it. SetFormName runs only after the new MixLabSetting is in place.
                MixLabSetting = OptionsDialog.MixLabSetting;

                SetFormName();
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

        /// <summary>
        /// Event handler. Called by tsmiViewResult for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiViewResult_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;
                // Passing null gives DisplayResult no preset folder, while the test-result item
                // passes a fixed folder.
                DisplayResult(null);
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

        /// <summary>
        /// Event handler. Called by tsmiViewTestMixture for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiViewTestMixture_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;
                // The integration-test item is enabled before the test mixture is loaded.
                tsmiCreateIntegrationTest.Enabled = true;

                // PreviousFileLocation is saved and restored around LoadConfiguration. That way
                // the fixed test-input folder does not become the start folder for the next Open
                // Mixture.
                var PreviousLocation = PreviousFileLocation;
                LoadConfiguration(@"\\fileserver.example\Informatica\Informatica Afdeling\TFS\Integration Testing\Mixture Calculation\InputFiles");
                PreviousFileLocation = PreviousLocation;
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

        /// <summary>
        /// Event handler. Called by tsmiViewTestResult for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiViewTestResult_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;
                // Same save-and-restore of PreviousFileLocation as for test mixtures, here around
                // showing results from the fixed test-output folder.
                var PreviousLocation = PreviousFileLocation;
                DisplayResult(@"\\fileserver.example\Informatica\Informatica Afdeling\TFS\Integration Testing\Mixture Calculation\OutputFiles");
                PreviousFileLocation = PreviousLocation;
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

        /// <summary>
        /// Event handler. Called by tsmiFaq for click events.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void tsmiFaq_Click(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                Cursor = Cursors.WaitCursor;

                // Unlike the manual, the FAQ is always opened through the document site logon,
                // whether or not the user is a Jalviren user.
                string SecurityToken = HttpUtility.UrlEncode(InterfaceBlock.Current.SecurityToken);
                // The FAQ uses its own document id in the return path. Token encoding and URL
                // layout are the same as for the manual.
                string ReturnUrl = HttpUtility.UrlEncode("/Document/ShowFullDocument?docID=38b9b4e1-2ac1-4745-ab53-c0b3ce4bd0f5");

                Process.Start(string.Format("{0}/Logon/{1}?returnUrl={2}", ConfigurationManager.AppSettings["KosmosDocs"], SecurityToken, ReturnUrl));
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
    }
}
