/*
 * Integer message constants for CustomerEditor; AreYouSure (2267) and InvalidValue (2055) share
 * their values with same-named members in MixLab and MiscMaintenance.
 */
namespace JALVIREN.Constants.Apps.CustomerEditor.Translations
{
    public class Messages
    {
        public const int AreYouSure = 2267;

        public const int AreYouSureYouWantToDeleteThisCustomer = 2492;

        public const int AreYouSureYouWantToDeleteThisField = 2541;

        public const int AreYouSureYouWantToDeleteThisSubscription = 2491;

        public const int InvalidValue = 2055;

        public const int Only6Characters = 2500;

        public const int SearchCriteriaIsNotNumeric = 2528;

        public const int TheValueMustBeNumeric = 2573;

        /// <summary>
        /// The digits in this name match the magnitudes of Int32.MinValue and Int32.MaxValue; a C#
        /// identifier cannot hold the minus sign.
        /// </summary>
        public const int TheValueShouldBeBetween2147483648And2147483647 = 2572;

        public const int XmlExportOfCustomersSavedAtFollowingLocation = 3238;
    }
}
