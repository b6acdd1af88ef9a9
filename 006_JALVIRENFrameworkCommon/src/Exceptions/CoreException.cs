using System;
using System.Runtime.Serialization;

namespace JALVIREN.Framework.Common.Exceptions
{
    /// <summary>
    /// internalcolled exception - don't use this exception directly
    /// </summary>
    [Serializable()]
    public class CoreException : Exception,ISerializable
    {
        #region Serializing of the exception

        /// <summary>
        /// internalcolled Constructor that supports serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CoreException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// internalcolled constructor using a message.
        /// </summary>
        /// <param name="message"></param>
        public CoreException(string message)
            : base(message == null ? "" : message) { }

        /// <summary>
        /// internalcolled constructor using a message and inner exception.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public CoreException(string message, Exception innerException)
            : base((message == null ? "" : message), innerException) { }
        #endregion
    }
}
