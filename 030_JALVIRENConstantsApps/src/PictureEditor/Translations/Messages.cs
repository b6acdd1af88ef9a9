/*
 * Integer message constants for PictureEditor; the picture-specific ones lie between 2478 and
 * 2487, while 2032, 2033 and 2077 recur under the same names in FreeTextEditor.
 */
namespace JALVIREN.Constants.Apps.PictureEditor.Translations
{
    public class Messages
    {
        public const int AreYouSureYouWantToDeleteThisPicture = 2482;
        public const int AreYouSureYouWantToLoseYourChanges = 2077;
        public const int CantDeletePictureBecauseThisPictureHasASentenceLink = 2487;
        public const int NoChangesHaveBeenMadeSinceTheLastSaveOperation = 2032;
        public const int PleaseSelectAPicture = 2480;
        public const int ThePictureCannotBeSavedPleaseCorrectTheProblemsBeforeSavingAgain = 2479;
        public const int ThePictureNameIsRequired = 2478;
        public const int YouHaveUnsavedChanges = 2033;
    }
}
