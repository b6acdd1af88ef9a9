/*
 * Supplies the shared colors, font name and font sizes for the Excel export; each color is rebuilt
 * from fixed RGB values on every read, while the font settings are plain static fields.
 */
using System.Drawing;

namespace JALVIREN.MixtureCalculation.Common.Excel
{
    public static class FormatSettings
    {
        public static Color TitleColor => Color.FromArgb(68, 68, 68);

        public static Color TitleFontColor => Color.FromArgb(241, 239, 236);

        public static Color SectionHeaderFontColor => Color.FromArgb(241, 239, 236);

        public static Color DefaultFontColor => Color.FromArgb(68, 68, 68);

        public static Color SectionHeaderColor => Color.FromArgb(248, 152, 29);

        public static Color GridHeaderColor => Color.FromArgb(134, 134, 134);

        public static Color MarkPhraseColor => Color.FromArgb(248, 152, 29);

        public static Color DefaultBorderColor => Color.FromArgb(134, 134, 134);

        public static Color AlternateRowColor => Color.FromArgb(204, 198, 187);

        /// <summary>
        /// WorkBookCreator applies this name and DefaultFontSize to all cells of the sheet it
        /// creates, so a change here affects sheets created afterwards.
        /// </summary>
        public static string DefaultFontName = "Calibri";

        public static int DefaultFontSize = 10;

        public static int LargeFontSize = 14;
    }
}
