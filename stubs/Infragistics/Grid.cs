// Stand-in for the Infragistics grid controls (UltraGrid, UltraCombo, UltraDropDown), written from
// what this code base calls. The data model (bands, columns, rows, cells) is built from the bound
// list through WinForms list binding; UltraGrid shows it in a DataGridView, UltraCombo in a ComboBox.
// Layout settings reach the DataGridView when the grid is shown, ends initialisation or changes data,
// and whenever an appearance, a column or a band setting changes afterwards.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, No }
    public enum AllowColMoving { Default, NotAllowed }
    public enum AllowColSizing { Default }
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum CellClickAction { Default, RowSelect, EditAndSelectText }
    public enum ColumnAutoSizeMode { Default, AllRowsInBand }
    public enum ColumnSizingArea { Default, HeadersOnly }
    public enum ColumnStyle { Default, DropDownList }
    public enum GroupByRowExpansionStyle { Default, DoubleClick }
    public enum HeaderClickAction { Default, SortSingle, SortMulti }
    public enum MergedCellStyle { Default, Never }
    public enum RowSizing { Default, AutoFree }
    public enum Scrollbars { Default, Both }
    public enum ScrollBounds { Default, ScrollToFill }
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum SelectType { Default, Single }
    public enum ShowExpansionIndicator { Default, CheckOnExpand, Never }
    public enum SortIndicator { None, Ascending, Descending }
    public enum SupportDataErrorInfo { None, RowsAndCells }
    public enum TipStyle { Default, Show }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Default, OutlookGroupBy }

    public static class Resources
    {
        public static readonly Shared.ResourceCustomizer Customizer = new Shared.ResourceCustomizer();
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    /// <summary>
    /// This stub only stores these settings and never draws a group-by box, so rows cannot be
    /// grouped there by dragging a header, as they can in the Infragistics grid with ViewStyleBand
    /// OutlookGroupBy.
    /// </summary>
    public class GroupByBox
    {
        private readonly EventHandler changed;
        private Appearance appearance, promptAppearance, bandLabelAppearance;

        internal GroupByBox(EventHandler changed) { this.changed = changed; Hidden = true; }

        public Appearance Appearance { get { return Appearance.Get(ref appearance, changed); } set { Appearance.Set(ref appearance, value, changed); } }
        public Appearance PromptAppearance { get { return Appearance.Get(ref promptAppearance, changed); } set { Appearance.Set(ref promptAppearance, value, changed); } }
        public Appearance BandLabelAppearance { get { return Appearance.Get(ref bandLabelAppearance, changed); } set { Appearance.Set(ref bandLabelAppearance, value, changed); } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public string Prompt { get; set; }
        public bool Hidden { get; set; }
    }

    /// <summary>
    /// The appearance set here reaches no scroll bar in this stub, whereas the Infragistics grid
    /// paints its scroll bars with it.
    /// </summary>
    public class ScrollBarLook
    {
        private readonly EventHandler changed;
        private Appearance appearance;

        internal ScrollBarLook(EventHandler changed) { this.changed = changed; }

        public Appearance Appearance { get { return Appearance.Get(ref appearance, changed); } set { Appearance.Set(ref appearance, value, changed); } }
    }

    /// <summary>Settings that apply to every band of the layout unless a column says otherwise.</summary>
    public class UltraGridOverride
    {
        private readonly EventHandler changed;
        private Appearance cell, activeCell, templateAddRow, groupByRow, cardArea, activeRow, hotTrackCell, activeRowCell,
            dataErrorCell, dataErrorRow, header, rowAlternate, row, rowSelector;

        internal UltraGridOverride(EventHandler changed) { this.changed = changed; }

        public Appearance CellAppearance { get { return Appearance.Get(ref cell, changed); } set { Appearance.Set(ref cell, value, changed); } }
        /// <summary>
        /// Of these appearances, only Cell, Row, RowAlternate, Header and RowSelector, plus the
        /// back and fore colours of ActiveRow, reach the DataGridView in UltraGrid.Apply; the
        /// others are only stored, though the Infragistics grid draws with each of them.
        /// </summary>
        public Appearance ActiveCellAppearance { get { return Appearance.Get(ref activeCell, changed); } set { Appearance.Set(ref activeCell, value, changed); } }
        public Appearance TemplateAddRowAppearance { get { return Appearance.Get(ref templateAddRow, changed); } set { Appearance.Set(ref templateAddRow, value, changed); } }
        public Appearance GroupByRowAppearance { get { return Appearance.Get(ref groupByRow, changed); } set { Appearance.Set(ref groupByRow, value, changed); } }
        public Appearance CardAreaAppearance { get { return Appearance.Get(ref cardArea, changed); } set { Appearance.Set(ref cardArea, value, changed); } }
        public Appearance ActiveRowAppearance { get { return Appearance.Get(ref activeRow, changed); } set { Appearance.Set(ref activeRow, value, changed); } }
        public Appearance HotTrackCellAppearance { get { return Appearance.Get(ref hotTrackCell, changed); } set { Appearance.Set(ref hotTrackCell, value, changed); } }
        public Appearance ActiveRowCellAppearance { get { return Appearance.Get(ref activeRowCell, changed); } set { Appearance.Set(ref activeRowCell, value, changed); } }
        public Appearance DataErrorCellAppearance { get { return Appearance.Get(ref dataErrorCell, changed); } set { Appearance.Set(ref dataErrorCell, value, changed); } }
        public Appearance DataErrorRowAppearance { get { return Appearance.Get(ref dataErrorRow, changed); } set { Appearance.Set(ref dataErrorRow, value, changed); } }
        public Appearance HeaderAppearance { get { return Appearance.Get(ref header, changed); } set { Appearance.Set(ref header, value, changed); } }
        public Appearance RowAlternateAppearance { get { return Appearance.Get(ref rowAlternate, changed); } set { Appearance.Set(ref rowAlternate, value, changed); } }
        public Appearance RowAppearance { get { return Appearance.Get(ref row, changed); } set { Appearance.Set(ref row, value, changed); } }
        public Appearance RowSelectorAppearance { get { return Appearance.Get(ref rowSelector, changed); } set { Appearance.Set(ref rowSelector, value, changed); } }

        /// <summary>
        /// Only RowSelectors, CellClickAction, SelectTypeRow, AllowColMoving, AllowUpdate,
        /// AllowDelete, WrapHeaderText and RowSizing reach the DataGridView, in UltraGrid.Apply;
        /// the others, such as the border styles, CellPadding, HeaderClickAction, AllowAddNew and
        /// AllowGroupBy, are only stored. None of these setters calls the changed handler, so a new
        /// value shows only at the grid's next layout change.
        /// </summary>
        public DefaultableBoolean RowSelectors { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleFilterRow { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public int CellPadding { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public TipStyle TipStyleCell { get; set; }
        public GroupByRowExpansionStyle GroupByRowExpansionStyle { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowSizing RowSizing { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
    }

    /// <summary>The look and behaviour of a grid, with the bands made from its data source.</summary>
    public class UltraGridLayout
    {
        private readonly UltraGridBase grid;
        private readonly EventHandler changed;
        private Appearance appearance;
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGridBase grid)
        {
            this.grid = grid;
            changed = (s, e) => Changed();
            Bands = new BandsCollection();
            Init();
        }

        private void Init()
        {
            appearance = null;
            Override = new UltraGridOverride(changed);
            GroupByBox = new GroupByBox(changed);
            ScrollBarLook = new ScrollBarLook(changed);
            autoFitStyle = AutoFitStyle.None;
            ViewStyleBand = ViewStyleBand.Default;
            ViewStyle = ViewStyle.MultiBand;
            BorderStyle = UIElementBorderStyle.Default;
            ScrollBounds = ScrollBounds.Default;
            MaxRowScrollRegions = MaxColScrollRegions = 0;
            CaptionVisible = DefaultableBoolean.Default;
            Scrollbars = Scrollbars.Default;
            ScrollStyle = ScrollStyle.Default;
        }

        internal void Changed() { grid.LayoutChanged(); }

        /// <summary>Resets every layout setting, band and column setting included; the bands stay bound.</summary>
        public void Reset()
        {
            Init();
            grid.RebuildBands();
            Changed();
        }

        public Appearance Appearance { get { return Appearance.Get(ref appearance, changed); } set { Appearance.Set(ref appearance, value, changed); } }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public ScrollBarLook ScrollBarLook { get; private set; }
        public BandsCollection Bands { get; private set; }
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; Changed(); } }
        /// <summary>
        /// ViewStyleBand, ViewStyle, ScrollBounds, the two scroll-region counts, CaptionVisible,
        /// Scrollbars and ScrollStyle are only stored and change nothing shown, while the
        /// Infragistics grid lays itself out by them; BorderStyle does reach the view, but, unlike
        /// AutoFitStyle, no setter here calls Changed, so it shows at the next layout change.
        /// </summary>
        public ViewStyleBand ViewStyleBand { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public int MaxColScrollRegions { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
    }

    /// <summary>Keyed list; keys compare without case, and an unknown key throws.</summary>
    public abstract class KeyedList<T> : IEnumerable<T>
    {
        internal readonly List<T> Items = new List<T>();

        internal abstract string KeyOf(T item);

        public int Count { get { return Items.Count; } }
        public T this[int index] { get { return Items[index]; } }

        public T this[string key]
        {
            get
            {
                int i = Items.FindIndex(x => string.Equals(KeyOf(x), key, StringComparison.OrdinalIgnoreCase));
                if (i < 0) throw new ArgumentException("Key not found: " + key, "key");
                return Items[i];
            }
        }

        public bool Exists(string key) { return Items.Exists(x => string.Equals(KeyOf(x), key, StringComparison.OrdinalIgnoreCase)); }

        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class BandsCollection : KeyedList<UltraGridBand>
    {
        internal BandsCollection() { }
        internal override string KeyOf(UltraGridBand item) { return item.Key; }
    }

    public class ColumnsCollection : KeyedList<UltraGridColumn>
    {
        internal ColumnsCollection() { }
        internal override string KeyOf(UltraGridColumn item) { return item.Key; }
    }

    /// <summary>Saved row layouts of a band; the stand-in keeps them only as a list.</summary>
    public class RowLayoutsCollection : System.Collections.ObjectModel.Collection<object>
    {
    }

    /// <summary>The sort keys of a band, in order; a group-by key sorts like any other.</summary>
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Add(string columnKey, bool descending, bool groupBy) { return Add(band.Columns[columnKey], descending, groupBy); }
        public int Add(UltraGridColumn column, bool descending) { return Add(column, descending, false); }

        public int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            columns.Remove(column);
            columns.Add(column);
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            return columns.Count - 1;
        }

        public void Clear()
        {
            List<UltraGridColumn> old = new List<UltraGridColumn>(columns);
            columns.Clear();
            foreach (UltraGridColumn c in old) c.SortIndicator = SortIndicator.None;
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridBand
    {
        private bool colHeadersVisible = true;

        internal UltraGridBand(UltraGridLayout layout, string key, PropertyDescriptor[] path)
        {
            Layout = layout;
            Key = key;
            Path = path;
            Columns = new ColumnsCollection();
            SortedColumns = new SortedColumnsCollection(this);
            RowLayouts = new RowLayoutsCollection();
        }

        internal PropertyDescriptor[] Path { get; private set; }
        public string Key { get; private set; }
        public UltraGridLayout Layout { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public RowLayoutsCollection RowLayouts { get; private set; }
        public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Layout.Changed(); } }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private Appearance appearance;
        private string caption;
        private int visiblePosition;

        internal ColumnHeader(UltraGridColumn column, string caption, int position)
        {
            this.column = column;
            this.caption = caption;
            visiblePosition = position;
        }

        public string Caption { get { return caption; } set { caption = value; column.Band.Layout.Changed(); } }
        public int VisiblePosition { get { return visiblePosition; } set { visiblePosition = value; column.Band.Layout.Changed(); } }
        public Appearance Appearance
        {
            get { return Appearance.Get(ref appearance, column.OnChanged); }
            set { Appearance.Set(ref appearance, value, column.OnChanged); }
        }
    }

    public class UltraGridColumn
    {
        private bool hidden;
        private int? width;
        private int minWidth;
        private SortIndicator sortIndicator;
        private IValueList valueList;
        private string format;
        private Appearance cellAppearance, mergedCellAppearance;

        internal UltraGridColumn(UltraGridBand band, PropertyDescriptor descriptor, int position)
        {
            Band = band;
            Descriptor = descriptor;
            Key = descriptor.Name;
            DataType = Nullable.GetUnderlyingType(descriptor.PropertyType) ?? descriptor.PropertyType;
            Header = new ColumnHeader(this, descriptor.DisplayName, position);
        }

        internal PropertyDescriptor Descriptor { get; private set; }
        internal void OnChanged(object sender, EventArgs e) { Band.Layout.Changed(); }

        public string Key { get; private set; }
        public UltraGridBand Band { get; private set; }
        public Type DataType { get; private set; }
        public ColumnHeader Header { get; private set; }
        public bool Hidden { get { return hidden; } set { hidden = value; Band.Layout.Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Band.Layout.Changed(); } }
        /// <summary>The width set, or 100 pixels while none was set.</summary>
        public int Width { get { return width ?? 100; } set { width = value; Band.Layout.Changed(); } }
        internal bool WidthSet { get { return width.HasValue; } }
        public SortIndicator SortIndicator { get { return sortIndicator; } set { sortIndicator = value; Band.Layout.Changed(); } }
        public IValueList ValueList { get { return valueList; } set { valueList = value; Band.Layout.Changed(); } }
        public string Format { get { return format; } set { format = value; Band.Layout.Changed(); } }
        public IFormatProvider FormatInfo { get; set; }
        /// <summary>
        /// Style, the editor properties, the mask settings and MergedCellStyle are only stored:
        /// cells edit in the DataGridView's own text or combo-box cells, not in the given editor as
        /// in Infragistics. FormatInfo is used, but its setter does not call Layout.Changed.
        /// </summary>
        public ColumnStyle Style { get; set; }
        public Control EditorControl { get; set; }
        public Component EditorComponent { get; set; }
        public object Editor { get; set; }
        public string MaskInput { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskDataMode { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public Appearance CellAppearance { get { return Appearance.Get(ref cellAppearance, OnChanged); } set { Appearance.Set(ref cellAppearance, value, OnChanged); } }
        public Appearance MergedCellAppearance { get { return Appearance.Get(ref mergedCellAppearance, OnChanged); } set { Appearance.Set(ref mergedCellAppearance, value, OnChanged); } }

        /// <summary>Text of a value: the value list's display text, else the value in the column format.</summary>
        internal string GetText(object value, IValueList list)
        {
            if (value == null || value == DBNull.Value) return "";
            UltraDropDown dropDown = list as UltraDropDown;
            string text = dropDown == null ? null : dropDown.GetDisplayText(value);
            if (text != null) return text;
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(format)) return formattable.ToString(format, FormatInfo);
            return Convert.ToString(value, FormatInfo ?? System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public object Value
        {
            get { return Column.Descriptor.GetValue(Row.ListObject) ?? DBNull.Value; }
            set { Column.Descriptor.SetValue(Row.ListObject, value); }
        }
        public string Text { get { return Column.GetText(Value, ValueList ?? Column.ValueList); } }
        /// <summary>
        /// A cell's own Style, ValueList and editors reach no DataGridView cell in this stub;
        /// ValueList only changes what Text returns, while the Infragistics grid lets a cell
        /// override its column's list and editor this way.
        /// </summary>
        public ColumnStyle Style { get; set; }
        public IValueList ValueList { get; set; }
        public Control EditorControl { get; set; }
        public Component EditorComponent { get; set; }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[int index] { get { return Get(row.Band.Columns[index]); } }
        public UltraGridCell this[string key] { get { return Get(row.Band.Columns[key]); } }

        private UltraGridCell Get(UltraGridColumn column)
        {
            UltraGridCell cell;
            if (!cells.TryGetValue(column, out cell)) cells[column] = cell = new UltraGridCell(row, column);
            return cell;
        }
    }

    public class UltraGridRow
    {
        private readonly UltraGridBase grid;
        private bool selected;

        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, object listObject)
        {
            this.grid = grid;
            Band = band;
            ListObject = listObject;
            Cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }
        public object ListObject { get; private set; }
        public int Index { get; internal set; }
        public CellsCollection Cells { get; private set; }
        /// <summary>The stand-in shows no group-by rows: every row is a data row.</summary>
        public bool IsGroupByRow { get { return false; } }
        /// <summary>
        /// Only stored: with no child rows or group-by rows shown by this stub, nothing expands.
        /// </summary>
        public bool Expanded { get; set; }
        public bool Selected { get { return selected; } set { selected = value; grid.OnRowSelectedChanged(this); } }
        internal void SetSelected(bool value) { selected = value; }

        public bool Delete() { return Delete(true); }

        /// <summary>Removes the row's item from the bound list, after asking when displayPrompt is true.</summary>
        public bool Delete(bool displayPrompt)
        {
            if (displayPrompt && MessageBox.Show("Delete the selected row?", "Delete Rows", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            DataRowView view = ListObject as DataRowView;
            if (view != null) view.Delete();
            else grid.List.Remove(ListObject);
            grid.MarkRowsDirty();
            return true;
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> Items = new List<UltraGridRow>();

        internal RowsCollection() { }

        internal virtual List<UltraGridRow> Current { get { return Items; } }
        public int Count { get { return Current.Count; } }
        public UltraGridRow this[int index] { get { return Current[index]; } }
        public bool Contains(UltraGridRow row) { return Current.Contains(row); }
        public IEnumerator<UltraGridRow> GetEnumerator() { return Current.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedRowsCollection : RowsCollection
    {
        private readonly UltraGridBase grid;

        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        internal override List<UltraGridRow> Current { get { return grid.Rows.Where(r => r.Selected).ToList(); } }

        public void Clear() { foreach (UltraGridRow row in Current) row.Selected = false; }
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; private set; }
    }

    /// <summary>
    /// Binds to a DataSet (with DataMember, else its first table), DataTable, DataView or other list.
    /// A DataView source gets a private view over the same table, so sorting in the grid leaves the
    /// caller's view as it is; edits and deletes reach the table.
    /// </summary>
    public class UltraGridBase : Control, ISupportInitialize
    {
        private object dataSource;
        private string dataMember = "";
        private readonly RowsCollection rows = new RowsCollection();
        private bool rowsDirty = true;
        private int initializing;
        private string bandKey;

        public UltraGridBase()
        {
            BindingContext = new BindingContext();
            DisplayLayout = new UltraGridLayout(this);
        }

        internal IList List { get; private set; }

        public UltraGridLayout DisplayLayout { get; private set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Rebind(); } }

        /// <summary>The rows of the first band, in the order of the bound list.</summary>
        public RowsCollection Rows
        {
            get
            {
                if (rowsDirty) BuildRows();
                return rows;
            }
        }

        void ISupportInitialize.BeginInit() { initializing++; }
        void ISupportInitialize.EndInit() { if (initializing > 0 && --initializing == 0) LayoutChanged(); }

        private void Rebind()
        {
            IBindingList old = List as IBindingList;
            if (old != null) old.ListChanged -= OnListChanged;
            List = null;
            if (dataSource != null)
            {
                string member = dataMember;
                DataSet set = dataSource as DataSet;
                if (set != null && member.Length == 0 && set.Tables.Count > 0) member = set.Tables[0].TableName;
                IList list = ListBindingHelper.GetList(dataSource, member) as IList;
                DataView view = list as DataView;
                if (view != null) list = new DataView(view.Table, view.RowFilter, view.Sort, view.RowStateFilter);
                List = list;
                bandKey = member.Length > 0 ? member.Substring(member.LastIndexOf('.') + 1)
                    : view != null ? view.Table.TableName : ListBindingHelper.GetListName(dataSource, null);
            }
            IBindingList bindingList = List as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            RebuildBands();
            OnListBound();
            LayoutChanged();
        }

        internal void RebuildBands()
        {
            DisplayLayout.Bands.Items.Clear();
            rows.Items.Clear();
            rowsDirty = true;
            if (List != null) AddBand(bandKey, null);
        }

        private void AddBand(string key, PropertyDescriptor[] path)
        {
            UltraGridBand band = new UltraGridBand(DisplayLayout, key, path);
            DisplayLayout.Bands.Items.Add(band);
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(List, path))
            {
                // Child lists (relations) become bands of their own, a few levels deep at most.
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray)
                {
                    // The root band passes a null path, so child bands get paths of one to four
                    // properties and none is added more than four levels below the root; the
                    // Infragistics layout takes this depth from MaxBandDepth instead.
                    if (path == null || path.Length < 4)
                        AddBand(p.Name, (path ?? new PropertyDescriptor[0]).Concat(new[] { p }).ToArray());
                }
                else
                {
                    band.Columns.Items.Add(new UltraGridColumn(band, p, band.Columns.Count));
                }
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) rowsDirty = true;
        }

        internal void MarkRowsDirty() { rowsDirty = true; }

        /// <summary>Rebuilds the row list; rows whose item is still there keep their object and state.</summary>
        private void BuildRows()
        {
            rowsDirty = false;
            Dictionary<object, UltraGridRow> old = new Dictionary<object, UltraGridRow>();
            foreach (UltraGridRow r in rows.Items)
                if (r.ListObject != null && !old.ContainsKey(r.ListObject)) old[r.ListObject] = r;
            rows.Items.Clear();
            // Rows exist for the first band only: child bands get columns but no rows, and the
            // DataGridView shows the first band alone, where the Infragistics grid shows child
            // rows under each parent row.
            if (List == null || DisplayLayout.Bands.Count == 0) return;
            foreach (object item in List)
            {
                UltraGridRow row;
                if (item == null || !old.TryGetValue(item, out row)) row = new UltraGridRow(this, DisplayLayout.Bands[0], item);
                row.Index = rows.Items.Count;
                rows.Items.Add(row);
            }
        }

        /// <summary>Sorts the bound list by the first band's sort keys (SortedColumns first, then sort indicators).</summary>
        private void ApplySort()
        {
            if (DisplayLayout == null || DisplayLayout.Bands.Count == 0) return;
            UltraGridBand band = DisplayLayout.Bands[0];
            List<UltraGridColumn> keys = band.SortedColumns.ToList();
            keys.AddRange(band.Columns.Where(c => c.SortIndicator != SortIndicator.None && !keys.Contains(c)));
            keys.RemoveAll(c => c.SortIndicator == SortIndicator.None);
            if (keys.Count == 0) return;
            DataView view = List as DataView;
            if (view != null)
            {
                string sort = string.Join(", ", keys.Select(c => "[" + c.Key + "]" + (c.SortIndicator == SortIndicator.Descending ? " DESC" : "")));
                if (view.Sort != sort) view.Sort = sort;
                return;
            }
            // A bound list other than a DataView is sorted in place through
            // IBindingList.ApplySort, by the first key only, and a list that cannot sort keeps its
            // order, whereas the Infragistics grid sorts its rows by every key.
            IBindingList list = List as IBindingList;
            if (list != null && list.SupportsSorting)
                list.ApplySort(keys[0].Descriptor, keys[0].SortIndicator == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }

        internal void LayoutChanged()
        {
            if (DisplayLayout == null) return;
            ApplySort();
            if (initializing == 0 && IsHandleCreated) ApplyDisplay();
        }

        internal virtual void OnListBound() { }
        internal virtual void ApplyDisplay() { }
        internal virtual void OnRowSelectedChanged(UltraGridRow row) { }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutChanged(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); LayoutChanged(); }
    }

    /// <summary>A grid shown in a DataGridView bound to the same list as the row model.</summary>
    public class UltraGrid : UltraGridBase
    {
        private readonly DataGridView view = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AutoGenerateColumns = true };
        private UltraGridRow activeRow;
        private bool applying, syncing;

        public UltraGrid()
        {
            Selected = new Selected(this);
            Controls.Add(view);
            view.DataError += (s, e) => e.ThrowException = false;
            view.DataBindingComplete += (s, e) => ApplyDisplay();
            view.SizeChanged += (s, e) => FitColumns();
            view.CurrentCellChanged += (s, e) => { UltraGridRow r = RowAt(view.CurrentCell == null ? -1 : view.CurrentCell.RowIndex); if (r != null) activeRow = r; };
            view.SelectionChanged += (s, e) => SyncSelectionFromView();
            view.CellDoubleClick += (s, e) =>
            {
                UltraGridRow r = RowAt(e.RowIndex);
                if (r == null) return;
                activeRow = r;
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(r));
            };
            view.CellFormatting += (s, e) =>
            {
                // A value-list column shows the display text of the stored value.
                UltraGridColumn column = ColumnFor(view.Columns[e.ColumnIndex]);
                string text = column == null ? null : column.GetText(e.Value, column.ValueList);
                if (column != null && column.ValueList is UltraDropDown && text != null) { e.Value = text; e.FormattingApplied = true; }
            };
            view.Click += (s, e) => OnClick(e);
            view.MouseClick += (s, e) => OnMouseClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
        }

        public event DoubleClickRowEventHandler DoubleClickRow;

        public Selected Selected { get; private set; }

        /// <summary>
        /// The row last made current (by clicking, the keyboard or a set); until one is, or when it is
        /// gone, the row of the current cell, as Infragistics keeps the active row at the list's position.
        /// </summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                if (activeRow == null || !Rows.Contains(activeRow)) activeRow = RowAt(view.CurrentCell == null ? -1 : view.CurrentCell.RowIndex);
                return activeRow;
            }
            set
            {
                activeRow = value;
                if (value != null && value.Index < view.Rows.Count && view.ColumnCount > 0)
                {
                    DataGridViewColumn first = view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    if (first != null) view.CurrentCell = view.Rows[value.Index].Cells[first.Index];
                }
            }
        }

        private UltraGridColumn ColumnFor(DataGridViewColumn c)
        {
            if (DisplayLayout.Bands.Count == 0) return null;
            return DisplayLayout.Bands[0].Columns.FirstOrDefault(x => string.Equals(x.Key, c.DataPropertyName, StringComparison.OrdinalIgnoreCase));
        }

        private UltraGridRow RowAt(int index) { return index >= 0 && index < Rows.Count ? Rows[index] : null; }

        internal override void OnListBound() { view.DataSource = List; }

        private void SyncSelectionFromView()
        {
            if (syncing) return;
            foreach (UltraGridRow r in Rows)
                if (r.Index < view.Rows.Count) r.SetSelected(view.Rows[r.Index].Selected);
        }

        internal override void OnRowSelectedChanged(UltraGridRow row)
        {
            if (row.Index >= view.Rows.Count) return;
            syncing = true;
            try { view.Rows[row.Index].Selected = row.Selected; }
            finally { syncing = false; }
        }

        internal override void ApplyDisplay()
        {
            if (applying) return;
            applying = true;
            try { Apply(); }
            finally { applying = false; }
        }

        private void Apply()
        {
            UltraGridLayout layout = DisplayLayout;
            UltraGridOverride o = layout.Override;
            Color back = layout.Appearance.BackColor;
            if (!back.IsEmpty && back.A == 255) view.BackgroundColor = back;
            view.EnableHeadersVisualStyles = UseOsThemes != DefaultableBoolean.False;
            o.CellAppearance.ApplyTo(view.DefaultCellStyle, Font);
            o.RowAppearance.ApplyTo(view.RowsDefaultCellStyle, Font);
            o.RowAlternateAppearance.ApplyTo(view.AlternatingRowsDefaultCellStyle, Font);
            o.HeaderAppearance.ApplyTo(view.ColumnHeadersDefaultCellStyle, Font);
            o.RowSelectorAppearance.ApplyTo(view.RowHeadersDefaultCellStyle, Font);
            Color active = o.ActiveRowAppearance.BackColor;
            if (!active.IsEmpty && active.A == 255) view.DefaultCellStyle.SelectionBackColor = active;
            if (!o.ActiveRowAppearance.ForeColor.IsEmpty) view.DefaultCellStyle.SelectionForeColor = o.ActiveRowAppearance.ForeColor;
            view.ColumnHeadersDefaultCellStyle.WrapMode = o.WrapHeaderText == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            view.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            view.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            view.AllowUserToDeleteRows = o.AllowDelete != DefaultableBoolean.False;
            view.AllowUserToOrderColumns = o.AllowColMoving != AllowColMoving.NotAllowed;
            view.SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            view.MultiSelect = o.SelectTypeRow != SelectType.Single;
            view.AutoSizeRowsMode = o.RowSizing == RowSizing.AutoFree ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            view.BorderStyle = layout.BorderStyle == UIElementBorderStyle.None ? BorderStyle.None : BorderStyle.FixedSingle;
            if (layout.Bands.Count == 0) return;
            UltraGridBand band = layout.Bands[0];
            view.ColumnHeadersVisible = band.ColHeadersVisible;
            int position = 0;
            foreach (UltraGridColumn column in band.Columns.OrderBy(c => c.Header.VisiblePosition).ToList())
            {
                DataGridViewColumn c = view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => string.Equals(x.DataPropertyName, column.Key, StringComparison.OrdinalIgnoreCase));
                if (c == null) continue;
                UltraDropDown dropDown = column.ValueList as UltraDropDown;
                if (dropDown != null && dropDown.List != null && !(c is DataGridViewComboBoxColumn))
                {
                    // A value list shows as a combo-box column over the drop-down's list.
                    DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn
                    {
                        Name = c.Name, DataPropertyName = c.DataPropertyName, DataSource = dropDown.List,
                        DisplayMember = dropDown.DisplayMember, ValueMember = dropDown.ValueMember,
                        DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing
                    };
                    int index = c.Index;
                    view.Columns.RemoveAt(index);
                    view.Columns.Insert(index, combo);
                    c = combo;
                }
                c.Visible = !column.Hidden;
                c.HeaderText = column.Header.Caption;
                c.MinimumWidth = Math.Max(2, column.MinWidth);
                if (column.WidthSet)
                {
                    c.Width = Math.Max(c.MinimumWidth, column.Width);
                    c.FillWeight = Math.Max(1, column.Width);
                }
                c.DisplayIndex = Math.Min(position++, view.ColumnCount - 1);
                column.CellAppearance.ApplyTo(c.DefaultCellStyle, Font);
                column.Header.Appearance.ApplyTo(c.HeaderCell.Style, Font);
                if (!string.IsNullOrEmpty(column.Format)) c.DefaultCellStyle.Format = column.Format;
                if (column.FormatInfo != null) c.DefaultCellStyle.FormatProvider = column.FormatInfo;
            }
            FitColumns();
        }

        /// <summary>
        /// ResizeAllColumns: the visible columns share the grid's width by their fill weights. (Mono's
        /// Fill mode shares it with the hidden columns too: one shown column of nine got a ninth.)
        /// </summary>
        private void FitColumns()
        {
            if (DisplayLayout == null || DisplayLayout.AutoFitStyle != AutoFitStyle.ResizeAllColumns) return;
            List<DataGridViewColumn> shown = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            int width = view.ClientSize.Width - 2 - (view.RowHeadersVisible ? view.RowHeadersWidth : 0)
                - (view.Controls.OfType<VScrollBar>().Any(b => b.Visible) ? SystemInformation.VerticalScrollBarWidth : 0);
            float weights = shown.Sum(c => c.FillWeight);
            foreach (DataGridViewColumn c in shown) c.Width = Math.Max(c.MinimumWidth, (int)(width * c.FillWeight / weights));
        }
    }

    /// <summary>A drop-down list of rows that serves as a value list: values of ValueMember shown as DisplayMember.</summary>
    public class UltraDropDown : UltraGridBase, IValueList
    {
        /// <summary>
        /// The drop-down itself is never shown; a grid column that uses it as its ValueList becomes
        /// a DataGridViewComboBoxColumn listing DisplayMember only, not the multi-column list the
        /// Infragistics drop-down opens.
        /// </summary>
        public UltraDropDown() { Visible = false; }

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        /// <summary>The display text of the first row whose value equals the given one; null when none does.</summary>
        internal string GetDisplayText(object value)
        {
            if (List == null || string.IsNullOrEmpty(ValueMember) || string.IsNullOrEmpty(DisplayMember)) return null;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(List);
            PropertyDescriptor valueProp = props.Find(ValueMember, true), displayProp = props.Find(DisplayMember, true);
            if (valueProp == null || displayProp == null) return null;
            foreach (object item in List)
                if (Equals(valueProp.GetValue(item), value)) return Convert.ToString(displayProp.GetValue(item));
            return null;
        }
    }

    /// <summary>A combo box over the bound list: it shows DisplayMember and selects whole rows.</summary>
    public class UltraCombo : UltraGridBase
    {
        /// <summary>
        /// A plain ComboBox lists DisplayMember alone, where the Infragistics combo drops down a
        /// grid with the list's columns.
        /// </summary>
        private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill };
        private Appearance appearance;
        private UltraComboStyle dropDownStyle;
        private UIElementBorderStyle borderStyle;
        private DefaultableBoolean useFlatMode;
        private string displayMember = "", valueMember = "";
        private UltraGridRow selectedRow;
        private bool syncing;

        public UltraCombo()
        {
            Height = 21;
            Controls.Add(box);
            box.SelectedIndexChanged += (s, e) =>
            {
                if (syncing) return;
                selectedRow = box.SelectedIndex >= 0 && box.SelectedIndex < Rows.Count ? Rows[box.SelectedIndex] : null;
                OnSelectedRowChanged();
            };
        }

        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; BindBox(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; BindBox(); } }

        public UltraComboStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public Appearance Appearance
        {
            get { return Appearance.Get(ref appearance, OnAppearanceChanged); }
            set { Appearance.Set(ref appearance, value, OnAppearanceChanged); }
        }

        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; UpdateFlat(); }
        }

        /// <summary>
        /// Only stored: the ComboBox always shows its own drop-down button, whatever style is set.
        /// </summary>
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

        public DefaultableBoolean UseFlatMode { get { return useFlatMode; } set { useFlatMode = value; UpdateFlat(); } }

        /// <summary>The row picked in the list; setting it selects that row in the box.</summary>
        public UltraGridRow SelectedRow
        {
            get { return selectedRow != null && Rows.Contains(selectedRow) ? selectedRow : null; }
            set
            {
                selectedRow = value;
                syncing = true;
                try { box.SelectedIndex = value != null && value.Index < box.Items.Count ? value.Index : -1; }
                finally { syncing = false; }
                OnSelectedRowChanged();
            }
        }

        private void OnSelectedRowChanged() { Text = SelectedRow == null || DisplayMember.Length == 0 ? "" : SelectedRow.Cells[DisplayMember].Text; }

        internal override void OnListBound() { BindBox(); }

        private void BindBox()
        {
            syncing = true;
            try
            {
                box.DataSource = null;
                if (List == null) return;
                PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(List);
                box.DisplayMember = props.Find(displayMember, true) != null ? displayMember : "";
                box.ValueMember = props.Find(valueMember, true) != null ? valueMember : "";
                box.DataSource = List;
                box.SelectedIndex = -1;
            }
            finally { syncing = false; }
            selectedRow = null;
        }

        private void UpdateFlat()
        {
            box.FlatStyle = useFlatMode == DefaultableBoolean.True || borderStyle == UIElementBorderStyle.None ? FlatStyle.Flat : FlatStyle.Standard;
        }

        private void OnAppearanceChanged(object sender, EventArgs e) { appearance.ApplyTo(box); }
    }
}
