/*
 * End-to-end tests start AutoUpdater.exe under mono in a fresh UpdaterFolder copy of the build and
 * point it at a VendorServer on a free loopback port, whose data folder each test fills through
 * UpdaterTests.WriteUpdate. UpdaterRun's constructor seeds the folder with an installed-version
 * record, an old client file, a file that the package's Action.Config lists for removal, and a
 * shell script that writes its arguments to started.txt when the updater launches the client.
 * Start turns its arguments into the StartupArgs XML that the updater reads from its command line.
 * The tests then find or click the updater's windows through Desktop, wait for the process to
 * exit, and check the folder's files, the version record and the log under fktoo/log. Disposing a
 * run kills a process that is still running, stops the server and deletes both temporary folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Melrovik.Client.AutoUpdater;
using Melrovik.Client.AutoUpdater.Core.Sync;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// AutoUpdater.exe started as its user starts it: copied into a folder holding an older install,
    /// against the stand-in update server on a free loopback port.
    /// </summary>
    public sealed class UpdaterRun : ProgramRun
    {
        /// <summary>
        /// Newer is greater than Installed. A run built with the default Installed therefore sees
        /// an update on offer, and a run built with Newer sees equal versions.
        /// </summary>
        public const long Installed = 20260101000000;
        public const long Newer = 20261213120000;

        public UpdaterRun(long installedVersion = Installed)
        {
            // ProgramRun's constructor only creates the server. It is started here so that every
            // run is listening before Start launches the updater.
            Server.Start();
            // This is the installed-version record the updater reads. InstalledVersion returns
            // this text, so tests can see whether an install rewrote MainProgramVersion or left it
            // alone.
            File.WriteAllText(App["ClientVersionTemp.config"], "<?xml version=\"1.0\" encoding=\"utf-8\"?><LastVersionConfig MainProgramVersion=\"" + installedVersion + "\" UpdaterProgramVersion=\"0\" />");
            File.WriteAllText(App["client.txt"], "old client");
            // old.txt is the path that SamplePackage's Action.Config names. AssertInstalled
            // therefore expects an install to remove it.
            File.WriteAllText(App["old.txt"], "to delete");
            // client.sh is passed as ApplicationPath. When the updater launches the client, this
            // script runs and writes its arguments to started.txt, and the tests expect that text
            // to be "start".
            File.WriteAllText(App["client.sh"], "#!/bin/sh\necho \"$@\" > '" + App["started.txt"] + "'\n");
            // The script needs the execute bit to be launched directly rather than through a
            // shell.
            Desktop.Run("chmod", "+x " + App["client.sh"]);
        }

        /// <summary>
        /// processId is the client process named in the arguments. processName, when given, adds a
        /// ProcessName attribute. updateUrl replaces the server's update/config address, for tests
        /// that need an address nobody answers.
        /// </summary>
        public void Start(int processId, string processName = null, string updateUrl = null)
        {
            // With no name or URL, the result has the form <StartupArgs
            // UpdateUrl='<BaseUrl>update/config' ApplicationPath='<Root>/client.sh'
            // ProcessID='<id>' ClientVersion='1' SrvDateTime='yyyy-MM-dd HH:mm:ss' />. Single
            // quotes are used so the attributes fit inside the double-quoted command-line
            // argument.
            string args = string.Format("<StartupArgs UpdateUrl='{0}' ApplicationPath='{1}' ProcessID='{2}' ClientVersion='1' SrvDateTime='{3:yyyy-MM-dd HH:mm:ss}'{4} />",
                updateUrl ?? Server.BaseUrl + "update/config", App["client.sh"], processId, DateTime.Now,
                processName == null ? "" : " ProcessName='" + processName + "'");
            // The whole XML is passed as one argument, wrapped in double quotes.
            StartProgram("AutoUpdater.exe \"" + args + "\"");
        }

        /// <summary>
        /// The id of a process that has ended, as the client's is once it hands over to the updater.
        /// </summary>
        public static int EndedProcessId()
        {
            // true exits at once. Once it has been waited for, the returned id names a process
            // that has already ended.
            using (Process process = Process.Start("true"))
            {
                process.WaitForExit();
                return process.Id;
            }
        }

        public string InstalledVersion()
        {
            // Returns the raw XML, so callers check for a MainProgramVersion="..." substring
            // rather than parsing the file.
            return File.ReadAllText(App["ClientVersionTemp.config"]);
        }
    }

    public class UpdaterRunTests
    {
        /// <summary>
        /// One package is shared by every test. WriteUpdate only reads it.
        /// </summary>
        private static readonly Dictionary<string, string> Package = UpdaterTests.SamplePackage();

        [Fact]
        public void EqualVersionsCountDownThenStartTheClient()
        {
            // The installed version equals the offered one, so the test expects the window, an
            // exit within 20 seconds, the script run with "start", and client.txt still holding
            // the old content.
            using (UpdaterRun run = new UpdaterRun(UpdaterRun.Newer))
            {
                UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                run.Start(UpdaterRun.EndedProcessId());
                // FindWindow's result is treated as not found when it is 0.
                Assert.NotEqual(0, Desktop.FindWindow("软件升级完成"));
                Assert.True(run.Process.WaitForExit(20000));
                Assert.Equal("start", File.ReadAllText(run.App["started.txt"]).Trim());
                Assert.Equal("old client", File.ReadAllText(run.App["client.txt"]));
            }
        }

        [Fact]
        public void NewerVersionDownloadsAndInstalls()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                // The record holds Installed and the server offers Newer, so the updater is
                // expected to download, install and write "start download" to its log.
                UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                run.Start(UpdaterRun.EndedProcessId());
                Assert.True(run.Process.WaitForExit(30000));
                AssertInstalled(run);
                Assert.Contains("start download", run.Log());
            }
        }

        /// <summary>
        /// Checks every effect of a full install. client.txt is replaced, plugins/new.txt is added,
        /// old.txt is removed per Action.Config, the record carries Newer, TempDownload is gone and
        /// the client script got "start".
        /// </summary>
        private static void AssertInstalled(UpdaterRun run)
        {
            Assert.Equal("new client", File.ReadAllText(run.App["client.txt"]));
            Assert.Equal("added", File.ReadAllText(Path.Combine(run.App.Root, "plugins", "new.txt")));
            Assert.False(File.Exists(run.App["old.txt"]));
            Assert.Contains("MainProgramVersion=\"" + UpdaterRun.Newer + "\"", run.InstalledVersion());
            Assert.False(Directory.Exists(run.App["TempDownload"]));
            Assert.Equal("start", File.ReadAllText(run.App["started.txt"]).Trim());
        }

        [Fact]
        public void DownloadedPackageIsUsedOnlyWhenSizeAndMd5Match()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                // In the first run, TempDownload/client.zip is a byte-for-byte copy of the served
                // package, so its size and MD5 match. The log must show "hasDownload" and never
                // "start download".
                string package = UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                Directory.CreateDirectory(run.App["TempDownload"]);
                File.Copy(package, Path.Combine(run.App["TempDownload"], "client.zip"));
                run.Start(UpdaterRun.EndedProcessId());
                Assert.True(run.Process.WaitForExit(30000));
                AssertInstalled(run);
                Assert.Contains("hasDownload", run.Log());
                Assert.DoesNotContain("start download", run.Log());
            }
            using (UpdaterRun run = new UpdaterRun())
            {
                UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                Directory.CreateDirectory(run.App["TempDownload"]);
                // In the second run, the cached file's content differs, so the updater is expected
                // to fetch the package again and still install.
                File.WriteAllText(Path.Combine(run.App["TempDownload"], "client.zip"), "a broken download");
                run.Start(UpdaterRun.EndedProcessId());
                Assert.True(run.Process.WaitForExit(30000));
                AssertInstalled(run);
                Assert.Contains("start download", run.Log());
            }
        }

        [Fact]
        public void ManualUpgradeInstallsTheChosenPackage()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                // The chosen package is written to its own temporary folder, outside the server's
                // data. WriteMissingPackage leaves the server without a zip, so only the manual
                // path can install it.
                string chosen = UpdaterTests.WriteUpdate(UpdaterFolder.NewTempFolder(), UpdaterRun.Newer, Package);
                WriteMissingPackage(run);
                run.Start(UpdaterRun.EndedProcessId());
                Desktop.Click(Desktop.FindWindow("无法下载,手动升级"));
                Desktop.Click(Desktop.FindWindow("请选择已下载的升级包(.zip)："), 20, 28);
                Desktop.Type(chosen);
                Desktop.Click(Desktop.FindWindow("开始升级"));
                Assert.True(run.Process.WaitForExit(30000));
                AssertInstalled(run);
                // chosen is <temp>/update/client_<Newer>.zip. Two GetDirectoryName steps give the
                // folder that NewTempFolder made.
                Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(chosen)), true);
            }
        }

        /// <summary>
        /// update.xml still names the package, but the zip itself is deleted. Taking [0] relies on
        /// WriteUpdate having written exactly one zip into the run's fresh data folder.
        /// </summary>
        private static void WriteMissingPackage(UpdaterRun run)
        {
            UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
            File.Delete(Directory.GetFiles(Path.Combine(run.Data, "update"), "*.zip")[0]);
        }

        [Fact]
        public void PackageThatCannotBeFetchedEndsOnTheErrorPageAndOnlyThenCloses()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                WriteMissingPackage(run);
                run.Start(UpdaterRun.EndedProcessId());
                // The main window is kept so it can be closed twice. The first close, while the
                // failure page is pending, must bring up a dialog with an OK button and leave the
                // process running.
                long main = Desktop.FindWindow("单多多软件更新.v3");
                Assert.NotEqual(0, Desktop.FindWindow("无法下载,手动升级"));
                Desktop.Close(main);
                long refused = Desktop.FindWindow("OK", 5);
                Assert.NotEqual(0, refused);
                Assert.False(run.Process.HasExited);
                Desktop.Click(refused);

                // Only after that dialog is dismissed does the updater reach the error page and
                // log the missing download. The second close then ends the process with the record
                // still at Installed.
                Assert.NotEqual(0, Desktop.FindWindow("软件升级失败", 20));
                Assert.Contains("DownloadData is null.", run.Log());
                Desktop.Close(main);
                Assert.True(run.Process.WaitForExit(10000));
                Assert.Contains("MainProgramVersion=\"" + UpdaterRun.Installed + "\"", run.InstalledVersion());
            }
        }

        [Fact]
        public void UnreachableUpdateServerEndsOnTheErrorPageWhoseCloseStartsTheClient()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                // FreePort releases its listener at once, so the connection to that port is
                // expected to be refused.
                run.Start(UpdaterRun.EndedProcessId(), null, "http://127.0.0.1:" + UpdaterFolder.FreePort() + "/update/config");
                Assert.NotEqual(0, Desktop.FindWindow("软件升级失败", 20));
                // The failure carries the connection's own error, as the page shows it.
                Assert.Contains("Do error.\r\nException: System.Net.WebException: Error: ConnectFailure", run.Log());
                // Closing the error page ends the updater. started.txt is polled because the
                // script may write it after the updater has exited.
                Desktop.Click(Desktop.FindWindow("关闭"));
                Assert.True(run.Process.WaitForExit(10000));
                Assert.True(UpdaterTests.WaitFor(() => File.Exists(run.App["started.txt"])));
            }
        }

        [Fact]
        public void PackageThatCannotBeUnpackedEndsOnTheErrorPage()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                string package = UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                // The server keeps the package name but serves text. The install must fail and
                // leave client.txt as the old content.
                File.WriteAllText(package, "not a zip");
                run.Start(UpdaterRun.EndedProcessId());
                Assert.NotEqual(0, Desktop.FindWindow("软件升级失败", 20));
                Assert.Contains("Download Failed!!!", run.Log());
                Assert.Equal("old client", File.ReadAllText(run.App["client.txt"]));
            }
        }

        [Fact]
        public void SecondUpdaterWaitsForTheFirstAndGoesOnAtCheckIn()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                // The test process acts as the first updater. UpgradeSyncThread.RootPath is
                // static, so pointing it at the run's folder makes this thread and the launched
                // updater share one sync file.
                GlobalHelper.DateTime = DateTime.Now;
                UpgradeSyncThread.RootPath = run.App.Root;
                UpgradeSyncThread.ErrorHandler = (msg, ex) => { };
                UpgradeSyncThread first = new UpgradeSyncThread();
                first.JumpHandler = info => { };
                first.Start();
                Assert.True(UpdaterTests.WaitFor(() => first.SyncInfo.IsCheckOut));
                // Progress is set after check-out, so the second updater's waiting window must
                // show this process id and 37%.
                first.SyncInfo.Progress = "37";

                run.Start(UpdaterRun.EndedProcessId());
                Assert.NotEqual(0, Desktop.FindWindow(text => text.Contains("进程" + first.SyncInfo.ProcessId) && text.Contains("进度:37%")));
                Assert.False(run.Process.HasExited);
                // The launched updater is expected to stay alive until this check-in, then take
                // over and install.
                first.CheckIn();
                Assert.True(run.Process.WaitForExit(30000));
                AssertInstalled(run);
            }
        }

        [Fact]
        public void StaleHeartBeatIsTakenOver()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                // This record is checked out by an ended process, with a JumpTime 30 seconds old.
                // It is written as one JSON line, the same form the sync file holds, and the
                // updater is expected to take it over and install.
                UpgradeSyncInfo stale = new UpgradeSyncInfo();
                stale.ProcessId = UpdaterRun.EndedProcessId();
                stale.Check = UpgradeSyncCheckEnum.CheckOut;
                stale.JumpTime = DateTime.Now.AddSeconds(-30);
                File.WriteAllText(run.App["upgradesync.out"], JSON.JsonEncode(stale.ToHashtable()) + "\n");
                run.Start(UpdaterRun.EndedProcessId());
                Assert.True(run.Process.WaitForExit(30000));
                AssertInstalled(run);
            }
        }

        [Fact]
        public void UnreadableSyncFileRestartsTheUpdaterUntilItEndsOnTheErrorPage()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                // The first line cannot be read as a record. The log is expected to show restarts
                // up to "restart:5" and "over restart times." before the error page.
                File.WriteAllText(run.App["upgradesync.out"], "not a record\n");
                run.Start(UpdaterRun.EndedProcessId());
                Assert.NotEqual(0, Desktop.FindWindow("软件升级失败", 60));
                Assert.Contains("restart:5", run.Log());
                Assert.Contains("over restart times.", run.Log());
            }
        }

        [Fact]
        public void LogToggleShowsAndHidesTheLogAndCopiesIt()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                // ProcessID 0 and an address nobody answers keep the updater from installing. Its
                // window stays open for the toggles, and Dispose kills the process.
                run.Start(0, null, "http://127.0.0.1:" + UpdaterFolder.FreePort() + "/update/config");
                long main = Desktop.FindWindow("单多多软件更新.v3");
                // The collapsed height is recorded first. Showing the log must grow the window by
                // more than 100, and hiding it must bring the height back to exactly this value.
                int collapsed = Desktop.Height(main);
                Desktop.Click(Desktop.FindWindow("˅"));
                Assert.True(UpdaterTests.WaitFor(() => Desktop.Height(main) > collapsed + 100, 5));
                // The copied text must include the log's "FormMain Start." line.
                Desktop.Click(Desktop.FindWindow("复制"));
                Assert.Contains("FormMain Start.", Desktop.Clipboard());
                Desktop.Click(Desktop.FindWindow("˄"));
                Assert.True(UpdaterTests.WaitFor(() => Desktop.Height(main) == collapsed, 5));
            }
        }

        [Fact]
        public void ClientProcessesAreEndedBeforeInstalling()
        {
            using (UpdaterRun run = new UpdaterRun())
            {
                UpdaterTests.WriteUpdate(run.Data, UpdaterRun.Newer, Package);
                // hcu8 in the folder is a copy of sleep, started for 600 seconds. Naming it as
                // ProcessName, the updater is expected to end it within 20 seconds and then
                // install.
                string client = run.App["hcu8"];
                File.Copy("/bin/sleep", client);
                Desktop.Run("chmod", "+x " + client);
                using (Process running = Process.Start(client, "600"))
                {
                    run.Start(UpdaterRun.EndedProcessId(), "hcu8");
                    Assert.True(running.WaitForExit(20000));
                    Assert.True(run.Process.WaitForExit(30000));
                    AssertInstalled(run);
                }
            }
        }
    }
}
