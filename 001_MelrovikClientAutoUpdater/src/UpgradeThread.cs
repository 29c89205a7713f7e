/*
 * Runs the automatic download and install on its own thread and exposes the install steps so
 * ManualUpgrade can reuse them. Start launches Do at most once until Stop clears the thread, and
 * Do reports each stage and the outcome through AutoUpdaterManager's static methods.
 */
using System;
using System.Threading;


namespace Melrovik.Client.AutoUpdater
{
    public class UpgradeThread
    {
        /// <summary>
        /// A second Start is ignored while _Thread is set; Do does not clear it on a normal finish,
        /// so only Stop allows another run.
        /// </summary>
        public void Start()
        {
            if (_Thread == null)
            {
                _Thread = new Thread(Do);
                _Thread.Start();
            }
        }

        public void Stop()
        {
            try
            {
                // Called from Do's own error path, the thread is not aborted, only forgotten, so
                // Do then returns normally.
                if (_Thread != null && _Thread != Thread.CurrentThread)
                {
                    _Thread.Abort();
                }
                _Thread = null;
            }
            catch
            {
            }
        }

        Thread _Thread = null;

        #region Do
        void Do()
        {
            try
            {
                //1,启动处理开始事件
                DownloadStart();

                FileDownloader downloader = new FileDownloader();
                // Progress flows to AutoUpdaterManager.DownloadProgress, which raises its event
                // and updates SyncInfo.
                downloader.ProgressChanged += new DownloadProgressHandler(AutoUpdaterManager.DownloadProgress);
                //是否下载文件
                if (UpdaterInstaller.Instance.HasDownload())
                {
                    // When HasDownload reports a package already present, it is installed without
                    // downloading again.
                    TraceManager.Info("hasDownload");
                }
                else
                {
                    TraceManager.Info("start download");
                    downloader.Download1(UpdaterContext.Instance.Config.InstallFileServerUrl, UpdaterContext.Instance.DownloadDirectory);
                }
                Install();
                AutoUpdaterManager.Success();
            }
            catch (ThreadAbortException)
            {
                //不显示
            }
            catch (Exception ex)
            {
                // An abort from Stop is swallowed above without any report; any other error ends
                // the run through Fail and then clears _Thread.
                AutoUpdaterManager.Fail(ex, "Download Failed!!!");
                Stop();
            }
        }
        #endregion

        void DownloadStart()
        {
            try
            {
                AutoUpdaterManager.AutoUpdaterDownloadStart();
            }catch(Exception ex)
            {
                TraceManager.Error(ex, "DownloadStart failed.");
            }
        }

        /// <summary>
        /// Steps report 1, 2, 3, 4, then 6. Failures deleting old folders or cleaning up are
        /// tolerated, while unzip, copy or settings-save errors propagate. Because the version is
        /// saved only after the copy, a failed copy keeps the old ClientVersion, so the next check
        /// still sees a mismatch.
        /// </summary>
        public void Install()
        {
            AutoUpdaterManager.InstallStart();
            TraceManager.Info("Install start.");
            GlobalHelper.KillProcesses();
            //解压
            TraceManager.Info("Install.删除以前解压过的");
            try
            {
                UpdaterInstaller.Instance.DeleteOldFolder();
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "DeleteOldFolder Failed!");
            }
            InstallProgress(1);

            TraceManager.Info("Install.解压");
            UpdaterInstaller.Instance.UnZipFolder();
            InstallProgress(2);

            //覆盖
            TraceManager.Info("Install.覆盖");
            UpdaterInstaller.Instance.CopyFolder();
            InstallProgress(3);

            //更新版本信息
            TraceManager.Info("Install.更新版本信息");
            SystemSetting ss = SystemSettingManager.Setting;
            ss.ClientType = UpdaterContext.Instance.Config.LastClientType;
            ss.ClientVersion = UpdaterContext.Instance.Config.LastVersion;
            SystemSettingManager.Save(ss);
            InstallProgress(4);

            //删除安装包
            TraceManager.Info("Install.删除安装包");
            try
            {
                UpdaterInstaller.Instance.DeleteInstallFile();                
                UpdaterInstaller.Instance.DeleteOldFolder();
                UpdaterInstaller.Instance.DeleteDownloadDirectory();
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "Install.删除安装包 Failed!");
            }
            InstallProgress(6);
            TraceManager.Info("Install end.");
        }

        void InstallProgress(int progress)
        {
            AutoUpdaterManager.InstallProgress(progress);
            // Each report adds a 10 ms pause on the installing thread.
            Thread.Sleep(10);
        }

    }
}
