/*
 * Builds the error information for an exception and optionally shows it. CreateErrorInformation
 * logs the exception, translates JALVIREN exceptions, picks the text to show and lets registered
 * handlers enrich it. ShowErrorBox calls it and displays the message followed by the extra
 * information. The handler list is static, shared by all callers and guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Translation;

namespace JALVIREN.Framework.ErrorHandling
{
    /// <summary>
    /// Logs an exception and shows it to the user in a message box.
    /// </summary>
    public static class ErrorHandler
    {
        /// <summary>
        /// Locked on itself for every read and write; nothing removes a handler once it is
        /// registered.
        /// </summary>
        private static readonly List<Action<ErrorInformationBlock>> ExtraErrorInfoHandlers = new List<Action<ErrorInformationBlock>>();

        /// <summary>
        /// Registers a handler that may add information to every error shown.
        /// </summary>
        public static void RegisterExtraErrorInfoHandler(Action<ErrorInformationBlock> handler)
        {
            lock (ExtraErrorInfoHandlers)
            {
                // Null handlers are ignored, and so are duplicates. Delegates are equal when they
                // have the same target and method, so registering the same method twice adds it
                // once.
                if (handler != null && !ExtraErrorInfoHandlers.Contains(handler))
                    ExtraErrorInfoHandlers.Add(handler);
            }
        }

        /// <summary>
        /// Builds the error information (the JALVIREN exceptions' texts translated), lets the
        /// registered handlers add to it and logs it.
        /// </summary>
        public static ErrorInformationBlock CreateErrorInformation(Exception exception)
        {
            // The exception is logged before translation and before any handler runs, so it is
            // logged even if a later step fails.
            Logging.LogException(Constants.DefaultLogDestination, exception);

            BaseException jalvirenException = exception as BaseException;
            if (jalvirenException != null)
                Translator.TranslateException(jalvirenException);
            // The translated ErrorDescription is used when it is non-empty; otherwise, and for
            // non-JALVIREN exceptions, exception.Message is used.
            ErrorInformationBlock info = new ErrorInformationBlock(exception,
                jalvirenException != null && !string.IsNullOrEmpty(jalvirenException.ErrorDescription) ? jalvirenException.ErrorDescription : exception.Message);

            Action<ErrorInformationBlock>[] handlers;
            // Handlers run on a copy taken under the lock. A handler that registers another
            // handler therefore does not alter the list being walked, and other threads are not
            // blocked while handlers run.
            lock (ExtraErrorInfoHandlers)
                handlers = ExtraErrorInfoHandlers.ToArray();
            foreach (Action<ErrorInformationBlock> handler in handlers)
            {
                // A failing handler is logged and skipped, later handlers still run, and changes
                // it made before throwing stay in info.
                try
                {
                    handler(info);
                }
                catch (Exception handlerError)
                {
                    Logging.LogException(Constants.DefaultLogDestination, handlerError);
                }
            }
            return info;
        }

        public static void ShowErrorBox(Exception exception)
        {
            ErrorInformationBlock info = CreateErrorInformation(exception);
            StringBuilder text = new StringBuilder(info.Message);
            // Each extra item goes on its own line as "Key: Value". The order follows the
            // dictionary's enumeration.
            foreach (KeyValuePair<string, string> item in info.ExtraInformation)
                text.AppendLine().Append(item.Key).Append(": ").Append(item.Value);

            // The caption "Error" is a fixed text and is not translated, unlike the message.
            MessageBox.Show(text.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
