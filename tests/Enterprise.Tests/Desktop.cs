using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Enterprise.Tests
{
    /// <summary>
    /// Drives the programs' windows on the X display the way a user does: xdotool finds a control's
    /// window by its text and clicks or types into it, xclip reads the clipboard, and a close request
    /// is the WM_DELETE_WINDOW message a window manager sends.
    /// </summary>
    public static class Desktop
    {
        public static string Run(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit(10000);
                return output;
            }
        }

        /// <summary>
        /// Lists every window as "id TAB text" in one shell, each text on one line.
        /// </summary>
        private const string ListWindows = "for w in $(xdotool search --name .); do printf '%s\\t' $w; xdotool getwindowname $w | tr '\\n' ' '; echo; done";

        /// <summary>
        /// Every window whose text (line breaks read as spaces) satisfies the test.
        /// </summary>
        public static List<long> FindWindows(Func<string, bool> text)
        {
            string script = Path.Combine(Path.GetTempPath(), "enterprise-list-windows.sh");
            File.WriteAllText(script, ListWindows);
            List<long> windows = new List<long>();
            foreach (string line in Run("bash", script).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0 && text(line.Substring(tab + 1).TrimEnd(' ')))
                {
                    windows.Add(long.Parse(line.Substring(0, tab)));
                }
            }
            return windows;
        }

        public static List<long> FindWindows(string text)
        {
            return FindWindows(name => name == text);
        }

        /// <summary>
        /// The newest window whose text satisfies the test, waiting up to the given time; 0 when none.
        /// </summary>
        public static long FindWindow(Func<string, bool> text, int seconds = 15)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                List<long> windows = FindWindows(text);
                if (windows.Count > 0)
                {
                    // The newest window is last in stacking order.
                    return windows[windows.Count - 1];
                }
                Thread.Sleep(200);
            }
            while (watch.Elapsed.TotalSeconds < seconds);
            return 0;
        }

        public static long FindWindow(string text, int seconds = 15)
        {
            return FindWindow(name => name == text, seconds);
        }

        public static void Click(long window, int x = 3, int y = 3)
        {
            Run("xdotool", string.Format("mousemove --window {0} {1} {2} click 1", window, x, y));
            Thread.Sleep(300);
        }

        public static void Type(string text)
        {
            Run("xdotool", "type --delay 20 \"" + text + "\"");
            Thread.Sleep(300);
        }

        public static int Height(long window)
        {
            foreach (string line in Run("xdotool", "getwindowgeometry --shell " + window).Split('\n'))
            {
                if (line.StartsWith("HEIGHT="))
                {
                    return int.Parse(line.Substring(7));
                }
            }
            return 0;
        }

        public static string Clipboard()
        {
            return Run("xclip", "-o -selection clipboard");
        }

        #region close request
        [StructLayout(LayoutKind.Sequential)]
        private struct XClientMessageEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display;
            public IntPtr window;
            public IntPtr message_type;
            public int format;
            public IntPtr data0, data1, data2, data3, data4;
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);

        [DllImport("libX11.so.6")]
        private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XClientMessageEvent message);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Asks the window to close, as its title bar's close button does.
        /// </summary>
        public static void Close(long window)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XClientMessageEvent message = new XClientMessageEvent();
            message.type = 33;
            message.display = display;
            message.window = new IntPtr(window);
            message.message_type = XInternAtom(display, "WM_PROTOCOLS", false);
            message.format = 32;
            message.data0 = XInternAtom(display, "WM_DELETE_WINDOW", false);
            XSendEvent(display, new IntPtr(window), false, IntPtr.Zero, ref message);
            XCloseDisplay(display);
            Thread.Sleep(500);
        }
        #endregion
    }
}
