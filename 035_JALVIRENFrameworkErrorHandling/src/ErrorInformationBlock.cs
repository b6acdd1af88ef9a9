using System;
using System.Collections.Generic;

namespace JALVIREN.Framework.ErrorHandling
{
    /// <summary>
    /// What is known about an error that is about to be shown; registered handlers may add
    /// extra information, which the error box shows below the message.
    /// </summary>
    public class ErrorInformationBlock
    {
        public ErrorInformationBlock(Exception exception, string message)
        {
            Exception = exception;
            Message = message;
            ExtraInformation = new Dictionary<string, string>();
        }

        public Exception Exception { get; private set; }

        public string Message { get; set; }

        public IDictionary<string, string> ExtraInformation { get; private set; }
    }
}
