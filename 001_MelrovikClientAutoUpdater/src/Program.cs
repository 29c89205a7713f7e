/*
 * Entry point: it loads the startup arguments from the first command-line argument into the shared
 * UpdaterContext before running FormMain's single instance; with no arguments, args[0] throws.
 */
using System;
using System.Windows.Forms;
using Melrovik.Client.AutoUpdater.UI;

namespace Melrovik.Client.AutoUpdater
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点，args[0] 为 StartupArgs 元素
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            UpdaterContext.Instance.LoadArgs(args[0]);
            Application.Run(FormMain.Instance);
        }
    }
}
