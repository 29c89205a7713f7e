using System.Configuration;

namespace HouseCommon
{
    /// <summary>
    /// 公用字符串
    /// </summary>
    public class StringResource
    {
        /// <summary>
        /// 原图（未加水印）文件的后缀，加在图片路径之后
        /// </summary>
        public const string ImageExtName = ".src";

        /// <summary>
        /// 服务器地址，以 / 结尾，取自配置 ServerHost
        /// </summary>
        public static string ServerHost
        {
            get { return ConfigurationManager.AppSettings["ServerHost"]; }
        }
    }
}
