/*
 * Gives the per-user folder for house images; through CityManager.UserPath it depends on a
 * signed-in user.
 */
using System.IO;

namespace HouseCommon
{
    /// <summary>
    /// 本地数据的存放位置
    /// </summary>
    public class DBKey
    {
        public static readonly DBKey Default = new DBKey();

        /// <summary>
        /// 房源图片目录
        /// </summary>
        public string ImagePath
        {
            get { return Path.Combine(CityManager.UserPath, "Images"); }
        }
    }
}
