extern alias mixlab;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.Tests.Security;
using mixlab::MixLab;
using OfficeOpenXml;
using Xunit;

namespace JALVIREN.Tests.MixLabGui
{
    /// <summary>
    /// Calculate and View Result through frmMain's own handlers, against the host that
    /// ServiceHostFixture opens.
    /// </summary>
    [Collection("JALVIREN services")]
    public class CalculatorTests
    {
        private readonly ServiceHostFixture Services;

        public CalculatorTests(ServiceHostFixture services)
        {
            Services = services;
        }

        /// <summary>
        /// Calculate on a mixture saved as a file, its result and workbook saved through the
        /// calculator's buttons, then the result file opened through View Result. Mono's
        /// WebBrowser has no engine and keeps no DocumentText, so the HTML panes are not read:
        /// an error making them shows in Messages.
        /// </summary>
        [Fact]
        public void ASavedMixtureIsCalculatedItsResultAndWorkbookSavedAndTheResultViewed()
        {
            string[] result = Services.Call(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                string resultFile = file.Replace(".xml", "_Result.xml"), excelFile = file.Replace(".xml", "_Result.xlsx");
                bool saveEnabled = false;
                using (MixLabSession session = MixLabSession.NewMixture("tester"))
                {
                    session.AddIngredient("Water")
                        .AnswerFile(file)
                        .Click("tsmiSaveAs_Click");
                    // Calculator saves the open mixture first: the result carries the number changed after Save As.
                    MixLabSession.Find<TextBox>(session.Main, "txtMixtureNo").Text = "8";
                    session.Answer<frmCalculator>(f =>
                        {
                            MixLabSession.Find<Button>(f, "btnCalculate").PerformClick();
                            saveEnabled = MixLabSession.Find<Button>(f, "btnSaveResult").Enabled && MixLabSession.Find<Button>(f, "btnSaveExcel").Enabled;
                            MixLabSession.Find<Button>(f, "btnSaveResult").PerformClick();
                            MixLabSession.Find<Button>(f, "btnSaveExcel").PerformClick();
                            MixLabSession.Find<Button>(f, "btnClose").PerformClick();
                        })
                        .AnswerFile(resultFile)
                        .AnswerFile(excelFile)
                        .Click("tsmiCalculator_Click");
                    MixtureResult saved = CommonMethods.XMLDeserialize<MixtureResult>(File.ReadAllText(resultFile));
                    bool excelHasState;
                    using (ExcelPackage package = new ExcelPackage(new FileInfo(excelFile)))
                    {
                        excelHasState = package.Workbook.Worksheets.SelectMany(w => w.Cells).Any(c => "Solid".Equals(c.Value));
                    }

                    session.AnswerFile(resultFile).Click("tsmiViewResult_Click");
                    frmResult[] shown = Application.OpenForms.OfType<frmResult>().Where(f => f.Visible && f.Owner == session.Main).ToArray();
                    File.Delete(file);
                    File.Delete(resultFile);
                    File.Delete(excelFile);
                    return session.Messages.Concat(new[]
                    {
                        "save enabled " + saveEnabled, "result " + saved.ID + " " + saved.ExtraInformation.PhysicalStateDuringUse.SentDescription,
                        "workbook " + excelHasState, "shown " + shown.Length
                    }).ToArray();
                }
            });

            Assert.Equal(new[] { "save enabled True", "result 8 Solid", "workbook True", "shown 1" }, result);
        }
    }
}
