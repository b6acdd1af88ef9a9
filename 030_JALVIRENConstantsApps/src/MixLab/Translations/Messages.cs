/*
 * Integer message constants for MixLab; AreYouSure 2267 and YouHaveUnsavedChanges 2033 match other
 * apps, and the two property messages are adjacent at 3807 and 3808.
 */
namespace JALVIREN.Constants.Apps.MixLab.Translations
{
    public class Messages
    {
        public const int AreYouSure = 2267;

        public const int AreYouSureYouWantToDeleteThisProduct = 2428;

        public const int DoYouWantToSaveTheChanges = 2044;

        public const int ProductNumberIsRequired = 3217;

        public const int ThePropertyForTheMixtureNameIsEmpty = 3808;

        public const int ThePropertyForThePhysicalStateDuringUseHasAnInvalidValue = 3807;

        public const int YouHaveUnsavedChanges = 2033;
    }
}
