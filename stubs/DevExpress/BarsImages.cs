// Stand-in for the UI library the programs use (not available here): image collections. Art that
// is not available stays a blank placeholder.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image. The stand-in keeps where it came from but draws nothing.</summary>
    public class SvgImage
    {
        internal SvgImage(string source)
        {
            Source = source;
        }

        internal string Source { get; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>The stored images of an image collection.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>The images of an ImageCollection, by index.</summary>
    public class ImageCollectionImages
    {
        private readonly ImageCollection owner;
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();
        private readonly HashSet<Image> placeholders = new HashSet<Image>();

        internal ImageCollectionImages(ImageCollection owner)
        {
            this.owner = owner;
        }

        public int Count => images.Count;

        /// <summary>The image at the index, or null when there is none.</summary>
        public Image this[int index] => index >= 0 && index < images.Count ? images[index] : null;

        /// <summary>Names an image; a missing one is added as a blank placeholder.</summary>
        public void SetKeyName(int index, string name)
        {
            while (images.Count <= index)
            {
                var blank = new Bitmap(Math.Max(1, owner.ImageSize.Width), Math.Max(1, owner.ImageSize.Height));
                placeholders.Add(blank);
                Add(blank);
            }
            keys[index] = name;
        }

        /// <summary>The image at the index, or null when there is none or it is a placeholder.</summary>
        internal Image GetArt(int index)
        {
            var image = this[index];
            return image == null || placeholders.Contains(image) ? null : image;
        }

        internal void Add(Image image)
        {
            images.Add(image);
            keys.Add("");
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
            Images = new ImageCollectionImages(this);
        }

        public ImageCollection(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionImages Images { get; }

        public ImageCollectionStreamer ImageStream
        {
            get => imageStream;
            set
            {
                imageStream = value;
                if (value == null) return;
                foreach (var image in value.Images)
                {
                    Images.Add(image);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<SvgImage> images = new List<SvgImage>();
        private readonly List<string> names = new List<string>();

        public SvgImageCollection()
        {
        }

        public SvgImageCollection(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>The image at the index, or null when there is none.</summary>
        public SvgImage this[int index] => index >= 0 && index < images.Count ? images[index] : null;

        public void Add(string name, string source)
        {
            names.Add(name);
            images.Add(new SvgImage(source));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
