using System.Collections.Generic;

using Infragistics.Win.UltraWinToolbars;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Translation;

namespace JALVIREN.Framework.UI.LayoutManager
{
    /// <summary>
    /// Provides static methods for working with an Infragistics UltraToolbar control.
    /// </summary>
    public class UltraToolbarHelper
    {
        /// <summary>
        /// Values are translation numbers, cast to int for Translator.TranslateLabel; renumbering
        /// changes which caption is shown.
        /// </summary>
        private enum Labels
        {
            New = 39,
            Open = 40,
            Save = 41,
            Print = 42,
            Exit = 2278,
            Remove = 2182,
            Refresh = 2242,
            Search = 139,
            File = 132,
            Edit = 2062
        }

        /// <summary>
        /// Names of the items found in the application main menu.
        /// </summary>
        public class MainMenuItems
        {
            /// <summary>
            /// The main File menu.
            /// </summary>
            public const string MenuFile = "mnuFile";

            /// <summary>
            /// The main Edit menu.
            /// </summary>
            public const string MenuEdit = "mnuEdit";

            /// <summary>
            /// The New button.
            /// </summary>
            public const string New = "btnNew";

            /// <summary>
            /// The Open button.
            /// </summary>
            public const string Open = "btnOpen";

            /// <summary>
            /// The Save button.
            /// </summary>
            public const string Save = "btnSave";

            /// <summary>
            /// The Remove button.
            /// </summary>
            public const string Remove = "btnRemove";

            /// <summary>
            /// The Refresh button.
            /// </summary>
            public const string Refresh = "btnRefresh";

            /// <summary>
            /// The Print button
            /// </summary>
            public const string Print = "btnPrint";

            /// <summary>
            /// The Search button
            /// </summary>
            public const string Search = "btnSearch";

            /// <summary>
            /// The Exit button
            /// </summary>
            public const string Exit = "btnExit";
        }

        /// <summary>
        /// These keys are looked up in the manager's Toolbars collection and must match the keys
        /// the toolbars have in the form.
        /// </summary>
        public const string MainToolbar = "MainToolbar";
        public const string MainMenu = "MainMenu";

        /// <summary>
        /// Translates the main menu and toolbar captions and locks the main toolbar in place; the
        /// manager must already hold both toolbars and every tool key used here.
        /// </summary>
        public static void InitializeToolbar(UltraToolbarsManager toolbarManager)
        {
            CommonMethods.InitSystemMethod();

            // Start with the main menu.
            UltraToolbar mainMenu = toolbarManager.Toolbars[MainMenu];
            // Tools are looked up by key, so renaming a tool in the form without updating
            // MainMenuItems breaks this lookup.
            mainMenu.Tools[MainMenuItems.MenuFile].SharedProps.Caption = Translator.TranslateLabel((int)Labels.File, "#File#");
            mainMenu.Tools[MainMenuItems.MenuEdit].SharedProps.Caption = Translator.TranslateLabel((int)Labels.Edit, "#Edit#");
            
            // Now the main toolbar.
            UltraToolbar mainToolbar = toolbarManager.Toolbars[MainToolbar];
            mainToolbar.Tools[MainMenuItems.New].SharedProps.Caption = Translator.TranslateLabel((int) Labels.New, "#New#");
            mainToolbar.Tools[MainMenuItems.Open].SharedProps.Caption = Translator.TranslateLabel((int) Labels.Open, "#Open#");
            mainToolbar.Tools[MainMenuItems.Save].SharedProps.Caption = Translator.TranslateLabel((int) Labels.Save, "#Save#");
            mainToolbar.Tools[MainMenuItems.Print].SharedProps.Caption = Translator.TranslateLabel((int) Labels.Print, "#Print#");
            mainToolbar.Tools[MainMenuItems.Exit].SharedProps.Caption = Translator.TranslateLabel((int) Labels.Exit, "#Exit#");
            mainToolbar.Tools[MainMenuItems.Remove].SharedProps.Caption = Translator.TranslateLabel((int) Labels.Remove, "#Remove#");
            mainToolbar.Tools[MainMenuItems.Refresh].SharedProps.Caption = Translator.TranslateLabel((int) Labels.Refresh, "#Refresh#");
            mainToolbar.Tools[MainMenuItems.Search].SharedProps.Caption = Translator.TranslateLabel((int) Labels.Search, "#Search#");

            // We don't want the users screwing up our toolbar.
            mainToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // With every dock side and floating disabled, the toolbar stays on the edge where it
            // is currently docked.
            mainToolbar.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            mainToolbar.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            mainToolbar.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            mainToolbar.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            mainToolbar.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            // Users also cannot hide the toolbar, so its buttons stay reachable.
            mainToolbar.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
        }
    }
}
