/*
 * Collects error entries in the order they are added. BaseException reads its number, description,
 * parameters, severity and inner exception from entry 0. WebServiceException writes out the
 * entries and rebuilds them in that same order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JALVIREN.Framework.Common.Exceptions {
    /// <summary>
    /// Validation Errors
    /// </summary>
    public class ErrorMessageContext {
        /// <summary>
        /// Returns the live list itself, so callers can add or remove entries directly.
        /// </summary>
        public List<ErrorMessageContextItem> ExceptionContextItems {
            get {
                return this._exceptionContextItems;
            }
        }

        private List<ErrorMessageContextItem> _exceptionContextItems = new List<ErrorMessageContextItem>();

        /// <summary>
        /// Always appends, even when an identical entry is already present.
        /// </summary>
        public void AddErrorMessage(int errorNumber, string errorDescription, System.Collections.ArrayList errorParameters, ExceptionSeverity severity, string message, System.Exception innerException) {
            ErrorMessageContextItem newContextItem = new ErrorMessageContextItem() {
                ErrorNumber = errorNumber,
                ErrorDescription = errorDescription,
                ErrorParameters = errorParameters,
                Severity = severity,
                Message = message,
                InnerException = innerException
            };
            this._exceptionContextItems.Add(newContextItem);
        }

        /// <summary>
        /// Collection of known ValidationError
        /// </summary>
        public ReadOnlyCollection<ErrorMessageContextItem> Items {
            // A read-only wrapper over the same list, so entries added later still show through
            // it.
            get {
                return _exceptionContextItems.AsReadOnly();
            }
        }
    }
}
