/*
 * Carries out the install steps of an update against the shared UpdaterContext.Instance, through a
 * single instance. HasDownload checks a downloaded package by size and MD5, and UnZipFolder
 * extracts it to ExtractTo. CopyFolder then deletes the files named in the action config and
 * copies the extracted tree over the application folder. RunSQL applies the package's SQL scripts
 * to SQLite databases, optionally rebuilding a table through MargeTable. Both of these read their
 * config files from ExtractTo, so extraction must come first, and anything they overwrite or
 * delete is copied under BakFolder beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Timers;
using System.Windows.Forms;
using Melrovik.Client.AutoUpdater.Properties;


namespace Melrovik.Client.AutoUpdater
{
    public class UpdaterInstaller
    {
        /// <summary>
        /// Created at type initialization; the private constructor keeps this the only instance.
        /// </summary>
        private static readonly UpdaterInstaller _instance = new UpdaterInstaller();

        public static UpdaterInstaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private UpdaterInstaller()
        {
        }

        

        /// <summary>
        /// A package counts as downloaded only when its size equals Config.FileSize and its MD5
        /// equals Config.MD5 exactly, so the stored hash must use the uppercase form MD5File
        /// returns. A file that fails either check is deleted, so the next download starts over.
        /// </summary>
        public bool HasDownload()
        {
            string dbPath = UpdaterContext.Instance.InstallFileClientFullName;
            if (File.Exists(dbPath))
            {
                FileInfo fi = new FileInfo(dbPath);

                if (fi.Length == UpdaterContext.Instance.Config.FileSize)
                {
                    if (GlobalHelper.MD5File(dbPath) == UpdaterContext.Instance.Config.MD5)
                    {
                        return true;
                    }
                }
                File.Delete(dbPath);
            }
            return false;
        }

        /// <summary>
        /// 删除解压目录和备份目录
        /// </summary>
        public void DeleteOldFolder()
        {
            TraceManager.InfoFmt("DeleteOldFolder:{0}", UpdaterContext.Instance.ExtractTo);
            if (Directory.Exists(UpdaterContext.Instance.ExtractTo))
            {
                // Deletes recursively; a missing folder is skipped rather than raising an error.
                Directory.Delete(UpdaterContext.Instance.ExtractTo, true);
            }
            TraceManager.InfoFmt("DeleteOldFolder:{0}", UpdaterContext.Instance.BakFolder);
            if (Directory.Exists(UpdaterContext.Instance.BakFolder))
            {
                Directory.Delete(UpdaterContext.Instance.BakFolder, true);
            }

        }

        /// <summary>
        /// 删除继续下载文件夹
        /// </summary>
        public void DeleteDownloadDirectory()
        {
            TraceManager.InfoFmt("DeleteDownloadDirectory:{0}", UpdaterContext.Instance.DownloadDirectory);
            if (Directory.Exists(UpdaterContext.Instance.DownloadDirectory))            
            {
                Directory.Delete(UpdaterContext.Instance.DownloadDirectory, true);
            }
        }

        /// <summary>
        /// 删除下载文件
        /// </summary>
        public void DeleteInstallFile()
        {
            TraceManager.InfoFmt("DeleteInstallFile:{0}", UpdaterContext.Instance.InstallFileClientFullName);
            if (File.Exists(UpdaterContext.Instance.InstallFileClientFullName))
            {
                File.Delete(UpdaterContext.Instance.InstallFileClientFullName);
            }
        }

        /// <summary>
        /// 解压缩下载文件
        /// </summary>
        public void UnZipFolder()
        {
            TraceManager.InfoFmt("UnZipFolder.ZipFile:{0} ExtractTo:{1}"
                , UpdaterContext.Instance.InstallFileClientFullName
                , UpdaterContext.Instance.ExtractTo);
            // CopyFolder and RunSQL later read their config files from this ExtractTo folder.
            Zip.Instance.ExtractZip(UpdaterContext.Instance.InstallFileClientFullName, UpdaterContext.Instance.ExtractTo);
            
        }


        /// <summary>
        /// 复制文件
        /// </summary>
        public void CopyFolder()
        {
            try
            {
                string actionPath = Path.Combine(UpdaterContext.Instance.ExtractTo, UpdaterContext.Instance.ActionConfigName);
                TraceManager.InfoFmt("UpdaterInstaller.CopyFolder actionPath:{0}", actionPath);
                // The action config comes from the extracted package, so UnZipFolder must already
                // have run.
                UpdaterContext.Instance.LoadActionXml(actionPath);

                foreach (string file in UpdaterContext.Instance.DeletedFiles)
                {
                    string fileName = Path.Combine(UpdaterContext.Instance.ApplicationPath, file);
                    string bakfileName = Path.Combine(UpdaterContext.Instance.BakFolder, file);
                    TraceManager.InfoFmt("UpdaterInstaller.CopyFolder fileName:{0} bakfileName:{1}", fileName, bakfileName);
                    // Entries whose resolved path falls outside the application folder or the
                    // backup folder, such as ..\other.dll, are skipped.
                    if (!IsInsideFolder(UpdaterContext.Instance.ApplicationPath, fileName) || !IsInsideFolder(UpdaterContext.Instance.BakFolder, bakfileName))
                    {
                        TraceManager.InfoFmt("UpdaterInstaller.CopyFolder skipped:{0}", file);
                        continue;
                    }
                    if (File.Exists(fileName))
                    {
                        if (!Directory.Exists(Path.GetDirectoryName(bakfileName)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(bakfileName));
                        }
                        // Each deleted file is first copied to the same relative path under
                        // BakFolder, overwriting any older backup.
                        File.Copy(fileName, bakfileName, true);
                        File.Delete(fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and stops the remaining deletions, but the copy below
                // still runs, and its exceptions propagate to the caller.
                TraceManager.Error(ex, "Delete File Failed!");
            }
            GlobalHelper.CopyFolder(UpdaterContext.Instance.ExtractTo, UpdaterContext.Instance.ApplicationPath, UpdaterContext.Instance.BakFolder, ".sql", UpdaterContext.Instance.DbConfigName, UpdaterContext.Instance.ActionConfigName);
        }


        /// <summary>
        /// 执行SQL文件
        /// </summary>
        public void RunSQL()
        {
            try
            {
                UpdaterContext.Instance.LoadDbXml(Path.Combine(UpdaterContext.Instance.ExtractTo, UpdaterContext.Instance.DbConfigName));
                // Only .sql files directly in ExtractTo are considered. Each is matched by file
                // name to an entry from the db config, and unmatched files are skipped.
                string[] sqlFiles = Directory.GetFiles(UpdaterContext.Instance.ExtractTo, "*.sql");
                ChangeDBInfo item = null;
                string fileName = string.Empty;
                string dbName = string.Empty;
                string bakdbName = string.Empty;
                string sql = string.Empty;
                string connectionString = string.Empty;
                SQLiteDB sqliteDB = null;
                foreach (var sqlFile in sqlFiles)
                {
                    fileName = Path.GetFileName(sqlFile);
                    item = UpdaterContext.Instance.GetDbName(fileName);
                    if (item == null)
                    {
                        continue;
                    }
                    // Target databases live in the fktoo subfolder of the application path.
                    dbName = Path.Combine(Path.Combine(UpdaterContext.Instance.ApplicationPath, "fktoo"), item.DbName);
                    bakdbName = Path.Combine(UpdaterContext.Instance.BakFolder, item.DbName);
                    if (!IsInsideFolder(Path.Combine(UpdaterContext.Instance.ApplicationPath, "fktoo"), dbName) || !IsInsideFolder(UpdaterContext.Instance.BakFolder, bakdbName))
                    {
                        TraceManager.InfoFmt("UpdaterInstaller.RunSQL skipped:{0}", item.DbName);
                        continue;
                    }
                    connectionString = string.Format("data source={0}", dbName);
                    // A script whose database file does not exist is skipped; no database is
                    // created.
                    if (File.Exists(dbName) && item != null)
                    {

                        bakdbName = Path.Combine(UpdaterContext.Instance.BakFolder, item.DbName);
                        if (!Directory.Exists(Path.GetDirectoryName(bakdbName)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(bakdbName));
                        }
                        // A backup is made only if none exists yet, so when several scripts target
                        // the same database, the copy taken before the first script is kept.
                        if (!File.Exists(bakdbName))
                        {
                            File.Copy(dbName, bakdbName, true);
                        }
                        // Scripts are read with Encoding.Default, the system's default code page.
                        sql = File.ReadAllText(sqlFile, Encoding.Default);
                        if (!string.IsNullOrEmpty(sql.ToString()))
                        {
                            // A non-empty Marge names a table to rebuild; the script is wrapped so
                            // that existing rows carry over into the new schema.
                            if (!string.IsNullOrEmpty(item.Marge))
                            {
                                sql = MargeTable(connectionString, item.Marge, item.Columns, item.Columnsmap, sql);
                            }
                            sqliteDB = new SQLiteDB(connectionString);
                            // The whole script, wrapped or not, is passed to ExecuteTrans as a
                            // single-item statement list.
                            sqliteDB.ExecuteTrans(new List<string>() { sql });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 合并表
        /// </summary>
        /// <param name="connStr">连接字符串</param>
        /// <param name="tabName">表名</param>
        /// <param name="tabColumnsStr">表列</param>
        /// <param name="columnsMapStr">列映射</param>
        /// <param name="newSql">sql</param>
        public string MargeTable(string connStr, string tabName, string tabColumnsStr, string columnsMapStr, string newSql)
        {
            // Builds one script that renames the existing table to name_t, runs newSql to create
            // the new table, copies shared data across and drops the old table. Columns are read
            // from the live table before any of this, so that table must already exist.
            string tabName_old = tabName + "_t";
            List<string> lstInfColumns = GetColumns(connStr, tabName);
            List<string> lstSqlColumns = new List<string>();
            foreach (var item in tabColumnsStr.Split(','))
            {
                if (!string.IsNullOrEmpty(item))
                {
                    lstSqlColumns.Add(item);
                }
            }
            string strInfColumns = string.Empty;
            // Keeps the existing table's columns that also appear in tabColumnsStr, compared
            // case-insensitively, in the existing table's order and spelling. E.g. existing
            // Id,Name,Tel and the list id,name,Phone give Id,Name.
            foreach (var item in lstInfColumns)
            {
                foreach (var item2 in lstSqlColumns)
                {
                    if (string.Compare(item, item2, true) == 0)
                    {
                        strInfColumns += item + ",";
                    }
                }
            }
            strInfColumns = strInfColumns.TrimEnd(',');
            var oldColumns = strInfColumns;
            var newColumns = strInfColumns;
            // Each ;-separated pair a,b whose a is an existing column adds a to the SELECT list
            // and b to the INSERT list. Continuing the example, Tel,Phone yields INSERT INTO
            // [T](Id,Name,Phone) SELECT Id,Name,Tel FROM [T_t].
            if (!string.IsNullOrEmpty(columnsMapStr))
            {
                string[] columnsMaps = columnsMapStr.Split(';');
                foreach (var item in columnsMaps)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        if (item.Split(',').Length == 2 && !string.IsNullOrEmpty(item.Split(',')[0]) && !string.IsNullOrEmpty(item.Split(',')[1]))
                        {
                            foreach (var item2 in lstInfColumns)
                            {
                                if (string.Compare(item2, item.Split(',')[0], true) == 0)
                                {
                                    newColumns += "," + item.Split(',')[0];
                                    oldColumns += "," + item.Split(',')[1];
                                }
                            }
                        }
                    }
                }
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("ALTER TABLE [{0}] RENAME TO [{1}];\r\n", tabName, tabName_old);
            sb.AppendFormat("{0};\r\n", newSql);
            if (oldColumns.Length > 0)
            {
                // TrimStart removes the leading comma left when no shared columns matched but
                // mapped pairs were added. With no columns at all, the copy is left out and the
                // old data is dropped.
                sb.AppendFormat("INSERT INTO [{0}]({1}) SELECT {2} FROM [{3}];\r\n", tabName, oldColumns.TrimStart(','), newColumns.TrimStart(','), tabName_old);
            }
            sb.AppendFormat("DROP table [{0}];\r\n", tabName_old);
            return sb.ToString();
        }

        private static bool IsInsideFolder(string baseFolder, string fullName)
        {
            // An empty base resolves to the current directory. The added trailing separator stops
            // C:\app from matching a sibling such as C:\app2\x, and the comparison ignores case.
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(fullName).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 获取结构源的字段
        /// </summary>
        public static List<string> GetColumns(string dbStr, string tableName)
        {
            // The 1=2 filter returns no rows, so only the column schema of the result is read.
            string sql2 = string.Format("select * from [{0}] where 1=2", tableName);
            DataTable tab = new SQLiteDB(dbStr).ExecuteDataTable(sql2);
            List<string> lstColumn = new List<string>();
            foreach (DataColumn col in tab.Columns)
            {
                lstColumn.Add(col.ColumnName);
            }
            return lstColumn;

        }
        

    }
}
