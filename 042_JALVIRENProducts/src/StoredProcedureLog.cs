using System;

namespace JALVIREN.Products
{
    /// <summary>
    /// The outcome of a server-side check: a log message (entries wrapped in #@# markers) and the
    /// error that stopped it, if any.
    /// </summary>
    public class StoredProcedureLog
    {
        public StoredProcedureLog(string message, Exception error)
        {
            Message = message;
            Error = error;
        }

        public string Message { get; }
        public Exception Error { get; }
    }
}
