// Stand-in for the UI library the programs use (not available here): the grid control and its
// grid view, built on a DataGridView. Each object of the data source is a row, each visible
// column shows the objects' field named by the column. Styling members are accepted and ignored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraGrid
{
    /// <summary>The control that shows its MainView over its DataSource.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;
        private int initCount;

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            Controls.Add(Table);
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        internal DataGridView Table { get; } = new DataGridView();

        internal bool Initializing => initCount > 0;

        /// <summary>Reads the data source again and shows its current rows and values.</summary>
        public void RefreshDataSource()
        {
            mainView?.RefreshData();
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
            {
                RefreshDataSource();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var view in ViewCollection.Append(mainView).Where(x => x != null).Distinct().ToList())
                {
                    view.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumnImageOptions
    {
        public Image Image { get; set; }
    }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string caption = "";

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public string Caption
        {
            get => caption;
            set
            {
                caption = value ?? "";
                View?.RefreshData();
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                View?.RefreshData();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                View?.RefreshData();
            }
        }

        public int Width
        {
            get => width;
            set
            {
                width = value;
                View?.RefreshData();
            }
        }

        internal GridView View { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                Items.Add(column);
                column.View = view;
            }

            view.RefreshData();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.RefreshData();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.RefreshData();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly GridView view;

        internal GridColumnSortInfoCollection(GridView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (var info in sortInfos)
            {
                Items.Add(info);
            }

            view.RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private int initCount;

        public string Name { get; set; } = "";

        public virtual GridControl GridControl { get; set; }

        internal bool Initializing => initCount > 0 || (GridControl?.Initializing ?? false);

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
            {
                RefreshData();
            }
        }

        internal virtual void RefreshData()
        {
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>
    /// Rows and columns over the grid control's data source. A row handle is the row's index in
    /// the data source; rows are shown in SortInfo order, and with GroupCount 1 under a caption
    /// row per value of the first sorted column (group rows have negative handles). A click or
    /// F2 on a cell opens its editor; Enter or leaving the editor validates the value
    /// (ValidatingEditor), stores it through the row's property and raises CellValueChanged;
    /// Escape drops the edit.
    /// </summary>
    public class GridView : BaseView
    {
        /// <summary>
        /// Mono's DataGridView.MoveCurrentCell(x, y, select, isControl, isShift, scroll), null where there
        /// is none. Setting CurrentCell moves through it after clearing the selection by reading every
        /// cell of every row, so each move of the focus would cost the row count; a move as with Shift
        /// held keeps the selection, and SyncCurrentCell unselects the row left itself.
        /// </summary>
        private static readonly MethodInfo MonoMoveCurrentCell = typeof(DataGridView).GetMethod("MoveCurrentCell",
            BindingFlags.Instance | BindingFlags.NonPublic, null,
            new[] { typeof(int), typeof(int), typeof(bool), typeof(bool), typeof(bool), typeof(bool) }, null);

        private readonly List<int> display = new List<int>();
        private readonly List<object> groupValues = new List<object>();
        private readonly List<GridColumn> shownColumns = new List<GridColumn>();
        private readonly BoundRecords data;
        private GridControl gridControl;
        private DataGridView table;
        private CellEditorHost host;
        private Font boldFont;
        private int focusedHandle;
        private GridColumn focusedColumn;
        private int editHandle;
        private GridColumn editColumn;
        private bool syncing;

        public GridView()
        {
            data = new BoundRecords(OnListChanged);
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public int GroupCount { get; set; }
        public int GroupRowHeight { get; set; }
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public override GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value)
                {
                    return;
                }

                gridControl = value;
                if (value != null)
                {
                    Attach(value.Table);
                }
            }
        }

        /// <summary>The focused row's handle; while an editor is open, the edited row's.</summary>
        public int FocusedRowHandle
        {
            get => host?.Editor != null ? editHandle : focusedHandle;
            set
            {
                CloseEditor();
                focusedHandle = value;
                SyncCurrentCell();
            }
        }

        /// <summary>The focused column; while an editor is open, the edited column.</summary>
        public GridColumn FocusedColumn
        {
            get => host?.Editor != null ? editColumn : focusedColumn;
            set
            {
                CloseEditor();
                focusedColumn = value;
                SyncCurrentCell();
            }
        }

        public BaseEdit ActiveEditor => host?.Editor;

        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler DoubleClick;

        public object GetFocusedRow()
        {
            return RowAt(FocusedRowHandle);
        }

        private object RowAt(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < data.List.Count ? data.List[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return BoundData.GetValue(RowAt(rowHandle), fieldName);
        }

        /// <summary>A cell of the row at that index in the data source, which is also its handle here.</summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            return GetRowCellValue(listSourceRowIndex, fieldName);
        }

        private object CellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column?.FieldName);
        }

        /// <summary>Focuses the last row.</summary>
        public void MoveLast()
        {
            if (display.Count > 0)
            {
                FocusedRowHandle = display[display.Count - 1];
            }
        }

        public GridViewInfo GetViewInfo()
        {
            return new GridViewInfo(this);
        }

        /// <summary>What lies under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            if (table == null)
            {
                return info;
            }

            var hit = table.HitTest(point.X, point.Y);
            info.InRow = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 && hit.RowIndex < display.Count;
            return info;
        }

        /// <summary>Opens the focused cell's editor.</summary>
        public void ShowEditor()
        {
            if (host == null || host.Editor != null)
            {
                return;
            }

            var handle = focusedHandle;
            var column = focusedColumn;
            if (!CanEdit(handle, column))
            {
                return;
            }

            var row = RowAt(handle);
            var item = CellEditor(handle, column) ?? BoundData.DefaultEditor(BoundData.Find(row, column.FieldName).PropertyType);
            editHandle = handle;
            editColumn = column;
            SyncCurrentCell();
            var r = display.IndexOf(handle);
            var c = shownColumns.IndexOf(column);
            var bounds = r >= 0 && c >= 0 ? table.GetCellDisplayRectangle(c, r, false) : Rectangle.Empty;
            host.Open(item, CellValue(handle, column), bounds);
        }

        /// <summary>
        /// Ends the edit: a value equal to the stored one just closes the editor; a changed one is
        /// validated, stored and reported. Returns false, leaving the editor open, when the value
        /// is refused.
        /// </summary>
        public bool CloseEditor()
        {
            var editor = host?.Editor;
            if (editor == null)
            {
                return true;
            }

            if (host.Validating)
            {
                return false;
            }

            var handle = editHandle;
            var column = editColumn;
            var row = RowAt(handle);
            var property = BoundData.Find(row, column.FieldName);
            var value = editor.EditValue;
            if (host.IsUnchanged(value, property?.PropertyType, () => property.GetValue(row)))
            {
                HideEditor();
                return true;
            }

            if (!host.Validate(this, ValidatingEditor, value, () => property?.PropertyType, out var converted))
            {
                return false;
            }

            host.Close();
            property.SetValue(row, converted);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, column, converted));
            table.Invalidate();
            return true;
        }

        /// <summary>Closes the editor without storing its value.</summary>
        public void HideEditor()
        {
            if (host?.Editor != null)
            {
                host.Close();
                table.Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                host?.Dispose();
                boldFont?.Dispose();
                data.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>Reads the rows of the data source again, orders and groups them, and repaints.</summary>
        internal override void RefreshData()
        {
            if (table == null || Initializing)
            {
                return;
            }

            data.Bind(gridControl.DataSource);
            var group = GroupCount > 0 && SortInfo.Count > 0 ? SortInfo[0].Column : null;
            var columns = Columns
                .Where(x => x.Visible && x != group)
                .OrderBy(x => x.VisibleIndex < 0 ? int.MaxValue : x.VisibleIndex)
                .ThenBy(x => Columns.IndexOf(x))
                .ToList();
            syncing = true;
            try
            {
                if (!columns.SequenceEqual(shownColumns) || table.ColumnCount != columns.Count)
                {
                    HideEditor();
                    table.RowCount = 0;
                    table.Columns.Clear();
                    shownColumns.Clear();
                    shownColumns.AddRange(columns);
                    foreach (var column in columns)
                    {
                        table.Columns.Add(new DataGridViewTextBoxColumn
                        {
                            SortMode = DataGridViewColumnSortMode.NotSortable,
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                        });
                    }
                }

                for (var c = 0; c < shownColumns.Count; c++)
                {
                    table.Columns[c].HeaderText = shownColumns[c].Caption;
                    table.Columns[c].FillWeight = Math.Max(1, Math.Min(3000, shownColumns[c].Width));
                }

                if (RowHeight > 0)
                {
                    table.RowTemplate.Height = RowHeight;
                }

                if (ColumnPanelRowHeight > 0)
                {
                    table.ColumnHeadersHeight = ColumnPanelRowHeight;
                }

                Arrange(group);
                if (shownColumns.Count == 0)
                {
                    table.RowCount = 0;
                }
                else if (table.RowCount != display.Count)
                {
                    if (host?.Editor != null)
                    {
                        HideEditor();
                    }

                    table.RowCount = display.Count;
                }

                for (var r = 0; r < display.Count && GroupRowHeight > 0 && r < table.RowCount; r++)
                {
                    if (display[r] < 0)
                    {
                        table.Rows[r].Height = GroupRowHeight;
                    }
                }
            }
            finally
            {
                syncing = false;
            }

            SyncCurrentCell();
            table.Invalidate();
        }

        /// <summary>The editor of a cell: the column's, or the one CustomRowCellEdit picks.</summary>
        internal RepositoryItem CellEditor(int rowHandle, GridColumn column)
        {
            if (column == null)
            {
                return null;
            }

            var args = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, args);
            return args.RepositoryItem;
        }

        internal RepositoryItem ActiveItemAt(int rowHandle, GridColumn column)
        {
            return host?.Editor != null && rowHandle == editHandle && column == editColumn ? host.Item : null;
        }

        internal bool IsDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < data.List.Count;
        }

        private void Attach(DataGridView view)
        {
            table = view;
            host = new CellEditorHost(table, CloseEditor, HideEditor);
            host.PrepareTable(table, ShowEditor);
            boldFont = new Font(table.Font, FontStyle.Bold);
            table.VirtualMode = true;
            table.RowHeadersVisible = false;
            table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Mono measures the font of a row that has no height of its own each time it asks for
            // the height, and it asks for every row's on each scroll and paint.
            table.RowTemplate.Height = table.RowTemplate.Height;
            table.CellValueNeeded += OnCellValueNeeded;
            table.CellPainting += OnCellPainting;
            table.RowPostPaint += OnRowPostPaint;
            table.CurrentCellChanged += OnCurrentCellChanged;
            table.MouseDoubleClick += OnMouseDoubleClick;
            RefreshData();
        }

        /// <summary>Orders the rows by SortInfo and puts a group row before each run of equal group values.</summary>
        private void Arrange(GridColumn group)
        {
            display.Clear();
            groupValues.Clear();
            IEnumerable<int> order = Enumerable.Range(0, data.List.Count);
            IOrderedEnumerable<int> sorted = null;
            foreach (var info in SortInfo.Where(x => x.SortOrder != ColumnSortOrder.None))
            {
                var field = info.Column.FieldName;
                Func<int, object> key = i => GetRowCellValue(i, field);
                var comparer = Comparer<object>.Default;
                if (info.SortOrder == ColumnSortOrder.Descending)
                {
                    sorted = sorted == null ? order.OrderByDescending(key, comparer) : sorted.ThenByDescending(key, comparer);
                }
                else
                {
                    sorted = sorted == null ? order.OrderBy(key, comparer) : sorted.ThenBy(key, comparer);
                }
            }

            object last = null;
            foreach (var handle in sorted ?? order)
            {
                if (group != null)
                {
                    var value = CellValue(handle, group);
                    if (groupValues.Count == 0 || !Equals(value, last))
                    {
                        groupValues.Add(value);
                        display.Add(-groupValues.Count);
                        last = value;
                    }
                }

                display.Add(handle);
            }
        }

        private string GroupText(int rowHandle)
        {
            var group = SortInfo[0].Column;
            var value = groupValues[-rowHandle - 1];
            var text = group.DisplayFormat.FormatType != FormatType.None
                ? group.DisplayFormat.GetDisplayText(value)
                : group.ColumnEdit?.GetDisplayText(value) ?? $"{value}";
            return $"{group.Caption}: {text}";
        }

        private string DisplayText(int rowHandle, GridColumn column)
        {
            var value = CellValue(rowHandle, column);
            string text;
            if (column.DisplayFormat.FormatType != FormatType.None)
            {
                text = column.DisplayFormat.GetDisplayText(value);
            }
            else
            {
                var editor = CellEditor(rowHandle, column);
                text = editor != null ? editor.GetDisplayText(value) : value == null ? "" : $"{value}";
            }

            var args = new CustomColumnDisplayTextEventArgs(column, value, text, rowHandle);
            CustomColumnDisplayText?.Invoke(this, args);
            return args.DisplayText;
        }

        private bool CanEdit(int rowHandle, GridColumn column)
        {
            if (column == null || !IsDataRow(rowHandle) || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly ||
                !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly)
            {
                return false;
            }

            var property = BoundData.Find(data.List[rowHandle], column.FieldName);
            return property != null && !property.IsReadOnly;
        }

        private void SyncCurrentCell()
        {
            if (table == null)
            {
                return;
            }

            var r = display.IndexOf(FocusedRowHandle);
            var c = shownColumns.IndexOf(FocusedColumn);
            if (c < 0)
            {
                c = table.CurrentCell?.ColumnIndex ?? 0;
            }

            if (r < 0 || r >= table.RowCount || c < 0 || c >= table.ColumnCount)
            {
                return;
            }

            if (table.CurrentCell != null && table.CurrentCell.RowIndex == r && table.CurrentCell.ColumnIndex == c)
            {
                return;
            }

            syncing = true;
            try
            {
                if (MonoMoveCurrentCell == null)
                {
                    table.CurrentCell = table[c, r];
                }
                else
                {
                    foreach (DataGridViewRow row in table.SelectedRows)
                    {
                        row.Selected = row.Index == r;
                    }

                    MonoMoveCurrentCell.Invoke(table, new object[] { c, r, true, false, true, true });
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (TargetInvocationException ex) when (ex.InnerException is InvalidOperationException)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= display.Count || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count)
            {
                return;
            }

            var handle = display[e.RowIndex];
            e.Value = handle < 0 ? "" : DisplayText(handle, shownColumns[e.ColumnIndex]);
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= display.Count || display[e.RowIndex] >= 0)
            {
                return;
            }

            // A group row is one band across all columns; its caption is drawn after the cells.
            using (var brush = new SolidBrush(SystemColors.Control))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }

            e.Handled = true;
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= display.Count || display[e.RowIndex] >= 0)
            {
                return;
            }

            var bounds = new Rectangle(e.RowBounds.X + 6, e.RowBounds.Y, e.RowBounds.Width - 6, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, GroupText(display[e.RowIndex]), boldFont, bounds, SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            var cell = table.CurrentCell;
            if (syncing || cell == null || cell.RowIndex < 0 || cell.RowIndex >= display.Count)
            {
                return;
            }

            focusedHandle = display[cell.RowIndex];
            if (cell.ColumnIndex >= 0 && cell.ColumnIndex < shownColumns.Count)
            {
                focusedColumn = shownColumns[cell.ColumnIndex];
            }
        }

        private void OnMouseDoubleClick(object sender, MouseEventArgs e)
        {
            DoubleClick?.Invoke(this, new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (table.InvokeRequired)
            {
                table.BeginInvoke(new Action(RefreshData));
                return;
            }

            RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What the view shows: its rows and, per row, the editor of each cell.</summary>
    public class GridViewInfo
    {
        internal GridViewInfo(GridView view)
        {
            RowsInfo = new GridRowInfoCollection(view);
        }

        public GridRowInfoCollection RowsInfo { get; }
    }

    public class GridRowInfoCollection
    {
        private readonly GridView view;

        internal GridRowInfoCollection(GridView view)
        {
            this.view = view;
        }

        public GridRowInfo FindRow(int rowHandle)
        {
            return view.IsDataRow(rowHandle) ? new GridDataRowInfo(view, rowHandle) : null;
        }
    }

    public class GridRowInfo
    {
        internal GridRowInfo(GridView view, int rowHandle)
        {
            Cells = new GridCellInfoCollection(view, rowHandle);
        }

        public GridCellInfoCollection Cells { get; }
    }

    public class GridDataRowInfo : GridRowInfo
    {
        internal GridDataRowInfo(GridView view, int rowHandle)
            : base(view, rowHandle)
        {
        }
    }

    public class GridCellInfoCollection
    {
        private readonly GridView view;
        private readonly int rowHandle;

        internal GridCellInfoCollection(GridView view, int rowHandle)
        {
            this.view = view;
            this.rowHandle = rowHandle;
        }

        public GridCellInfo this[GridColumn column] =>
            new GridCellInfo(view.ActiveItemAt(rowHandle, column) ?? view.CellEditor(rowHandle, column));
    }

    public class GridCellInfo
    {
        internal GridCellInfo(RepositoryItem editor)
        {
            Editor = editor;
        }

        public RepositoryItem Editor { get; }
    }

    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
    }
}
