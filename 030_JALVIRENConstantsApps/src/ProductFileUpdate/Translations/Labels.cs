/*
 * Integer label constants for ProductFileUpdate, listed alphabetically. Most product identifier
 * labels, such as AdrClass 203 and RtecsNumber 206, repeat KosmosBackEnd's values, but each class
 * holds its own compile-time copy.
 */
namespace JALVIREN.Constants.Apps.ProductFileUpdate.Translations
{
    public class Labels
    {
        public const int AdrClass = 203;
        public const int AdrUnoNumber = 201;
        public const int ArchiveNumber = 9;
        public const int Browse = 2484;
        public const int Cancel = 1;
        /// <summary>
        /// CasNumber is 5203, as in MixLab and NewProductFile, not the 196 used by CasNo elsewhere.
        /// </summary>
        public const int CasNumber = 5203;
        public const int DeleteProduct = 2427;
        public const int EcdinNumber = 209;
        public const int EcIndexNo = 199;
        public const int EinecsNumber = 204;
        public const int EricardNumber = 207;
        public const int Exit = 2278;
        public const int Formula = 202;
        public const int Identification = 23;
        public const int Inactive = 5421;
        public const int NciNumber = 208;
        public const int NlpNumber = 205;
        public const int Order = 2320;
        public const int ProductGroup = 38;
        public const int ProductNumber = 43;
        public const int ProductUpdate = 197;
        public const int Refresh = 2242;
        public const int RemoveVirtualProduct = 2425;
        public const int RtecsNumber = 206;
        public const int Save = 41;
        public const int Status = 210;
        /// <summary>
        /// UnoUnoNumber here is 200, while KosmosBackEnd's similarly named UnoUnoNo is 27, so the
        /// two are different keys.
        /// </summary>
        public const int UnoUnoNumber = 200;
        public const int VirtualLinks = 212;
        public const int VirtualProduct = 2414;
    }
}
