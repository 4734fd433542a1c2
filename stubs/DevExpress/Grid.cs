// Stand-in for the DevExpress WinForms library used by this project: the grid (GridControl,
// GridView, GridColumn). The rows are a DataView over the bound DataTable, so row handles,
// filtering and sums work without a window; the GridControl shows them in a DataGridView with a
// filter strip above and a sum strip below.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem
    {
        SummaryItemType summaryType;
        string displayFormat = "";

        internal event EventHandler Changed;

        public SummaryItemType SummaryType { get => summaryType; set { summaryType = value; OnChanged(); } }
        public string DisplayFormat { get => displayFormat; set { displayFormat = value ?? ""; OnChanged(); } }
        public object Tag { get; set; }

        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal string Format(decimal sum) => displayFormat.Contains("{0") ? string.Format(displayFormat, sum) : sum.ToString(displayFormat);
    }

    /// <summary>
    /// The DataGridView of a GridControl. Row clicks are passed on to the view only after the
    /// DataGridView has finished with the mouse event, so a handler may close the form.
    /// </summary>
    internal class RowsGrid : DataGridView
    {
        internal Action Pending;

        void RunPending()
        {
            Action a = Pending;
            Pending = null;
            a?.Invoke();
        }

        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); RunPending(); }
        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); RunPending(); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); RunPending(); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); RunPending(); }
    }

    public class GridViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
    }

    /// <summary>
    /// Shows its MainView's rows in a DataGridView. Above it, when ShowAutoFilterRow is on, a
    /// strip of TextBoxes (named "filter_" + field name) filters the rows; below it, when
    /// ShowFooter is on, labels (named "footer_" + field name) show the column sums.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of the auto filter row, which holds no data.</summary>
        public const int AutoFilterRowHandle = -999997;

        internal readonly RowsGrid Grid;
        readonly Panel filterRow, footer;
        readonly Dictionary<GridColumn, TextBox> filterBoxes = new Dictionary<GridColumn, TextBox>();
        readonly Dictionary<GridColumn, Label> footerLabels = new Dictionary<GridColumn, Label>();
        object dataSource;
        BaseView mainView;
        bool syncing;
        int shownColumnsVersion = -1, rowHeight;
        DataView shownData;

        public GridControl()
        {
            Grid = new RowsGrid
            {
                Name = "rows", Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                BorderStyle = BorderStyle.None, BackgroundColor = SystemColors.Window,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            filterRow = new Panel { Name = "autoFilterRow", Dock = DockStyle.Top, Height = 22, Visible = false };
            footer = new Panel { Name = "footer", Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
            Controls.AddRange(new Control[] { Grid, filterRow, footer });

            Grid.CellFormatting += OnCellFormatting;
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex < 0 || View == null) return;
                View.FocusFromUser(e.RowIndex);
                if (e.Button == MouseButtons.Right) SyncFocus();
            };
            Grid.CellMouseClick += (s, e) =>
            {
                GridView v = View;
                if (e.RowIndex >= 0 && e.Button == MouseButtons.Left && v != null)
                    Grid.Pending = () => v.RaiseRowClick(new RowClickEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta, e.RowIndex));
            };
            Grid.CellMouseDoubleClick += (s, e) => { GridView v = View; if (e.RowIndex >= 0 && e.Button == MouseButtons.Left && v != null) Grid.Pending = v.RaiseDoubleClick; };
            Grid.CurrentCellChanged += (s, e) => { if (!syncing && Grid.ContainsFocus && Grid.CurrentCell != null && View != null) View.FocusFromUser(Grid.CurrentCell.RowIndex); };
            Grid.Sorted += (s, e) => { if (Grid.CurrentCell != null && View != null) View.FocusFromUser(Grid.CurrentCell.RowIndex); };
            Grid.DataBindingComplete += (s, e) => { if (!syncing) { SetRowHeights(); SyncFocus(); PositionStrips(); } };
            Grid.ColumnWidthChanged += (s, e) =>
            {
                GridColumn c = e.Column.Tag as GridColumn;
                if (!syncing && c != null && Grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) c.SetWidth(e.Column.Width);
                PositionStrips();
            };
            Grid.Scroll += (s, e) => PositionStrips();
            Grid.Resize += (s, e) => PositionStrips();
        }

        public GridViewCollection ViewCollection { get; } = new GridViewCollection();

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.Attach(this);
                    if (View != null) View.SetDataSource(dataSource);
                }
                SyncUI();
            }
        }

        /// <summary>A DataTable (or DataView); null shows no rows.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (View == null) MainView = new GridView();
                else View.SetDataSource(value);
            }
        }

        internal GridView View => mainView as GridView;

        /// <summary>
        /// BeginInit and EndInit do nothing here, whereas in DevExpress they suspend and then
        /// resume the control's updates while the designer sets it up.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            Grid.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncUI();
        }

        /// <summary>Brings the DataGridView and the strips in line with the view (once there is a window).</summary>
        internal void SyncUI()
        {
            GridView v = View;
            if (v == null || syncing || !IsHandleCreated) return;
            syncing = true;
            try
            {
                if (v.ColumnsVersion != shownColumnsVersion || v.Data != shownData) RebuildColumns(v);
                bool fill = v.OptionsView.ColumnAutoWidth;
                Grid.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (DataGridViewColumn dc in Grid.Columns)
                {
                    GridColumn c = (GridColumn)dc.Tag;
                    dc.Visible = c.Visible;
                    dc.ReadOnly = !c.OptionsColumn.AllowEdit || v.OptionsBehavior.ReadOnly;
                    if (fill) dc.FillWeight = Math.Max(1, c.Width);
                    else dc.Width = c.Width;
                    filterBoxes[c].Text = c.FilterText;
                    footerLabels[c].Text = v.SummaryText(c);
                }
                Grid.DefaultCellStyle.Font = v.Appearance.Row.GetFont(Font);
                Grid.DefaultCellStyle.WrapMode = v.Appearance.Row.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
                Grid.ColumnHeadersDefaultCellStyle.Font = v.Appearance.HeaderPanel.GetFont(Font);
                Grid.ColumnHeadersDefaultCellStyle.WrapMode = v.Appearance.HeaderPanel.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
                filterRow.Visible = v.OptionsView.ShowAutoFilterRow;
                footer.Visible = v.OptionsView.ShowFooter;
                SetRowHeights();
                PositionStrips();
                SyncFocus();
            }
            finally { syncing = false; }
            Grid.Invalidate();
        }

        void RebuildColumns(GridView v)
        {
            Grid.DataSource = null;
            Grid.Columns.Clear();
            foreach (Control old in filterRow.Controls.Cast<Control>().Concat(footer.Controls.Cast<Control>()).ToList()) old.Dispose();
            filterBoxes.Clear();
            footerLabels.Clear();
            foreach (GridColumn c in v.Columns)
            {
                Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = c.FieldName, HeaderText = c.FieldName, DataPropertyName = c.FieldName, Tag = c, SortMode = DataGridViewColumnSortMode.Automatic });
                GridColumn col = c;
                TextBox box = new TextBox { Name = "filter_" + c.FieldName, Tag = c, BorderStyle = BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => { if (!syncing && View != null) View.SetColumnFilter(col, box.Text); };
                filterBoxes[c] = box;
                filterRow.Controls.Add(box);
                Label label = new Label { Name = "footer_" + c.FieldName, Tag = c, TextAlign = ContentAlignment.MiddleRight, AutoSize = false };
                footerLabels[c] = label;
                footer.Controls.Add(label);
            }
            Grid.DataSource = v.Data;
            shownColumnsVersion = v.ColumnsVersion;
            shownData = v.Data;
            rowHeight = 0;
        }

        void SetRowHeights()
        {
            Font f = Grid.DefaultCellStyle.Font ?? Font;
            int h = f.Height + 9;
            Grid.ColumnHeadersHeight = (Grid.ColumnHeadersDefaultCellStyle.Font ?? Font).Height + 9;
            Grid.RowTemplate.Height = h;
            if (h == rowHeight) return;
            rowHeight = h;
            for (int i = 0; i < Grid.Rows.Count; i++) Grid.Rows[i].Height = h;
        }

        /// <summary>Puts each filter box and footer label over / under its column.</summary>
        void PositionStrips()
        {
            int x = -Grid.HorizontalScrollingOffset;
            foreach (DataGridViewColumn dc in Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                GridColumn c = dc.Tag as GridColumn;
                if (c == null || !filterBoxes.ContainsKey(c)) continue;
                filterBoxes[c].Visible = footerLabels[c].Visible = dc.Visible;
                filterBoxes[c].SetBounds(x, 0, dc.Width, filterRow.Height);
                footerLabels[c].SetBounds(x, 0, dc.Width - 4, footer.Height);
                if (dc.Visible) x += dc.Width;
            }
        }

        /// <summary>Moves the DataGridView's current row to the view's focused row.</summary>
        internal void SyncFocus()
        {
            GridView v = View;
            if (v == null) return;
            int h = v.FocusedRowHandle;
            DataGridViewColumn first = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (h >= 0 && h < Grid.Rows.Count && first != null && (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != h))
            {
                bool was = syncing;
                syncing = true;
                try { Grid.CurrentCell = Grid.Rows[h].Cells[first.Index]; }
                catch (InvalidOperationException) { }
                finally { syncing = was; }
            }
            Grid.Invalidate();
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridView v = View;
            GridColumn c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (v == null || c == null || e.RowIndex < 0) return;
            e.Value = c.DisplayFormat.Format(e.Value);
            e.FormattingApplied = true;
            if (e.RowIndex == v.FocusedRowHandle && v.Appearance.FocusedRow.Font != null) e.CellStyle.Font = v.Appearance.FocusedRow.Font;
            AppearanceObject a = v.GetRowStyle(e.RowIndex);
            if (a == null) return;
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => grid;
            set
            {
                grid = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        internal void Attach(GridControl control) { grid = control; }

        /// <summary>
        /// These are empty as well, so setting view properties between them still resyncs the grid
        /// at once rather than once at EndInit as DevExpress does.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, None }

    public class GridOptionsView
    {
        internal event EventHandler Changed;
        bool showAutoFilterRow, showFooter, columnAutoWidth = true;

        public bool ShowAutoFilterRow { get => showAutoFilterRow; set { showAutoFilterRow = value; OnChanged(); } }
        public bool ShowFooter { get => showFooter; set { showFooter = value; OnChanged(); } }
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; OnChanged(); } }
        /// <summary>
        /// ShowGroupPanel is only stored and shows nothing here. It also defaults to false, while
        /// in DevExpress the group panel is shown by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }

        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class GridOptionsBehavior
    {
        internal event EventHandler Changed;
        bool readOnly;

        /// <summary>
        /// This is stored but ignored; typing over the rows does not search them in this stub.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseButtons button, int clicks, int x, int y, int delta, int rowHandle)
            : base(button, clicks, x, y, delta) { RowHandle = rowHandle; }

        public int RowHandle { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>
    /// The rows of the bound DataTable as a DataView: row handle i is the i-th row after
    /// filtering (and sorting by a header click); a negative handle means no row.
    /// </summary>
    public class GridView : BaseView
    {
        static readonly Regex FilterPart = new Regex(@"(Contains|StartsWith)\(\[((?:[^\]]|\]\])*)\],\s*'((?:[^']|'')*)'\)");
        DataView data;
        int focused = -1;
        internal int ColumnsVersion;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView();
            OptionsView.Changed += (s, e) => Changed();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsBehavior.Changed += (s, e) => Changed();
            Appearance = new GridViewAppearances();
            Appearance.HeaderPanel.Changed += (s, e) => Changed();
            Appearance.Row.Changed += (s, e) => Changed();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        /// <summary>
        /// FocusRectStyle is stored but never read, so it does not change how the focused cell or
        /// row is drawn.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event EventHandler DoubleClick;

        internal DataView Data => data;

        /// <summary>Number of rows after the filter.</summary>
        public int RowCount => data == null ? 0 : data.Count;

        public int FocusedRowHandle
        {
            get => focused;
            set { focused = value < 0 ? value : RowCount == 0 ? -1 : Math.Min(value, RowCount - 1); GridControl?.SyncFocus(); }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (data == null || rowHandle < 0 || rowHandle >= data.Count || fieldName == null || !data.Table.Columns.Contains(fieldName)) return null;
            return data[rowHandle][fieldName];
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) =>
            column == null ? "" : column.DisplayFormat.Format(GetRowCellValue(rowHandle, column.FieldName));

        /// <summary>Sizes each column to its header and cell texts.</summary>
        public void BestFitColumns()
        {
            Font baseFont = GridControl != null ? GridControl.Font : Control.DefaultFont;
            Font cellFont = Appearance.Row.GetFont(baseFont), headFont = Appearance.HeaderPanel.GetFont(baseFont);
            foreach (GridColumn c in Columns)
            {
                int w = TextRenderer.MeasureText(c.FieldName ?? "", headFont).Width + 24;
                for (int i = 0; i < Math.Min(RowCount, 500); i++)
                    w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(i, c), cellFont).Width + 12);
                c.SetWidth(Math.Min(w, 400));
            }
            Changed();
        }

        /// <summary>The filter in force, e.g. <c>Contains([ÜNVAN], 'abc') And StartsWith([TEL], '05')</c>; "" for none.</summary>
        public string ActiveFilterString => string.Join(" And ", Columns.Where(c => c.FilterText.Length > 0).Select(c =>
            (c.FilterContains ? "Contains" : "StartsWith") + "([" + c.FieldName.Replace("]", "]]") + "], '" + c.FilterText.Replace("'", "''") + "')"));

        /// <summary>Setting it replaces the filter with the one read from the criteria's text (see ActiveFilterString).</summary>
        public CriteriaOperator ActiveFilterCriteria
        {
            get => CriteriaOperator.Parse(ActiveFilterString);
            // Only Contains and StartsWith parts on known columns are read back from the criteria
            // text, and all other operators are silently dropped. DevExpress applies any criteria
            // it is given.
            set
            {
                foreach (GridColumn c in Columns) c.FilterText = "";
                if (value != null)
                {
                    foreach (Match m in FilterPart.Matches(value.ToString()))
                    {
                        GridColumn c = Columns.Find(m.Groups[2].Value.Replace("]]", "]"));
                        if (c == null) continue;
                        c.FilterText = m.Groups[3].Value.Replace("''", "'");
                        c.FilterContains = m.Groups[1].Value == "Contains";
                    }
                }
                ApplyFilter();
            }
        }

        internal void Changed() { if (GridControl != null && GridControl.MainView == this) GridControl.SyncUI(); }

        /// <summary>
        /// Only a DataTable or a DataView gives rows. Any other source, such as a list or
        /// BindingSource, leaves data null and the grid empty, unlike DevExpress, which binds lists
        /// and other data sources too.
        /// </summary>
        internal void SetDataSource(object source)
        {
            DataView view = source as DataView;
            DataTable table = source as DataTable ?? (view != null ? view.Table : null);
            data = table == null ? null : new DataView(table, "", view != null ? view.Sort : "", DataViewRowState.CurrentRows);
            if (table != null)
            {
                if (Columns.Count == 0)
                    foreach (DataColumn dc in table.Columns) Columns.AddGenerated(new GridColumn { FieldName = dc.ColumnName });
                foreach (GridColumn c in Columns)
                    c.ColumnType = table.Columns.Contains(c.FieldName) ? table.Columns[c.FieldName].DataType : typeof(object);
            }
            ColumnsVersion++;
            ApplyFilter();
        }

        /// <summary>Called when the user types in a column's filter box.</summary>
        internal void SetColumnFilter(GridColumn c, string text)
        {
            c.FilterText = text ?? "";
            c.FilterContains = c.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains;
            ApplyFilter();
        }

        /// <summary>Filters the rows by the columns' filter texts: Contains or StartsWith on the value as text.</summary>
        internal void ApplyFilter()
        {
            if (data != null)
            {
                List<string> parts = new List<string>();
                foreach (GridColumn c in Columns)
                {
                    if (c.FilterText.Length == 0 || !data.Table.Columns.Contains(c.FieldName)) continue;
                    parts.Add("CONVERT([" + c.FieldName.Replace("\\", "\\\\").Replace("]", "\\]") + "], 'System.String') LIKE '"
                        + (c.FilterContains ? "%" : "") + LikeText(c.FilterText) + "%'");
                }
                try { data.RowFilter = string.Join(" AND ", parts); }
                catch (Exception) { data.RowFilter = ""; }
            }
            focused = RowCount > 0 ? 0 : -1;
            Changed();
        }

        static string LikeText(string s)
        {
            StringBuilder b = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') b.Append('[').Append(ch).Append(']');
                else if (ch == '\'') b.Append("''");
                else b.Append(ch);
            }
            return b.ToString();
        }

        /// <summary>The column's footer text: its SummaryItem over the filtered rows, or "".</summary>
        internal string SummaryText(GridColumn c)
        {
            // Only Sum is computed here, and every other SummaryItemType gives an empty footer.
            // DevExpress also computes Count, Min, Max and Average.
            if (c.SummaryItem.SummaryType != SummaryItemType.Sum || data == null || !data.Table.Columns.Contains(c.FieldName)) return "";
            decimal sum = 0;
            foreach (DataRowView r in data)
            {
                object v = r[c.FieldName];
                if (v == null || v == DBNull.Value) continue;
                try { sum += Convert.ToDecimal(v); }
                catch (Exception) { }
            }
            return c.SummaryItem.Format(sum);
        }

        internal void FocusFromUser(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < RowCount) focused = rowHandle;
            GridControl?.Grid.Invalidate();
        }

        internal AppearanceObject GetRowStyle(int rowHandle)
        {
            if (RowStyle == null) return null;
            AppearanceObject a = new AppearanceObject();
            RowStyle(this, new RowStyleEventArgs(rowHandle, a));
            return a;
        }

        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, CheckedList }
    public enum AutoFilterCondition { Default, Contains }

    public class GridColumnOptions
    {
        internal event EventHandler Changed;
        bool allowEdit = true;

        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class GridColumnFilterOptions
    {
        /// <summary>
        /// FilterPopupMode is stored but ignored, because this stub has no header filter popup.
        /// </summary>
        public FilterPopupMode FilterPopupMode { get; set; }

        /// <summary>Contains: the filter row matches the typed text anywhere; Default: at the start.</summary>
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn
    {
        internal GridView View;
        internal string FilterText = "";
        internal bool FilterContains;
        /// <summary>
        /// Columns start visible here. In DevExpress a new column stays hidden until Visible or
        /// VisibleIndex is set.
        /// </summary>
        bool visible = true;
        int width = 75;

        public GridColumn()
        {
            ColumnType = typeof(object);
            OptionsColumn = new GridColumnOptions();
            OptionsColumn.Changed += (s, e) => Changed();
            OptionsFilter = new GridColumnFilterOptions();
            DisplayFormat = new FormatInfo();
            DisplayFormat.Changed += (s, e) => Changed();
            SummaryItem = new GridColumnSummaryItem();
            SummaryItem.Changed += (s, e) => Changed();
        }

        public string FieldName { get; set; }

        /// <summary>The type of the bound DataColumn.</summary>
        public Type ColumnType { get; internal set; }

        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public GridColumnOptions OptionsColumn { get; private set; }
        public GridColumnFilterOptions OptionsFilter { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }

        internal int Width => width;
        internal void SetWidth(int w) { width = Math.Max(20, w); }

        void Changed() => View?.Changed();
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count => list.Count;
        public GridColumn this[int index] => list[index];

        /// <summary>Removes every column, and with them the filter.</summary>
        public void Clear()
        {
            foreach (GridColumn c in list) c.View = null;
            list.Clear();
            view.ColumnsVersion++;
            view.ApplyFilter();
        }

        internal void AddGenerated(GridColumn c)
        {
            c.View = view;
            list.Add(c);
        }

        internal GridColumn Find(string fieldName) => list.FirstOrDefault(c => c.FieldName == fieldName);

        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
