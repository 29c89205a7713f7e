using System.IO;

namespace HouseCommon
{
    /// <summary>
    /// 单多多浏览器
    /// </summary>
    public class DddWebbrowserManager
    {
        /// <summary>
        /// 浏览器文件是否在程序目录的 chrome 文件夹中
        /// </summary>
        public static bool ContainsChromeFiles
        {
            get { return File.Exists(Path.Combine(Path.Combine(CityManager.CurrentPath, "chrome"), "chrome.exe")); }
        }
    }
}
