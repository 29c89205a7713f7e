using System.Windows.Forms;

namespace Melrovik.Client.AutoUpdater
{
    /// <summary>
    /// 更新状态
    /// </summary>
    public enum UpdateStatus
    {
        /// <summary>
        /// 开始检查更新
        /// </summary>
        BeginCheck,
        /// <summary>
        /// 服务器连接中
        /// </summary>
        Connecting,
        /// <summary>
        /// 服务器已连接
        /// </summary>
        Connected,
        /// <summary>
        /// 检查更新完成
        /// </summary>
        CheckCompleted,
        /// <summary>
        /// 正在下载
        /// </summary>
        Downloading,
        /// <summary>
        /// 下载完成
        /// </summary>
        DownloadCompleted,
        /// <summary>
        /// 正在安装
        /// </summary>
        Installing,
        /// <summary>
        /// 更新成功
        /// </summary>
        Sucess,
        /// <summary>
        /// 更新出现错误
        /// </summary>
        Error
    }
}
