// Stand-in for the UI library the programs use (not available here): the repository items, the
// settings of each editor kind. An item is shared by the editors made from it; CreateEditor gives
// one whose Properties is the item itself, so the item's events come from that editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : ISupportInitialize
    {
        /// <summary>Raised when a setting that an open editor shows has changed.</summary>
        internal event EventHandler PropertiesChanged;

        internal void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>A new editor of this item's kind whose Properties is this item.</summary>
        public virtual BaseEdit CreateEditor() => null;

        public void BeginInit()
        {
        }

        public void EndInit() => OnPropertiesChanged();

        /// <summary>Compares an edit value with a list value, allowing numbers, enums and text to match.</summary>
        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }

            if (a == null || b == null)
            {
                return false;
            }

            if (IsNumber(a) && IsNumber(b))
            {
                try
                {
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException)
                {
                    return false;
                }
            }

            return a is string || b is string ? $"{a}" == $"{b}" : false;
        }

        private static bool IsNumber(object value)
        {
            if (value is Enum)
            {
                return true;
            }

            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }

    public partial class RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() => new TextEdit(this);

        public override string GetDisplayText(object value)
        {
            var text = base.GetDisplayText(value);
            return PasswordChar != '\0' ? new string(PasswordChar, text.Length) : text;
        }
    }

    public partial class RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += (sender, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownItemHeight { get; set; }

        public override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue;
        private decimal maxValue;
        private bool isFloatValue = true;

        /// <summary>Lowest value; with MaxValue also 0 there is no limit.</summary>
        public decimal MinValue
        {
            get => minValue;
            set
            {
                minValue = value;
                OnPropertiesChanged();
            }
        }

        public decimal MaxValue
        {
            get => maxValue;
            set
            {
                maxValue = value;
                OnPropertiesChanged();
            }
        }

        public bool IsFloatValue
        {
            get => isFloatValue;
            set
            {
                isFloatValue = value;
                OnPropertiesChanged();
            }
        }

        public override BaseEdit CreateEditor() => new SpinEdit(this);

        internal decimal Limit(decimal value)
        {
            if (minValue == 0 && maxValue == 0)
            {
                return value;
            }

            return Math.Max(minValue, Math.Min(Math.Max(minValue, maxValue), value));
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";

        public string Caption
        {
            get => caption;
            set
            {
                caption = value ?? "";
                OnPropertiesChanged();
            }
        }

        public override BaseEdit CreateEditor() => new CheckEdit(this);
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                OnPropertiesChanged();
            }
        }

        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public bool PopupSizeable { get; set; } = true;
        public int DropDownItemHeight { get; set; }
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();

        public override string GetDisplayText(object value)
        {
            var rows = GetRows();
            var index = IndexOfValue(rows, value);
            return index >= 0 ? GetRowText(rows[index]) : NullText;
        }

        /// <summary>The rows of DataSource: a list, a list source or any sequence.</summary>
        internal IList GetRows()
        {
            switch (dataSource)
            {
                case null:
                    return new object[0];
                case IListSource source:
                    return source.GetList() ?? new object[0];
                case IList list:
                    return list;
                case IEnumerable sequence:
                    return sequence.Cast<object>().ToList();
                default:
                    return new object[0];
            }
        }

        internal object GetRowValue(object row) => GetMember(row, ValueMember);

        internal string GetRowText(object row) => $"{GetMember(row, DisplayMember)}";

        internal int IndexOfValue(IList rows, object value)
        {
            if (value == null)
            {
                return -1;
            }

            for (var i = 0; i < rows.Count; i++)
            {
                if (SameValue(GetRowValue(rows[i]), value))
                {
                    return i;
                }
            }

            return -1;
        }

        private static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return row;
            }

            var property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property != null ? property.GetValue(row) : row;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        /// <summary>Raised before the popup opens (sender = the editor); Cancel keeps it closed.</summary>
        public event CancelEventHandler QueryPopUp;

        /// <summary>Raised when the popup closes with a result (sender = the editor); Value becomes the EditValue.</summary>
        public event QueryResultValueEventHandler QueryResultValue;

        public PopupContainerControl PopupControl { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }

        public override BaseEdit CreateEditor() => new PopupContainerEdit(this);

        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);

        internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) => QueryResultValue?.Invoke(sender, e);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        /// <summary>The enum type given to SetFlags, or null.</summary>
        internal Type FlagsType { get; private set; }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();

        public override BaseEdit CreateEditor() => new CheckedComboBoxEdit(this);

        /// <summary>Fills the items with the non-zero values of a flags enum, captioned by their Description.</summary>
        public void SetFlags(Type enumType)
        {
            FlagsType = enumType;
            Items.Clear();
            foreach (var name in Enum.GetNames(enumType))
            {
                var value = Enum.Parse(enumType, name);
                if (Convert.ToInt64(value) == 0)
                {
                    continue;
                }

                var field = enumType.GetField(name);
                var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                Items.Add(new CheckedListBoxItem(value, attribute?.Description ?? name));
            }

            OnPropertiesChanged();
        }

        public override string GetDisplayText(object value)
        {
            var bits = ToBits(value);
            var names = Items.Where(item => IsChecked(item, bits)).Select(item => item.ToString()).ToList();
            return names.Count > 0 ? string.Join(", ", names) : NullText;
        }

        internal static long ToBits(object value)
        {
            if (value == null || value is DBNull)
            {
                return 0;
            }

            try
            {
                return value is string text ? long.Parse(text) : Convert.ToInt64(value);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException)
            {
                return 0;
            }
        }

        internal static bool IsChecked(CheckedListBoxItem item, long bits)
        {
            var bit = ToBits(item.Value);
            return bit != 0 && (bits & bit) == bit;
        }

        /// <summary>The combined value, of the enum type when the previous value was not a number.</summary>
        internal object FromBits(long bits, object previous)
        {
            if (FlagsType == null || (previous != null && !(previous is Enum)))
            {
                return previous is long ? (object)bits : (int)bits;
            }

            return Enum.ToObject(FlagsType, bits);
        }
    }

    /// <summary>What the track bar and the progress bar share: a range from Minimum to Maximum.</summary>
    public abstract class RepositoryItemRange : RepositoryItem
    {
        private int minimum;
        private int maximum;

        internal RepositoryItemRange(int maximum)
        {
            this.maximum = maximum;
        }

        /// <summary>Lowest value; a Minimum above Maximum raises Maximum to it.</summary>
        public int Minimum
        {
            get => minimum;
            set
            {
                minimum = value;
                maximum = Math.Max(maximum, value);
                OnPropertiesChanged();
            }
        }

        /// <summary>Highest value; a Maximum below Minimum lowers Minimum to it.</summary>
        public int Maximum
        {
            get => maximum;
            set
            {
                maximum = value;
                minimum = Math.Min(minimum, value);
                OnPropertiesChanged();
            }
        }
    }

    public class RepositoryItemTrackBar : RepositoryItemRange
    {
        private int smallChange = 1;
        private int largeChange = 5;
        private int tickFrequency = 1;
        private bool showLabels;

        public RepositoryItemTrackBar()
            : base(10)
        {
            Labels.Changed += (sender, e) => OnPropertiesChanged();
        }

        public int SmallChange
        {
            get => smallChange;
            set
            {
                smallChange = value;
                OnPropertiesChanged();
            }
        }

        public int LargeChange
        {
            get => largeChange;
            set
            {
                largeChange = value;
                OnPropertiesChanged();
            }
        }

        public int TickFrequency
        {
            get => tickFrequency;
            set
            {
                tickFrequency = value;
                OnPropertiesChanged();
            }
        }

        public bool ShowLabels
        {
            get => showLabels;
            set
            {
                showLabels = value;
                OnPropertiesChanged();
            }
        }

        public bool ShowLabelsForHiddenTicks { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();

        public override BaseEdit CreateEditor() => new TrackBarControl(this);

        internal int Limit(int value) => Math.Max(Minimum, Math.Min(Maximum, value));
    }

    public class RepositoryItemProgressBar : RepositoryItemRange
    {
        private bool showTitle;

        public RepositoryItemProgressBar()
            : base(100)
        {
        }

        public int Step { get; set; } = 10;

        /// <summary>Shows the position as a percentage over the bar.</summary>
        public bool ShowTitle
        {
            get => showTitle;
            set
            {
                showTitle = value;
                OnPropertiesChanged();
            }
        }

        public override BaseEdit CreateEditor() => new ProgressBarControl(this);
    }

    /// <summary>A caption shown under a track bar at a value.</summary>
    public class TrackBarLabel
    {
        public TrackBarLabel()
        {
        }

        public TrackBarLabel(string label, int value)
        {
            Label = label;
            Value = value;
        }

        public string Label { get; set; } = "";
        public int Value { get; set; }
    }

    public class TrackBarLabelCollection : ChangeNotifyingCollection<TrackBarLabel>
    {
        public void AddRange(TrackBarLabel[] labels)
        {
            AddItems(labels);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A collection that tells (Changed) of each change, once for a whole range added.</summary>
    public abstract class ChangeNotifyingCollection<T> : Collection<T>
    {
        internal ChangeNotifyingCollection()
        {
        }

        internal event EventHandler Changed;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private protected void AddItems(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
            }

            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The items of a combo box editor.</summary>
    public class ComboBoxItemCollection : ChangeNotifyingCollection<object>
    {
        public void AddRange(ICollection items)
        {
            AddItems(items.Cast<object>());
        }
    }

    /// <summary>One choice of a checked combo box: a value and its caption.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }

        public override string ToString() => string.IsNullOrEmpty(Description) ? $"{Value}" : Description;
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
    }

    /// <summary>A column of a lookup editor's drop-down; the stand-in shows only the display member.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
            SortOrder = sortOrder;
            AllowSort = allowSort;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value)
        {
            Value = value;
        }

        /// <summary>The value the editor takes; starts as its current EditValue.</summary>
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
