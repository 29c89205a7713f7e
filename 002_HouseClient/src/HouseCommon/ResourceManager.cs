using System.Drawing;

namespace HouseCommon
{
    /// <summary>
    /// 程序内嵌的图片(HouseCommon/Images 下的文件)
    /// </summary>
    public class ResourceManager
    {
        /// <summary>
        /// 按 Images 下的路径取图片，目录用点分隔，如 "Images.Nav.refresh.png"
        /// </summary>
        public static Image GetImage(string name)
        {
            // 图片使用期间流须保持打开，故不释放
            return Image.FromStream(typeof(ResourceManager).Assembly.GetManifestResourceStream("HouseClient.HouseCommon." + name));
        }
    }
}
