/*
 * Integer message constants for ProductFileUpdate. The virtual product checks occupy 2419 to 2423,
 * and the search messages use 1005, 1006 and 2031.
 */
namespace JALVIREN.Constants.Apps.ProductFileUpdate.Translations
{
    public class Messages
    {
        public const int AreYouSureYouWantToExitTheProgram = 2034;
        public const int DuplicatedVirtualProductsAreNotPermitted = 2419;
        public const int NoChangesHaveBeenMadeSinceTheLastSaveOperation = 2032;
        public const int NoProductFound = 1006;
        public const int SearchCriteriaIsMissing = 2031;
        public const int ThereAreNoSearchCriteriaSpecified = 1005;
        public const int VirtualProductDoesntExist = 2423;
        public const int VirtualProductDoesntExistForThisVirtualProductGroup = 2422;
        public const int VirtualProductGroupIsRequired = 2420;
        public const int VirtualProductIsRequired = 2421;
        public const int YouHaveUnsavedChanges = 2033;
    }
}
