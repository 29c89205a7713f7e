// Stand-in for the vendor's sign-in and billing service: answers the user profile kept in the data folder
// and the server time. Billing answers unpaid (no VIP, service ended) unless a test's own call, SetVip,
// says otherwise; no request can change it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace VendorServer
{
    /// <summary>
    /// Data: users.xml, &lt;Users&gt;&lt;User UserId UserName Password DisplayName MobileNO StoreName City
    /// RegisterTime SaveModel ServerId VipUserExpires Et En&gt;&lt;Site Name&gt;&lt;Account UserName
    /// Password /&gt;&lt;/Site&gt;&lt;/User&gt;&lt;/Users&gt;.
    /// POST /user/login (form UserName, Password) answers the profile as JSON, or {"Error": …}.
    /// </summary>
    public class SignInRole
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private readonly Server server;
        private readonly Dictionary<string, DateTime> vip = new Dictionary<string, DateTime>();

        public SignInRole(Server server)
        {
            this.server = server;
        }

        /// <summary>
        /// For tests only: makes the user a paying (VIP) user until the given time.
        /// </summary>
        public void SetVip(string userName, DateTime until)
        {
            lock (vip)
            {
                vip[userName] = until;
            }
        }

        /// <summary>
        /// The user's element in users.xml, or null.
        /// </summary>
        public XElement FindUser(string userName)
        {
            string file = Path.Combine(server.DataFolder, "users.xml");
            return XDocument.Load(file).Root.Elements("User").FirstOrDefault(u => (string)u.Attribute("UserName") == userName);
        }

        public bool Handle(HttpListenerContext context, string path)
        {
            if (path != "/user/login")
            {
                return false;
            }
            var form = Server.ReadForm(context);
            XElement user = FindUser(form["UserName"]);
            var answer = new Dictionary<string, object>();
            if (user == null || (string)user.Attribute("Password") != form["Password"])
            {
                answer["Error"] = "用户名或密码错误";
            }
            else
            {
                foreach (string name in new[] { "UserId", "UserName", "DisplayName", "MobileNO", "StoreName", "City", "RegisterTime", "SaveModel", "ServerId", "VipUserExpires", "Et", "En" })
                {
                    answer[name] = (string)user.Attribute(name);
                }
                DateTime registered = DateTime.Parse((string)user.Attribute("RegisterTime"));
                DateTime until;
                bool isVip;
                lock (vip)
                {
                    isVip = vip.TryGetValue(form["UserName"], out until);
                }
                answer["IsVip"] = isVip;
                answer["ServiceEndDate"] = (isVip ? until : registered).ToString(TimeFormat);
                answer["SrvDateTime"] = DateTime.Now.ToString(TimeFormat);
                answer["ServerIps"] = new[] { server.BaseUrl.TrimEnd('/') };
                answer["Sites"] = user.Elements("Site").Select(s => new Dictionary<string, object>
                {
                    { "Name", (string)s.Attribute("Name") },
                    { "ServiceEndTime", registered.ToString(TimeFormat) },
                    { "SiteUsers", s.Elements("Account").Select(a => new Dictionary<string, object> { { "UserName", (string)a.Attribute("UserName") }, { "Password", (string)a.Attribute("Password") } }).ToArray() },
                }).ToArray();
            }
            Server.SendText(context, "application/json", new JavaScriptSerializer().Serialize(answer));
            return true;
        }
    }
}
