using System.Collections;
using System.Windows.Forms;
using JALVIREN.Framework.Translation;

namespace JALVIREN.Framework.UI.WinForms
{
    /// <summary>
    /// Message and confirmation boxes whose texts are translated messages.
    /// </summary>
    public static class UIHandler
    {
        public static DialogResult ShowMessageBox(int messageId, string defaultText)
        {
            return MessageBox.Show(Translator.TranslateMessage(messageId, defaultText));
        }

        /// <summary>
        /// Asks a yes/no question; the caption is a translated message too, and the message's
        /// {0}, {1}... placeholders are filled from parameters.
        /// </summary>
        public static DialogResult ShowConfirmationBox(int messageId, string defaultText, int captionId, string defaultCaption, ArrayList parameters)
        {
            string text = parameters == null
                ? Translator.TranslateMessage(messageId, defaultText)
                : Translator.TranslateMessage(messageId, defaultText, parameters);
            string caption = Translator.TranslateMessage(captionId, defaultCaption ?? string.Empty);
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
