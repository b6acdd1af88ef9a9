/*
 * Maps ReportEditor label names to integer ids; many sit between 2298 and 2380, with others
 * outside that range such as Cancel 1, Ok 6, Property 45, Description 3772 and ReportTitle 3795.
 * No value here is reused by ReportEditor Messages, and several match ProductNameEditor and
 * ReportSelection Labels.
 */
using System;

namespace JALVIREN.Constants.Apps.ReportEditor.Translations
{
    public class Labels
    {
        /// <summary>
        /// AddReportTitle 2301 and DeleteReportTitle 2302 are unrelated by value to ReportTitle
        /// 3795 and NewReportTitle 2344; names that share words do not share numbers.
        /// </summary>
        public const int AddReportTitle = 2301;

        /// <summary>
        /// AddTitle 2374 is declared before AddTitleAbove 2372 and AddTitleBelow 2373, so the
        /// consecutive run is out of numeric order.
        /// </summary>
        public const int AddTitle = 2374;

        public const int AddTitleAbove = 2372;

        public const int AddTitleBelow = 2373;

        public const int All = 2330;

        public const int Cancel = 1;

        public const int Columns = 2329;

        public const int DataElements = 2322;

        public const int DeleteReport = 2380;

        public const int DeleteReportTitle = 2302;

        public const int Description = 3772;

        public const int Exit = 2278;

        public const int Footer = 2316;

        public const int FreeText = 2327;

        public const int GetFromComponents = 2332;

        public const int Header = 2315;

        public const int Id = 2284;

        public const int Key = 2326;

        public const int Language = 97;

        public const int Layout = 2309;

        public const int Name = 181;

        public const int NewReport = 2345;

        public const int NewReportTitle = 2344;

        public const int Next = 152;

        public const int NumberOfItemsToShow = 2331;

        /// <summary>
        /// Ok is 6, the same number as OK in ProductNameEditor Labels and Ok in ReportSelection
        /// Labels.
        /// </summary>
        public const int Ok = 6;

        public const int OpenReport = 2348;

        public const int Order = 2320;

        public const int OutputTool = 2310;

        public const int Overview = 122;

        public const int Pictures = 2355;

        public const int ProductField = 2328;

        public const int ProductName = 177;

        public const int Properties = 128;

        public const int Property = 45;

        public const int PropertyName = 2069;

        public const int PropertyGroup = 2586;

        public const int Refresh = 2242;

        public const int Report = 2300;

        public const int ReportEditor = 2298;

        public const int ReportNames = 2303;

        /// <summary>
        /// ReportSelection 95 and SelectReport 2305 hold the same numbers in ReportSelection
        /// Labels.
        /// </summary>
        public const int ReportSelection = 95;

        public const int ReportSettings = 2304;

        public const int ReportTitle = 3795;

        public const int Save = 41;

        public const int Search = 139;

        public const int SelectReport = 2305;

        public const int SentenceId = 2273;

        public const int Sentences = 2274;

        public const int SentenceOptions = 2333;

        public const int ShowAllProperties = 111;

        /// <summary>
        /// ShowSentences 2351 through ShowPictures 2354 form a consecutive run declared out of
        /// numeric order.
        /// </summary>
        public const int ShowOfficialCode = 2353;

        public const int ShowOldSentences = 2352;

        public const int ShowPictures = 2354;

        public const int ShowSentences = 2351;

        public const int SubreportName = 2318;

        public const int Subtitle = 2314;

        public const int SuppressSentences = 2538;

        public const int Template = 2311;

        public const int TitleNames = 2323;

        public const int TitleSettings = 2321;

        public const int Type = 54;

        public const int Visible = 2319;
    }
}
