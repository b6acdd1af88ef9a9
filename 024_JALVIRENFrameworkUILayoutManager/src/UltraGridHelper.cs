/*
 * Applies one house style, input masks, lookup drop-downs and translated built-in texts to
 * Infragistics UltraWinGrid grids, combos and drop-downs, all through static methods that keep no
 * per-grid state. SetBaseLayout resets a grid's layout, styles it, and then picks a mask helper
 * for each column from the column's data type. The lookup overloads wrap their column names in a
 * LookupColumnDefinition, bind a DataTable or DataView, and pass it to GetDropDown or
 * SetComboLookupInternal. Those two hide every band column, then show, order and caption only the
 * listed ones. TranslateGridResources runs each grid resource string, keyed by name, through
 * Translator and writes the result back into the grid library's resource customizer.
 */
using System;
using JALVIREN.Framework.UI;
using JALVIREN.Framework.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Globalization;
using System.Threading;
using JALVIREN.Framework.Translation;
using Exceptions = JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.UI.LayoutManager
{
    /// <summary>
    /// Static helper only: it has no instance members, and its single piece of mutable state is the
    /// static language-name field near the end, read and written by the translation-tracking
    /// methods.
    /// </summary>
    public class UltraGridHelper
    {
        #region Constants for Translation Numbers

        // Number for grid filter dialog title
        private const int TranslationNumberRowFilterDialogTitlePrefix = 56;

        // Number for number filter 'All'
        private const int TranslationNumberRowFilterDropDownAllItem = 57;

        // Number for number filter 'Custom...'
        private const int TranslationNumberRowFilterDropDownCustomItem = 58;

        // Number for number filter 'Blanks'
        private const int TranslationNumberRowFilterDropDownBlanksItem = 59;

        // Number for number filter 'NonBlanks'
        private const int TranslationNumberRowFilterDropDownNonBlanksItem = 60;

        // Number for text filter '(Empty String)'
        private const int TranslationNumberRowFilterDialogEmptyTextItem = 61;

        // Number for filter option '(DB Null)'
        private const int TranslationNumberRowFilterDialogDBNullItem = 62;

        // Number for number filter 'Equals'
        private const int TranslationNumberRowFilterDropDownEquals = 63;

        // Number for number filter 'Greater Than'
        private const int TranslationNumberRowFilterDropDownGreaterThan = 64;

        // Number for number filter 'Greater Than Or Equals'
        private const int TranslationNumberRowFilterDropDownGreaterThanOrEqualTo = 65;

        // Number for number filter 'Less Than'
        private const int TranslationNumberRowFilterDropDownLessThan = 66;

        // Number for number filter 'Less Than Or Equals'
        private const int TranslationNumberRowFilterDropDownLessThanOrEqualTo = 67;

        // Number for number filter 'Like'
        private const int TranslationNumberRowFilterDropDownLike = 68;

        // Number for number filter 'Match'
        private const int TranslationNumberRowFilterDropDownMatch = 69;

        // Number for number filter 'Not Equals'
        private const int TranslationNumberRowFilterDropDownNotEquals = 70;

        // Number for filter dialog column header text 'Operator'
        private const int TranslationNumberRowFilterDialogOperatorHeaderCaption = 71;

        // Number for filter dialog column header text 'Operand'
        private const int TranslationNumberRowFilterDialogOperandHeaderCaption = 72;

        // Number for filter dialog OK Button text 'OK'
        private const int TranslationNumberFilterDialogOkButtonText = 6;

        // Number for filter dialog Cancel Button text 'Cancel'
        private const int TranslationNumberFilterDialogCancelButtonText = 1;
        
        // Number for filter dialog OK Button 'No Filer' text
        private const int TranslationNumberFilterDialogOkButtonNoFiltersText = 73;

        // Number for filter dialog Add Condition Button text
        private const int TranslationNumberFilterDialogAddConditionButtonText = 74;

        // Number for filter dialog Delete Condition Button text
        private const int TranslationNumberFilterDialogDeleteConditionButtonText = 75;

        // Number for filter dialog Or radio text
        private const int TranslationNumberFilterDialogOrRadioText = 76;

        // Number for filter dialog And radio text
        private const int TranslationNumberFilterDialogAndRadioText = 77;

        // Number for Group Column's default label value.
        private const int TranslationNumberGroupByBoxDefaultPrompt = 78;

        // Number for Grop By Button's tootip.
        private const int TranslationNumberGroupByButtonToolTip = 79;

        /// <summary>
        /// Data error in grid cells message description id.
                /// </summary>

		private const int TranslationNumberDataErrorCellUpdateInvalidDataValue = 80;

        /// <summary>
        /// Invalid cell date format error message description id.
        /// </summary>

		private const int TranslationNumberDataErrorCellUpdateInvalidDateFormat = 81;

        /// <summary>
        /// Cell Date on Not In Max Range error description id.
                /// </summary>

		private const int TranslationNumberDataErrorCellUpdateDateNotInMinMaxRange = 82;

        /// <summary>
        /// Cell could not convert error message description id.
                /// </summary>

		private const int TranslationNumberDataErrorCellUpdateUnableToConvert = 83;

        /// <summary>
        /// Cell unable to update error message description id.
        /// </summary>

        private const int TranslationNumberDataErrorCellUpdateUnableToUpdateValue = 84;

        /// <summary>
        /// Grid unable to delete row 
        /// </summary>

        private const int TranslationNumberDataErrorDeleteRowUnableToDelete = 85;

        /// <summary>
        /// Error box title 
        /// </summary>

        private const int TranslationNumberDataErrorMessageTitle = 86;

        /// <summary>
        /// Grid adding row message 
        /// </summary>

        private const int TranslationNumberDataErrorRowAddMessage = 87;

        /// <summary>
        /// Grid updating row message 
        /// </summary>
        private const int TranslationNumberDataErrorRowUpdateUnableToUpdateRow = 88;

        /// <summary>
        /// Editor Validation Message table for 89
        /// </summary>
        private const int TranslationNumberErrMSgEditorValNotValid = 89;

        #endregion Constants for Translation Numbers

        #region Constructors and Destructors





        #endregion Constructors and Destructors

        #region Public Members

        /// <summary>
        /// Each step writes to grid.DisplayLayout. Reset runs first, so any setting not made here
        /// returns to the library default instead of surviving from an earlier configuration. The
        /// column loop at the end only reaches bands and columns that exist when this runs, so
        /// columns that binding adds later get no header colours or masks from it.
        /// </summary>
        public static void SetBaseLayout(UltraGridBase grid)
        {
            try
            {
                JALVIREN.Framework.Common.CommonMethods.InitSystemMethod();
                UltraGridLayout Layout = grid.DisplayLayout;
                Layout.Reset();
                grid.Text = "";
                // Turns off OS theme rendering for this grid, leaving the Appearance objects set
                // below to decide the colours.
                grid.UseOsThemes = DefaultableBoolean.False;
                Layout.Appearance.BackColor = JALVIRENStyle.Colors.Light1;
                Layout.Appearance.BackColor2 = JALVIRENStyle.Colors.Light1;
                Layout.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;

                UltraGridOverride Override = Layout.Override;

                // Set the appearance for data errors.
                Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
                // Rows and cells flagged through data error info share one look: the alert error
                // colour as background, with Light1 as text colour.
                Override.DataErrorRowAppearance.BackColor = JALVIRENStyle.Alerts.ErrorTextColor;
                Override.DataErrorRowAppearance.ForeColor = JALVIRENStyle.Colors.Light1;
                Override.DataErrorCellAppearance.BackColor = JALVIRENStyle.Alerts.ErrorTextColor;
                Override.DataErrorCellAppearance.ForeColor = JALVIRENStyle.Colors.Light1;

                // The base layout is read-only, with no cell update, no row delete and no
                // group-by. A caller that needs editing has to switch these back on after calling
                // SetBaseLayout, because a later Reset would clear them again.
                Override.AllowUpdate = DefaultableBoolean.False;
                Override.AllowDelete = DefaultableBoolean.False;
                Override.AllowColSizing = AllowColSizing.Default;
                Override.AllowGroupBy = DefaultableBoolean.False;
                Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
                // Auto-sizing measures every row in the band, not only the visible ones, and only
                // a drag on the header area resizes a column.
                Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                Override.ColumnSizingArea = ColumnSizingArea.HeadersOnly;

                Override.HeaderStyle = HeaderStyle.Standard;
                Override.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
                Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                // A click on a header sorts by that one column and replaces any earlier sort
                // instead of adding to it.
                Override.HeaderClickAction = HeaderClickAction.SortSingle;
                Override.WrapHeaderText = DefaultableBoolean.True;

                Override.RowAppearance.BackColor = JALVIRENStyle.Table.Row.BackgroundColor;
                Override.RowAppearance.BackColor2 = JALVIRENStyle.Table.Row.BackgroundColor;
                Override.RowAppearance.BorderColor = JALVIRENStyle.Table.Row.BorderColor;
                Override.RowAppearance.ForeColor = JALVIRENStyle.Table.Row.TextColor;
                Override.RowAlternateAppearance.BackColor = JALVIRENStyle.Table.AlternateRow.BackgroundColor;
                Override.RowAlternateAppearance.BackColor2 = JALVIRENStyle.Table.AlternateRow.BackgroundColor;
                Override.RowAlternateAppearance.BorderColor = JALVIRENStyle.Table.AlternateRow.BorderColor;
                Override.RowAlternateAppearance.ForeColor = JALVIRENStyle.Table.AlternateRow.TextColor;

                Override.RowSelectorAppearance.BackColor = JALVIRENStyle.Colors.Light3;
                Override.RowSelectorAppearance.BorderColor = JALVIRENStyle.Colors.Dark3;
                Override.RowSelectorAppearance.BorderColor2 = JALVIRENStyle.Colors.Dark3;
                Override.RowSelectorAppearance.ForeColor = JALVIRENStyle.Colors.Dark3;

                // AutoFree lets row heights fit their content and still be resized by the user.
                Override.RowSizing = RowSizing.AutoFree;

                // ResizeAllColumns stretches or shrinks all columns so together they fill the grid
                // width. Widths set elsewhere are adjusted by this fit.
                Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                // Deferred scrolling redraws the rows when the scroll thumb is released, not while
                // it is being dragged.
                Layout.ScrollStyle = ScrollStyle.Deferred;
                Layout.ScrollBarLook.Appearance.BackColor = JALVIRENStyle.Colors.Light3;

                // Header colours go on each column's own header appearance. Applying them per
                // column means they sit above the Override header appearance set earlier.
                foreach (UltraGridBand band in Layout.Bands)
                {
                    foreach (UltraGridColumn column in band.Columns)
                    {
                        column.Header.Appearance.BackColor = JALVIRENStyle.Table.Header.BackgroundColor;
                        column.Header.Appearance.BorderColor = JALVIRENStyle.Table.Header.BorderColor;
                        column.Header.Appearance.ForeColor = JALVIRENStyle.Table.Header.TextColor;

                        // The switch matches the full type name string. For example, a DateTime
                        // column gets the date-plus-time mask and a Byte[] column gets an image
                        // renderer. Columns of any other type, such as string or Int64, keep the
                        // library default editor.
                        switch (column.DataType.ToString())
                        {
                            case "System.DateTime":
                                SetColumnMaskDateTime(column);
                                break;
                            case "System.Int32":
                                SetColumnMaskInteger(column);
                                break;
                            case "System.Decimal":
                                // Precision 10 and scale 2 trace to the mask "{LOC}-nnnnnnnn.nn":
                                // eight places before the point and two after, shown with format
                                // "f2".
                                SetColumnMaskDecimal(column, 10, 2);
                                break;
                            case "System.Byte[]":
                                SetColumnMaskPicture(column);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every public method here uses the same pattern: pass the exception to
                // CommonMethods.HandleException, then rethrow it with a bare throw so the original
                // stack trace reaches the caller.
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        #region Masking

        /// <summary>
        /// Int32 overload with a default of nine digits. Nine is the most that fits: 999,999,999
        /// stays below Int32.MaxValue, while ten nines would not.
        /// </summary>
        public static void SetColumnMaskInteger(UltraGridColumn column)
        {
            try
            {
                CommonMethods.InitSystemMethod();
                int maxLength = 9; // as per int maskDigits = ((int)9)
                SetColumnMaskIntegerInternal(column, maxLength);
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Caller-chosen digit count. It has to stay between 1 and 9, or the bound conversions in
        /// GetNumericEditorWithIntegerMask throw.
        /// </summary>
        public static void SetColumnMaskInteger(UltraGridColumn column, int maxLength)
        {
            try
            {
                CommonMethods.InitSystemMethod();
                SetColumnMaskIntegerInternal(column, maxLength);
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Per-cell version. The editor is set on this one cell only, so the other cells in the
        /// column keep theirs.
        /// </summary>
        public static void SetCellMaskInteger(UltraGridCell cell, int maxLength)
        {
            try
            {
                CommonMethods.InitSystemMethod();
                SetCellMaskIntegerInternal(cell, maxLength);
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Cell overload with the nine-digit default. It calls the internal method directly, and
        /// that method runs InitSystemMethod itself.
        /// </summary>
        public static void SetCellMaskInteger(UltraGridCell cell)
        {
            try
            {
                int maxLength = 9; // as per int maskDigits = ((int)9)
                SetCellMaskIntegerInternal(cell, maxLength);
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the date part of the mask from the current thread culture's short date pattern,
        /// so the field order follows the user's locale. It then adds a time part of hours, minutes
        /// and seconds.
        /// </summary>
        public static void SetColumnMaskDateTime(UltraGridColumn column)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (column == null)
                {
                    throw new Exceptions.CoreException("Column not set");
                }

                // Splitting on the culture's date separator and dropping empty entries yields the
                // pattern's parts. For example, "dd.MM.yyyy" split on "." gives "dd", "MM" and
                // "yyyy", and "M/d/yyyy" gives "M", "d" and "yyyy".
                string[] dateElements = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern.Split(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.DateSeparator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string maskInput = "{LOC}";

                // Exactly three parts are read. A pattern that splits into fewer throws
                // IndexOutOfRangeException, which goes through the catch below and is rethrown.
                // Parts beyond the third are ignored.
                for (int i = 0; i <= 2; i++)
                {
                    // Matching is case-insensitive on the first letter only, so "d", "dd" and "D"
                    // all become "dd", and "M" or "MM" becomes "mm". For "M/d/yyyy" the result is
                    // "{LOC}mm/dd/yyyy/" before trimming. Whatever the culture's separator, the
                    // mask always uses "/".
                    if (dateElements[i].ToUpper().StartsWith("D"))
                    {
                        maskInput = maskInput + "dd/";
                    }

                    if (dateElements[i].ToUpper().StartsWith("M"))
                    {
                        maskInput = maskInput + "mm/";
                    }

                    if (dateElements[i].ToUpper().StartsWith("Y"))
                    {
                        maskInput = maskInput + "yyyy/";
                    }
                }

                // Removes the slash left after the last part, turning "{LOC}dd/mm/yyyy/" into
                // "{LOC}dd/mm/yyyy".
                maskInput = maskInput.TrimEnd('/');
                // The C# literal adds a backslash, a space and "hh:mm:ss", giving for example
                // "{LOC}dd/mm/yyyy\ hh:mm:ss".
                maskInput = maskInput + "\\ hh:mm:ss";

                column.MaskInput = maskInput;
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Same culture-driven mask as SetColumnMaskDateTime, but with no time part. For
        /// "dd/MM/yyyy" the mask is "{LOC}dd/mm/yyyy".
        /// </summary>
        public static void SetColumnMaskDate(UltraGridColumn column)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (column == null)
                {
                    throw new Exceptions.CoreException("Column not set");
                }

                string[] dateElements = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern.Split(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.DateSeparator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string maskInput = "{LOC}";

                for (int i = 0; i <= 2; i++)
                {
                    if (dateElements[i].ToUpper().StartsWith("D"))
                    {
                        maskInput = maskInput + "dd/";
                    }

                    if (dateElements[i].ToUpper().StartsWith("M"))
                    {
                        maskInput = maskInput + "mm/";
                    }

                    if (dateElements[i].ToUpper().StartsWith("Y"))
                    {
                        maskInput = maskInput + "yyyy/";
                    }
                }

                maskInput = maskInput.TrimEnd('/');

                column.MaskInput = maskInput;
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Cell overload. Instead of setting a column mask, it puts the date mask on a new
        /// UltraMaskedEdit and attaches that control as the cell's editor.
        /// </summary>
        public static void SetColumnMaskDate(UltraGridCell cell)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (cell == null)
                {
                    throw new Exceptions.CoreException("Column not set");
                }

                string[] dateElements = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern.Split(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.DateSeparator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string maskInput = "{LOC}";

                for (int i = 0; i <= 2; i++)
                {
                    if (dateElements[i].ToUpper().StartsWith("D"))
                    {
                        maskInput = maskInput + "dd/";
                    }

                    if (dateElements[i].ToUpper().StartsWith("M"))
                    {
                        maskInput = maskInput + "mm/";
                    }

                    if (dateElements[i].ToUpper().StartsWith("Y"))
                    {
                        maskInput = maskInput + "yyyy/";
                    }
                }

                maskInput = maskInput.TrimEnd('/');

                // A fresh UltraMaskedEdit is created on each call, so every cell passed in gets
                // its own editor control.
                UltraMaskedEdit dateEditor = new UltraMaskedEdit();
                dateEditor.InputMask = maskInput;
                // MaskDisplayMode is set on the cell's column, not on the cell, so it changes the
                // display of every cell in that column.
                cell.Column.MaskDisplayMode = MaskMode.IncludeBoth;
                cell.EditorControl = dateEditor;
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds a signed numeric mask whose digit places come from precision (total digits) and
        /// scale (digits after the decimal point). Raw data mode is used, and display is formatted
        /// with the current culture.
        /// </summary>
        public static void SetColumnMaskDecimal(UltraGridColumn column, int precision, int scale)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (column == null)
                {
                    throw new Exceptions.CoreException("Column not set");
                }

                string maskInput = "{LOC}-";
                // Scale 0 gives a whole-number mask: precision 5 becomes "{LOC}-nnnnn".
                if (scale == 0)
                {
                    maskInput += "".PadLeft(precision, 'n');
                }
                else
                {
                    // Precision minus scale places go before the point. ".".PadRight(scale + 1,
                    // 'n') makes the point plus scale places. For example, precision 7 and scale 3
                    // give "{LOC}-nnnn.nnn". A scale larger than precision makes PadLeft throw
                    // ArgumentOutOfRangeException.
                    maskInput = maskInput + "".PadLeft(precision - scale, 'n') + ".".PadRight(scale + 1, 'n');
                }

                column.MaskInput = maskInput;
                // Raw mode hands the column value over without the mask's literal characters.
                column.MaskDataMode = MaskMode.Raw;
                // "f" plus the scale, for example "f2", shows a fixed number of decimals. It uses
                // the current culture set on the next line, so the decimal separator follows the
                // user's locale.
                column.Format = "f" + scale.ToString();
                column.FormatInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Byte[] columns get an EmbeddableImageRenderer as their editor, so the cell bytes are
        /// drawn as an image rather than shown as a value.
        /// </summary>
        public static void SetColumnMaskPicture(UltraGridColumn column)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (column == null)
                {
                    throw new Exceptions.CoreException("Column not set");
                }

                column.Editor = new EmbeddableImageRenderer();
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Hides every column in the band. The lookup builders call this first and then show only
        /// the columns they list.
        /// </summary>
        public static void SetAllColumnsHidden(UltraGridBand band)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (band == null)
                {
                    throw new Exceptions.CoreException("Band not set");
                }

                foreach (UltraGridColumn column in band.Columns)
                {
                    column.Hidden = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Every listed column is sorted in the same direction, ascending or descending. The sort
        /// order follows the argument order. A null element in the array throws
        /// NullReferenceException, which is handled and rethrown.
        /// </summary>
        public static void SetSortColumns(bool descending, params UltraGridColumn[] columns)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (columns == null)
                {
                    throw new Exceptions.CoreException("Column Collection not set");
                }

                // Clear any existing sorted columns
                foreach (UltraGridColumn column in columns)
                {
                    // All bands are cleared in a first pass before any column is added. Clearing
                    // inside the adding loop would wipe the earlier columns of the same band each
                    // time the next column was reached.
                    column.Band.SortedColumns.Clear();
                }

                // Now add the passed on columns to the sorted column collection
                foreach (UltraGridColumn column in columns)
                {
                    column.Band.SortedColumns.Add(column, descending);
                }
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Gives each listed column one background colour, both for its normal cells and for its
        /// merged-cell appearance, and sets its merge style to Never.
        /// </summary>
        public static void SetMergedCellColumns(System.Drawing.Color color, params UltraGridColumn[] columns)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (columns == null)
                {
                    throw new Exceptions.CoreException("Column Collection not set");
                }

                foreach (UltraGridColumn column in columns)
                {
                    column.MergedCellStyle = MergedCellStyle.Never;
                    column.MergedCellAppearance.BackColor = color;
                    column.CellAppearance.BackColor = color;
                }
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Runs only the shared InitSystemMethod, inside the same handle-and-rethrow wrapper as the
        /// other public methods.
        /// </summary>
        public static void SetCellMask(Common.InterfaceBlock cib)
        {
            try
            {
                CommonMethods.InitSystemMethod();
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        #endregion Masking

        #region Lookup

        /// <summary>
        /// Shows only the display column in the combo drop-down, with its default sort indicator,
        /// and binds the selected value to valueColumnName.
        /// </summary>
        public static void SetComboLookup(UltraCombo combo, DataTable table, string displayColumnName, string valueColumnName)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(valueColumnName, displayColumnName, false);
            lookupColumnDefinition.Columns.Add(new LookupColumn(displayColumnName));
            SetComboLookupWithDataTable(combo, table, lookupColumnDefinition);
        }

        /// <summary>
        /// Same as the previous overload, with a caller-chosen sort indicator on the display
        /// column.
        /// </summary>
        public static void SetComboLookup(UltraCombo combo, DataTable table, string displayColumnName, string valueColumnName, SortIndicator sortIndicator)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(valueColumnName, displayColumnName, false);
            lookupColumnDefinition.Columns.Add(new LookupColumn(displayColumnName, sortIndicator));
            SetComboLookupWithDataTable(combo, table, lookupColumnDefinition);
        }

        /// <summary>
        /// DataView version. The band is looked up through the view's underlying table name.
        /// </summary>
        public static void SetComboLookup(UltraCombo combo, DataView data, string displayColumnName, string valueColumnName)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(valueColumnName, displayColumnName, false);
            lookupColumnDefinition.Columns.Add(new LookupColumn(displayColumnName));
            SetComboLookupWithDataView(combo, data, lookupColumnDefinition);
        }

        /// <summary>
        /// Lets the caller define several visible columns, their widths, captions and sort
        /// indicators, through a LookupColumnDefinition.
        /// </summary>
        public static void SetComboLookup(UltraCombo combo, DataTable table, LookupColumnDefinition displayColumnDefinitions)
        {
            SetComboLookupWithDataTable(combo, table, displayColumnDefinitions);
        }

        public static void SetComboLookup(UltraCombo combo, DataView data, LookupColumnDefinition displayColumnDefinitions)
        {
            SetComboLookupWithDataView(combo, data, displayColumnDefinitions);
        }

        /// <summary>
        /// Uses a fixed DropDownList column style. The display column is added with the
        /// LookupColumn default sort indicator.
        /// </summary>
        public static void SetColumnLookup(UltraGridColumn ultraGridColumn, DataView data, string dataValueColumnName, string dataDisplayColumnName, SortIndicator sortIndicator)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(dataValueColumnName, dataDisplayColumnName, false);
            lookupColumnDefinition.Columns.Add(new LookupColumn(dataDisplayColumnName));
            SetColumnLookupWithDataView(ultraGridColumn, ColumnStyle.DropDownList, data, lookupColumnDefinition);
        }

        /// <summary>
        /// Builds the definition with the two-argument LookupColumnDefinition constructor, unlike
        /// the combo overloads, and applies it as a DropDownList column.
        /// </summary>
        public static void SetColumnLookup(UltraGridColumn ultraGridColumn, DataTable data, string dataValueColumnName, string dataDisplayColumnName)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(dataValueColumnName, dataDisplayColumnName);
            lookupColumnDefinition.Columns.Add(new LookupColumn(dataDisplayColumnName));
            SetColumnLookupWithDataTable(ultraGridColumn, ColumnStyle.DropDownList, data, lookupColumnDefinition);
        }

        public static void SetColumnLookup(UltraGridColumn ultraGridColumn, DataTable data, string dataValueColumnName, string dataDisplayColumnName, SortIndicator sortIndicator)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(dataValueColumnName, dataDisplayColumnName);
            lookupColumnDefinition.Columns.Add(new LookupColumn(dataDisplayColumnName, sortIndicator));
            SetColumnLookupWithDataTable(ultraGridColumn, ColumnStyle.DropDownList, data, lookupColumnDefinition);
        }

        /// <summary>
        /// Lets the caller choose the ColumnStyle, for example a style that allows typing as well
        /// as picking, while still listing only the display column.
        /// </summary>
        public static void SetColumnLookup(UltraGridColumn ultraGridColumn, DataTable data, string dataValueColumnName, string dataDisplayColumnName, ColumnStyle style)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(dataValueColumnName, dataDisplayColumnName);
            lookupColumnDefinition.Columns.Add(new LookupColumn(dataDisplayColumnName));
            SetColumnLookupWithDataTable(ultraGridColumn, style, data, lookupColumnDefinition);
        }

        public static void SetColumnLookup(UltraGridColumn ultraGridColumn, ColumnStyle style, DataTable data, LookupColumnDefinition lookupColumnDefinition)
        {
            SetColumnLookupWithDataTable(ultraGridColumn, style, data, lookupColumnDefinition);
        }

        /// <summary>
        /// Cell lookups sort their display column ascending by default.
        /// </summary>
        public static void SetCellLookup(UltraGridCell ultraGridCell, DataView data, string dataValueColumnName, string dataDisplayColumnName)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(dataValueColumnName, dataDisplayColumnName);
            lookupColumnDefinition.Columns.Add(new LookupColumn(dataDisplayColumnName, SortIndicator.Ascending));
            SetCellLookupWithDataView(ultraGridCell, data, lookupColumnDefinition);
        }

        public static void SetCellLookup(UltraGridCell ultraGridCell, DataTable dataTable, string dataValueColumnName, string dataDisplayColumnName)
        {
            LookupColumnDefinition lookupColumnDefinition = new LookupColumnDefinition(dataValueColumnName, dataDisplayColumnName);
            lookupColumnDefinition.Columns.Add(new LookupColumn(dataDisplayColumnName, SortIndicator.Ascending));
            SetCellLookupWithDataTable(ultraGridCell, dataTable, lookupColumnDefinition);
        }

        /// <summary>
        /// Builds its own UltraDropDown for this one cell. Clearing EditorControl first removes any
        /// editor control attached earlier, such as the UltraMaskedEdit from the cell date
        /// overload, so the value list is not paired with a leftover control.
        /// </summary>
        public static void SetCellLookup(UltraGridCell cell, DataTable data, LookupColumnDefinition displayColumnDefinitions)
        {
            UltraDropDown dropDown = new UltraDropDown();
            dropDown.DataSource = data;
            cell.EditorControl = null;
            cell.Style = ColumnStyle.DropDownList;
            cell.ValueList = (Infragistics.Win.IValueList)GetDropDown(dropDown, ColumnStyle.DropDownList, data.TableName, displayColumnDefinitions);
        }

        /// <summary>
        /// Use this method to translate infragistics grid resources.
        /// </summary>
        public static void TranslateGridResources()
        {
            // Every string that follows is set through a customizer shared by all UltraWinGrid
            // instances, so one call affects every grid in the process and not just one.
            JALVIREN.Framework.Common.CommonMethods.InitSystemMethod();

            // If the grid resources have been translated in the current culture language there is no need to translate again
            if (IsInfragisticsWinGridResourcesTranslated())
            {
                // The check compares a stored two-letter language name with the current culture's
                // language name.
                return;
            }

            // Row filter menu entries
            TranslateGridResource("RowFilterDialogTitlePrefix", TranslationNumberRowFilterDialogTitlePrefix);
            TranslateGridResource("RowFilterDropDownAllItem", TranslationNumberRowFilterDropDownAllItem);
            TranslateGridResource("RowFilterDropDownCustomItem", TranslationNumberRowFilterDropDownCustomItem);
            TranslateGridResource("RowFilterDropDownBlanksItem", TranslationNumberRowFilterDropDownBlanksItem);
            TranslateGridResource("RowFilterDropDownNonBlanksItem", TranslationNumberRowFilterDropDownNonBlanksItem);
            TranslateGridResource("RowFilterDropDownEquals", TranslationNumberRowFilterDropDownEquals);
            TranslateGridResource("RowFilterDropDownGreaterThan", TranslationNumberRowFilterDropDownGreaterThan);
            TranslateGridResource("RowFilterDropDownGreaterThanOrEqualTo", TranslationNumberRowFilterDropDownGreaterThanOrEqualTo);
            TranslateGridResource("RowFilterDropDownLessThan", TranslationNumberRowFilterDropDownLessThan);
            TranslateGridResource("RowFilterDropDownLessThanOrEqualTo", TranslationNumberRowFilterDropDownLessThanOrEqualTo);
            TranslateGridResource("RowFilterDropDownLike", TranslationNumberRowFilterDropDownLike);
            TranslateGridResource("RowFilterDropDownMatch", TranslationNumberRowFilterDropDownMatch);
            TranslateGridResource("RowFilterDropDownNotEquals", TranslationNumberRowFilterDropDownNotEquals);

            // Filter dialog generic texts
            TranslateGridResource("RowFilterDialogEmptyTextItem", TranslationNumberRowFilterDialogEmptyTextItem);
            TranslateGridResource("RowFilterDialogOperatorHeaderCaption", TranslationNumberRowFilterDialogOperatorHeaderCaption);  // Operator

            TranslateGridResource("RowFilterDialogOperandHeaderCaption", TranslationNumberRowFilterDialogOperandHeaderCaption);  // Operand
            TranslateGridResource("FilterDialogOkButtonText", TranslationNumberFilterDialogOkButtonText); // Ok Button
            TranslateGridResource("FilterDialogCancelButtonText", TranslationNumberFilterDialogCancelButtonText); // Cancel Button
            TranslateGridResource("FilterDialogOkButtonNoFiltersText", TranslationNumberFilterDialogOkButtonNoFiltersText); // No Filter
            TranslateGridResource("FilterDialogAddConditionButtonText", TranslationNumberFilterDialogAddConditionButtonText); // Add Condition
            TranslateGridResource("FilterDialogDeleteConditionButtonText", TranslationNumberFilterDialogDeleteConditionButtonText); // Delete Condition
            TranslateGridResource("FilterDialogOrRadioText", TranslationNumberFilterDialogOrRadioText); // Or
            TranslateGridResource("FilterDialogAndRadioText", TranslationNumberFilterDialogAndRadioText); // And

            TranslateGridResource("GroupByBoxDefaultPrompt", TranslationNumberGroupByBoxDefaultPrompt); //Drag/Drop a Column to group by this column.

            TranslateGridResource("GroupByButtonToolTip", TranslationNumberGroupByButtonToolTip); //Show/Hide grouping area.

            // Translate all the data error texts.
            TranslateGridResource("DataErrorCellUpdateInvalidDataValue", TranslationNumberDataErrorCellUpdateInvalidDataValue);
            TranslateGridResource("DataErrorCellUpdateInvalidDateFormat", TranslationNumberDataErrorCellUpdateInvalidDateFormat);
            TranslateGridResource("DataErrorCellUpdateDateNotInMinMaxRange", TranslationNumberDataErrorCellUpdateDateNotInMinMaxRange);
            TranslateGridResource("DataErrorCellUpdateUnableToConvert", TranslationNumberDataErrorCellUpdateUnableToConvert);
            TranslateGridResource("DataErrorCellUpdateUnableToUpdateValue", TranslationNumberDataErrorCellUpdateUnableToUpdateValue);
            TranslateGridResource("DataErrorDeleteRowUnableToDelete", TranslationNumberDataErrorDeleteRowUnableToDelete);
            TranslateGridResource("DataErrorMessageTitle", TranslationNumberDataErrorMessageTitle);
            TranslateGridResource("DataErrorRowAddMessage", TranslationNumberDataErrorRowAddMessage);
            TranslateGridResource("DataErrorRowUpdateUnableToUpdateRow", TranslationNumberDataErrorRowUpdateUnableToUpdateRow);
            TranslateGridResource("ErrMSgEditorValNotValid", TranslationNumberErrMSgEditorValNotValid);
        }

        #endregion Lookup

        #endregion Public Members

        #region Protected Members

        /// <summary>
        /// True only when the stored language name equals the current culture's two-letter ISO
        /// language name.
        /// </summary>
        private static bool IsInfragisticsWinGridResourcesTranslated()
        {
            // Only the language is compared, not the region, so "de-DE" and "de-AT" both give "de"
            // and count as the same.
            string currentCulture = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

            if (InfragisticsWinGridResourcesTranslated == currentCulture)
                return true;

            return false;
        }

        /// <summary>
        /// Records the current culture's two-letter language name in the static field that
        /// IsInfragisticsWinGridResourcesTranslated compares against.
        /// </summary>
        private static void SetInfragisticsWinGridResourcesTranslated()
        {
            InfragisticsWinGridResourcesTranslated = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
        }

        /// <summary>
        /// Static, so one value is shared by all callers in the process. It is not guarded against
        /// concurrent access from several threads.
        /// </summary>
        private static string InfragisticsWinGridResourcesTranslated = "";

        #endregion Protected Members

        #region Private Members

        #region Masking

        /// <summary>
        /// Shared body of both SetColumnMaskInteger overloads. It replaces any column mask with a
        /// numeric editor component that has integer bounds.
        /// </summary>
        private static void SetColumnMaskIntegerInternal(UltraGridColumn column, int maxLength)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (column == null)
                {
                    throw new Exceptions.CoreException("Column not set");
                }

                // Clears any column-level mask and format, such as one left by
                // SetColumnMaskDecimal, so they do not stay on the column next to the editor
                // component.
                column.MaskInput = null;
                column.Format = null;

                // A new editor is created on each call, so columns configured separately never
                // share one editor instance.
                column.EditorComponent = (System.ComponentModel.Component)GetNumericEditorWithIntegerMask(maxLength);
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Same as the column version, but sets the editor on one cell only. The column's MaskInput
        /// and Format are left as they were.
        /// </summary>
        private static void SetCellMaskIntegerInternal(UltraGridCell cell, int maxLength)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                if (cell == null)
                {
                    throw new Exceptions.CoreException("Column not set");
                }

                cell.EditorComponent = (System.ComponentModel.Component)GetNumericEditorWithIntegerMask(maxLength);
            }
            catch (Exception ex)
            {
                CommonMethods.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds an UltraNumericEditor whose mask and bounds follow from maxLength. For maxLength
        /// 9 the mask is "-nnnnnnnnn" and the range is -999,999,999 to 999,999,999.
        /// </summary>
        private static Infragistics.Win.UltraWinEditors.UltraNumericEditor GetNumericEditorWithIntegerMask(int maxLength)
        {
            CommonMethods.InitSystemMethod();

            Infragistics.Win.UltraWinEditors.UltraNumericEditor uce = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            uce.FormatString = "d";
            // PadRight(maxLength + 1) counts the leading "-", so the mask holds exactly maxLength
            // "n" places after the sign.
            string maskInput = "-".PadRight(maxLength + 1, 'n');
            uce.MaskInput = maskInput;

            // The bounds are made of repeated 9s parsed as Int32. A maxLength of 10 or more
            // overflows and throws OverflowException, and a maxLength of 0 parses an empty string
            // and throws FormatException.
            uce.MaxValue = Convert.ToInt32("".PadLeft(maxLength, '9'));
            uce.MinValue = Convert.ToInt32("-".PadRight(maxLength + 1, '9'));

            return uce;
        }

        /// <summary>
        /// Same mask and bounds as the integer editor, but NumericType is set to Double.
        /// </summary>
        private static Infragistics.Win.UltraWinEditors.UltraNumericEditor GetNumericEditorWithFloatMask(int maxLength)
        {
            CommonMethods.InitSystemMethod();

            Infragistics.Win.UltraWinEditors.UltraNumericEditor uce = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            uce.FormatString = "d";
            uce.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            string maskInput = "-".PadRight(maxLength + 1, 'n');
            uce.MaskInput = maskInput;

            uce.MaxValue = Convert.ToInt32("".PadLeft(maxLength, '9'));
            uce.MinValue = Convert.ToInt32("-".PadRight(maxLength + 1, '9'));

            return uce;
        }

        #endregion Masking

        #region Lookup

        /// <summary>
        /// Private twin of the public DataTable SetCellLookup overload: a new drop-down per cell, a
        /// cleared editor control and a DropDownList style.
        /// </summary>
        private static void SetCellLookupWithDataTable(UltraGridCell cell, DataTable data, LookupColumnDefinition displayColumnDefinitions)
        {
            UltraDropDown dropDown = new UltraDropDown();
            dropDown.DataSource = data;
            cell.EditorControl = null;
            cell.Style = ColumnStyle.DropDownList;
            cell.ValueList = (Infragistics.Win.IValueList)GetDropDown(dropDown, ColumnStyle.DropDownList, data.TableName, displayColumnDefinitions);
        }

        /// <summary>
        /// DataView version. The band key comes from data.Table.TableName, because a view has no
        /// table name of its own.
        /// </summary>
        private static void SetCellLookupWithDataView(UltraGridCell cell, DataView data, LookupColumnDefinition displayColumnDefinitions)
        {
            UltraDropDown dropDown = new UltraDropDown();
            dropDown.DataSource = data;
            cell.EditorControl = null;
            cell.Style = ColumnStyle.DropDownList;
            cell.ValueList = (Infragistics.Win.IValueList)GetDropDown(dropDown, ColumnStyle.DropDownList, data.Table.TableName, displayColumnDefinitions);
        }

        /// <summary>
        /// The combo is bound first, so its band exists when SetComboLookupInternal looks it up by
        /// the view's table name.
        /// </summary>
        private static void SetComboLookupWithDataView(UltraCombo combo, DataView data, LookupColumnDefinition displayColumnDefinitions)
        {
            combo.DataSource = data;
            SetComboLookupInternal(combo, data.Table.TableName, displayColumnDefinitions);
        }

        /// <summary>
        /// Binding before the internal call matters here too: the band lookup by table name needs
        /// the DataSource already set.
        /// </summary>
        private static void SetComboLookupWithDataTable(UltraCombo combo, DataTable data, LookupColumnDefinition displayColumnDefinitions)
        {
            combo.DataSource = data;
            SetComboLookupInternal(combo, data.TableName, displayColumnDefinitions);
        }

        /// <summary>
        /// Sets value and display members and the DropDownList style, then hides every band column
        /// and shows only the listed ones, in list order.
        /// </summary>
        private static void SetComboLookupInternal(UltraCombo combo, string tableName, LookupColumnDefinition displayColumnDefinitions)
        {
            combo.ValueMember = displayColumnDefinitions.ValueColumnName;
            combo.DisplayMember = displayColumnDefinitions.DisplayColumnName;
            combo.DropDownStyle = UltraComboStyle.DropDownList;

            // The band is found by table name. A definition used with data from a different table
            // fails at this lookup.
            UltraGridBand band = combo.DisplayLayout.Bands[tableName];
            SetAllColumnsHidden(band);

            band.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The visible position follows list order. For columns listed as Name then Code, Name
            // gets position 0 and Code gets 1, and every other column stays hidden from the
            // earlier SetAllColumnsHidden call.
            int columnPosition = 0;
            foreach (LookupColumn lookupColumn in displayColumnDefinitions.Columns)
            {
                // Each listed column name has to exist in the bound table, or the indexer fails.
                UltraGridColumn ultraGridColumn = band.Columns[lookupColumn.ColumnName];
                ultraGridColumn.Hidden = false;
                ultraGridColumn.SortIndicator = lookupColumn.SortIndicator;

                // If a width has been specified, override the default behaviour which is
                // to fit the data
                if (lookupColumn.Width != null)
                {
                    // The cast unboxes the width, which has been checked above to be not null.
                    ultraGridColumn.Width = (int)lookupColumn.Width;
                }

                // Captions are translated only when headers will be shown. Otherwise the existing
                // header text is left alone.
                if (displayColumnDefinitions.ShowColumnHeaders == true)
                {
                    ultraGridColumn.Header.Caption = lookupColumn.GetTranslatedColumnHeader();
                }

                ultraGridColumn.Header.VisiblePosition = columnPosition;
                columnPosition = columnPosition + 1;
            }

            // Set after the loop, so header visibility matches the same flag that decided whether
            // captions were translated.
            band.ColHeadersVisible = displayColumnDefinitions.ShowColumnHeaders;
        }

        /// <summary>
        /// Each call makes a new UltraDropDown bound to the table and sets it as the column's value
        /// list. Any editor control set earlier is cleared first.
        /// </summary>
        private static void SetColumnLookupWithDataTable(UltraGridColumn ultraGridColumn, ColumnStyle style, DataTable data, LookupColumnDefinition lookupColumnDefinition)
        {
            UltraDropDown dropDown = new UltraDropDown();
            dropDown.DataSource = data;
            ultraGridColumn.EditorControl = null;
            ultraGridColumn.Style = style;
            ultraGridColumn.ValueList = (Infragistics.Win.IValueList)GetDropDown(dropDown, style, data.TableName, lookupColumnDefinition);
        }

        /// <summary>
        /// DataView version of the column lookup. The band is found through the view's underlying
        /// table name.
        /// </summary>
        private static void SetColumnLookupWithDataView(UltraGridColumn ultraGridColumn, ColumnStyle style, DataView data, LookupColumnDefinition lookupColumnDefinition)
        {
            UltraDropDown dropDown = new UltraDropDown();
            dropDown.DataSource = data;
            ultraGridColumn.EditorControl = null;
            ultraGridColumn.Style = style;
            ultraGridColumn.ValueList = (Infragistics.Win.IValueList)GetDropDown(dropDown, style, data.Table.TableName, lookupColumnDefinition);
        }

        /// <summary>
        /// Does the same band work as SetComboLookupInternal, but on an UltraDropDown, and returns
        /// that drop-down so callers can cast it to IValueList. Here the sort indicator is set
        /// after the caption, but the result is the same.
        /// </summary>
        private static UltraDropDown GetDropDown(UltraDropDown dropDown, ColumnStyle style, string tableName, LookupColumnDefinition lookupColumnDefinition)
        {
            dropDown.DisplayMember = lookupColumnDefinition.DisplayColumnName;
            dropDown.ValueMember = lookupColumnDefinition.ValueColumnName;

            // The drop-down's band is keyed by the bound table name, so the DataSource has to be
            // set before this call, as every caller does.
            UltraGridBand band = dropDown.DisplayLayout.Bands[tableName];
            band.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            SetAllColumnsHidden(band);
            int columnPosition = 0;

            // Listed columns are shown and numbered from position 0 in definition order. Width and
            // caption are applied only when the definition gives them.
            foreach (LookupColumn lookupColumn in lookupColumnDefinition.Columns)
            {
                UltraGridColumn ultraGridColumn = band.Columns[lookupColumn.ColumnName];
                ultraGridColumn.Hidden = false;

                // If a width has been specified, override the default behaviour which is
                // to fit the data
                if (lookupColumn.Width != null)
                {
                    ultraGridColumn.Width = (int)lookupColumn.Width;
                }

                if (lookupColumnDefinition.ShowColumnHeaders == true)
                {
                    ultraGridColumn.Header.Caption = lookupColumn.GetTranslatedColumnHeader();
                }

                ultraGridColumn.SortIndicator = lookupColumn.SortIndicator;
                ultraGridColumn.Header.VisiblePosition = columnPosition;
                columnPosition = columnPosition + 1;
            }

            // Header visibility follows the definition, so a single-column lookup can be shown
            // with no header row.
            band.ColHeadersVisible = lookupColumnDefinition.ShowColumnHeaders;

            // Returns the same instance that was passed in, now configured.
            return dropDown;
        }

        #endregion Lookup

        #region Translation


        /// <summary>
        /// Reads the resource's current customized string and passes it to
        /// Translator.TranslateLabel together with the translation number. Whatever comes back is
        /// stored under the same resource name.
        /// </summary>
        private static void TranslateGridResource(string resourceName, int translationID)
        {
            // Resources.Customizer is reached through a static property, so the strings set here
            // apply to all UltraWinGrid controls and not to a single grid.
            Infragistics.Shared.ResourceCustomizer resourceCustomizer = Infragistics.Win.UltraWinGrid.Resources.Customizer;
            // The current customized value is read before it is overwritten. A second run in a new
            // language therefore passes the previously translated text, not the library's original
            // text, as the second argument.
            resourceCustomizer.SetCustomizedString(resourceName, Translator.TranslateLabel(translationID, resourceCustomizer.GetCustomizedString(resourceName)));
        }

        #endregion Translation

        #endregion Private Members
    }
}
