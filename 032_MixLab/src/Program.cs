/*
 * Runs the desktop client's startup, and defines small data holders for hazard-classification
 * values. Main turns off the automatic WinForms synchronization context, prepares the working
 * folder and updates, and registers service proxies in the Unity container. It then pings the
 * status service until the ping succeeds or the user cancels, logs on by token and then by dialog,
 * checks the MixLab permission, and runs frmMain until it closes. Update events update
 * SoftwareUpdateBusy and show a tray balloon. The toxicity and STOT classes create their nested
 * Category objects in their constructors, so these start out non-null.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ErrorHandling;
using JALVIREN.Framework.Security;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using Unity;
using System;
using System.Net.Security;
using System.Windows.Forms;
using JALVIREN.BUS.Interfaces;
using JALVIREN.BUS.Interfaces.Products;
using System.Reflection;
using JALVIREN.Common;
using System.IO;
using System.Text;

namespace MixLab
{
    static class Program
    {
        /// <summary>
        /// Only the update handler writes this: StartingUpdates sets it, UpdatingFinished clears
        /// it, and any other action leaves it as it was.
        /// </summary>
        public static bool SoftwareUpdateBusy { get; private set; }


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            // Mono's HTTP stack resumes on the captured context: with the WinForms context on the UI
            // thread a blocking service call could wait for itself.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Both calls must come before the first window is created, and
            // SetCompatibleTextRenderingDefault throws otherwise.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Handle the working folder!
            Updater.HandleWorkingFolder(args);

            // Receives the folder of the running executable, not the current directory.
            Updater.LaunchLatestsVersion( Path.GetDirectoryName( Assembly.GetEntryAssembly().Location));
            StartAutoUpdates();


            // The container is filled before the connection test and logon run.
            Initialize();

            // accept only valid SSL certificates
            System.Net.ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };

            ErrorHandler.RegisterExtraErrorInfoHandler(GetExtraErrorInformation);

            // Stays false unless the token logon or the dialog logon succeeds.
            bool loginSuccess = false;

            // check if CalcService is available
            string TestConnectionMessage = String.Empty;
            // Each pass opens a fresh proxy and pings it. For example, two failed pings and then a
            // good one show the dialog twice before logon begins.
            while (!ServiceConnectionAvailable(out TestConnectionMessage))
            {
                var result = MessageBox.Show("The JALVIREN MixLab Service is currently unavailable."
                    + Environment.NewLine
                    + Environment.NewLine
                    + "Consult your IT department and figure out whether this application has permissions to an outgoing Internet connection on port 443 for protocol HTTPS."
                    + (string.IsNullOrWhiteSpace(TestConnectionMessage) ? string.Empty : Environment.NewLine + Environment.NewLine + "Technical information: " + TestConnectionMessage)
, "JALVIREN MixLab Service unavailable", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation);
                // No message loop runs yet, so the return is what ends startup here.
                if (result == DialogResult.Cancel)
                {
                    Application.Exit();
                    return;
                }
            }

            // Handle regular security: from Token or user is asked
            try
            {
                ArgumentList al = new ArgumentList(args);
                // A token argument is tried first and lets a caller skip the logon dialog.
                if (al.Contains("token"))
                {
                    loginSuccess = ClientSecurity.LogonWithToken(al["token"].Value, "JALVIRENApplication");
                }

                // Reached when no token was given or when the token logon failed.
                if (!loginSuccess)
                {
                    loginSuccess = ClientSecurity.LogonWithGUI("JALVIRENApplication");

                    if (!loginSuccess)
                    {
                        MessageBox.Show("Authentication failed.");
                        Application.Exit();
                        return;
                    }
                }

                // Checked only after a successful logon, so an authenticated user can still be
                // turned away.
                if (!Permissions.IsMixLabUser)
                {
                    MessageBox.Show("Insufficient permissions.");
                    Application.Exit();
                    return;
                }

                // Blocks until the main form closes.
                Application.Run(new frmMain());
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder("An unexpected error occurred: ");
                sb.AppendLine(ex.Message);
                // Walks the whole inner chain. An error "A" wrapping "B" prints "An unexpected
                // error occurred: A", then "Inner Exception:", then "B". Failures in Initialize or
                // the connection check are outside this try.
                while (ex.InnerException != null)
                {
                    sb.AppendLine("Inner Exception:");
                    sb.AppendLine(ex.InnerException.Message);

                    ex = ex.InnerException;
                }

                MessageBox.Show($"{sb}");
            }
        }

        /// <summary>
        /// 1) Register Dependency Injection Container
        /// </summary>
        private static void Initialize()
        {
            // Registrations happen between creating the container and handing it to the service
            // locator.
            var container = ServiceLocation.InitializeContainer();

            RegisterServiceBackEnd(container);

            ServiceLocation.InitializeServiceLocator(container);
        }

        private static void RegisterServiceBackEnd(UnityContainer container)
        {
            CommonMethods.InitMethod();

            //1) register SERVICES in DI container
            container.RegisterType<IMixLab, JALVIREN.MixtureCalculation.FAC.ProxyMixLab>();
            // One proxy type serves two interfaces. With Unity's default transient lifetime, each
            // resolve creates its own instance.
            container.RegisterType<IIngredients, JALVIREN.MixtureCalculation.FAC.ProxyIngredients>();
            container.RegisterType<IProductSearcher, JALVIREN.MixtureCalculation.FAC.ProxyIngredients>();
            // Demo products map to a business-layer class rather than a service proxy.
            container.RegisterType<IDemoProducts, JALVIREN.Products.BUS.Products.DemoProducts>();
        }

        private static bool ServiceConnectionAvailable(out string TestConnectionMessage)
        {
            // Try to create proxy. If it fails: Internet seems unavailable.
            try
            {
                // The using block disposes the proxy whether Ping returns or throws. Any exception
                // from creating the proxy or from the ping counts as unavailable.
                using (var proxy = WCFProxyFactory.CreateWCFProxy<IStatus>())
                {
                    proxy.Client.Ping();
                    TestConnectionMessage = string.Empty;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The message is shown to the user as technical information in the retry dialog.
                TestConnectionMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Called by ErrorHandler with the block it is assembling; this body adds nothing to it.
        /// </summary>
        public static void GetExtraErrorInformation(ErrorInformationBlock info)
        {
        }

        private static void StartAutoUpdates()
        {
            CommonMethods.InitMethod();

            // The handlers are attached before CheckForUpdates, so events raised during the check
            // reach them.
            Updater updater = new Updater();
            updater.UpdateAvailable += UpdateManager_UpdateAvailable;
            updater.UpdateProgressChanged += UpdateManager_UpdateProgressChanged;
            updater.CheckForUpdates();
        }
        /// <summary>
        /// Every action, not only start and finish, produces a balloon showing the event's message.
        /// Exceptions are swallowed, so a notification problem does not stop the caller.
        /// </summary>
        private static void UpdateManager_UpdateAvailable(object sender, UpdateAvailableEventArgs e)
        {
            try
            {
                if (e.UpdaterAction == SoftwareUpdaterAction.StartingUpdates)
                {
                    SoftwareUpdateBusy = true;
                }
                else if (e.UpdaterAction == SoftwareUpdaterAction.UpdatingFinished)
                {
                    SoftwareUpdateBusy = false;
                }
                // Create a new NotifyIcon.


                var ni = new NotifyIcon()
                {
                    BalloonTipTitle = "JALVIREN MixLab",
                    BalloonTipText = e.Message,
                    BalloonTipIcon = ToolTipIcon.Info,
                    Icon = Properties.Resources.mixlab_logo_CMYK,
                    Visible = true
                };
                // The timeout is given in milliseconds.
                ni.ShowBalloonTip(5000);
            }
            catch (Exception) { }
        }

        private static void UpdateManager_UpdateProgressChanged(object sender, UpdateProgressChangedEventArgs e)
        {
            // Progress is written to the trace only and never shown to the user.
            Tracing.WriteLine(CommonMethods.InitMethod(), "Message from updater(progress changed): " + e.Message, TraceLevel.Info);
        }
    }


    /// <summary>
    /// Keeps separate categories for combined development or fertility, for each of the two on its
    /// own with exposure routes, and for lactation.
    /// </summary>
    public class ReproductiveToxicityData
    {
        public Category DevelopmentOrFertility { get; set; }
        public CategoryWithExposureRoutes Fertility { get; set; }
        public CategoryWithExposureRoutes Development { get; set; }
        public Category LactationCategory { get; set; }

        public ReproductiveToxicityData()
        {
            DevelopmentOrFertility = new Category();
            Fertility = new CategoryWithExposureRoutes();
            Development = new CategoryWithExposureRoutes();
            LactationCategory = new Category();
        }
    }

    /// <summary>
    /// Pairs a Category with flags for the inhalation, dermal and oral exposure routes.
    /// </summary>
    public class CategoryWithExposureRoutes
    {
        public Category Category { get; set; }
        public bool Inhalation { get; set; }
        public bool Dermal { get; set; }
        public bool Oral { get; set; }

        public CategoryWithExposureRoutes()
        {
            Category = new Category();
        }
    }

    /// <summary>
    /// Unlike the repeated-exposure class, this one also holds an optional percentage and the two
    /// H-statement flags.
    /// </summary>
    public class StotSingleExposureData
    {
        public Category Category { get; set; }
        public bool Inhalation { get; set; }
        public bool Dermal { get; set; }
        public bool Oral { get; set; }
        public decimal? ACGCatPercentage { get; set; }
        public bool H335MayCauseRespiratoryIrritation { get; set; }
        public bool H336MayCauseDrowzinessOrDizziness { get; set; }

        public StotSingleExposureData()
        {
            Category = new Category();
            // These assignments repeat the bool default of false.
            H335MayCauseRespiratoryIrritation = false;
            H336MayCauseDrowzinessOrDizziness = false;
        }

    }

    /// <summary>
    /// Has the same shape as CategoryWithExposureRoutes but is a separate type.
    /// </summary>
    public class StotRepeatedExposureData
    {
        public Category Category { get; set; }
        public bool Inhalation { get; set; }
        public bool Dermal { get; set; }
        public bool Oral { get; set; }
        public StotRepeatedExposureData()
        {
            Category = new Category();
        }
    }
}
