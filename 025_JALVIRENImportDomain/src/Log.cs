/*
 * Collects log entries in memory: each public Add method fixes a severity and hands message and
 * detail to AddLogEntry, which wraps them in a LogItem and appends it, so entries keep insertion
 * order and duplicates stay.
 */
using System.Collections.Generic;
using JALVIREN.Framework.Common;

namespace JALVIREN.Import.Domain
{
    /// <summary>
    /// Because this is a List&lt;LogItem&gt;, callers can also add or remove items directly,
    /// skipping the severity helpers.
    /// </summary>
    public class Log : List<LogItem>
    {
        public void AddCriticalError(string message, string detail) { CommonMethods.InitMethod(); this.AddLogEntry(LogSeverity.Critical, message, detail); }
        public void AddError(string message, string detail) { CommonMethods.InitMethod(); this.AddLogEntry(LogSeverity.Error, message, detail); }
        public void AddInfo(string message, string detail) { CommonMethods.InitMethod(); this.AddLogEntry(LogSeverity.Informational, message, detail); }
        public void AddWarning(string message, string detail) { CommonMethods.InitMethod(); this.AddLogEntry(LogSeverity.Warning, message, detail); }

        /// <summary>
        /// Message and detail are stored exactly as passed, nulls included.
        /// </summary>
        private void AddLogEntry(LogSeverity logSeverity, string message, string detail)
        {
            CommonMethods.InitMethod();
            var logEntry = new LogItem()
            {
                LogSeverity = logSeverity,
                Message = message,
                Detail = detail
            };
            this.Add(logEntry);
        }
    }
}
