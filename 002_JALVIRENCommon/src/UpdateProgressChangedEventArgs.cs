using System;

namespace JALVIREN.Common
{
    /// <summary>
    /// An EventArgs-derived type that passes information about the progress of the update process.
    /// </summary>
    public class UpdateProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Message is left null until it is set.
        /// </summary>
        public UpdateProgressChangedEventArgs()
        {
        }

        /// <summary>
        /// Holds the new Message.
        /// </summary>
        public string Message { get; set; }
    }
}
