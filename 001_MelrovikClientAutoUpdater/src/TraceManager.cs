/*
 * Writes trace entries for the updater. Each public Error or Info call builds its message, then
 * WriteLog passes the exception and text to the static WriteLogHandler delegate. It then appends a
 * framed block with time, level, machine, process and thread to an hourly log file under the
 * application path. Exception text goes into the file only at Error level. Failures in the handler
 * or in the file write are caught and dropped, so the caller carries on.
 */
using System;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.IO;

namespace Melrovik.Client.AutoUpdater
{
    public class TraceManager
    {
        /// <summary>
        /// Static hook set from outside; WriteLog calls it before the file write with the exception
        /// (null for plain messages) and the message text.
        /// </summary>
        public static WriteLogDelegate WriteLogHandler;

        public static string FormatMessage(string format, params object[] args)
        {
            try
            {
                return String.Format(format, args);
            }
            catch (Exception ex)
            {
                // Reached when String.Format throws, e.g. format "{0} {1}" with the single
                // argument "x"; the raw format and arguments are returned instead as FormatFailed:
                // "{0} {1}" Args(1): x, with a comma after each argument.
                StringBuilder stbMsg = new StringBuilder();

                stbMsg.Append("FormatFailed: \"");
                stbMsg.Append(format);
                stbMsg.AppendFormat("\" Args({0}): ", args.Length);
                foreach (var arg in args)
                {
                    stbMsg.Append(arg);
                    stbMsg.Append(",");
                }

                return stbMsg.ToString();
            }
        }

        public static string FormatThreadInfo(Thread trd)
        {
            // The prefix marks the thread kind. Pool threads give "P:id" without a name,
            // background threads give "B:id" plus " - name" when named, and other threads give
            // just the id or "id - name"; e.g. background thread 12 named Worker gives "B:12 -
            // Worker".
            if (trd.IsThreadPoolThread)
                return String.Format("P:{0}", trd.ManagedThreadId, trd.Name);
            else if (trd.IsBackground)
                if (String.IsNullOrEmpty(trd.Name))
                    return String.Format("B:{0}", trd.ManagedThreadId, trd.Name);
                else
                    return String.Format("B:{0} - {1}", trd.ManagedThreadId, trd.Name);
            else
                if (String.IsNullOrEmpty(trd.Name))
                    return String.Format("{0}", trd.ManagedThreadId, trd.Name);
                else
                    return String.Format("{0} - {1}", trd.ManagedThreadId, trd.Name);
        }

        public static string FormatMethodInfo(MethodBase method)
        {
            StringBuilder stbMethod = new StringBuilder();

            var parameters = method.GetParameters();
            foreach (var prm in parameters)
            {
                var t = prm.Name;
            }

            var body = method.GetMethodBody();
            var vars = body.LocalVariables;
            foreach (var v in vars)
            {
            }

            return stbMethod.ToString();
        }


        private static void WriteLog(TraceLevel level, Exception ex, string message)
        {
            // Guarded on its own and run first, so an unassigned delegate (invoking null throws)
            // or a throwing handler does not stop the file entry.
            try
            {
                WriteLogHandler(ex, message);
            }
            catch
            {
            }

            StringBuilder sb = new StringBuilder();

            try
            {
                sb.Append("***\r\n-------------------------------------------------------------------------------\r\n");

                sb.AppendFormat("{0} [{1}] Tracing by <{2}> at \\\\{3} \r\n", GlobalHelper.DateTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), level.ToString(), "AutoUpdaterLogger", Environment.MachineName);
                sb.AppendFormat("Process: \"{0}\" Thread: \"{1}\" \r\n", String.Format("{0}-{1}", Process.GetCurrentProcess().Id, Process.GetCurrentProcess().ProcessName), FormatThreadInfo(Thread.CurrentThread));

                sb.AppendFormat("Message: {0}\r\n", message);

                // Only Error entries record the exception; the Info overloads pass null anyway.
                if (level == TraceLevel.Error)
                {
                    if (ex != null)
                    {
                        sb.AppendFormat("Exception: {0}\r\n", ex.ToString());
                    }
                }

                sb.Append("-------------------------------------------------------------------------------\r\n");
            }
            catch (Exception tex)
            {
                // If building the header fails, the exception text is appended to what was built
                // so far, and the partial entry is still written in finally.
                sb.AppendFormat("Exception: {0}\r\n", tex.ToString());
            }
            finally
            {
                try
                {
                    // The hour stamp yyyy-MM-dd_HH in the name makes all entries from the same
                    // hour share one file; it is opened in append mode as UTF-8.
                    string logfile = String.Format(@"{0}\fktoo\log\updaterlog_{1}.log", UpdaterContext.Instance.ApplicationPath, GlobalHelper.DateTime.ToString("yyyy-MM-dd_HH"));

                    // A missing log directory or a locked file makes this throw, and the catch
                    // below drops the entry.
                    using (var writer = new StreamWriter(logfile, true, Encoding.UTF8))
                    {
                        writer.WriteLine(sb.ToString());
                    }
                }
                catch (Exception tex)
                {
                }
            }
        }


        /// <summary>
        /// The Error overloads hand their exception through to WriteLog, while the Fmt variants
        /// route through FormatMessage so that a bad format string still produces an entry.
        /// </summary>
        public static void Error(string message)
        {
            WriteLog(TraceLevel.Error, null, message);
        }

        public static void Error(Exception exception, string message)
        {
            WriteLog(TraceLevel.Error, exception, message);
        }

        public static void ErrorFmt(string format, params object[] args)
        {
            WriteLog(TraceLevel.Error, null, FormatMessage(format, args));
        }

        public static void ErrorFmt(Exception exception, string format, params object[] args)
        {
            WriteLog(TraceLevel.Error, exception, FormatMessage(format, args));
        }



        /// <summary>
        /// Info entries pass a null exception, so they never carry exception text.
        /// </summary>
        public static void Info(string message)
        {
            WriteLog(TraceLevel.Info, null, message);
        }

        public static void InfoFmt(string format, params object[] args)
        {
            WriteLog(TraceLevel.Info, null, FormatMessage(format, args));
        }
    }
}
