/*
 * Exposes three public task strings matching the internal Tasks values of the same names.
 */
namespace JALVIREN.Constants.Apps.ViewEditor.Security
{
    public class Tasks
    {
        public const string GuiViews = "GuiViews";

        public const string GuiViewEditorTest = "GuiViewEditorTest";

        public const string Translations = "Translations";
    }
}
