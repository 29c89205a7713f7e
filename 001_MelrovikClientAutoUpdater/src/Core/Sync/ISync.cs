namespace Melrovik.Client.AutoUpdater.Core.Sync
{
    using System;

    /// <summary>
    /// 比较操作标志
    /// </summary>
    public enum UpgradeSyncOperEnum
    {
        /// <summary>
        /// 下载
        /// </summary>
        Download,
        /// <summary>
        /// 替换
        /// </summary>
        Replace,
    }

    /// <summary>
    /// Hand-off state between the check thread and the deploy thread.
    /// </summary>
    public enum UpgradeSyncCheckEnum
    {
        /// <summary>
        /// 等待检查或部署
        /// </summary>
        Wait,
        /// <summary>
        /// 检查线程处理完成
        /// </summary>
        CheckOut,
        /// <summary>
        /// 部署线程处理完成
        /// </summary>
        CheckIn,
    }

    /// <summary>
    /// Error callback receiving a message and the exception that caused it.
    /// </summary>
    public delegate void ErrorDelegate(string msg, Exception ex);
}
