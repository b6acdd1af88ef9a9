/*
 * Applies fixed Infragistics styling to single controls: header labels, the tabbed MDI manager,
 * trees, search labels and combos, and masked edits for whole numbers. Most methods set Light1
 * backgrounds from JALVIRENStyle.Colors, and the label methods use Segoe UI fonts. Each method
 * changes only the control passed in and keeps no state beyond the font name. Lookup combo setup
 * is handed to UltraGridHelper.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTree;
using System.Data;
using System.Drawing;

namespace JALVIREN.Framework.UI.LayoutManager
{
    public class UltraControlHelper
    {
        #region Private Static Variables

        /// <summary>
        /// Shared by the header label methods, while SetSearchLabelLayout names the same font
        /// directly.
        /// </summary>
        private static string FontName = "Segoe UI";

        #endregion

        #region Public Static Methods

        public static void SetFormHeaderLabelLayout(UltraLabel label)
        {
            label.Appearance.BackColor = JALVIRENStyle.Colors.Light1;
            // Setting BackColor2 and GradientStyle.None as well keeps the label one flat colour,
            // with no gradient toward a second colour.
            label.Appearance.BackColor2 = JALVIRENStyle.Colors.Light1;
            label.Appearance.BackGradientStyle = GradientStyle.None;

            label.Appearance.FontData.Name = FontName;
            label.Appearance.FontData.Bold = DefaultableBoolean.True;
            label.Appearance.FontData.SizeInPoints = 10;
        }

        public static void SetFormSubHeaderLabelLayout(UltraLabel label)
        {
            // Unlike the main header, only BackColor is set here, so any gradient already on the
            // appearance stays.
            label.Appearance.BackColor = JALVIRENStyle.Colors.Light1;

            label.Appearance.FontData.Name = FontName;
            label.Appearance.FontData.Bold = DefaultableBoolean.True;
            label.Appearance.FontData.SizeInPoints = 8;
        }

        public static void SetFormHeaderEndLabelLayout(UltraLabel label)
        {
            label.Appearance.BackColor = JALVIRENStyle.Colors.Light1;
            label.Appearance.BackColor2 = JALVIRENStyle.Colors.Light1;
            label.Appearance.BackGradientStyle = GradientStyle.None;
        }

        public static void SetTabbedMDIManagerLayout(UltraTabbedMdiManager tabManager)
        {
            tabManager.TabGroupSettings.TabStyle = TabStyle.VisualStudio2005;
            tabManager.TabGroupSettings.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            tabManager.TabGroupSettings.ShowTabListButton = DefaultableBoolean.True;
            tabManager.TabGroupSettings.ScrollArrowStyle = ScrollArrowStyle.WindowsXP;
            tabManager.TabGroupSettings.ScrollButtons = DefaultableTabScrollButtons.Both;

            tabManager.TabSettings.TabAppearance.BackColor = JALVIRENStyle.Colors.Light1;
            tabManager.TabSettings.TabAppearance.BackColor2 = JALVIRENStyle.Colors.Light1;
            tabManager.TabSettings.TabAppearance.BackGradientStyle = GradientStyle.None;
            tabManager.TabSettings.TabAppearance.BorderColor = JALVIRENStyle.Colors.Light3;
        }

        public static void SetTreeViewLayout(UltraTree tree)
        {
            tree.Appearance.BackColor = JALVIRENStyle.Colors.Light1;
        }

        public static void SetSearchLabelLayout(UltraLabel label)
        {
            // This replaces the control's Font outright at 9 points bold, rather than going
            // through Appearance.FontData as the header methods do. WrapText lets long captions
            // take several lines.
            label.Font = new Font("Segoe UI", 9, System.Drawing.FontStyle.Bold);
            label.WrapText = true;
        }

        public static void SetSearchComboLayout(UltraCombo combo, DataTable table, string displayColumnName, string valueColumnName)
        {
            UltraGridHelper.SetComboLookup(combo, table, displayColumnName, valueColumnName);
        }

        public static void SetSearchGridLayout(UltraGrid grid)
        {
        }

        public static void SetInt32MaskedEditLayout(UltraMaskedEdit maskedEditControl)
        {
            // A '\0' PromptChar leaves empty positions blank instead of showing a placeholder. The
            // nine '9' positions allow at most nine digits, so the largest entry, 999999999, stays
            // below Int32.MaxValue (2147483647).
            maskedEditControl.PromptChar = '\0';
            maskedEditControl.InputMask = "999999999";
        }

        #endregion
    }
}
