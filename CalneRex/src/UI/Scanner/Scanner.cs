using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace CalneRex.UI.Scanner
{
    /// <summary>
    /// Up to fifteen scanned pages of one object (a letter or a voucher). OpTypes tells what kind
    /// of object objectID points at; an empty page is null.
    /// </summary>
    public class LettersImages
    {
        public int objectID { get; set; }
        public int OpTypes { get; set; }
        public byte[] Image1 { get; set; }
        public byte[] Image2 { get; set; }
        public byte[] Image3 { get; set; }
        public byte[] Image4 { get; set; }
        public byte[] Image5 { get; set; }
        public byte[] Image6 { get; set; }
        public byte[] Image7 { get; set; }
        public byte[] Image8 { get; set; }
        public byte[] Image9 { get; set; }
        public byte[] Image10 { get; set; }
        public byte[] Image11 { get; set; }
        public byte[] Image12 { get; set; }
        public byte[] Image13 { get; set; }
        public byte[] Image14 { get; set; }
        public byte[] Image15 { get; set; }
    }

    /// <summary>
    /// Image helpers for scanned pages.
    /// </summary>
    public static class Scanner
    {
        /// <summary>
        /// Re-encodes a scanned page as JPEG with the given quality (0 to 100; lower is smaller),
        /// so stored pages stay small. The result is still an ordinary image. Bytes that are not an
        /// image are returned unchanged.
        /// </summary>
        public static byte[] CompressByImageAlg(int quality, byte[] image)
        {
            if (image == null || image.Length == 0)
                return image;
            try
            {
                using (var input = new MemoryStream(image))
                using (var bitmap = Image.FromStream(input))
                using (var output = new MemoryStream())
                {
                    var jpegCodec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                    using (var parameters = new EncoderParameters(1))
                    {
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(0, Math.Min(100, quality)));
                        bitmap.Save(output, jpegCodec, parameters);
                    }
                    return output.ToArray();
                }
            }
            catch (ArgumentException)
            {
                return image;
            }
        }
    }
}
