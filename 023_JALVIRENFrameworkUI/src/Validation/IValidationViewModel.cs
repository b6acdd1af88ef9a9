/*
 * Lets validation code add and remove errors on a view model, keyed by an int hash code, and
 * reword exception messages per property.
 */
using System;

namespace JALVIREN.Framework.UI.Validation
{
    public interface IValidationViewModel
    {
        void RemoveValidationError(int hashCode);
        void AddValidationError(int hashCode, string fieldName, ValidationErrorType type, string message);
        string SupplyExceptionMessage(string propertyName, string originalMessage);
    }

    public enum ValidationErrorType
    {
        Exception=0,
        DataError
    }
}
