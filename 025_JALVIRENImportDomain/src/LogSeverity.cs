/*
 * Ranks severities from 1 to 4; an unset value is 0, which names none.
 */
namespace JALVIREN.Import.Domain
{
    public enum LogSeverity
    {
        Informational = 1,
        Warning = 2,
        Error = 3,
        Critical = 4
    }
}
