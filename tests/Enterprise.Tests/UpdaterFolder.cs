using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Enterprise.Tests
{
    /// <summary>
    /// A copy of the build in a temporary folder, the way the updater is installed beside the client.
    /// Code run through Run executes in an AppDomain based there, so UpdaterContext.ApplicationPath is
    /// that folder.
    /// </summary>
    public sealed class UpdaterFolder : IDisposable
    {
        public readonly string Root;
        private AppDomain domain;
        private readonly Thread owner = Thread.CurrentThread;
        private Thread steps;
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        /// <summary>
        /// The configuration file of the folder's AppDomain, e.g. HouseClient.exe.config; set before Run.
        /// </summary>
        public string ConfigurationFile;

        public UpdaterFolder()
        {
            Root = NewTempFolder();
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(file, Path.Combine(Root, Path.GetFileName(file)));
            }
            Directory.CreateDirectory(Path.Combine(Root, "fktoo", "log"));
        }

        public string this[string relative]
        {
            get { return Path.Combine(Root, relative); }
        }

        /// <summary>
        /// Runs a static method in the folder's AppDomain; values are handed over with SetData/GetData.
        /// Called from the test's thread, it runs on the folder's own thread, which ends with the folder:
        /// a thread that loses a race with another (the editor's UI thread, say) to set up a class keeps
        /// it on Mono's per-thread list of classes being set up; once the domain is unloaded, a later
        /// domain's class can take the same address, and loading it on that thread then fails
        /// ("Recursive type definition detected"). xunit runs every test on one thread.
        /// </summary>
        public void Run(CrossAppDomainDelegate action, params object[] keyValues)
        {
            if (domain == null)
            {
                domain = AppDomain.CreateDomain("UpdaterFolder", null, new AppDomainSetup { ApplicationBase = Root, ConfigurationFile = ConfigurationFile });
            }
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                domain.SetData((string)keyValues[i], keyValues[i + 1]);
            }
            if (Thread.CurrentThread != owner)
            {
                domain.DoCallBack(action);
                return;
            }
            if (steps == null)
            {
                steps = new Thread(() =>
                {
                    foreach (Action step in queue.GetConsumingEnumerable())
                    {
                        step();
                    }
                });
                steps.Start();
            }
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                queue.Add(() =>
                {
                    try
                    {
                        domain.DoCallBack(action);
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    done.Set();
                });
                done.WaitOne();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Closes the windows a test left open in the folder's AppDomain, so they do not stay on the display.
        /// </summary>
        private static void CloseForms()
        {
            foreach (System.Windows.Forms.Form form in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
            {
                try
                {
                    form.Invoke((System.Windows.Forms.MethodInvoker)form.Dispose);
                }
                catch (Exception)
                {
                }
            }
        }

        public object GetData(string key)
        {
            return domain.GetData(key);
        }

        public void Dispose()
        {
            if (domain != null)
            {
                Run(CloseForms);
                if (steps != null)
                {
                    queue.CompleteAdding();
                    steps.Join();
                }
                AppDomain.Unload(domain);
            }
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }

        public static string NewTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "enterprise-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// A program of the build started in an UpdaterFolder against the stand-in server, which runs in the
    /// test process on a free loopback port with its own data folder.
    /// </summary>
    public abstract class ProgramRun : IDisposable
    {
        public readonly UpdaterFolder App = new UpdaterFolder();
        public readonly string Data = UpdaterFolder.NewTempFolder();
        public readonly VendorServer.Server Server;
        public Process Process;

        protected ProgramRun()
        {
            Server = new VendorServer.Server(UpdaterFolder.FreePort(), Data);
        }

        /// <summary>
        /// Starts the program under mono in the folder, as its user starts it.
        /// </summary>
        protected void StartProgram(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", arguments);
            info.WorkingDirectory = App.Root;
            info.UseShellExecute = false;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process = Process.Start(info);
        }

        /// <summary>
        /// All that the program has logged in fktoo/log.
        /// </summary>
        public string Log()
        {
            return string.Concat(Array.ConvertAll(Directory.GetFiles(App["fktoo/log"]), File.ReadAllText));
        }

        public void Dispose()
        {
            if (Process != null && !Process.HasExited)
            {
                Process.Kill();
                Process.WaitForExit(5000);
            }
            Server.Stop();
            App.Dispose();
            Directory.Delete(Data, true);
        }
    }
}
