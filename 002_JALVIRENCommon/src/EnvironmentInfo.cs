using System;
using JALVIREN;

namespace JALVIREN.Common
{
    /// <summary>
    /// Class to return client info to other systems
    /// </summary>
    public class EnvironmentInfo
    {
        /// <summary>
        /// Plain data holder passed to other systems; no logic.
        /// </summary>
        public int ModelVersion { get; set; }
        public DateTime DataVersion { get; set; }
        public string DataEnvironment { get; set; }
        public string DataEnvironmentDescription { get; set; }
    }

}
