using System.Drawing;
using System.IO;

namespace CalneRex.Properties
{
    /// <summary>
    /// The one placeholder picture (Blank.png, a transparent 16 by 16 PNG embedded as
    /// CalneRex.Properties.Blank.png) that stands for every missing image.
    /// </summary>
    internal static class BlankImage
    {
        private const string ResourceName = "CalneRex.Properties.Blank.png";

        private static readonly byte[] PngBytes = ReadPng();

        private static byte[] ReadPng()
        {
            using (Stream stream = typeof(BlankImage).Assembly.GetManifestResourceStream(ResourceName))
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        /// <summary>A new Bitmap of the placeholder.</summary>
        internal static Bitmap NewBitmap()
        {
            using (var stream = new MemoryStream(PngBytes))
            using (var image = new Bitmap(stream))
            {
                // Copied, so the Bitmap does not depend on the stream that is closed here.
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// A new Icon of the placeholder, built as a one-image .ico (32-bit bitmap and its mask)
        /// from the PNG's pixels.
        /// </summary>
        internal static Icon NewIcon()
        {
            using (Bitmap bitmap = NewBitmap())
            using (var ico = new MemoryStream())
            using (var writer = new BinaryWriter(ico))
            {
                int width = bitmap.Width, height = bitmap.Height;
                int maskStride = ((width + 31) / 32) * 4;
                int imageSize = 40 + width * height * 4 + maskStride * height;

                // ICONDIR and the one ICONDIRENTRY.
                writer.Write((short)0);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write((byte)width);
                writer.Write((byte)height);
                writer.Write((byte)0);
                writer.Write((byte)0);
                writer.Write((short)1);
                writer.Write((short)32);
                writer.Write(imageSize);
                writer.Write(6 + 16);

                // BITMAPINFOHEADER; the height counts the colour rows and the mask rows.
                writer.Write(40);
                writer.Write(width);
                writer.Write(height * 2);
                writer.Write((short)1);
                writer.Write((short)32);
                writer.Write(0);
                writer.Write(width * height * 4 + maskStride * height);
                writer.Write(0);
                writer.Write(0);
                writer.Write(0);
                writer.Write(0);

                // Colour rows bottom-up as BGRA, then the mask rows, whose set bits mark the
                // transparent pixels for readers that ignore the alpha channel.
                var mask = new byte[maskStride * height];
                for (int y = height - 1; y >= 0; y--)
                    for (int x = 0; x < width; x++)
                    {
                        Color c = bitmap.GetPixel(x, y);
                        writer.Write(c.B);
                        writer.Write(c.G);
                        writer.Write(c.R);
                        writer.Write(c.A);
                        if (c.A < 128)
                            mask[(height - 1 - y) * maskStride + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                writer.Write(mask);
                writer.Flush();

                ico.Position = 0;
                return new Icon(ico);
            }
        }
    }
}
