/*
 * Declares the delegates for download progress and download errors, and the event data they pass.
 * A DownloadEventArgs is built in one of two ways: from byte counts, with a whole percentage
 * worked out once in the constructor, or from a state text with an optional percentage given by
 * the caller.
 */
using System;

namespace Melrovik.Client.AutoUpdater
{
    /// <summary>
    /// 下载文件状态改变处理程序
    /// </summary>
    public delegate void DownloadProgressHandler(object sender, DownloadEventArgs e);

    /// <summary>
    /// 下载文件出错
    /// </summary>
    public delegate void DownloadErrorHandler(object sender, Exception ex);
    /// <summary>
    /// 文件下载进度事件参数
    /// </summary>
    public class DownloadEventArgs : EventArgs
    {
        private int percentDone;
        private string downloadState;
        private long totalFileSize;
        private long currentFileSize;
        /// <summary>
        /// 初始化Download类的新实例
        /// </summary>
        /// <param name="totalFileSize">文件总长</param>
        /// <param name="currentFileSize">当前已下载文件长度</param>
        public DownloadEventArgs(long totalFileSize, long currentFileSize)
        {
            this.totalFileSize = totalFileSize;
            this.currentFileSize = currentFileSize;
            // Truncates toward zero: 512 of 2048 bytes gives 25, and 2047 of 2048 gives 99.95,
            // which is stored as 99.
            percentDone = (int)((double)currentFileSize / (double)totalFileSize * 100);
            // More bytes than the total, such as 3000 of 2000, would give 150, so the value is
            // capped at 100.
            if (percentDone > 100)
                percentDone = 100;
        }

        public DownloadEventArgs(string state)
        {
            this.downloadState = state;
        }
        /// <summary>
        /// The percentage is stored as given, without the cap the size-based constructor applies,
        /// and both sizes stay zero.
        /// </summary>
        public DownloadEventArgs(int percentDone, string state)
        {
            this.percentDone = percentDone;
            downloadState = state;
        }

        /// <summary>
        /// 文件总长
        /// </summary>
        public long TotalFileSize
        {
            get { return totalFileSize; }
            set { totalFileSize = value; }
        }
        /// <summary>
        /// 当前已下载文件长度
        /// </summary>
        public long CurrentFileSize
        {
            get { return currentFileSize; }
            set { currentFileSize = value; }
        }
        /// <summary>
        /// 下载百分比(0-100)
        /// </summary>
        public int PercentDone
        {
            // The percentage is fixed at construction, so the size setters do not recompute it.
            get { return percentDone; }
        }
        /// <summary>
        /// 下载状态
        /// </summary>
        public string DownloadState
        {
            get { return downloadState; }
        }
    }
}
