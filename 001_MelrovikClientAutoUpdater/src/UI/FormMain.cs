/*
 * Shows the updater's progress in one window by moving the MainPanel of a page form (sync,
 * download, install, manual upgrade, error or finished) into pagePanel as AutoUpdaterManager
 * raises its events. The constructor subscribes to those events, sends every TraceManager log line
 * to the collapsible log box and then starts the updater. Updater callbacks can come from other
 * threads, so UI work is marshalled with Invoke. Closing the window is cancelled unless the error
 * page exists and reports an error.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Melrovik.Client.AutoUpdater.Core;
using Melrovik.Client.AutoUpdater.Core.Sync;
namespace Melrovik.Client.AutoUpdater.UI
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Height of the window with the log hidden: the bottom of the toggle label plus a 35 pixel
        /// margin. With the designer's values (Y 286, height 15) this is 286 + 15 + 35 = 336.
        /// </summary>
        private int _Hieght { get { return label_ShowLog.Location.Y + label_ShowLog.Height + 35; } }
        /// <summary>
        /// Built when the class is first used, so the constructor, and with it the updater start,
        /// runs at that point.
        /// </summary>
        private static readonly FormMain _instance = new FormMain();
        public static FormMain Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Fixed height used when the log is shown, tall enough to reveal txt_output and the copy
        /// link below the page area.
        /// </summary>
        private int _ShowLogHieght = 580;

        /// <summary>
        /// The page forms are never shown themselves; only their MainPanel is placed into
        /// pagePanel.
        /// </summary>
        private FormSync _formSync = null;
        private FormDownload _formDownload = null;
        private FormManualUpgrade _formManualUpgrade = null;
        private FormSetup _formSetup = null;
        private FormError _formError = null;
        private FormOver _formOver = null;

        public FormMain()
        {
            try
            {
                InitializeComponent();
                // The handle is made here, so the updater threads started below log through Invoke.
                this.CreateHandle();
                // The window opens with the log collapsed.
                ShowLog(false);
                TraceManager.WriteLogHandler = (ex, msg) =>
                {
                    ShowLog(ex, msg);
                };
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                // The handlers are attached before Start() so that events raised once the updater
                // runs reach this form.
                AutoUpdaterManager.FailHandler += new AutoUpdaterFailDelegate(Error);
                AutoUpdaterManager.SyncWaitHandler += new Action<UpgradeSyncInfo>(SyncWait);
                AutoUpdaterManager.SyncJumpHandler += new Action<UpgradeSyncInfo>(JumpWait);
                AutoUpdaterManager.DownloadStartHandler += new AutoUpdaterDownloadStartDelegate(DownloadStart);
                AutoUpdaterManager.DownloadProgressHandler += new DownloadProgressHandler(DownloadProgress);
                AutoUpdaterManager.AutoUpdaterGotoManualHandler += new AutoUpdaterGotoManualDelegate(GotoManualUpgrade);
                AutoUpdaterManager.InstallStartHandler += new AutoUpdaterInstallStartDelegate(InstallStart);
                AutoUpdaterManager.InstallProgressHandler += new AutoUpdaterInstallProgressDelegate(InstallProgress);
                AutoUpdaterManager.SuccessHandler += new AutoUpdaterSuccessDelegate(Success);
                // A restart builds a fresh sync page on this same window; AutoUpdaterManager.ReStart
                // then runs the updater again.
                AutoUpdaterManager.RestartHandler += () =>
                {
                    _formSync = new FormSync();
                    InitFormDownload(_formSync.MainPanel);
                };
                Start();
            }
            catch (Exception e)
            {
                TraceManager.Error(e, "FormMain Failed!!!");
            }
        }

        /// <summary>
        /// 开启新窗体
        /// </summary>
        private void Start()
        {
            try
            {
                TraceManager.Info("FormMain Start.");

                // The sync page is put in place before the updater starts, so that the first sync
                // events have a page to update.
                _formSync = new FormSync();
                InitFormDownload(_formSync.MainPanel);
                AutoUpdaterManager.Start();
            }
            catch (Exception e)
            {
                TraceManager.Error(e, "FormMain Failed!!!");
            }
        }
        /// <summary>
        /// 等待
        /// </summary>
        private void SyncWait(UpgradeSyncInfo upgradeSyncInfo)
        {
            // Invoke blocks the calling updater thread until the UI thread has updated the sync
            // page.
            Invoke((MethodInvoker)delegate()
            {
                _formSync.SetMsg(upgradeSyncInfo);
                TraceManager.Info(string.Format("sync wait:{0}.{1},{2}", upgradeSyncInfo.ProcessId, upgradeSyncInfo.Oper.ToString(), upgradeSyncInfo.Progress));
            });
        }

        private void JumpWait(UpgradeSyncInfo upgradeSyncInfo)
        {
            Invoke((MethodInvoker)delegate()
            {
                TraceManager.Info(string.Format("sync jump:{0}.{1},{2}", upgradeSyncInfo.ProcessId, upgradeSyncInfo.Oper.ToString(), upgradeSyncInfo.Progress));
            });
        }

        /// <summary>
        /// 下载开始
        /// </summary>
        private void DownloadStart()
        {
            // A new download page is made on each start; InitFormDownload marshals the panel swap
            // itself.
            _formDownload = new FormDownload();
            InitFormDownload(_formDownload.MainPanel);
        }
        /// <summary>
        /// 下载进度改变时
        /// </summary>
        private void DownloadProgress(object sender, DownloadEventArgs e)
        {
            // Expects DownloadStart to have run first; before that, _formDownload is null.
            Invoke((MethodInvoker)delegate() { _formDownload.PgbDownload = e.PercentDone; });
        }

        /// <summary>
        /// 安装开始
        /// </summary>
        private void InstallStart()
        {
            _formSetup = new FormSetup();
            InitFormDownload(_formSetup.MainPanel);
        }

        /// <summary>
        /// 安装进度
        /// </summary>
        private void InstallProgress(int progroess)
        {
            // Expects InstallStart to have run first, so that _formSetup is set.
            Invoke((MethodInvoker)delegate() { _formSetup.PgbInstall = progroess; });
        }

        private void GotoManualUpgrade()
        {
            _formManualUpgrade = new FormManualUpgrade();
            // When the manual page reports that it is done, AutoUpdaterManager.StartMain runs.
            _formManualUpgrade.UpgradeOverHandler = AutoUpdaterManager.StartMain;
            InitFormDownload(_formManualUpgrade.MainPanel);
        }


        public void ShowError(string message)
        {
            Error(message);
        }

        /// <summary>
        /// 发生异常
        /// </summary>
        public void Error(string message)
        {
            // The error page is created once and reused, so a later error replaces the text on the
            // same page; the other pages are recreated on each event.
            if (_formError == null)
            {
                _formError = new FormError();
                _formError.UpgradeOverHandler = AutoUpdaterManager.StartMain;
            }
            InitFormDownload(_formError.MainPanel);
            Invoke((MethodInvoker)delegate() { _formError.ErrorText = message; });
        }
        /// <summary>
        /// 升级成功
        /// </summary>
        private void Success()
        {
            _formOver = new FormOver();
            _formOver.UpgradeOverHandler = AutoUpdaterManager.StartMain;
            InitFormDownload(_formOver.MainPanel);
            Invoke((MethodInvoker)(() =>
            {
                // The finished page's StartTime runs on the UI thread once its panel is in place.
                _formOver.StartTime();
            }));
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="panel">要显示的panel</param>
        private void InitFormDownload(Panel panel)
        {
            // Clear followed by Add leaves just one page in pagePanel. Without a handle there is
            // no UI thread to invoke on, so the swap happens directly.
            if (this.IsHandleCreated)
                pagePanel.Invoke((MethodInvoker)(() =>
                {
                    pagePanel.Controls.Clear();
                    pagePanel.Controls.Add(panel);
                }));
            else
            {
                pagePanel.Controls.Clear();
                pagePanel.Controls.Add(panel);
            }
        }
        private void link_Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs ea)
        {
            try
            {
                string url = UpdaterContext.Instance.Config.InstallFileServerUrl;
                string appCode = string.Empty;
                int startIndex = url.LastIndexOf('/');
                int endIndex = url.LastIndexOf(".ziP", StringComparison.InvariantCultureIgnoreCase);
                if (startIndex > 0 && endIndex > startIndex)
                {
                    appCode = url.Substring(startIndex + 1, endIndex - startIndex - 1);
                    url = url.Replace(appCode, "all");
                    System.Diagnostics.Process.Start(url);
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "but_Upgrade_Click Failed!!!");
            }
        }
        private void link_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://help.updater.example/help/index.aspx#update");
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_formError != null && _formError.IsError)
            {

            }
            else
            {
                // Any state other than a reported error cancels the close and tells the user the
                // upgrade cannot be stopped.
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show("软件升级过程中不能停止!");
            }
        }

        private void ShowLog(bool v)
        {
            if (v)
            {
                label_ShowLog.Text = "˄";
                this.Height = _ShowLogHieght;
                linkLabel_CotyLog.Visible = true;
            }
            else
            {
                label_ShowLog.Text = "˅";
                this.Height = _Hieght;
                linkLabel_CotyLog.Visible = false;
            }
        }

        /// <summary>
        /// The arrow text is the only record of whether the log is open, so this method and
        /// ShowLog(bool) must use the same two characters.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            if (label_ShowLog.Text == "˅")
            {
                label_ShowLog.Text = "˄";
                linkLabel_CotyLog.Visible = true;
                this.Height = _ShowLogHieght;
            }
            else
            {
                label_ShowLog.Text = "˅";
                linkLabel_CotyLog.Visible = false;
                this.Height = _Hieght;
            }
        }
        /// <summary>
        /// Writes the message followed by GlobalHelper.DateTime in brackets; with an exception it
        /// adds the exception's Message and its full ToString on the lines after it.
        /// </summary>
        private void ShowLog(Exception ex, string msg)
        {
            var log = string.Empty;
            if (ex == null)
            {
                log = string.Format("{0} [{1}]", msg, GlobalHelper.DateTime);
            }
            else
            {
                log = string.Format("{0} [{1}]\r\n{2}\r\n{3}", msg, GlobalHelper.DateTime, ex.Message, ex.ToString());
            }
            log += System.Environment.NewLine;

            // If Invoke throws, for example while the window has no handle, the text is appended
            // directly on the calling thread.
            try
            {
                Invoke((MethodInvoker)(() =>
                {
                    txt_output.AppendText(log);
                }));
            }
            catch
            {
                txt_output.AppendText(log);
            }
        }

        private void linkLabel_CotyLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any exception from the clipboard is swallowed, so a failed copy has no visible
                // effect.
                System.Windows.Forms.Clipboard.SetDataObject(txt_output.Text);
            }
            catch { }
        }
    }
}
