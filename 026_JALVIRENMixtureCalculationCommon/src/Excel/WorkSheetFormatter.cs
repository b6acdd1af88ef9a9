/*
 * Applies fixed EPPlus cell styles to a worksheet range, taking every font, color and size from
 * FormatSettings. Each FormatAs method sets the same group of properties: horizontal and vertical
 * alignment, font size, weight, name and color, text wrapping, and all four borders. They differ
 * only in the values they use and in whether they set a fill. The methods keep no state. Each call
 * overwrites only the properties it sets, so when several are applied to one range, the last call
 * decides any property they share. SetAlternateRowColor changes only the fill, so it can shade a
 * row that has already been formatted.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using JALVIREN.Framework.Common;

namespace JALVIREN.MixtureCalculation.Common.Excel
{
    public class WorkSheetFormatter
    {
        /// <summary>
        /// Title style: left-aligned, bold, large font in the title font color on a solid
        /// title-colored fill. The borders use the fill color, so the edges blend with the
        /// background rather than drawing visible grid lines.
        /// </summary>
        public void FormatAsTitle(ExcelRange cells)
        {
            CommonMethods.InitMethod();
            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            // Font.Size takes a float, so the configured size is cast before it is assigned.
            cells.Style.Font.Size = (float)FormatSettings.LargeFontSize;
            cells.Style.Font.Bold = true;
            cells.Style.Font.Name = FormatSettings.DefaultFontName;
            cells.Style.Font.Color.SetColor(FormatSettings.TitleFontColor);
            // Wrapping makes long text flow onto more lines inside the cell instead of spilling
            // across into neighbouring cells.
            cells.Style.WrapText = true;
            // The pattern is set to Solid before the background color, so the color is applied as
            // a solid fill.
            cells.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cells.Style.Fill.BackgroundColor.SetColor(FormatSettings.TitleColor);
            cells.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Bottom.Color.SetColor(FormatSettings.TitleColor);
            cells.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Top.Color.SetColor(FormatSettings.TitleColor);
            cells.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Left.Color.SetColor(FormatSettings.TitleColor);
            cells.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Right.Color.SetColor(FormatSettings.TitleColor);
        }

        /// <summary>
        /// Body cell with left alignment; it differs from FormatAsDefaultGridCell only in
        /// horizontal alignment. No fill is set, so any fill already on the range is kept.
        /// </summary>
        public void FormatAsLeftGridCell(ExcelRange cells)
        {
            CommonMethods.InitMethod();
            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            cells.Style.Font.Size = (float)FormatSettings.DefaultFontSize;
            // Bold is set to false explicitly, so reformatting a range that was bold (for example,
            // one first styled as a header) removes the bold.
            cells.Style.Font.Bold = false;
            cells.Style.Font.Name = FormatSettings.DefaultFontName;
            cells.Style.Font.Color.SetColor(FormatSettings.DefaultFontColor);
            cells.Style.WrapText = true;
            cells.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Bottom.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Top.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Left.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Right.Color.SetColor(FormatSettings.DefaultBorderColor);
        }

        /// <summary>
        /// Centered body cell with thin borders in the default border color. Like the left variant,
        /// it leaves any existing fill untouched.
        /// </summary>
        public void FormatAsDefaultGridCell(ExcelRange cells)
        {
            CommonMethods.InitMethod();
            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            cells.Style.Font.Size = (float)FormatSettings.DefaultFontSize;
            cells.Style.Font.Bold = false;
            cells.Style.Font.Name = FormatSettings.DefaultFontName;
            cells.Style.Font.Color.SetColor(FormatSettings.DefaultFontColor);
            cells.Style.WrapText = true;
            cells.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Bottom.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Top.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Left.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Right.Color.SetColor(FormatSettings.DefaultBorderColor);
        }

        /// <summary>
        /// Grid header: bold and centered on a solid GridHeaderColor fill. Unlike the title, the
        /// borders use DefaultBorderColor rather than the fill color, so the header's grid lines
        /// stay visible against the body cells.
        /// </summary>
        public void FormatAsGridHeaderCell(ExcelRange cells)
        {
            CommonMethods.InitMethod();
            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            cells.Style.Font.Size = (float)FormatSettings.DefaultFontSize;
            cells.Style.Font.Bold = true;
            cells.Style.Font.Name = FormatSettings.DefaultFontName;
            cells.Style.Font.Color.SetColor(FormatSettings.DefaultFontColor);
            cells.Style.WrapText = true;
            cells.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cells.Style.Fill.BackgroundColor.SetColor(FormatSettings.GridHeaderColor);
            cells.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Bottom.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Top.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Left.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Right.Color.SetColor(FormatSettings.DefaultBorderColor);
        }

        /// <summary>
        /// Same as FormatAsGridHeaderCell except for left horizontal alignment.
        /// </summary>
        public void FormatAsGridHeaderLeftCell(ExcelRange cells)
        {
            CommonMethods.InitMethod();
            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            cells.Style.Font.Size = (float)FormatSettings.DefaultFontSize;
            cells.Style.Font.Bold = true;
            cells.Style.Font.Name = FormatSettings.DefaultFontName;
            cells.Style.Font.Color.SetColor(FormatSettings.DefaultFontColor);
            cells.Style.WrapText = true;
            cells.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cells.Style.Fill.BackgroundColor.SetColor(FormatSettings.GridHeaderColor);
            cells.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Bottom.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Top.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Left.Color.SetColor(FormatSettings.DefaultBorderColor);
            cells.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Right.Color.SetColor(FormatSettings.DefaultBorderColor);
        }

        /// <summary>
        /// Section header: built like the title, but with the default font size and the section
        /// header font and fill colors. Its borders also match the fill.
        /// </summary>
        public void FormatAsSectionHeaderCell(ExcelRange cells)
        {
            CommonMethods.InitMethod();
            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            cells.Style.Font.Size = (float)FormatSettings.DefaultFontSize;
            cells.Style.Font.Bold = true;
            cells.Style.Font.Name = FormatSettings.DefaultFontName;
            cells.Style.Font.Color.SetColor(FormatSettings.SectionHeaderFontColor);
            cells.Style.WrapText = true;
            cells.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cells.Style.Fill.BackgroundColor.SetColor(FormatSettings.SectionHeaderColor);
            cells.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Bottom.Color.SetColor(FormatSettings.SectionHeaderColor);
            cells.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Top.Color.SetColor(FormatSettings.SectionHeaderColor);
            cells.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Left.Color.SetColor(FormatSettings.SectionHeaderColor);
            cells.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            cells.Style.Border.Right.Color.SetColor(FormatSettings.SectionHeaderColor);
        }

        /// <summary>
        /// Changes only the fill and makes no InitMethod call. On ranges styled with the two
        /// grid-cell methods, which set no fill, the call order does not matter. Called after a
        /// header or title style, it replaces that header or title fill.
        /// </summary>
        public void SetAlternateRowColor(ExcelRange cells)
        {
            // As in the other methods, the pattern is set to Solid before the color is assigned.
            cells.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cells.Style.Fill.BackgroundColor.SetColor(FormatSettings.AlternateRowColor);
        }
    }
}
