// Stand-in for the UI library the programs use (not available here): what the grid and the
// vertical grid share. Bound objects are read and written through their public properties by
// field name, and a cell is edited by hosting its repository editor over the cell.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Raised by a grid before an edited value is stored. Valid = false keeps the editor open.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.Utils
{
    /// <summary>Mouse arguments the grids pass with their click events.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }
    }
}

namespace DevExpress.Data
{
    internal static class BoundData
    {
        public static readonly IList Empty = new object[0];

        /// <summary>The rows of a data source: a list, or the list of a list source (a DataTable).</summary>
        public static IList GetList(object dataSource)
        {
            if (dataSource is IListSource source)
            {
                return source.GetList() ?? Empty;
            }

            return dataSource as IList ?? Empty;
        }

        public static PropertyDescriptor Find(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }

            return TypeDescriptor.GetProperties(item).Find(fieldName, false);
        }

        public static object GetValue(object item, string fieldName)
        {
            return Find(item, fieldName)?.GetValue(item);
        }

        /// <summary>Converts an editor's value to the type of the field it is stored in.</summary>
        public static bool TryConvert(object value, Type type, out object result)
        {
            result = null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (value == null || value is DBNull)
                {
                    return !type.IsValueType || target != type;
                }

                if (target.IsInstanceOfType(value))
                {
                    result = value;
                    return true;
                }

                if (value is string text)
                {
                    if (target == typeof(object))
                    {
                        result = text;
                        return true;
                    }

                    text = text.Trim();
                    if (text.Length == 0)
                    {
                        return target != type;
                    }

                    var converter = TypeDescriptor.GetConverter(target);
                    if (!converter.CanConvertFrom(typeof(string)))
                    {
                        return false;
                    }

                    result = converter.ConvertFromString(null, CultureInfo.CurrentCulture, text);
                    return true;
                }

                if (target == typeof(string))
                {
                    result = Convert.ToString(value, CultureInfo.CurrentCulture);
                    return true;
                }

                if (target.IsEnum)
                {
                    var number = Convert.ChangeType(value, Enum.GetUnderlyingType(target), CultureInfo.InvariantCulture);
                    result = Enum.ToObject(target, number);
                    return true;
                }

                if (value.GetType().IsEnum)
                {
                    value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
                }

                result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException ||
                ex is ArgumentException || ex is NotSupportedException)
            {
                result = null;
                return false;
            }
        }

        /// <summary>The editor a cell gets when its row or column names none: a list of the names of
        /// an enum, a check box for a flag, a text box otherwise.</summary>
        public static RepositoryItem DefaultEditor(Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                var combo = new RepositoryItemComboBox { TextEditStyle = TextEditStyles.DisableTextEditor };
                combo.Items.AddRange(Enum.GetValues(target));
                return combo;
            }

            if (target == typeof(bool))
            {
                return new RepositoryItemCheckEdit();
            }

            return new RepositoryItemTextEdit();
        }
    }

    /// <summary>
    /// The rows of a grid's data source. When they are a binding list the grid hears of its
    /// changes (changed) until other rows are bound or the grid is disposed.
    /// </summary>
    internal sealed class BoundRecords
    {
        private readonly ListChangedEventHandler changed;
        private IBindingList bound;

        public BoundRecords(ListChangedEventHandler changed)
        {
            this.changed = changed;
        }

        public IList List { get; private set; } = BoundData.Empty;

        /// <summary>Takes the rows of a data source, unless they are the rows already bound.</summary>
        public void Bind(object dataSource)
        {
            var list = BoundData.GetList(dataSource);
            if (ReferenceEquals(list, List))
            {
                return;
            }

            if (bound != null)
            {
                bound.ListChanged -= changed;
            }

            List = list;
            bound = list as IBindingList;
            if (bound != null)
            {
                bound.ListChanged += changed;
            }
        }

        public void Dispose()
        {
            if (bound != null)
            {
                bound.ListChanged -= changed;
                bound = null;
            }
        }
    }

    /// <summary>
    /// Holds the editor open over a grid cell. Leaving the editor asks the grid to close it; when
    /// the grid refuses (an invalid value) the editor keeps the focus and shows the error. It also
    /// does for both grids what their tables and the end of an edit have alike: the table's
    /// settings and the keys and clicks that open an editor, the check for an unchanged value, and
    /// the validation of a changed one.
    /// </summary>
    internal sealed class CellEditorHost
    {
        private readonly Control owner;
        private readonly Func<bool> close;
        private readonly Action cancel;
        private readonly ToolTip tip = new ToolTip();

        private Action show;

        /// <summary>close ends the edit keeping the value (false when refused); cancel drops it.</summary>
        public CellEditorHost(Control owner, Func<bool> close, Action cancel)
        {
            this.owner = owner;
            this.close = close;
            this.cancel = cancel;
        }

        public BaseEdit Editor { get; private set; }

        public RepositoryItem Item { get; private set; }

        public object StartValue { get; private set; }

        /// <summary>True while the grid's ValidatingEditor handlers run; the edit is not ended then.</summary>
        public bool Validating { get; private set; }

        /// <summary>
        /// Sets up the grid's table, the owner, as both grids use it: a binding context of its own
        /// (otherwise the first list editor put over a cell creates one and the table moves its
        /// current cell back to the first row), read-only cells picked one at a time, no rows added,
        /// deleted or resized by the user. A click on a cell while no editor is open, or F2, calls
        /// show to open the cell's editor; scrolling ends the edit.
        /// </summary>
        public void PrepareTable(DataGridView table, Action show)
        {
            this.show = show;
            table.BindingContext = new BindingContext();
            table.ReadOnly = true;
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeRows = false;
            table.MultiSelect = false;
            table.BackgroundColor = SystemColors.Window;
            table.BorderStyle = System.Windows.Forms.BorderStyle.None;
            table.CellClick += OnCellClick;
            table.KeyDown += OnTableKeyDown;
            table.Scroll += (sender, e) => close();
        }

        /// <summary>
        /// Whether the editor's value leaves the cell as it is: it is the value the editor opened
        /// with, or it converts to the field's type (fieldType; null when the cell has no field)
        /// as a value equal to the stored one (stored).
        /// </summary>
        public bool IsUnchanged(object value, Type fieldType, Func<object> stored)
        {
            return Equals(value, StartValue) ||
                (fieldType != null && BoundData.TryConvert(value, fieldType, out var same) && Equals(same, stored()));
        }

        /// <summary>
        /// Refuses a value that does not fit the text editor's mask; raises the grid's
        /// ValidatingEditor (validating) for any other value, then converts the value
        /// the handlers leave to the field's type (fieldType, asked after the handlers; null when
        /// the cell has no field, which takes no value). A refused value is shown on the editor and
        /// false returned; otherwise converted is the value to store.
        /// </summary>
        public bool Validate(object sender, BaseContainerValidateEditorEventHandler validating, object value,
            Func<Type> fieldType, out object converted)
        {
            converted = null;
            if (Item is RepositoryItemTextEdit text && !text.Mask.Fits($"{value}"))
            {
                ShowError("Invalid value.");
                return false;
            }

            var args = new BaseContainerValidateEditorEventArgs(value);
            Validating = true;
            try
            {
                validating?.Invoke(sender, args);
            }
            finally
            {
                Validating = false;
            }

            if (args.Valid)
            {
                var type = fieldType();
                if (type == null || !BoundData.TryConvert(args.Value, type, out converted))
                {
                    args.Valid = false;
                    args.ErrorText = "Invalid value.";
                }
            }

            if (!args.Valid)
            {
                ShowError(string.IsNullOrEmpty(args.ErrorText) ? "Invalid value." : args.ErrorText);
                return false;
            }

            return true;
        }

        /// <summary>Puts the item's editor over the cell bounds; false when the item makes none.</summary>
        public bool Open(RepositoryItem item, object value, Rectangle bounds)
        {
            var editor = item.CreateEditor();
            if (editor == null)
            {
                return false;
            }

            editor.EditValue = value;
            editor.Bounds = bounds;
            Item = item;
            StartValue = editor.EditValue;
            Editor = editor;
            owner.Controls.Add(editor);
            editor.BringToFront();
            editor.Leave += OnEditorLeave;
            editor.KeyDown += OnEditorKeyDown;
            if (item is RepositoryItemPopupContainerEdit popup)
            {
                popup.QueryResultValue += OnPopupResult;
            }

            editor.Focus();
            return true;
        }

        public void ShowError(string text)
        {
            var editor = Editor;
            editor.ErrorText = text;
            if (editor.IsHandleCreated && editor.Visible)
            {
                tip.Show(text, editor, 0, editor.Height, 4000);
            }
        }

        public void Close()
        {
            var editor = Editor;
            if (editor == null)
            {
                return;
            }

            if (Item is RepositoryItemPopupContainerEdit popup)
            {
                popup.QueryResultValue -= OnPopupResult;
            }

            Editor = null;
            Item = null;
            editor.Leave -= OnEditorLeave;
            editor.KeyDown -= OnEditorKeyDown;
            if (editor.IsHandleCreated)
            {
                tip.Hide(editor);
            }

            if (editor.ContainsFocus && owner.CanFocus)
            {
                owner.Focus();
            }

            // The editor may be closing from inside one of its own events, so it is removed
            // once that event has returned.
            editor.Visible = false;
            if (owner.IsHandleCreated && !owner.IsDisposed)
            {
                owner.BeginInvoke(new Action(() => Remove(editor)));
            }
            else
            {
                Remove(editor);
            }
        }

        public void Dispose()
        {
            Close();
            tip.Dispose();
        }

        private void Remove(BaseEdit editor)
        {
            owner.Controls.Remove(editor);
            editor.Dispose();
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Editor == null)
            {
                show();
            }
        }

        private void OnTableKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && e.Modifiers == Keys.None)
            {
                e.Handled = true;
                show();
            }
        }

        /// <summary>Enter ends the edit, Escape drops it.</summary>
        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != Editor || e.Modifiers != Keys.None)
            {
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                close();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cancel();
            }
        }

        /// <summary>A popup that closed with a result ends the edit once the editor holds that result.</summary>
        private void OnPopupResult(object sender, QueryResultValueEventArgs e)
        {
            if (sender == Editor && owner.IsHandleCreated && !owner.IsDisposed)
            {
                owner.BeginInvoke(new Action(() =>
                {
                    if (sender == Editor)
                    {
                        close();
                    }
                }));
            }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            if (sender != Editor || close())
            {
                return;
            }

            if (owner.IsHandleCreated && !owner.IsDisposed)
            {
                owner.BeginInvoke(new Action(() => Editor?.Focus()));
            }
        }
    }
}
