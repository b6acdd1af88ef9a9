/*
 * Keeps an in-memory, ordered log of calculation messages for one calculation context. Each
 * severity helper calls CommonMethods.InitMethod and then hands its arguments to AddLogEntry,
 * which stamps the entry and appends it. Callers reach the shared instance through Current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Domain;

namespace JALVIREN.MixtureCalculation.Common
{
    public class CalculationState : INotifyPropertyChanged
    {
        List<LogEntry> _Log = new List<LogEntry>();

        /// <summary>
        /// Returns the backing list itself, so callers see later additions and can change it
        /// directly.
        /// </summary>
        public List<LogEntry> Log
        {
            get { return _Log; }
        }

        public static CalculationState Current
        {
            get
            {
                // Resolved through the context locator on every access; no instance is cached
                // here.
                return ContextLocatorFactory.Resolve<CalculationState>().GetCurrentContext();
            }
        }

        public void AddLogEntry(LogSeverity logSeverity, string location, string message, string description)
        {
            CommonMethods.InitMethod();
            // Time is the local clock (DateTime.Now), not UTC.
            LogEntry e = new LogEntry
            {
                Time = DateTime.Now,
                LogSeverity = logSeverity,
                Location = location,
                Message = message,
                Description = description
            };
            _Log.Add(e);
        }

        public void AddWarning(string location, string message, string description)
        {
            CommonMethods.InitMethod();
            // The helpers differ only in the severity they pass.
            AddLogEntry(LogSeverity.Warning, location, message, description);
        }

        public void AddError(string location, string message, string description)
        {
            CommonMethods.InitMethod();
            AddLogEntry(LogSeverity.Error, location, message, description);
        }

        public void AddDebug(string location, string message, string description)
        {
            CommonMethods.InitMethod();
            AddLogEntry(LogSeverity.Debug, location, message, description);
        }

        public void AddInfo(string location, string message, string description)
        {
            CommonMethods.InitMethod();
            AddLogEntry(LogSeverity.Info, location, message, description);
        }

        public void AddCriticalMessage(string location, string message, string description)
        {
            CommonMethods.InitMethod();
            AddLogEntry(LogSeverity.CriticalMessage, location, message, description);
        }

        public void ClearLog()
        {
            // Unlike the other methods, this skips InitMethod; anyone holding the Log reference
            // sees it emptied.
            _Log.Clear();
        }


        #region " INotifyPropertyChanged Members "

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
