/*
 * Drives one automatic client upgrade. A worker thread polls an UpgradeSyncThread until it checks
 * out, then compares the locally saved client version with the server's last version. It either
 * reports success or downloads and installs the package. Installation unzips and copies files,
 * then saves the new version. Progress from AutoUpdaterManager is mirrored into the sync thread's
 * SyncInfo, and the UI learns of each stage through static events. A manual path lets the user
 * supply the package file, which then goes through the same install step.
 */
using Melrovik.Client.AutoUpdater;
using Melrovik.Client.AutoUpdater.Core.Sync;
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Melrovik.Client.AutoUpdater.UI;

namespace Melrovik.Client.AutoUpdater2
{
    /// <summary>
    /// All state is static and shared by every caller. The events are backed by private fields so
    /// the class can read their current invocation lists directly.
    /// </summary>
    public class AutoUpdaterManager2
    {
        /// <summary>
        /// Start copies the subscribers present at that moment into UpgradeSyncThread.WaitHandler.
        /// Handlers added later reach only a thread created by a later Start.
        /// </summary>
        public static event Action<UpgradeSyncInfo> SyncWaitHandler
        {
            add { _SyncWaitHandler += value; }
            remove { _SyncWaitHandler -= value; }
        }
        private static Action<UpgradeSyncInfo> _SyncWaitHandler;

        public static event Action<UpgradeSyncInfo> SyncJumpHandler
        {
            add { _SyncJumpHandler += value; }
            remove { _SyncJumpHandler -= value; }
        }
        private static Action<UpgradeSyncInfo> _SyncJumpHandler;

        public static event AutoUpdaterDownloadStartDelegate DownloadStartHandler
        {
            add { _DownloadStartHandler += value; }
            remove { _DownloadStartHandler -= value; }
        }
        private static AutoUpdaterDownloadStartDelegate _DownloadStartHandler;

        /// <summary>
        /// Download attaches this list to each new FileDownloader's ProgressChanged and copies it
        /// at that moment, so later subscriptions miss a download already under way.
        /// </summary>
        public static event DownloadProgressHandler DownloadProgressHandler
        {
            add { _DownloadProgressHandler += value; }
            remove { _DownloadProgressHandler -= value; }
        }
        private static DownloadProgressHandler _DownloadProgressHandler;

        public static event AutoUpdaterGotoManualDelegate AutoUpdaterGotoManualHandler
        {
            add { _AutoUpdaterGotoManualHandler += value; }
            remove { _AutoUpdaterGotoManualHandler -= value; }
        }
        private static AutoUpdaterGotoManualDelegate _AutoUpdaterGotoManualHandler;
        
        public static event AutoUpdaterInstallStartDelegate InstallStartHandler
        {
            add { _InstallStartHandler += value; }
            remove { _InstallStartHandler -= value; }
        }
        private static AutoUpdaterInstallStartDelegate _InstallStartHandler;

        public static event AutoUpdaterInstallProgressDelegate InstallProgressHandler
        {
            add { _InstallProgressHandler += value; }
            remove { _InstallProgressHandler -= value; }
        }
        private static AutoUpdaterInstallProgressDelegate _InstallProgressHandler;

        public static event AutoUpdaterSuccessDelegate SuccessHandler
        {
            add { _SuccessHandler += value; }
            remove { _SuccessHandler -= value; }
        }
        private static AutoUpdaterSuccessDelegate _SuccessHandler;

        public static event AutoUpdaterFailDelegate FailHandler
        {
            add { _FailHandler += value; }
            remove { _FailHandler -= value; }
        }
        private static AutoUpdaterFailDelegate _FailHandler;

        public static event AutoUpdaterOverDelegate OverHandler
        {
            add { _OverHandler += value; }
            remove { _OverHandler -= value; }
        }
        private static AutoUpdaterOverDelegate _OverHandler;

