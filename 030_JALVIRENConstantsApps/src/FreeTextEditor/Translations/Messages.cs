/*
 * Integer message constants for FreeTextEditor. AreYouSureYouWantToLoseYourChanges (2077),
 * NoChangesHaveBeenMadeSinceTheLastSaveOperation (2032) and YouHaveUnsavedChanges (2033) share
 * their values with PictureEditor's Messages.
 */
namespace JALVIREN.Constants.Apps.FreeTextEditor.Translations
{
    public class Messages
    {
        public const int AreYouSureYouWantToDeleteThisFreeTextForever = 2452;

        public const int AreYouSureYouWantToDeleteThisFreeTextTranslationForever = 2567;

        public const int AreYouSureYouWantToLoseYourChanges = 2077;

        public const int FreeTextCanNotDeletedTheFreeTextIsAddedOnAReport = 2564;

        public const int FreeTextIsRequired = 2451;

        /// <summary>
        /// LanguageAlreadyExists (2090) and TheLanguageIsRequired (2089) are adjacent values.
        /// </summary>
        public const int LanguageAlreadyExists = 2090;

        public const int NoChangesHaveBeenMadeSinceTheLastSaveOperation = 2032;

        public const int NoFreeTextTranslationSelected = 2569;

        public const int TheFreeTextCannotBeSavedPleaseCorrectTheProblemsBeforeSavingAgain = 2455;

        public const int TheFreeTextDefaultDescriptionIsRequired = 2454;

        public const int TheLanguageIsRequired = 2089;

        public const int YouHaveUnsavedChanges = 2033;
    }
}
