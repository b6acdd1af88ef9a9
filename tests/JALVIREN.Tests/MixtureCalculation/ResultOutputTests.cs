/*
 * These tests build one sample mixture result and check each way it is output. MixLab renders it
 * as HTML with the stylesheet inline. An XslTransformer renders the XML serialized by Output, in
 * the Public or Jalviren style, or writes it to a file. WorkBookCreator exports it as a workbook,
 * which the tests read back with EPPlus. Every test builds a fresh result through NewResult, so
 * changes made by one test never reach another. File tests use a temporary base path made unique
 * by a GUID and delete their files in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Common.Excel;
using JALVIREN.MixtureCalculation.Domain;
using OfficeOpenXml;
using Xunit;

namespace JALVIREN.Tests.MixtureCalculation
{
    /// <summary>A mixture result as HTML (026 MixLab, XslTransformer) and as a workbook (026 WorkBookCreator).</summary>
    public class ResultOutputTests
    {
        /// <summary>
        /// Builds a result with one entry in each label list, one endpoint and a physical state.
        /// The other tests look for these texts, for example H225 and Toluene.
        /// </summary>
        private static MixtureResult NewResult()
        {
            var result = new MixtureResult { ID = 4711 };
            result.Label.SignalWord.Add(new HazardSentence { SentId = 20, SentOffCode = "SW1", SentDescription = "Danger", InputCode = "20" });
            result.Label.Pictogram.Add(new HazardPicture { SentId = 30, SentOffCode = "GHS02", SentDescription = "Flame", InputCode = "30" });
            result.Label.HazardStatements.Add(new HazardSentence { SentId = 9102, SentOffCode = "H225", SentDescription = "Highly flammable liquid and vapour.", InputCode = "9102" });
            // The test expects the MixLab HTML to hold a struck row, and this is the only
            // statement whose Mark is set to a non-zero value.
            result.Label.PrecautionaryStatements.Add(new PrecautionaryStatement { SentId = 40, SentOffCode = "P210", SentDescription = "Keep away from heat.", InputCode = "40", Mark = -1 });
            result.Label.HazardousIngredients.Add(new HazardousIngredient { CalculationClassId = Guid.NewGuid(), CalculationClass = "Repr. 2", Name = "Toluene", Priority = 0.4m });
            result.Endpoints.Add(new EndpointResult { EndpointId = Guid.NewGuid(), TypeName = "Physical", EndpointName = "Flammable liquids", Category = "2" });
            result.ExtraInformation.PhysicalStateDuringUse = new GhsSentence { SentId = 9002, SentOffCode = "", SentDescription = "Liquid", InputCode = "9002" };
            return result;
        }

        [Fact]
        public void ResultHtmlHoldsTheHazardStatementsWithTheStyleInline()
        {
            // MixLab takes the result object directly, while the other HTML tests pass the XML
            // string from Output.
            string html = new MixLab().CreateMixtureResultHtml(NewResult());

            Assert.Contains("H225", html);
            Assert.Contains("Highly flammable liquid and vapour.", html);
            Assert.Contains("<tr class=\"struck\">", html);
            Assert.Contains("Toluene", html);
            // Together with the next two checks, this expects the CSS to be embedded in a style
            // element rather than linked as a separate Style.css file.
            Assert.DoesNotContain("<link href=\"Style.css\"", html);
            Assert.Contains("<style type=\"text/css\">", html);
            Assert.Contains("tr.struck td { text-decoration: line-through; }", html);
        }

        [Fact]
        public void PublicStyleShowsTheLabelOnly()
        {
            string xml = new Output(NewResult()).XMLSerialize();

            // The Public style is expected to keep the label but drop the hazardous ingredients
            // and the endpoint results. The page links Style.css instead of embedding it.
            string html = new XslTransformer(XslStyle.Public).TransformResultXml(xml);

            Assert.Contains("H225", html);
            Assert.Contains("<link href=\"Style.css\" rel=\"stylesheet\" type=\"text/css\" media=\"screen\" />", html);
            Assert.DoesNotContain("Toluene", html);
            Assert.DoesNotContain("Flammable liquids", html);
        }

        [Fact]
        public void OneTransformerRendersTheSameHtmlTwice()
        {
            string xml = new Output(NewResult()).XMLSerialize();
            var transformer = new XslTransformer(XslStyle.Jalviren);

            // The transformer is called twice on the same instance, so this checks that it keeps
            // no state between transforms that would change the output.
            string first = transformer.TransformResultXml(xml);

            Assert.Contains("H225", first);
            Assert.Equal(first, transformer.TransformResultXml(xml));
        }

        [Fact]
        public void SavingAnUpperCaseXmlResultKeepsTheSourceAndWritesTheHtml()
        {
            string xml = new Output(NewResult()).XMLSerialize();
            // The base path has no extension; the extensions are appended below.
            string file = Path.Combine(Path.GetTempPath(), "mixresult-" + Guid.NewGuid().ToString("N"));
            try
            {
                // The source is written with an upper-case .XML extension. The test expects the
                // HTML to land beside it under a lower-case .html extension.
                File.WriteAllText(file + ".XML", xml);

                new XslTransformer(XslStyle.Jalviren).SaveResultAsHtml(file + ".XML");

                // The XML source must be left byte for byte unchanged by the save.
                Assert.Equal(xml, File.ReadAllText(file + ".XML"));
                Assert.Contains("H225", File.ReadAllText(file + ".html"));
            }
            finally
            {
                // File.Delete does not throw for a missing file, so cleanup also works when the
                // save failed before writing.
                File.Delete(file + ".XML");
                File.Delete(file + ".html");
            }
        }

        [Fact]
        public void WorkbookHoldsTheLabelAndIsReadable()
        {
            // Both an Annex6Atp and a DescriptionAtp are given. The sheet is expected to show the
            // DescriptionAtp text.
            var administration = new Administration
            {
                SoftwareVersion = new Version(4, 1, 1376, 0),
                DatabaseVersion = new Version(2, 3),
                Annex6Atp = new KeyValuePair<int, GhsSentence>(17, new GhsSentence { SentDescription = "ATP 17", InputCode = "2364" }),
                DescriptionAtp = new KeyValuePair<int, GhsSentence>(18, new GhsSentence { SentDescription = "ATP 18", InputCode = "2365" }),
                Ruleset = "CLP"
            };
            string file = Path.Combine(Path.GetTempPath(), "mixresult-" + Guid.NewGuid().ToString("N"));
            try
            {
                // The export is given the path without an extension and is expected to create the
                // .xlsx file itself.
                new WorkBookCreator().ExportToExcel(NewResult(), file, administration);

                using (var package = new ExcelPackage(new FileInfo(file + ".xlsx")))
                {
                    // An indexer lookup by a sheet name that does not exist returns null, which
                    // the next assert catches.
                    ExcelWorksheet sheet = package.Workbook.Worksheets["MC Result"];
                    Assert.NotNull(sheet);
                    // Every cell in the used range is read as a string, and empty cells become
                    // empty strings. Assert.Contains on a list needs an exact element match, not a
                    // substring match.
                    List<string> texts = sheet.Cells[sheet.Dimension.Address].Select(c => Convert.ToString(c.Value)).ToList();
                    Assert.Contains("H225", texts);
                    Assert.Contains("Highly flammable liquid and vapour.", texts);
                    // The test expects this exact cell text.
                    Assert.Contains("s 910 2", texts);
                    Assert.Contains("Toluene", texts);
                    Assert.Contains("ATP 18", texts);
                }
            }
            finally
            {
                File.Delete(file + ".xlsx");
            }
        }

        [Fact]
        public void WorkbookShowsPercentsUnscaledAndMarkedStatementsInTheMarkColour()
        {
            MixtureResult result = NewResult();
            // 12.5 is stored as a plain percent value, not as a 0.125 fraction, which is why the
            // format must not scale it.
            result.ExtraInformation.ConcentrationNoDataDermal = 12.5m;
            // Rows 2 and 4 of the statements are even rows: the marked one keeps the mark colour.
            result.Label.PrecautionaryStatements.Add(new PrecautionaryStatement { SentId = 41, SentOffCode = "P280", SentDescription = "Wear gloves.", InputCode = "41", Mark = 1 });
            result.Label.PrecautionaryStatements.Add(new PrecautionaryStatement { SentId = 42, SentOffCode = "P301", SentDescription = "If swallowed.", InputCode = "42", Mark = 0 });
            result.Label.PrecautionaryStatements.Add(new PrecautionaryStatement { SentId = 43, SentOffCode = "P302", SentDescription = "If on skin.", InputCode = "43", Mark = 0 });
            string file = Path.Combine(Path.GetTempPath(), "mixresult-" + Guid.NewGuid().ToString("N"));
            try
            {
                // This Administration has no Annex6Atp and no Ruleset, so the export is expected
                // to cope without them.
                new WorkBookCreator().ExportToExcel(result, file, new Administration
                {
                    SoftwareVersion = new Version(4, 1, 1376, 0),
                    DatabaseVersion = new Version(2, 3),
                    DescriptionAtp = new KeyValuePair<int, GhsSentence>(18, new GhsSentence { SentDescription = "ATP 18", InputCode = "2365" })
                });

                using (var package = new ExcelPackage(new FileInfo(file + ".xlsx")))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets["MC Result"];
                    // The lookup returns the first cell in the used range whose value equals the
                    // given object, and First throws if none matches. A boxed double 12.5 equals
                    // only a double, so the first lookup expects the cell to hold a double, not a
                    // decimal.
                    Func<object, ExcelRangeBase> cell = value => sheet.Cells[sheet.Dimension.Address].First(c => value.Equals(c.Value));
                    // A quoted % is literal text for Excel; a bare % would show 12.5 as 1250.00 %.
                    Assert.Equal("#0.00 \"%\"", cell(12.5).Style.Numberformat.Format);
                    // The cells looked up by the texts s 41 and s 43 sit on the two even statement
                    // rows. Only the first of them is marked, so any difference in their fill
                    // comes from the mark.
                    Assert.Equal("FFF8981D", cell("s 41").Style.Fill.BackgroundColor.Rgb);
                    Assert.Equal("FFCCC6BB", cell("s 43").Style.Fill.BackgroundColor.Rgb);
                }
            }
            finally
            {
                File.Delete(file + ".xlsx");
            }
        }
    }
}
