/*
 * Internal holder pairing a launcher string with a System.Version; it holds no logic.
 */
using System;

namespace JALVIREN.Common
{
    internal class LatestInstallationInfo
    {
        public string ApplicationLauncher { get; set; }
        public Version ApplicationVersion { get; set; }
    }
}
