/*
 * Coordinates, through two marker files in RootPath, which of several processes holds the upgrade
 * slot. An empty upgradesync.in means the slot is free, and a process claims it by renaming that
 * file to upgradesync.out and writing its own SyncInfo there as one JSON line. Start runs Do on
 * its own thread: Do creates the free marker if neither file exists, then once a second removes a
 * leftover .in when both files exist, tries to claim the slot while waiting, and refreshes the
 * JSON timestamp while holding it. A waiter renames a .out whose JumpTime is more than five
 * seconds old back to .in so the slot can be taken again. CheckIn releases a held slot, and
 * failures that cannot be retried report through the static ErrorHandler and end in Stop(true).
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Threading;
namespace Melrovik.Client.AutoUpdater.Core.Sync
{
    /// <summary>
    /// 启动、升级同步任务
    /// <para>升级器为同步文件的写入方(upgradesync.in)，启动器为upgradesync.out,
    /// 升级器循环判断这两个文件，如果升级器发现没有这两个文件就自动创建upgradesync.in，
    /// 如果发现upgradesync.in和upgradesync.out两个同步文件都存在，则测试删除upgradesync.in，
    /// 如果测试删除不成功，就任务是启动器正在占有，一会再测试，直到成功为之。
    /// 如果upgradesync.out文件超过5秒钟不更新，则认为启动器异常终止了。</para>
    /// <example>
    ///     this._upgradeSyncThread = new UpgradeSyncThread();
    ///     this._upgradeSyncThread.SyncInfo.UpgradeFolder = identity;
    ///     this._upgradeSyncThread.JumpHandler = delegate(UpgradeSyncInfo obj)
    ///     {
    ///     };
    ///     this._upgradeSyncThread.WaitHandler = delegate(UpgradeSyncInfo obj)
    ///     {
    ///     };
    ///     this._upgradeSyncThread.Start();
    ///     this._upgradeSyncThread.CheckIn();
    /// </example>
    /// </summary>
    public class UpgradeSyncThread
    {
        /// <summary>
        /// 程序安装根目录路径，取得应用程序的当前工作目录。
        /// </summary>
        public static string RootPath;

        /// <summary>
        /// 出现错误时的处理
        /// </summary>
        public static ErrorDelegate ErrorHandler;

        /// <summary>
        /// 用户创建本升级器发来的升级同步文件输入口
        /// </summary>
        public static string UpgradeSync_In_FullName
        {
            get
            {
                // RootPath must be set before first use, because Path.Combine throws
                // ArgumentNullException on a null path.
                return Path.Combine(RootPath, "upgradesync.in");
            } 
        }

        /// <summary>
        /// 用户接受本升级器发来的升级同步文件输出口
        /// </summary>
        public static string UpgradeSync_Out_FullName
        {
            get
            {
                return Path.Combine(RootPath, "upgradesync.out");
            }
        }

        /// <summary>
        /// 是否出错结束的
        /// </summary>
        public bool IsErrorExit
        {
            get
            {
                return this._errorExit;
            }
        }

        /// <summary>
        /// Stop sets this before aborting the worker, so IsErrorExit reads true after a
        /// failure-driven stop and false after the normal Stop that CheckIn makes.
        /// </summary>
        private bool _errorExit = false;

        private Thread _upgradeSyncThread = null;

        /// <summary>
        /// 要同步的对象信息
        /// </summary>
        public UpgradeSyncInfo SyncInfo = null;

        /// <summary>
        /// 用户接受本升级器已经等待的处理
        /// </summary>
        public Action<UpgradeSyncInfo> WaitHandler = null;

        /// <summary>
        /// 用户接受本升级器发来跳转的处理
        /// </summary>
        public Action<UpgradeSyncInfo> JumpHandler = null;

        public UpgradeSyncThread()
        {
            this.SyncInfo = new UpgradeSyncInfo();
            // The thread is created but not started; Start launches it, and a second Start on the
            // same thread throws ThreadStateException.
            this._upgradeSyncThread = new Thread(Do);
        }

        /// <summary>
        /// 启动该升级同步文件写入任务
        /// </summary>
        public void Start()
        {
            _upgradeSyncThread.Start();
        }

        /// <summary>
        /// 停止该升级同步文件写入任务
        /// </summary>
        public void Stop()
        {
            Stop(false);
        }

        /// <summary>
        /// 停止该升级同步文件写入任务
        /// </summary>
        /// <param name="errorExit"></param>
        public void Stop(bool errorExit)
        {
            try
            {
                this._errorExit = errorExit;
                // Abort raises ThreadAbortException inside Do or whichever step is running, and
                // each of those catches it without reporting it.
                this._upgradeSyncThread.Abort();
            }
            catch
            {
            }
            // ErrorHandler also receives plain status messages with a null exception, as here and
            // in CheckOut and CheckIn.
            ErrorHandler("UpgradeSyncThread stop:"+errorExit, null);
        }

        /// <summary>
        /// 升级文件输入输出的循环检查任务
        /// </summary>
        public void Do()
        {
            // Runs once before the loop so that at least one marker exists before CheckOut reads
            // .out.
            CreateSyncFile();

            try
            {

                while (true)
                {
                    // Runs first on each pass, so that a state with both files present is reduced
                    // to .out alone before any claim is tried.
                    Compatible();

                    if (!this.SyncInfo.IsCheckOut)
                    {
                        CheckOut();
                    }

                    // This is a separate test, not an else, so when CheckOut succeeds, Jump can
                    // run in the same pass.
                    if (this.SyncInfo.IsCheckOut)
                    {
                        Jump();
                    }

                    // One pass per second against the five-second expiry means a holder that stops
                    // refreshing is treated as gone after about five missed passes.
                    Thread.Sleep(1000);
                }
            }
            catch (ThreadAbortException)
            {
                //不显示
            }
            catch (Exception exp)
            {
                ErrorHandler("UpgradeSyncThread Do error.", exp);
                this.Stop(true);
            }
        }

        public void CreateSyncFile()
        {
            try
            {
                if (
                    !File.Exists(UpgradeSync_In_FullName)
                    && !File.Exists(UpgradeSync_Out_FullName)
                    )
                {
                    try
                    {
                        // File.Create returns an open stream; closing it at once keeps the new
                        // file from staying locked against the rename in CheckOut.
                        File.Create(UpgradeSync_In_FullName).Close();
                    }
                    catch
                    {
                        // Creation can fail because another process has just created one of the
                        // markers, so after 100 ms this stops only if neither file exists yet.
                        Thread.Sleep(100);
                        if (!File.Exists(UpgradeSync_In_FullName)
                            && !File.Exists(UpgradeSync_Out_FullName))
                        {
                            this.Stop(true);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler("CreateSyncFile error.", exp);
                this.Stop(true);
            }
        }

        public void Compatible()
        {
            try
            {
                if (
                   (File.Exists(UpgradeSync_In_FullName)
                   && File.Exists(UpgradeSync_Out_FullName))
                   )
                {

                    try
                    {
                        File.Delete(UpgradeSync_In_FullName);
                    }
                    catch
                    {
                        // The delete fails while another process has the file open, so after 100
                        // ms this stops only if both files are still present.
                        Thread.Sleep(100);
                        if (File.Exists(UpgradeSync_In_FullName)
                             && File.Exists(UpgradeSync_Out_FullName)
                            )
                        {
                            this.Stop(true);
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                //不显示
            }
            catch (Exception exp)
            {
                ErrorHandler("Compatible error.", exp);
                this.Stop(true);
            }
        }

        public void CheckOut()
        {
            try
            {
                if (this.SyncInfo.Check == UpgradeSyncCheckEnum.Wait)
                {
                    //从输入口检查是否存在，如果存在就尝试重命名
                    if ((File.Exists(UpgradeSync_In_FullName)))
                    {
                        try
                        {
                            // The rename is the claim. If two processes race, only one move of .in
                            // succeeds, and the loser throws into the catch below and stays in
                            // Wait.
                            RenameFile(UpgradeSync_In_FullName, UpgradeSync_Out_FullName);

                            // Stamps the current time and writes this process's JSON into .out, so
                            // waiters see a fresh holder and Jump can later match the ProcessId.
                            this.SyncInfo.JumpTime = GlobalHelper.DateTime;
                            string text = JSON.JsonEncode(this.SyncInfo.ToHashtable());

                            WriteFile(UpgradeSync_Out_FullName, text);
                            this.SyncInfo.Check = UpgradeSyncCheckEnum.CheckOut;
                            this.SyncInfo.Oper = UpgradeSyncOperEnum.Download;
                            ErrorHandler("UpgradeSyncThread CheckOut.", null);
                        }
                        catch (Exception)
                        {
                            ErrorHandler("UpgradeSyncThread CheckOut fail.", null);
                            // Waits an extra second after a lost claim before the waiting check
                            // below runs.
                            Thread.Sleep(1000);
                        }
                    }

                    //判断输入口是否应该销毁
                    if (this.SyncInfo.Check == UpgradeSyncCheckEnum.Wait)
                    {
                        // If .out cannot be read in three tries, for example because it is absent,
                        // the exception reaches the outer catch and the thread stops with an
                        // error.
                        string fileText = ReadFile(UpgradeSync_Out_FullName, 3);

                        UpgradeSyncInfo outSyncInfo = UpgradeSyncInfo.Parse(
                            (Hashtable)JSON.JsonDecode(fileText));
                        // Suppose the holder last wrote JumpTime at t=0. At t=6 s, 0+5 < 6, so the
                        // slot is treated as abandoned; at t=4 s it is still held.
                        if (outSyncInfo.JumpTime.AddSeconds(5) < GlobalHelper.DateTime)
                        {
                            ErrorHandler("UpgradeSync_Out_FullName is expired. delete.", null);
                            // This returns the stale .out to .in so the next pass can claim it,
                            // and an existing .in counts as success.
                            RenameFile(UpgradeSync_Out_FullName, UpgradeSync_In_FullName, 5);
                        }
                        else
                        {
                            if (this.WaitHandler != null)
                            {
                                try
                                {
                                    // The handler receives the holder's parsed info, not this
                                    // instance's SyncInfo. Its exceptions are discarded, so a
                                    // failing handler cannot end the loop.
                                    this.WaitHandler(outSyncInfo);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                //不显示
            }
            catch (Exception exp)
            {
                ErrorHandler("UpgradeSyncThread CheckOut error.ex:",exp);
                this.Stop(true);
            }
        }

        public void CheckIn()
        {
            try
            {
                // Only a holder releases; in any other state nothing happens and the thread keeps
                // running.
                if (this.SyncInfo.IsCheckOut)
                {
                    ErrorHandler("UpgradeSyncThread CheckIn.", null);
                    // Renaming .out back to .in frees the slot for the next waiter, with up to
                    // five tries.
                    RenameFile(UpgradeSync_Out_FullName, UpgradeSync_In_FullName, 5);
                    this.SyncInfo.Check = UpgradeSyncCheckEnum.CheckIn;

                    if (this.JumpHandler != null)
                    {
                        // Here the handler runs on the thread that called CheckIn, not on the
                        // worker.
                        this.JumpHandler(this.SyncInfo);
                    }

                    // This is the parameterless Stop, so IsErrorExit stays false.
                    this.Stop();
                }
            }
            catch (ThreadAbortException)
            {
                //不显示
            }
            catch (Exception exp)
            {
                ErrorHandler("UpgradeSyncThread CheckIn error.", exp);
                this.Stop(true);
            }
        }

        public void Jump()
        {
            this.SyncInfo.JumpTime = GlobalHelper.DateTime;
            // Serialized before the try so the catch can include the JSON text in its error
            // message.
            string text = JSON.JsonEncode(this.SyncInfo.ToHashtable());
            try
            {
                string fileText = ReadFile(UpgradeSync_Out_FullName, 3);

                UpgradeSyncInfo outSyncInfo = UpgradeSyncInfo.Parse(
                    (Hashtable)JSON.JsonDecode(fileText));
                // A different ProcessId in .out means another process now holds the slot, for
                // example after a waiter judged it expired and took it over.
                if (this.SyncInfo.ProcessId == outSyncInfo.ProcessId)
                {
                    // Rewriting .out with the fresh JumpTime keeps it inside the five-second
                    // window that waiters check.
                    WriteFile(UpgradeSync_Out_FullName, text);

                    if (this.JumpHandler != null)
                    {
                        this.JumpHandler(this.SyncInfo);
                    }
                }
                else
                {
                    ErrorHandler("SyncInfo.ProcessId != outSyncInfo.ProcessId stop.", null);
                    this.Stop(true);
                }
            }
            catch (ThreadAbortException)
            {
                //不显示
            }
            catch (Exception exp)
            {
                ErrorHandler("UpgradeSyncThread Jump error.\r\n"+text, exp);
                this.Stop(true);
            }
        }

        //用Read时遇到了问题 当Updater文件同步消息写入成功后 本机的Launcher读取的时候总读取不到 而同一工作组内另一台机器却能读到。后来读取Updater文件改成不会独占，就没有问题了，原来的问题就是不能排斥其它任务。
        private string ReadFile(string f, int times)
        {
            string text = string.Empty;
            bool ok = true;
            Exception exp = null;
            // With times = 0 the loop never runs, ok stays true, and an empty string is returned
            // without opening the file.
            for (int i = 0; i < times; i++)
            {
                try
                {
                    using (FileStream fs = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            // Only the first line is read; WriteFile stores the JSON as a single
                            // line.
                            text = sr.ReadLine();
                        }
                    }
                    ok = true;
                    break;
                }
                catch (Exception inExp)
                {
                    ok = false;
                    exp = inExp;
                    ErrorHandler("UpgradeSyncThread ReadFile error."+i+".", inExp);
                    // Each failed try sleeps 500 ms, so three failures cost about 1.5 s before the
                    // exception is thrown.
                    Thread.Sleep(500);
                    continue;
                }

            }
            if (!ok)
            {
                // Rethrows the exception from the last failed try.
                throw exp;//3 read try fail.
            }
            return text;
        }

        private void WriteFile(string f,string text)
        {
            // OpenOrCreate does not truncate. Writing "ABC\r\n" over "ABCDEF\r\n" leaves
            // "ABC\r\nF\r\n", and the first-line read still returns "ABC".
            using (FileStream fs = new FileStream(f, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
            {
                using (StreamWriter sw = new StreamWriter(fs,Encoding.Default))
                {
                    sw.WriteLine(text);
                }
            }
        }

        private void RenameFile(string oldF, string newF)
        {
            FileInfo fi = new FileInfo(oldF);
            // No retry: MoveTo throws if oldF is missing or newF already exists, and CheckOut
            // relies on that throw to lose a race.
            fi.MoveTo(newF);
        }

        private void RenameFile(string oldF, string newF, int times)
        {
            bool ok = true;
            Exception exp = null;
            for (int i = 0; i < times; i++)
            {
                try
                {
                    // An existing target counts as done, since the move has already happened or
                    // the slot is already in that state.
                    if (File.Exists(newF))
                    {
                        ok = true;
                        break;
                    }

                    FileInfo fi = new FileInfo(oldF); fi.MoveTo(newF);

                    ok = true;
                    break;
                }
                catch (Exception inExp)
                {
                    ok = false;
                    exp = inExp;
                    ErrorHandler("UpgradeSyncThread RenameFile error." + i + ".", inExp);
                    // Retries follow one another without any delay.
                    continue;
                }
            }

            if (!ok)
            {
                // Wraps the last failure's message together with both paths.
                throw new Exception(string.Format("RenameFile error:{0}.[{1}]-[{2}]", exp.Message, oldF, newF));
            }
        }
    }
}
