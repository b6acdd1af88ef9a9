/*
 * Mutable holder for a single error entry. ErrorMessageContext.AddErrorMessage fills it, and
 * BaseException's properties read and write it for the first entry.
 */
using System;

namespace JALVIREN.Framework.Common.Exceptions {
    /// <summary>
    /// Validation Errors
    /// </summary>
    public class ErrorMessageContextItem {
        /// <summary>
        /// Fields that are never set stay at zero, NoError (value 0) or null; ErrorDescription is
        /// the only one that starts out non-null.
        /// </summary>
        private int m_ErrorNumber;
        private string m_ErrorDescription = "";
        private System.Collections.ArrayList m_ErrorParameters;
        private ExceptionSeverity m_Severity;
        private System.Exception m_InnerException;
        private string m_Message;

        public int ErrorNumber {
            get {
                return m_ErrorNumber;
            }
            set {
                m_ErrorNumber = value;
            }
        }

        public string ErrorDescription {
            get {
                return m_ErrorDescription;
            }
            set {
                m_ErrorDescription = value;
            }
        }

        /// <summary>
        /// WebServiceException does not write ErrorParameters or InnerException into the SOAP
        /// detail, so both come back null after a round trip.
        /// </summary>
        public System.Collections.ArrayList ErrorParameters {
            get {
                return m_ErrorParameters;
            }
            set {
                m_ErrorParameters = value;
            }
        }

        /// <summary>
        /// Severity travels over SOAP as an integer, so an alias value is read back under its base
        /// name.
        /// </summary>
        public ExceptionSeverity Severity {
            get {
                return m_Severity;
            }
            set {
                m_Severity = value;
            }
        }

        public System.Exception InnerException {
            get {
                return m_InnerException;
            }
            set {
                m_InnerException = value;
            }
        }

        public string Message {
            get {
                return m_Message;
            }
            set {
                m_Message = value;
            }
        }
    }
}
