/*
 * Describes how the service is installed: the install tooling finds this class through
 * RunInstaller and runs both installers added in InitializeComponent.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace JALVIREN.Framework.Licensing.LicenseServerService
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components = null;
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller LicenseServerServiceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
            // The built-in NetworkService account needs no credentials, so the username and
            // password are left null.
            this.serviceProcessInstaller1.Account = ServiceAccount.NetworkService;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This ServiceName must match the one the service sets on itself, or the installed service
        /// and the running one disagree.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new ServiceProcessInstaller();
            this.LicenseServerServiceInstaller = new ServiceInstaller();
            this.LicenseServerServiceInstaller.Description = "The Contoso License server manages server licenses for Contoso products";
            this.LicenseServerServiceInstaller.DisplayName = "Contoso License server";
            this.LicenseServerServiceInstaller.ServiceName = "LicenseServerService";
            this.LicenseServerServiceInstaller.StartType = ServiceStartMode.Automatic;
            this.Installers.AddRange(new Installer[] { this.serviceProcessInstaller1, this.LicenseServerServiceInstaller });
        }
    }
}
