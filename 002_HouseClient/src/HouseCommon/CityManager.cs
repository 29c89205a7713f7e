/*
 * Keeps the program and per-user folder paths, and a per-user memory of the areas and sub-areas
 * the user has entered. The area list is loaded lazily from Area.xml on first use and cached in
 * the single Instance; CheckSubArea adds to it and rewrites the whole file. UserPath reads
 * HouseGlobal.CurrentUser, so anything that touches the user folder needs a completed sign-in
 * first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace HouseCommon
{
    /// <summary>
    /// 程序和用户目录，以及用户用过的行政区域和地段，存于用户目录的 Area.xml
    /// </summary>
    public class CityManager
    {
        public static readonly CityManager Instance = new CityManager();

        private SortedDictionary<string, List<string>> _areas;

        /// <summary>
        /// 程序目录
        /// </summary>
        public static string CurrentPath
        {
            // The trailing separator is removed so callers can combine the path, e.g. C:\App\
            // becomes C:\App.
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// 当前用户的数据目录 fktoo/用户名
        /// </summary>
        public static string UserPath
        {
            get { return Path.Combine(Path.Combine(CurrentPath, "fktoo"), HouseGlobal.CurrentUser.UserName); }
        }

        private static string AreaFile
        {
            get { return Path.Combine(UserPath, "Area.xml"); }
        }

        private SortedDictionary<string, List<string>> Areas
        {
            get
            {
                if (_areas == null)
                {
                    // After the first read the dictionary is cached, so later changes to Area.xml
                    // made outside this class are not seen; a missing file gives an empty list.
                    // Keys stay sorted by the default string comparer, and that order is what
                    // GetAreaList returns.
                    _areas = new SortedDictionary<string, List<string>>();
                    if (File.Exists(AreaFile))
                    {
                        foreach (XElement area in XDocument.Load(AreaFile).Root.Elements("Area"))
                        {
                            // A repeated Name attribute overwrites the earlier entry.
                            _areas[(string)area.Attribute("Name")] = area.Elements("Common").Select(c => c.Value).ToList();
                        }
                    }
                }
                return _areas;
            }
        }

        /// <summary>
        /// 行政区域
        /// </summary>
        public string[] GetAreaList()
        {
            return Areas.Keys.ToArray();
        }

        /// <summary>
        /// 行政区域下的地段
        /// </summary>
        public string[] GetCommonList(string area)
        {
            List<string> list;
            return Areas.TryGetValue(area, out list) ? list.ToArray() : new string[0];
        }

        /// <summary>
        /// 没有的行政区域和地段加入列表并保存
        /// </summary>
        public void CheckSubArea(string area, string common)
        {
            if (string.IsNullOrEmpty(area))
            {
                return;
            }
            List<string> list;
            if (!Areas.TryGetValue(area, out list))
            {
                list = new List<string>();
                Areas[area] = list;
            }
            // Sub-area names are matched case-sensitively and appended in the order they arrive.
            if (!string.IsNullOrEmpty(common) && !list.Contains(common))
            {
                list.Add(common);
            }
            // The whole dictionary is written back on every call, even when nothing was added.
            new XElement("Areas", Areas.Select(a => new XElement("Area", new XAttribute("Name", a.Key), a.Value.Select(c => new XElement("Common", c))))).Save(AreaFile);
        }
    }
}
