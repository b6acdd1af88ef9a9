// Stand-in for the Infragistics editor controls (text editor with buttons, numeric editor, masked
// editor), written from what this code base calls, on top of WinForms TextBox, NumericUpDown and
// MaskedTextBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>A button shown inside a text editor; its image is an Image or a key of the editor's ImageList.</summary>
    public class EditorButton
    {
        private Appearance appearance;
        internal readonly Button Control = new Button { Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat, TabStop = false, Cursor = Cursors.Default };
        internal UltraTextEditor Owner;

        public EditorButton(string key)
        {
            Key = key;
            Control.FlatAppearance.BorderSize = 0;
        }

        public string Key { get; set; }
        public string Text { get { return Control.Text; } set { Control.Text = value; } }
        public bool Enabled { get { return Control.Enabled; } set { Control.Enabled = value; } }

        public Appearance Appearance
        {
            get { return Appearance.Get(ref appearance, OnAppearanceChanged); }
            set { Appearance.Set(ref appearance, value, OnAppearanceChanged); }
        }

        internal void OnAppearanceChanged(object sender, EventArgs e)
        {
            if (appearance == null) return;
            appearance.ApplyTo(Control);
            Image image = appearance.Image as Image;
            string key = appearance.Image as string;
            if (image == null && key != null && Owner != null && Owner.ImageList != null && Owner.ImageList.Images.ContainsKey(key))
                image = Owner.ImageList.Images[key];
            Control.Image = image;
        }
    }

    public class EditorButtonsCollection
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();
        private readonly UltraTextEditor owner;

        internal EditorButtonsCollection(UltraTextEditor owner) { this.owner = owner; }

        public int Add(EditorButton button)
        {
            button.Owner = owner;
            buttons.Add(button);
            owner.Controls.Add(button.Control);
            button.Control.Click += (s, e) => owner.OnEditorButtonClick(button);
            button.OnAppearanceChanged(this, EventArgs.Empty);
            return buttons.Count - 1;
        }

        public EditorButton this[int index] { get { return buttons[index]; } }

        public EditorButton this[string key]
        {
            get
            {
                EditorButton button = buttons.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
                if (button == null) throw new ArgumentException("No editor button with key " + key);
                return button;
            }
        }

        internal IEnumerable<EditorButton> All { get { return buttons; } }
    }

    /// <summary>A WinForms text box with an appearance and buttons docked at its right edge.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance appearance;
        private UIElementBorderStyle borderStyle;
        private ImageList imageList;

        public UltraTextEditor() { ButtonsRight = new EditorButtonsCollection(this); }

        public event EditorButtonEventHandler EditorButtonClick;

        public EditorButtonsCollection ButtonsRight { get; private set; }

        public Appearance Appearance
        {
            get { return Appearance.Get(ref appearance, OnAppearanceChanged); }
            set { Appearance.Set(ref appearance, value, OnAppearanceChanged); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            // Every style other than None shows as a single line in this stub, while the
            // Infragistics editor draws each UIElementBorderStyle in its own way.
            set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; foreach (EditorButton b in ButtonsRight.All) b.OnAppearanceChanged(this, EventArgs.Empty); }
        }

        internal void OnEditorButtonClick(EditorButton button)
        {
            EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button));
        }

        private void OnAppearanceChanged(object sender, EventArgs e) { appearance.ApplyTo(this); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A WinForms up-down box that takes the Infragistics numeric mask ("-nnnn.nn") and object bounds.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        private string maskInput;
        private NumericType numericType;

        /// <summary>
        /// Only stored in this stub: the Infragistics editor formats the value it shows with
        /// FormatString, while the NumericUpDown here shows the value with DecimalPlaces alone.
        /// </summary>
        public string FormatString { get; set; }

        public string MaskInput
        {
            get { return maskInput; }
            set { maskInput = value; ApplyDecimals(); }
        }

        public NumericType NumericType
        {
            get { return numericType; }
            set { numericType = value; ApplyDecimals(); }
        }

        public object MaxValue { get { return Maximum; } set { Maximum = Convert.ToDecimal(value); } }
        public object MinValue { get { return Minimum; } set { Minimum = Convert.ToDecimal(value); } }

        private void ApplyDecimals()
        {
            int point = maskInput == null ? -1 : maskInput.IndexOf('.');
            DecimalPlaces = numericType == NumericType.Double && point >= 0 ? maskInput.Length - point - 1 : 0;
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Default, IncludeBoth, Raw }

    /// <summary>A WinForms masked text box that takes Infragistics input masks ({LOC}, n, 9, d/m/y/h/s).</summary>
    public class UltraMaskedEdit : MaskedTextBox
    {
        private string inputMask;
        private char promptChar = '_';

        public string InputMask
        {
            get { return inputMask; }
            set { inputMask = value; Mask = ToWinFormsMask(value); }
        }

        /// <summary>'\0' shows no placeholder: the prompt is then hidden.</summary>
        public new char PromptChar
        {
            get { return promptChar; }
            set
            {
                promptChar = value;
                HidePromptOnLeave = value == '\0';
                if (value != '\0') base.PromptChar = value;
            }
        }

        /// <summary>Date/time letters become required digits, n and 9 optional digits, a leading - a sign slot.</summary>
        internal static string ToWinFormsMask(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return "";
            mask = mask.Replace("{LOC}", "");
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < mask.Length; i++)
            {
                char c = mask[i];
                if (c == '\\' && i + 1 < mask.Length) { sb.Append(c).Append(mask[++i]); continue; }
                switch (c)
                {
                    case 'd': case 'm': case 'y': case 'h': case 's': sb.Append('0'); break;
                    case 'n': sb.Append('9'); break;
                    case '-': sb.Append('#'); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }
}
