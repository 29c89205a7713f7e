/*
 * Helpers shared with UpdaterRunTests write the server's update data (update.xml plus a package
 * zip) and build StartupArgs. The tests here drive updater code in-process: a sync-file hand-off
 * between two UpgradeSyncThread instances, download, unzip and copy run inside an UpdaterFolder
 * AppDomain, a table merge, a gzip round trip, and reading and saving ClientVersionTemp.config.
 * The assembly attribute turns off parallel runs, since tests set static state such as
 * UpgradeSyncThread.RootPath and GlobalHelper.DateTime. WaitFor polls conditions that other
 * threads or processes make true.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Xml;
using Melrovik.Client.AutoUpdater;
using Melrovik.Client.AutoUpdater.Core.Sync;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    public class UpdaterTests
    {
        #region package and server data
        /// <summary>
        /// Writes update/update.xml and the package zip into a stand-in server data folder.
        /// </summary>
        public static string WriteUpdate(string dataFolder, long version, Dictionary<string, string> entries)
        {
            // For version 20261213120000 the package is update/client_20261213120000.zip, and
            // update.xml's Package attribute holds only that file name. ZipArchiveMode.Create
            // opens the file as new, so a second call with the same version and folder throws.
            string folder = Path.Combine(dataFolder, "update");
            Directory.CreateDirectory(folder);
            string package = Path.Combine(folder, "client_" + version + ".zip");
            using (ZipArchive zip = ZipFile.Open(package, ZipArchiveMode.Create))
            {
                foreach (KeyValuePair<string, string> entry in entries)
                {
                    // Each key is a path inside the zip. "plugins/new.txt" becomes a nested entry,
                    // which the install turns into a plugins folder.
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entry.Key).Open()))
                    {
                        writer.Write(entry.Value);
                    }
                }
            }
            File.WriteAllText(Path.Combine(folder, "update.xml"), string.Format(
                "<Update LastVersion=\"{0}\" FriendlyName=\"测试更新\" Detail=\"修复错误\" Package=\"{1}\" />", version, Path.GetFileName(package)));
            // Returns the full package path so callers can overwrite, delete or copy the zip.
            return package;
        }

        public static Dictionary<string, string> SamplePackage()
        {
            // Action.Config lists old.txt, and the install tests expect that file to be removed
            // and backed up.
            return new Dictionary<string, string>
            {
                { "client.txt", "new client" },
                { "plugins/new.txt", "added" },
                { "Action.Config", "<Action><Item Path=\"old.txt\" /></Action>" },
            };
        }

        public static string StartupArgs(string updateUrl, long clientVersion)
        {
            // Uses double-quoted attributes and ProcessID 0. The text reaches the updater through
            // AppDomain data, not a command line.
            return string.Format("<StartupArgs UpdateUrl=\"{0}\" ApplicationPath=\"client.exe\" ProcessID=\"0\" ClientVersion=\"{1}\" SrvDateTime=\"{2:yyyy-MM-dd HH:mm:ss}\" />",
                updateUrl, clientVersion, DateTime.Now);
        }
        #endregion

        #region sync hand-off
        [Fact]
        public void SyncFileHandOffBetweenTwoUpdaters()
        {
            string folder = UpdaterFolder.NewTempFolder();
            // RootPath is static. A fresh folder keeps the sync file away from other tests, and
            // both threads below share it.
            UpgradeSyncThread.RootPath = folder;
            UpgradeSyncThread.ErrorHandler = (msg, ex) => { };

            UpgradeSyncThread first = new UpgradeSyncThread();
            first.JumpHandler = info => { };
            first.Start();
            Assert.True(WaitFor(() => first.SyncInfo.IsCheckOut));
            first.SyncInfo.Oper = UpgradeSyncOperEnum.Replace;
            first.SyncInfo.Progress = "42";

            UpgradeSyncInfo seen = null;
            UpgradeSyncThread second = new UpgradeSyncThread();
            // Both threads run in this process, so the second gets a different id to make the two
            // records distinct.
            second.SyncInfo.ProcessId = first.SyncInfo.ProcessId + 1;
            // WaitHandler receives the record the second thread found. The test expects it to be
            // the first's, carrying Replace and progress 42.
            second.WaitHandler = info => seen = info;
            second.JumpHandler = info => { };
            second.Start();
            Assert.True(WaitFor(() => seen != null && seen.Progress == "42"));
            Assert.Equal(first.SyncInfo.ProcessId, seen.ProcessId);
            Assert.Equal(UpgradeSyncOperEnum.Replace, seen.Oper);
            Assert.False(second.SyncInfo.IsCheckOut);

            // After check-in, the second thread must check out. The first line of the sync file
            // then holds a JSON record with the second's id.
            first.CheckIn();
            Assert.Equal(UpgradeSyncCheckEnum.CheckIn, first.SyncInfo.Check);
            Assert.True(WaitFor(() => second.SyncInfo.IsCheckOut));
            string record = File.ReadAllLines(UpgradeSyncThread.UpgradeSync_Out_FullName)[0];
            Assert.Equal(second.SyncInfo.ProcessId, UpgradeSyncInfo.Parse((System.Collections.Hashtable)JSON.JsonDecode(record)).ProcessId);
            second.Stop();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Polls every 100 ms until the time is up, then checks once more so a condition that turns
        /// true at the deadline still counts. With seconds 0 it checks exactly once.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 15)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return condition();
        }
        #endregion

        #region unzip and copy
        [Fact]
        public void UnZipAndCopyFolderReplacesBacksUpAndDeletes()
        {
            string data = UpdaterFolder.NewTempFolder();
            WriteUpdate(data, 20261213120000, SamplePackage());
            VendorServer.Server server = new VendorServer.Server(UpdaterFolder.FreePort(), data);
            server.Start();
            using (UpdaterFolder app = new UpdaterFolder())
            {
                File.WriteAllText(app["client.txt"], "old client");
                File.WriteAllText(app["old.txt"], "to delete");
                // InstallPackage runs in the folder's AppDomain, so UpdaterContext works on
                // app.Root. The arguments go over as the "args" data.
                app.Run(InstallPackage, "args", StartupArgs(server.BaseUrl + "update/config", 1));

                Assert.Equal("new client", File.ReadAllText(app["client.txt"]));
                Assert.Equal("added", File.ReadAllText(Path.Combine(app.Root, "plugins", "new.txt")));
                Assert.False(File.Exists(app["old.txt"]));
                // Replaced and deleted files are expected as copies under
                // TempDownload/AutoUpdaterBak.
                Assert.Equal("to delete", File.ReadAllText(Path.Combine(app.Root, "TempDownload", "AutoUpdaterBak", "old.txt")));
                Assert.Equal("old client", File.ReadAllText(Path.Combine(app.Root, "TempDownload", "AutoUpdaterBak", "client.txt")));
            }
            server.Stop();
            Directory.Delete(data, true);
        }

        private static void InstallPackage()
        {
            // LoadArgs runs first, since CheckUpdateConfig and the download use Args.UpdateUrl and
            // the config it fetches.
            UpdaterContext.Instance.LoadArgs((string)AppDomain.CurrentDomain.GetData("args"));
            UpdaterContext.Instance.CheckUpdateConfig();
            // The first address has no package, so the download goes on to the second.
            new FileDownloader().Download(new List<string> { UpdaterContext.Instance.Args.UpdateUrl + "/missing", UpdaterContext.Instance.Config.InstallFileServerUrl }, UpdaterContext.Instance.DownloadDirectory);
            // UnZipFolder runs before CopyFolder, which is expected to copy the unpacked files
            // over the folder, back up the old ones and apply Action.Config.
            UpdaterInstaller.Instance.UnZipFolder();
            UpdaterInstaller.Instance.CopyFolder();
        }
        #endregion

        #region table merge and gzip
        [Fact]
        public void MargeTableCarriesTheListedColumnsOfTheNamedTableOver()
        {
            string folder = UpdaterFolder.NewTempFolder();
            string connection = "data source=" + Path.Combine(folder, "House.db");
            SQLiteDB db = new SQLiteDB(connection);
            db.ExecuteTrans(new List<string> { "CREATE TABLE House(Id INTEGER, Title TEXT, Old TEXT)", "INSERT INTO House VALUES(1, '两室一厅', 'x')" });

            // MargeTable returns SQL that ExecuteTrans then runs. Id and Title carry over into the
            // new schema, and Price is new and empty.
            db.ExecuteTrans(new List<string> { UpdaterInstaller.Instance.MargeTable(connection, "House", "Id,Title", "", "CREATE TABLE House(Id INTEGER, Title TEXT, Price REAL)") });
            Assert.Equal("两室一厅", db.ExecuteDataTable("select Id, Title, Price from House").Rows[0]["Title"]);

            // No listed column is in the table: it takes the new schema with nothing to carry over.
            db.ExecuteTrans(new List<string> { UpdaterInstaller.Instance.MargeTable(connection, "House", "Area", "", "CREATE TABLE House(Id INTEGER, Area REAL)") });
            Assert.Equal(2, db.ExecuteDataTable("select * from House").Columns.Count);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CompressFileReplacesALongerFileAndABadArchiveIsNotTakenAsUnpacked()
        {
            string folder = UpdaterFolder.NewTempFolder();
            string source = Path.Combine(folder, "a.txt"), packed = Path.Combine(folder, "a.gz"), unpacked = Path.Combine(folder, "b.txt");
            File.WriteAllText(source, "hello");
            // packed is first filled with 1000 characters. A result shorter than that shows
            // CompressFile replaced the file rather than writing over its start.
            File.WriteAllText(packed, new string('x', 1000));
            GlobalHelper.CompressFile(source, packed);
            Assert.True(new FileInfo(packed).Length < 1000);
            GlobalHelper.DecompressFile(packed, unpacked);
            Assert.Equal("hello", File.ReadAllText(unpacked));
            // Decompressing the plain-text source must throw rather than produce an unpacked file.
            Assert.ThrowsAny<Exception>(() => GlobalHelper.DecompressFile(source, unpacked));
            Directory.Delete(folder, true);
        }
        #endregion

        #region ClientVersionTemp.config
        [Fact]
        public void SystemSettingReadsAndSavesClientVersionTempConfig()
        {
            using (UpdaterFolder app = new UpdaterFolder())
            {
                app.Run(ReadVersion);
                // GetData returns a boxed long, so the expected value must be 0L. A boxed int 0
                // would not compare equal.
                Assert.Equal(0L, app.GetData("version"));
                // Reading a missing record is expected to give 0 and to create the file.
                Assert.True(File.Exists(app["ClientVersionTemp.config"]));

                File.WriteAllText(app["ClientVersionTemp.config"], "<?xml version=\"1.0\" encoding=\"utf-8\"?><LastVersionConfig MainProgramVersion=\"20260101000000\" UpdaterProgramVersion=\"7\" />");
                app.Run(ReadVersion);
                Assert.Equal(20260101000000L, app.GetData("version"));

                app.Run(SaveVersion, "save", 20261213120000L);
                XmlDocument document = new XmlDocument();
                document.Load(app["ClientVersionTemp.config"]);
                Assert.Equal("20261213120000", document.DocumentElement.GetAttribute("MainProgramVersion"));
                // Saving changes only MainProgramVersion, and the UpdaterProgramVersion of 7 that
                // the test wrote must survive.
                Assert.Equal("7", document.DocumentElement.GetAttribute("UpdaterProgramVersion"));
            }
        }

        private static void ReadVersion()
        {
            AppDomain.CurrentDomain.SetData("version", SystemSettingManager.Setting.ClientVersion);
        }

        private static void SaveVersion()
        {
            SystemSetting setting = SystemSettingManager.Setting;
            // The data was set as a long, so it is unboxed as long. Unboxing it to any other type
            // would throw.
            setting.ClientVersion = (long)AppDomain.CurrentDomain.GetData("save");
            SystemSettingManager.Save(setting);
        }
        #endregion
    }
}
