/*
 * Draws the saved watermark text onto a copy of an image, at one of five positions taken from
 * WaterPosition. DrawImage reads PostEnableSiteManage.Instance on each call, so a change made
 * through UpdateWater applies to the next image. IsWater is not consulted here.
 */
using System;
using System.Drawing;

namespace HouseCommon
{
    /// <summary>
    /// 水印位置
    /// </summary>
    public enum WaterPosition
    {
        左上 = 0,
        右上 = 1,
        居中 = 2,
        左下 = 3,
        右下 = 4
    }

    /// <summary>
    /// 按用户的水印设置(PostEnableSiteManage 的 WaterText、WaterPosition)给图片加水印
    /// </summary>
    public class WaterSetting
    {
        private static readonly WaterSetting _instance = new WaterSetting();

        public static WaterSetting Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 返回加了水印的新图片，原图不变。文字高约为图片高的 1/15(至少 12 像素)，
        /// 半透明白字带深色阴影，离边缘 10 像素
        /// </summary>
        public Image DrawImage(Image image)
        {
            string text = PostEnableSiteManage.Instance.WaterText ?? string.Empty;
            // Draws on a new bitmap built from the source image, and that bitmap is what gets
            // returned to the caller.
            Bitmap bitmap = new Bitmap(image);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(12, bitmap.Height / 15), GraphicsUnit.Pixel))
            using (Brush shadow = new SolidBrush(Color.FromArgb(160, 0, 0, 0)))
            using (Brush brush = new SolidBrush(Color.FromArgb(200, 255, 255, 255)))
            {
                // Used to keep the text inside the margins. For example, a 600-pixel-high image
                // gives a 40-pixel font, and a 100-pixel image is raised to 12.
                SizeF size = g.MeasureString(text, font);
                const float margin = 10;
                float left = margin;
                // Text wider than the image minus 20 pixels makes this negative, and the text then
                // starts past the left edge.
                float right = bitmap.Width - size.Width - margin;
                float top = margin;
                float bottom = bitmap.Height - size.Height - margin;
                PointF point;
                switch (PostEnableSiteManage.Instance.WaterPosition)
                {
                    case WaterPosition.左上:
                        point = new PointF(left, top);
                        break;
                    case WaterPosition.右上:
                        point = new PointF(right, top);
                        break;
                    case WaterPosition.居中:
                        point = new PointF((bitmap.Width - size.Width) / 2, (bitmap.Height - size.Height) / 2);
                        break;
                    case WaterPosition.左下:
                        point = new PointF(left, bottom);
                        break;
                    // 右下 and any value outside the enum land here, so bottom right is also the
                    // fallback.
                    default:
                        point = new PointF(right, bottom);
                        break;
                }
                // The shadow is drawn first, offset by one pixel, so the white pass covers it
                // except along that edge.
                g.DrawString(text, font, shadow, point.X + 1, point.Y + 1);
                g.DrawString(text, font, brush, point);
            }
            return bitmap;
        }
    }
}
