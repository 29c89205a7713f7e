/*
 * Looks up a city's administrative areas in AreaConfig.xml beside the executable, and reads the
 * file again on every call.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace HouseCommon
{
    /// <summary>
    /// 各城市的行政区域，取自程序目录的 AreaConfig.xml
    /// </summary>
    public class AreaConfig
    {
        /// <summary>
        /// 城市的行政区域；没有该城市时返回 null
        /// </summary>
        public static string[] GetAreaList(string city)
        {
            string file = Path.Combine(CityManager.CurrentPath, "AreaConfig.xml");
            if (!File.Exists(file))
            {
                return null;
            }
            XElement element = XDocument.Load(file).Root.Elements("City").FirstOrDefault(c => (string)c.Attribute("Name") == city);
            // The City element's text is split on commas without trimming, so "A, B" yields "A"
            // and " B".
            return element == null ? null : element.Value.Split(',');
        }
    }
}
