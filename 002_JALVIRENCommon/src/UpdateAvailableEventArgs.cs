using System;

namespace JALVIREN.Common
{
    /// <summary>
    /// An EventArgs-derived type that passes the result of the update process.
    /// </summary>
    public class UpdateAvailableEventArgs : EventArgs
    {
        /// <summary>
        /// UpdaterAction starts at the default (zero) value of SoftwareUpdaterAction until it is
        /// set.
        /// </summary>
        public UpdateAvailableEventArgs()
        {
        }

        /// <summary>
        /// Holds the result.
        /// </summary>
        public SoftwareUpdaterAction UpdaterAction { get; set; }

        /// <summary>
        /// Holds additional message
        /// </summary>
        public string Message { get; set; }        
    }
}
