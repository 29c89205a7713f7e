// Stand-in for the vendor's WeChat picture service (微信传图): the pictures a user has sent to the vendor's
// WeChat account, kept in the data folder, listed and served to the client.
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;

namespace VendorServer
{
    /// <summary>
    /// Data: wechat/&lt;user&gt;/ holds the user's pictures. Every request is a form with UserName and Password.
    /// POST /wechat/list answers the pictures' file names as a JSON array (by name);
    /// POST /wechat/picture (Name) answers the picture's bytes, 404 when there is no such picture.
    /// A wrong user or password answers {"Error": …}.
    /// </summary>
    public class WeChatRole
    {
        private readonly Server server;

        public WeChatRole(Server server)
        {
            this.server = server;
        }

        public bool Handle(HttpListenerContext context, string path)
        {
            if (path != "/wechat/list" && path != "/wechat/picture")
            {
                return false;
            }
            NameValueCollection form = Server.ReadForm(context);
            if (CloudRole.SignedUser(server, form) == null)
            {
                CloudRole.SendJson(context, "Error", "用户名或密码错误");
                return true;
            }
            string folder = Path.Combine(server.DataFolder, "wechat", form["UserName"]);
            if (path == "/wechat/list")
            {
                string[] names = Directory.Exists(folder) ? Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
                Server.SendText(context, "application/json", new JavaScriptSerializer().Serialize(names));
                return true;
            }
            string file = Path.Combine(folder, Path.GetFileName(form["Name"]));
            if (!File.Exists(file))
            {
                context.Response.StatusCode = 404;
                return true;
            }
            Server.Send(context, "application/octet-stream", File.ReadAllBytes(file));
            return true;
        }
    }
}
