/*
 * Integer message constants for KosmosBackEnd, sorted by neither name nor value; InvalidProduct
 * 3230 and NoProductFound 1006 match KosmosEditor's and ProductFileUpdate's same-named members.
 */
namespace JALVIREN.Constants.Apps.KosmosBackEnd.Translations
{
    public class Messages
    {
        /// <summary>
        /// ContinueSearch 2291 and EndOfSearch 2292 are adjacent values.
        /// </summary>
        public const int ContinueSearch = 2291;

        public const int EndOfSearch = 2292;

        public const int CasNumberIsNotValid = 2025;

        public const int InvalidProduct = 3230;

        public const int ProductDoesntExist = 2529;

        public const int Product0IsNotASubstance = 5479;

        public const int NoProductFound = 1006;

        public const int NoProductionVersionAvailable = 5698;

        public const int TargetProductDoesntExistOrIsInactive = 5462;

        public const int TheresAlreadyAnIngredientLinkedToThisSubstance = 5469;

    }
}
