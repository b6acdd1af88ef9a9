extern alias mixlab;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
        private readonly ServiceHostFixture Services;

        public FrmMainTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void AnIngredientWithoutANameIsRefusedAndOneWithANameIsAdded()
        {
            string[] result = Services.Call(() =>
            {
                using (MixLabSession session = NewMixture("Paint A"))
                {
                    session.Answer<frmNewIngredient>(f => MixLabSession.Fill(f, "btnAdd", "txtNumber", "1", "txtName", " ", "txtConcentration", "40"))
                        .Answer<frmNewIngredient>(f => MixLabSession.Fill(f, "btnAdd", "txtName", "Water"))
                        .Click("btnAdd_Click");
                    return session.Messages.Concat(session.Get<List<IngredientDataBinding>>("Ingredients").Select(x => x.Name)).ToArray();
                }
            });

            Assert.Equal(new[] { "The given name is invalid. Please enter a name with at least one character.", "Water" }, result);
        }

        [Fact]
        public void AMixtureSavedAsAndSavedAgainOpensWithItsNameAndIngredients()
        {
            string[] result = Services.Call(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                using (MixLabSession session = NewMixture("Paint A"))
                {
                    session.Answer<frmNewIngredient>(f => MixLabSession.Fill(f, "btnAdd", "txtNumber", "1", "txtName", "Water", "txtConcentration", "40"))
                        .Click("btnAdd_Click")
                        .AnswerFile(file)
                        .Click("tsmiSaveAs_Click");
                    MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text = "Paint B";
                    session.Click("tsmiSave_Click");
                    Assert.Empty(session.Messages);
                }
                using (MixLabSession session = new MixLabSession("tester"))
                {
                    session.AnswerFile(file).Click("tsmiOpenMixture_Click");
                    File.Delete(file);
                    return session.Messages.Concat(new[] { MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text })
                        .Concat(session.Get<List<IngredientDataBinding>>("Ingredients").Select(x => x.Name)).ToArray();
                }
            });

            Assert.Equal(new[] { "Paint B", "Water" }, result);
        }

        /// <summary>A session of the tester with a new mixture made through the New dialog.</summary>
        private static MixLabSession NewMixture(string name)
        {
            MixLabSession session = new MixLabSession("tester");
            session.Answer<frmNewMixture>(f => MixLabSession.Fill(f, "btnCreate", "txtName", name, "txtNumber", "7"))
                .Click("tsmiNewMixture_Click");
            Assert.Equal(name, MixLabSession.Find<TextBox>(session.Main, "txtMixtureName").Text);
            return session;
        }
    }
}
