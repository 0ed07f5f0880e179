// Stand-in for the UI library the programs use (not available here): the shared appearance,
// format and repository-item base types. Styling members are accepted and ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return $"{value}";
            var format = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(Format, format, value); }
            catch (FormatException) { return $"{value}"; }
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus, Redo, Undo, Search, Clear, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>
        /// Whether a text fits the mask: a RegEx mask must match it whole; in a Simple mask each 0
        /// is one digit and any other character stands for itself. Other kinds take any text.
        /// </summary>
        internal bool Fits(string text)
        {
            switch (MaskType)
            {
                case MaskType.RegEx:
                    return Regex.IsMatch(text, $"^(?:{EditMask})$");
                case MaskType.Simple:
                    var pattern = string.Concat(EditMask.Select(c => c == '0' ? "[0-9]" : Regex.Escape($"{c}")));
                    return Regex.IsMatch(text, $"^{pattern}$");
                default:
                    return true;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;

    /// <summary>
    /// Settings of an editor that grids, bars and standalone editors share. CreateEditor gives the
    /// control that edits a value with these settings.
    /// </summary>
    public partial class RepositoryItem : Component
    {
        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        private bool readOnly;

        /// <summary>Editors made from this item follow a change at once.</summary>
        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                OnPropertiesChanged();
            }
        }

        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);

        /// <summary>Text a cell shows for a value when no editor is open.</summary>
        public virtual string GetDisplayText(object value) => DisplayFormat.GetDisplayText(value);
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }
}
