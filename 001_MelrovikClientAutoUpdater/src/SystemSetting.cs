/*
 * Holds the locally saved client settings: an id, a client type and a version number that the
 * upgrade compares with the server's. All three properties carry XmlIgnore, so XmlSerializer
 * writes none of them.
 */
using System;
using System.Xml.Serialization;
using System.Data.SQLite;

namespace Melrovik.Client.AutoUpdater
{
    [Serializable]
    public class SystemSetting
    {
        [XmlIgnore]
        public int SettingID
        {
            get;
            set;
        }

        [XmlIgnore]
        public string ClientType
        {
            get;
            set;
        }

        [XmlIgnore]
        public long ClientVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults are id 1, a fixed client type, and the version that ConvertUpdateVersion
        /// produces for DateTime.MinValue.
        /// </summary>
        public SystemSetting()
        {
            SettingID = 1;
            ClientType = "2011010101";
            ClientVersion = GlobalHelper.ConvertUpdateVersion(DateTime.MinValue);
        }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("SystemSetting:\r\n");
            builder.AppendFormat(" SettingID=\"{0}\"", SettingID);
            builder.AppendFormat(" ClientType=\"{0}\"", ClientType);
            builder.AppendFormat(" ClientVersion=\"{0}\"", ClientVersion);
            return builder.ToString();
        }
    }


}
