using JALVIREN.Common;

namespace JALVIREN.Common
{
    /// <summary>
    /// Known exceptions, used to convert messages.
    /// </summary>
    public class KnownExceptions
    {
        /// <summary>
        /// HResult compared against caught exceptions to choose a message.
        /// </summary>
        public const int SequenceContainsNoElements = -2146233079;
    }
}
