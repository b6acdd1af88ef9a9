/*
 * Shows an About window listing product, service, data model, CLP and ruleset details. The
 * settings-taking constructor gets the model from the service locator, builds the controls, then
 * fills the labels from the administration record the model returns for those settings. The link
 * handlers open release notes, the web address or a mail message, showing a wait cursor and
 * reporting failures in an error box.
 */
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using CommonServiceLocator;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace MixLab
{
    /// <summary>
    /// Summary description for frmAbout.
    /// </summary>
    public partial class frmAbout : Form
    {
        #region Declaration
        private IMixLab Model;
        /// <summary>
        /// Setting
        /// </summary>
        private Setting MixLabSetting;
        #endregion
        #region Constructor
        /// <summary>
        /// Builds only the controls: Model and MixLabSetting stay null and the data labels keep
        /// their designer placeholders.
        /// </summary>
        public frmAbout()
        {
            InitializeComponent();
        }

        public frmAbout(Setting mixLabSetting)
        {
            // Model must be set before FillFormFields runs, because GetAdministration calls it.
            Model = ServiceLocator.Current.GetInstance<IMixLab>();
            MixLabSetting = mixLabSetting;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent because it writes into labels that exist only once
            // the controls are created.
            FillFormFields();
        }
        #endregion
        #region EventHandling
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void llReleaseNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                this.Cursor = Cursors.WaitCursor;
                this.llReleaseNotes.LinkVisited = true;

                frmReleaseNotes frm = new frmReleaseNotes();
                // ShowDialog blocks until the release notes window closes, so the wait cursor
                // stays on this form meanwhile.
                frm.ShowDialog();
            }
            catch (Exception exception)
            {
                JALVIREN.Framework.ErrorHandling.ErrorHandler.ShowErrorBox(exception);
            }
            finally
            {
                // Set in finally so the cursor is restored even when opening fails.
                this.Cursor = Cursors.Arrow;
                //reset cursor
            }
        }

        private void lnkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                this.Cursor = Cursors.WaitCursor;
                this.lnkWeb.LinkVisited = true;
                // Passes the displayed link text to the shell, so changing the label's Text
                // changes the address opened.
                Process.Start(this.lnkWeb.Text);
            }
            catch (Exception exception)
            {
                JALVIREN.Framework.ErrorHandling.ErrorHandler.ShowErrorBox(exception);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                //reset cursor
            }
        }

        private void lnkMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                CommonMethods.InitMethod();
                this.Cursor = Cursors.WaitCursor;
                this.lnkMail.LinkVisited = true;
                // The mailto: prefix makes the shell open the default mail client with the label
                // text as recipient.
                Process.Start("mailto:" + this.lnkMail.Text);
            }
            catch (Exception exception)
            {
                JALVIREN.Framework.ErrorHandling.ErrorHandler.ShowErrorBox(exception);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                //reset cursor
            }
        }
        #endregion
        #region Private Method
        private void FillFormFields()
        {
            CommonMethods.InitMethod();
            Administration administration = GetAdministration();
            SetApplicationName();
            lblClientData.Text = "MixLab";
            lblClientVersionData.Text = "4.1.1376.0";

            lblServiceData.Text = "MixLab Service";
            // Service and data model versions come from the administration record, while the
            // client name and version are fixed strings.
            lblServiceVersionData.Text = administration.SoftwareVersion.ToString();
            lblDatabaseVersionData.Text = administration.DatabaseVersion.ToString();

            // Only the Key of each ATP entry is shown, after the ATP prefix.
            lblClpAnnexVIData.Text = $"ATP {administration.Annex6Atp.Key.ToString()}";
            lblClpDescriptionsData.Text = $"ATP {administration.DescriptionAtp.Key.ToString()}";
            lblRulesData.Text = administration.Ruleset;
            lblCopyright.Text = "Copyright © Example Labs 2013-2019.  All rights reserved.";
        }

        /// <summary>
        /// Get Administration.
        /// </summary>
        /// <returns>Administration</returns>
        private Administration GetAdministration()
        {
            CommonMethods.InitMethod();
            Administration administration;

            administration = Model.GetAdministration(MixLabSetting);

            return administration;
        }

        private void SetApplicationName()
        {
            // Get the application's name.
            string applicationName;
            // Uses this form's assembly when GetEntryAssembly returns null, then reads its product
            // attribute.
            applicationName = ((AssemblyProductAttribute)(Attribute.GetCustomAttribute(Assembly.GetEntryAssembly() ?? typeof(frmAbout).Assembly, typeof(AssemblyProductAttribute), false))).Product;
            this.lblApplicationName.Text = applicationName;
        }
        #endregion
    }
}
