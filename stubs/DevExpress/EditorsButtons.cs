// Stand-in for the UI library the programs use (not available here): buttons, labels and the
// separator line. Images come from an image, or from an image list or collection by index.
// Styling settings are accepted and ignored.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum ImageAlignToText { None, LeftCenter, RightCenter }

    public enum ImageLocation { Default, AboveText }

    public enum Alignment { Default, Near, Center, Far }

    internal static class ImageLookup
    {
        /// <summary>The image at an index of an ImageList, an image collection or a list of images.</summary>
        public static Image Find(object images, int index)
        {
            if (images == null || index < 0)
            {
                return null;
            }

            if (images is ImageList imageList)
            {
                return index < imageList.Images.Count ? imageList.Images[index] : null;
            }

            if (images is ImageCollection collection)
            {
                return collection.Images.GetArt(index);
            }

            return images is IList list && index < list.Count ? list[index] as Image : null;
        }
    }

    /// <summary>
    /// What the image options of buttons and labels share: an image, or an index into an image
    /// list or collection. Each setting tells the control (changed).
    /// </summary>
    public abstract class ImageOptionsBase
    {
        private readonly Action changed;
        private Image image;
        private int imageIndex = -1;
        private object images;

        internal ImageOptionsBase(Action changed)
        {
            this.changed = changed;
        }

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                changed();
            }
        }

        public int ImageIndex
        {
            get => imageIndex;
            set
            {
                imageIndex = value;
                changed();
            }
        }

        /// <summary>The ImageList or image collection that ImageIndex picks from.</summary>
        protected object ImageSource
        {
            get => images;
            set
            {
                images = value;
                changed();
            }
        }

        internal Image Resolve() => image ?? ImageLookup.Find(images, imageIndex);

        protected void OnChanged() => changed();
    }

    public class SimpleButtonImageOptions : ImageOptionsBase
    {
        private ImageLocation location;

        internal SimpleButtonImageOptions(Action changed)
            : base(changed)
        {
        }

        /// <summary>An ImageList or an image collection.</summary>
        public object ImageList
        {
            get => ImageSource;
            set => ImageSource = value;
        }

        public ImageLocation Location
        {
            get => location;
            set
            {
                location = value;
                OnChanged();
            }
        }

        /// <summary>Accepted; vector images are not drawn.</summary>
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>A push button with an optional image beside or above its text.</summary>
    public class SimpleButton : Button, IButtonControl
    {
        public SimpleButton()
        {
            // Without a back buffer: one left behind by a button never disposed can fail when
            // it is finalized at exit.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            ImageOptions = new SimpleButtonImageOptions(UpdateImage);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }

        /// <summary>Accepted and ignored; the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        public new int ImageIndex
        {
            get => ImageOptions.ImageIndex;
            set => ImageOptions.ImageIndex = value;
        }

        /// <summary>Raises Click, also while the button is hidden.</summary>
        public new void PerformClick() => OnClick(EventArgs.Empty);

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Font != null)
            {
                Font = Appearance.Font;
            }

            UpdateImage();
        }

        private void UpdateImage()
        {
            var image = ImageOptions.Resolve();
            Image = image;
            if (image == null)
            {
                TextImageRelation = TextImageRelation.Overlay;
                return;
            }

            var above = ImageOptions.Location == ImageLocation.AboveText;
            TextImageRelation = above ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            ImageAlign = above ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
            TextAlign = above ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
        }
    }

    /// <summary>
    /// A toggle button. Buttons with the same GroupIndex (0 or more) under one parent work as
    /// radio buttons: checking one unchecks the others, and a checked one stays checked when clicked.
    /// </summary>
    public class CheckButton : SimpleButton
    {
        private bool isChecked;

        public int GroupIndex { get; set; } = -1;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                {
                    return;
                }

                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                {
                    foreach (Control sibling in Parent.Controls)
                    {
                        if (sibling != this && sibling is CheckButton other && other.GroupIndex == GroupIndex)
                        {
                            other.Checked = false;
                        }
                    }
                }

                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = GroupIndex >= 0 || !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!isChecked)
            {
                return;
            }

            using (var fill = new SolidBrush(Color.FromArgb(60, SystemColors.Highlight)))
            using (var border = new Pen(SystemColors.Highlight, 2))
            {
                var bounds = new Rectangle(2, 2, Width - 5, Height - 5);
                pevent.Graphics.FillRectangle(fill, bounds);
                pevent.Graphics.DrawRectangle(border, bounds);
            }
        }
    }

    public class LabelControlImageOptions : ImageOptionsBase
    {
        internal LabelControlImageOptions(Action changed)
            : base(changed)
        {
        }

        /// <summary>An ImageList or an image collection.</summary>
        public object Images
        {
            get => ImageSource;
            set => ImageSource = value;
        }
    }

    /// <summary>A text label; with an image it draws the image and then the text beside it.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            // Without a back buffer, as for SimpleButton.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            ImageOptions = new LabelControlImageOptions(Invalidate);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelControlImageOptions ImageOptions { get; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public int IndentBetweenImageAndText { get; set; } = 3;

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyAppearance();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            ApplyAppearance();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Drawn here rather than by Label, which leaves out a line that is a little too high
            // for the label.
            var bounds = new Rectangle(Padding.Left, Padding.Top, Math.Max(0, Width - Padding.Horizontal),
                Math.Max(0, Height - Padding.Vertical));
            var image = ImageOptions.Resolve();
            if (image != null)
            {
                var imageRight = ImageAlignToText == ImageAlignToText.RightCenter;
                var x = imageRight ? bounds.Right - image.Width : bounds.X;
                e.Graphics.DrawImage(image, x, (Height - image.Height) / 2, image.Width, image.Height);
                var offset = image.Width + IndentBetweenImageAndText;
                bounds = imageRight
                    ? new Rectangle(bounds.X, bounds.Y, Math.Max(0, bounds.Width - offset), bounds.Height)
                    : new Rectangle(bounds.X + offset, bounds.Y, Math.Max(0, bounds.Width - offset), bounds.Height);
            }

            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding |
                (autoSizeMode == LabelAutoSizeMode.Vertical ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            if (image == null && TextAlign == ContentAlignment.MiddleCenter)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if (image == null && TextAlign == ContentAlignment.MiddleRight)
            {
                flags |= TextFormatFlags.Right;
            }

            TextRenderer.DrawText(e.Graphics, Text, Font, bounds, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }

        private void ApplyAppearance()
        {
            if (Appearance.Font != null && !Equals(Font, Appearance.Font))
            {
                Font = Appearance.Font;
            }

            if (!Appearance.ForeColor.IsEmpty)
            {
                ForeColor = Appearance.ForeColor;
            }

            switch (Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center:
                    TextAlign = ContentAlignment.MiddleCenter;
                    break;
                case HorzAlignment.Far:
                    TextAlign = ContentAlignment.MiddleRight;
                    break;
                default:
                    TextAlign = ContentAlignment.MiddleLeft;
                    break;
            }
        }
    }

    /// <summary>A plain line across the control.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        private Color lineColor = Color.Silver;
        private int lineThickness = 1;

        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        /// <summary>Accepted and ignored.</summary>
        public bool AutoSizeMode { get; set; }

        public Alignment LineAlignment { get; set; }

        public Orientation LineOrientation { get; set; }

        public Color LineColor
        {
            get => lineColor;
            set
            {
                lineColor = value;
                Invalidate();
            }
        }

        public int LineThickness
        {
            get => lineThickness;
            set
            {
                lineThickness = Math.Max(1, value);
                Invalidate();
            }
        }

        protected override Size DefaultSize => new Size(100, 20);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var vertical = LineOrientation == Orientation.Vertical;
            var room = vertical ? Width : Height;
            var offset = LineAlignment == Alignment.Near ? 0
                : LineAlignment == Alignment.Far ? room - lineThickness
                : (room - lineThickness) / 2;
            using (var brush = new SolidBrush(lineColor))
            {
                if (vertical)
                {
                    e.Graphics.FillRectangle(brush, offset, Padding.Top, lineThickness, Math.Max(0, Height - Padding.Vertical));
                }
                else
                {
                    e.Graphics.FillRectangle(brush, Padding.Left, offset, Math.Max(0, Width - Padding.Horizontal), lineThickness);
                }
            }
        }
    }
}
