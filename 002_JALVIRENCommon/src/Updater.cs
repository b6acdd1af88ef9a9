using System;
using Process = System.Diagnostics.Process;
using ProcessStartInfo = System.Diagnostics.ProcessStartInfo;
using System.IO;
using System.Linq;
using Assembly = System.Reflection.Assembly;
using JALVIREN.Framework.Common;

namespace JALVIREN.Common
{
    /// <summary>
    /// Keeps an application on its latest installed version. The update repository (appSetting
    /// UpdateRepository, see UpdaterConstants) is a folder that holds one subfolder per version,
    /// named after the version ("4.1.1400.0"), each with the application's launcher
    /// (UpdatePackage + ".exe"). Nothing is fetched over the network: a version is available once
    /// its folder is in the repository.
    /// </summary>
    public class Updater
    {
        private readonly string _updateRepository;
        private readonly Version _currentVersion;

        public event UpdateAvailableEventHandler UpdateAvailable;
        public event UpdateProgressChangedEventHandler UpdateProgressChanged;

        public Updater() : this(UpdaterConstants.UpdateRepository, UpdaterConstants.CurrentSoftwareVersion)
        {
        }

        /// <summary>
        /// An updater on the given repository folder for the given running version, instead of the
        /// configured repository and the entry assembly's version.
        /// </summary>
        public Updater(string updateRepository, Version currentVersion)
        {
            _updateRepository = updateRepository;
            _currentVersion = currentVersion;
        }

        /// <summary>
        /// Makes the working folder the one passed as argument "workingfolder" (as LaunchLatestsVersion
        /// passes the caller's), otherwise the folder of the application itself, so relative paths
        /// resolve next to the program whatever started it.
        /// </summary>
        public static void HandleWorkingFolder(string[] args)
        {
            MethodInfo mi = CommonMethods.InitMethod();
            string folder = new Arguments(args ?? new string[0])["workingfolder"];
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                Assembly entry = Assembly.GetEntryAssembly();
                if (entry == null)
                    return;
                folder = Path.GetDirectoryName(entry.Location);
            }
            Directory.SetCurrentDirectory(folder);
            Tracing.WriteLine(mi, "Working folder: " + folder, TraceLevel.Debug);
        }

        /// <summary>
        /// Starts the latest version in the update repository when it is newer than the running one
        /// and not the one running from applicationFolder, passing on the arguments and the working
        /// folder, and ends this process. Otherwise returns and the running version goes on.
        /// </summary>
        public static void LaunchLatestsVersion(string applicationFolder)
        {
            MethodInfo mi = CommonMethods.InitMethod();
            LatestInstallationInfo latest = FindLatestInstallation(UpdaterConstants.UpdateRepository, UpdaterConstants.PackageId);
            if (latest == null || latest.ApplicationVersion <= UpdaterConstants.CurrentSoftwareVersion)
                return;
            string latestFolder = Path.GetFullPath(Path.GetDirectoryName(latest.ApplicationLauncher)).TrimEnd(Path.DirectorySeparatorChar);
            if (string.Equals(latestFolder, Path.GetFullPath(applicationFolder).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                return;

            string arguments = string.Join(" ", Environment.GetCommandLineArgs().Skip(1)
                .Where(a => new Arguments(new[] { a })["workingfolder"] == null)
                .Select(a => "\"" + a + "\"").Concat(new[] { "/workingfolder:\"" + Environment.CurrentDirectory + "\"" }));
            Tracing.WriteLine(mi, "Starting version " + latest.ApplicationVersion + ": " + latest.ApplicationLauncher, TraceLevel.Debug);
            Process.Start(new ProcessStartInfo(latest.ApplicationLauncher, arguments) { WorkingDirectory = latestFolder, UseShellExecute = false });
            Environment.Exit(0);
        }

        /// <summary>
        /// Looks in the update repository for a version newer than the running one. When there is
        /// one, UpdateAvailable is raised with StartingUpdates and, once its launcher is found in
        /// place, with UpdatingFinished (LaunchLatestsVersion starts it on the next start). Steps are
        /// reported through UpdateProgressChanged. A missing repository means nothing to do; errors
        /// are logged, never thrown.
        /// </summary>
        public void CheckForUpdates()
        {
            MethodInfo mi = CommonMethods.InitMethod();
            try
            {
                if (string.IsNullOrEmpty(_updateRepository) || !Directory.Exists(_updateRepository))
                {
                    OnUpdateProgressChanged("No update repository: " + _updateRepository);
                    return;
                }
                OnUpdateProgressChanged("Checking for updates in " + _updateRepository);

                Version current = _currentVersion;
                Version newest = ListVersions(_updateRepository).Select(v => v.Item1).Where(v => v > current).OrderByDescending(v => v).FirstOrDefault();
                if (newest == null)
                {
                    OnUpdateProgressChanged("No newer version than " + current);
                    return;
                }

                OnUpdateAvailable(SoftwareUpdaterAction.StartingUpdates, "Version " + newest + " is available.");
                LatestInstallationInfo latest = FindLatestInstallation(_updateRepository, UpdaterConstants.PackageId);
                if (latest == null || latest.ApplicationVersion != newest)
                {
                    OnUpdateProgressChanged("Version " + newest + " has no " + UpdaterConstants.PackageId + ".exe");
                    OnUpdateAvailable(SoftwareUpdaterAction.NoAction, "Version " + newest + " can not be installed.");
                    return;
                }
                OnUpdateAvailable(SoftwareUpdaterAction.UpdatingFinished, "Version " + newest + " is ready and starts the next time.");
            }
            catch (Exception ex)
            {
                Logging.LogException("ErrorLogger", ex);
                Tracing.WriteLine(mi, "Update check failed: " + ex.Message, TraceLevel.Error);
                OnUpdateProgressChanged("Update check failed: " + ex.Message);
            }
        }

        protected virtual void OnUpdateAvailable(SoftwareUpdaterAction action, string message)
        {
            UpdateAvailable?.Invoke(this, new UpdateAvailableEventArgs { UpdaterAction = action, Message = message });
        }

        protected virtual void OnUpdateProgressChanged(string message)
        {
            UpdateProgressChanged?.Invoke(this, new UpdateProgressChangedEventArgs { Message = message });
        }

        /// <summary>
        /// The versions in the repository: its subfolders whose name is a version, with their folder.
        /// </summary>
        private static Tuple<Version, string>[] ListVersions(string repository)
        {
            if (string.IsNullOrEmpty(repository) || !Directory.Exists(repository))
                return new Tuple<Version, string>[0];
            Version version;
            return Directory.GetDirectories(repository)
                .Where(d => Version.TryParse(Path.GetFileName(d), out version))
                .Select(d => Tuple.Create(Version.Parse(Path.GetFileName(d)), d)).ToArray();
        }

        /// <summary>
        /// The highest version in the repository whose folder holds the launcher, or null.
        /// </summary>
        private static LatestInstallationInfo FindLatestInstallation(string repository, string packageId)
        {
            return ListVersions(repository).OrderByDescending(v => v.Item1)
                .Select(v => new LatestInstallationInfo { ApplicationVersion = v.Item1, ApplicationLauncher = Path.Combine(v.Item2, packageId + ".exe") })
                .FirstOrDefault(i => File.Exists(i.ApplicationLauncher));
        }
    }
}
