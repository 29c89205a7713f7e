/*
 * A plain holder of the updater's launch settings as public fields. ToString renders every field
 * as Name="value", one per line, for logging, and the connection string is included as it stands.
 */
using System.Text;

namespace Melrovik.Client.AutoUpdater
{
    /// <summary>
    /// 升级器启动参数，由主程序以 StartupArgs 元素传入
    /// </summary>
    public class StartupArgs
    {
        public bool Debug;//调试模式

        public int ProcessID;//主程序进程号，0 表示主程序未运行

        public string ProcessName;//主程序进程名

        public string UpdateUrl;//更新配置地址

        public string DBConnection;//数据库连接

        public string ApplicationPath;//主程序路径

        public long ClientVersion;//客户端版本号

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Lines end in CRLF; the last line, ClientVersion, has no line break after it.
            sb.Append("StartupArgs: \r\n");
            sb.AppendFormat("   Debug=\"{0}\" \r\n", Debug);
            sb.AppendFormat("   ProcessID=\"{0}\" \r\n", ProcessID);
            sb.AppendFormat("   ProcessName=\"{0}\" \r\n", ProcessName);
            sb.AppendFormat("   UpdateUrl=\"{0}\" \r\n", UpdateUrl);
            sb.AppendFormat("   DBConnection=\"{0}\" \r\n", DBConnection);
            sb.AppendFormat("   ApplicationPath=\"{0}\" \r\n", ApplicationPath);
            sb.AppendFormat("   ClientVersion=\"{0}\" ", ClientVersion);
            return sb.ToString();
        }
    }
}
