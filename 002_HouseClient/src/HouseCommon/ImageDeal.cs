/*
 * Loads, resizes and saves pictures through System.Drawing; every returned image is a new Bitmap
 * that the caller owns and must dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace HouseCommon
{
    /// <summary>
    /// 图片读取、缩放和保存
    /// </summary>
    public class ImageDeal
    {
        /// <summary>
        /// 读取图片而不锁定文件；无法读取时返回 null
        /// </summary>
        public static Image GetImageFromFile(string path)
        {
            try
            {
                // The bytes are read in full and copied into a new Bitmap before the stream is
                // disposed, because an Image built from a stream needs that stream for its whole
                // lifetime.
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
                using (Image image = Image.FromStream(ms))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or unreadable data, yields null.
                return null;
            }
        }

        /// <summary>
        /// 以指定质量(0-100)保存为 JPEG
        /// </summary>
        public static void SaveQuality(Image image, string path, long quality)
        {
            ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                // Quality is passed as a long, the type the JPEG encoder expects for this
                // parameter.
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                image.Save(path, jpeg, parameters);
            }
        }

        /// <summary>
        /// 缩放到指定大小
        /// </summary>
        public static Image Scale(Image image, Size size)
        {
            // The picture is stretched to exactly this size, and its aspect ratio is not kept.
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, size.Width, size.Height);
            }
            return bitmap;
        }

        /// <summary>
        /// 等比缩小到不超过 width x height
        /// </summary>
        public static Image ScaleCutEx(Image image, int width, int height)
        {
            // The ratio is capped at 1, so images are never enlarged. 4000x3000 into 800x600 gives
            // 0.2 and 800x600; 1000x500 gives min(0.8, 1.2) = 0.8 and 800x400.
            double ratio = Math.Min(1.0, Math.Min((double)width / image.Width, (double)height / image.Height));
            // Each side is kept to at least 1 pixel.
            return Scale(image, new Size(Math.Max(1, (int)(image.Width * ratio)), Math.Max(1, (int)(image.Height * ratio))));
        }
    }
}
