/*
 * Builds throwaway update repositories under the temp folder and records which UpdateAvailable
 * events the Updater raises for a running version 4.1.1376.0. Check creates one subfolder per
 * version name, each with an empty launcher file, collects the actions and deletes the folder in
 * finally, even when the check throws. Also checks that the working folder argument handed on by
 * the launcher is parsed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JALVIREN.Common;
using Xunit;

namespace JALVIREN.Tests.Common
{
    public class UpdaterTests
    {
        // The launcher is UpdatePackage + ".exe"; App.config sets UpdatePackage to MixLab.
        private static List<SoftwareUpdaterAction> Check(params string[] versionFolders)
        {
            // A new GUID per call keeps the repositories of separate checks from sharing or
            // reusing a folder.
            string repository = Path.Combine(Path.GetTempPath(), "updates-" + Guid.NewGuid().ToString("N"));
            try
            {
                foreach (string version in versionFolders)
                {
                    Directory.CreateDirectory(Path.Combine(repository, version));
                    File.WriteAllText(Path.Combine(repository, version, "MixLab.exe"), "");
                }
                var actions = new List<SoftwareUpdaterAction>();
                var updater = new Updater(repository, new Version(4, 1, 1376, 0));
                updater.UpdateAvailable += (s, e) => actions.Add(e.UpdaterAction);
                updater.CheckForUpdates();
                return actions;
            }
            finally
            {
                if (Directory.Exists(repository)) Directory.Delete(repository, true);
            }
        }

        [Fact]
        public void ANewerVersionInTheRepositoryIsReported()
        {
            List<SoftwareUpdaterAction> actions = Check("4.1.1376.0", "4.2.0.0");
            Assert.Equal(2, actions.Count);
            Assert.True(actions[0] == SoftwareUpdaterAction.StartingUpdates && actions[1] == SoftwareUpdaterAction.UpdatingFinished);
        }

        [Fact]
        public void NoNewerVersionNoRepositoryNothingReported()
        {
            Assert.Empty(Check("4.0.0.0", "4.1.1376.0"));
            Assert.Empty(Check());
            var progress = new List<string>();
            // The path is never created, so this covers a repository folder that does not exist.
            var updater = new Updater(Path.Combine(Path.GetTempPath(), "no-such-repository-" + Guid.NewGuid()), new Version(4, 1, 1376, 0));
            updater.UpdateAvailable += (s, e) => progress.Add("available");
            updater.CheckForUpdates();
            Assert.Empty(progress);
        }

        [Fact]
        public void TheWorkingFolderPassedOnByTheLauncherIsRead()
        {
            // LaunchLatestsVersion passes the folder on as /workingfolder:"folder", which the new
            // process gets without the quotes.
            string folder = Path.GetTempPath();
            Assert.Equal(folder, new Arguments(new[] { "/workingfolder:" + folder })["workingfolder"]);
        }
    }
}
