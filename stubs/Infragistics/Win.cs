// Stand-in for the Infragistics controls: shared types (appearances, enums, resource customizers,
// UltraLabel and UltraButton), written from what this code base calls, on top of WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>Holds the strings that replace a control library's built-in texts, by resource name.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>The string last set for the name, or null when none was set.</summary>
        public string GetCustomizedString(string name)
        {
            string value;
            return strings.TryGetValue(name, out value) ? value : null;
        }

        public void SetCustomizedString(string name, string value)
        {
            strings[name] = value;
        }
    }
}

namespace Infragistics.Win
{
    public enum Alpha { Default, Opaque }
    public enum ButtonDisplayStyle { Always, OnMouseEnter }
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientAlignment { Default, Element }
    public enum GradientStyle { Default, None, Vertical, Horizontal, Elliptical }
    public enum HAlign { Default, Left }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum ImageBackgroundStyle { Default, Centered }
    public enum TextTrimming { Default, EllipsisCharacter }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, FlatBorderless, Office2010Button }

    /// <summary>A list of values with display texts that a grid column or cell can draw from.</summary>
    public interface IValueList
    {
    }

    /// <summary>Marks a column whose cells are drawn as pictures.</summary>
    public class EmbeddableImageRenderer
    {
    }

    public static class Resources
    {
        /// <summary>
        /// Customized strings are only stored here and no control in this stub reads them, unlike
        /// Infragistics, where they replace the controls' built-in texts.
        /// </summary>
        public static readonly Shared.ResourceCustomizer Customizer = new Shared.ResourceCustomizer();
    }

    public class FontData
    {
        private readonly Appearance owner;
        private string name;
        private DefaultableBoolean bold;
        private float size;

        internal FontData(Appearance owner) { this.owner = owner; }

        public string Name { get { return name; } set { name = value; owner.OnChanged(); } }
        public DefaultableBoolean Bold { get { return bold; } set { bold = value; owner.OnChanged(); } }
        public float SizeInPoints { get { return size; } set { size = value; owner.OnChanged(); } }

        /// <summary>The given font with the set name, size and boldness; null when nothing is set.</summary>
        internal Font ToFont(Font baseFont)
        {
            if (string.IsNullOrEmpty(name) && size <= 0 && bold == DefaultableBoolean.Default)
                return null;
            baseFont = baseFont ?? Control.DefaultFont;
            FontStyle style = bold == DefaultableBoolean.Default ? baseFont.Style
                : bold == DefaultableBoolean.True ? baseFont.Style | FontStyle.Bold : baseFont.Style & ~FontStyle.Bold;
            return new Font(string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name, size > 0 ? size : baseFont.SizeInPoints, style);
        }
    }

    /// <summary>Colours, font and alignment of an element; owners listen to Changed and pass the values on.</summary>
    public class Appearance
    {
        private Color backColor, backColor2, borderColor, borderColor2, foreColor, backColorDisabled;
        private HAlign textHAlign;
        private object image;

        public Appearance() { FontData = new FontData(this); }

        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        /// <summary>
        /// BackColor2, BorderColor2, BackColorDisabled and Image raise Changed, but no ApplyTo
        /// method in this stub uses them, so they change nothing on screen, whereas Infragistics
        /// draws gradients, borders, disabled colours and images from them.
        /// </summary>
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public Color BorderColor2 { get { return borderColor2; } set { borderColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColorDisabled { get { return backColorDisabled; } set { backColorDisabled = value; OnChanged(); } }
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public string TextHAlignAsString
        {
            get { return textHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }
        /// <summary>
        /// These five settings are plain stored values that neither raise Changed nor reach any
        /// control, while Infragistics draws gradients, text trimming and image backgrounds from
        /// them.
        /// </summary>
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public FontData FontData { get; private set; }

        public void Reset()
        {
            backColor = backColor2 = borderColor = borderColor2 = foreColor = backColorDisabled = Color.Empty;
            textHAlign = HAlign.Default;
            image = null;
            BackGradientStyle = GradientStyle.Default;
            BackGradientAlignment = GradientAlignment.Default;
            TextTrimming = TextTrimming.Default;
            ImageBackgroundStyle = ImageBackgroundStyle.Default;
            ImageBackgroundAlpha = Alpha.Default;
            FontData = new FontData(this);
            OnChanged();
        }

        internal void ApplyTo(Control control)
        {
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            Font font = FontData.ToFont(control.Font);
            if (font != null) control.Font = font;
        }

        internal void ApplyTo(DataGridViewCellStyle style, Font baseFont)
        {
            // Grid cells take no transparent colours.
            if (!backColor.IsEmpty && backColor.A == 255) style.BackColor = backColor;
            if (!foreColor.IsEmpty) style.ForeColor = foreColor;
            Font font = FontData.ToFont(style.Font ?? baseFont);
            if (font != null) style.Font = font;
            if (textHAlign == HAlign.Left) style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>Lazily creates an appearance that reports its changes to the handler.</summary>
        internal static Appearance Get(ref Appearance field, EventHandler handler)
        {
            if (field == null) Set(ref field, new Appearance(), handler, false);
            return field;
        }

        internal static void Set(ref Appearance field, Appearance value, EventHandler handler, bool notify = true)
        {
            if (field != null) field.Changed -= handler;
            field = value ?? new Appearance();
            field.Changed -= handler;
            field.Changed += handler;
            if (notify) handler(field, EventArgs.Empty);
        }
    }
}

namespace Infragistics.Win.Misc
{
    /// <summary>A WinForms label with an appearance.</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return Appearance.Get(ref appearance, OnAppearanceChanged); }
            set { Appearance.Set(ref appearance, value, OnAppearanceChanged); }
        }

        /// <summary>False shows one line cut with an ellipsis instead of wrapping.</summary>
        public bool WrapText { get { return !AutoEllipsis; } set { AutoEllipsis = !value; } }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        private void OnAppearanceChanged(object sender, EventArgs e) { appearance.ApplyTo(this); }
    }

    /// <summary>A WinForms button with an appearance and a button style.</summary>
    public class UltraButton : Button
    {
        private Appearance appearance;
        private UIElementButtonStyle buttonStyle;

        public Appearance Appearance
        {
            get { return Appearance.Get(ref appearance, OnAppearanceChanged); }
            set { Appearance.Set(ref appearance, value, OnAppearanceChanged); }
        }

        public UIElementButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                bool flat = value == UIElementButtonStyle.Flat || value == UIElementButtonStyle.FlatBorderless;
                FlatStyle = flat ? FlatStyle.Flat : FlatStyle.Standard;
                FlatAppearance.BorderSize = value == UIElementButtonStyle.FlatBorderless ? 0 : 1;
            }
        }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            appearance.ApplyTo(this);
            if (!appearance.BorderColor.IsEmpty) FlatAppearance.BorderColor = appearance.BorderColor;
        }
    }
}
