/*
 * Maps ReportEditor message names to integer ids; 2077, 2032 and 2033 match ProductNameEditor
 * Messages, and PleaseSelectAReport 2350 matches ReportSelection Messages.
 */
namespace JALVIREN.Constants.Apps.ReportEditor.Translations
{
    public class Messages
    {
        /// <summary>
        /// 2409 and 2410 are adjacent numbers for the title and report delete confirmations.
        /// </summary>
        public const int AreYouSureYouWantToDeleteThisTitle = 2409;

        public const int AreYouSureYouWantToDeleteThisReport = 2410;

        public const int AreYouSureYouWantToLoseYourChanges = 2077;

        /// <summary>
        /// ContinueSearchFromTop 2291 and EndOfSearch 2292 are consecutive ids.
        /// </summary>
        public const int ContinueSearchFromTop = 2291;

        public const int DataElementUpdateIsNotValidYouCanOnlyUpdateTheDataElementOptions = 2361;

        public const int EndOfSearch = 2292;

        public const int LanguageAlreadyExists = 2090;

        public const int NoChangesHaveBeenMadeSinceTheLastSaveOperation = 2032;

        public const int PleaseSelectAReport = 2350;
        
        public const int SelectAPropertyColumn = 2378;

        public const int TheLanguageIsRequired = 2089;

        public const int TheReportCannotBeSavedPleaseCorrectTheProblemsBeforeSavingAgain = 2342;

        public const int TheReportNameIsRequired = 2338;

        public const int TheReportTitleCannotBeSavedPleaseCorrectTheProblemsBeforeSavingAgain = 2343;

        public const int TheTitleNameIsRequired = 2337;

        public const int YouHaveUnsavedChanges = 2033;
    }
}
