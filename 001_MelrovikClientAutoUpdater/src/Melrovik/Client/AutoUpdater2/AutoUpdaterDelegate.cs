using System;

namespace Melrovik.Client.AutoUpdater2
{
    /// <summary>
    /// 自动更新开始下载事件
    /// </summary>
    public delegate void AutoUpdaterDownloadStartDelegate();

    /// <summary>
    /// 更新失败事件
    /// </summary>
    /// <param name="error">错误信息</param>
    public delegate void AutoUpdaterFailDelegate(string error);

    /// <summary>
    /// 自动更新跳转手动事件
    /// </summary>
    public delegate void AutoUpdaterGotoManualDelegate();

    /// <summary>
    /// 自动更新进度条事件
    /// </summary>
    /// <param name="progroess"></param>
    public delegate void AutoUpdaterInstallProgressDelegate(int progroess);

    /// <summary>
    /// 自动更新开始安装
    /// </summary>
    public delegate void AutoUpdaterInstallStartDelegate();

    /// <summary>
    /// 自动更新完成
    /// </summary>
    public delegate void AutoUpdaterOverDelegate();

    /// <summary>
    /// 自动更新成功
    /// </summary>
    public delegate void AutoUpdaterSuccessDelegate();

    /// <summary>
    /// Declared again in this separate namespace, together with the delegates above. Code that
    /// imports both namespaces must qualify these names to avoid ambiguity.
    /// </summary>
    public delegate void Action() ;
}
