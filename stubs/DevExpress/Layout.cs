// Stand-in for the UI library the programs use (not available here): the layout control. It
// places each item's control at the item's Location and Size inside its group, stretched with the
// control's size, draws group frames with captions and the items' texts beside their controls.
// Customization and styling settings are accepted and ignored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    /// <summary>An element of a layout: a group, a control item, an empty space or a separator.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2, 2, 2, 2);
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    /// <summary>A line between items.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator()
        {
            TextVisible = false;
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    /// <summary>A group of items, framed with its Text as caption while GroupBordersVisible.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A panel that lays out its Controls by the items of Root.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        // Room a framed group takes around its items: the sides and bottom, and the top with its caption.
        private const int GroupSide = 12;
        private const int GroupTop = 33;
        private const int RootIndent = 10;
        private readonly List<(Rectangle Bounds, BaseLayoutItem Item)> shown = new List<(Rectangle, BaseLayoutItem)>();
        private LayoutControlGroup root;
        private bool initializing;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                root = value;
                PerformLayout();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initializing || root == null)
            {
                return;
            }

            shown.Clear();
            var indent = !root.GroupBordersVisible && root.EnableIndentsWithoutBorders == DefaultBoolean.True ? RootIndent : 0;
            var client = ClientRectangle;
            var area = new Rectangle(client.X + indent, client.Y + indent, client.Width - 2 * indent, client.Height - 2 * indent);
            if (root.GroupBordersVisible)
            {
                shown.Add((client, root));
                area = GroupContent(client);
            }

            ArrangeItems(root, area);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var (bounds, item) in shown)
            {
                var font = item.AppearanceItemCaption.Font ?? Font;
                switch (item)
                {
                    case LayoutControlGroup group:
                        var frame = new Rectangle(bounds.X + 2, bounds.Y + 2, bounds.Width - 5, bounds.Height - 5);
                        e.Graphics.DrawRectangle(SystemPens.ControlDark, frame);
                        TextRenderer.DrawText(e.Graphics, group.Text, font, new Rectangle(frame.X + 8, frame.Y + 6, frame.Width - 16, 20),
                            ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                        e.Graphics.DrawLine(SystemPens.ControlLight, frame.X + 4, frame.Y + 26, frame.Right - 4, frame.Y + 26);
                        break;
                    case SimpleSeparator _:
                        e.Graphics.DrawLine(SystemPens.ControlDark, bounds.X, bounds.Y + bounds.Height / 2, bounds.Right, bounds.Y + bounds.Height / 2);
                        break;
                    case LayoutControlItem controlItem:
                        TextRenderer.DrawText(e.Graphics, controlItem.Text, font, bounds, ForeColor,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        break;
                }
            }
        }

        private static Rectangle GroupContent(Rectangle bounds)
        {
            return new Rectangle(bounds.X + GroupSide, bounds.Y + GroupTop,
                Math.Max(0, bounds.Width - 2 * GroupSide), Math.Max(0, bounds.Height - GroupTop - GroupSide));
        }

        /// <summary>Places a group's items in the area, scaling their designed positions to its size.</summary>
        private void ArrangeItems(LayoutControlGroup group, Rectangle area)
        {
            if (group.Items.Count == 0)
            {
                return;
            }

            var designWidth = Math.Max(1, group.Items.Max(i => i.Location.X + i.Size.Width));
            var designHeight = Math.Max(1, group.Items.Max(i => i.Location.Y + i.Size.Height));
            var scaleX = (double)area.Width / designWidth;
            var scaleY = (double)area.Height / designHeight;
            foreach (var item in group.Items)
            {
                var left = area.X + (int)Math.Round(item.Location.X * scaleX);
                var top = area.Y + (int)Math.Round(item.Location.Y * scaleY);
                var right = area.X + (int)Math.Round((item.Location.X + item.Size.Width) * scaleX);
                var bottom = area.Y + (int)Math.Round((item.Location.Y + item.Size.Height) * scaleY);
                Arrange(item, new Rectangle(left, top, right - left, bottom - top));
            }
        }

        private void Arrange(BaseLayoutItem item, Rectangle bounds)
        {
            switch (item)
            {
                case LayoutControlGroup group:
                    if (group.GroupBordersVisible)
                    {
                        shown.Add((bounds, group));
                        ArrangeItems(group, GroupContent(bounds));
                    }
                    else
                    {
                        ArrangeItems(group, bounds);
                    }

                    break;
                case SimpleSeparator _:
                    shown.Add((bounds, item));
                    break;
                case LayoutControlItem controlItem:
                    ArrangeControl(controlItem, bounds);
                    break;
            }
        }

        private void ArrangeControl(LayoutControlItem item, Rectangle bounds)
        {
            var inner = new Rectangle(
                bounds.X + item.Spacing.Left + item.Padding.Left,
                bounds.Y + item.Spacing.Top + item.Padding.Top,
                Math.Max(0, bounds.Width - item.Spacing.Left - item.Spacing.Right - item.Padding.Left - item.Padding.Right),
                Math.Max(0, bounds.Height - item.Spacing.Top - item.Spacing.Bottom - item.Padding.Top - item.Padding.Bottom));
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
            {
                var font = item.AppearanceItemCaption.Font ?? Font;
                var textSize = item.TextSize.Width > 0 ? item.TextSize : TextRenderer.MeasureText(item.Text, font);
                if (item.TextLocation == Locations.Top)
                {
                    shown.Add((new Rectangle(inner.X, inner.Y, inner.Width, textSize.Height), item));
                    inner = new Rectangle(inner.X, inner.Y + textSize.Height + 3, inner.Width, Math.Max(0, inner.Height - textSize.Height - 3));
                }
                else
                {
                    shown.Add((new Rectangle(inner.X, inner.Y, textSize.Width, inner.Height), item));
                    inner = new Rectangle(inner.X + textSize.Width + 12, inner.Y, Math.Max(0, inner.Width - textSize.Width - 12), inner.Height);
                }
            }

            if (item.Control != null && item.Control.Parent == this)
            {
                item.Control.Bounds = inner;
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control for a bound object's fields; here a plain layout control.</summary>
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }
}
