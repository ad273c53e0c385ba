// Stand-in for DevExpress.XtraGrid: a grid control whose views show a DataTable in a DataGridView, with the
// columns, bands, focus, cell selection, filter, cell styling, footer summaries and hit test that the plug-in uses.
// Written from the plug-in's calls on top of System.Windows.Forms; not DevExpress's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Panel Footer = new Panel();
        BaseView mainView;
        object dataSource;
        public List<BaseView> ViewCollection = new List<BaseView>();
        public object MenuManager;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            // Every cell is read-only whatever OptionsBehavior.Editable or a column's AllowEdit
            // say, unlike DevExpress, where cells are editable by default.
            Grid.ReadOnly = true;
            Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Copying is turned off, while a DevExpress grid copies the selection to the clipboard
            // with Ctrl+C by default.
            Grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            Grid.RowHeadersWidth = 24;
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 20;
            Footer.Visible = false;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.MouseDoubleClick += delegate (object sender, MouseEventArgs e) { OnMouseDoubleClick(e); };
            // A right click focuses the row under the mouse, so the context menu acts on it.
            Grid.CellMouseDown += delegate (object sender, DataGridViewCellMouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    Grid.CurrentCell = Grid[e.ColumnIndex, e.RowIndex];
            };
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; value.Attach(this); }
        }

        public object DataSource
        {
            get { return dataSource; }
            // Only a DataTable reaches the view; any other source shows no rows here, while
            // DevExpress binds lists, data views and binding sources too.
            set { dataSource = value; if (mainView != null) mainView.SetData(value as DataTable); }
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; Grid.ContextMenuStrip = value; }
        }

        public void BeginInit() { ((ISupportInitialize)Grid).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)Grid).EndInit(); }
    }

    public abstract class GridSummaryItem
    {
        public SummaryItemType SummaryType;
        public string FieldName, DisplayFormat;
        public object Tag;
        internal GridColumn Column;

        protected GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
            Tag = tag;
        }

        /// <summary>The count of the shown rows, or the sum of the field (the column's own where the table lacks it) over them.</summary>
        public object SummaryValue
        {
            get
            {
                GridView view = Column == null ? null : Column.View;
                if (view == null) return null;
                // Only Count is told apart: every other summary type, such as Average, Min or Max,
                // yields the sum here, unlike DevExpress, which computes each. For three shown
                // rows with values 2, DBNull and 5, Count gives 3 and any other type gives 7.
                if (SummaryType == SummaryItemType.Count) return view.RowCount;
                string field = view.HasField(FieldName) ? FieldName : Column.FieldName;
                decimal sum = 0;
                for (int i = 0; i < view.RowCount; i++)
                {
                    object value = view.GetRowCellValue(i, field);
                    if (value != null && !(value is DBNull)) sum += Convert.ToDecimal(value);
                }
                return sum;
            }
        }

        public string GetDisplayText() { return string.Format(DisplayFormat, SummaryValue); }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag = null)
            : base(summaryType, fieldName, displayFormat, tag) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public DefaultBoolean AllowMerge;
        public bool AllowEdit = true;
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly GridColumn owner;
        internal GridColumnSummaryItemCollection(GridColumn owner) { this.owner = owner; }
        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem item in items) Add(item); }
        protected override void InsertItem(int index, GridSummaryItem item) { item.Column = owner; base.InsertItem(index, item); }
    }

    public class GridColumn
    {
        public AppearanceObject AppearanceCell = new AppearanceObject();
        public AppearanceObject AppearanceHeader = new AppearanceObject();
        public string Caption = string.Empty, FieldName = string.Empty, Name = string.Empty;
        public FormatInfo DisplayFormat = new FormatInfo();
        public ColumnFilterMode FilterMode;
        public OptionsColumn OptionsColumn = new OptionsColumn();
        public bool Visible;
        public int VisibleIndex = -1;
        public int Width = 75;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        public GridColumnSummaryItemCollection Summary { get; private set; }
        public GridView View { get; internal set; }

        /// <summary>The footer text of the column's summaries.</summary>
        public string SummaryText { get { return string.Join(" ", Summary.Select(s => s.GetDisplayText())); } }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView owner;
        internal GridColumnCollection(GridView owner) { this.owner = owner; }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn column in columns) Add(column); }
        protected override void InsertItem(int index, GridColumn column) { column.View = owner; base.InsertItem(index, column); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent, NeverAnimate }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        protected bool initializing;
        public string Name = string.Empty;
        public GridControl GridControl { get; set; }
        public event KeyEventHandler KeyDown;

        internal abstract void Attach(GridControl grid);
        internal abstract void SetData(DataTable table);
        protected abstract void Rebuild();

        protected void OnKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
    }

    /// <summary>The view's filter: Clear removes it.</summary>
    public class ViewFilter
    {
        readonly GridView view;
        internal ViewFilter(GridView view) { this.view = view; }
        public void Clear() { view.ActiveFilterString = string.Empty; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class GridViewAppearances { public AppearanceObject OddRow = new AppearanceObject(); }
    public class GridOptionsBehavior { public bool Editable = true; }
    public class GridOptionsColumnLayout { public bool StoreAllOptions, StoreAppearance; }
    public class GridOptionsLayout { public bool StoreAllOptions, StoreAppearance; public GridOptionsColumnLayout Columns = new GridOptionsColumnLayout(); }
    public class GridOptionsMenu { public bool EnableColumnMenu = true, EnableFooterMenu = true, EnableGroupPanelMenu = true; }
    public class GridOptionsPrint { public bool AutoWidth = true; }
    public class GridOptionsSelection { public bool MultiSelect; public GridMultiSelectMode MultiSelectMode; }
    public class GridOptionsView
    {
        public GridAnimationType AnimationType;
        public bool ColumnAutoWidth = true, EnableAppearanceOddRow, ShowAutoFilterRow, ShowFooter, ShowGroupPanel = true;
    }

    /// <summary>Rows of a DataTable in a DataGridView; a row handle is the row's position among the shown rows.</summary>
    public class GridView : BaseView
    {
        DataGridView grid;
        DataView data;
        string filter = string.Empty;
        int focused = GridControl.InvalidRowHandle;
        bool syncing;
        public GridViewAppearances Appearance = new GridViewAppearances();
        public int ColumnPanelRowHeight;
        public Rectangle CustomizationFormBounds;
        public GridOptionsBehavior OptionsBehavior = new GridOptionsBehavior();
        public GridOptionsLayout OptionsLayout = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection = new GridOptionsSelection();
        public GridOptionsView OptionsView = new GridOptionsView();
        public event RowCellStyleEventHandler RowCellStyle;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public ViewFilter ActiveFilter { get; private set; }

        /// <summary>The shown columns, in the order they stand.</summary>
        public virtual List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        internal override void Attach(GridControl control)
        {
            if (grid != null) return;
            GridControl = control;
            grid = control.Grid;
            grid.CellFormatting += OnCellFormatting;
            grid.KeyDown += delegate (object sender, KeyEventArgs e) { OnKeyDown(e); };
            grid.CurrentCellChanged += delegate
            {
                if (!syncing && grid.CurrentCell != null) FocusedRowHandle = grid.CurrentCell.RowIndex;
            };
            grid.DataBindingComplete += delegate { ShowFocus(); };
            grid.Scroll += delegate { control.Footer.Invalidate(); };
            grid.ColumnWidthChanged += delegate { control.Footer.Invalidate(); };
            control.Footer.Paint += PaintFooter;
            Rebuild();
        }

        protected override void Rebuild()
        {
            if (grid == null || initializing) return;
            syncing = true;
            grid.DataSource = null;
            grid.Columns.Clear();
            // Only MultiSelect is applied; MultiSelectMode is not read, so cells are always
            // selected one by one, unlike the DevExpress RowSelect mode, which selects whole rows.
            grid.MultiSelect = OptionsSelection.MultiSelect;
            if (ColumnPanelRowHeight > 0)
            {
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grid.ColumnHeadersHeight = ColumnPanelRowHeight;
            }
            foreach (GridColumn column in VisibleColumns)
            {
                DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn();
                shown.DataPropertyName = column.FieldName;
                // The column's AppearanceHeader, FilterMode and OptionsColumn.AllowMerge are not
                // applied here, while DevExpress uses them.
                shown.HeaderText = column.Caption;
                shown.Name = column.Name;
                // Widths come straight from Width: ColumnAutoWidth is ignored, while DevExpress by
                // default stretches the columns to fill the view. The group panel and the auto
                // filter row are not shown at all, whatever ShowGroupPanel and ShowAutoFilterRow
                // say.
                shown.Width = column.Width;
                shown.Tag = column;
                grid.Columns.Add(shown);
            }
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            grid.DataSource = data;
            syncing = false;
            ShowFocus();
        }

        internal override void SetData(DataTable table)
        {
            data = table == null ? null : new DataView(table);
            if (data != null)
            {
                data.RowFilter = filter;
                data.ListChanged += delegate { GridControl.Footer.Invalidate(); };
            }
            Rebuild();
            GridControl.Footer.Invalidate();
            focused = GridControl.InvalidRowHandle;
            FocusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
        }

        internal bool HasField(string field) { return data != null && data.Table.Columns.Contains(field); }

        public int RowCount { get { return data == null ? 0 : data.Count; } }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (value == focused) return;
                int previous = focused;
                focused = value;
                ShowFocus();
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, value));
            }
        }

        void ShowFocus()
        {
            if (grid == null || focused < 0 || focused >= grid.Rows.Count || grid.Columns.Count == 0) return;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == focused) return;
            syncing = true;
            grid.CurrentCell = grid[grid.CurrentCell == null ? 0 : grid.CurrentCell.ColumnIndex, focused];
            syncing = false;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? data[rowHandle].Row : null;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column.DisplayFormat.Format(GetRowCellValue(rowHandle, column));
        }

        /// <summary>Filters the shown rows: the criteria are a DataView row filter.</summary>
        public string ActiveFilterString
        {
            get { return filter; }
            set
            {
                filter = value ?? string.Empty;
                if (data == null) return;
                // DevExpress reads this string in its own criteria language; here it goes to
                // DataView.RowFilter, so a criteria string that DevExpress accepts may not be a
                // valid row filter.
                data.RowFilter = filter;
                FocusedRowHandle = RowCount > 0 ? Math.Max(0, Math.Min(focused, RowCount - 1)) : GridControl.InvalidRowHandle;
                ShowFocus();
            }
        }

        public bool IsEditing { get { return grid != null && grid.IsCurrentCellInEditMode; } }

        DataGridViewCell Cell(int rowHandle, GridColumn column)
        {
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return null;
            foreach (DataGridViewColumn shown in grid.Columns)
                if (shown.Tag == column) return grid[shown.Index, rowHandle];
            return null;
        }

        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            DataGridViewCell cell = Cell(rowHandle, column);
            return cell != null && cell.Selected;
        }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            DataGridViewCell cell = Cell(rowHandle, column);
            if (cell != null) cell.Selected = true;
        }

        public void ClearSelection()
        {
            if (grid != null) grid.ClearSelection();
        }

        List<DataGridViewCell> SelectedCells()
        {
            List<DataGridViewCell> cells = new List<DataGridViewCell>();
            if (grid != null) foreach (DataGridViewCell cell in grid.SelectedCells) cells.Add(cell);
            return cells;
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int[] GetSelectedRows()
        {
            return SelectedCells().Select(c => c.RowIndex).Distinct().OrderBy(r => r).ToArray();
        }

        public GridColumn[] GetSelectedCells(int rowHandle)
        {
            return SelectedCells().Where(c => c.RowIndex == rowHandle).OrderBy(c => c.OwningColumn.DisplayIndex)
                .Select(c => (GridColumn)c.OwningColumn.Tag).ToArray();
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            // Only InRow is filled, from the DataGridView's own hit test; the DevExpress hit info
            // also tells the column, the row handle and the area hit.
            return new GridHitInfo { InRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader) };
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            object value = GetRowCellValue(e.RowIndex, column);
            e.Value = column.DisplayFormat.Format(value);
            e.FormattingApplied = true;
            AppearanceObject appearance = new AppearanceObject();
            // Only the column's back color is taken from AppearanceCell; its fore color and font
            // are dropped, and the appearance given to RowCellStyle starts nearly empty, unlike
            // DevExpress, which passes the full cell appearance.
            if (column.AppearanceCell.Options.UseBackColor) appearance.BackColor = column.AppearanceCell.BackColor;
            else if (OptionsView.EnableAppearanceOddRow && Appearance.OddRow.Options.UseBackColor && e.RowIndex % 2 == 1)
                appearance.BackColor = Appearance.OddRow.BackColor;
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, value, appearance));
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = appearance.ForeColor;
        }

        void PaintFooter(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn shown in grid.Columns)
            {
                Rectangle bounds = grid.GetColumnDisplayRectangle(shown.Index, false);
                if (bounds.Width > 0)
                    TextRenderer.DrawText(e.Graphics, ((GridColumn)shown.Tag).SummaryText, grid.Font,
                        new Rectangle(bounds.X, 2, bounds.Width, GridControl.Footer.Height - 2), grid.ForeColor, TextFormatFlags.Left);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    public class GridBand
    {
        public AppearanceObject AppearanceHeader = new AppearanceObject();
        public string Caption = string.Empty, Name = string.Empty;
        public List<BandedGridColumn> Columns = new List<BandedGridColumn>();
        public int VisibleIndex, Width;
    }

    public class BandedGridView : GridView
    {
        public List<GridBand> Bands = new List<GridBand>();

        /// <summary>Bands in their order, each band's shown columns in the band's own order.</summary>
        public override List<GridColumn> VisibleColumns
        {
            // Bands only order the columns: no band header is drawn, and the band's Width, Caption
            // and AppearanceHeader are not read, while DevExpress shows a header row for the bands
            // above the column headers.
            get { return Bands.OrderBy(b => b.VisibleIndex).SelectMany(b => b.Columns.Where(c => c.Visible)).Cast<GridColumn>().ToList(); }
        }
    }
}
