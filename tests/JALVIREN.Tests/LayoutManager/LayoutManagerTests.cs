/*
 * Checks the grid, combo, status bar and masked edit helpers on Infragistics controls bound to
 * small DataTables that Products and Orders build fresh for each test; their table names become
 * the band keys. SetBaseLayout is checked for its overrides and for the editor, mask and format it
 * chooses per column type. The lookup helpers are checked for bound members, hidden columns and
 * list order, and SetSortColumns for replacing the sort. Culture-dependent tests switch the thread
 * culture and restore it in finally.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinStatusBar;
using JALVIREN.Framework.UI;
using JALVIREN.Framework.UI.LayoutManager;
using Xunit;

namespace JALVIREN.Tests.LayoutManager
{
    public class LayoutManagerTests
    {
        /// <summary>
        /// Three products in unsorted order (Pear, Apple, Melon), so a sorted list can be told from
        /// table order; IDs 1 to 3 are the lookup keys.
        /// </summary>
        private static DataTable Products()
        {
            DataTable table = new DataTable("tblProducts");
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Code", typeof(string));
            table.Rows.Add(1, "Pear", "P");
            table.Rows.Add(2, "Apple", "A");
            table.Rows.Add(3, "Melon", "M");
            return table;
        }

        /// <summary>
        /// Two orders whose ProductID values 3 and 1 point at Melon and Pear; there is one column
        /// for each type SetBaseLayout masks, and Remark and Price rank the two orders in opposite
        /// ways.
        /// </summary>
        private static DataTable Orders()
        {
            DataTable table = new DataTable("tblOrders");
            table.Columns.Add("OrderID", typeof(int));
            table.Columns.Add("ProductID", typeof(int));
            table.Columns.Add("Ordered", typeof(DateTime));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("Photo", typeof(byte[]));
            table.Columns.Add("Remark", typeof(string));
            table.Rows.Add(10, 3, new DateTime(2020, 1, 2), 1.5m, null, "b");
            table.Rows.Add(11, 1, new DateTime(2020, 1, 3), 2.5m, null, "a");
            return table;
        }

        [Fact]
        public void SetBaseLayoutResetsEarlierSettingsAndMasksColumnsByType()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            // Under de-DE the masks must stay the same, because the {LOC} prefix leaves separators
            // to the culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                UltraGrid grid = new UltraGrid { DataSource = Orders() };
                // Set to True first, so reading back False shows SetBaseLayout overrides earlier
                // settings.
                grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;

                UltraGridHelper.SetBaseLayout(grid);

                UltraGridOverride o = grid.DisplayLayout.Override;
                Assert.Equal(DefaultableBoolean.False, o.AllowUpdate);
                Assert.Equal(DefaultableBoolean.False, o.AllowDelete);
                Assert.Equal(AutoFitStyle.ResizeAllColumns, grid.DisplayLayout.AutoFitStyle);
                ColumnsCollection columns = grid.DisplayLayout.Bands["tblOrders"].Columns;
                Assert.Equal(JALVIRENStyle.Table.Header.BackgroundColor, columns["Remark"].Header.Appearance.BackColor);

                // The Int32 column gets a numeric editor of nine digits with a sign, bounded at
                // 999999999 in both directions.
                UltraNumericEditor editor = Assert.IsType<UltraNumericEditor>(columns["ProductID"].EditorComponent);
                Assert.Equal("-nnnnnnnnn", editor.MaskInput);
                Assert.Equal(999999999m, Convert.ToDecimal(editor.MaxValue));
                Assert.Equal(-999999999m, Convert.ToDecimal(editor.MinValue));
                // DateTime columns get a date and time mask; decimals get eight whole digits, two
                // decimals, format f2 and raw mask mode, so the cell keeps the bare number rather
                // than the masked text.
                Assert.Equal("{LOC}dd/mm/yyyy\\ hh:mm:ss", columns["Ordered"].MaskInput);
                Assert.Equal("{LOC}-nnnnnnnn.nn", columns["Price"].MaskInput);
                Assert.Equal("f2", columns["Price"].Format);
                Assert.Equal(MaskMode.Raw, columns["Price"].MaskDataMode);
                // The byte array column is drawn as an image, while the string column Remark gets
                // no mask and no editor.
                Assert.IsType<EmbeddableImageRenderer>(columns["Photo"].Editor);
                Assert.Null(columns["Remark"].MaskInput);
                Assert.Null(columns["Remark"].EditorComponent);
                Assert.Equal(2, grid.Rows.Count);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void DateMasksKeepTheYearWhenTheDateSeparatorHasTwoCharacters()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            // A writable copy of de-DE whose date separator has two characters, a dot and a space.
            CultureInfo culture = (CultureInfo)new CultureInfo("de-DE").Clone();
            culture.DateTimeFormat.DateSeparator = ". ";
            culture.DateTimeFormat.ShortDatePattern = "dd. MM. yyyy";
            Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                UltraGrid grid = new UltraGrid { DataSource = Orders() };
                UltraGridColumn ordered = grid.DisplayLayout.Bands["tblOrders"].Columns["Ordered"];

                UltraGridHelper.SetColumnMaskDateTime(ordered);
                // The masks keep four year digits under the two-character separator, both for the
                // column and for a single cell.
                Assert.Equal("{LOC}dd/mm/yyyy\\ hh:mm:ss", ordered.MaskInput);
                UltraGridHelper.SetColumnMaskDate(ordered);
                Assert.Equal("{LOC}dd/mm/yyyy", ordered.MaskInput);
                UltraGridCell cell = grid.Rows[0].Cells["Ordered"];
                // The cell overload puts an UltraMaskedEdit into the cell's EditorControl and sets
                // the mask there.
                UltraGridHelper.SetColumnMaskDate(cell);
                Assert.Equal("{LOC}dd/mm/yyyy", Assert.IsType<UltraMaskedEdit>(cell.EditorControl).InputMask);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void SetComboLookupShowsOnlyTheDisplayColumnAndBindsBothMembers()
        {
            UltraCombo combo = new UltraCombo();

            // The argument order is display member, then value member.
            UltraGridHelper.SetComboLookup(combo, Products(), "Name", "ID");

            UltraGridBand band = combo.DisplayLayout.Bands["tblProducts"];
            Assert.Equal("Name", combo.DisplayMember);
            Assert.Equal("ID", combo.ValueMember);
            Assert.Equal(UltraComboStyle.DropDownList, combo.DropDownStyle);
            Assert.False(band.Columns["Name"].Hidden);
            Assert.True(band.Columns["ID"].Hidden);
            Assert.True(band.Columns["Code"].Hidden);
            Assert.False(band.ColHeadersVisible);
            // The rows keep table order, unlike the cell lookup further down.
            Assert.Equal(new[] { "Pear", "Apple", "Melon" }, combo.Rows.Select(r => r.Cells["Name"].Text).ToArray());

            combo.SelectedRow = combo.Rows[1];
            // Selecting row 1, Apple, yields its key 2 through the value member.
            Assert.Equal(2, combo.SelectedRow.Cells["ID"].Value);
        }

        [Fact]
        public void SetComboLookupWithDefinitionOrdersSizesAndCaptionsTheListedColumns()
        {
            UltraCombo combo = new UltraCombo();
            // Columns listed in the definition are placed in list order and sized by it; ID is not
            // listed, so it stays hidden with its own caption.
            LookupColumnDefinition definition = new LookupColumnDefinition("ID", "Name", true);
            definition.Columns.Add(new LookupColumn("Code", 40));
            definition.Columns.Add(new LookupColumn("Name"));

            UltraGridHelper.SetComboLookup(combo, Products(), definition);

            ColumnsCollection columns = combo.DisplayLayout.Bands["tblProducts"].Columns;
            Assert.Equal(0, columns["Code"].Header.VisiblePosition);
            Assert.Equal(1, columns["Name"].Header.VisiblePosition);
            Assert.Equal(40, columns["Code"].Width);
            // Without a translation number the shown headers get an empty caption.
            Assert.Equal("", columns["Name"].Header.Caption);
            Assert.Equal("ID", columns["ID"].Header.Caption);
            Assert.True(columns["ID"].Hidden);
            Assert.True(combo.DisplayLayout.Bands["tblProducts"].ColHeadersVisible);
        }

        [Fact]
        public void ColumnAndCellLookupsShowTheDisplayValueOfTheStoredKey()
        {
            UltraGrid grid = new UltraGrid { DataSource = Orders() };
            UltraGridColumn productColumn = grid.DisplayLayout.Bands[0].Columns["ProductID"];

            // Here the value member comes before the display member, the reverse of
            // SetComboLookup.
            UltraGridHelper.SetColumnLookup(productColumn, Products(), "ID", "Name");

            Assert.Equal(ColumnStyle.DropDownList, productColumn.Style);
            UltraDropDown dropDown = Assert.IsType<UltraDropDown>(productColumn.ValueList);
            Assert.Equal("ID", dropDown.ValueMember);
            Assert.Equal("Name", dropDown.DisplayMember);
            // Keys 3 and 1 show as Melon and Pear through the drop-down.
            Assert.Equal("Melon", grid.Rows[0].Cells["ProductID"].Text);
            Assert.Equal("Pear", grid.Rows[1].Cells["ProductID"].Text);

            // Cell lookups sort their list by the display column.
            UltraGridCell cell = grid.Rows[0].Cells["OrderID"];
            UltraGridHelper.SetCellLookup(cell, Products(), "ID", "Name");
            UltraDropDown cellList = Assert.IsType<UltraDropDown>(cell.ValueList);
            Assert.Equal(new[] { "Apple", "Melon", "Pear" }, cellList.Rows.Select(r => r.Cells["Name"].Text).ToArray());
            // Key 10 matches no product ID, so the cell still shows 10.
            Assert.Equal("10", cell.Text);
        }

        [Fact]
        public void SetAllColumnsHiddenHidesEveryColumnOfTheBand()
        {
            UltraGrid grid = new UltraGrid { DataSource = Orders() };

            UltraGridHelper.SetAllColumnsHidden(grid.DisplayLayout.Bands[0]);

            // All six Orders columns exist, and every one is hidden.
            Assert.Equal(6, grid.DisplayLayout.Bands[0].Columns.Count);
            Assert.All(grid.DisplayLayout.Bands[0].Columns, c => Assert.True(c.Hidden));
        }

        [Fact]
        public void SetSortColumnsReplacesTheSortOrderOfTheRows()
        {
            UltraGrid grid = new UltraGrid { DataSource = Orders() };
            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
            // Sorting by Remark puts a, which is order 11, first.
            UltraGridHelper.SetSortColumns(false, columns["Remark"]);
            Assert.Equal(11, grid.Rows[0].Cells["OrderID"].Value);

            UltraGridHelper.SetSortColumns(true, columns["Ordered"]);

            // The second call clears the Remark sort indicator, so it replaces the sort rather
            // than adding to it; order 11, the later date, stays first.
            Assert.Equal(SortIndicator.None, columns["Remark"].SortIndicator);
            Assert.Equal(11, grid.Rows[0].Cells["OrderID"].Value);
            // Sorting by Price puts 1.5, which is order 10, first.
            UltraGridHelper.SetSortColumns(false, columns["Price"]);
            Assert.Equal(10, grid.Rows[0].Cells["OrderID"].Value);
        }

        [Fact]
        public void StatusBarAndMaskedEditHelpersSetTheirLook()
        {
            UltraStatusBar statusBar = new UltraStatusBar();
            UltraStatusBarHelper.SetBaseLayout(statusBar);
            Assert.Equal(Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007, statusBar.ViewStyle);

            UltraMaskedEdit edit = new UltraMaskedEdit();
            UltraControlHelper.SetInt32MaskedEditLayout(edit);
            // Nine 9s allow nine digits, and a null prompt char leaves unfilled places without a
            // visible prompt.
            Assert.Equal("999999999", edit.InputMask);
            Assert.Equal('\0', edit.PromptChar);
        }
    }
}
