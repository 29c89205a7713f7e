/*
 * Plain holder for one update description: the latest version number and client type, the local
 * client type, display name and change notes, package URL, size and MD5, and the must-update and
 * restart flags. Properties are bare get/set pairs with no validation, so strings start as null
 * and numbers and flags as zero and false.
 */
using System.Text;

namespace Melrovik.Client.AutoUpdater
{
    public class UpdaterConfig
    {
        private long _lastVersion;//服务器最新版本号（数字）

        private string _lastClientType;//服务器最新版本类型

        private string _clientType;//客户端程序类型

        private string _friendlyName;//友好名称（中文显示所需）

        private string _installFileServerUrl;//安装包下载地址

        private bool _mustUpdate;//强制安装标记

        private bool _needRestart;//是否需要强制关闭主程序

        private string _detail;//更新内容描述

        private long _fileSize;//升级包文件大小

        private string _md5;//升级包文件md5

        public long LastVersion
        {
            get { return this._lastVersion; }
            set { this._lastVersion = value; }
        }

        public string LastClientType
        {
            get { return this._lastClientType; }
            set { this._lastClientType = value; }
        }

        public string ClientType
        {
            get { return this._clientType; }
            set { this._clientType = value; }
        }

        public string FriendlyName
        {
            get { return this._friendlyName; }
            set { this._friendlyName = value; }
        }

        public string InstallFileServerUrl
        {
            get { return this._installFileServerUrl; }
            set { this._installFileServerUrl = value; }
        }

        public bool MustUpdate
        {
            get { return this._mustUpdate; }
            set { this._mustUpdate = value; }
        }

        public bool NeedRestart
        {
            get { return this._needRestart; }
            set { this._needRestart = value; }
        }

        public string Detail
        {
            get { return this._detail; }
            set { this._detail = value; }
        }

        /// <summary>
        /// FormDownload reads this as a byte count and divides it by 1024 to show kilobytes.
        /// </summary>
        public long FileSize
        {
            get { return this._fileSize; }
            set { this._fileSize = value; }
        }

        public string MD5
        {
            get { return this._md5; }
            set { this._md5 = value; }
        }

        /// <summary>
        /// Builds a multi-line dump with one quoted value per line; Detail is left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("UpdateConfig: \r\n");
            sb.AppendFormat("   LastVersion=\"{0}\" \r\n", LastVersion);
            sb.AppendFormat("   LastClientType=\"{0}\" \r\n", LastClientType);
            sb.AppendFormat("   FriendlyName =\"{0}\" \r\n", FriendlyName);
            // The download URL appears under the label Path, not under its property name.
            sb.AppendFormat("   Path =\"{0}\" \r\n", InstallFileServerUrl);
            sb.AppendFormat("   MustUpdate =\"{0}\" \r\n", MustUpdate);
            // NeedRestart appears under the label MustCloseMainForm, so any search of this text
            // must use that label.
            sb.AppendFormat("   MustCloseMainForm  =\"{0}\" \r\n", NeedRestart.ToString());
            sb.AppendFormat("   ClientType =\"{0}\" \r\n", ClientType);
            sb.AppendFormat("   FileSize =\"{0}\" \r\n", FileSize);
            sb.AppendFormat("   MD5 =\"{0}\" ",MD5);

            return sb.ToString();
        }



    }
}
