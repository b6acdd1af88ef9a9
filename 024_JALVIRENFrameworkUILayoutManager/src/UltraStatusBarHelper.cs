using Infragistics.Win.UltraWinStatusBar;

namespace JALVIREN.Framework.UI.LayoutManager
{
    /// <summary>
    /// Provides helper methods for working with the UltraStatusBar control.
    /// </summary>
    public class UltraStatusBarHelper
    {
        /// <summary>
        /// Sets the base layout of the <see cref="UltraStatusBar"/> control.
        /// </summary>
        /// <param name="statusBar"></param>
        public static void SetBaseLayout(UltraStatusBar statusBar)
        {
            // Office2007 gives every status bar passed here the same look as the rest of the
            // application.
            statusBar.ViewStyle = ViewStyle.Office2007;
        }
    }
}
