using System.Drawing;

namespace HouseCommon
{
    /// <summary>
    /// 房源编辑用到的图片处理
    /// </summary>
    public class HouseEditHelper
    {
        /// <summary>
        /// 按旋转次数顺时针旋转图片，每次 90 度，4 次回到原样；旋转的是传入的图片本身
        /// </summary>
        public static Bitmap Rotate(Bitmap bitmap, int rotate)
        {
            switch (rotate % 4)
            {
                case 1:
                    bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 2:
                    bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 3:
                    bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
            }
            return bitmap;
        }
    }
}
