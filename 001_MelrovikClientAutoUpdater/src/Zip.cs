using System.IO;
using System.IO.Compression;

namespace Melrovik.Client.AutoUpdater
{
    /// <summary>
    /// 升级包解压
    /// </summary>
    public class Zip
    {
        /// <summary>
        /// The instance has no state, so one shared instance serves every caller.
        /// </summary>
        private static readonly Zip _instance = new Zip();

        public static Zip Instance
        {
            get { return _instance; }
        }

        private Zip()
        {
        }

        /// <summary>
        /// 解压 zip 文件到目录，已有文件被覆盖
        /// </summary>
        public void ExtractZip(string zipFile, string folder)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string fileName = Path.Combine(folder, entry.FullName.Replace('\\', '/'));
                    // Entries ending in a separator are folders. They are created and skipped
                    // because ExtractToFile cannot write them.
                    if (entry.FullName.EndsWith("/") || entry.FullName.EndsWith("\\"))
                    {
                        Directory.CreateDirectory(fileName);
                        continue;
                    }
                    // Files can come before their folder entry, or without one, so the parent
                    // folder is created first.
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    entry.ExtractToFile(fileName, true);
                }
            }
        }
    }
}
