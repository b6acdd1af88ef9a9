using System;
using System.Collections;
using System.Runtime.Serialization;

namespace JALVIREN.Framework.Common.Exceptions {
    /// <summary>
    /// This exception is used to throw exceptions in which we don't need a component support. 
    /// </summary>
    [Serializable()]
    public class BusinessException : BaseException, ISerializable {
        //====
        // Serializing of the exception
        //====
        /// <summary>
        /// Constructor that supports serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected BusinessException(SerializationInfo info, StreamingContext context)
                : base(info, context) {
        }

        #region Constructors
        //====
        // Constructors
        //====
        /// <summary>
        /// Routinecolled constructor using a errorNumber, erroDescription, severity and message.
        /// </summary>
        /// <param name="errorNumber"></param>
        /// <param name="errorDescription"></param>
        /// <param name="severity"></param>
        /// <param name="message"></param>
        public BusinessException(int errorNumber, string errorDescription, ExceptionSeverity severity, string message)
            : base(errorNumber, errorDescription, severity, message) {
        }

        /// <summary>
        /// Constructor using an errorNumber and errorDescription, which is also the message.
        /// </summary>
        public BusinessException(int errorNumber, string errorDescription)
            : base(errorNumber, errorDescription, ExceptionSeverity.Error, errorDescription) {
        }

        /// <summary>
        /// Routinecolled constructor using a errornumber, errordescription, errorparams, severity and message.
        /// </summary>
        /// <param name="errorNumber"></param>
        /// <param name="errorDescription"></param>
        /// <param name="errorParameters"></param>
        /// <param name="severity"></param>
        /// <param name="message"></param>
        public BusinessException(int errorNumber, string errorDescription, ArrayList errorParameters, ExceptionSeverity severity, string message)
            : base(errorNumber, errorDescription, errorParameters, severity, message) {
        }

        /// <summary>
        /// Routinecolled Constructor using a errornumber, errordescription, severity, message and inner exception.
        /// </summary>
        /// <param name="errorNumber"></param>
        /// <param name="errorDescription"></param>
        /// <param name="severity"></param>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public BusinessException(int errorNumber, string errorDescription, ExceptionSeverity severity, string message, Exception innerException)
            : base(errorNumber, errorDescription, severity, message, innerException) {
        }

        /// <summary>
        /// routinecolled Constructor using a errornumber, errordescription, params, severity, message and inner exception.
        /// </summary>
        /// <param name="errorNumber"></param>
        /// <param name="errorDescription"></param>
        /// <param name="errorParameters"></param>
        /// <param name="severity"></param>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public BusinessException(int errorNumber, string errorDescription, ArrayList errorParameters, ExceptionSeverity severity, string message, Exception innerException)
            : base(errorNumber, errorDescription, errorParameters, severity, message, innerException) {
        }

        /// <summary>
        /// Constructor that creates an exeption using an existing errormessageContext object.
        /// </summary>
        /// <param name="errorMessageContext"></param>
        public BusinessException(ErrorMessageContext errorMessageContext)
            : base(errorMessageContext) {
        }
        #endregion
    }
}
