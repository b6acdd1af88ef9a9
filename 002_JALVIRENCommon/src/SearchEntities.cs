/*
 * Holds search entity Guids as upper-case strings; Guid.ToString produces lower case, so
 * comparisons against it need a case-insensitive match.
 */
namespace JALVIREN.Common
{
    /// <summary>
    /// Measured from SearchConfig_Entities
    /// </summary>
    public class SearchEntities
    {
        public const string ProductNumber = "18935EF5-2637-4376-BB6E-5D75276F9A4A";
        public const string ECIndexNumber = "960E216F-C6FB-489E-A993-CFB20F6CC0A4";
        public const string CASNumber = "D786BECC-C02A-4C2D-B7B9-737184B5DA2F";
        public const string PrimaryName = "F221C9A9-9A9D-4B48-8488-DE1C291AF101";
    }
}
