// Stand-in for the UI library the programs use (not available here): the ribbon window, ribbon
// and status bar. The ribbon shows its pages as tabs and each page group as a box holding a tool
// strip with the group's links. Styling members are accepted and ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, TabletOffice, OfficeUniversal }
    public enum RibbonMdiMergeStyle { Default, OnlyWhenMaximized, Always, Never }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    public class RibbonFormIconOptions
    {
        private readonly Form owner;

        internal RibbonFormIconOptions(Form owner)
        {
            this.owner = owner;
        }

        public Icon Icon
        {
            get => owner.Icon;
            set
            {
                if (value != null) owner.Icon = value;
            }
        }
    }

    public class RibbonForm : Form
    {
        public RibbonForm()
        {
            IconOptions = new RibbonFormIconOptions(this);
        }

        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonFormIconOptions IconOptions { get; }
    }

    public class RibbonPage
    {
        private string text = "";

        public RibbonPage()
        {
            Groups.Added = group => group.Page = this;
            Groups.Changed = () => Ribbon?.Rebuild();
        }

        public string Name { get; set; } = "";

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                if (TabPage != null) TabPage.Text = text;
            }
        }

        public BarsCollection<RibbonPageGroup> Groups { get; } = new BarsCollection<RibbonPageGroup>();

        internal RibbonControl Ribbon { get; set; }
        internal TabPage TabPage { get; set; }
    }

    public class RibbonPageGroup
    {
        private string text = "";
        private bool visible = true;

        public RibbonPageGroup()
        {
            ItemLinks.Changed = () => Page?.Ribbon?.Rebuild();
        }

        public string Name { get; set; } = "";

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                if (Box != null) Box.Text = text;
            }
        }

        /// <summary>Shows or hides the group's box on its page.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (Box != null) Box.Visible = value;
            }
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }

        internal RibbonPage Page { get; set; }
        internal GroupBox Box { get; set; }
    }

    /// <summary>
    /// The ribbon: a strip at the top of the form whose tabs are the pages. The tabs are built
    /// when the control gets its handle and again whenever pages, groups or links change.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly List<BarItemView> views = new List<BarItemView>();
        private string applicationCaption = "";
        private bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(tabs);
            Pages.Added = page => page.Ribbon = this;
            Pages.Changed = Rebuild;
            ExpandCollapseItem = new BarButtonItem();
            SearchEditItem = new BarEditItem();
        }

        protected override Size DefaultSize => new Size(800, 150);

        public BarsCollection<RibbonPage> Pages { get; } = new BarsCollection<RibbonPage>();
        public BarsCollection<BarItem> Items { get; } = new BarsCollection<BarItem>();
        public BarsCollection<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } =
            new BarsCollection<XtraEditors.Repository.RepositoryItem>();
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public ImageCollection Images { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AutoSizeItems { get; set; }
        public int MaxItemId { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        /// <summary>Shown as the title of the form that holds the ribbon.</summary>
        public string ApplicationCaption
        {
            get => applicationCaption;
            set
            {
                applicationCaption = value ?? "";
                ShowCaption();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ShowCaption();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            built = true;
            Rebuild();
        }

        private void ShowCaption()
        {
            var form = FindForm();
            if (form != null && applicationCaption.Length > 0) form.Text = applicationCaption;
        }

        internal void Rebuild()
        {
            if (!built) return;
            var selected = tabs.SelectedIndex;
            foreach (var view in views)
            {
                view.Detach();
            }
            views.Clear();
            foreach (var old in tabs.TabPages.Cast<TabPage>().ToList())
            {
                tabs.TabPages.Remove(old);
                old.Dispose();
            }
            var height = Math.Max(60, Height - 40);
            foreach (var page in Pages)
            {
                var tabPage = new TabPage(page.Text);
                page.TabPage = tabPage;
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups)
                {
                    flow.Controls.Add(BuildGroup(group, height));
                }
                tabPage.Controls.Add(flow);
                tabs.TabPages.Add(tabPage);
            }
            if (selected >= 0 && selected < tabs.TabPages.Count) tabs.SelectedIndex = selected;
        }

        private GroupBox BuildGroup(RibbonPageGroup group, int height)
        {
            var strip = new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden,
                CanOverflow = false,
                AutoSize = false,
                Dock = DockStyle.None,
                LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow,
                Font = Font
            };
            var stripHeight = height - 26;
            var links = group.ItemLinks.ToList();
            for (var index = 0; index < links.Count; index++)
            {
                var link = links[index];
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                if (link.Item is BarEditItem)
                {
                    // Edit items are stacked in columns of up to three rows.
                    var column = links.Skip(index).TakeWhile((l, i) => l.Item is BarEditItem && (i == 0 || !l.BeginGroup)).Take(3).ToList();
                    index += column.Count - 1;
                    strip.Items.Add(BuildEditColumn(column, strip.Font));
                    continue;
                }
                var view = link.Item.CreateView(link, BarHost.Ribbon, Images);
                views.Add(view);
                var item = view.Strip;
                item.Font = strip.Font;
                strip.Items.Add(item);
                var width = Math.Max(link.Item.LargeWidth, TextRenderer.MeasureText(item.Text, item.Font).Width + 10);
                if (item is ToolStripDropDownItem) width = Math.Max(width, item.GetPreferredSize(Size.Empty).Width + 8);
                item.AutoSize = false;
                item.Size = new Size(Math.Max(width, 48), stripHeight - 10);
            }
            // The strip widens until every item fits on it rather than in the overflow.
            strip.Size = new Size(strip.Items.Cast<ToolStripItem>().Sum(i => i.Width + i.Margin.Horizontal) + strip.Padding.Horizontal + 4, stripHeight);
            strip.PerformLayout();
            for (var tries = 0; tries < 20 && strip.Items.Cast<ToolStripItem>().Any(i => i.Placement != ToolStripItemPlacement.Main); tries++)
            {
                strip.Width += 8;
                strip.PerformLayout();
            }
            var box = new GroupBox { Text = group.Text, Visible = group.Visible };
            var boxWidth = Math.Max(strip.Width + 12, TextRenderer.MeasureText(group.Text, box.Font).Width + 20);
            box.Size = new Size(boxWidth, height);
            strip.Bounds = new Rectangle(6, 18, boxWidth - 12, stripHeight);
            box.Controls.Add(strip);
            group.Box = box;
            return box;
        }

        private ToolStripControlHost BuildEditColumn(List<BarItemLink> links, Font font)
        {
            var labelWidth = links.Max(l => TextRenderer.MeasureText(l.Item.Caption, font).Width) + 6;
            var column = new Panel();
            var top = 0;
            var width = 0;
            foreach (var link in links)
            {
                var view = ((BarEditItem)link.Item).CreateRowView(link, labelWidth);
                views.Add(view);
                view.Row.Location = new Point(0, top);
                column.Controls.Add(view.Row);
                top += view.Row.Height + 2;
                width = Math.Max(width, view.Row.Width);
            }
            column.Size = new Size(width, top);
            return new ToolStripControlHost(column) { AutoSize = false, Size = column.Size };
        }
    }

    /// <summary>A status strip at the bottom of the form that shows its links.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        private readonly List<BarItemView> views = new List<BarItemView>();
        private bool built;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            SizingGrip = false;
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ItemLinks.Changed = Rebuild;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            built = true;
            Rebuild();
        }

        private void Rebuild()
        {
            if (!built) return;
            // Right-aligned links are laid out from the right edge, so they go in reversed to keep
            // their order.
            var left = ItemLinks.Where(l => l.Item.Alignment != BarItemLinkAlignment.Right);
            var right = ItemLinks.Where(l => l.Item.Alignment == BarItemLinkAlignment.Right).Reverse();
            BarItem.FillStrip(Items, left, BarHost.Status, Ribbon?.Images, views);
            foreach (var link in right)
            {
                var view = link.Item.CreateView(link, BarHost.Status, Ribbon?.Images);
                views.Add(view);
                view.Strip.Alignment = ToolStripItemAlignment.Right;
                Items.Add(view.Strip);
                if (link.BeginGroup) Items.Add(new ToolStripSeparator { Alignment = ToolStripItemAlignment.Right });
            }
        }
    }
}
