// Stand-in for DevExpress: ImageCollection (the ribbon's image lists) and its resource streamer,
// written from the program's calls. The images are kept in a list, each with an optional key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>The serialized images of an ImageCollection as a designer stores them in a .resx.</summary>
    [Serializable]
    public partial class ImageCollectionStreamer
    {
        private readonly List<Image> images = new List<Image>();

        internal List<Image> Images { get { return images; } }
    }

    public partial class ImageCollection : Component
    {
        private readonly Images images = new Images();

        public ImageCollection() { }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public Images Images { get { return images; } }

        public ImageCollectionStreamer ImageStream
        {
            get
            {
                ImageCollectionStreamer streamer = new ImageCollectionStreamer();
                for (int i = 0; i < images.Count; i++) streamer.Images.Add(images[i]);
                return streamer;
            }
            set
            {
                images.Clear();
                if (value == null) return;
                foreach (Image image in value.Images) images.Add(image);
            }
        }

        /// <summary>Inserts an image of the built-in gallery at <paramref name="index"/> (or at the end).</summary>
        public void InsertGalleryImage(string imageName, string resourceName, Image image, int index)
        {
            images.Insert(Math.Max(0, Math.Min(index, images.Count)), image, imageName);
        }
    }

    public partial class Images
    {
        private readonly List<Image> list = new List<Image>();
        private readonly List<string> keys = new List<string>();

        public int Count { get { return list.Count; } }

        public Image this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }

        public Image this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : list[i]; } }

        public int Add(Image image) { return Add(image, null); }

        public int Add(Image image, string key)
        {
            list.Add(image);
            keys.Add(key);
            return list.Count - 1;
        }

        internal void Insert(int index, Image image, string key)
        {
            list.Insert(index, image);
            keys.Insert(index, key);
        }

        /// <summary>Names the image at <paramref name="index"/>; an index with no image is ignored.</summary>
        public void SetKeyName(int index, string name)
        {
            if (index >= 0 && index < keys.Count) keys[index] = name;
        }

        public void Clear()
        {
            list.Clear();
            keys.Clear();
        }
    }
}
