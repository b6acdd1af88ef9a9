/*
 * Checks Translator's label lookup in the client domain that ServiceHostFixture runs, first for
 * each fallback step and then when several threads use a language that is not loaded yet. The
 * second test empties the label cache and afterwards restores the thread cultures and
 * InterfaceBlock's language, because the shared client domain keeps them for later tests.
 */
using System.Globalization;
using System.Threading;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Translation;
using JALVIREN.Tests.Security;
using Xunit;

namespace JALVIREN.Tests.Translation
{
    /// <summary>
    /// Translator through TranslationFAC, 019's WCF proxy and 020 on the seed rows of
    /// database/030_translation.sql (language 1 Dutch, 3 German).
    /// </summary>
    [Collection("JALVIREN services")]
    public class TranslatorTests
    {
        private readonly ServiceHostFixture Services;

        public TranslatorTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void TranslateLabelGivesTheLanguagesTextElseTheBaseDescriptionElseTheDefault()
        {
            // The first argument is the language and the second is the label. Language 1 has a
            // text for label 1, language 3 falls back to label 2's base description, and label 999
            // has neither, so the default comes back.
            Assert.Equal("Annuleren", Services.Call(() => Translator.TranslateLabel(1, 1, "default")));
            Assert.Equal("Confirm", Services.Call(() => Translator.TranslateLabel(3, 2, "default")));
            Assert.Equal("default", Services.Call(() => Translator.TranslateLabel(3, 999, "default")));
        }

        [Fact]
        public void ConcurrentLabelLookupsWhileTheLanguageLoadsAllGetItsText()
        {
            string[] texts = Services.Call(() =>
            {
                // Saved before SetCurrentCulture and restored in the finally block, so later calls
                // in the same client domain see the earlier values.
                CultureInfo previous = Thread.CurrentThread.CurrentCulture, previousUI = Thread.CurrentThread.CurrentUICulture;
                int previousLanguage = InterfaceBlock.Current.LanguageID;
                try
                {
                    // Empties the label cache, so the threads below find language 1 not loaded.
                    Translator.SetCurrentCulture(previous.Name);
                    string[] results = new string[8];
                    Thread[] threads = new Thread[results.Length];
                    using (ManualResetEvent start = new ManualResetEvent(false))
                    {
                        for (int i = 0; i < threads.Length; i++)
                        {
                            // A copy per pass: the lambda would otherwise share the loop variable
                            // and could write to the wrong slot or past the array.
                            int index = i;
                            threads[i] = new Thread(() => { start.WaitOne(); results[index] = Translator.TranslateLabel(1, 1, "default"); });
                            threads[i].Start();
                        }
                        // Released only after all threads have started, so they reach the empty
                        // cache together instead of one after another.
                        start.Set();
                        foreach (Thread thread in threads)
                        {
                            // Joining every thread before leaving the using block keeps the event
                            // from being disposed while a thread still waits on it, and leaves
                            // results complete before they are returned.
                            thread.Join();
                        }
                    }
                    return results;
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = previous;
                    Thread.CurrentThread.CurrentUICulture = previousUI;
                    InterfaceBlock.Current.LanguageID = previousLanguage;
                }
            });

            // All eight threads must get the Dutch text; none may get the default while the
            // language is still loading.
            Assert.All(texts, text => Assert.Equal("Annuleren", text));
        }
    }
}
