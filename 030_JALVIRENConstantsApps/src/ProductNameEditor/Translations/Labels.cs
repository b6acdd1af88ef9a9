/*
 * Maps ProductNameEditor label names to integer ids; the numbers follow no pattern tied to field
 * order, and several repeat in other app Labels classes.
 */
namespace JALVIREN.Constants.Apps.ProductNameEditor.Translations
{
    public class Labels
    {
        /// <summary>
        /// Cancel is 1 here and in the ReportEditor and ReportSelection Labels classes; editing it
        /// in one class leaves the others at 1.
        /// </summary>
        public const int Cancel = 1;

        public const int Close = 143;

        public const int CreateJobRequestToDeriveProductData = 3231;

        public const int DefaultProductNames = 3015;

        public const int DeleteProductName = 3017;

        public const int Details = 3;

        public const int Edit = 2062;

        public const int EditDefaultName = 3019;

        public const int EditNameType = 2997;

        public const int EditProductName = 3026;

        /// <summary>
        /// Exit 2278, Language 97, Name 181, Refresh 2242 and Save 41 carry the same numbers in
        /// ReportEditor Labels.
        /// </summary>
        public const int Exit = 2278;

        public const int ImportProductNames = 3213;

        public const int ImportSynonyms = 3210;

        public const int Language = 97;

        public const int LanguageDependent = 3014;

        public const int ManageProductNames = 218;

        public const int MismatchProductNumber = 4169;

        public const int Name = 181;

        public const int NameType = 223;

        public const int NameTypeDetail = 3003;

        public const int NameTypes = 2956;

        public const int NameTypesManagement = 2957;

        public const int NewProductName = 222;

        public const int NewNameType = 2958;

        public const int NotAcceptedFileExtension = 3095;

        /// <summary>
        /// Spelled OK here and Ok in ReportEditor and ReportSelection Labels, but all three hold 6.
        /// </summary>
        public const int OK = 6;

        public const int ProductNameOverview = 3021;

        public const int ProductNumber = 43;

        public const int Refresh = 2242;

        public const int RemoveProductName = 2430;

        public const int Return = 3018;

        public const int ReturnToMain = 2511;

        public const int ReturnToNameTypes = 2996;

        public const int Save = 41;

        public const int SearchProduct = 2946;

        public const int ShowProductNames = 3013;

        public const int Translations = 2038;
    }
}
