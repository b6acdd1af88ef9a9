using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Linq;

namespace JALVIREN.Framework.Common.Exceptions {
    /// <summary>
    /// Base class for all exceptions in JALVIREN.Framework
    /// </summary>
    [Serializable()]
    public abstract class BaseException : Exception, ISerializable {
        //====
        // My own attribute list
        //====
        private ErrorMessageContext m_ErrorMessageContext = new ErrorMessageContext();

        //====
        // Serializing of the exception
        //====
        /// <summary>
        /// Constructor that supports serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected BaseException(SerializationInfo info, StreamingContext context)
                : base(info, context) {
            // The error context is not read from info here. A deserialized exception holds one
            // item with number 0, NoError and empty texts, so ErrorNumber reads 0.
            this.m_ErrorMessageContext.AddErrorMessage(0, string.Empty, null, ExceptionSeverity.NoError, string.Empty, null);
        }

        #region Constructors and Destructors
        //====
        // Constructors and Destructors
        //====
        /// <summary>
        /// Constructor using a message.
        /// </summary>
        /// <param name="message"></param>
        protected BaseException(int errorNumber, string errorDescription, ExceptionSeverity severity, string message)
            : base(message) {
            // Each constructor adds exactly one item, which becomes the first item that every
            // property below reads and writes.
            this.m_ErrorMessageContext.AddErrorMessage(errorNumber, errorDescription, null, severity, message, null);
        }

        /// <summary>
        /// Constructor using a message.
        /// </summary>
        /// <param name="message"></param>
        protected BaseException(int errorNumber, string errorDescription, ArrayList errorParameters, ExceptionSeverity severity, string message)
            : base(message) {
            this.m_ErrorMessageContext.AddErrorMessage(errorNumber, errorDescription, errorParameters, severity, message, null);
        }

        /// <summary>
        /// Constructor using a message and inner exception.
        /// </summary>
        protected BaseException(int errorNumber, string errorDescription, ExceptionSeverity severity, string message, Exception innerException)
            : base(message, innerException) {
            this.m_ErrorMessageContext.AddErrorMessage(errorNumber, errorDescription, null, severity, message, innerException);
        }

        /// <summary>
        /// Constructor using a message and inner exception.
        /// </summary>
        protected BaseException(int errorNumber, string errorDescription, ArrayList errorParameters, ExceptionSeverity severity, string message, Exception innerException)
            : base(message, innerException) {
            this.m_ErrorMessageContext.AddErrorMessage(errorNumber, errorDescription, errorParameters, severity, message, innerException);
        }

        /// <summary>
        /// Constructor that creates an exeption using an existing errormessageContext object.
        /// </summary>
        /// <param name="errorMessageContext"></param>
        protected BaseException(ErrorMessageContext errorMessageContext)
            : base(errorMessageContext != null && errorMessageContext.ExceptionContextItems != null && errorMessageContext.ExceptionContextItems.Any() ? errorMessageContext.ExceptionContextItems[0].Message : ""
                 , errorMessageContext != null && errorMessageContext.ExceptionContextItems != null && errorMessageContext.ExceptionContextItems.Any() ? errorMessageContext.ExceptionContextItems[0].InnerException : null) {
            // The base call above runs before these checks, so it repeats them to pass an empty
            // message instead of failing. These throws then name the bad argument.
            if (errorMessageContext == null) {
                throw new ArgumentNullException("errorMessageContext");
            }
            if (errorMessageContext.ExceptionContextItems == null || errorMessageContext.ExceptionContextItems.Count == 0) {
                throw new ArgumentException("errorMessageContext");
            }
            // The caller's context is kept by reference, not copied, so later changes to it show
            // through this exception.
            this.m_ErrorMessageContext = errorMessageContext;
        }
        #endregion

        #region Properties
        //====
        // Properties
        //====

        /// <summary>
        /// Get or set the errorNumber for an exeption.
        /// </summary>
        public int ErrorNumber {
            get {
                return this.FirstContextItem.ErrorNumber;
            }
            set {
                // Writes into the first context item, so the change also shows in
                // ErrorMessageContext.Items and in the SOAP detail built from it.
                this.FirstContextItem.ErrorNumber = value;
            }
        }

        /// <summary>
        /// Get or set the errorDescription for an exeption.
        /// </summary>
        public string ErrorDescription {
            get {
                return this.FirstContextItem.ErrorDescription;
            }
            set {
                this.FirstContextItem.ErrorDescription = value;
            }
        }

        /// <summary>
        /// Get or set the errorParameters for an exeption.
        /// </summary>
        public ArrayList ErrorParameters {
            get {
                return this.FirstContextItem.ErrorParameters;
            }
            set {
                this.FirstContextItem.ErrorParameters = value;
            }
        }

        /// <summary>
        /// Get or set the Severity for an exeption.
        /// </summary>
        public ExceptionSeverity Severity {
            get {
                return this.FirstContextItem.Severity;
            }
            set {
                this.FirstContextItem.Severity = value;
            }
        }

        /// <summary>
        /// Get errormessagecontext of the exception.
        /// </summary>
        public ErrorMessageContext ErrorMessageContext {
            get {
                return this.m_ErrorMessageContext;
            }
        }

        /// <summary>
        /// Get inner exception of the exeption.
        /// </summary>
        public new Exception InnerException {
            // This hides Exception.InnerException rather than overriding it. Through an Exception
            // reference the base value is returned, which after deserialization may differ from
            // this one.
            get {
                return this.FirstContextItem.InnerException;
            }
        }

        /// <summary>
        /// Null only when the context has no items. Every constructor leaves one, so this happens
        /// only if a caller empties ExceptionContextItems; the properties above then throw
        /// NullReferenceException.
        /// </summary>
        ErrorMessageContextItem FirstContextItem {
            get {
                if (this.m_ErrorMessageContext == null) {
                    return null;
                }
                if (this.m_ErrorMessageContext.ExceptionContextItems == null) {
                    return null;
                }
                if (!this.m_ErrorMessageContext.ExceptionContextItems.Any()) {
                    return null;
                }
                return this.m_ErrorMessageContext.ExceptionContextItems[0];
            }
        }
        #endregion
    }
}
