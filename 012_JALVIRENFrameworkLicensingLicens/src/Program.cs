using System.ServiceProcess;

namespace JALVIREN.Framework.Licensing.LicenseServerService
{
    class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            // Run blocks until the service stops and expects the service control manager as
            // launcher.
            LicenseServerService myService = new LicenseServerService();
            ServiceBase.Run(myService);
        }
    }
}
