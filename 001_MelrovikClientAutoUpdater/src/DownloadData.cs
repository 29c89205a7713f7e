/*
 * Opens one HTTP download for the client install file and resumes from the end of a partial local
 * copy when one exists. Create works out the resume point and total size and holds the response
 * and its stream. The caller reads from DownloadStream and then calls Close. Any failure is
 * logged, and Create returns null instead of throwing.
 */
using System;
using System.IO;
using System.Net;

namespace Melrovik.Client.AutoUpdater
{
    /// <summary>
    /// 一次下载的连接：响应流、总长度和续传起点
    /// </summary>
    public class DownloadData
    {
        private WebResponse response;

        private Stream downloadStream;

        /// <summary>
        /// The value -1 means the total size is unknown; IsProgressKnown tests for a value greater
        /// than zero.
        /// </summary>
        private long fileSize = -1;

        /// <summary>
        /// Counts the bytes already on disk, which is where the request resumes.
        /// </summary>
        private long startPoint = 0;

        /// <summary>
        /// 打开下载连接；已有部分文件时从其末尾续传。失败时返回 null
        /// </summary>
        public static DownloadData Create(string url, string destFolder, IWebProxy proxy)
        {
            try
            {
                DownloadData data = new DownloadData();
                // The partial file checked is the context's install file path; destFolder is only
                // written to the log.
                string fileName = UpdaterContext.Instance.InstallFileClientFullName;
                if (File.Exists(fileName))
                {
                    data.startPoint = new FileInfo(fileName).Length;
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                if (proxy != null)
                {
                    request.Proxy = proxy;
                }
                if (data.startPoint > 0)
                {
                    // Asks for the bytes from startPoint to the end, so only the missing tail is
                    // sent.
                    request.AddRange(data.startPoint);
                }
                data.response = request.GetResponse();
                long length = data.response.ContentLength;
                // A server that ignores the range replies 200 with the whole body, and appending
                // that to the partial file would duplicate data. That is why the partial file is
                // deleted and the start point reset.
                if (data.startPoint > 0 && ((HttpWebResponse)data.response).StatusCode != HttpStatusCode.PartialContent)
                {
                    //服务器不支持续传，重新下载
                    File.Delete(fileName);
                    data.startPoint = 0;
                }
                if (length >= 0)
                {
                    // In a 206 reply ContentLength counts only the remaining bytes, so the total
                    // is startPoint plus that count, e.g. 4000 on disk plus 6000 sent gives 10000.
                    // A length of -1 leaves fileSize unknown.
                    data.fileSize = data.startPoint + length;
                }
                data.downloadStream = data.response.GetResponseStream();
                return data;
            }
            catch (Exception ex)
            {
                TraceManager.ErrorFmt(ex, "DownloadData.Create failed. url:{0} destFolder:{1}", url, destFolder);
                return null;
            }
        }

        public long StartPoint
        {
            get { return this.startPoint; }
        }

        public Stream DownloadStream
        {
            get { return this.downloadStream; }
        }

        public bool IsProgressKnown
        {
            get { return this.fileSize > 0; }
        }

        public long FileSize
        {
            get { return this.fileSize; }
        }

        /// <summary>
        /// Each part is closed only if it was set.
        /// </summary>
        public void Close()
        {
            if (this.downloadStream != null)
            {
                this.downloadStream.Close();
            }
            if (this.response != null)
            {
                this.response.Close();
            }
        }
    }
}
