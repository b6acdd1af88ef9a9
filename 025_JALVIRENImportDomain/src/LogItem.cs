/*
 * Carries one log entry: a severity, a message and a detail text.
 */
namespace JALVIREN.Import.Domain
{
    public class LogItem
    {
        public LogSeverity LogSeverity { get; set; }
        public string Message { get; set; }
        public string Detail { get; set; }
    }
}
