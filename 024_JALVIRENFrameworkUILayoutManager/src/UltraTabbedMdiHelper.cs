/*
 * Replaces the text of the Infragistics tabbed-MDI context menu items and tab-manager buttons with
 * labels fetched from the Translator by number. TranslateTabbedMdiResources is the single entry
 * point. It runs the common system initialisation, then compares a stored language marker with the
 * current culture. Unless they match, it sends each resource name through one of two helpers. The
 * helpers differ only in which Infragistics ResourceCustomizer they read from and write back to.
 */
using JALVIREN.Framework.Common;
using Infragistics.Shared;
using JALVIREN.Framework.Translation;

namespace JALVIREN.Framework.UI.LayoutManager
{
    /// <summary>
    /// Provides static methods for working with an Infragistics UltraTabbedMdi control.
    /// </summary>
    public class UltraTabbedMdiHelper
    {
        /// <summary>
        /// Marker compared with the current culture's two-letter language name to decide whether
        /// translation can be skipped.
        /// </summary>
        private static string InfragisticsUltraTabbedMdiResourcesTranslated = "";

        // Translation numbers for the ultraTabbedMdiManager menu items.
        private const int TranslationNumberMenuItemCancel                = 1;
        private const int TranslationNumberMenuItemClose                 = 143;
        private const int TranslationNumberMenuItemMaximize              = 144;
        private const int TranslationNumberMenuItemMoveToNextGroup       = 145;
        private const int TranslationNumberMenuItemMoveToPreviousGroup   = 146;
        private const int TranslationNumberMenuItemNewHorizontalGroup    = 147;
        private const int TranslationNumberMenuItemNewVerticalGroup      = 148;

        // Translation numbers for the ultraTabbedMdiManager's TabManagers.
        private const int TranslationNumberTabManagerTabListButton    = 149;
        /// <summary>
        /// Shares number 143 with the Close menu item, so both resources receive the same
        /// translated label.
        /// </summary>
        private const int TranslationNumberTabManagerCloseButton      = 143;
        private const int TranslationNumberTabManagerScrollFirst      = 150;
        private const int TranslationNumberTabManagerScrollLast       = 151;
        private const int TranslationNumberTabManagerScrollNext       = 152;
        private const int TranslationNumberTabManagerScrollPrevious   = 153;
        /// <summary>
        /// Next page and previous page reuse the numbers of Next and Previous (152 and 153), so
        /// each pair gets identical text.
        /// </summary>
        private const int TranslationNumberTabManagerScrollNextPage   = 152;
        private const int TranslationNumberTabManagerScrollPreviousPage = 153;

        /// <summary>
        /// Translates the UltraTabbedMdi resources.
        /// </summary>
        public static void TranslateTabbedMdiResources()
        {
            // Runs before the culture check, so the shared system setup happens on every call,
            // even when translation is skipped.
            CommonMethods.InitSystemMethod();
            // Returns early only when the stored marker equals the current culture's language
            // name; otherwise every resource below is translated again.
            if (IsInfragisticsUltraTabbedMdiResourcesTranslated())
                return;

            TranslateUltraTabbedMdiResource("MenuItemCancel", TranslationNumberMenuItemCancel);
            TranslateUltraTabbedMdiResource("MenuItemClose", TranslationNumberMenuItemClose);
            TranslateUltraTabbedMdiResource("MenuItemMaximize", TranslationNumberMenuItemMaximize);
            TranslateUltraTabbedMdiResource("MenuItemMoveToNextGroup", TranslationNumberMenuItemMoveToNextGroup);
            TranslateUltraTabbedMdiResource("MenuItemMoveToPreviousGroup", TranslationNumberMenuItemMoveToPreviousGroup);
            TranslateUltraTabbedMdiResource("MenuItemNewHorizontalGroup", TranslationNumberMenuItemNewHorizontalGroup);
            TranslateUltraTabbedMdiResource("MenuItemNewVerticalGroup", TranslationNumberMenuItemNewVerticalGroup);

            // Tab manager strings are held in the general Infragistics.Win resources rather than
            // the tabbed-MDI ones, hence the separate helper.
            TranslateUltraTabManagerResource("TabManagerTabListButton", TranslationNumberTabManagerTabListButton);
            TranslateUltraTabManagerResource("TabManagerCloseButton", TranslationNumberTabManagerCloseButton);
            TranslateUltraTabManagerResource("TabManagerScrollFirst", TranslationNumberTabManagerScrollFirst);
            TranslateUltraTabManagerResource("TabManagerScrollLast", TranslationNumberTabManagerScrollLast);
            TranslateUltraTabManagerResource("TabManagerScrollNext", TranslationNumberTabManagerScrollNext);
            TranslateUltraTabManagerResource("TabManagerScrollNextPage", TranslationNumberTabManagerScrollNextPage);
            TranslateUltraTabManagerResource("TabManagerScrollPrevious", TranslationNumberTabManagerScrollPrevious);
            TranslateUltraTabManagerResource("TabManagerScrollPreviousPage", TranslationNumberTabManagerScrollPreviousPage);
        }

        private static bool IsInfragisticsUltraTabbedMdiResourcesTranslated()
        {
            // For example, a culture of en-US yields "en", which must equal the stored marker
            // exactly for the check to pass.
            string TwoLetterISOLanguageName = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            if (InfragisticsUltraTabbedMdiResourcesTranslated == TwoLetterISOLanguageName)
                return true;
            
            return false;
        }

        private static void TranslateUltraTabbedMdiResource(string resourceName, int translationID)
        {
            ResourceCustomizer resourceCustomizer = Infragistics.Win.UltraWinTabbedMdi.Resources.Customizer;
            // The current customized string is passed along with the number, so a repeated call
            // feeds in the previously translated text rather than the library default.
            resourceCustomizer.SetCustomizedString(resourceName, Translator.TranslateLabel(translationID, resourceCustomizer.GetCustomizedString(resourceName)));
        }

        private static void TranslateUltraTabManagerResource(string resourceName, int translationID)
        {
            ResourceCustomizer resourceCustomizer = Infragistics.Win.Resources.Customizer;
            // Same read, translate and write-back round trip as the tabbed-MDI helper, only
            // against the shared Infragistics.Win customizer.
            resourceCustomizer.SetCustomizedString(resourceName, Translator.TranslateLabel(translationID, resourceCustomizer.GetCustomizedString(resourceName)));
        }
    }
}
