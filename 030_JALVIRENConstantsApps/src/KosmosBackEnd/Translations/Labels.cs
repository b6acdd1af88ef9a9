/*
 * Integer label constants for KosmosBackEnd, listed by name rather than value. Many carry the same
 * names and values as ProductFileUpdate's Labels, for example AdrClass 203, ArchiveNumber 9,
 * Formula 202 and Order 2320. Each class holds its own compile-time copy, so changing a value in
 * one does not change the other.
 */
namespace JALVIREN.Constants.Apps.KosmosBackEnd.Translations
{
    public class Labels
    {
        /// <summary>
        /// The identifier-number labels form a block from 196 to 209: CasNo 196, AdrUnoNumber 201,
        /// Formula 202, AdrClass 203, EinecsNumber 204 and so on up to EcdinNumber 209.
        /// </summary>
        public const int AdrClass = 203;

        public const int ArchiveNumber = 9;

        public const int AdrUnoNumber = 201;

        public const int JalvirenNo = 24;

        public const int CasNo = 196;

        public const int ColumnId = 2590;

        public const int ColumnNumber = 2591;

        public const int DataElements = 2322;

        public const int DataType = 2083;

        public const int DateCreated = 2501;

        public const int DateUpdated = 2502;

        public const int Description = 3772;

        public const int EcdinNumber = 209;

        /// <summary>
        /// EcNumberEinecselincsnlp (3617) lies outside that block, as do ElincsNo (93),
        /// Egcatalogusnumber (26) and UnoUnoNo (27).
        /// </summary>
        public const int EcNumberEinecselincsnlp = 3617;

        public const int Egcatalogusnumber = 26;

        public const int EinecsNumber = 204;

        public const int ElincsNo = 93;

        public const int EricardNumber = 207;

        public const int Exclude = 2636;

        public const int Exclusive = 2637;

        public const int Footer = 2316;

        public const int Formula = 202;

        public const int GetFromComponents = 2332;

        public const int Header = 2315;

        public const int Id = 2284;

        public const int Key = 2326;

        public const int Language = 97;

        public const int LanguageId = 2588;

        public const int Name = 181;

        public const int NciNumber = 208;

        public const int NlpNumber = 205;

        public const int NumberOfItemsToShow = 2331;

        public const int Order = 2320;

        public const int PropertyColumns = 2633;

        /// <summary>
        /// RegistrationNumberReach 4883 is also declared with the same value in MixLab's Labels.
        /// </summary>
        public const int RegistrationNumberReach = 4883;

        public const int Report = 2300;

        /// <summary>
        /// ReportId 2630 sits between TitleId 2629 and ReportTitleOverview 2631, while ReportTitle
        /// is a separate key at 3795.
        /// </summary>
        public const int ReportId = 2630;

        public const int ReportNames = 2303;

        public const int ReportTitle = 3795;

        public const int ReportTitleOverview = 2631;

        public const int RtecsNumber = 206;

        public const int SentenceId = 2273;

        /// <summary>
        /// ShowAllProperties is 111, apart from the other Show members, which run from 2351 to
        /// 2354.
        /// </summary>
        public const int ShowAllProperties = 111;

        public const int ShowOfficialCode = 2353;

        public const int ShowOldSentences = 2352;

        public const int ShowPictures = 2354;

        public const int ShowSentences = 2351;

        public const int Subtitle = 2314;

        public const int SuppressedSentences = 2634;

        public const int TitleId = 2629;

        public const int Translations = 2038;

        public const int Type = 54;

        public const int UnoUnoNo = 27;

        public const int Visible = 2319;
    }
}
