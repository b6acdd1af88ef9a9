/*
 * Integer label constants for FreeTextEditor; apart from AllLanguages, DeleteFreeText and
 * FreeText, each value recurs under the same name in another app's Labels class, such as Save 41
 * or Exit 2278.
 */
namespace JALVIREN.Constants.Apps.FreeTextEditor.Translations
{
    public class Labels
    {
        public const int AllLanguages = 2457;

        public const int DefaultDescription = 2334;

        public const int DeleteFreeText = 2453;

        public const int Edit = 2062;

        public const int Exit = 2278;

        public const int FreeText = 2327;

        public const int Header = 2315;

        public const int Language = 97;

        public const int New = 39;

        public const int Refresh = 2242;

        public const int Remove = 2182;

        public const int Save = 41;

        public const int Search = 139;

        public const int Translations = 2038;
    }
}
