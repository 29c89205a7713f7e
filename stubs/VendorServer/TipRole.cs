// Stand-in for the vendor's community tips (小区提示): answers the tip the data folder holds for a community.
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace VendorServer
{
    /// <summary>
    /// Data: tips.xml, &lt;Tips&gt;&lt;Tip Xiaoqu Wymc Comm&gt;text&lt;/Tip&gt;&lt;/Tips&gt;; a tip is for the community
    /// Xiaoqu, and for the district Wymc and the area Comm when it names them.
    /// POST /tip (form xq, wymc, comm) answers the first matching tip's text, empty when there is none.
    /// </summary>
    public class TipRole
    {
        private readonly Server server;

        public TipRole(Server server)
        {
            this.server = server;
        }

        public bool Handle(HttpListenerContext context, string path)
        {
            if (path != "/tip")
            {
                return false;
            }
            NameValueCollection form = Server.ReadForm(context);
            string file = Path.Combine(server.DataFolder, "tips.xml");
            XElement tip = null;
            if (File.Exists(file))
            {
                tip = XElement.Load(file).Elements("Tip").FirstOrDefault(t => (string)t.Attribute("Xiaoqu") == form["xq"]
                    && ((string)t.Attribute("Wymc") ?? form["wymc"]) == form["wymc"]
                    && ((string)t.Attribute("Comm") ?? form["comm"]) == form["comm"]);
            }
            Server.SendText(context, "text/plain", tip == null ? "" : tip.Value);
            return true;
        }
    }
}