        /// <summary>
        /// Invoked by ReStart just before it calls Start again.
        /// </summary>
        public static event Action RestartHandler
        {
            add { _RestartHandler += value; }
            remove { _RestartHandler -= value; }
        }
        private static Action _RestartHandler;

        /// <summary>
        /// Static field initializers run before this body, so _UpgradeSyncThread is already
        /// non-null when the handlers below are attached. The lambdas read the field each time they
        /// fire, so after Start replaces the instance they update the new one.
        /// </summary>
        static AutoUpdaterManager2()
        {
            UpgradeSyncThread.RootPath = UpdaterContext.Instance.ApplicationPath;
            UpgradeSyncThread.ErrorHandler = (string msg, Exception ex) =>
            {
                TraceManager.Error(ex, msg);
            };

            // Copies AutoUpdaterManager's download percentage into SyncInfo as a string and marks
            // the operation as Download.
            AutoUpdaterManager.DownloadProgressHandler += (object sender, DownloadEventArgs e) =>
            {
                if (_UpgradeSyncThread != null)
                {
                    _UpgradeSyncThread.SyncInfo.Oper = UpgradeSyncOperEnum.Download;
                    _UpgradeSyncThread.SyncInfo.Progress = e.PercentDone.ToString();
                }
            };
            // Same mirroring for install progress, with the operation marked as Replace.
            AutoUpdaterManager.InstallProgressHandler += (int progroess) =>
            {
                if (_UpgradeSyncThread != null)
                {
                    _UpgradeSyncThread.SyncInfo.Oper = UpgradeSyncOperEnum.Replace;
                    _UpgradeSyncThread.SyncInfo.Progress = progroess.ToString();
                }
            };
            // Checks the sync thread in when AutoUpdaterManager raises its OverHandler. This
            // class's own Over does not trigger this handler.
            AutoUpdaterManager.OverHandler += () =>
            {
                if (_UpgradeSyncThread != null)
                {
                    _UpgradeSyncThread.CheckIn();
                };
            };
            
        }

        /// <summary>
        /// Must be assigned before an install with NeedRestart, because Install1 marshals to it and
        /// uses it as the owner of the kill-process dialog.
        /// </summary>
        public static Form MainForm;
        /// <summary>
        /// Keeps the latest downloader so DownloadStop can cancel it. Download replaces it on every
        /// call.
        /// </summary>
        private static FileDownloader _DownLoader = null;

        private static UpgradeSyncThread _UpgradeSyncThread = new UpgradeSyncThread();
        private static Thread _Thread = null;
        /// <summary>
        /// Counts restarts for the life of the process. Nothing in this class resets it, so the
        /// limit in ReStart applies to all restarts combined.
        /// </summary>
        private static int _ReStartTimes = 0;




        #region public

        /// <summary>
        /// Creates a fresh sync thread and polling thread on every call. ReStart calls this too, so
        /// the previous sync thread object is simply replaced. An exception while starting goes to
        /// Fail, which ends with Over.
        /// </summary>
        public static void Start()
        {
            try
            {
                TraceManager.Info("AutoUpdaterManager start");
                _UpgradeSyncThread = new UpgradeSyncThread();
                _UpgradeSyncThread.WaitHandler = _SyncWaitHandler;
                _UpgradeSyncThread.JumpHandler = _SyncJumpHandler;
                _UpgradeSyncThread.Start();

                _Thread = new Thread(Do);
                _Thread.Start();
            }
            catch (Exception ex)
            {
                Fail(ex, "AutoUpdaterManager Failed!!!");
            }
        }

        /// <summary>
        /// Runs on the polling thread when the sync thread reports an error exit. Each call
        /// increments _ReStartTimes. Calls one to five raise RestartHandler and start over, while
        /// the sixth sees 6 &gt; 5 and fails instead.
        /// </summary>
        private static void ReStart()
        {
            TraceManager.Info("restart:" + _ReStartTimes);
            // Errors from stopping the old thread are swallowed so that counting and retrying
            // still happen.
            try
            {
                // ReStart runs on _Thread itself, which then ends by breaking out of its loop.
                if (_Thread != Thread.CurrentThread)
                {
                    _Thread.Abort();
                }
            }
            catch
            {

            }
            ++_ReStartTimes;
            if (_ReStartTimes > 5)
            {
                Fail(new Exception("over restart times."), "over restart times.");
            }
            else
            {
                _RestartHandler();
                Start();
            }
        }

