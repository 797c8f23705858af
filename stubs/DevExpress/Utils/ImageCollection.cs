// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a component holding images by index.
//
// The resource form of ImageStream: the designers read "<name>.ImageStream" from their .resx and cast it to
// ImageCollectionStreamer. This stand-in's streamer carries NO images (the program's images are blank
// placeholders, and an image index with no image shows nothing). A .resx entry may hold it either
//   - as text through its TypeConverter:
//       <data name="imageCollection1.ImageStream" type="DevExpress.Utils.ImageCollectionStreamer, DevExpress.StandIn">
//         <value></value>
//       </data>
//     (any text, the empty text included, gives an empty streamer), or
//   - as a binary-serialized ImageCollectionStreamer ([Serializable], no fields), or
//   - not at all: setting ImageStream to null is accepted and leaves the collection empty.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
            Images = new Images();
            ImageSize = new Size(16, 16);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Size ImageSize { get; set; }

        public Images Images { get; private set; }

        public ImageCollectionStreamer ImageStream { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // The images of an ImageCollection by index; as the streamer holds no images, an index gives null (nothing is shown).
    public class Images
    {
        internal Image this[int index] { get { return null; } }

        public void SetKeyName(int index, string name) { }
    }

    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer { }

    // Lets a .resx hold an ImageCollectionStreamer as text; any text gives an empty streamer.
    internal class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string) return new ImageCollectionStreamer();
            return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string)) return "";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
