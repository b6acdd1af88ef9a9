extern alias mixlab;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALVIREN.Framework.Security;
using mixlab::MixLab;
using Xunit;

namespace JALVIREN.Tests.MixLabGui
{
    /// <summary>
    /// frmMain as Program starts it (the container, the logon, the form shown), driven through its own
    /// handlers. A timer answers the modal dialogs they open, in the order the test queued the answers;
    /// a message box, or a dialog with no answer queued, is closed and its text kept in Messages, so a
    /// test fails on it instead of waiting (the text of a message box answered by AnswerMessage is kept
    /// too). Lives in the client domain of ServiceHostFixture.
    /// </summary>
    internal sealed class MixLabSession : IDisposable
    {
        public readonly frmMain Main;
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> Answers = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private readonly HashSet<Form> Answered = new HashSet<Form>();
        private readonly Timer Timer = new Timer { Interval = 100 };

        /// <summary>The program's container and the dialog answers, before the logon.</summary>
        public MixLabSession()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            typeof(frmMain).Assembly.GetType("MixLab.Program").GetMethod("Initialize", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Timer.Tick += AnswerDialogs;
            Timer.Start();
        }

        public MixLabSession(string user) : this()
        {
            Assert.True(ClientSecurity.Logon("JALVIRENApplication", user, "Welcome01"));
            Main = new frmMain();
            // Shown (not modal), so that frmMain_Load runs as at the start.
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>A session of the user with a new mixture, "Paint A" number 7, made through the New dialog.</summary>
        public static MixLabSession NewMixture(string user)
        {
            return new MixLabSession(user).Answer<frmNewMixture>(f => Fill(f, "btnCreate", "txtName", "Paint A", "txtNumber", "7"))
                .Click("tsmiNewMixture_Click");
        }

        /// <summary>Adds an ingredient (number 1, 40 %) through the Add dialog.</summary>
        public MixLabSession AddIngredient(string name)
        {
            return Answer<frmNewIngredient>(f => Fill(f, "btnAdd", "txtNumber", "1", "txtName", name, "txtConcentration", "40")).Click("btnAdd_Click");
        }

        /// <summary>Answers the next dialog, which must be a TForm.</summary>
        public MixLabSession Answer<TForm>(Action<TForm> answer) where TForm : Form
        {
            return Enqueue(form => form is TForm, form => answer((TForm)form));
        }

        /// <summary>Answers the next dialog, which must be an open or save file dialog, with the file.</summary>
        public MixLabSession AnswerFile(string file)
        {
            Func<Form, object> dialog = form => form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
            return Enqueue(form => dialog(form) is FileDialog, form =>
            {
                ((Control)Field(typeof(FileDialog), "fileNameComboBox").GetValue(dialog(form))).Text = file;
                ((Button)Field(typeof(FileDialog), "openSaveButton").GetValue(dialog(form))).PerformClick();
            });
        }

        /// <summary>Answers the next message box with its button of that text (Yes, No...).</summary>
        public MixLabSession AnswerMessage(string button)
        {
            return Enqueue(form => form.GetType().Name == "MessageBoxForm",
                form => form.Controls.OfType<Button>().Single(x => x.Text.Replace("&", "") == button).PerformClick());
        }

        private MixLabSession Enqueue(Func<Form, bool> matches, Action<Form> answer)
        {
            Answers.Enqueue(Tuple.Create(matches, answer));
            return this;
        }

        /// <summary>Runs one of frmMain's event handlers, as a click on its control would (with its event data, if given).</summary>
        public MixLabSession Click(string handler, EventArgs e = null)
        {
            typeof(frmMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, new object[] { Main, e ?? EventArgs.Empty });
            Application.DoEvents();
            return this;
        }

        public T Get<T>(string field)
        {
            return (T)Field(typeof(frmMain), field).GetValue(Main);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Ticks the Selected box of the grid's row as a click on it does: the cell becomes the current one and the grid handles the click on its content.</summary>
        public static void Tick(DataGridView grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells["Selected"];
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row) });
        }

        /// <summary>Sets the text of a dialog's controls, given as name and text pairs, and clicks its button.</summary>
        public static void Fill(Form form, string button, params string[] namesAndTexts)
        {
            for (int i = 0; i < namesAndTexts.Length; i += 2)
            {
                Find<Control>(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
            }
            Find<Button>(form, button).PerformClick();
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // An answer runs after the tick (BeginInvoke), since Mono does not fire a timer again while
            // its tick runs, and the answer may open a message box.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !Answered.Contains(x)).ToList())
            {
                bool box = form.GetType().Name == "MessageBoxForm";
                if (box)
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                }
                if (Answers.Count == 0 || !Answers.Peek().Item1(form))
                {
                    if (!box)
                    {
                        Messages.Add("Unanswered " + form.GetType().Name + " " + form.Text);
                    }
                    form.Close();
                }
                else
                {
                    Answered.Add(form);
                    Action<Form> answer = Answers.Dequeue().Item2;
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            answer(form);
                        }
                        catch (Exception ex)
                        {
                            Messages.Add(ex.ToString());
                            form.Close();
                        }
                        Answered.Remove(form);
                    }));
                }
            }
        }

        private static FieldInfo Field(Type type, string name)
        {
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public void Dispose()
        {
            Timer.Stop();
            Main?.Close();
            Main?.Dispose();
        }
    }
}
