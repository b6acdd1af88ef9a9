/*
 * Drives MixLab's main form in process through a MixLabSession. Each test queues answers for the
 * dialogs, message boxes and file choosers that a handler will open, and then invokes that handler
 * by its name. It then reads back the captured message texts together with control and field
 * values. All of this runs inside Services.Call and comes back as an array, so the assertions run
 * outside that call. Sessions are disposed with using, and the temporary files and folders a test
 * writes are deleted before its result is returned.
 */
extern alias mixlab;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVIREN.Framework.Security;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.Tests.Security;
using mixlab::MixLab;
using Xunit;

namespace JALVIREN.Tests.MixLabGui
{
    /// <summary>
    /// MixLab's mixture jobs through frmMain's own handlers, with the proxies as Program registers
    /// them, against the host that ServiceHostFixture opens.
    /// </summary>
    [Collection("JALVIREN services")]
    public class FrmMainTests
    {
        /// <summary>
        /// The fixture is shared by the "JALVIREN services" collection and injected by xUnit
        /// through the constructor. Tests of one collection are not run in parallel with each
        /// other.
        /// </summary>
        private readonly ServiceHostFixture Services;

        public FrmMainTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void TheLogonRefusesAWrongPasswordAndMixLabAUserWithoutItsTask()
        {
            // The two logon answers are used in order. The wrong password gives the one failure
            // message. The second attempt succeeds, so logon is True, but viewer lacks the MixLab
            // task, so IsMixLabUser is False.
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = new MixLabSession())
                {
                    session.Answer<frmLogon>(f => MixLabSession.Fill(f, "btnOK", "txtUser", "tester", "txtPassword", "wrong"))
                        .Answer<frmLogon>(f => MixLabSession.Fill(f, "btnOK", "txtUser", "viewer", "txtPassword", "Welcome01"));
                    // As Program.Main logs on and checks the user.
                    bool logon = ClientSecurity.LogonWithGUI("JALVIRENApplication");
                    // The order of the concatenation fixes the expected array: the messages first,
                    // then the logon result, then the permission.
                    return session.Messages.Concat(new[] { logon.ToString(), Permissions.IsMixLabUser.ToString() }).ToArray();
                }
            });

            Assert.Equal(new[] { "Authentication failed", "True", "False" }, result);
        }

        [Fact]
        public void ANewMixtureTakesTheNameGivenAndAnIngredientWithoutANameIsRefused()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = MixLabSession.NewMixture("tester"))
                {
                    // One click on btnAdd shows frmNewIngredient twice. The first answer gives a
                    // name of a single space, which is refused with a message. The second answer
                    // sets only txtName and adds the ingredient.
                    session.Answer<frmNewIngredient>(f => MixLabSession.Fill(f, "btnAdd", "txtNumber", "1", "txtName", " ", "txtConcentration", "40"))
                        .Answer<frmNewIngredient>(f => MixLabSession.Fill(f, "btnAdd", "txtName", "Water"))
                        .Click("btnAdd_Click");
                    // The first element is the mixture name that NewMixture left in the main form.
                    // The refusal message and the added ingredient's name follow it.
                    return new[] { MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text }.Concat(session.Messages)
                        .Concat(session.Get<List<IngredientDataBinding>>("Ingredients").Select(x => x.Name)).ToArray();
                }
            });

            Assert.Equal(new[] { "Paint A", "The given name is invalid. Please enter a name with at least one character.", "Water" }, result);
        }

        [Fact]
        public void ADescriptionClearedAfterARefusedNumberIsNotTakenOver()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = new MixLabSession("tester"))
                {
                    // frmNewMixture is answered twice. The number "x" is refused, and the second
                    // answer clears the description and gives 7. The main form's description must
                    // then be empty, not "Old text" from the refused attempt.
                    session.Answer<frmNewMixture>(f => MixLabSession.Fill(f, "btnCreate", "txtName", "Paint A", "txtDescription", "Old text", "txtNumber", "x"))
                        .Answer<frmNewMixture>(f => MixLabSession.Fill(f, "btnCreate", "txtDescription", "", "txtNumber", "7"))
                        .Click("tsmiNewMixture_Click");
                    // The brackets make an empty description visible as "[]" in the result.
                    return session.Messages.Concat(new[] { "[" + MixLabSession.Find<TextBox>(session.Main, "txtDescription").Text + "]" }).ToArray();
                }
            });

            Assert.Equal(new[] { "The given number is invalid. Please enter a valid number.", "[]" }, result);
        }

        [Fact]
        public void AMixtureSavedAsAndSavedAgainOpensWithItsNameIngredientsAndTickedHazards()
        {
            string[] result = Services.Call(() =>
            {
                // A Guid-named file in the temp folder, so that repeated runs do not meet an
                // earlier file.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                using (MixLabSession session = MixLabSession.NewMixture("tester"))
                {
                    // H225 and the supplemental EUH014, ticked on the Physical Hazards tab.
                    session.Get<TabControl>("tcTabs").SelectedTab = session.Get<TabPage>("tpPhysical");
                    // Pumps the messages raised by the tab change before the grids on the tab are
                    // ticked.
                    Application.DoEvents();
                    MixLabSession.Tick(session.Get<DataGridView>("dgvPhysical"), 1);
                    MixLabSession.Tick(session.Get<DataGridView>("dgvPhysicalSupplemental"), 0);
                    // Save As writes to the answered file. The name is then changed to Paint B and
                    // plain Save is clicked without a file answer. The reopened name is therefore
                    // Paint B only if Save wrote to the path chosen by Save As.
                    session.AddIngredient("Water")
                        .AnswerFile(file)
                        .Click("tsmiSaveAs_Click");
                    MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text = "Paint B";
                    session.Click("tsmiSave_Click");
                    // Neither save may raise a message.
                    Assert.Empty(session.Messages);
                }
                // A fresh session, so that everything seen afterwards comes from the file.
                using (MixLabSession session = new MixLabSession("tester"))
                {
                    session.AnswerFile(file).Click("tsmiOpenMixture_Click");
                    File.Delete(file);
                    session.Get<TabControl>("tcTabs").SelectedTab = session.Get<TabPage>("tpPhysical");
                    Application.DoEvents();
                    DataGridView physical = session.Get<DataGridView>("dgvPhysical");
                    // The result order is: messages, mixture name, ingredient names, the headers
                    // of visible columns in display order, and then the codes of ticked rows,
                    // physical grid first and supplemental grid second.
                    return session.Messages.Concat(new[] { MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text })
                        .Concat(session.Get<List<IngredientDataBinding>>("Ingredients").Select(x => x.Name))
                        .Concat(physical.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).Select(x => x.HeaderText))
                        .Concat(physical.Rows.Cast<DataGridViewRow>().Concat(session.Get<DataGridView>("dgvPhysicalSupplemental").Rows.Cast<DataGridViewRow>())
                            .Where(x => (bool)x.Cells["Selected"].Value).Select(x => x.Cells["StatementCode"].Value.ToString())).ToArray();
                }
            });

            // The grid keeps the layout of Common.SetDataGridLayoutForHazardIndicationInput, with the headers of frmMain.TranslateDataGridView.
            Assert.Equal(new[] { "Paint B", "Water", "#Selected#", "#Code#", "#Description#", "#Class#", "#Category#", "H225", "EUH014" }, result);
        }

        [Fact]
        public void SaveAndSaveAsOfAMixtureWithoutANameWriteNothingAfterTheError()
        {
            string[] result = Services.Call(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                using (MixLabSession session = MixLabSession.NewMixture("tester"))
                {
                    // The first Save As with a valid name gives the reference content of the file.
                    session.AnswerFile(file).Click("tsmiSaveAs_Click");
                    string saved = File.ReadAllText(file);
                    MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text = "";
                    // With the name cleared, Save and Save As each show the invalid-name error.
                    // The file is then compared with the reference to show that neither of them
                    // wrote to it.
                    session.Click("tsmiSave_Click").Click("tsmiSaveAs_Click");
                    bool unchanged = File.ReadAllText(file) == saved;
                    File.Delete(file);
                    return session.Messages.Concat(new[] { unchanged.ToString() }).ToArray();
                }
            });

            string invalid = "The given name for the mixture is invalid. Please enter a name with at least one character.";
            Assert.Equal(new[] { invalid, invalid, "True" }, result);
        }

        [Fact]
        public void TheGasStateShowsPpmVUnderATranslatedNameToo()
        {
            bool[] result = Services.Call(() =>
            {
                using (MixLabSession session = MixLabSession.NewMixture("tester"))
                {
                    // The state list as the service gives it in a language that names Gas otherwise.
                    Guid gas = new Guid("08FD0B76-B0F5-4B30-9ADA-F8FBD15C2F7A");
                    // The gas row of the PhysicalStates table gets another description, so the
                    // ppmV label can follow only the state's Guid.
                    session.Get<DataSet>("PhysicalStates").Tables[0].Rows.Cast<DataRow>().Single(x => (Guid)x["ps_Id"] == gas)["ps_Description"] = "Gasfoermig";
                    session.Get<TabControl>("tcTabs").SelectedTab = session.Get<TabPage>("tpHealth");
                    session.Get<RadioButton>("rbAcuteInhalationToxicityLC50").Checked = true;
                    session.Get<ComboBox>("cbAcuteToxicityPhysicalState").SelectedValue = gas;
                    // The visibility is read right after the state is chosen. The radio button's
                    // handler is then invoked directly and the visibility is read again. Both
                    // readings must be true.
                    bool chosen = session.Get<Label>("lblAcuteToxicityInhalationppmV").Visible;
                    session.Click("rbAcuteInhalationToxicityLC50_CheckedChanged");
                    return new[] { chosen, session.Get<Label>("lblAcuteToxicityInhalationppmV").Visible };
                }
            });

            Assert.Equal(new[] { true, true }, result);
        }

        [Fact]
        public void TheTestMenuStoresAMixtureAsATestAndShowsTheTestAndItsResult()
        {
            string[] result = Services.Call(() =>
            {
                // A unique folder with InputFiles and OutputFiles subfolders. From the input
                // Paint.xml the result is expected as OutputFiles/Paint_Result.xml.
                string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(Path.Combine(folder, "InputFiles"));
                Directory.CreateDirectory(Path.Combine(folder, "OutputFiles"));
                string input = Path.Combine(folder, "InputFiles", "Paint.xml");
                string output = Path.Combine(folder, "OutputFiles", "Paint_Result.xml");
                using (MixLabSession session = MixLabSession.NewMixture("tester"))
                {
                    Assert.True(session.Get<ToolStripMenuItem>("tsmiTest").Visible);
                    session.AddIngredient("Water")
                        .AnswerFile(input)
                        .Click("tsmiCreateIntegrationTest_Click");
                    // The name is changed after the test is created. Viewing the test mixture
                    // loads the input file again, so the name returns to "Paint A".
                    MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text = "Paint B";
                    session.AnswerFile(input).Click("tsmiViewTestMixture_Click")
                        .AnswerFile(output).Click("tsmiViewTestResult_Click");
                    string[] seen = session.Messages.Concat(new[] { MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text,
                        Application.OpenForms.OfType<frmResult>().Count().ToString() }).ToArray();
                    // Deletes the folder with its files before the result is returned.
                    Directory.Delete(folder, true);
                    return seen;
                }
            });

            // Three items: one message ending with the result path, the mixture name, and the
            // count of open frmResult forms, which is 1.
            Assert.Equal(3, result.Length);
            Assert.EndsWith("Paint_Result.xml", result[0]);
            Assert.Equal(new[] { "Paint A", "1" }, result.Skip(1));
        }

        [Fact]
        public void TheDemoUserWorksWithoutSavingLabellingOrTests()
        {
            bool[] result = Services.Call(() =>
            {
                using (MixLabSession session = new MixLabSession("mcdemo"))
                {
                    // Available is read instead of Visible because Visible also depends on whether
                    // the parent menu is shown. For mcdemo the title ends in " - DEMO MODE", Save
                    // As and Labelling are not available, and New still is.
                    return new[] { session.Main.Text.EndsWith(" - DEMO MODE"), session.Get<ToolStripMenuItem>("tsmiSaveAs").Available,
                        session.Get<ToolStripMenuItem>("tsmiLabelling").Available, session.Get<ToolStripMenuItem>("tsmiNew").Available };
                }
            });

            Assert.Equal(new[] { true, false, false, true }, result);
        }
    }
}
