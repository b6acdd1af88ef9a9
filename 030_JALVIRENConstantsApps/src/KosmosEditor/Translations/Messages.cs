/*
 * Integer message constants for KosmosEditor; InvalidProduct 3230 matches KosmosBackEnd's, and the
 * other three lie between 5471 and 5477.
 */
namespace JALVIREN.Constants.Apps.KosmosEditor.Translations
{
    public class Messages
    {
        public const int InvalidProduct = 3230;

        public const int NoMoreLinkOfThisTypeMayBeAdded = 5472;

        public const int ProductIsAlreadyPresent = 5471;

        public const int TheProductCantBeLinkedToItself = 5477;
    }
}
