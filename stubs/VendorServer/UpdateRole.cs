// Stand-in for the vendor's update server: the UpdateConfig XML the updater asks for, computed from the
// package kept in the data folder, and the package itself.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Xml;

namespace VendorServer
{
    /// <summary>
    /// Data: update/update.xml, one element &lt;Update LastVersion FriendlyName Detail MustUpdate
    /// NeedRestart Package /&gt;, and the package file it names, in update/.
    /// GET /update/config answers &lt;UpdateConfig .../&gt; with the package's size and MD5;
    /// GET /update/&lt;file&gt; answers the file.
    /// </summary>
    public class UpdateRole
    {
        private readonly Server server;

        public UpdateRole(Server server)
        {
            this.server = server;
        }

        private string Folder
        {
            get { return Path.Combine(server.DataFolder, "update"); }
        }

        public bool Handle(HttpListenerContext context, string path)
        {
            if (!path.StartsWith("/update/", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string name = path.Substring("/update/".Length);
            if (name == "config")
            {
                SendConfig(context);
                return true;
            }
            string file = Path.Combine(Folder, Path.GetFileName(Uri.UnescapeDataString(name)));
            if (!File.Exists(file))
            {
                context.Response.StatusCode = 404;
                return true;
            }
            Server.Send(context, "application/octet-stream", File.ReadAllBytes(file));
            return true;
        }

        private void SendConfig(HttpListenerContext context)
        {
            XmlDocument source = new XmlDocument();
            source.Load(Path.Combine(Folder, "update.xml"));
            XmlElement update = source.DocumentElement;
            string package = update.GetAttribute("Package");
            string file = Path.Combine(Folder, package);

            long size = 0;
            string md5 = string.Empty;
            if (File.Exists(file))
            {
                size = new FileInfo(file).Length;
                using (MD5 hash = MD5.Create())
                using (FileStream fs = File.OpenRead(file))
                {
                    md5 = BitConverter.ToString(hash.ComputeHash(fs)).Replace("-", "");
                }
            }

            XmlDocument answer = new XmlDocument();
            XmlElement config = answer.CreateElement("UpdateConfig");
            answer.AppendChild(config);
            config.SetAttribute("LastVersion", update.GetAttribute("LastVersion"));
            config.SetAttribute("FriendlyName", update.GetAttribute("FriendlyName"));
            config.SetAttribute("DownloadUrl", server.BaseUrl + "update/" + Uri.EscapeDataString(package));
            config.SetAttribute("MustUpdate", Flag(update, "MustUpdate"));
            config.SetAttribute("NeedRestart", Flag(update, "NeedRestart"));
            config.SetAttribute("Detail", update.GetAttribute("Detail"));
            config.SetAttribute("FileSize", size.ToString());
            config.SetAttribute("MD5", md5);
            Server.SendText(context, "text/xml", answer.OuterXml);
        }

        private static string Flag(XmlElement element, string name)
        {
            return element.HasAttribute(name) ? element.GetAttribute(name) : "false";
        }
    }
}
