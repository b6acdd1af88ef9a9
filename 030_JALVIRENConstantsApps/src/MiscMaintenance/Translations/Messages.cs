/*
 * Integer message constants for MiscMaintenance. The four language messages run from 2977 to 2980
 * in the order name, international name, short name, culture, and MaximumLength2CharactersReached
 * follows at 2981.
 */
namespace JALVIREN.Constants.Apps.MiscMaintenance.Translations
{
    public class Messages
    {
        public const int AreYouSureYouWantToDeleteThisDepartment = 3693;

        public const int AreYouSureYouWantToDeleteThisPropertyGroup = 2831;

        public const int AreYouSureYouWantToDeleteThisPropertyFromThePropertyGroup = 2915;

        public const int DepartmentNameIsRequired = 3691;

        /// <summary>
        /// InvalidValue 2055 matches CustomerEditor's value.
        /// </summary>
        public const int InvalidValue = 2055;

        public const int LanguageCultureIsRequired = 2980;

        public const int LanguageInternationalNameIsRequired = 2978;

        public const int LanguageNameIsRequired = 2977;

        public const int LanguageShortNameIsRequired = 2979;

        public const int MaximumLength2CharactersReached = 2981;

        public const int PropertyGroupNameIsRequired = 2809;
    }
}
