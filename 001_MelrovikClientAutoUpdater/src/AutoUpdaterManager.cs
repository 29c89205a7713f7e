/*
 * Coordinates one client update run through static state: Start kills processes, launches an
 * UpgradeSyncThread and a polling thread that waits for the sync state to report IsCheckOut, then
 * compares the local ClientVersion with the server's LastVersion and either succeeds at once or
 * hands off to an UpgradeThread. Progress and outcomes are published through static events. The
 * static constructor hooks three of them, so progress lands in the sync thread's SyncInfo and the
 * end of every run calls CheckIn. Success and Fail both end in Over, a sync thread that exits on
 * error triggers ReStart, and StartMain relaunches the main application if needed before exiting.
 */
using System;

using System.Collections.Generic;

using System.Windows.Forms;
using Melrovik.Client.AutoUpdater.Core.Sync;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace Melrovik.Client.AutoUpdater
{
    public class AutoUpdaterManager
    {
        #region event
        /// <summary>
        /// Backing delegate for SyncWaitHandler; nothing here invokes it, Start copies its current
        /// value into the new sync thread's WaitHandler, so handlers subscribed after Start do not
        /// reach that thread.
        /// </summary>
        private static Action<UpgradeSyncInfo> _SyncWaitHandler;
        /// <summary>
        /// Every event below uses the same lock-free add and remove: read the current delegate,
        /// build the combined or reduced one, and publish it only if the field still holds what was
        /// read.
        /// </summary>
        public static event Action<UpgradeSyncInfo> SyncWaitHandler
        {
            add
            {
                System.Action<UpgradeSyncInfo> _temp = _SyncWaitHandler;
                System.Action<UpgradeSyncInfo> _temp2;
                do
                {
                    _temp2 = _temp;

                    System.Action<UpgradeSyncInfo> _temp3 = (System.Action<UpgradeSyncInfo>)System.Delegate.Combine(_temp2, value);
                    // CompareExchange returns the field's value before the swap; if another thread
                    // changed it meanwhile, that value differs from _temp2 and the loop retries
                    // with it, so a concurrent subscription is not overwritten.
                    _temp = System.Threading.Interlocked.CompareExchange(ref _SyncWaitHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                System.Action<UpgradeSyncInfo> _temp = _SyncWaitHandler;
                System.Action<UpgradeSyncInfo> _temp2;
                do
                {
                    _temp2 = _temp;

                    // Delegate.Remove drops the last occurrence of value; removing a handler that
                    // was never added yields the same delegate, and the exchange simply
                    // republishes it.
                    System.Action<UpgradeSyncInfo> _temp3 = (System.Action<UpgradeSyncInfo>)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _SyncWaitHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
        }
        /// <summary>
        /// Backing delegate for SyncJumpHandler; like the wait handler, it is only copied into the
        /// sync thread's JumpHandler when Start runs.
        /// </summary>
        private static Action<UpgradeSyncInfo> _SyncJumpHandler;
        public static event Action<UpgradeSyncInfo> SyncJumpHandler
        {
            add
            {
                System.Action<UpgradeSyncInfo> _temp = _SyncJumpHandler;
                System.Action<UpgradeSyncInfo> _temp2;
                do
                {
                    _temp2 = _temp;

                    System.Action<UpgradeSyncInfo> _temp3 = (System.Action<UpgradeSyncInfo>)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _SyncJumpHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                System.Action<UpgradeSyncInfo> _temp = _SyncJumpHandler;
                System.Action<UpgradeSyncInfo> _temp2;
                do
                {
                    _temp2 = _temp;

                    System.Action<UpgradeSyncInfo> _temp3 = (System.Action<UpgradeSyncInfo>)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _SyncJumpHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
        }
        /// <summary>
        /// Raised by AutoUpdaterDownloadStart, which UpgradeThread calls before checking for or
        /// downloading the install package.
        /// </summary>
        private static AutoUpdaterDownloadStartDelegate _DownloadStartHandler;
        public static event AutoUpdaterDownloadStartDelegate DownloadStartHandler
        {
            add
            {
                AutoUpdaterDownloadStartDelegate _temp = _DownloadStartHandler;
                AutoUpdaterDownloadStartDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterDownloadStartDelegate _temp3 = (AutoUpdaterDownloadStartDelegate)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _DownloadStartHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                AutoUpdaterDownloadStartDelegate _temp = _DownloadStartHandler;
                AutoUpdaterDownloadStartDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterDownloadStartDelegate _temp3 = (AutoUpdaterDownloadStartDelegate)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _DownloadStartHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));
            }
        }
        /// <summary>
        /// Fed by the downloader's ProgressChanged through DownloadProgress; the static constructor
        /// adds its own subscriber that records the value in SyncInfo.
        /// </summary>
        private static DownloadProgressHandler _DownloadProgressHandler;
        public static event DownloadProgressHandler DownloadProgressHandler
        {
            add
            {
                DownloadProgressHandler _temp = _DownloadProgressHandler;
                DownloadProgressHandler _temp2;
                do
                {
                    _temp2 = _temp;

                    DownloadProgressHandler _temp3 = (DownloadProgressHandler)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _DownloadProgressHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                DownloadProgressHandler _temp = _DownloadProgressHandler;
                DownloadProgressHandler _temp2;
                do
                {
                    _temp2 = _temp;

                    DownloadProgressHandler _temp3 = (DownloadProgressHandler)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _DownloadProgressHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
        }
		/// <summary>
		/// Raised by GotoManualUpgrade after the automatic upgrade thread has been stopped.
		/// </summary>
		private static AutoUpdaterGotoManualDelegate _AutoUpdaterGotoManualDelegate;
		public static event AutoUpdaterGotoManualDelegate AutoUpdaterGotoManualHandler
		{
			add
			{
				AutoUpdaterGotoManualDelegate _temp = _AutoUpdaterGotoManualDelegate;
					AutoUpdaterGotoManualDelegate _temp2;
					do
					{
						_temp2 = _temp;

						AutoUpdaterGotoManualDelegate _temp3 = (AutoUpdaterGotoManualDelegate)System.Delegate.Combine(_temp2, value);
						_temp = System.Threading.Interlocked.CompareExchange(ref _AutoUpdaterGotoManualDelegate, _temp3, _temp2);
					}
				while (!((object)_temp == (object)_temp2));
			}
			remove
			{
				AutoUpdaterGotoManualDelegate _temp = _AutoUpdaterGotoManualDelegate;
					AutoUpdaterGotoManualDelegate _temp2;
					do
					{
						_temp2 = _temp;

						AutoUpdaterGotoManualDelegate _temp3 = (AutoUpdaterGotoManualDelegate)System.Delegate.Remove(_temp2, value);
						_temp = System.Threading.Interlocked.CompareExchange(ref _AutoUpdaterGotoManualDelegate, _temp3, _temp2);
					}
				while (!((object)_temp == (object)_temp2));
			}
		}
        /// <summary>
        /// Raised by InstallStart at the beginning of UpgradeThread.Install, on both the automatic
        /// and the manual path.
        /// </summary>
        private static AutoUpdaterInstallStartDelegate _InstallStartHandler;
        public static event AutoUpdaterInstallStartDelegate InstallStartHandler
        {
            add
            {
                AutoUpdaterInstallStartDelegate _temp = _InstallStartHandler;
                AutoUpdaterInstallStartDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterInstallStartDelegate _temp3 = (AutoUpdaterInstallStartDelegate)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _InstallStartHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                AutoUpdaterInstallStartDelegate _temp = _InstallStartHandler;
                AutoUpdaterInstallStartDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterInstallStartDelegate _temp3 = (AutoUpdaterInstallStartDelegate)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _InstallStartHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));
            }
        }
        /// <summary>
        /// Receives install step numbers from UpgradeThread.Install (1, 2, 3, 4, then 6); the
        /// static constructor's subscriber copies each into SyncInfo under the Replace operation.
        /// </summary>
        private static AutoUpdaterInstallProgressDelegate _InstallProgressHandler;
        public static event AutoUpdaterInstallProgressDelegate InstallProgressHandler
        {
            add
            {
                AutoUpdaterInstallProgressDelegate _temp = _InstallProgressHandler;
                AutoUpdaterInstallProgressDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterInstallProgressDelegate _temp3 = (AutoUpdaterInstallProgressDelegate)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _InstallProgressHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                AutoUpdaterInstallProgressDelegate _temp = _InstallProgressHandler;
                AutoUpdaterInstallProgressDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterInstallProgressDelegate _temp3 = (AutoUpdaterInstallProgressDelegate)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _InstallProgressHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
        }
        /// <summary>
        /// Raised by Success; an exception from a subscriber is logged and Over still runs
        /// afterwards.
        /// </summary>
        private static AutoUpdaterSuccessDelegate _SuccessHandler;
        public static event AutoUpdaterSuccessDelegate SuccessHandler
        {
            add
            {
                AutoUpdaterSuccessDelegate _temp = _SuccessHandler;
                AutoUpdaterSuccessDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterSuccessDelegate _temp3 = (AutoUpdaterSuccessDelegate)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _SuccessHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                AutoUpdaterSuccessDelegate _temp = _SuccessHandler;
                AutoUpdaterSuccessDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterSuccessDelegate _temp3 = (AutoUpdaterSuccessDelegate)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _SuccessHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));
            }
        }
        /// <summary>
        /// Raised by Fail with a fixed user-facing prefix followed by the exception message.
        /// </summary>
        private static AutoUpdaterFailDelegate _FailHandler;
        public static event AutoUpdaterFailDelegate FailHandler
        {
            add
            {
                AutoUpdaterFailDelegate _temp = _FailHandler;
                AutoUpdaterFailDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterFailDelegate _temp3 = (AutoUpdaterFailDelegate)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _FailHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));
            }
            remove
            {
                AutoUpdaterFailDelegate _temp = _FailHandler;
                AutoUpdaterFailDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterFailDelegate _temp3 = (AutoUpdaterFailDelegate)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _FailHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));
            }
        }
        /// <summary>
        /// Raised by Over at the end of every Success or Fail; the static constructor's subscriber
        /// uses it to call CheckIn on the current sync thread.
        /// </summary>
        private static AutoUpdaterOverDelegate _OverHandler;
        public static event AutoUpdaterOverDelegate OverHandler
        {
            add
            {
                AutoUpdaterOverDelegate _temp = _OverHandler;
                AutoUpdaterOverDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterOverDelegate _temp3 = (AutoUpdaterOverDelegate)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _OverHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                AutoUpdaterOverDelegate _temp = _OverHandler;
                AutoUpdaterOverDelegate _temp2;
                do
                {
                    _temp2 = _temp;

                    AutoUpdaterOverDelegate _temp3 = (AutoUpdaterOverDelegate)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _OverHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));
            }
        }
        /// <summary>
        /// Invoked by ReStart just before it calls Start again.
        /// </summary>
        private static System.Action _RestartHandler;
        public static event System.Action RestartHandler
        {
            add
            {
                System.Action _temp = _RestartHandler;
                System.Action _temp2;
                do
                {
                    _temp2 = _temp;

                    System.Action _temp3 = (System.Action)System.Delegate.Combine(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _RestartHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));

            }
            remove
            {
                System.Action _temp = _RestartHandler;
                System.Action _temp2;
                do
                {
                    _temp2 = _temp;

                    System.Action _temp3 = (System.Action)System.Delegate.Remove(_temp2, value);
                    _temp = System.Threading.Interlocked.CompareExchange(ref _RestartHandler, _temp3, _temp2);
                }
                while (!((object)_temp == (object)_temp2));
            }
        }
        #endregion

        #region main form
        /// <summary>
        /// 主应用程序窗体
        /// </summary>
        public static Form MainForm = null;
        #endregion

        #region ctor
        /// <summary>
        /// Field initializers run before the static constructor body, so both instances exist when
        /// its handlers are attached; Start later replaces _UpgradeSyncThread, while _UpgradeThread
        /// stays the same object for the whole process.
        /// </summary>
        static UpgradeSyncThread _UpgradeSyncThread = new UpgradeSyncThread();
        static UpgradeThread _UpgradeThread = new UpgradeThread();
        /// <summary>
        /// Runs once, before the class is first used. The three lambdas read _UpgradeSyncThread
        /// when they fire, not when they are attached, so after Start swaps in a new sync thread
        /// they update the new instance's SyncInfo.
        /// </summary>
        static AutoUpdaterManager()
        {
            // These are static members of UpgradeSyncThread, shared by every instance Start
            // creates later.
            UpgradeSyncThread.RootPath = UpdaterContext.Instance.ApplicationPath;
            UpgradeSyncThread.ErrorHandler = (msg, ex) =>
            {
                TraceManager.Error(ex, msg);
            };
            DownloadProgressHandler += (sender, e) =>
                {
                    if (_UpgradeSyncThread != null)
                    {
                        _UpgradeSyncThread.SyncInfo.Oper = UpgradeSyncOperEnum.Download;
                        // Progress holds the ToString text of PercentDone, so the sync side sees a
                        // string, not a number.
                        _UpgradeSyncThread.SyncInfo.Progress = e.PercentDone.ToString();
                    }
                };
            InstallProgressHandler += progroess =>
                {
                    if (_UpgradeSyncThread != null)
                    {
                        _UpgradeSyncThread.SyncInfo.Oper = UpgradeSyncOperEnum.Replace;
                        // The same Progress field now carries the install step as text, e.g. step
                        // 3 becomes "3", replacing any download percentage left there.
                        _UpgradeSyncThread.SyncInfo.Progress = progroess.ToString();
                    }
                };
            OverHandler += () =>
                {
                    if (_UpgradeSyncThread != null)
                    {
                        // CheckIn is the closing call to the sync thread; it is reached on every
                        // Success or Fail because both end in Over.
                        _UpgradeSyncThread.CheckIn();
                    }
                };
        }
        #endregion

        #region start
        /// <summary>
        /// Can run more than once per process, since ReStart calls it again after Stop. Each call
        /// builds a fresh sync thread and a fresh polling thread running Do; an exception while
        /// starting goes to Fail, which also closes the run through Over.
        /// </summary>
        public static void Start()
        {
            try
            {
                TraceManager.Info("AutoUpdaterManager start");
                // UpgradeThread.Install calls KillProcesses again right before it touches files.
                GlobalHelper.KillProcesses();
                _UpgradeSyncThread = new UpgradeSyncThread();
                // Snapshots the current wait and jump subscribers; the events must be subscribed
                // before Start for this sync thread to see them.
                _UpgradeSyncThread.WaitHandler = _SyncWaitHandler;
                _UpgradeSyncThread.JumpHandler = _SyncJumpHandler;
                _UpgradeSyncThread.Start();

                // Do polls the sync state on this thread until checkout or an error exit.
                _Thread = new Thread(Do);
                _Thread.Start();
            }
            catch (Exception ex)
            {
                Fail(ex, "AutoUpdaterManager Failed!!!");
            }
        }
        #endregion


        #region Stop
        /// <summary>
        /// Stops both worker threads, then aborts the polling thread unless Stop is running on it;
        /// any exception from the abort is swallowed by the empty catch.
        /// </summary>
        public static void Stop()
        {
            _UpgradeSyncThread.Stop();
            _UpgradeThread.Stop();
            try
            {
                // ReStart runs on _Thread itself, which then ends by returning.
                if (_Thread != Thread.CurrentThread)
                {
                    _Thread.Abort();
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Counts restarts for the life of the process; nothing shown resets it, so the limit spans
        /// all runs.
        /// </summary>
        static int _ReStartTimes = 0;
        /// <summary>
        /// Called from Do on the polling thread when the sync thread exits with an error; Stop
        /// therefore skips aborting the current thread, and Do returns right after this call.
        /// </summary>
        private static void ReStart()
        {
            TraceManager.Info("restart:" + _ReStartTimes);
            Stop();
            _ReStartTimes++;
            // The check follows the increment: calls one to five restart (counter 1 to 5), the
            // sixth call makes it 6 and ends the run through Fail instead.
            if (_ReStartTimes > 5)
            {
                Fail(new Exception("over restart times."), "over restart times.");
            }
            else
            {
                // Subscribers are notified while the previous threads are already stopped and
                // before the new ones start.
                _RestartHandler();
                Start();
            }
        }

        static Thread _Thread = null;
        #region Thread do
        /// <summary>
        /// Polling loop on _Thread, checked every 200 ms. It returns only after one decision: a
        /// checkout leads to a version check, an error exit leads to ReStart.
        /// </summary>
        static void Do()
        {
            while (true)
            {
                //服务端可以CheckOut了,则自动更新过程中不需要在同步了
                if (_UpgradeSyncThread.SyncInfo.IsCheckOut)
                {
                    try
                    {
                        //检查是否需要更新
                        UpdaterContext.Instance.CheckUpdateConfig();
                        // CheckUpdateConfig runs first so Config is refreshed before LastVersion
                        // is read.
                        SystemSetting systemSetting = SystemSettingManager.Setting;
                        long localVersion = systemSetting.ClientVersion;
                        long lastVersion = UpdaterContext.Instance.Config.LastVersion;
                        TraceManager.InfoFmt("local version:{0} server version:{1}",localVersion,lastVersion);
                        // Only exact equality counts as up to date; any difference, including a
                        // lower server version (local 105, server 104), starts an upgrade, and
                        // UpgradeThread.Start is ignored if its thread is already set.
                        if (lastVersion == localVersion)
                        {
                            Success();
                        }
                        else
                        {
                            //开始更新
                            _UpgradeThread.Start();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from the config check or from starting the upgrade thread end the
                        // run through Fail; errors inside the upgrade thread are reported by that
                        // thread itself.
                        Fail(ex, "Do error.");
                    }
                    // Returning ends the polling thread; a started upgrade keeps running on
                    // UpgradeThread's own thread.
                    return;
                }
                // Checked only while not yet checked out, so a checkout seen in the same pass wins
                // over an error exit.
                if (_UpgradeSyncThread.IsErrorExit)
                {
                    ReStart();
                    return;
                }
                Thread.Sleep(200);
            }
        }
        #endregion

        #region Handler

        /// <summary>
        /// These raise methods are what UpgradeThread and the downloader call to publish each
        /// stage; each does nothing when its event has no subscribers.
        /// </summary>
        public static void AutoUpdaterDownloadStart()
        {
            if (_DownloadStartHandler != null)
            {
                _DownloadStartHandler();
            }
        }
        /// <summary>
        /// Matches the DownloadProgressHandler signature so UpgradeThread can attach it directly to
        /// the downloader's ProgressChanged.
        /// </summary>
        public static void DownloadProgress(object sender, DownloadEventArgs e)
        {
            if (_DownloadProgressHandler != null) _DownloadProgressHandler(sender, e);
        }
        public static void InstallStart()
        {
            if (_InstallStartHandler != null)
            {
                _InstallStartHandler();
            }
        }

        public static void InstallProgress(int progroess)
        {
            if (_InstallProgressHandler != null)
                _InstallProgressHandler(progroess);
        }

		/// <summary>
		/// Stops the automatic upgrade, even mid-download, and tells subscribers to switch to
		/// manual mode; errors are only logged, so unlike ManualUpgrade it neither fails the run
		/// nor calls Over.
		/// </summary>
		public static void GotoManualUpgrade()
		{
			try
			{
				_UpgradeThread.Stop();
				if (_AutoUpdaterGotoManualDelegate != null)
				{
					_AutoUpdaterGotoManualDelegate();
				}
			}
			catch (Exception ex)
			{
				TraceManager.Error(ex, "ManualUpgrade failed.");
			}
		}

        /// <summary>
        /// Installs from a file the user picked, on a background thread so the caller returns at
        /// once; the file is copied to the install package path and installed through the same
        /// UpgradeThread.Install as the automatic path.
        /// </summary>
        public static void ManualUpgrade(string selectedFile,bool afterSuccessfullyDeleted)
        {
            Action a = delegate
            {
                try
                {
                    // The aborted automatic thread ends silently, because UpgradeThread.Do ignores
                    // ThreadAbortException, so only this delegate reports Success or Fail.
                    _UpgradeThread.Stop();
                    //删除已有文件
                    if (File.Exists(UpdaterContext.Instance.InstallFileClientFullName))
                    {
                        // File.Copy without overwrite throws when the target exists, which is why
                        // an old package is deleted first.
                        File.Delete(UpdaterContext.Instance.InstallFileClientFullName);
                    }
                    File.Copy(selectedFile, UpdaterContext.Instance.InstallFileClientFullName);

                    // Install runs on this background thread, not on UpgradeThread's own thread;
                    // failures from unzip, copy or saving settings land in the catch below.
                    _UpgradeThread.Install();
                    Success();
                    //删除用户选择文件
                    if (afterSuccessfullyDeleted)
                    {
                        // The user's file is removed only after Install and Success both returned
                        // without an exception; with false it is kept.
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
            try
            {
                // BeginInvoke queues the delegate on a thread pool thread; this catch only covers
                // failing to queue it, while errors inside are handled by the delegate's own
                // catch.
                a.BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "ManualUpgrade failed.");
                Fail(ex, "ManualUpgrade failed");
            }
        }

        /// <summary>
        /// Logs the exception, then shows subscribers a fixed apology and contact line followed by
        /// ex.Message.
        /// </summary>
        public static void Fail(Exception ex,string mark)
        {
            try
            {
                TraceManager.Error(ex,mark);
                if (_FailHandler != null)
                {
                    _FailHandler("报歉,发生错误,请联系客服.\r\n\r\n错误原因:\r\n  " + ex.Message);
                }
            }
            catch (Exception exx)
            {
                TraceManager.Error(exx, "Fail failed.");
            }
            // Keeping Over outside the try means CheckIn on the sync thread is reached even when a
            // Fail subscriber throws.
            Over();
        }
        /// <summary>
        /// Same pattern as Fail: subscribers first, then Over regardless of their exceptions. It is
        /// reached from Do when versions match, from UpgradeThread.Do, or from ManualUpgrade.
        /// </summary>
        public static void Success()
        {
            try
            {
                if (_SuccessHandler != null)
                {
                    _SuccessHandler();
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "Success failed.");
            }

            Over();
        }

        /// <summary>
        /// 启动主程序并退出
        /// </summary>
        public static void StartMain()
        {
            // A ProcessID of 0 skips both the check and the launch, so the updater just exits.
            if (UpdaterContext.Instance.Args.ProcessID != 0)
            {
                try
                {
                    // GetProcessById throws when no process has that ID, so the catch below is the
                    // path taken once the main program has exited; a running process is left
                    // alone.
                    Process _process = Process.GetProcessById(UpdaterContext.Instance.Args.ProcessID);
                    TraceManager.Info("main process is running.");
                }
                catch
                {
                    TraceManager.Info("main process is closed.");
                    //启动主程序
                    try
                    {
                        ProcessStartInfo _processStatInfo = new ProcessStartInfo();
                        _processStatInfo.Arguments = "start";
                        _processStatInfo.FileName = UpdaterContext.Instance.Args.ApplicationPath;
                        _processStatInfo.CreateNoWindow = true;
                        // With UseShellExecute true the path is started through the shell, and
                        // CreateNoWindow has no effect.
                        _processStatInfo.UseShellExecute = true;
                        _processStatInfo.WindowStyle = ProcessWindowStyle.Normal;
                        _processStatInfo.ErrorDialog = false;
                        Process.Start(_processStatInfo);

                        TraceManager.Info("start main process success.");
                    }
                    catch (Exception ex)
                    {
                        // A failed launch is only logged; the exit below still follows.
                        TraceManager.Error(ex, "start main process failed.");
                    }
                }
            }
            // Ends the whole updater process with code 0 in every case, including when the main
            // program could not be started.
            Environment.Exit(0);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public static void Over()
        {
            TraceManager.Info("AutoUpdaterManager Over");
            try
            {
                // Over stops no thread itself; its effect comes from OverHandler subscribers,
                // including the static constructor's CheckIn, and a throwing subscriber skips the
                // rest of the invocation list.
                if (_OverHandler != null)
                {
                    _OverHandler();
                }
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "Over failed.");
            }
        }
        #endregion
    }
}
