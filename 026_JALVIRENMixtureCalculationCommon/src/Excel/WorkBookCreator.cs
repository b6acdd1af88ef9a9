/*
 * Writes a mixture calculation result to an Excel file: ExportToExcel builds a new in-memory
 * package, adds one sheet with the default font settings, lets WorkSheetCreator fill it from the
 * result and administration, then saves the package bytes to disk. Nothing reaches the file until
 * the sheet is filled.
 */
using System.IO;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Domain;
using OfficeOpenXml;

namespace JALVIREN.MixtureCalculation.Common.Excel
{
    public class WorkBookCreator
    {
        public void ExportToExcel(MixtureResult result, string fileName, Administration administration)
        {
            CommonMethods.InitMethod();
            var package = new ExcelPackage();

            var worksheetCreator = new WorkSheetCreator(new WorkSheetFormatter(), administration);
            var resultWorkSheet = CreateSheet(package, "MC Result");
            worksheetCreator.ExportMixtureResultToWorkSheet(resultWorkSheet, result);

            SaveWorkbook(package, fileName, result.ID);
        }

        private ExcelWorksheet CreateSheet(ExcelPackage p, string sheetName)
        {
            CommonMethods.InitMethod();
            p.Workbook.Worksheets.Add(sheetName);
            // Takes the sheet by position; ExportToExcel passes a fresh package, so the sheet just
            // added is its only one.
            ExcelWorksheet ws = p.Workbook.Worksheets[1];
            ws.Name = sheetName; //Setting Sheet's name
            ws.Cells.Style.Font.Size = FormatSettings.DefaultFontSize; //Default font size for whole sheet
            ws.Cells.Style.Font.Name = FormatSettings.DefaultFontName; //Default Font name for whole sheet

            return ws;
        }

        private void SaveWorkbook(ExcelPackage package, string fileName, int mixtureId)
        {
            CommonMethods.InitMethod();
            var bin = package.GetAsByteArray();
            // The extension is appended, so fileName "out\mix" becomes "out\mix.xlsx"; an existing
            // file at that path is overwritten.
            File.WriteAllBytes($"{fileName}.xlsx", bin);
        }
    }
}
