// Stand-in for the UI library the programs use (not available here): the value editors. Each one
// hosts its WinForms counterpart as a child, so a user types and clicks in a real control, and it
// keeps EditValue in step with that control. Styling settings are accepted and ignored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// Not scaled by font: the designs are for the vendor's font at 96 dpi, and the fonts
        /// here measure larger, so scaling would stretch a control past the room made for it.
        /// </summary>
        protected override bool ScaleChildren => false;

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
            {
                BackColor = Appearance.BackColor;
            }

            base.OnLoad(e);
        }
    }

    /// <summary>
    /// The base of the editors: an EditValue with its change event, the settings item in
    /// Properties, and an error text. The child WinForms control shows the value.
    /// </summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        private static ErrorProvider errors;
        private readonly RepositoryItem properties;
        private object editValue;
        private string errorText = "";
        private bool initializing;

        internal BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
            properties.PropertiesChanged += OnPropertiesChanged;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItem Properties => properties;

        /// <summary>Accepted and ignored; the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        public object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        /// <summary>The message of a rejected value; shown next to the editor while not empty.</summary>
        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value ?? "";
                if (errors == null)
                {
                    errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                }

                errors.SetError(this, errorText);
            }
        }

        public override string Text
        {
            get => properties == null ? base.Text : GetText();
            set
            {
                if (properties == null)
                {
                    base.Text = value;
                    return;
                }

                EditValue = value;
            }
        }

        protected override Size DefaultSize => new Size(100, 20);

        /// <summary>The child control that shows the value and takes the input.</summary>
        internal Control Inner { get; private set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ApplyProperties();
        }

        /// <summary>The shown text of the value.</summary>
        protected virtual string GetText() => properties.GetDisplayText(editValue);

        /// <summary>Turns an assigned value into the kind this editor holds.</summary>
        protected virtual object ConvertEditValue(object value) => value;

        /// <summary>Shows the current value in the child control.</summary>
        protected virtual void ShowEditValue()
        {
        }

        /// <summary>Copies the settings in Properties to the child control.</summary>
        protected virtual void ApplyProperties()
        {
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>Sets the value; fromInner means the child already shows it.</summary>
        internal void SetEditValue(object value, bool fromInner)
        {
            value = ConvertEditValue(value);
            if (Equals(value, editValue))
            {
                return;
            }

            editValue = value;
            if (!fromInner)
            {
                ShowEditValue();
            }

            OnEditValueChanged();
        }

        /// <summary>Sets the starting value without raising events.</summary>
        internal void InitEditValue(object value)
        {
            editValue = value;
        }

        internal void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (sender, e) => OnKeyDown(e);
            inner.KeyUp += (sender, e) => OnKeyUp(e);
            inner.KeyPress += (sender, e) => OnKeyPress(e);
            Controls.Add(inner);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyProperties();
            ShowEditValue();
            // The child may have resized itself while its window was made.
            PerformLayout();
        }

        /// <summary>
        /// In a grid cell, Enter and Escape reach KeyDown before the grid's table takes them as
        /// its own navigation keys.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData == Keys.Enter || keyData == Keys.Escape) && Parent is DataGridView)
            {
                var e = new KeyEventArgs(keyData);
                OnKeyDown(e);
                if (e.Handled)
                {
                    return true;
                }
            }

            return base.ProcessDialogKey(keyData);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus)
            {
                Inner.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                properties.PropertiesChanged -= OnPropertiesChanged;
                if (errors != null && errorText.Length > 0)
                {
                    errors.SetError(this, "");
                }
            }

            base.Dispose(disposing);
        }

        internal void ApplyAppearance(Control target)
        {
            var appearance = properties.Appearance;
            if (appearance.Font != null)
            {
                target.Font = appearance.Font;
            }

            target.ForeColor = appearance.ForeColor.IsEmpty ? SystemColors.WindowText : appearance.ForeColor;
        }

        private void OnPropertiesChanged(object sender, EventArgs e)
        {
            if (!initializing && !IsDisposed)
            {
                ApplyProperties();
                ShowEditValue();
            }
        }
    }

    /// <summary>A one-line text editor on a TextBox; EditValue is the typed text.</summary>
    public class TextEdit : BaseEdit
    {
        private bool showing;

        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            Box = new TextBox();
            Box.TextChanged += (sender, e) =>
            {
                if (!showing)
                {
                    SetEditValue(Box.Text, true);
                }
            };
            Box.Enter += (sender, e) => ShowEditValue();
            Box.Leave += (sender, e) => ShowEditValue();
            SetInner(Box);
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        internal TextBox Box { get; }

        /// <summary>True when typing is switched off apart from ReadOnly.</summary>
        internal virtual bool TextLocked => false;

        protected override string GetText() => Box.Text;

        protected override void ShowEditValue()
        {
            var format = Box.Focused ? Properties.EditFormat : Properties.DisplayFormat;
            ShowText(format.GetDisplayText(EditValue));
        }

        /// <summary>Puts text in the box without taking it as typed.</summary>
        internal void ShowText(string text)
        {
            var shown = Box.Text;
            if (text == shown)
            {
                return;
            }

            showing = true;
            // Mono's TextBox measures a selection or caret over the lines of the new text while it
            // lays them out, and throws when they are on lines it no longer has. A memo that only
            // grows (a log) therefore gets just its new end.
            if (Box.Multiline && shown.Length > 0 && text.StartsWith(shown, StringComparison.Ordinal))
            {
                Box.AppendText(text.Substring(shown.Length));
            }
            else
            {
                if (Box.SelectionLength > 0)
                {
                    Box.SelectionLength = 0;
                }

                Box.Text = text;
            }

            showing = false;
        }

        protected override void ApplyProperties()
        {
            Box.ReadOnly = Properties.ReadOnly || TextLocked;
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Box.PasswordChar = Properties.PasswordChar;
            ApplyAppearance(Box);
            Box.TextAlign = ToAlignment(Properties.Appearance.TextOptions.HAlignment);
        }

        internal static HorizontalAlignment ToAlignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center:
                    return HorizontalAlignment.Center;
                case HorzAlignment.Far:
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Left;
            }
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit())
        {
        }

        internal MemoEdit(RepositoryItemMemoEdit properties) : base(properties)
        {
            Box.Multiline = true;
            Box.AutoSize = false;
            Box.ScrollBars = ScrollBars.Vertical;
            Box.AcceptsReturn = true;
            PerformLayout();
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        public int SelectionStart
        {
            get => Box.SelectionStart;
            set => Box.SelectionStart = value;
        }

        public void ScrollToCaret() => Box.ScrollToCaret();

        protected override Size DefaultSize => new Size(100, 96);
    }

    /// <summary>A text editor with the buttons of Properties.Buttons on its right.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        private string shownGlyphs;

        public ButtonEdit() : this(new RepositoryItemButtonEdit())
        {
        }

        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            Controls.Add(buttonPanel);
        }

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        internal override bool TextLocked => Properties.TextEditStyle != TextEditStyles.Standard;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var buttons = ShownButtons();
            var glyphs = string.Join("|", Array.ConvertAll(buttons, Glyph));
            if (glyphs == shownGlyphs)
            {
                return;
            }

            shownGlyphs = glyphs;
            buttonPanel.Controls.Clear();
            for (var i = buttons.Length - 1; i >= 0; i--)
            {
                var editorButton = buttons[i];
                var button = new GlyphButton
                {
                    Glyph = Glyph(editorButton),
                    Dock = DockStyle.Left,
                    Width = 20,
                    TabStop = false,
                    Enabled = editorButton.Enabled,
                    Padding = Padding.Empty,
                    Margin = Padding.Empty
                };
                button.Click += (sender, e) => OnButtonClick(editorButton);
                buttonPanel.Controls.Add(button);
            }

            buttonPanel.Width = 20 * buttons.Length;
        }

        /// <summary>The buttons to show.</summary>
        internal virtual EditorButton[] ShownButtons() => Properties.Buttons.FindAll(b => b.Visible).ToArray();

        internal virtual void OnButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }

        /// <summary>A small button that draws its glyph centred, however low it is.</summary>
        private sealed class GlyphButton : Button
        {
            public GlyphButton()
            {
                // Without a back buffer, as for SimpleButton.
                SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            }

            public string Glyph { get; set; }

            protected override void OnPaint(PaintEventArgs pevent)
            {
                base.OnPaint(pevent);
                TextRenderer.DrawText(pevent.Graphics, Glyph, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }

        private static string Glyph(EditorButton button)
        {
            if (!string.IsNullOrEmpty(button.Caption))
            {
                return button.Caption;
            }

            switch (button.Kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.Down:
                case ButtonPredefines.DropDown:
                    return "▼";
                case ButtonPredefines.Up:
                    return "▲";
                case ButtonPredefines.Left:
                    return "◄";
                case ButtonPredefines.Right:
                    return "►";
                case ButtonPredefines.Plus:
                    return "+";
                case ButtonPredefines.Minus:
                    return "-";
                case ButtonPredefines.Close:
                case ButtonPredefines.Delete:
                case ButtonPredefines.Clear:
                    return "×";
                case ButtonPredefines.OK:
                    return "✓";
                default:
                    return "…";
            }
        }
    }

    /// <summary>
    /// A button editor whose drop-down button opens a popup under it. ShowPopup opens it,
    /// ClosePopup closes it keeping the result, CancelPopup closes it without. A click outside
    /// the popup or Enter closes it with the result; Escape cancels.
    /// </summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        // Closing from code through the drop-down's own dismissal also hands the keyboard back,
        // which a plain Close does not do everywhere.
        private static readonly MethodInfo Dismiss = typeof(ToolStripDropDown).GetMethod("Dismiss",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(ToolStripDropDownCloseReason) }, null);

        private ToolStripDropDown dropDown;
        private ToolStripControlHost host;
        private Control content;
        private bool accept;
        private int closedAt;

        internal PopupBaseEdit(RepositoryItemPopupBase properties) : base(properties)
        {
            Box.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
                {
                    e.Handled = true;
                    ShowPopup();
                }
            };
            Box.Click += (sender, e) =>
            {
                if (TextLocked && !Properties.ReadOnly)
                {
                    ShowPopup();
                }
            };
        }

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public bool IsPopupOpen => content != null;

        public void ShowPopup()
        {
            if (content != null || Properties.ReadOnly || !Enabled)
            {
                return;
            }

            var popup = CreatePopup(out var size);
            if (popup == null)
            {
                return;
            }

            if (dropDown == null)
            {
                dropDown = new PopupDropDown(this) { AutoSize = false, Padding = Padding.Empty };
                dropDown.Closed += (sender, e) => OnDropDownClosed(e.CloseReason);
            }

            content = popup;
            content.Size = size;
            host = new ToolStripControlHost(content)
            {
                AutoSize = false,
                Size = size,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            dropDown.Items.Add(host);
            dropDown.Size = new Size(size.Width + 2, size.Height + 2);
            accept = true;
            dropDown.Show(this, new Point(0, Height));
            if (!content.Focus())
            {
                content.SelectNextControl(null, true, true, true, false);
            }
        }

        public void ClosePopup() => CloseDropDown(true);

        public void CancelPopup() => CloseDropDown(false);

        /// <summary>The control to show in the popup and its size, or null to stay closed.</summary>
        internal abstract Control CreatePopup(out Size size);

        /// <summary>Takes the result after the popup has closed.</summary>
        internal abstract void PopupClosed(bool accepted);

        internal override EditorButton[] ShownButtons()
        {
            var buttons = base.ShownButtons();
            return buttons.Length > 0 ? buttons : new[] { new EditorButton(ButtonPredefines.Combo) };
        }

        internal override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            var dropButton = button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown ||
                button.Kind == ButtonPredefines.Down;
            // A click on the button that closed the popup must not open it again.
            if (dropButton && unchecked(Environment.TickCount - closedAt) > 300)
            {
                ShowPopup();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // Focus moving into the popup is not leaving the editor.
            if (content == null)
            {
                base.OnLeave(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                CancelPopup();
                dropDown.Dispose();
                dropDown = null;
            }

            base.Dispose(disposing);
        }

        private void CloseDropDown(bool keepResult)
        {
            if (content == null)
            {
                return;
            }

            accept = keepResult;
            var reason = keepResult ? ToolStripDropDownCloseReason.CloseCalled : ToolStripDropDownCloseReason.Keyboard;
            if (Dismiss != null)
            {
                Dismiss.Invoke(dropDown, new object[] { reason });
            }
            else
            {
                dropDown.Close(reason);
            }
        }

        private void OnDropDownClosed(ToolStripDropDownCloseReason reason)
        {
            if (content == null)
            {
                return;
            }

            closedAt = Environment.TickCount;
            dropDown.Items.Remove(host);
            if (content.Parent != null)
            {
                content.Parent.Controls.Remove(content);
            }

            host = null;
            content = null;
            var accepted = accept && reason != ToolStripDropDownCloseReason.Keyboard;
            // Give the keyboard back to this window unless another program took it.
            if (!Disposing && !IsDisposed && reason != ToolStripDropDownCloseReason.AppFocusChange)
            {
                FindForm()?.Activate();
                if (Box.CanFocus)
                {
                    Box.Focus();
                }
            }

            PopupClosed(accepted);
        }

        private sealed class PopupDropDown : ToolStripDropDown
        {
            private readonly PopupBaseEdit owner;

            public PopupDropDown(PopupBaseEdit owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if (keyData == Keys.Enter)
                {
                    owner.ClosePopup();
                    return true;
                }

                if (keyData == Keys.Escape)
                {
                    owner.CancelPopup();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }

    /// <summary>
    /// Shows Properties.PopupControl under the editor. Before opening it raises
    /// Properties.QueryPopUp and after closing Properties.QueryResultValue, whose Value becomes
    /// the EditValue; both with this editor as sender.
    /// </summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit() : this(new RepositoryItemPopupContainerEdit())
        {
        }

        internal PopupContainerEdit(RepositoryItemPopupContainerEdit properties) : base(properties)
        {
        }

        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        internal override Control CreatePopup(out Size size)
        {
            size = Size.Empty;
            var query = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, query);
            var control = Properties.PopupControl;
            if (query.Cancel || control == null)
            {
                return null;
            }

            var width = Properties.PopupWidthMode == PopupWidthMode.UseEditorWidth ? Width
                : Properties.PopupWidthMode == PopupWidthMode.ContentWidth ? control.Width
                : Math.Max(Width, control.Width);
            var height = Properties.PopupFormSize.Height > 0 ? Properties.PopupFormSize.Height : control.Height;
            width = Math.Max(width, Math.Max(Properties.PopupFormMinSize.Width, control.MinimumSize.Width));
            height = Math.Max(height, Math.Max(Properties.PopupFormMinSize.Height, control.MinimumSize.Height));
            size = new Size(width, height);
            return control;
        }

        internal override void PopupClosed(bool accepted)
        {
            if (!accepted)
            {
                return;
            }

            var result = new QueryResultValueEventArgs(EditValue);
            Properties.RaiseQueryResultValue(this, result);
            SetEditValue(result.Value, false);
        }
    }

    /// <summary>The panel whose controls a PopupContainerEdit shows as its popup.</summary>
    public class PopupContainerControl : Panel
    {
        public PopupContainerControl()
        {
            BorderStyle = BorderStyle.None;
        }

        public PopupContainerProperties PopupContainerProperties { get; } = new PopupContainerProperties();
    }

    public class PopupContainerProperties
    {
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
    }

    /// <summary>
    /// A drop-down of check boxes, one per item; EditValue is the combined value of the checked
    /// items, of the flags enum given to SetFlags or an int like the value it was given.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private CheckedListBox list;

        public CheckedComboBoxEdit() : this(new RepositoryItemCheckedComboBoxEdit())
        {
        }

        internal CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit properties) : base(properties)
        {
        }

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        internal override bool TextLocked => true;

        protected override void ShowEditValue() => ShowText(Properties.GetDisplayText(EditValue));

        internal override Control CreatePopup(out Size size)
        {
            var bits = RepositoryItemCheckedComboBoxEdit.ToBits(EditValue);
            list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false };
            foreach (var item in Properties.Items)
            {
                list.Items.Add(item, RepositoryItemCheckedComboBoxEdit.IsChecked(item, bits));
            }

            var rows = Math.Max(1, Math.Min(12, Properties.Items.Count));
            size = new Size(Math.Max(Width, 120), rows * list.ItemHeight + 6);
            return list;
        }

        internal override void PopupClosed(bool accepted)
        {
            var shown = list;
            list = null;
            if (!accepted || shown == null)
            {
                shown?.Dispose();
                return;
            }

            long bits = 0;
            for (var i = 0; i < shown.Items.Count; i++)
            {
                if (shown.GetItemChecked(i))
                {
                    bits |= RepositoryItemCheckedComboBoxEdit.ToBits(((CheckedListBoxItem)shown.Items[i]).Value);
                }
            }

            shown.Dispose();
            SetEditValue(Properties.FromBits(bits, EditValue), false);
        }
    }

    /// <summary>A combo box over Properties.Items; EditValue is the selected item or the typed text.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox();
        private bool showing;
        private int lastIndex = -1;

        public ComboBoxEdit() : this(new RepositoryItemComboBox())
        {
        }

        internal ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
        {
            combo.SelectedIndexChanged += (sender, e) =>
            {
                if (!showing)
                {
                    SetEditValue(combo.SelectedIndex >= 0 ? Properties.Items[combo.SelectedIndex] : null, true);
                }
            };
            combo.TextChanged += (sender, e) =>
            {
                if (!showing && combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0)
                {
                    SetEditValue(combo.Text, true);
                }
            };
            SetInner(combo);
            ApplyProperties();
        }

        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        /// <summary>The item that matches the value, as RepositoryItem.SameValue compares them.</summary>
        public int SelectedIndex
        {
            get
            {
                var items = Properties.Items;
                for (var i = 0; i < items.Count; i++)
                {
                    if (RepositoryItem.SameValue(items[i], EditValue))
                    {
                        return i;
                    }
                }

                return -1;
            }

            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem
        {
            get => SelectedIndex >= 0 ? EditValue : null;
            set => EditValue = value;
        }

        protected override string GetText() => combo.Text;

        protected override void ApplyProperties()
        {
            showing = true;
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly
                ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Enabled = !Properties.ReadOnly;
            combo.BeginUpdate();
            combo.Items.Clear();
            foreach (var item in Properties.Items)
            {
                combo.Items.Add(item ?? "");
            }

            combo.EndUpdate();
            showing = false;
            ShowEditValue();
            lastIndex = SelectedIndex;
        }

        protected override void ShowEditValue()
        {
            showing = true;
            var index = SelectedIndex;
            if (combo.SelectedIndex != index)
            {
                combo.SelectedIndex = index;
            }

            if (index < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown)
            {
                combo.Text = Properties.GetDisplayText(EditValue);
            }

            showing = false;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A drop-down list over the rows of Properties.DataSource showing their DisplayMember;
    /// EditValue is the ValueMember of the chosen row.
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private System.Collections.IList rows = new object[0];
        private bool showing;

        public LookUpEdit() : this(new RepositoryItemLookUpEdit())
        {
        }

        internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties)
        {
            combo.SelectedIndexChanged += (sender, e) =>
            {
                if (!showing && combo.SelectedIndex >= 0 && combo.SelectedIndex < rows.Count)
                {
                    SetEditValue(Properties.GetRowValue(rows[combo.SelectedIndex]), true);
                }
            };
            SetInner(combo);
            ApplyProperties();
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override string GetText() => Properties.GetDisplayText(EditValue);

        protected override void ApplyProperties()
        {
            showing = true;
            combo.Enabled = !Properties.ReadOnly;
            rows = Properties.GetRows();
            combo.BeginUpdate();
            combo.Items.Clear();
            foreach (var row in rows)
            {
                combo.Items.Add(Properties.GetRowText(row));
            }

            combo.EndUpdate();
            showing = false;
            ShowEditValue();
        }

        protected override void ShowEditValue()
        {
            showing = true;
            var index = Properties.IndexOfValue(rows, EditValue);
            if (combo.SelectedIndex != index)
            {
                combo.SelectedIndex = index;
            }

            showing = false;
        }
    }

    /// <summary>A number editor on a NumericUpDown; EditValue and Value are decimals.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly SpinBox spin;
        private bool showing;

        public SpinEdit() : this(new RepositoryItemSpinEdit())
        {
        }

        internal SpinEdit(RepositoryItemSpinEdit properties) : base(properties)
        {
            InitEditValue(0m);
            spin = new SpinBox(this) { Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
            spin.ValueChanged += (sender, e) =>
            {
                if (!showing)
                {
                    SetEditValue(spin.Value, true);
                }
            };
            SetInner(spin);
        }

        public event EventHandler ValueChanged;

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get => (decimal)EditValue;
            set => EditValue = value;
        }

        protected override string GetText() => spin.Text;

        protected override object ConvertEditValue(object value)
        {
            decimal number;
            try
            {
                number = value == null || value is DBNull || (value is string s && s.Trim().Length == 0)
                    ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                number = 0m;
            }

            if (!Properties.IsFloatValue)
            {
                number = Math.Round(number);
            }

            return Properties.Limit(number);
        }

        protected override void ApplyProperties()
        {
            spin.Locked = Properties.ReadOnly;
            spin.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            spin.TextAlign = TextEdit.ToAlignment(Properties.Appearance.TextOptions.HAlignment);
            ApplyAppearance(spin);
            var limited = Properties.Limit(Value);
            if (limited != Value)
            {
                Value = limited;
            }
        }

        protected override void ShowEditValue()
        {
            showing = true;
            if (spin.Value != Value)
            {
                spin.Value = Value;
            }

            spin.ShowText();
            showing = false;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private sealed class SpinBox : NumericUpDown
        {
            private readonly SpinEdit owner;

            public SpinBox(SpinEdit owner)
            {
                this.owner = owner;
            }

            /// <summary>Set while read-only: the arrows do nothing.</summary>
            public bool Locked { get; set; }

            public override void UpButton()
            {
                if (!Locked)
                {
                    base.UpButton();
                }
            }

            public override void DownButton()
            {
                if (!Locked)
                {
                    base.DownButton();
                }
            }

            public void ShowText() => UpdateEditText();

            protected override void UpdateEditText()
            {
                var properties = owner?.Properties;
                if (properties == null)
                {
                    base.UpdateEditText();
                    return;
                }

                var format = properties.DisplayFormat;
                if (properties.ReadOnly && !string.IsNullOrEmpty(format.FormatString))
                {
                    Text = format.GetDisplayText(Value);
                }
                else
                {
                    Text = Value.ToString(properties.IsFloatValue ? "0.##########" : "0", CultureInfo.CurrentCulture);
                }
            }
        }
    }

    /// <summary>A check box editor; EditValue is Checked.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new PlainCheckBox();
        private bool showing;

        public CheckEdit() : this(new RepositoryItemCheckEdit())
        {
        }

        internal CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            InitEditValue(false);
            box.CheckedChanged += (sender, e) =>
            {
                if (!showing)
                {
                    SetEditValue(box.Checked, true);
                }
            };
            SetInner(box);
            ApplyProperties();
        }

        public event EventHandler CheckedChanged;

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get => (bool)EditValue;
            set => EditValue = value;
        }

        public override string Text
        {
            get => Properties?.Caption ?? base.Text;
            set
            {
                if (Properties == null)
                {
                    base.Text = value;
                    return;
                }

                Properties.Caption = value;
            }
        }

        protected override object ConvertEditValue(object value)
        {
            try
            {
                return value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        protected override void ApplyProperties()
        {
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            ApplyAppearance(box);
        }

        protected override void ShowEditValue()
        {
            showing = true;
            box.Checked = Checked;
            showing = false;
        }

        protected override void OnEditValueChanged()
        {
            // The caption colour may have been changed together with the value.
            ApplyAppearance(box);
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        private sealed class PlainCheckBox : CheckBox
        {
            public PlainCheckBox()
            {
                // Without a back buffer, as for SimpleButton.
                SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            }
        }
    }

    /// <summary>
    /// A slider on a TrackBar, with Properties.Labels drawn under it when ShowLabels is set.
    /// Value and EditValue are ints kept within Minimum and Maximum.
    /// </summary>
    public class TrackBarControl : BaseEdit
    {
        private const int LabelHeight = 16;
        private readonly TrackBar bar = new TrackBar { AutoSize = false, TickStyle = TickStyle.BottomRight };
        private bool showing;

        public TrackBarControl() : this(new RepositoryItemTrackBar())
        {
        }

        internal TrackBarControl(RepositoryItemTrackBar properties) : base(properties)
        {
            InitEditValue(0);
            SetStyle(ControlStyles.ResizeRedraw, true);
            bar.ValueChanged += (sender, e) =>
            {
                if (!showing)
                {
                    SetEditValue(bar.Value, true);
                }
            };
            SetInner(bar);
            bar.Dock = DockStyle.Top;
            ApplyProperties();
        }

        public event EventHandler ValueChanged;

        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;

        public int Value
        {
            get => (int)EditValue;
            set => EditValue = value;
        }

        public int Minimum
        {
            get => Properties.Minimum;
            set => Properties.Minimum = value;
        }

        public int Maximum
        {
            get => Properties.Maximum;
            set => Properties.Maximum = value;
        }

        public int SmallChange
        {
            get => Properties.SmallChange;
            set => Properties.SmallChange = value;
        }

        public int LargeChange
        {
            get => Properties.LargeChange;
            set => Properties.LargeChange = value;
        }

        public int TickFrequency
        {
            get => Properties.TickFrequency;
            set => Properties.TickFrequency = value;
        }

        public TrackBarLabelCollection Labels => Properties.Labels;

        protected override Size DefaultSize => new Size(200, 45);

        protected override object ConvertEditValue(object value)
        {
            int number;
            try
            {
                number = value == null || value is DBNull ? Properties.Minimum
                    : Convert.ToInt32(value, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                number = Properties.Minimum;
            }

            return Properties.Limit(number);
        }

        protected override void ApplyProperties()
        {
            showing = true;
            bar.SetRange(Properties.Minimum, Properties.Maximum);
            bar.SmallChange = Math.Max(0, Properties.SmallChange);
            bar.LargeChange = Math.Max(0, Properties.LargeChange);
            bar.TickFrequency = Math.Max(1, Properties.TickFrequency);
            bar.Enabled = !Properties.ReadOnly;
            showing = false;
            LayoutBar();
            Invalidate();
            var limited = Properties.Limit(Value);
            if (limited != Value)
            {
                Value = limited;
            }
            else
            {
                ShowEditValue();
            }
        }

        protected override void ShowEditValue()
        {
            showing = true;
            var value = Properties.Limit(Value);
            if (bar.Value != value)
            {
                bar.Value = value;
            }

            showing = false;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutBar();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Properties.ShowLabels || Properties.Labels.Count == 0)
            {
                return;
            }

            var range = Math.Max(1, Properties.Maximum - Properties.Minimum);
            var font = Properties.LabelAppearance.Font ?? Font;
            // The thumb travels between about 12 pixels in from each end.
            var track = Math.Max(1, Width - 24);
            using (var brush = new SolidBrush(ForeColor))
            {
                foreach (var label in Properties.Labels)
                {
                    if (string.IsNullOrEmpty(label.Label))
                    {
                        continue;
                    }

                    var x = 12 + (float)(label.Value - Properties.Minimum) * track / range;
                    var size = e.Graphics.MeasureString(label.Label, font);
                    x = Math.Max(0, Math.Min(Width - size.Width, x - size.Width / 2));
                    e.Graphics.DrawString(label.Label, font, brush, x, Height - LabelHeight);
                }
            }
        }

        private void LayoutBar()
        {
            var labels = Properties.ShowLabels && Properties.Labels.Count > 0;
            bar.Height = Math.Max(20, labels ? Height - LabelHeight : Height);
        }
    }

    /// <summary>A bar filled to EditValue between Properties.Minimum and Maximum, with the percentage as title.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : this(new RepositoryItemProgressBar())
        {
        }

        internal ProgressBarControl(RepositoryItemProgressBar properties) : base(properties)
        {
            InitEditValue(0);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        protected override string GetText() => Properties.ShowTitle ? $"{Percent()}%" : "";

        protected override object ConvertEditValue(object value)
        {
            int number;
            try
            {
                number = value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                number = 0;
            }

            return Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, number));
        }

        protected override void ShowEditValue() => Invalidate();

        protected override void ApplyProperties() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            var bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.Clear(SystemColors.Window);
            var filled = (int)Math.Round((bounds.Width - 2) * Percent() / 100.0);
            using (var brush = new SolidBrush(Color.FromArgb(92, 152, 220)))
            {
                e.Graphics.FillRectangle(brush, 1, 1, filled, bounds.Height - 1);
            }

            e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
            if (Properties.ShowTitle)
            {
                TextRenderer.DrawText(e.Graphics, GetText(), Font, bounds, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        private int Percent()
        {
            var range = Properties.Maximum - Properties.Minimum;
            return range <= 0 ? 0 : (int)((long)((int)EditValue - Properties.Minimum) * 100 / range);
        }
    }
}
