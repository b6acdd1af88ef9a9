/*
 * Holds a second, empty installer class and the helper that reads the remoting port from the
 * ServicePort app setting.
 */
using JALVIREN.Framework.Common.Exceptions;
using System;
using System.ComponentModel;
using System.Configuration;

namespace JALVIREN.Framework.Licensing.LicenseServerService
{
    /// <summary>
    /// InitializeComponent is empty, so this installer adds no child installers.
    /// </summary>
    [RunInstaller(true)]
    public class LicenseServerServiceInstaller : System.Configuration.Install.Installer
    {
        private IContainer components = null;

        public LicenseServerServiceInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }

    class ServiceHelper
    {
        /// <summary>
        /// Takes only the first value of the setting, so "8080" yields 8080. A missing key or a
        /// value like "80a" throws TechnicalException, which InitializeLicenseServer logs before
        /// running its stop path.
        /// </summary>
        internal static int GetServicePort()
        {
            String[] portValues = ConfigurationManager.AppSettings.GetValues("ServicePort");

            if ((portValues == null) || (portValues.Length == 0))
            {
                throw new TechnicalException("ServicePort not found in configuration");
            }

            int port;

            if (!Int32.TryParse(portValues[0], out port))
            {
                throw new TechnicalException("ServicePort not numerical");
            }

            return port;
        }
    }
}
