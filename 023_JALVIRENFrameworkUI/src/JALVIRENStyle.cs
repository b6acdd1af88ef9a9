using System.Drawing;

namespace JALVIREN.Framework.UI
{
    /// <summary>
    /// The house colours that the layout helpers and controls read.
    /// </summary>
    public static class JALVIRENStyle
    {
        public static class Colors
        {
            public static readonly Color Light1 = Color.FromArgb(255, 255, 255);
            public static readonly Color Light3 = Color.FromArgb(228, 232, 238);
            public static readonly Color Dark1 = Color.FromArgb(31, 56, 100);
            public static readonly Color Dark3 = Color.FromArgb(89, 89, 89);
            public static readonly Color Accent1 = Color.FromArgb(0, 112, 192);
        }

        public static class Alerts
        {
            public static readonly Color ErrorTextColor = Color.FromArgb(192, 0, 0);
        }

        public static class Table
        {
            /// <summary>
            /// Row and AlternateRow share the border colour, so striped rows differ only in
            /// background.
            /// </summary>
            public static readonly TableElementStyle Row = new TableElementStyle(Colors.Light1, Colors.Light3, Color.Black);
            /// <summary>
            /// 242,244,247 lies between Light1 (255) and Light3 (228,232,238), which keeps the
            /// stripe faint.
            /// </summary>
            public static readonly TableElementStyle AlternateRow = new TableElementStyle(Color.FromArgb(242, 244, 247), Colors.Light3, Color.Black);
            /// <summary>
            /// Border equals background, so header cells show no grid lines. The light text sits on
            /// the dark fill.
            /// </summary>
            public static readonly TableElementStyle Header = new TableElementStyle(Colors.Dark1, Colors.Dark1, Colors.Light1);
        }

        /// <summary>
        /// Values are set once in the constructor with getter-only properties, so readers cannot
        /// change the shared static instances.
        /// </summary>
        public class TableElementStyle
        {
            public TableElementStyle(Color backgroundColor, Color borderColor, Color textColor)
            {
                BackgroundColor = backgroundColor;
                BorderColor = borderColor;
                TextColor = textColor;
            }

            public Color BackgroundColor { get; }
            public Color BorderColor { get; }
            public Color TextColor { get; }
        }
    }
}
