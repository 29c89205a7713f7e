/*
 * Process-wide singleton that holds the updater's state: startup arguments parsed from an XML
 * string, the update config fetched from the server, paths derived from both, and lookup data read
 * from local XML files. LoadArgs must run before CheckUpdateConfig, which reads Args.UpdateUrl.
 * CheckUpdateConfig must run before InstallFileClientFullName, which dereferences Config. Every
 * path property is recomputed on each read, and reading DownloadDirectory, directly or through
 * another path, creates the TempDownload folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.Xml.Xsl;

namespace Melrovik.Client.AutoUpdater
{
    /// <summary>
    /// One Item element of the database config file; each field holds its attribute text as read.
    /// </summary>
    public class ChangeDBInfo
    {
        public string Key;
        public string DbName;
        public string Marge;
        public string Columns;
        public string Columnsmap;
    }
    public class UpdaterContext
    {
        /// <summary>
        /// Created eagerly by the static initialiser; the private constructor makes Instance the
        /// only instance.
        /// </summary>
        private static readonly UpdaterContext _instance = new UpdaterContext();
        private UpdaterContext() { }

        public static UpdaterContext Instance
        {
            get { return _instance; }
        }
        #region declaration

        private UpdaterConfig config;
        /// <summary>
        /// Stays null until LoadArgs meets a StartupArgs element.
        /// </summary>
        private StartupArgs args = null;
        #endregion

        #region call by cmd args
        public StartupArgs Args
        {
            get { return args; }
            set { args = value; }
        }

        /// <summary>
        /// Scans every element of the XML string, and each StartupArgs element replaces args, so
        /// the last one wins. Any exception is logged and swallowed, such as malformed XML or a
        /// non-numeric ProcessID. A missing StartupArgs element makes the final trace throw on the
        /// null args, and that error is logged the same way.
        /// </summary>
        public void LoadArgs(string arg)
        {
            try
            {
                TraceManager.Info("load input args strart.");

                string xml = arg;
                using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType != XmlNodeType.Element)
                            continue;
                        if (reader.Name == "StartupArgs")
                        {
                            this.args = new StartupArgs();
                            // Convert gives false for a missing Debug and 0 for a missing
                            // ProcessID; text that does not parse throws and aborts the rest of
                            // the parse.
                            this.args.Debug = Convert.ToBoolean(reader.GetAttribute("Debug"));
                            this.args.ProcessID = Convert.ToInt32(reader.GetAttribute("ProcessID"));
                            this.args.UpdateUrl = reader.GetAttribute("UpdateUrl");
                            this.args.DBConnection = reader.GetAttribute("DBConnection");
                            this.args.ApplicationPath = reader.GetAttribute("ApplicationPath");
                            // A missing ProcessName falls back to a fixed default name.
                            if (reader.GetAttribute("ProcessName") == null)
                            {
                                this.args.ProcessName = "单多多";
                            }
                            else
                            { 
                                this.args.ProcessName = reader.GetAttribute("ProcessName");
                            }
                            
                            long ver = 0;
                            // A missing or non-numeric ClientVersion becomes the version that
                            // GlobalHelper.ConvertUpdateVersion derives from DateTime.MinValue.
                            if (!long.TryParse(reader.GetAttribute("ClientVersion"), out ver))
                            {
                                ver = GlobalHelper.ConvertUpdateVersion(DateTime.MinValue);
                            }  
                         
                            this.args.ClientVersion = ver;

                            try
                            {
                                // When SrvDateTime is absent, GlobalHelper.DateTime is left
                                // untouched; when it is present but does not parse, the local
                                // clock is used.
                                if (reader.GetAttribute("SrvDateTime") != null)
                                {
                                    DateTime dt = DateTime.Now;
                                    GlobalHelper.DateTime = DateTime.TryParse(reader.GetAttribute("SrvDateTime"), out dt) ? dt : DateTime.Now;
                                }
                            }
                            catch
                            {
                                GlobalHelper.DateTime = DateTime.Now;
                            }
                        }
                    }
                }
                TraceManager.InfoFmt("load input args end.\r\n{0}", this.args.ToString());
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "LoadArgs Failed!");
            }
        }
        #endregion

        #region updater config server
        public UpdaterConfig Config
        {
            get { return config; }
        }
        #endregion

        #region ApplicationPath
        public string ApplicationPath
        {
            // Folder of the running assembly, looked up anew on every read.
            get { return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }
        #endregion

        #region temp download directory
        public string DownloadDirectory
        {
            get
            {
                string TempDownloadDirectory = Path.Combine(ApplicationPath, "TempDownload");
                if (!Directory.Exists(TempDownloadDirectory))
                {
                    Directory.CreateDirectory(TempDownloadDirectory);
                }
                TempDownloadDirectory = TempDownloadDirectory.Replace(@"file:///", "").Replace(@"file://", "");//UriBuilder解析被替换后的路径
                return TempDownloadDirectory;
            }
        }
        #endregion

        #region install file
        /// <summary>
        /// Builds the local name from the server download URL. It takes the last path segment,
        /// drops any query, and if an underscore is present keeps only the text before the first
        /// underscore plus the extension. For example, Setup_20_1.zip?t=1 becomes Setup_20_1.zip,
        /// then Setup.zip inside DownloadDirectory.
        /// </summary>
        public string InstallFileClientFullName
        {
            get
            {
                string name = System.IO.Path.GetFileName(config.InstallFileServerUrl);
                if (name.Contains("?"))
                {
                    name = name.Substring(0, name.IndexOf("?"));
                }


                string[] names = name.Split('_');
                if (names.Length > 1)
                {
                    string ext = System.IO.Path.GetExtension(name);
                    name = names[0] + ext;
                }
                return System.IO.Path.Combine(DownloadDirectory, name);
            }
        }
        #endregion

        #region extractTo
        public string ExtractTo
        {
            // Only the path is built; the AutoUpdater subfolder itself is not created here.
            get { return System.IO.Path.Combine(UpdaterContext.Instance.DownloadDirectory, "AutoUpdater"); }
        }
        #endregion

        #region bak
        public string BakFolder
        {
            // Same rule: the AutoUpdaterBak subfolder is named but not created.
            get { return System.IO.Path.Combine(UpdaterContext.Instance.DownloadDirectory, "AutoUpdaterBak"); }
        }
        #endregion

        #region DbConfigName
        public string DbConfigName
        {
            get { return "Database.config"; }
        }
        #endregion

        #region ActionConfigName
        public string ActionConfigName
        {
            get { return "Action.Config"; }
        }
        #endregion



        #region DoWork

        /// <summary>
        /// Created lazily with progress and cancellation turned on; CheckUpdateConfig calls
        /// OnDoWork directly on the calling thread, not through this worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker = null;
        /// <summary>
        /// Keyed by each Item's Key attribute; a later Item with the same key overwrites the
        /// earlier one.
        /// </summary>
        private Dictionary<string, ChangeDBInfo> dicDbNames = new Dictionary<string, ChangeDBInfo>();
        /// <summary>
        /// Only ever appended to, so loading an action file twice stores its paths twice.
        /// </summary>
        private List<string> deletedFiles = new List<string>();
        public System.ComponentModel.BackgroundWorker Worker
        {
            get
            {
                // Ensures the lazy worker exists before handing it out.
                InitWorker();
                return worker;
            }
        }

        private void InitWorker()
        {
            if (worker == null)
            {
                worker = new System.ComponentModel.BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
            }
        }

        #endregion

        #region config from server
        /// <summary>
        /// 给WinForm调用
        /// </summary>
        public void CheckUpdateConfig()
        {
            InitWorker();
            OnDoWork(null, null);
        }

        /// <summary>
        /// Fetches the config only once per process; while config is set, later calls do nothing.
        /// The response is read as UTF-8 text. With XmlResolver set to null, external DTDs and
        /// entities are not resolved. The first UpdateConfig element anywhere in the document is
        /// used. Every attribute read below is required: a missing one raises
        /// NullReferenceException and a non-numeric number raises FormatException, and both
        /// propagate to the caller.
        /// </summary>
        private void OnDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (this.config == null)
            {
                TraceManager.Info("get server updaterconfig strart.");
                string html = string.Empty;
                using (HttpClient hc = new HttpClient(null, System.Text.Encoding.UTF8))
                {
                    html = hc.DownloadString(Args.UpdateUrl);
                }
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(html);
                XmlNode node = doc.SelectSingleNode(@"//UpdateConfig");
                this.config = new UpdaterConfig();
                XmlAttribute attribute = node.Attributes["LastVersion"];
                this.config.LastVersion = Convert.ToInt64(attribute.Value);

                attribute = node.Attributes["FriendlyName"];
                this.config.FriendlyName = attribute.Value;

                attribute = node.Attributes["DownloadUrl"];
                this.config.InstallFileServerUrl = attribute.Value;

                attribute = node.Attributes["MustUpdate"];
                this.config.MustUpdate = Convert.ToBoolean(attribute.Value);

                attribute = node.Attributes["NeedRestart"];
                this.config.NeedRestart = Convert.ToBoolean(attribute.Value);

                attribute = node.Attributes["Detail"];
                this.config.Detail = attribute.Value;

                attribute = node.Attributes["FileSize"];
                this.config.FileSize = Convert.ToInt64(attribute.Value);

                attribute = node.Attributes["MD5"];
                this.config.MD5 = attribute.Value;

                TraceManager.InfoFmt("get server updaterconfig end.\r\n {0}\r\n", config.ToString());
            }
        }
        #endregion

        #region DatabaseConfig.xml

        /// <summary>
        /// A missing file is ignored. The root element must be named Database. Comments and
        /// non-Item children are skipped. All five attributes are required, and the names are
        /// case-sensitive: Key and DbName are capitalised, while marge, columns and columnsmap are
        /// lower case.
        /// </summary>
        public void LoadDbXml(string dbXml)
        {
            if (System.IO.File.Exists(dbXml))
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(System.IO.File.ReadAllText(dbXml));
                XmlNode root = doc.SelectSingleNode("Database");//根节点
                foreach (XmlNode node in root.ChildNodes)//一系列子节点
                {
                    if (node.NodeType == XmlNodeType.Comment)
                    {
                        continue;

                    }
                    if (node.Name != "Item")
                    {
                        continue;
                    }
                    XmlAttribute attribute = null;
                    attribute = node.Attributes["Key"];
                    string key = attribute.Value;

                    attribute = node.Attributes["DbName"];
                    string dbname = attribute.Value;

                    attribute = node.Attributes["marge"];
                    string marge = attribute.Value;

                    attribute = node.Attributes["columns"];
                    string columns = attribute.Value;

                    attribute = node.Attributes["columnsmap"];
                    string columnsmap = attribute.Value;

                    dicDbNames[key] = new ChangeDBInfo() { Key = key, DbName = dbname, Marge = marge, Columns = columns, Columnsmap = columnsmap };
                }
            }

        }

        /// <summary>
        /// Exact, case-sensitive lookup; returns null when the key is unknown or LoadDbXml has not
        /// run.
        /// </summary>
        public ChangeDBInfo GetDbName(string sql)
        {
            ChangeDBInfo dbname = null;
            dicDbNames.TryGetValue(sql, out  dbname);
            return dbname;
        }
        #endregion

        #region ActionConfig.xml

        public List<string> DeletedFiles
        {
            get { return deletedFiles; }
        }

        /// <summary>
        /// A missing file is ignored. Each Item's Path is split on ';' and every piece is kept, so
        /// "a.dll;b.dll" adds two entries and a trailing ';' adds an empty string.
        /// </summary>
        public void LoadActionXml(string actionXml)
        {
            

            if (System.IO.File.Exists(actionXml))
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(System.IO.File.ReadAllText(actionXml));
                XmlNode root = doc.SelectSingleNode("Action");//根节点
                foreach (XmlNode node in root.ChildNodes)//一系列子节点
                {
                    if (node.NodeType == XmlNodeType.Comment)
                    {
                        continue;

                    }
                    if (node.Name != "Item")
                    {
                        continue;
                    }
                    XmlAttribute attribute = null;
                    attribute = node.Attributes["Path"];
                    string path = attribute.Value;
                    foreach (string s in path.Split(';'))
                    { 
                        deletedFiles.Add(s);
                    }
                }
            }
        }

        public bool IsDeletedFile(string path)
        {
            // Ordinal, case-sensitive match against the stored strings, so paths must be spelled
            // as they appear in the action file.
            return deletedFiles.Contains(path);
        }
        #endregion

        #region

        /// <summary>
        /// Reads through Instance, which is this same object. If Args or Config is null, output
        /// stops at that line and the exception text is appended instead. Reading DownloadDirectory
        /// here also creates the folder.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\r\nUpdaterContext:\r\n");
            try
            {
                sb.AppendFormat("UpdaterContext.Instance.Args -> {0}\r\n", UpdaterContext.Instance.Args.ToString());
                sb.AppendFormat("UpdaterContext.Instance.Config -> {0}\r\n", UpdaterContext.Instance.Config.ToString());
                
                sb.AppendFormat("UpdaterContext.Instance.ApplicationPath -> {0}\r\n", UpdaterContext.Instance.ApplicationPath);
                sb.AppendFormat("UpdaterContext.Instance.DownloadDirectory -> {0}\r\n", UpdaterContext.Instance.DownloadDirectory);
                sb.AppendFormat("UpdaterContext.Instance.InstallFile -> {0}\r\n", UpdaterContext.Instance.InstallFileClientFullName);
                sb.AppendFormat("UpdaterContext.Instance.ExtractTo -> {0}\r\n", UpdaterContext.Instance.ExtractTo);
                sb.AppendFormat("UpdaterContext.Instance.BakFolder -> {0}\r\n", UpdaterContext.Instance.BakFolder);
                sb.AppendFormat("UpdaterContext.Instance.DbConfigName -> {0}\r\n", UpdaterContext.Instance.DbConfigName);
                sb.AppendFormat("UpdaterContext.Instance.ActionConfigName -> {0}\r\n", UpdaterContext.Instance.ActionConfigName);
            }
            catch (Exception ex)
            {
                sb.Append(ex.ToString());
            }
            return sb.ToString();
        }
        #endregion
    }
}
