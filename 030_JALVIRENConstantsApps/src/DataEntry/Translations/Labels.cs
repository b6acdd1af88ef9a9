/*
 * Two compile-time integer label constants for DataEntry, with unrelated values.
 */
namespace JALVIREN.Constants.Apps.DataEntry.Translations
{
    public class Labels
    {
        public const int IllegalDateFormat = 81;

        public const int InvalidPicture = 3902;
    }
}
