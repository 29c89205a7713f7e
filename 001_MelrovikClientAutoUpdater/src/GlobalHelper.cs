/*
 * Static helpers used by the updater: a server-synchronized clock, gzip compression of single
 * files, a recursive copy that backs up and overwrites an installed folder, script splitting, MD5
 * and hex conversions, string-to-type conversion, and process lookup and termination. The copy
 * works with the process helpers: when a destination file is locked, it waits, calls KillProcesses
 * to end the application's processes named through UpdaterContext, and retries once. CompressFile,
 * DecompressFile and CopyFolder log failures through TraceManager and rethrow them. The process
 * helpers log and swallow most errors, returning null, a partial array or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;



using System.Diagnostics;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Melrovik.Client.AutoUpdater
{
	public class GlobalHelper
	{
		/// <summary>
		/// Started at type initialization and restarted on every set of DateTime, so Elapsed is the
		/// time since the last server time was recorded.
		/// </summary>
		private static Stopwatch _st = null;
		/// <summary>
		/// Guards _srvDateTime and _st together, so a reader never combines a new base time with an
		/// old stopwatch reading or the reverse.
		/// </summary>
		private static Object TimeSyncObject = new Object();
		/// <summary>
		/// Last server time assigned through DateTime; holds default(DateTime) until the first set.
		/// </summary>
		private static DateTime _srvDateTime;

		static GlobalHelper()
		{
			_st = new Stopwatch();
			_st.Start();
		}

		/// <summary>
		/// 获取同步服务器的当前时间
		/// </summary>
		public static DateTime DateTime
		{
			get
			{
				lock (TimeSyncObject)
				{
					// Server time is estimated as the last synchronized value plus the time
					// elapsed since then; e.g. a base of 10:00:00 set 90.5 s ago yields
					// 10:01:30.5. Before any set, the result is default(DateTime) plus the time
					// since the type was initialized.
					return _srvDateTime.AddSeconds(_st.Elapsed.TotalSeconds);
				}
			}
			set
			{
				lock (TimeSyncObject)
				{
					_srvDateTime = value;
					// Reset then Start restarts elapsed time from zero, so the new base is counted
					// from this moment.
					_st.Reset();
					_st.Start();
				}
			}
		}

        /// <summary>
        /// Reads the whole source into memory with one Read call and writes it through a GZipStream
        /// into destinationFile, overwriting that file. A short read raises ApplicationException,
        /// and a missing source raises FileNotFoundException before anything is opened.
        /// </summary>
        public static void CompressFile(string sourceFile, string destinationFile)
        {
            if (!File.Exists(sourceFile)) throw new FileNotFoundException();
            byte[] gzByte = null;
            FileStream fs = null;
            FileStream gzFS = null;
            System.IO.Compression.GZipStream gzStream = null;
            try
            {
                fs = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                gzByte = new byte[fs.Length];
                int n = fs.Read(gzByte, 0, gzByte.Length);
                if (n != gzByte.Length)
                {
                    throw new ApplicationException();
                }
                gzFS = new FileStream(destinationFile, FileMode.Create, FileAccess.Write);
                // leaveOpen is true, so closing the gzip stream leaves gzFS open; the finally
                // block closes gzFS separately.
                gzStream = new System.IO.Compression.GZipStream(gzFS, System.IO.Compression.CompressionMode.Compress, true);
                gzStream.Write(gzByte, 0, gzByte.Length);
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.ToString());
                throw;
            }
            finally
            {
                if (fs != null) fs.Close();
                // The gzip stream is closed before gzFS so its buffered data and gzip trailer
                // reach the file before the file handle is released.
                if (gzStream != null) gzStream.Close();
                if (gzFS != null) gzFS.Close();
            }
        }
        /// <summary>
        /// Sizes the output buffer from the gzip trailer, reads all decompressed data in steps of
        /// up to 100 bytes, then writes it to destinationFile, overwriting that file.
        /// </summary>
        public static void DecompressFile(string sourceFile, string destinationFile)
        {
            if (!File.Exists(sourceFile)) throw new FileNotFoundException();
            FileStream fs = null;
            FileStream decompressedFileStream = null;
            System.IO.Compression.GZipStream gzipStream = null;
            byte[] quartetBuffer = null;
            try
            {
                fs = new FileStream(sourceFile, FileMode.Open);
                gzipStream = new System.IO.Compression.GZipStream(fs, System.IO.Compression.CompressionMode.Decompress, true);
                quartetBuffer = new byte[4];
                // A gzip file ends with the uncompressed length modulo 2^32 as a little-endian
                // 32-bit value. Reading those last 4 bytes gives the expected output size, e.g. a
                // trailer of 00 10 00 00 gives 4096.
                int position = (int)fs.Length - 4;
                fs.Position = position;
                fs.Read(quartetBuffer, 0, 4);
                // Rewinds the underlying stream so the GZipStream starts decoding from the gzip
                // header.
                fs.Position = 0;
                int checkLength = BitConverter.ToInt32(quartetBuffer, 0);
                // The extra 100 bytes leave room for the final Read, which always asks for up to
                // 100 bytes at the current offset.
                byte[] buffer = new byte[checkLength + 100];
                int offset = 0;
                int total = 0;
                while (true)
                {
                    // Read returns 0 only at the end of the compressed data; offset and total grow
                    // together and end equal to the decompressed length.
                    int bytesRead = gzipStream.Read(buffer, offset, 100);
                    if (bytesRead == 0)
                    {
                        break;
                    }
                    offset += bytesRead;
                    total += bytesRead;
                }
                decompressedFileStream = new FileStream(destinationFile, FileMode.Create);
                decompressedFileStream.Write(buffer, 0, total);
                decompressedFileStream.Flush();
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.ToString());
                throw;
            }
            finally
            {
                if (fs != null) fs.Close();
                if (gzipStream != null) gzipStream.Close();
                if (decompressedFileStream != null) decompressedFileStream.Close();
            }
        }

        /// <summary>
        /// Mirrors every directory and file under srcFolder into destFolder. When bakFolder is
        /// non-empty, each existing destination file is first copied to the same relative path
        /// under bakFolder. Every step is appended to a trace text, which is logged as Info on
        /// success or alongside the exception on failure, and the exception is then rethrown.
        /// </summary>
        public static void CopyFolder(string srcFolder, string destFolder, string bakFolder, string excludeExtension, params string[] excludeFiles)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.AppendFormat("GlobalHelper.CopyFolder(   \r\nsrcFolder:{0},  \r\ndestFolder:{1},  \r\nbakFolder:{2},  \r\nexcludeExtension:{3},  \r\nexcludeFiles:{4}) \r\n", srcFolder, destFolder, bakFolder, excludeExtension, string.Join(";", excludeFiles));
                
                sb.Append("\r\n");
                sb.AppendFormat("!Directory.Exists(destFolder:{0}) \r\n", destFolder);
                // Missing destFolder, bakFolder and even srcFolder are created, so an absent
                // source yields an empty copy rather than an error.
                if (!Directory.Exists(destFolder))
                {
                    sb.AppendFormat("Directory.CreateDirectory(destFolder:{0}) \r\n", destFolder);
                    Directory.CreateDirectory(destFolder);
                }
               
                sb.AppendFormat("!string.IsNullOrEmpty(bakFolder:{0}) && !Directory.Exists(bakFolder:{1}) \r\n", bakFolder, bakFolder);
                if (!string.IsNullOrEmpty(bakFolder) && !Directory.Exists(bakFolder))
                {
                    sb.AppendFormat("Directory.CreateDirectory(destFolder:{0}) \r\n", bakFolder);
                    Directory.CreateDirectory(bakFolder);
                }
                sb.AppendFormat("!Directory.Exists(srcFolder:{0}) \r\n", srcFolder);
                if (!Directory.Exists(srcFolder))
                {
                    sb.AppendFormat("Directory.CreateDirectory(srcFolder:{0}) \r\n", srcFolder);
                    Directory.CreateDirectory(srcFolder);
                }
                sb.Append("\r\n");
                string[] allDirs = Directory.GetDirectories(srcFolder, "*", SearchOption.AllDirectories);
                sb.AppendFormat("allDirs:{0} \r\n\r\n", string.Join(";", allDirs));
                string[] allFiles = Directory.GetFiles(srcFolder, "*.*", SearchOption.AllDirectories);
                sb.AppendFormat("allFiles:{0} \r\n\r\n", string.Join(";", allFiles));
                // Directories are placed before files, so each destination directory exists before
                // any file inside it is copied.
                string[] entires = new string[allDirs.Length + allFiles.Length];
                allDirs.CopyTo(entires, 0);
                allFiles.CopyTo(entires, allDirs.Length);
                sb.AppendFormat("entires:{0} \r\n\r\n", string.Join(";", entires));
                string path = "";
                string destPath = "";
                string bakPath = "";
                bool needsKill = false;
                foreach (var entiry in entires)
                {
                    sb.AppendFormat("entiry:{0} \r\n", entiry);
                    path = entiry.Substring(srcFolder.Length + 1);
                    destPath = Path.Combine(destFolder, path);
                    if (!string.IsNullOrEmpty(bakFolder))
                    {
                        bakPath = Path.Combine(bakFolder, path);
                    }
                    if (File.Exists(entiry))
                    {
                        if (!string.IsNullOrEmpty(bakPath) && File.Exists(destPath))
                        {
                            // A destination path containing lpk.dll (in any case) is skipped
                            // entirely: it is neither backed up nor replaced.
                            if (destPath.ToLower().Contains("lpk.dll"))
                            {
                                continue;
                            }
                            sb.AppendFormat("File.bak({0}, {1}, true) \r\n", destPath, bakPath);
                            try
                            {
                                File.Copy(destPath, bakPath, true);
                            }
                            catch (IOException ex)
                            {
                                // If the backup copy fails because the file is locked, it waits 5
                                // seconds and retries once; a second failure propagates.
                                if (UsedByAnotherProcess(ex.Message))
                                {
                                    TraceManager.Info("CopyFolder.1.System.IO.IOException is being used by another process Thread.Sleep(5 * 1000)");
                                    System.Threading.Thread.Sleep(5 * 1000);
                                    File.Copy(destPath, bakPath, true);                                    
                                }
                                else
                                {
                                    throw ex;
                                }
                            }
                        }
                        sb.AppendFormat("File.replace({0}, {1}, true) \r\n", entiry, destPath);
                        try
                        {
                            File.Copy(entiry, destPath, true);
                        }
                        catch (IOException ex)
                        {
                            if (UsedByAnotherProcess(ex.Message))
                            {
                                // A locked file whose source path contains autoupdater.exe is left
                                // unreplaced, and the loop moves on.
                                if (entiry.ToLower().Contains("autoupdater.exe"))
                                {
                                    continue;
                                }
                                TraceManager.Info("CopyFolder.2.System.IO.IOException is being used by another process Thread.Sleep(5 * 1000)");
                                System.Threading.Thread.Sleep(5 * 1000);
                                // Other locked files get a 5-second wait, then the application's
                                // processes are killed before one retry. If the retry still fails,
                                // the IOException propagates.
                                KillProcesses();
                                File.Copy(entiry, destPath, true);                                
                            }
                            else
                            {
                                throw ex;
                            }
                        }
                        
                    }
                    else
                    {
                        // Entries that are not files are directories; the matching backup and
                        // destination directories are created if missing.
                        if (!string.IsNullOrEmpty(bakPath) && !Directory.Exists(bakPath))
                        {
                            sb.AppendFormat("Directory.CreateDirectory(bakPath:{0}) \r\n", bakPath);
                            Directory.CreateDirectory(bakPath);
                        }

                        sb.AppendFormat("!Directory.Exists(destPath:{0}) \r\n", destPath);
                        if (!Directory.Exists(destPath))
                        {
                            sb.AppendFormat("Directory.CreateDirectory(destPath:{0}) \r\n", destPath);
                            Directory.CreateDirectory(destPath);
                        }
                    }
                    sb.Append("\r\n");
                }
                TraceManager.Info(sb.ToString());
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, sb.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Splits a script on lines that contain only batchIndicator plus whitespace, matched
        /// case-insensitively, and yields each piece trimmed. With GO, "a\nGO\nb" yields "a" and
        /// "b", and a trailing GO line yields a final empty string. batchIndicator is inserted into
        /// the pattern as regex text. Being an iterator, the method does nothing until the result
        /// is enumerated.
        /// </summary>
        public static IEnumerable<string> SplitByBatchIndecator(string script, string batchIndicator)
        {
            const string lineSplitter = @"^\s*{0}\s*$";
            var linePattern = string.Format(lineSplitter, batchIndicator);
            var regex = new Regex(linePattern, RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.IgnoreCase);
            var commands = regex.Split(script);
            foreach (var command in commands)
            {
                var trimmedCommand = command.Trim();
                yield return trimmedCommand;                
            }
        }

        /// <summary>
        /// 计算MD5
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string MD5File(string fileName)
        {
            // A missing file yields an empty string instead of an exception.
            if (!File.Exists(fileName)) return string.Empty;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider();
                byte[] hashBytes = hash.ComputeHash(fs);
                hash.Clear();
                // BitConverter gives uppercase pairs joined by dashes; removing the dashes leaves
                // 32 uppercase hex digits.
                return BitConverter.ToString(hashBytes).Replace("-", "");
            }
        }

        /// <summary>
        /// 二进制数据转成十六进制表示
        /// </summary>
        /// <param name="binary"></param>
        /// <returns></returns>
        public static string ToHexString(byte[] binary)
        {
            // Each byte becomes exactly two uppercase hex digits, with values up to 0xF padded by
            // a leading zero: {0x0A, 0xFF} gives 0AFF.
            StringBuilder st = new StringBuilder();

            foreach (byte bt in binary)
            {
                if (bt > 0xF) st.AppendFormat("{0:X}", bt);
                else st.AppendFormat("0{0:X}", bt);
            }
            return st.ToString();
        }

        /// <summary>
        /// 十六进制表示的字符串转二进制数据
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static byte[] FromHexString(string hex)
        {
            if (hex == null || hex.Length < 1)
                return new byte[0];

            // An odd-length string drops its last character, so ABC gives one byte, 0xAB. A
            // non-hex pair makes int.Parse throw FormatException.
            int len = hex.Length / 2;
            byte[] bytes = new byte[len];
            string temp;
            int num;
            len = len * 2;
            for (int i = 0; i < len; i++)
            {
                temp = hex.Substring(i, 2);
                num = int.Parse(temp, System.Globalization.NumberStyles.HexNumber);
                bytes[i / 2] = (byte)num;
                // Together with the loop's own increment, this advances i by 2 per pair.
                i++;
            }
            return bytes;
        }

        /// <summary>
        /// 转化字符串类型到目标类型值。如果转换失败会抛出异常
        /// </summary>
        /// <param name="value">字符串值</param>
        /// <param name="valueType">要转化到的类型</param>
        /// <returns>转化失败抛出异常</returns>
        public static object ConvertTo(string value, Type valueType)
        {
            // Enums accept, in this order, 0x-prefixed hex of at most 8 digits, a decimal integer,
            // or a member name matched case-insensitively; e.g. 0x1F and 31 both map to the value
            // 31.
            if (valueType.IsEnum)    //处理枚举类型
            {
                int iVal = 0;
                if (value.StartsWith("0x") || value.StartsWith("0X"))
                {
                    string sHex = value.Substring(2);
                    if (sHex.Length > 8) throw new FormatException("Flag HexToLong: " + value);
                    iVal = int.Parse(sHex, System.Globalization.NumberStyles.HexNumber);
                    return Enum.ToObject(valueType, iVal);
                }
                else if (int.TryParse(value, out iVal))
                {
                    return Enum.ToObject(valueType, iVal);
                }
                return Enum.Parse(valueType, value, true);
            }
            else if (valueType == typeof(TimeSpan))
            {
                return TimeSpan.Parse(value);
            }
            else if (valueType == typeof(System.Boolean))
            {
                // Booleans accept only true, false, 1 or 0, in any case; anything else throws
                // FormatException.
                switch (value.ToLower())
                {
                    case "true":
                    case "1":
                        return true;
                    case "false":
                    case "0":
                        return false;
                    default: throw new FormatException("parse bool value failed:" + value);
                }
            }
            else
            {
                try
                {
                    // All remaining types go through Convert.ChangeType, and its failures are
                    // rewrapped as a FormatException naming the target type.
                    return System.Convert.ChangeType(value, valueType);
                }
                catch (Exception)
                {
                    throw new FormatException(string.Format("Convert Failed <{1}>:{0}", value, valueType.Name));
                }
            }
        }

        public static T ConvertTo<T>(string value)
        {
            return (T)ConvertTo(value, typeof(T));
        }

        public static T ConvertTo<T>(object value)
        {
            // Converts through ToString, so a null value throws NullReferenceException.
            return ConvertTo<T>(value.ToString());
        }
        /// <summary>
        /// 获取ID为pid的进程对象
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public static Process GetProcessById(int pid)
        {
            // Returns null when the lookup fails, e.g. when no process has that id; the error is
            // only logged.
            Process p = null;
            try
            {
                p = Process.GetProcessById(pid);
            }
            catch (Exception ex)
            {
                
                TraceManager.Error(ex, "GlobalHelper.GetProcessById");
            }
            return p;
        }

        /// <summary>
        /// 获取指定程序进程名称的对象数组
        /// </summary>
        /// <param name="nameList"></param>
        /// <returns></returns>
        public static Process[] GetProcessesByName(string[] nameList)
        {
            List<Process> lst = new List<Process>();
            try
            {
                // A failed lookup for one name is silently ignored and the other names are still
                // collected; the count found is logged for each name.
                foreach (var name in nameList)
                {
                    try
                    {
                        var arry = Process.GetProcessesByName(name);
                        lst.AddRange(arry);
                        TraceManager.Info("GetProcessesByName:" + name + "," + arry.Length);
                    }
                    catch 
                    {
                        
                    }
                    
                }
                
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "GlobalHelper.GetProcessesByName");
            }
            return lst.ToArray();
        }

        /// <summary>
        /// Kills each process and waits up to 60 seconds for it to exit. A process still running
        /// afterward raises an exception that ends the loop, so later processes are not attempted.
        /// That exception and any other are logged and not rethrown, so callers cannot tell whether
        /// every process ended.
        /// </summary>
        public static void KillProcesses(Process[] processes, string path)
        {
            string mainModuleFileName = string.Empty;
            try
            {
                if (processes != null)
                {
                    foreach (var item in processes)
                    {
                        try
                        {
                            item.Kill();
                            item.WaitForExit(60 * 1000);
                        }
                        catch (Exception ex)
                        {
                            TraceManager.Error(ex, "KillProcesses.Kill");
                        }

                        if (!item.HasExited)
                        {
                            throw new Exception(string.Format("Process kill fail,id:{0} path:{1}", item.Id, path));
                        }
                        
                    }
                }
            }
            catch (Win32Exception ex)
            {
                TraceManager.ErrorFmt(ex, "NativeErrorCode:{0} Process.MainModule.FileName:{1}", ex.NativeErrorCode, mainModuleFileName);
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex, "KillProcesses");
            }
        }

        public static string GetUserUpdateName(DateTime dt)
        {
            // Formats the time as 14 digits, from year down to second on a 24-hour clock, so later
            // times give larger strings and numbers.
            return dt.ToString("yyyyMMddHHmmss");
        }

        public static long ConvertUpdateVersion(DateTime dt)
        {
            // Parses the 14-digit timestamp as a long, so update versions compare in time order.
            return Convert.ToInt64(GetUserUpdateName(dt));
        }

        public static bool UsedByAnotherProcess(string msg)
        {
            // Detects a locked-file IOException by its message text, covering both the English and
            // the Chinese system messages.
            return msg.Contains("is being used by another process") || msg.Contains("正由另一进程使用");
        }

        public static Process[] GetNeedKillProcess()
        {
            // Targets the process name from UpdaterContext's arguments plus a fixed list of other
            // names.
            Process[] processes = GetProcessesByName(new string[] { UpdaterContext.Instance.Args.ProcessName, "单多多", "单多多-4.0", "单多多new", "单多多1", "单多多2", "单多多3", "HouseClient.vshost", "正大抓取工具" });
            List<Process> processList = new List<Process>();
            processList.AddRange(processes);
            TraceManager.Info("GetNeedKillProcess:" + processList.Count);
            return processList.ToArray();
        }

        public static void KillProcesses()
        {
            try
            {
                Process[] processes = GetNeedKillProcess();
                KillProcesses(processes, UpdaterContext.Instance.ApplicationPath);
            }
            catch (Exception ex)
            {
                // Anything thrown while collecting or killing processes is shown in a message box
                // instead of propagating, so CopyFolder goes on to its retry.
                MessageBox.Show(ex.Message);
            }
        }

        public static bool IsSameDirectory(string appFullName, string applicationPath)
        {
            // Path.GetDirectoryName returns no trailing separator, so applicationPath must be
            // given without one to match; the comparison ignores case.
            string appFullPath = Path.GetDirectoryName(appFullName);
            return (string.Compare(appFullPath, applicationPath, true) == 0);
        }
    }
   
}
