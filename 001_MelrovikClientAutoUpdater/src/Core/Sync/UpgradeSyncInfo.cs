/*
 * Holds the state one updater writes to the sync file: the upgrade folder, the owning process id,
 * the current operation and its progress, a heartbeat time and a check state. ToHashtable flattens
 * these into a Hashtable ready for JSON encoding, and Parse rebuilds an instance from a decoded
 * Hashtable. The two methods must stay symmetric in their key names and formats, or Parse will
 * throw.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;

namespace Melrovik.Client.AutoUpdater.Core.Sync
{
    /// <summary>
    /// 升级同步信息，以一行 JSON 写入同步文件
    /// </summary>
    public class UpgradeSyncInfo
    {
        /// <summary>
        /// Both ToHashtable and Parse use this millisecond-precision invariant format, so a time
        /// written by one always reads back with ParseExact.
        /// </summary>
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// 升级目录
        /// </summary>
        public string UpgradeFolder;

        /// <summary>
        /// 持有同步文件的进程
        /// </summary>
        public int ProcessId = Process.GetCurrentProcess().Id;

        /// <summary>
        /// 当前操作
        /// </summary>
        public UpgradeSyncOperEnum Oper = UpgradeSyncOperEnum.Download;

        /// <summary>
        /// 当前操作的进度
        /// </summary>
        public string Progress = "0";

        /// <summary>
        /// 心跳时间
        /// </summary>
        public DateTime JumpTime;

        /// <summary>
        /// 检查状态
        /// </summary>
        public UpgradeSyncCheckEnum Check = UpgradeSyncCheckEnum.Wait;

        /// <summary>
        /// 是否已持有同步文件
        /// </summary>
        public bool IsCheckOut
        {
            get { return this.Check == UpgradeSyncCheckEnum.CheckOut; }
        }

        public Hashtable ToHashtable()
        {
            Hashtable table = new Hashtable();
            table["UpgradeFolder"] = this.UpgradeFolder;
            table["ProcessId"] = this.ProcessId;
            table["Oper"] = this.Oper.ToString();
            table["Progress"] = this.Progress;
            // Culture is fixed so the text does not depend on the machine's locale, e.g. 2 ms past
            // a whole second is written as ".002".
            table["JumpTime"] = this.JumpTime.ToString(TimeFormat, CultureInfo.InvariantCulture);
            table["Check"] = this.Check.ToString();
            return table;
        }

        public static UpgradeSyncInfo Parse(Hashtable table)
        {
            // The new instance first takes the current process id as its default, and the stored
            // value then overwrites it.
            UpgradeSyncInfo info = new UpgradeSyncInfo();
            info.UpgradeFolder = (string)table["UpgradeFolder"];
            // The value goes through Convert.ToInt32 rather than a cast because JSON.JsonDecode
            // returns every number as a double, e.g. 4321 comes back as 4321.0.
            info.ProcessId = Convert.ToInt32(table["ProcessId"]);
            // Enum values were stored by name, so they are parsed by name; a missing or unknown
            // name throws.
            info.Oper = (UpgradeSyncOperEnum)Enum.Parse(typeof(UpgradeSyncOperEnum), (string)table["Oper"]);
            info.Progress = (string)table["Progress"];
            // ParseExact throws FormatException unless the text matches TimeFormat exactly.
            info.JumpTime = DateTime.ParseExact((string)table["JumpTime"], TimeFormat, CultureInfo.InvariantCulture);
            info.Check = (UpgradeSyncCheckEnum)Enum.Parse(typeof(UpgradeSyncCheckEnum), (string)table["Check"]);
            return info;
        }
    }
}
