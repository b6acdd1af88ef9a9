/*
 * Drives the Labelling, Options and About handlers of frmMain through MixLabSession inside
 * Services.Call, answering each modal dialog with a queued callback. Each test returns the
 * session's Messages followed by values read in the dialogs, so an unexpected message box or an
 * unanswered dialog appears as an extra entry in the asserted array. HtmlRecorder puts a remoting
 * proxy in place of a WebBrowser's private webHost; the proxy keeps the HTML written to it, so
 * DocumentText can be read without a browser engine. The Options test deletes application settings
 * in finally so later sessions start from defaults.
 */
extern alias mixlab;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.Tests.Security;
using mixlab::MixLab;
using Xunit;

namespace JALVIREN.Tests.MixLabGui
{
    /// <summary>
    /// The Labelling, Options and About dialogs of frmMain's menu, opened through its own handlers
    /// and answered as a user would, against the host that ServiceHostFixture opens.
    /// </summary>
    [Collection("JALVIREN services")]
    public class MenuDialogsTests
    {
        private readonly ServiceHostFixture Services;

        public MenuDialogsTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void LabellingATickedHazardShowsItsStatementOnTheLabel()
        {
            // Only a string array comes back from Services.Call, so all checks read values into
            // strings inside it.
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = new MixLabSession("tester"))
                {
                    // The answer runs while the dialog is modal inside the Labelling handler, so
                    // label is set when Click returns and stays null if the dialog was never
                    // answered.
                    string label = null;
                    session.Answer<frmLabelling>(f =>
                    {
                        WebBrowser browser = MixLabSession.Find<WebBrowser>(f, "wbLabel");
                        // The recorder must be attached before the label is made, or the HTML
                        // handed to the browser is lost.
                        HtmlRecorder.Attach(browser);
                        TickH317(f);
                        MixLabSession.Find<Button>(f, "btnExecuteLabelling").PerformClick();
                        label = browser.DocumentText;
                        f.Close();
                    }).Click("tsmiLabelling_Click");
                    // The null check turns a missing label into "False" rather than an exception.
                    return session.Messages.Concat(new[] { (label ?? "").Contains("H317").ToString() }).ToArray();
                }
            });

            Assert.Equal(new[] { "True" }, result);
        }

        [Fact]
        public void SavingTheLabelOfAProductNumberShowsTheServiceLog()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = new MixLabSession("tester"))
                {
                    string[] log = null;
                    session.Answer<frmLabelling>(f =>
                    {
                        TickH317(f);
                        // The invalid "1001x" raises a message box that the session closes,
                        // keeping its text in Messages, which gives the first expected entry; the
                        // valid number follows.
                        MixLabSession.Fill(f, "btnSaveLabel", "txtProductNumber", "1001x");
                        MixLabSession.Fill(f, "btnSaveLabel", "txtProductNumber", "1001");
                        // The Message column of every log row is read after the second save,
                        // giving the service's log lines in grid order.
                        log = MixLabSession.Find<DataGridView>(f, "dgvLog").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Message"].Value.ToString()).ToArray();
                        f.Close();
                    }).Click("tsmiLabelling_Click");
                    // Messages come before the log, which is why the box text leads the expected
                    // array.
                    return session.Messages.Concat(log ?? new string[0]).ToArray();
                }
            });

            // The stand-in service builds the label and stores none.
            Assert.Equal(new[] { "The given number is invalid. Please enter a valid number.", "H317", "Label of product 1001 not saved" }, result);
        }

        /// <summary>Ticks H317 in the labelling dialog's hazard grid.</summary>
        private static void TickH317(frmLabelling dialog)
        {
            // First throws if the grid has no H317 row, so a missing hazard fails the test here.
            DataGridView hazards = MixLabSession.Find<DataGridView>(dialog, "dgvHazards");
            MixLabSession.Tick(hazards, hazards.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["StatementCode"].Value == "H317").Index);
        }

        [Fact]
        public void TheOptionsChosenAreTakenOverAndShownInTheTitle()
        {
            string[] result = Services.Call(() =>
            {
                try
                {
                    using (MixLabSession session = new MixLabSession("tester"))
                    {
                        // The title is read before the change, so the test can show ATP18 turning
                        // into ATP17.
                        string before = session.Main.Text;
                        session.Answer<frmOptions>(f =>
                        {
                            MixLabSession.Find<ComboBox>(f, "cbAtp").SelectedItem = 17;
                            MixLabSession.Find<Button>(f, "btnOk").PerformClick();
                        }).Click("tsmiOptions_Click");
                        // Get reads frmMain's private MixLabSetting field, the setting frmMain
                        // holds after the dialog closes.
                        JALVIREN.MixtureCalculation.Domain.Setting setting = session.Get<JALVIREN.MixtureCalculation.Domain.Setting>("MixLabSetting");
                        return session.Messages.Concat(new[] { before.Contains("ATP18").ToString(), session.Main.Text.Contains("ATP17").ToString(),
                            setting.Atp + " " + setting.Ruleset + " " + setting.DescriptionVersion, SettingsManager.Current.Options["CalculationAtp"].Value.ToString() }).ToArray();
                    }
                }
                finally
                {
                    // Later sessions start from the defaults again.
                    SettingsManager.Current.DeleteApplicationSettings();
                }
            });

            // "17 CLP 18" shows that only Atp took the chosen value while the ruleset and
            // DescriptionVersion kept theirs; the stored CalculationAtp option is 17 too.
            Assert.Equal(new[] { "True", "True", "17 CLP 18", "17" }, result);
        }

        [Fact]
        public void AboutShowsTheServiceDataAndItsReleaseNotes()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = new MixLabSession("tester"))
                {
                    string[] about = null;
                    string notes = null;
                    session.Answer<frmAbout>(f =>
                    {
                        about = new[] { "lblApplicationName", "lblDatabaseVersionData", "lblClpAnnexVIData", "lblClpDescriptionsData", "lblRulesData" }
                            .Select(x => MixLabSession.Find<Label>(f, x).Text).ToArray();
                        LinkLabel link = MixLabSession.Find<LinkLabel>(f, "llReleaseNotes");
                        // LinkLabel has no public way to raise LinkClicked, so its protected
                        // OnLinkClicked runs with the first link; the frmReleaseNotes dialog it
                        // opens is handled by the second queued answer before OK is clicked.
                        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                        MixLabSession.Find<Button>(f, "btnOk").PerformClick();
                    }).Answer<frmReleaseNotes>(f =>
                    {
                        // The HTML the dialog gave its browser, which drops it without an engine (see HtmlRecorder).
                        notes = (string)typeof(frmReleaseNotes).GetMethod("CreateReleaseNotesHtml", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                        f.Close();
                    }).Click("tmsiAbout_Click");
                    // Only whether the release notes HTML contains the expected release number is
                    // returned.
                    return session.Messages.Concat(about ?? new string[0]).Concat(new[] { (notes ?? "").Contains("2018.31.5.0").ToString() }).ToArray();
                }
            });

            Assert.Equal(new[] { "MixLab", "5.0.0.1", "ATP 18", "ATP 18", "CLP", "True" }, result);
        }

        /// <summary>
        /// Mono's WebBrowser drops the HTML it is given when no browser engine (libgluezilla) is
        /// installed, as here: this stands in for the engine behind one browser and keeps the HTML
        /// handed to it (DocumentText), so a test reads what the user would be shown.
        /// </summary>
        private sealed class HtmlRecorder : RealProxy
        {
            /// <summary>
            /// Root is the recorder that Attach made; document and element proxies share it, so
            /// HTML written through any of them lands in one place.
            /// </summary>
            private readonly HtmlRecorder Root;
            public string Html;

            private HtmlRecorder(Type type, HtmlRecorder root) : base(type)
            {
                // A null root marks this recorder as the root itself.
                Root = root ?? this;
            }

            public static HtmlRecorder Attach(WebBrowser browser)
            {
                // webHost is a private field of WebBrowserBase; replacing it sends the browser's
                // calls on that host to this proxy.
                FieldInfo host = typeof(WebBrowserBase).GetField("webHost", BindingFlags.Instance | BindingFlags.NonPublic);
                // The proxy is made for the field's own type, so SetValue accepts the transparent
                // proxy.
                HtmlRecorder recorder = new HtmlRecorder(host.FieldType, null);
                host.SetValue(browser, recorder.GetTransparentProxy());
                return recorder;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Type type = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                // Every other call returns a default: a zeroed value for value types, null for
                // reference types and void.
                object value = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                switch (call.MethodName)
                {
                    case "get_Document":
                    case "get_DocumentElement":
                        // Document and DocumentElement return new proxies of the declared type
                        // that share Root, so Document.DocumentElement.OuterHTML reaches the same
                        // Html.
                        value = new HtmlRecorder(type, Root).GetTransparentProxy();
                        break;
                    case "set_OuterHTML":
                        Root.Html = (string)call.InArgs[0];
                        break;
                    case "get_OuterHTML":
                        value = Root.Html;
                        break;
                }
                // The call returns with no out arguments and the caller's call context.
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