        /// <summary>
        /// Polls every 200 ms. It leaves the loop after one version check, whether that check
        /// succeeded or failed. It also leaves after handing off to ReStart, which starts a new
        /// thread running Do.
        /// </summary>
        private static void Do()
        {
            while (true)
            {
                if (_UpgradeSyncThread.SyncInfo.IsCheckOut)
                {
                    try
                    {
                        UpdaterContext.Instance.CheckUpdateConfig();

                        SystemSetting setting = SystemSettingManager.Setting;
                        long currentVersion = setting.ClientVersion;
                        long lastVersion = UpdaterContext.Instance.Config.LastVersion;

                        TraceManager.InfoFmt("local version:{0} server version:{1}", currentVersion, lastVersion);
                        // Only exact equality counts as up to date; any difference, including a
                        // server version lower than the local one, leads to a download. Example:
                        // local 5, server 7 goes to Download; both 7 goes to Success.
                        if (lastVersion == currentVersion)
                        {
                            Success();
                        }
                        else
                        {
                            Download();
                        }

                    }
                    catch (Exception ex)
                    {
                        // An error in the check or in setting up the download is reported once,
                        // and the loop then exits without retrying.
                        Fail(ex, "Do error.");
                    }
                    break;
                }
                else
                {
                    if (_UpgradeSyncThread.IsErrorExit)
                    {
                        ReStart();
                        break;
                    }
                }
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Completion is wired to Download_Complete, which installs, and errors are wired to Fail.
        /// </summary>
        private static void Download()
        {
            DownloadStart();
            _DownLoader = new FileDownloader();
            _DownLoader.DownloadComplete += Download_Complete;
            _DownLoader.DownloadError += Download_Error;
            _DownLoader.ProgressChanged += _DownloadProgressHandler;

            // When UpdaterInstaller reports the package as already downloaded, OnDownloadComplete
            // is called directly instead of fetching InstallFileServerUrl again.
            if (UpdaterInstaller.Instance.HasDownload())
            {
                TraceManager.Info("hasDownload");
                _DownLoader.OnDownloadComplete();
            }
            else
            {
                TraceManager.Info("start download");
                // From here the upgrade continues in the downloader's DownloadComplete or
                // DownloadError handlers.
                _DownLoader.AsyncDownload(UpdaterContext.Instance.Config.InstallFileServerUrl, UpdaterContext.Instance.DownloadDirectory);
            }

        }

        /// <summary>
        /// Subscriber exceptions are logged, not rethrown, so a throwing handler does not stop the
        /// downloader from being set up.
        /// </summary>
        private static void DownloadStart()
        {
            try
            {
                if (_DownloadStartHandler != null)
                {
                    _DownloadStartHandler();
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "DownloadStart failed.");
            }
        }

        /// <summary>
        /// Cancels only the most recent downloader, and does nothing when no download has been
        /// created yet.
        /// </summary>
        private static void DownloadStop()
        {
            try
            {
                if (_DownLoader != null)
                {
                    _DownLoader.Cancel();
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "DownloadStart failed.");
            }
        }


        private static void Download_Error(object sender, Exception ex)
        {
            Fail(ex, "Download Failed!!!");
        }

        /// <summary>
        /// ManualUpgrade also calls this directly, with null arguments. Success runs only if
        /// Install returns normally. An exception from Install, such as the cancel in Install1,
        /// skips Success and propagates to the caller.
        /// </summary>
        private static void Download_Complete(object sender, EventArgs e)
        {
            Install();
            Success();
        }

        /// <summary>
        /// Install1 waits until GetNeedKillProcess finds no processes before Install2 replaces
        /// files. A cancel there throws before Install2 touches anything.
        /// </summary>
        private static void Install()
        {
            InstallStart();
            Install1();
            Install2();

        }

        /// <summary>
        /// The check runs only when NeedRestart is set. It executes on the UI thread through the
        /// synchronous MainForm.Invoke, so canceled is already written when it is tested below.
        /// </summary>
        private static void Install1()
        {
            UpdaterConfig config = UpdaterContext.Instance.Config;
            bool canceled = false;
            if (config.NeedRestart)
            {
                try
                {
                    MainForm.Invoke(new MethodInvoker(() =>
                    {
                        Process[] needKillProcess = GlobalHelper.GetNeedKillProcess();
                        // Shows the dialog repeatedly, rechecking after each close, until
                        // GetNeedKillProcess returns null or an empty array.
                        while (needKillProcess != null && needKillProcess.Length > 0)
                        {
                            FormKillProcesses form = new FormKillProcesses();
                            // Cancel closes the main form and records the cancel for the thread
                            // that called Invoke.
                            if (form.ShowDialog(MainForm) == DialogResult.Cancel)
                            {
                                canceled = true;
                                MainForm.Close();
                                return;
                            }
                            needKillProcess = GlobalHelper.GetNeedKillProcess();
                        }
                    }));
                }
                catch (Exception ex)
                {
                    // Control.Invoke rethrows exceptions from the delegate, and any such error is
                    // only logged while installation proceeds.
                    TraceManager.Error(ex, "Close Main Form Failed!!!");
                }
            }
            if (canceled)
            {
                // The user ended the upgrade: nothing is installed and no success is reported.
                throw new OperationCanceledException("upgrade canceled.");
            }
        }

        /// <summary>
        /// Runs the steps in a fixed order and reports progress 1, 2, 3, 4 and then 6 after them.
        /// </summary>
        private static void Install2()
        {
            TraceManager.Info("Install start.");
            //删除以前解压过的
            TraceManager.Info("Install.删除以前解压过的");
            try
            {
                // A leftover folder that cannot be deleted is logged, and the install continues.
                UpdaterInstaller.Instance.DeleteOldFolder();
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "DeleteOldFolder Failed!");
            }
            InstallProgress(1);


            //解压
            TraceManager.Info("Install.解压");
            // Unzip and copy are not guarded. An exception here propagates before the settings are
            // saved, so ClientVersion keeps its old value and the next version check still sees a
            // difference.
            UpdaterInstaller.Instance.UnZipFolder();
            InstallProgress(2);


            //更新解压后文件
            TraceManager.Info("Install.覆盖");
            UpdaterInstaller.Instance.CopyFolder();
            InstallProgress(3);


            //更新系统设置
            TraceManager.Info("Install.更新版本信息");
            SystemSetting setting = SystemSettingManager.Setting;
            setting.ClientType = UpdaterContext.Instance.Config.LastClientType;
            setting.ClientVersion = UpdaterContext.Instance.Config.LastVersion;
            SystemSettingManager.Save(setting);
            InstallProgress(4);



            TraceManager.Info("Install.删除安装包");
            // Cleanup runs after the new version is saved, so a cleanup failure is only logged and
            // does not undo the upgrade.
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

        private static void InstallStart()
        {
            if (_InstallStartHandler != null)
            {
                _InstallStartHandler();
            }
        }

        /// <summary>
        /// The 10 ms pause happens only when there is a subscriber, after each notification.
        /// </summary>
        private static void InstallProgress(int progress)
        {
            if (_InstallProgressHandler != null)
            {
                _InstallProgressHandler(progress);
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Stops the automatic download before telling subscribers to switch to manual mode. Errors
        /// are logged only.
        /// </summary>
        public static void GotoManualUpgrade()
        {
            try
            {
                DownloadStop();
                if (_AutoUpdaterGotoManualHandler != null)
                {
                    _AutoUpdaterGotoManualHandler();
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "ManualUpgrade failed.");
            }
        }

        /// <summary>
        /// Returns right away. The work runs on a thread pool thread through the delegate's
        /// BeginInvoke, and errors there are reported through Fail.
        /// </summary>
        public static void ManualUpgrade(string selectedFile, bool afterSuccessfullyDeleted)
        {
            try
            {
                Action act = () =>
                {
                    try
                    {
                        DownloadStop();

                        // The existing install file is removed first, because File.Copy without
                        // overwrite throws when the target exists.
                        if (File.Exists(UpdaterContext.Instance.InstallFileClientFullName))
                        {
                            File.Delete(UpdaterContext.Instance.InstallFileClientFullName);
                        }
                        File.Copy(selectedFile, UpdaterContext.Instance.InstallFileClientFullName);

                        // Reuses the normal completion path, so the copied file is installed
                        // exactly as a downloaded one would be.
                        Download_Complete(null, null);

                        // The source is deleted only after install and Success returned without
                        // throwing. On failure, the user's file is kept.
                        if (afterSuccessfullyDeleted)
                        {
                            if (File.Exists(selectedFile))
                            {
                                File.Delete(selectedFile);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        TraceManager.Error(ex, "ManualUpgrade failed.");
                        Fail(ex, "ManualUpgrade failed");
                    }
                };
                act.BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "ManualUpgrade failed.");
                Fail(ex, "ManualUpgrade failed");
            }
        }

        /// <summary>
        /// Logs the error, passes a user message ending with ex.Message to FailHandler, and then
        /// calls Over even if the handler threw.
        /// </summary>
        private static void Fail(Exception ex, string mark)
        {
            try
            {
                TraceManager.Error(ex, mark);
                if (_FailHandler != null)
                {
                    _FailHandler("报歉,发生错误,请联系客服.\r\n\r\n错误原因:\r\n  " + ex.Message);
                }
            }
            catch (Exception ex2)
            {
                TraceManager.Error(ex2, "Fail failed.");
            }

            Over();
        }

        /// <summary>
        /// Over runs after the handler whether or not the handler threw.
        /// </summary>
        private static void Success()
        {
            try
            {
                if (_SuccessHandler != null)
                {
                    _SuccessHandler();
                }
            }
            catch (Exception ex2)
            {
                TraceManager.Error(ex2, "Success failed.");
            }
            Over();
        }

        /// <summary>
        /// Relaunches the main application with the argument "start" only when a ProcessID was
        /// passed and no process with that id exists. Process.GetProcessById throws in that case,
        /// which is what selects the relaunch branch. The updater then exits with code 0 in every
        /// case.
        /// </summary>
        public static void StartMain()
        {
            if (UpdaterContext.Instance.Args.ProcessID != 0)
            {
                try
                {
                    Process.GetProcessById(UpdaterContext.Instance.Args.ProcessID);
                    TraceManager.Info("main process is running.");
                }
                catch
                {
                    TraceManager.Info("main process is closed.");
                    try
                    {
                        ProcessStartInfo ps = new ProcessStartInfo()
                        {
                            Arguments = "start",
                            FileName = UpdaterContext.Instance.Args.ApplicationPath,
                            CreateNoWindow = true,
                            UseShellExecute = true,
                            WindowStyle = ProcessWindowStyle.Normal,
                            ErrorDialog = false,
                        };
                        Process.Start(ps);
                        TraceManager.Info("start main process success.");
                    }
                    catch (Exception ex)
                    {
                        TraceManager.Error(ex, "start main process failed.");
                    }
                }
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Each Success or Fail call raises this once, and it may also be called directly. Handler
        /// exceptions are logged.
        /// </summary>
        public static void Over()
        {
            TraceManager.Info("AutoUpdaterManager Over");
            try
            {
                if (_OverHandler != null)
                {
                    _OverHandler();
                }

            }
            catch(Exception ex)
            {
                TraceManager.Error(ex, "Over failed.");
            }

        }
        #endregion
    }
}
