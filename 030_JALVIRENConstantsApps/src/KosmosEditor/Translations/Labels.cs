/*
 * Integer label constants for KosmosEditor, including small values shared with other apps such as
 * Cancel 1, Confirm 2 and Save 41.
 */
namespace JALVIREN.Constants.Apps.KosmosEditor.Translations
{
    public class Labels
    {
        public const int Add = 135;

        public const int Cancel = 1;

        /// <summary>
        /// CASNo keeps the capitalisation as it stands and holds 196, the value of CasNo in
        /// KosmosBackEnd and MixLab.
        /// </summary>
        public const int CASNo = 196;

        public const int Confirm = 2;

        public const int Delete = 211;

        public const int Description = 3772;

        public const int InvalidData = 2048;

        public const int NoProductSelected = 19;

        public const int ProductGroup = 38;

        public const int ProductName = 177;

        public const int ProductNumber = 43;

        public const int ProductRelations = 3872;

        public const int ProductSelection = 11;

        public const int Save = 41;

        public const int SearchCriteria = 4408;

        public const int UsedIn = 5508;
    }
}
