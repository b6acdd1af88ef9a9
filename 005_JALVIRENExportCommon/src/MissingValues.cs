/*
 * Holds fixed marker texts written in place of an absent value or code.
 */
namespace JALVIREN.Export.Common
{
    public class MissingValues
    {
        public const string MissingValue = "#ERR:MISSING VALUE#";
        public const string MissingCode = "#ERR:MISSING CODE#";
    }
}
