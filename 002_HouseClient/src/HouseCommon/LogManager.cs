/*
 * Appends error entries to a daily file under the program folder rather than the user folder, so
 * it works before any sign-in.
 */
using System;
using System.IO;

namespace HouseCommon
{
    /// <summary>
    /// 客户端错误日志，按天写入 fktoo/log
    /// </summary>
    public class LogManager
    {
        private static readonly object _lock = new object();

        public static void Error(string message, Exception ex)
        {
            // Any failure while logging is swallowed, so a logging call never throws into its
            // caller.
            try
            {
                string folder = Path.Combine(CityManager.CurrentPath, "fktoo", "log");
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, string.Format("houseclient_{0:yyyy-MM-dd}.log", DateTime.Now));
                // The lock keeps appends from several threads from interleaving in the same file.
                lock (_lock)
                {
                    File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss} [Error] {1}\r\n{2}\r\n", DateTime.Now, message, ex));
                }
            }
            catch
            {
            }
        }
    }
}
