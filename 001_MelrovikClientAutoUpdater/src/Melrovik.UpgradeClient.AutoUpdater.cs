using System;
using System.Windows.Forms;


namespace Melrovik.Client.AutoUpdater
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
    /// 日志输出委托
    /// </summary>
    /// <param name="ex">异常</param>
    /// <param name="message">日志信息</param>
    public delegate void WriteLogDelegate(Exception ex, string message);

    /// <summary>
    /// Parameterless callback declared in this namespace; it hides System.Action for code in this
    /// namespace.
    /// </summary>
    public delegate void Action();
}
