/*
 * Exposes GuiSentencesEdit and SentenceOrder, matching the internal Tasks values.
 */
namespace JALVIREN.Constants.Apps.SentenceEditor.Security
{
    public class Tasks
    {
        public const string GuiSentencesEdit = "GuiSentencesEdit";

        public const string SentenceOrder = "SentenceOrder";
    }
}
