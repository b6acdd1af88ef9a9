/*
 * Integer label constants for KosmosMenu; Find 2467 and FindNext 2468 are adjacent, and Add and
 * Cancel match other apps' values.
 */
namespace JALVIREN.Constants.Apps.KosmosMenu.Translations
{
    public class Labels
    {
        public const int Add = 135;

        public const int Cancel = 1;

        public const int ChooseALanguage = 94;

        public const int Find = 2467;

        public const int FindNext = 2468;

        public const int FindWhat = 2270;
    }
}
