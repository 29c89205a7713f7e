/*
 * Keeps school entries in one XML file in the user folder with no cache. Every public call loads
 * the whole list from disk, and AddSchool and DeleteSchool write it all back. A missing file reads
 * as an empty list, so the first AddSchool creates the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace HouseCommon
{
    /// <summary>
    /// 用户的小学和中学学区列表，存于用户目录的 School.xml
    /// </summary>
    public class SchoolManagerHelper
    {
        /// <summary>
        /// Built once and reused, because constructing an XmlSerializer for a type is costly.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<SchoolInfo>));

        private static string SchoolFile
        {
            get { return Path.Combine(CityManager.UserPath, "School.xml"); }
        }

        private static List<SchoolInfo> Load()
        {
            if (!File.Exists(SchoolFile))
            {
                return new List<SchoolInfo>();
            }
            using (FileStream fs = File.OpenRead(SchoolFile))
            {
                return (List<SchoolInfo>)Serializer.Deserialize(fs);
            }
        }

        private static void Save(List<SchoolInfo> list)
        {
            using (FileStream fs = File.Create(SchoolFile))
            {
                Serializer.Serialize(fs, list);
            }
        }

        /// <summary>
        /// 0 小学，1 中学
        /// </summary>
        public static List<SchoolInfo> GetSchoolList(int type)
        {
            // Filters the stored entries by Type, so passing 1 returns only the middle schools.
            return Load().FindAll(s => s.Type == type);
        }

        public static void AddSchool(SchoolInfo info)
        {
            List<SchoolInfo> list = Load();
            list.Add(info);
            Save(list);
        }

        public static void DeleteSchool(SchoolInfo info)
        {
            List<SchoolInfo> list = Load();
            // Matches on Type and Name rather than by reference, so every duplicate of that pair
            // is removed. A pair that is not found still causes the file to be rewritten.
            list.RemoveAll(s => s.Type == info.Type && s.Name == info.Name);
            Save(list);
        }
    }
}
