// Stand-in for the UI library the programs use (not available here): the vertical grid, built on
// a DataGridView. Each visible row of the grid is a table row, each record of the data source a
// table column; a cell shows the record's field named by the row. Styling members are accepted
// and ignored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public enum FixedStyle { None, Top, Bottom }

    public class VGridOptionsRow
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public class RowProperties
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;

        /// <summary>The cell value of a row that names no field.</summary>
        public object Value { get; set; }

        public FormatInfo Format { get; } = new FormatInfo();
    }

    public class MultiEditorRowProperties
    {
        public string Name { get; set; } = "";
    }

    /// <summary>The rows of a grid or the child rows of a row.</summary>
    public class VGridRows : Collection<BaseRow>
    {
        private readonly VGridControl grid;
        private readonly BaseRow parent;

        internal VGridRows(VGridControl grid, BaseRow parent)
        {
            this.grid = grid;
            this.parent = parent;
        }

        internal VGridControl Grid => grid ?? parent?.Grid;

        public void AddRange(BaseRow[] rows)
        {
            foreach (var row in rows)
            {
                Items.Add(row);
                row.Attach(this, parent);
            }

            Grid?.Rebuild();
        }

        protected override void InsertItem(int index, BaseRow item)
        {
            base.InsertItem(index, item);
            item.Attach(this, parent);
            Grid?.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Attach(null, null);
            base.RemoveItem(index);
            Grid?.Rebuild();
        }

        protected override void ClearItems()
        {
            foreach (var row in this)
            {
                row.Attach(null, null);
            }

            base.ClearItems();
            Grid?.Rebuild();
        }
    }

    public abstract class BaseRow
    {
        private VGridRows owner;
        private bool visible = true;
        private bool enabled = true;

        protected BaseRow()
        {
            ChildRows = new VGridRows(null, this);
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public int Height { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public FixedStyle InternalFixed { get; set; }
        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RowProperties Properties { get; } = new RowProperties();
        public VGridRows ChildRows { get; }
        public BaseRow ParentRow { get; private set; }

        /// <summary>Position within the parent's child rows, or within the grid's rows at the top.</summary>
        public int Index => owner?.IndexOf(this) ?? -1;

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Grid?.Rebuild();
            }
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                Grid?.Rebuild();
            }
        }

        internal VGridControl Grid => owner?.Grid;

        internal void Attach(VGridRows rows, BaseRow parent)
        {
            owner = rows;
            ParentRow = parent;
        }
    }

    public class EditorRow : BaseRow
    {
    }

    public class CategoryRow : BaseRow
    {
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value)
        {
            Row = row;
            RecordIndex = recordIndex;
            Value = value;
        }

        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class GetCustomRowCellStyleEventArgs : EventArgs
    {
        public GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex, AppearanceObject appearance)
        {
            Row = row;
            RecordIndex = recordIndex;
            Appearance = appearance;
        }

        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);
}

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView }

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ResizeHeaderPanel { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
    }

    public class VGridOptionsFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
    }

    /// <summary>What the grid tells about its open editor: Item is that editor's repository item.</summary>
    public class EditorViewInfo
    {
        internal EditorViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        public RepositoryItem Item { get; }
    }

    /// <summary>
    /// A grid whose records are columns and whose rows are the records' fields. A click or F2 on a
    /// cell opens the row's editor over it; Enter or leaving the editor validates the value
    /// (ValidatingEditor), stores it through the record's property and raises CellValueChanged;
    /// Escape drops the edit.
    /// </summary>
    public class VGridControl : Control, ISupportInitialize
    {
        private static readonly Regex HtmlTag = new Regex("<[^>]*>");
        private readonly DataGridView table = new DataGridView();
        private readonly CellEditorHost host;
        private readonly List<BaseRow> shown = new List<BaseRow>();
        private readonly Font boldFont;
        private readonly BoundRecords data;
        private object dataSource;
        private LayoutViewStyle layoutStyle;
        private int recordWidth = 100;
        private BaseRow focusedRow;
        private int focusedRecord;
        private EditorRow editRow;
        private int editRecord;
        private int initCount;
        private bool syncing;

        public VGridControl()
        {
            Rows = new VGridRows(this, null);
            data = new BoundRecords(OnListChanged);
            host = new CellEditorHost(table, CloseEditor, HideEditor);
            boldFont = new Font(table.Font, FontStyle.Bold);
            host.PrepareTable(table, ShowEditor);
            table.Dock = DockStyle.Fill;
            table.ColumnHeadersVisible = false;
            table.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            table.RowHeadersWidth = 100;
            table.SelectionMode = DataGridViewSelectionMode.CellSelect;
            table.CurrentCellChanged += OnCurrentCellChanged;
            table.CellPainting += OnCellPainting;
            Controls.Add(table);
        }

        public VGridRows Rows { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsFilter OptionsFilter { get; } = new VGridOptionsFilter();
        public BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public LayoutViewStyle LayoutStyle
        {
            get => layoutStyle;
            set
            {
                layoutStyle = value;
                ApplyWidths();
            }
        }

        public int RecordWidth
        {
            get => recordWidth;
            set
            {
                recordWidth = value;
                ApplyWidths();
            }
        }

        public int RowHeaderWidth
        {
            get => table.RowHeadersWidth;
            set => table.RowHeadersWidth = Math.Max(4, value);
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>The focused row; while an editor is open, the row being edited.</summary>
        public BaseRow FocusedRow
        {
            get => host.Editor != null ? editRow : focusedRow;
            set
            {
                CloseEditor();
                focusedRow = value;
                SyncCurrentCell();
            }
        }

        /// <summary>The focused record (column); while an editor is open, the record being edited.</summary>
        public int FocusedRecord
        {
            get => host.Editor != null ? editRecord : focusedRecord;
            set
            {
                CloseEditor();
                focusedRecord = value;
                SyncCurrentCell();
            }
        }

        public BaseEdit ActiveEditor => host.Editor;

        public EditorViewInfo ActiveEditorViewInfo => new EditorViewInfo(host.Item);

        public event CellValueChangedEventHandler CellValueChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event GetCustomRowCellStyleEventHandler RecordCellStyle;

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
            {
                Rebuild();
            }
        }

        /// <summary>Reads the data source again and shows its current values.</summary>
        public void RefreshDataSource()
        {
            data.Bind(dataSource);
            Rebuild();
        }

        /// <summary>Opens the focused row's editor on the focused record.</summary>
        public void ShowEditor()
        {
            if (host.Editor != null || !(focusedRow is EditorRow row) || !CanEdit(row, focusedRecord))
            {
                return;
            }

            var record = data.List[focusedRecord];
            var item = row.Properties.RowEdit ?? BoundData.DefaultEditor(FieldType(row, record));
            editRow = row;
            editRecord = focusedRecord;
            SyncCurrentCell();
            var index = shown.IndexOf(row);
            var bounds = index >= 0 && focusedRecord < table.ColumnCount
                ? table.GetCellDisplayRectangle(focusedRecord, index, false)
                : Rectangle.Empty;
            host.Open(item, GetValue(row, record), bounds);
        }

        /// <summary>
        /// Ends the edit: a value equal to the stored one just closes the editor; a changed one is
        /// validated, stored and reported. Returns false, leaving the editor open, when the value
        /// is refused.
        /// </summary>
        public bool CloseEditor()
        {
            var editor = host.Editor;
            if (editor == null)
            {
                return true;
            }

            if (host.Validating)
            {
                return false;
            }

            var row = editRow;
            var recordIndex = editRecord;
            var record = recordIndex < data.List.Count ? data.List[recordIndex] : null;
            var value = editor.EditValue;
            if (host.IsUnchanged(value, FieldType(row, record), () => GetValue(row, record)))
            {
                HideEditor();
                return true;
            }

            if (!host.Validate(this, ValidatingEditor, value, () => FieldType(row, record), out var converted))
            {
                return false;
            }

            host.Close();
            SetValue(row, record, converted);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, recordIndex, converted));
            FillValues();
            return true;
        }

        /// <summary>Closes the editor without storing its value.</summary>
        public void HideEditor()
        {
            if (host.Editor != null)
            {
                host.Close();
                FillValues();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                host.Dispose();
                boldFont.Dispose();
                data.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>Lays the table out again when rows or records changed, then shows the values.</summary>
        internal void Rebuild()
        {
            if (initCount > 0 || IsDisposed)
            {
                return;
            }

            var rows = new List<BaseRow>();
            Collect(Rows, rows);
            var columns = Math.Max(1, data.List.Count);
            if (!rows.SequenceEqual(shown) || table.ColumnCount != columns)
            {
                HideEditor();
                syncing = true;
                try
                {
                    shown.Clear();
                    shown.AddRange(rows);
                    table.Rows.Clear();
                    table.Columns.Clear();
                    for (var c = 0; c < columns; c++)
                    {
                        table.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable });
                    }

                    ApplyWidths();
                    table.RowCount = shown.Count;
                    for (var r = 0; r < shown.Count; r++)
                    {
                        var tableRow = table.Rows[r];
                        if (shown[r].Height > 0)
                        {
                            tableRow.Height = shown[r].Height;
                        }

                        if (shown[r] is CategoryRow)
                        {
                            tableRow.DefaultCellStyle.BackColor = SystemColors.Control;
                            tableRow.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                        }
                    }
                }
                finally
                {
                    syncing = false;
                }

                SyncCurrentCell();
            }

            FillValues();
        }

        private static void Collect(VGridRows rows, List<BaseRow> into)
        {
            foreach (var row in rows)
            {
                if (!row.Visible)
                {
                    continue;
                }

                into.Add(row);
                Collect(row.ChildRows, into);
            }
        }

        private static int Depth(BaseRow row)
        {
            var depth = 0;
            for (var parent = row.ParentRow; parent != null; parent = parent.ParentRow)
            {
                depth++;
            }

            return depth;
        }

        private string Caption(BaseRow row)
        {
            var caption = row.Properties.Caption ?? "";
            return row.OptionsRow.AllowHtmlText == DefaultBoolean.True ? HtmlTag.Replace(caption, "") : caption;
        }

        private void ApplyWidths()
        {
            foreach (DataGridViewColumn column in table.Columns)
            {
                if (layoutStyle == LayoutViewStyle.SingleRecordView)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    column.Width = Math.Max(10, recordWidth);
                }
            }
        }

        /// <summary>Writes every cell's display text and the custom cell colours.</summary>
        private void FillValues()
        {
            for (var r = 0; r < shown.Count && r < table.RowCount; r++)
            {
                var row = shown[r];
                var tableRow = table.Rows[r];
                for (var c = 0; c < table.ColumnCount; c++)
                {
                    var cell = tableRow.Cells[c];
                    if (row is CategoryRow || c >= data.List.Count)
                    {
                        cell.Value = "";
                        continue;
                    }

                    cell.Value = DisplayText(row, data.List[c]);
                    var style = new GetCustomRowCellStyleEventArgs(row, c, new AppearanceObject());
                    RecordCellStyle?.Invoke(this, style);
                    cell.Style.BackColor = style.Appearance.BackColor;
                    cell.Style.ForeColor = row.Enabled ? style.Appearance.ForeColor : SystemColors.GrayText;
                }
            }
        }

        private static string DisplayText(BaseRow row, object record)
        {
            var value = GetValue(row, record);
            if (row.Properties.Format.FormatType != FormatType.None)
            {
                return row.Properties.Format.GetDisplayText(value);
            }

            if (row.Properties.RowEdit != null)
            {
                return row.Properties.RowEdit.GetDisplayText(value);
            }

            return value == null ? "" : $"{value}";
        }

        private static object GetValue(BaseRow row, object record)
        {
            if (string.IsNullOrEmpty(row.Properties.FieldName))
            {
                return row.Properties.Value;
            }

            return BoundData.GetValue(record, row.Properties.FieldName);
        }

        private static void SetValue(BaseRow row, object record, object value)
        {
            if (string.IsNullOrEmpty(row.Properties.FieldName))
            {
                row.Properties.Value = value;
                return;
            }

            BoundData.Find(record, row.Properties.FieldName)?.SetValue(record, value);
        }

        private static Type FieldType(BaseRow row, object record)
        {
            if (string.IsNullOrEmpty(row.Properties.FieldName))
            {
                return row.Properties.Value?.GetType() ?? typeof(object);
            }

            return BoundData.Find(record, row.Properties.FieldName)?.PropertyType ?? typeof(object);
        }

        private bool CanEdit(EditorRow row, int recordIndex)
        {
            if (!OptionsBehavior.Editable || !row.Enabled || !row.Properties.AllowEdit || row.Properties.ReadOnly)
            {
                return false;
            }

            if (recordIndex < 0 || recordIndex >= data.List.Count)
            {
                return false;
            }

            if (string.IsNullOrEmpty(row.Properties.FieldName))
            {
                return true;
            }

            var property = BoundData.Find(data.List[recordIndex], row.Properties.FieldName);
            return property != null && !property.IsReadOnly;
        }

        private void SyncCurrentCell()
        {
            var r = shown.IndexOf(host.Editor != null ? editRow : focusedRow);
            var c = host.Editor != null ? editRecord : focusedRecord;
            if (r < 0 || c < 0 || c >= table.ColumnCount)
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
                table.CurrentCell = table.Rows[r].Cells[c];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            var cell = table.CurrentCell;
            if (syncing || cell == null || cell.RowIndex < 0 || cell.RowIndex >= shown.Count)
            {
                return;
            }

            focusedRow = shown[cell.RowIndex];
            focusedRecord = cell.ColumnIndex;
        }

        /// <summary>Draws a row header: the caption, indented under its parent, bold for a category.</summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != -1 || e.RowIndex < 0 || e.RowIndex >= shown.Count)
            {
                return;
            }

            var row = shown[e.RowIndex];
            var indent = 4 + Depth(row) * 12;
            var bounds = new Rectangle(e.CellBounds.X + indent, e.CellBounds.Y,
                Math.Max(0, e.CellBounds.Width - indent - 2), e.CellBounds.Height);
            var font = row is CategoryRow ? boldFont : table.Font;
            e.PaintBackground(e.CellBounds, false);
            TextRenderer.DrawText(e.Graphics, Caption(row), font, bounds, SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Rebuild));
                return;
            }

            Rebuild();
        }
    }
}
