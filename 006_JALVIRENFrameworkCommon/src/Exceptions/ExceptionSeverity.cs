namespace JALVIREN.Framework.Common.Exceptions
{
    //   ExceptionSeverity enum
    /// <summary>
    /// Defines the severity of errors.
    /// </summary>
    public enum ExceptionSeverity
    {
        /// <summary>
        /// These numbers travel in SOAP fault details and are checked with Enum.IsDefined on
        /// receipt.
        /// </summary>
        NoError = 0,
        Information = 1,
        Warning = 2,
        Error = 3
    }
}
