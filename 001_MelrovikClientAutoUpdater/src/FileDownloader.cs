/*
 * Downloads a remote file into a local install file in 1024-byte blocks and reports progress,
 * completion and errors through events. DownloadData.Create opens the source and supplies a start
 * offset, a total size and a stream. The read loop passes each block to SaveToFile, which reopens
 * the file in append mode for every block and retries while the file is held by another process.
 * Download1 throws when it fails, while Download(string, string) turns any failure into
 * DownloadError; the list overload tries URLs in order with Download1. AsyncDownload runs the
 * single-URL Download on a thread-pool thread, so its events are raised on that thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Threading;
using Melrovik.Client.AutoUpdater;

namespace Melrovik.Client.AutoUpdater
{
    public class FileDownloader
    {
        /// <summary>
        /// Passed unchanged to every DownloadData.Create call; the Proxy property only reads and
        /// writes it.
        /// </summary>
        private IWebProxy proxy = null;

        /// <summary>
        /// Set by Cancel and reset to false when a download starts; only Download(string, string)
        /// reads it, once before and once after each block.
        /// </summary>
        private bool canceled = false;

        /// <summary>
        /// Bytes asked for per Read and the most written per append, so ProgressChanged fires at
        /// most once per 1024 bytes received.
        /// </summary>
        private const int downloadBlockSize = 1024;

        /// <summary>
        /// Counts consecutive "used by another process" failures in SaveToFile across its recursive
        /// retries; only a successful write clears it.
        /// </summary>
        int tryagain = 0;

        #region events

        /// <summary>
        /// Raised after each saved block, and only when the download reports a known size.
        /// </summary>
        public event DownloadProgressHandler ProgressChanged;

        /// <summary>
        /// Raised by Download(string, string) when it finishes without cancelling, and by the list
        /// overload once one URL succeeds.
        /// </summary>
        public event EventHandler DownloadComplete;

        /// <summary>
        /// Raised only by Download(string, string), with the exception it caught, in place of
        /// throwing.
        /// </summary>
        public event DownloadErrorHandler DownloadError;

        #endregion

        public IWebProxy Proxy
        {
            get
            {
                return this.proxy;
            }
            set
            {
                this.proxy = value;
            }
        }

        /// <summary>
        /// Cancel the download.
        /// </summary>
        public void Cancel()
        {
            // Only sets the flag; a Read already in progress finishes first, and Download1 and the
            // list overload never check it.
            this.canceled = true;
        }

        /// <summary>
        /// Fires the DownloadComplete event.
        /// </summary>
        public void OnDownloadComplete()
        {
            if (DownloadComplete != null)
                DownloadComplete(this, new EventArgs());
        }

        /// <summary>
        /// Fires the DownloadError event.
        /// </summary>
        private void OnDownloadError(Exception ex)
        {
            if (DownloadError != null)
                DownloadError(this, ex);
        }

        /// <summary>
        /// Saves the buffer content to the file.
        /// </summary>
        /// <param name="buffer">The data to save.</param>
        /// <param name="count">The lenght of the data inside the buffer.</param>
        /// <param name="fileName">The name of the target file.</param>
        private void SaveToFile(byte[] buffer, int count, string fileName)
        {
            // Declared outside the try so that the finally can close the stream even when Write
            // throws after Open succeeded.
            FileStream output = null;
            try
            {
                // Append mode creates the file if it is missing and writes at its end, so blocks
                // land in read order; the file is released again after each block.
                output = File.Open(fileName, FileMode.Append, FileAccess.Write);
                output.Write(buffer, 0, count);
                tryagain = 0;
            }
            catch (ArgumentException ex)
            {
                // Rewraps the error to add the file name to the message and keeps the original as
                // InnerException.
                throw new ArgumentException(String.Format("Error trying to save file \"{0}\": {1}", fileName, ex.Message), ex);
            }
            catch (IOException ex)
            {
                // Only IO errors whose message GlobalHelper.UsedByAnotherProcess recognises are
                // retried; any other IO error is rethrown at once.
                if (GlobalHelper.UsedByAnotherProcess(ex.Message))
                {
                    tryagain++;
                    // Failures 1 to 10 each wait 5 seconds and retry, about 50 seconds in all; the
                    // 11th failure rethrows, and the exception passes up out of every nested call.
                    if (tryagain > 10)
                    {
                        throw ex;
                    }
                    TraceManager.Info("SaveToFile.System.IO.IOException is being used by another process Thread.Sleep(5 * 1000):" + tryagain);
                    Thread.Sleep(5 * 1000);   
                    // The retry recurses with the same buffer and count; each nested call opens
                    // and closes its own stream.
                    SaveToFile(buffer, count, fileName);
                }
                else
                {
                    throw ex;
                }
            }
            finally
            {
                if (output != null)
                    output.Close();
            }
        }

        /// <summary>
        /// Note the order: DownloadEventArgs takes the target before the current count.
        /// </summary>
        private void RaiseProgressChanged(long current, long target)
        {
            if (ProgressChanged != null)
                ProgressChanged(this, new DownloadEventArgs(target, current));
        }

        /// <summary>
        /// Tries to download the file from the given url.
        /// Throws exception if fails
        /// </summary>
        /// <param name="installFileServerUrl">The url of the file that is going to be downloaded.</param>
        /// <param name="installFileClientFullName">The full name of the local install file.</param>
        public void Download1(string installFileServerUrl, string installFileClientFullName)
        {
            TraceManager.InfoFmt("download file start. url:{0} destFolder:{1}", installFileServerUrl, installFileClientFullName);

            // Resets any earlier Cancel, although this method never checks the flag.
            canceled = false;
            DownloadData download = null;
            try
            {
                // Create may return null. One more attempt is made after 5 seconds, and a second
                // null becomes an exception.
                download = DownloadData.Create(installFileServerUrl, installFileClientFullName, this.proxy);
                if (download == null)
                {
                    //重新创建DownloadData
                    Thread.Sleep(5*1000);
                    download = DownloadData.Create(installFileServerUrl, installFileClientFullName, this.proxy);
                }
                if (download == null)
                {
                    throw new Exception("DownloadData is null.");
                }

                // Writes go to the context's InstallFileClientFullName; the
                // installFileClientFullName parameter is only passed to DownloadData.Create.
                if (!File.Exists(UpdaterContext.Instance.InstallFileClientFullName))
                {
                    FileStream fs = File.Create(UpdaterContext.Instance.InstallFileClientFullName);
                    fs.Close();
                }

                int length;
                // Counting starts at StartPoint rather than 0. With StartPoint 4096 and a first
                // read of 1024 bytes, progress reports 5120 of FileSize.
                long size = download.StartPoint;
                byte[] buffer = new byte[downloadBlockSize];
                // Read may return fewer than 1024 bytes, so only length bytes are saved; a return
                // of 0 ends the loop.
                while ((length = download.DownloadStream.Read(buffer, 0, downloadBlockSize)) > 0)
                {
                    size = size + length;
                    SaveToFile(buffer, length, UpdaterContext.Instance.InstallFileClientFullName);
                    if (download.IsProgressKnown)
                        RaiseProgressChanged(size, download.FileSize);
                }

                TraceManager.Info("download file end.");
            }
            finally
            {
                // Closes the source whether the loop ended normally or threw; any exception still
                // reaches the caller.
                if (download != null)
                    download.Close();
            }
        }

        /// <summary>
        /// Tries to download the file from the given url.
        /// Raises DownloadError if it fails.
        /// </summary>
        /// <param name="installFileServerUrl">The url of the file that is going to be downloaded.</param>
        /// <param name="installFileClientFullName">The full name of the local install file.</param>
        public void Download(string installFileServerUrl, string installFileClientFullName)
        {
            TraceManager.InfoFmt("download file start. url:{0} destFolder:{1}", installFileServerUrl, installFileClientFullName);

            canceled = false;
            DownloadData download = null;
            try
            {
                // The inner catch turns every failure into DownloadError: a null DownloadData, a
                // read error, or SaveToFile giving up. The outer finally still closes the source.
                try
                {
                    download = DownloadData.Create(installFileServerUrl, installFileClientFullName, this.proxy);
                    if (download == null)
                    {
                        //重新创建DownloadData
                        Thread.Sleep(5 * 1000);
                        download = DownloadData.Create(installFileServerUrl, installFileClientFullName, this.proxy);
                    }
                    if (download == null)
                    {
                        throw new Exception("DownloadData is null.");
                    }
                    if (!File.Exists(UpdaterContext.Instance.InstallFileClientFullName))
                    {
                        FileStream fs = File.Create(UpdaterContext.Instance.InstallFileClientFullName);
                        fs.Close();
                    }
                    int length;
                    // Local flag that is true only when the loop broke for cancellation; it alone
                    // decides whether DownloadComplete is skipped.
                    bool cancel = false;
                    long size = download.StartPoint;
                    byte[] buffer = new byte[downloadBlockSize];
                    while ((length = download.DownloadStream.Read(buffer, 0, downloadBlockSize)) > 0)
                    {
                        // Checked before writing, so a block read after Cancel is dropped and not
                        // appended.
                        if (canceled)
                        {
                            cancel = true;
                            download.Close();
                            break;
                        }
                        size = size + length;
                        SaveToFile(buffer, length, UpdaterContext.Instance.InstallFileClientFullName); 
                        if (download.IsProgressKnown)
                            RaiseProgressChanged(size, download.FileSize);

                        // Checked again after progress is raised, so a Cancel made from a
                        // ProgressChanged handler stops the loop before the next Read.
                        if (canceled)
                        {
                            cancel = true;
                            download.Close();
                            break;
                        }

                    }
                    if (canceled)
                    {
                        TraceManager.Info("download canceled.");
                    }
                    TraceManager.Info("download file end.");
                    if (!cancel)
                    {
                        OnDownloadComplete();
                    }
                }
                catch (Exception ex)
                {
                    OnDownloadError(ex);
                }    
            }
            finally
            {
                if (download != null)
                    download.Close();
            }
        }

        /// <summary>
        /// Tries each URL in turn with Download1, passing destFolder as the local file name, and
        /// stops at the first success. With three URLs where the first fails and the second
        /// succeeds, DownloadComplete fires once and the third URL is never tried. If all of them
        /// fail, the last exception is rethrown.
        /// </summary>
        public void Download(List<string> urlList, string destFolder)
        {
            if (urlList == null)
                throw new ArgumentException("Url list not specified.");
            if (urlList.Count == 0)
                throw new ArgumentException("Url list empty.");

            Exception last = null;
            foreach (string url in urlList)
            {
                // Cleared on each pass so that only the final URL's failure survives the loop.
                last = null;
                try { Download1(url, destFolder); }
                catch (Exception ex) { last = ex; }
                if (last == null)
                {
                    OnDownloadComplete();
                    break;
                }
            }
            if (last != null)
                throw last;
        }

        public void AsyncDownload(string url, string destFolder)
        {
            // Returns at once. The string[] payload sends the work to the event-raising single-URL
            // Download, so failures arrive as DownloadError on the pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(WaitCallbackMethod), new string[] { url, destFolder });
        }

        private void WaitCallbackMethod(object data)
        {
            // A string[] payload selects the single-URL Download. Any other payload must be an
            // object[] of { List<string>, string }, which goes to the list overload, and that
            // overload throws on failure.
            if (data is string[])
            {
                string[] param = data as string[];
                Download(param[0], param[1]);
            }
            else
            {
                object[] param = data as object[];
                List<string> urlList = param[0] as List<string>;
                string destFolder = param[1] as string;

                Download(urlList, destFolder);
            }
        }

        
    }
}
