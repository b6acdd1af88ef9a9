/*
 * Integer message constants for NewProductFile, three adjacent from 2027 to 2029, plus
 * InsufficientRightsToSaveChanges at 2724.
 */
namespace JALVIREN.Constants.Apps.NewProductFile.Translations
{
    public class Messages
    {
        public const int WouldYouLikeToCopyTheProductnumberToClipboard = 2028;

        public const int InsufficientRightsToSaveChanges = 2724;

        public const int PleaseSetAProductname = 2029;

        public const int TheNewProductIsCreatedWithProductnumber0 = 2027;
    }
}
