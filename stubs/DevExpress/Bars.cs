// Stand-in for the UI library the programs use (not available here): bar items, links, bar
// manager and popup menus, built on WinForms tool strip items. Styling members are accepted and
// ignored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class ItemCancelEventArgs : ItemClickEventArgs
    {
        public ItemCancelEventArgs(BarItem item, BarItemLink link, bool cancel) : base(item, link)
        {
            Cancel = cancel;
        }

        public bool Cancel { get; set; }
    }

    /// <summary>A list that tells its owner when entries come and go.</summary>
    public class BarsCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action<T> Removed;
        internal Action Changed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            var old = this[index];
            base.SetItem(index, item);
            Removed?.Invoke(old);
            Added?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            var old = this[index];
            base.RemoveItem(index);
            Removed?.Invoke(old);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            var old = this.ToList();
            base.ClearItems();
            foreach (var item in old)
            {
                Removed?.Invoke(item);
            }
            Changed?.Invoke();
        }
    }

    /// <summary>One place where an item is shown: a ribbon group, a menu or a status bar.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : BarsCollection<BarItemLink>
    {
        public BarItemLinkCollection()
        {
            Added = link => link.Item.Containers.Add(this);
            Removed = link => link.Item.Containers.Remove(this);
        }

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemImageOptions
    {
        private readonly BarItem owner;
        private Image image;
        private Image largeImage;
        private int imageIndex = -1;

        internal BarItemImageOptions(BarItem owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                owner.UpdateViews();
            }
        }

        public Image LargeImage
        {
            get => largeImage;
            set
            {
                largeImage = value;
                owner.UpdateViews();
            }
        }

        public int ImageIndex
        {
            get => imageIndex;
            set
            {
                imageIndex = value;
                owner.UpdateViews();
            }
        }

        public SvgImage SvgImage { get; set; }
    }

    internal enum BarHost { Ribbon, Menu, Status }

    /// <summary>The WinForms element that shows one link of an item.</summary>
    internal sealed class BarItemView
    {
        internal BarItemView(BarItem item, BarItemLink link, BarHost host, ImageCollection images)
        {
            Item = item;
            Link = link;
            Host = host;
            Images = images;
        }

        internal BarItem Item { get; }
        internal BarItemLink Link { get; }
        internal BarHost Host { get; }
        internal ImageCollection Images { get; }
        internal ToolStripItem Strip { get; set; }
        internal Label Label { get; set; }
        internal Control Editor { get; set; }
        internal Control Row { get; set; }

        internal void Detach() => Item.Views.Remove(this);
    }

    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;

        internal readonly List<BarItemView> Views = new List<BarItemView>();
        internal readonly List<BarItemLinkCollection> Containers = new List<BarItemLinkCollection>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        public string Caption
        {
            get => caption;
            set
            {
                caption = value ?? "";
                UpdateViews();
            }
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                UpdateViews();
            }
        }

        public object Tag { get; set; }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public int LargeWidth { get; set; }
        public int SmallWithTextWidth { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Acts as a user click: nothing happens while the item is disabled.</summary>
        public void PerformClick()
        {
            if (!Enabled) return;
            OnClick(Views.Select(v => v.Link).FirstOrDefault());
        }

        internal virtual void OnClick(BarItemLink link) => RaiseItemClick(link);

        internal void RaiseItemClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        internal BarItemView CreateView(BarItemLink link, BarHost host, ImageCollection images)
        {
            var view = new BarItemView(this, link, host, images);
            view.Strip = CreateStrip(view);
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        internal virtual ToolStripItem CreateStrip(BarItemView view)
        {
            ToolStripItem strip;
            switch (view.Host)
            {
                case BarHost.Ribbon:
                    strip = new ToolStripButton();
                    break;
                case BarHost.Menu:
                    strip = new ToolStripMenuItem();
                    break;
                default:
                    strip = new ToolStripStatusLabel();
                    break;
            }
            strip.Click += (s, e) => ClickFromView(view);
            return strip;
        }

        internal void ClickFromView(BarItemView view)
        {
            if (Enabled) OnClick(view.Link);
        }

        /// <summary>Shows the item's state in its views, on the thread that owns each view.</summary>
        internal void UpdateViews()
        {
            foreach (var view in Views.ToList())
            {
                var control = view.Row ?? view.Strip?.Owner;
                if (control != null && control.IsHandleCreated && control.InvokeRequired)
                {
                    control.BeginInvoke(new Action(() => UpdateView(view)));
                }
                else
                {
                    UpdateView(view);
                }
            }
        }

        internal virtual void UpdateView(BarItemView view)
        {
            var strip = view.Strip;
            if (strip == null) return;
            // The image goes first: the size is measured again when the text changes.
            strip.Image = GetImage(view);
            var large = view.Host == BarHost.Ribbon && !(strip is ToolStripLabel);
            strip.Text = large ? WrapCaption(Caption) : Caption;
            strip.Enabled = Enabled;
            if (large) strip.TextImageRelation = TextImageRelation.ImageAboveText;
        }

        /// <summary>Breaks a long caption of a large ribbon button at the space nearest its middle.</summary>
        private static string WrapCaption(string caption)
        {
            if (caption.Length <= 10) return caption;
            var middle = caption.Length / 2;
            var space = Enumerable.Range(0, caption.Length).Where(i => caption[i] == ' ')
                .OrderBy(i => Math.Abs(i - middle)).DefaultIfEmpty(-1).First();
            return space < 0 ? caption : caption.Substring(0, space) + "\n" + caption.Substring(space + 1);
        }

        internal Image GetImage(BarItemView view)
        {
            var image = view.Host == BarHost.Ribbon ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            return image ?? view.Images?.Images.GetArt(ImageIndex);
        }

        /// <summary>Fills a strip with the views of some links, separators where a group begins.</summary>
        internal static void FillStrip(ToolStripItemCollection items, IEnumerable<BarItemLink> links, BarHost host,
            ImageCollection images, List<BarItemView> views)
        {
            foreach (var view in views)
            {
                view.Detach();
            }
            views.Clear();
            foreach (var old in items.Cast<ToolStripItem>().ToList())
            {
                old.Dispose();
            }
            items.Clear();
            foreach (var link in links)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                var view = link.Item.CreateView(link, host, images);
                views.Add(view);
                items.Add(view.Strip);
            }
        }
    }

    public class BarBaseButtonItem : BarItem
    {
        public int GroupIndex { get; set; }
    }

    public class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }

        internal override ToolStripItem CreateStrip(BarItemView view)
        {
            if (ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null) return base.CreateStrip(view);
            ToolStripDropDownItem strip;
            if (view.Host == BarHost.Menu)
            {
                strip = new ToolStripMenuItem();
            }
            else if (ActAsDropDown)
            {
                strip = new ToolStripDropDownButton();
            }
            else
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => ClickFromView(view);
                strip = split;
            }
            var views = new List<BarItemView>();
            var popup = DropDownControl;
            FillStrip(strip.DropDownItems, popup.ItemLinks, BarHost.Menu, popup.Images, views);
            strip.DropDownOpening += (s, e) => FillStrip(strip.DropDownItems, popup.ItemLinks, BarHost.Menu, popup.Images, views);
            strip.Disposed += (s, e) => views.ForEach(v => v.Detach());
            return strip;
        }
    }

    /// <summary>
    /// A check button. Items with the same non-zero GroupIndex that are linked in the same menu,
    /// group or bar act as radio buttons.
    /// </summary>
    public class BarCheckItem : BarBaseButtonItem
    {
        private bool isChecked;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex != 0)
                {
                    var others = Containers.SelectMany(c => c).Select(l => l.Item).OfType<BarCheckItem>()
                        .Where(i => i != this && i.GroupIndex == GroupIndex).Distinct().ToList();
                    foreach (var other in others)
                    {
                        other.Checked = false;
                    }
                }
                UpdateViews();
            }
        }

        public bool BindableChecked { get => Checked; set => Checked = value; }

        internal override void OnClick(BarItemLink link)
        {
            Checked = GroupIndex != 0 || !Checked;
            RaiseItemClick(link);
        }

        internal override void UpdateView(BarItemView view)
        {
            base.UpdateView(view);
            switch (view.Strip)
            {
                case ToolStripMenuItem menuItem:
                    menuItem.Checked = Checked;
                    break;
                case ToolStripButton button:
                    button.Checked = Checked;
                    break;
            }
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateStrip(BarItemView view)
        {
            var strip = view.Host == BarHost.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
            strip.Click += (s, e) => ClickFromView(view);
            return strip;
        }
    }

    public class SkinRibbonGalleryBarItem : BarItem
    {
    }

    /// <summary>
    /// An item that edits a value with a repository item: a combo box, a spin box or a text box.
    /// EditValue holds the value whether or not the item is shown.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool updating;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }

        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                UpdateViews();
            }
        }

        /// <summary>Raised when the user starts editing or opens the drop-down list.</summary>
        public event ItemCancelEventHandler ShowingEditor;

        internal override ToolStripItem CreateStrip(BarItemView view)
        {
            var row = CreateRow(view, TextRenderer.MeasureText(Caption, SystemFonts.MenuFont).Width + 6);
            return new ToolStripControlHost(row) { AutoSize = false, Size = row.Size };
        }

        internal BarItemView CreateRowView(BarItemLink link, int labelWidth)
        {
            var view = new BarItemView(this, link, BarHost.Ribbon, null);
            CreateRow(view, labelWidth);
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        private Control CreateRow(BarItemView view, int labelWidth)
        {
            var editor = CreateEditor(view);
            editor.Width = EditWidth > 0 ? EditWidth : 100;
            var height = Math.Max(editor.Height, 22);
            var label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(0, 0, labelWidth, height) };
            editor.Location = new Point(labelWidth + 2, (height - editor.Height) / 2);
            var row = new Panel { Size = new Size(editor.Right, height + 2) };
            row.Controls.Add(label);
            row.Controls.Add(editor);
            view.Label = label;
            view.Editor = editor;
            view.Row = row;
            return row;
        }

        private Control CreateEditor(BarItemView view)
        {
            switch (Edit)
            {
                case RepositoryItemComboBox combo:
                {
                    var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
                    var fixedList = combo.TextEditStyle != TextEditStyles.Standard;
                    if (fixedList)
                    {
                        box.KeyPress += (s, e) => e.Handled = true;
                        box.KeyDown += (s, e) => e.SuppressKeyPress = e.KeyCode == Keys.Delete;
                    }
                    FillCombo(box, combo);
                    // The list follows the item's Items, so it holds them before its first opening and
                    // takes what a ShowingEditor handler puts there when it opens.
                    combo.Items.Changed += (s, e) =>
                    {
                        FillCombo(box, combo);
                        ShowValue(view);
                    };
                    box.DropDown += (s, e) =>
                    {
                        if (RaiseShowingEditor(view))
                        {
                            box.BeginInvoke(new Action(() => box.DroppedDown = false));
                        }
                    };
                    box.SelectedIndexChanged += (s, e) =>
                    {
                        if (box.SelectedIndex >= 0) SetValueFromView(view, box.SelectedItem);
                    };
                    if (!fixedList) box.TextChanged += (s, e) => SetValueFromView(view, box.Text);
                    return box;
                }
                case RepositoryItemSpinEdit spin:
                {
                    var unlimited = spin.MinValue == 0 && spin.MaxValue == 0;
                    var number = new NumericUpDown
                    {
                        Minimum = unlimited ? -1000000000m : spin.MinValue,
                        Maximum = unlimited ? 1000000000m : spin.MaxValue,
                        DecimalPlaces = spin.IsFloatValue ? 2 : 0
                    };
                    number.Enter += (s, e) => number.ReadOnly = RaiseShowingEditor(view);
                    number.ValueChanged += (s, e) => SetValueFromView(view, number.Value);
                    // Typed digits count at once: a click on a bar item does not take the focus,
                    // so the box would not validate its text before the click is handled.
                    number.TextChanged += (s, e) =>
                    {
                        if (decimal.TryParse(number.Text, out var typed) && typed >= number.Minimum && typed <= number.Maximum)
                            SetValueFromView(view, typed);
                    };
                    return number;
                }
                default:
                {
                    var text = new TextBox();
                    text.Enter += (s, e) => text.ReadOnly = RaiseShowingEditor(view);
                    // A text that does not fit the item's mask is not taken, and leaving the box
                    // shows the value again.
                    text.TextChanged += (s, e) =>
                    {
                        if (!(Edit is RepositoryItemTextEdit masked) || masked.Mask.Fits(text.Text))
                            SetValueFromView(view, text.Text);
                    };
                    text.Leave += (s, e) => ShowValue(view);
                    return text;
                }
            }
        }

        private static void FillCombo(ComboBox box, RepositoryItemComboBox combo)
        {
            box.BeginUpdate();
            box.Items.Clear();
            foreach (var item in combo.Items)
            {
                box.Items.Add(item);
            }
            box.EndUpdate();
        }

        /// <summary>Returns true when a handler cancelled the editing.</summary>
        private bool RaiseShowingEditor(BarItemView view)
        {
            var e = new ItemCancelEventArgs(this, view.Link, false);
            ShowingEditor?.Invoke(this, e);
            return e.Cancel;
        }

        private void SetValueFromView(BarItemView source, object value)
        {
            if (updating) return;
            editValue = value;
            foreach (var view in Views.Where(v => v != source).ToList())
            {
                UpdateView(view);
            }
        }

        internal override void UpdateView(BarItemView view)
        {
            if (view.Label != null) view.Label.Text = Caption;
            if (view.Editor != null) view.Editor.Enabled = Enabled;
            ShowValue(view);
        }

        private void ShowValue(BarItemView view)
        {
            updating = true;
            try
            {
                var text = $"{editValue}";
                switch (view.Editor)
                {
                    case ComboBox box:
                        var index = -1;
                        for (var i = 0; i < box.Items.Count && index < 0; i++)
                        {
                            if (Equals(box.Items[i], editValue) || $"{box.Items[i]}" == text) index = i;
                        }
                        box.SelectedIndex = index;
                        if (index < 0) box.Text = text;
                        break;
                    case NumericUpDown number:
                        if (decimal.TryParse(text, out var value))
                        {
                            number.Value = Math.Min(number.Maximum, Math.Max(number.Minimum, value));
                        }
                        break;
                    case TextBox textBox:
                        textBox.Text = text;
                        break;
                }
            }
            finally
            {
                updating = false;
            }
        }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    /// <summary>Holds the bars and items of a form. Its bars take no room.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarsCollection<Bar> Bars { get; } = new BarsCollection<Bar>();
        public BarsCollection<BarItem> Items { get; } = new BarsCollection<BarItem>();
        public BarsCollection<BarDockControl> DockControls { get; } = new BarsCollection<BarDockControl>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The place a manager's bars would dock at; it keeps a zero size.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            TabStop = false;
        }

        public BarManager Manager { get; set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, 0, 0, specified);
        }
    }

    /// <summary>A context menu of item links, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly List<BarItemView> views = new List<BarItemView>();
        private ContextMenuStrip menu;

        public PopupMenu()
        {
            LinksPersistInfo.Added = info => ItemLinks.Add(info.Item, info.BeginGroup);
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public string Name { get; set; } = "";
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarsCollection<LinkPersistInfo> LinksPersistInfo { get; } = new BarsCollection<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }

        internal ImageCollection Images => Ribbon?.Images;

        /// <summary>Shows the menu at a point in screen coordinates.</summary>
        public void ShowPopup(Point point)
        {
            if (menu == null) menu = new ContextMenuStrip();
            BarItem.FillStrip(menu.Items, ItemLinks, BarHost.Menu, Images, views);
            menu.Show(point);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                views.ForEach(v => v.Detach());
                menu?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Splash screens are not shown by the stand-in.</summary>
    public class SplashScreenManager : System.ComponentModel.Component
    {
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skins are not applied by the stand-in.</summary>
    public class UserLookAndFeel
    {
    }
}
