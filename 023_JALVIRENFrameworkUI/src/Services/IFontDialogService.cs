/*
 * Describes a font picker whose settings match those of the Windows Forms FontDialog: options,
 * size limits and the starting Font and Color are set on it, ShowDialog returns the user's answer
 * as a DialogResult, and Dispose releases the dialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JALVIREN.Framework.UI.Services
{
    public interface IFontDialogService
    {
        bool AllowScriptChange { get; set; }
        bool AllowSimulations { get; set; }
        bool AllowVectorFonts { get; set; }
        bool AllowVerticalFonts { get; set; }
        Color Color { get; set; }
        bool FixedPitchOnly { get; set; }
        Font Font { get; set; }
        bool FontMustExist { get; set; }
        int MaxSize { get; set; }
        int MinSize { get; set; }
        bool ScriptsOnly { get; set; }
        bool ShowApply { get; set; }
        bool ShowColor { get; set; }
        bool ShowEffects { get; set; }
        bool ShowHelp { get; set; }

        DialogResult ShowDialog();

        void Dispose();
    }
}
