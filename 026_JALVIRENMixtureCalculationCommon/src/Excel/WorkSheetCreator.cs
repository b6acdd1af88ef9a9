/*
 * Lays out a mixture calculation result as a print-ready Excel sheet with EPPlus, on a grid of 39
 * narrow columns whose ranges are merged into wider cells. ExportMixtureResultToWorkSheet is the
 * only public method: it maps the label lists to GhsSentence rows, then calls the Design helpers
 * from the top of the sheet down. Most helpers take the row to start at and return the next free
 * row, so one row counter is threaded through every section and the order of calls fixes the
 * layout. Styling goes through the injected WorkSheetFormatter, and some texts are also copied
 * into hidden columns 50 to 55.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using JALVIREN.Framework.Common;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace JALVIREN.MixtureCalculation.Common.Excel
{
    /// <summary>
    /// Holds one formatter and one Administration for its lifetime; the Administration supplies the
    /// version numbers and the source description printed near the top of every export.
    /// </summary>
    public class WorkSheetCreator
    {
        private const string InputcodeDescription = "Inputcode";
        private const string EvaluationDescription = "Evaluatie";
        private const string DescriptionDescription = "omschrijving";
        /// <summary>
        /// These two texts head the left and middle columns of the signal word and pictogram
        /// tables, each followed by a newline and a code in ExportMixtureResultToWorkSheet.
        /// </summary>
        private const string ExternalDescription = "Intern en extern";
        private const string InternalOnlyDescription = "Enkel intern";
        private const string Delimiter = "; ";
        private WorkSheetFormatter Formatter;
        private Administration Administration { get; set; }
        /// <summary>
        /// One shared instance formats every input code written to the sheet and also the software
        /// version string in DesignVersionRow.
        /// </summary>
        private Inputcode InputCodeFormatter = new Inputcode("s ",3," ");
        /// <summary>
        /// Columns 50 to 55 lie outside the 39-column visible grid. ExportMixtureResultToWorkSheet
        /// hides them and sets their widths, and the row helpers copy texts into them: colNr1 takes
        /// precautionary descriptions, colNr2 the source description, colNr3 and colNr4 ingredient
        /// class and name, and colNr6 endpoint names.
        /// </summary>
        private int colNr1 = 50;
        private int colNr2 = 51;
        private int colNr3 = 52;
        private int colNr4 = 53;
        private int colNr5 = 54;
        private int colNr6 = 55;

        /// <summary>
        /// Throws ArgumentNullException when formatter is null. administration is stored without a
        /// check, yet DesignVersionRow and DesignSourceRow1 dereference it, so an export needs a
        /// non-null Administration.
        /// </summary>
        public WorkSheetCreator(WorkSheetFormatter formatter, Administration administration)
        {
            if (formatter == null) { throw new ArgumentNullException("formatter"); }
            Formatter = formatter;
            Administration = administration;
        }

        /// <summary>
        /// Writes the whole report into workSheet starting at row 1. The label lists,
        /// result.Endpoints, result.ExtraInformation and the hazardous ingredients are iterated or
        /// dereferenced directly, so each of them must be non-null.
        /// </summary>
        public void ExportMixtureResultToWorkSheet(ExcelWorksheet workSheet, MixtureResult result)
        {
            CommonMethods.InitMethod();
            // Columns 1 to 39 form a uniform grid of narrow columns, and every visible cell below
            // is a merged range on it, so changing these widths resizes every table at once.
            for (int i = 1; i <= 39; i++)
            {
                workSheet.Column(i).Width = 3.14;
            }

            int lastUsedRow = 1;

            // SignalWord and HazardStatements share the HazardSentence mapper, and Pictogram and
            // OptionalPictogram share the HazardPicture mapper. Each call yields a new GhsSentence
            // list that copies only InputCode, SentOffCode and SentDescription.
            List<GhsSentence> hazardClasses = MapHazardSentenceToGhsSentence(result.Label.SignalWord);
            List<GhsSentence> hazardPictures = MapHazardPictureToGhsSentence(result.Label.Pictogram);
            List<GhsSentence> optionalHazardPictures = MapHazardPictureToGhsSentence(result.Label.OptionalPictogram);
            List<GhsSentence> hazardStatements = MapHazardSentenceToGhsSentence(result.Label.HazardStatements);
            List<GhsSentence> precautionaryStatements = MapPrecautionaryStatementToGhsSentence(result.Label.PrecautionaryStatements);
            List<GhsSentence> supplementalInformation = MapSupplementalInformationToGhsSentence(result.Label.SupplementalInformation);

            // The administration block starts at row 1 and returns row 6, the row of the version
            // values. Adding 2 leaves row 7 blank and puts the title on row 8; DesignTitle returns
            // 9, and the + 1 puts the source on row 10 after another blank row.
            lastUsedRow = DesignAdministration(workSheet, result.ID, lastUsedRow);

            lastUsedRow = DesignTitle(workSheet, lastUsedRow + 2);

            lastUsedRow = DesignSource(workSheet, lastUsedRow + 1);
            // Continuing that trace, the source returns 13, so the classification header covers
            // rows 13 to 17 and returns 18, where the endpoint rows start.
            lastUsedRow = DesignClassificationHeader(workSheet, lastUsedRow);
            lastUsedRow = DesignClassificationRows(workSheet, result, lastUsedRow);

            lastUsedRow = DesignSectionHeader(workSheet, "ETIKET: pictogram, signaalwoord, H-zin, P-zin, aanvullende info, noten", lastUsedRow);
            var lc = string.Format("{0}{1}P1490C1", ExternalDescription, Environment.NewLine);
            var mc = string.Format("{0}{1}P1490C2", InternalOnlyDescription, Environment.NewLine);
            var rc = "Signaalwoord";
            // Each table helper writes its header and rows, then returns the row after a trailing
            // blank row. Successive tables are therefore separated by one empty row, even when a
            // list is empty and only the header appears.
            lastUsedRow = DesignTable3Columns(workSheet, hazardClasses, lc, mc, rc, lastUsedRow);
            lc = string.Format("{0}{1}P1494C1", ExternalDescription, Environment.NewLine);
            mc = string.Format("{0}{1}P1494C2", InternalOnlyDescription, Environment.NewLine);
            rc = "Pictogram";
            lastUsedRow = DesignTable3Columns(workSheet, hazardPictures, lc, mc, rc, lastUsedRow);
            lc = "P1942C1";
            rc = "Facultatief Pictogram";
            // Each two-column table has a header with two titles, but its data rows fill three
            // cells: input code, off code and description.
            lastUsedRow = DesignTable2Columns(workSheet, optionalHazardPictures, lc, rc, lastUsedRow);
            lc = "P1492C1";
            rc = "Gevarenaanduiding";
            lastUsedRow = DesignTable2Columns(workSheet, hazardStatements, lc, rc, lastUsedRow);
            lc = "P1491C1";
            rc = "Aanvullende gevarenaanduiding";
            lastUsedRow = DesignTable2Columns(workSheet, supplementalInformation, lc, rc, lastUsedRow);

            lastUsedRow = DesignPrecautionaryStatements(workSheet, result, lastUsedRow);
            lastUsedRow = DesignSectionHeader(workSheet, "Extra informatie", lastUsedRow);
            List<HazardousIngredient> ings = GetHazardousIngredients(result.Label.HazardousIngredients);
            lc = "Eindpunt";
            mc = string.Format("Aandeel{0}(% CL)", Environment.NewLine);
            rc = "Ingrediënt op etiket";
            // ings is a List of HazardousIngredient, so this call resolves to the
            // DesignTable3Columns overload with the wide 16/4/19 column layout rather than the
            // GhsSentence one.
            lastUsedRow = DesignTable3Columns(workSheet, ings, lc, mc, rc, lastUsedRow);
            lastUsedRow = DesignHTable2Header(workSheet, "Dermaal", lastUsedRow);
            lc = "Concentratie geen gegevens";
            decimal rightc = result.ExtraInformation.ConcentrationNoDataDermal;
            // Passing '%' appends a literal percent sign to the number format, while a null unit
            // keeps the plain two-decimal format used for the ATE value.
            lastUsedRow = DesignHTable2Columns(workSheet, lc, rightc, '%', lastUsedRow);
            lc = "ATE Mengsel";
            rightc = result.ExtraInformation.ATEDermal;
            lastUsedRow = DesignHTable2Columns(workSheet, lc, rightc, null, lastUsedRow); ;

            // DesignHTable2Columns adds no blank row of its own, so this increment separates the
            // dermal block from the next one. The same holds before the oral block and before the
            // physical state table.
            lastUsedRow++;
            lastUsedRow = DesignHTable2Header(workSheet, "Inhalatie", lastUsedRow);
            lc = "Concentratie geen gegevens";
            rightc = result.ExtraInformation.ConcentrationNoDataInhalation;
            lastUsedRow = DesignHTable2Columns(workSheet, lc, rightc, '%', lastUsedRow);
            lc = "ATE Mengsel";
            rightc = result.ExtraInformation.ATEInhalation;
            lastUsedRow = DesignHTable2Columns(workSheet, lc, rightc, null, lastUsedRow); ;

            lastUsedRow++;
            lastUsedRow = DesignHTable2Header(workSheet, "Oraal", lastUsedRow);
            lc = "Concentratie geen gegevens";
            rightc = result.ExtraInformation.ConcentrationNoDataOral;
            lastUsedRow = DesignHTable2Columns(workSheet, lc, rightc, '%', lastUsedRow);
            lc = "ATE Mengsel";
            rightc = result.ExtraInformation.ATEOral;
            lastUsedRow = DesignHTable2Columns(workSheet, lc, rightc, null, lastUsedRow); ;

            lastUsedRow++;
            List<GhsSentence> pState = new List<GhsSentence>();
            // The physical state is listed only when both it and its description are non-null;
            // otherwise the table is written with its header and no data row.
            if ((result.ExtraInformation.PhysicalStateDuringUse != null) && (result.ExtraInformation.PhysicalStateDuringUse.SentDescription != null))
            {
                pState.Add(result.ExtraInformation.PhysicalStateDuringUse);
            }
            lc = "P2351";
            rc = "Fysische toestand van de berekening";
            lastUsedRow = DesignTable2Columns(workSheet, pState, lc, rc, lastUsedRow);

            

            // Column settings act on the whole column whatever the order of writes, so the hidden
            // copies already made by the row helpers take these widths and wrapping.
            workSheet.Column(colNr1).Width = 72.22;
            workSheet.Column(colNr1).Hidden = true;
            workSheet.Column(colNr1).Style.WrapText = true;

            workSheet.Column(colNr2).Width = 106.76;
            workSheet.Column(colNr2).Hidden = true;
            workSheet.Column(colNr2).Style.WrapText = true;

            workSheet.Column(colNr3).Width = 50.24;
            workSheet.Column(colNr3).Hidden = true;
            workSheet.Column(colNr3).Style.WrapText = true;

            workSheet.Column(colNr4).Width = 62.80;
            workSheet.Column(colNr4).Hidden = true;
            workSheet.Column(colNr4).Style.WrapText = true;

            workSheet.Column(colNr5).Width = 78.50;
            workSheet.Column(colNr5).Hidden = true;
            workSheet.Column(colNr5).Style.WrapText = true;

            workSheet.Column(colNr6).Width = 59.66;
            workSheet.Column(colNr6).Hidden = true;
            workSheet.Column(colNr6).Style.WrapText = true;

            // Page setup sets FitToWidth to 1 page, on A4 paper in landscape, to suit the wide
            // 39-column grid.
            workSheet.PrinterSettings.FitToWidth = 1;
            workSheet.PrinterSettings.PaperSize = ePaperSize.A4;
            workSheet.PrinterSettings.Orientation = eOrientation.Landscape;
        }

        /// <summary>
        /// Sets Priority to -1 on ingredients whose CalculationClassId matches one of three fixed
        /// ids, then sorts by CalculationClass, by Priority descending and then by Name. The -1 is
        /// written onto the items themselves, so it remains in result.Label.HazardousIngredients
        /// after the export. Within one class, these entries sort after any with a higher Priority;
        /// for example, priorities 0.3, -1 and 0.05 in the same class come out as 0.3, 0.05, -1.
        /// </summary>
        private static List<HazardousIngredient> GetHazardousIngredients(HazardousIngredients hazardousIngredients)
        {
            foreach (var item in hazardousIngredients)
            {
                if (item.CalculationClassId == new Guid("28DABA45-32DD-4E21-80FA-89D624AA78F8") ||
                    item.CalculationClassId == new Guid("F8510E44-42E2-41A6-96CF-B1098AEA29F7") ||
                    item.CalculationClassId == new Guid("50CCB084-9B9D-4ABD-8CCC-9A26AB21FC9F"))
                {
                    item.Priority = -1;
                }
            }

            return hazardousIngredients.OrderBy(x => x.CalculationClass)
                .ThenByDescending(x => x.Priority)
                .ThenBy(x => x.Name)
                .ToList();

        }

        /// <summary>
        /// Produces one GhsSentence per picture, in input order. A null list throws in the foreach,
        /// and an empty list gives an empty result.
        /// </summary>
        private List<GhsSentence> MapHazardPictureToGhsSentence(List<HazardPicture> input)
        {
            var output = new List<GhsSentence>();
            foreach (var item in input)
            {
                output.Add( new GhsSentence() { InputCode = item.InputCode, SentOffCode = item.SentOffCode, SentDescription = item.SentDescription});
            }
            return output;
        }

        private List<GhsSentence> MapHazardSentenceToGhsSentence(List<HazardSentence> input)
        {
            var output = new List<GhsSentence>();
            foreach (var item in input)
            {
                output.Add(new GhsSentence() { InputCode = item.InputCode, SentOffCode = item.SentOffCode, SentDescription = item.SentDescription});
            }
            return output;
        }

        private List<GhsSentence> MapPrecautionaryStatementToGhsSentence(List<PrecautionaryStatement> input)
        {
            var output = new List<GhsSentence>();
            foreach (var item in input)
            {
                output.Add(new GhsSentence() { InputCode = item.InputCode, SentOffCode = item.SentOffCode, SentDescription = item.SentDescription});
            }
            return output;
        }

        /// <summary>
        /// Reads the HazardStatement of each Classification, so every Classification passed here
        /// needs a non-null HazardStatement.
        /// </summary>
        private List<GhsSentence> MapSupplementalInformationToGhsSentence(List<Classification> input)
        {
            var output = new List<GhsSentence>();
            foreach (var item in input)
            {
                output.Add(new GhsSentence() { InputCode = item.HazardStatement.InputCode, SentOffCode = item.HazardStatement.SentOffCode, SentDescription = item.HazardStatement.SentDescription});
            }
            return output;
        }

        /// <summary>
        /// Builds a single-column table across columns 1 to 13: one header row, one row per value
        /// with alternate shading, then a blank row. It returns the row after that blank row.
        /// </summary>
        private int DesignTable1Column(ExcelWorksheet workSheet, List<String> values, string title, int row)
        {
            CommonMethods.InitMethod();
            row = DesignHeaderRow1Column(workSheet, title, row);
            row = DesignDataRows1Column(workSheet, values, row);

            return row;

        }

        /// <summary>
        /// Writes the header first, then the data rows directly beneath it. The returned row
        /// already includes the trailing blank row added by the data helper.
        /// </summary>
        private int DesignTable2Columns(ExcelWorksheet workSheet, List<GhsSentence> hazardStatements, string leftColumn, string rightColumn, int row)
        {
            CommonMethods.InitMethod();
            row = DesignHeaderRows2Columns(workSheet, leftColumn, rightColumn, row);
            row = DesignDataRows2Columns(workSheet, hazardStatements, row);

            return row;
        }

        private int DesignTable3Columns(ExcelWorksheet workSheet, List<GhsSentence> hazardStatements, string leftColumn, string midColumn, string rightColumn, int row)
        {
            CommonMethods.InitMethod();
            row = DesignHeaderRows3Columns(workSheet, leftColumn, midColumn, rightColumn, row);
            row = DesignDataRows3Columns(workSheet, hazardStatements, row);

            return row;

        }

        /// <summary>
        /// This overload is chosen for ingredient lists. It uses the wide header and rows, which
        /// split the 39 columns into 1-16, 17-20 and 21-39.
        /// </summary>
        private int DesignTable3Columns(ExcelWorksheet workSheet, List<HazardousIngredient> ingredients, string leftColumn, string midColumn, string rightColumn, int row)
        {
            CommonMethods.InitMethod();
            row = DesignHeaderRows3ColumnsWide(workSheet, leftColumn, midColumn, rightColumn, row);
            row = DesignDataRows3ColumnsWide(workSheet, ingredients, row);

            return row;
        }

        private int DesignHeaderRow1Column(ExcelWorksheet workSheet, string title, int row)
        {
            CommonMethods.InitMethod();
            // Merges one cell over columns 1 to 13 in a single row and returns the next row.
            ExcelRange cell = workSheet.Cells[row, 1, row, 13];
            cell.Merge = true;
            cell.Value = title;
            Formatter.FormatAsGridHeaderLeftCell(cell);
            row++;
            return row;
        }

        private int DesignDataRows1Column(ExcelWorksheet workSheet, List<String> list, int row)
        {
            CommonMethods.InitMethod();
            int rowNr = 1;
            foreach (var item in list)
            {
                ExcelRange cell = workSheet.Cells[row, 1, row, 13];
                cell.Merge = true;
                cell.Value = item;
                Formatter.FormatAsLeftGridCell(cell);
                // Only even positions get the alternate colour, so the 2nd, 4th and later rows are
                // shaded and the first row never is.
                if (rowNr % 2 == 0)
                {
                    Formatter.SetAlternateRowColor(cell);
                }
                rowNr++;
                row++;
            }
            // Adds a blank row after the last item. With an empty list this is the only row added,
            // so the method returns row + 1.
            row++;
            return row;
        }

        private int DesignHeaderRows2Columns(ExcelWorksheet workSheet, string leftColumn, string rightColumn, int row)
        {
            CommonMethods.InitMethod();
            // The header is a single row, with columns 1-5 for the left title and 6-39 for the
            // right one. DesignDataRows2Columns later splits that right span into off code (6-10)
            // and description (11-39).
            ExcelRange cellLC = workSheet.Cells[row, 1, row, 5];
            cellLC.Merge = true;
            cellLC.Value = leftColumn;
            Formatter.FormatAsGridHeaderCell(cellLC);
            ExcelRange cellRC = workSheet.Cells[row, 6, row, 39];
            cellRC.Merge = true;
            cellRC.Value = rightColumn;
            Formatter.FormatAsGridHeaderLeftCell(cellRC);
            row++;
            return row;
        }

        private int DesignHeaderRows3Columns(ExcelWorksheet workSheet, string leftColumn, string midColumn, string rightColumn, int row)
        {
            CommonMethods.InitMethod();
            // All three header cells span two rows, row and row + 1, so the method advances row by
            // two before returning.
            ExcelRange cellLC = workSheet.Cells[row, 1, row + 1, 5];
            cellLC.Merge = true;
            cellLC.Value = leftColumn;
            Formatter.FormatAsGridHeaderCell(cellLC);
            ExcelRange cellMC = workSheet.Cells[row, 6, row + 1, 10];
            cellMC.Merge = true;
            cellMC.Value = midColumn;
            Formatter.FormatAsGridHeaderCell(cellMC);
            ExcelRange cellRC = workSheet.Cells[row, 11, row + 1, 39];
            cellRC.Merge = true;
            cellRC.Value = rightColumn;
            Formatter.FormatAsGridHeaderLeftCell(cellRC);
            row++;
            row++;
            return row;
        }
        private int DesignHeaderRows3ColumnsWide(ExcelWorksheet workSheet, string leftColumn, string midColumn, string rightColumn, int row)
        {
            CommonMethods.InitMethod();
            // Uses the same two-row header as DesignHeaderRows3Columns, but with widths of 16, 4
            // and 19 columns to match DesignDataRows3ColumnsWide.
            ExcelRange cellLC = workSheet.Cells[row, 1, row + 1, 16];
            cellLC.Merge = true;
            cellLC.Value = leftColumn;
            Formatter.FormatAsGridHeaderLeftCell(cellLC);
            ExcelRange cellMC = workSheet.Cells[row, 17, row + 1, 20];
            cellMC.Merge = true;
            cellMC.Value = midColumn;
            Formatter.FormatAsGridHeaderCell(cellMC);
            ExcelRange cellRC = workSheet.Cells[row, 21, row + 1, 39];
            cellRC.Merge = true;
            cellRC.Value = rightColumn;
            Formatter.FormatAsGridHeaderLeftCell(cellRC);
            row++;
            row++;
            return row;
        }

        private int DesignDataRows2Columns(ExcelWorksheet workSheet, List<GhsSentence> list, int row)
        {
            CommonMethods.InitMethod();
            int counter = 1;
            foreach (var item in list)
            {

                ExcelRange cellLC = workSheet.Cells[row, 1, row, 5];
                cellLC.Merge = true;
                // InputCode, SentOffCode and SentDescription pass through ToString before being
                // written, so the cells hold text rather than numbers, and a null value throws
                // here.
                cellLC.Value = InputCodeFormatter.Format(item.InputCode.ToString());
                Formatter.FormatAsDefaultGridCell(cellLC);
                ExcelRange cellMC = workSheet.Cells[row, 6, row, 10];
                cellMC.Merge = true;
                cellMC.Value = item.SentOffCode.ToString();
                Formatter.FormatAsDefaultGridCell(cellMC);
                ExcelRange cellRC = workSheet.Cells[row, 11, row, 39];
                cellRC.Merge = true;
                cellRC.Value = item.SentDescription.ToString();
                Formatter.FormatAsLeftGridCell(cellRC);
                if (counter % 2 == 0)
                {
                    Formatter.SetAlternateRowColor(cellLC);
                    Formatter.SetAlternateRowColor(cellMC);
                    Formatter.SetAlternateRowColor(cellRC);
                }
                counter++;
                row++;
            }
            row++;
            return row;
        }



        private int DesignDataRows3Columns(ExcelWorksheet workSheet, List<GhsSentence> list, int row)
        {
            CommonMethods.InitMethod();
            int counter = 1;
            foreach (var item in list)
            {

                // The left and middle cells are both formatted before the code decides which one
                // gets the value, so both are bordered even though only one is filled.
                ExcelRange cellLC = workSheet.Cells[row, 1, row, 5];
                cellLC.Merge = true;
                ExcelRange cellMC = workSheet.Cells[row, 6, row, 10];
                cellMC.Merge = true;
                Formatter.FormatAsDefaultGridCell(cellLC);
                Formatter.FormatAsDefaultGridCell(cellMC);
                // An input code whose text is exactly "000" goes into the middle column (the
                // InternalOnlyDescription header in the signal word and pictogram tables) instead
                // of the left one. This layout writes no off code.
                if (item.InputCode.ToString() != "000")
                {
                    cellLC.Value = InputCodeFormatter.Format(item.InputCode.ToString());
                }
                else
                {
                    cellMC.Value = InputCodeFormatter.Format(item.InputCode.ToString());
                }


                ExcelRange cellRC = workSheet.Cells[row, 11, row, 39];
                cellRC.Merge = true;
                cellRC.Value = item.SentDescription.ToString();
                Formatter.FormatAsLeftGridCell(cellRC);
                if (counter % 2 == 0)
                {
                    Formatter.SetAlternateRowColor(cellLC);
                    Formatter.SetAlternateRowColor(cellMC);
                    Formatter.SetAlternateRowColor(cellRC);
                }
                counter++;
                row++;
            }
            row++;
            return row;
        }

        private int DesignDataRows3ColumnsWide(ExcelWorksheet workSheet, List<HazardousIngredient> list, int row)
        {
            CommonMethods.InitMethod();
            int counter = 1;
            foreach (var item in list)
            {
                // The value is Priority multiplied by 100 and rounded to zero decimals with
                // decimal.Round's default midpoint-to-even rule: 0.125 becomes 12.5 and then 12,
                // while 0.135 becomes 13.5 and then 14. A -1 set by GetHazardousIngredients would
                // print as -100, so it is replaced by the text.
                var valueInPercentage = decimal.Round(item.Priority * 100, 0).ToString();
                if (item.Priority == -1)
                    valueInPercentage = "zelf berekenen";
                ExcelRange cellLC = workSheet.Cells[row, 1, row, 16];
                cellLC.Merge = true;
                cellLC.Value = item.CalculationClass;
                Formatter.FormatAsLeftGridCell(cellLC);
                ExcelRange cellMC = workSheet.Cells[row, 17, row, 20];
                cellMC.Merge = true;
                cellMC.Value = valueInPercentage;
                Formatter.FormatAsDefaultGridCell(cellMC);
                ExcelRange cellRC = workSheet.Cells[row, 21, row, 39];
                cellRC.Merge = true;
                cellRC.Value = item.Name.ToString();
                Formatter.FormatAsLeftGridCell(cellRC);
                // The same class and name are also written as plain text into hidden columns
                // colNr3 and colNr4 on this row.
                workSheet.Cells[row, colNr3].Value = item.CalculationClass.ToString();
                workSheet.Cells[row, colNr4].Value = item.Name.ToString();
                if (counter % 2 == 0)
                {
                    Formatter.SetAlternateRowColor(cellLC);
                    Formatter.SetAlternateRowColor(cellMC);
                    Formatter.SetAlternateRowColor(cellRC);
                }
                counter++;
                row++;
            }
            row++;
            return row;

        }

        /// <summary>
        /// Writes the sub-header for one exposure route block, a single merged row over columns 1
        /// to 13.
        /// </summary>
        private int DesignHTable2Header(ExcelWorksheet workSheet, string title, int row)
        {
            CommonMethods.InitMethod();
            ExcelRange cell = workSheet.Cells[row, 1, row, 13];
            cell.Merge = true;
            cell.Value = title;
            Formatter.FormatAsGridHeaderCell(cell);
            row++;
            return row;
        }

        /// <summary>
        /// Builds the Excel number format from unit. A '%' gives #0.00 "%", where the quotes make
        /// the sign literal text, so Excel does not multiply the value by 100; a stored 12.5
        /// displays as 12.50 %. The label takes columns 1-8 and the numeric value columns 9-13.
        /// </summary>
        private int DesignHTable2Columns(ExcelWorksheet workSheet, string leftColumn, decimal rightColumn, char? unit, int row)
        {
            CommonMethods.InitMethod();
            string numberformat = "#0.00";
            if (unit != null)
            {
                numberformat = "#0.00 \"" + unit + "\"";
            }
            ExcelRange cellLC = workSheet.Cells[row, 1, row, 8];
            cellLC.Merge = true;
            cellLC.Value = leftColumn;
            Formatter.FormatAsGridHeaderLeftCell(cellLC);
            ExcelRange cellRC = workSheet.Cells[row, 9, row, 13];
            cellRC.Merge = true;
            cellRC.Value = rightColumn;
            cellRC.Style.Numberformat.Format = numberformat;
            Formatter.FormatAsDefaultGridCell(cellRC);
            row++;
            return row;
        }



        /// <summary>
        /// Writes product and date at row, the second administration row at row + 1, and leaves row
        /// + 2 empty. The version header starts at row + 3 (its left label reaching row + 5), and
        /// the version values sit at row + 5. It returns row + 5, the last row used, not the next
        /// free one.
        /// </summary>
        private int DesignAdministration(ExcelWorksheet workSheet, int productId, int row)
        {
            CommonMethods.InitMethod();
            DesignAdministrationRow1(workSheet, productId, row);
            DesignAdministrationRow2(workSheet, row + 1);
            DesignVersionHeader(workSheet, row + 3);
            DesignVersionRow(workSheet, row + 5);
            return row + 5;
        }

        private void DesignAdministrationRow1(ExcelWorksheet workSheet, int productId, int row)
        {
            CommonMethods.InitMethod();
            ExcelRange cellProduct = workSheet.Cells[row, 1, row, 4];
            cellProduct.Merge = true;
            cellProduct.Value = "Product";
            Formatter.FormatAsLeftGridCell(cellProduct);
            ExcelRange cellProductValue = workSheet.Cells[row, 5, row, 10];
            cellProductValue.Merge = true;
            cellProductValue.Value = productId;
            Formatter.FormatAsDefaultGridCell(cellProductValue);
            ExcelRange cellDatum = workSheet.Cells[row, 11, row, 14];
            cellDatum.Merge = true;
            cellDatum.Value = "Datum";
            Formatter.FormatAsLeftGridCell(cellDatum);
            ExcelRange cellDatumValue = workSheet.Cells[row, 15, row, 20];
            cellDatumValue.Merge = true;
            // Stamps the local time of the export as text in yyyy-MM-dd HH:mm form, not as an
            // Excel date value.
            cellDatumValue.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            Formatter.FormatAsDefaultGridCell(cellDatumValue);
        }

        private void DesignAdministrationRow2(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            ExcelRange cellProduct = workSheet.Cells[row, 1, row, 4];
            cellProduct.Merge = true;
            cellProduct.Value = "Scheikundige";
            Formatter.FormatAsLeftGridCell(cellProduct);
            // The value cells on this row get grid formatting but no value.
            ExcelRange cellProductValue = workSheet.Cells[row, 5, row, 10];
            cellProductValue.Merge = true;
            Formatter.FormatAsDefaultGridCell(cellProductValue);
            ExcelRange cellDatum = workSheet.Cells[row, 11, row, 14];
            cellDatum.Merge = true;
            cellDatum.Value = "Nazicht";
            Formatter.FormatAsLeftGridCell(cellDatum);
            ExcelRange cellDatumValue = workSheet.Cells[row, 15, row, 20];
            cellDatumValue.Merge = true;
            Formatter.FormatAsDefaultGridCell(cellDatumValue);
        }

        private void DesignVersionHeader(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            var nLines = 2;
            // nLines makes the left label cover three rows, down to the row that DesignVersionRow
            // fills, while the three column headers beside it cover only two rows.
            ExcelRange dataVersion = workSheet.Cells[row, 1, row + nLines, 6];
            dataVersion.Merge = true;
            dataVersion.Value = $"Versie{Environment.NewLine}Mengselberekening";
            Formatter.FormatAsGridHeaderLeftCell(dataVersion);
            ExcelRange dataVersionValue = workSheet.Cells[row, 7, row + 1, 10];
            dataVersionValue.Merge = true;
            dataVersionValue.Value = $"{"ATP"}{Environment.NewLine}P2364C1";
            Formatter.FormatAsGridHeaderCell(dataVersionValue);
            ExcelRange dataVersion2 = workSheet.Cells[row, 11, row + 1, 14];
            dataVersion2.Merge = true;
            dataVersion2.Value = $"{"Databank"}{Environment.NewLine}P2364C2";
            Formatter.FormatAsGridHeaderCell(dataVersion2);
            ExcelRange dataVersion2Value = workSheet.Cells[row, 15, row + 1, 20];
            dataVersion2Value.Merge = true;
            dataVersion2Value.Value = $"{"Software"}{Environment.NewLine}P2364C3";
            Formatter.FormatAsGridHeaderCell(dataVersion2Value);
        }

        private void DesignVersionRow(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            ExcelRange dataVersionValue = workSheet.Cells[row, 7, row, 10];
            dataVersionValue.Merge = true;
            // The database major version goes under the ATP header in columns 7-10, and the minor
            // version under the Databank header in columns 11-14.
            dataVersionValue.Value = Administration.DatabaseVersion.Major;
            Formatter.FormatAsDefaultGridCell(dataVersionValue);
            ExcelRange dataVersion2Value = workSheet.Cells[row, 11, row, 14];
            dataVersion2Value.Merge = true;
            dataVersion2Value.Value = Administration.DatabaseVersion.Minor;
            Formatter.FormatAsDefaultGridCell(dataVersion2Value);
            // Build and MinorRevision are joined as text with no separator, so Build 12 and
            // MinorRevision 3 give "123". That string then passes through the input code
            // formatter.
            var versionString = Administration.SoftwareVersion.Build.ToString() + Administration.SoftwareVersion.MinorRevision.ToString();
            ExcelRange dataVersion3Value = workSheet.Cells[row, 15, row, 20];
            dataVersion3Value.Merge = true;
            dataVersion3Value.Value = InputCodeFormatter.Format(versionString);
            Formatter.FormatAsDefaultGridCell(dataVersion3Value);
        }

        /// <summary>
        /// Writes the title across all 39 columns and returns the next row.
        /// </summary>
        private int DesignTitle(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            ExcelRange cell = workSheet.Cells[row, 1, row, 39];
            cell.Merge = true;
            cell.Value = "CLP EXTENDED";
            Formatter.FormatAsTitle(cell);
            return ++row;
        }

        /// <summary>
        /// Writes a header row, one data row and then a blank row, and returns the row after the
        /// blank.
        /// </summary>
        private int DesignSource(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            row = DesignSourceHeader(workSheet, row);
            row = DesignSourceRow1(workSheet, row);
            row++;
            return row;
        }

        private int DesignSourceHeader(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            string lc = "P1519";  
            string rc = "Bron";
            ExcelRange cellLC = workSheet.Cells[row, 1, row, 5];
            cellLC.Merge = true;
            cellLC.Value = lc;
            Formatter.FormatAsGridHeaderCell(cellLC);
            ExcelRange cellRC = workSheet.Cells[row, 6, row, 39];
            cellRC.Merge = true;
            cellRC.Value = rc;
            Formatter.FormatAsGridHeaderLeftCell(cellRC);
            row++;
            return row;
        }

        private int DesignSourceRow1(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            // The ATP description is written twice: wrapped in the visible cell spanning columns
            // 6-39, and into hidden column colNr2 on the same row.
            string hiddenColInfo = Administration.DescriptionAtp.Value.SentDescription;
            ExcelRange cellLC = workSheet.Cells[row, 1, row, 5];
            cellLC.Merge = true;
            cellLC.Value = InputCodeFormatter.Format(Administration.DescriptionAtp.Value.InputCode);
            Formatter.FormatAsDefaultGridCell(cellLC);
            ExcelRange cellRC = workSheet.Cells[row, 6, row, 39];
            cellRC.Merge = true;
            cellRC.Style.WrapText = true;
            cellRC.Value = Administration.DescriptionAtp.Value.SentDescription;
            Formatter.FormatAsLeftGridCell(cellRC);
            workSheet.Cells[row, colNr2].Value = hiddenColInfo;
            row++;
            return row;
        }

        /// <summary>
        /// Writes a full-width section banner over columns 1 to 39 and returns the next row.
        /// </summary>
        private int DesignSectionHeader(ExcelWorksheet workSheet, string sectionTitle, int row)
        {
            CommonMethods.InitMethod();
            ExcelRange cell = workSheet.Cells[row, 1, row, 39];
            cell.Merge = true;
            cell.Value = sectionTitle;
            Formatter.FormatAsSectionHeaderCell(cell);
            return ++row;
        }

        /// <summary>
        /// Writes the banner, a two-row block from DesignClassificationHeaderRow2, the
        /// Type/Klasse/Categorie header, then one extra row. Called at row 13, it returns 18.
        /// </summary>
        private int DesignClassificationHeader(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            row = DesignSectionHeader(workSheet, "INDELING: gevarenklasse en categorie + H-zinnen", row);
            row = DesignClassificationHeaderRow2(workSheet, row);
            row = DesignClassificationHeaderRow3(workSheet, row);
            row++;
            return row;

        }

        /// <summary>
        /// Fills only the first of its two rows and advances by two, so the row below stays empty.
        /// </summary>
        private int DesignClassificationHeaderRow2(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            ExcelRange cellLC = workSheet.Cells[row, 1, row, 10];
            cellLC.Merge = true;
            cellLC.Value = "Gevaar EG-Criteria CLP   P1651";
            Formatter.FormatAsGridHeaderLeftCell(cellLC);
            ExcelRange cellRC = workSheet.Cells[row, 11, row, 39];
            cellRC.Merge = true;
            Formatter.FormatAsDefaultGridCell(cellRC);
            row++;
            row++;
            return row;
        }

        /// <summary>
        /// The header cells span row and row + 1, but row advances only once here.
        /// DesignClassificationHeader adds the second increment, so the data rows start below the
        /// merged cells.
        /// </summary>
        private int DesignClassificationHeaderRow3(ExcelWorksheet workSheet, int row)
        {
            CommonMethods.InitMethod();
            ExcelRange cellLC = workSheet.Cells[row, 1, row + 1, 10];
            cellLC.Merge = true;
            cellLC.Value = "Type";
            Formatter.FormatAsGridHeaderLeftCell(cellLC);
            ExcelRange cellMC = workSheet.Cells[row, 11, row + 1, 29];
            cellMC.Merge = true;
            cellMC.Value = "Klasse";
            Formatter.FormatAsGridHeaderLeftCell(cellMC);
            ExcelRange cellRC = workSheet.Cells[row, 30, row + 1, 33];
            cellRC.Merge = true;
            cellRC.Value = "Categorie";
            Formatter.FormatAsGridHeaderLeftCell(cellRC);
            row++;
            return row;
        }

        /// <summary>
        /// Writes one row per endpoint, with type, endpoint name and category in columns 1-10,
        /// 11-29 and 30-33, shading even rows. The endpoint name is also copied to hidden column
        /// colNr6, and the table ends with a blank row.
        /// </summary>
        private int DesignClassificationRows(ExcelWorksheet workSheet, MixtureResult result, int row)
        {
            CommonMethods.InitMethod();

            var endpoints = result.Endpoints;
            var rowNr = 1;
            foreach (var item in endpoints)
            {
                ExcelRange cell = workSheet.Cells[row, 1, row, 10];
                cell.Merge = true;
                cell.Value = item.TypeName;
                Formatter.FormatAsLeftGridCell(cell);
                string ed = item.EndpointName;
                ExcelRange cellLC = workSheet.Cells[row, 11, row, 29];
                cellLC.Merge = true;
                cellLC.Value = ed;
                Formatter.FormatAsLeftGridCell(cellLC);
                ExcelRange cellRC = workSheet.Cells[row, 30, row, 33];
                cellRC.Merge = true;
                cellRC.Value = item.Category;
                Formatter.FormatAsLeftGridCell(cellRC);
                if (rowNr % 2 == 0)
                {
                    Formatter.SetAlternateRowColor(cell);
                    Formatter.SetAlternateRowColor(cellLC);
                    Formatter.SetAlternateRowColor(cellRC);
                }
                workSheet.Cells[row, colNr6].Value = ed;
                rowNr++;
                row++;
            }
            row++;
            return row;
        }

        /// <summary>
        /// The header puts cells at columns 1-5 and 12-39, and DesignPhraseWeightHeaders fills
        /// columns 6 to 11 in the same row. One row per statement follows, with off code in columns
        /// 12-16 and description in 17-39.
        /// </summary>
        private int DesignPrecautionaryStatements(ExcelWorksheet workSheet, MixtureResult result, int row)
        {
            CommonMethods.InitMethod();

            List<PrecautionaryStatement> endpoints = result.Label.PrecautionaryStatements;
            SerializableDictionary<string, List<PrecautionaryStatement>> priorities = result.Label.PriorityPrecautionaryStatements;
            string lc = "P1493C1";
            string rc = "Voorzorgsmaatregelen";
            ExcelRange cellLC = workSheet.Cells[row, 1, row, 5];
            cellLC.Merge = true;
            cellLC.Value = lc;
            Formatter.FormatAsGridHeaderCell(cellLC);
            ExcelRange cellRC = workSheet.Cells[row, 12, row, 39];
            cellRC.Merge = true;
            cellRC.Value = rc;
            Formatter.FormatAsGridHeaderLeftCell(cellRC);
            var outcomePriorities = DesignPhraseWeightHeaders(workSheet, priorities, row);
            row++;

            int rowNr = 1;
            foreach (PrecautionaryStatement item in endpoints)
            {
                ExcelRange cell = workSheet.Cells[row, 1, row, 5];
                cell.Merge = true;
                // Mark drives styling: 2 leaves the input code out, 1 fills the code cell with
                // FormatSettings.MarkPhraseColor, and -1 strikes through code, off code and
                // description. Other values get plain formatting.
                if (item.Mark != 2) { cell.Value = InputCodeFormatter.Format(item.InputCode.ToString()); }
                Formatter.FormatAsDefaultGridCell(cell);
                if (item.Mark == 1)
                {
                    cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cell.Style.Fill.BackgroundColor.SetColor(FormatSettings.MarkPhraseColor);
                }
                ExcelRange cellOffCode = workSheet.Cells[row, 12, row, 16];
                cellOffCode.Merge = true;
                cellOffCode.Value = item.SentOffCode.ToString();
                Formatter.FormatAsDefaultGridCell(cellOffCode);
                ExcelRange cellDescription = workSheet.Cells[row, 17, row, 39];
                cellDescription.Merge = true;
                cellDescription.Value = item.SentDescription.ToString();
                Formatter.FormatAsLeftGridCell(cellDescription);
                if (item.Mark == -1)
                {
                    cell.Style.Font.Strike = true;
                    cellOffCode.Style.Font.Strike = true;
                    cellDescription.Style.Font.Strike = true;
                }
                foreach (var pri in outcomePriorities)
                {

                    // Puts an X in the first column of each priority pair whose list holds a
                    // statement with the same SentId. The lookup priorities[pri.Key] cannot miss,
                    // because outcomePriorities only holds keys found in priorities.
                    if (priorities[pri.Key].Where(x => x.SentId == item.SentId).Any())
                    {
                        workSheet.Cells[row, pri.Value].Value = "X";
                    }
                }
                // The column pairs 6-7, 8-9 and 10-11 are formatted and merged on every row,
                // whether or not the matching priority header exists. Merging after the X is
                // written keeps the X in the pair's top-left cell.
                Formatter.FormatAsDefaultGridCell(workSheet.Cells[row, 6, row, 7]);
                Formatter.FormatAsDefaultGridCell(workSheet.Cells[row, 8, row, 9]);
                Formatter.FormatAsDefaultGridCell(workSheet.Cells[row, 10, row, 11]);
                workSheet.Cells[row, 6, row, 7].Merge = true;
                workSheet.Cells[row, 8, row, 9].Merge = true;
                workSheet.Cells[row, 10, row, 11].Merge = true;
                workSheet.Cells[row, colNr1].Value = item.SentDescription.ToString();


                if (rowNr % 2 == 0)
                {
                    // A marked code cell keeps its mark colour instead of having it overwritten by
                    // the alternate shading.
                    if (item.Mark != 1)
                    {
                        Formatter.SetAlternateRowColor(cell);
                    }
                    Formatter.SetAlternateRowColor(cellOffCode);
                    Formatter.SetAlternateRowColor(cellDescription);
                    Formatter.SetAlternateRowColor(workSheet.Cells[row, 6, row, 7]);
                    Formatter.SetAlternateRowColor(workSheet.Cells[row, 8, row, 9]);
                    Formatter.SetAlternateRowColor(workSheet.Cells[row, 10, row, 11]);
                }
                rowNr++;
                row++;
            }
            row++;
            return row;

        }

        /// <summary>
        /// For each of the keys General, PublicUse and ProfessionalUse that priorities contains,
        /// adds a header over two merged columns, in that fixed order starting at column 6, and
        /// returns a map from key to start column. With only General and ProfessionalUse present,
        /// they get columns 6 and 8 and PublicUse gets none. A null or empty dictionary, or one
        /// holding only other keys, returns an empty map, so no X marks are written.
        /// </summary>
        private Dictionary<string, int> DesignPhraseWeightHeaders(ExcelWorksheet workSheet, SerializableDictionary<string, List<PrecautionaryStatement>> priorities, int row)
        {
            CommonMethods.InitMethod();
            int colNr = 6;
            Dictionary<string, int> outcome = new Dictionary<string, int>();
            if (priorities != null)
            {
                if (priorities.Count > 0)
                {
                    if (priorities.ContainsKey("General"))
                    {
                        ExcelRange cellNuller = workSheet.Cells[row, colNr, row, colNr + 1];
                        // The label is the key's first three letters plus a fixed code: "Gen C2"
                        // here, and "Pub C5" and "Pro C6" below.
                        cellNuller.Value = $"{"General".Substring(0, 3)} C{2}";
                        cellNuller.Merge = true;
                        Formatter.FormatAsGridHeaderCell(cellNuller);
                        outcome.Add("General", colNr);
                        colNr = colNr + 2;
                    }
                    if (priorities.ContainsKey("PublicUse"))
                    {
                        ExcelRange cellNuller = workSheet.Cells[row, colNr, row, colNr + 1];
                        cellNuller.Value = $"{"PublicUse".Substring(0, 3)} C{5}";
                        cellNuller.Merge = true;
                        Formatter.FormatAsGridHeaderCell(cellNuller);
                        outcome.Add("PublicUse", colNr);
                        colNr = colNr + 2;

                    }
                    if (priorities.ContainsKey("ProfessionalUse"))
                    {
                        ExcelRange cellNuller = workSheet.Cells[row, colNr, row, colNr + 1];
                        cellNuller.Value = $"{"ProfessionalUse".Substring(0, 3)} C{6}";
                        cellNuller.Merge = true;
                        Formatter.FormatAsGridHeaderCell(cellNuller);
                        outcome.Add("ProfessionalUse", colNr);
                        colNr = colNr + 2;
                    }
                }
            }
            return outcome;
        }
    }
}
