/*
 * Maps ProductNameEditor message names to integer ids; none of these numbers is reused by this
 * app's Labels class, so a label id and a message id never collide here.
 */
namespace JALVIREN.Constants.Apps.ProductNameEditor.Translations
{
    public class Messages
    {
        public const int AreYouSureYouWantToClearTheCustomerForThisProductname = 3057;

        /// <summary>
        /// This value, with 2032 and 2033 below, matches the same-named constants in ReportEditor
        /// Messages.
        /// </summary>
        public const int AreYouSureYouWantToLoseYourChanges = 2077;

        public const int AreYouSure = 2267;

        public const int ByMarkingAProductnameAsLanguageIndependentAllExistingTranslationsWillBeRemovedAreYouSure = 3031;

        public const int ClearCustomer = 3058;

        public const int DeleteExistingTranslations = 3032;

        public const int ImportOfProductnamesFailed = 3212;

        public const int InvalidValue = 2055;

        public const int NameTypeDescriptionIsRequired = 3002;

        public const int NameTypeIsRequired = 3000;

        public const int NoChangesHaveBeenMadeSinceTheLastSaveOperation = 2032;

        public const int NoProductFound = 1006;

        public const int OldNameTypeIsRequired = 3001;

        public const int OnlyPdfFilesWillBeAccepted = 3094;

        public const int ProductNameIsRequired = 2244;

        /// <summary>
        /// 4170 sits one above the MismatchProductNumber label 4169, but the two are separate
        /// constants in separate classes.
        /// </summary>
        public const int ProductnumberOfFilenameDoesNotEqualTheCurrentSelectedProductNumber = 4170;

        public const int SearchCriteriaIsMissing = 2031;

        public const int SearchCriteriaIsNotNumeric = 2528;

        public const int SuccessfullyFinishedImportOfSynonyms = 3331;

        public const int ThereAreNoSearchCriteriaSpecified = 1005;

        public const int ThereWereErrorsFoundPleaseReadTheLogfileForClarity = 3226;

        public const int YouHaveUnsavedChanges = 2033;
    }
}
