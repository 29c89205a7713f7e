// Stand-in for the vendor's customer database (客源库): adds the customers the client sends to the user's
// customers in the data folder and refuses one whose telephone is already there.
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace VendorServer
{
    /// <summary>
    /// Data: customers/&lt;user&gt;.xml, &lt;Customers&gt;&lt;Customer&gt;&lt;CustomerName&gt;…&lt;/CustomerName&gt;&lt;Telephone&gt;…
    /// (one element per field the client sends)&lt;/Customer&gt;&lt;/Customers&gt;.
    /// POST /customer/add (form UserName, Password and the customer's fields) answers {"Ok": true}, or
    /// {"Error": …} for a wrong user or a telephone already in the database.
    /// </summary>
    public class CustomerRole
    {
        private readonly Server server;
        private readonly object sync = new object();

        public CustomerRole(Server server)
        {
            this.server = server;
        }

        public bool Handle(HttpListenerContext context, string path)
        {
            if (path != "/customer/add")
            {
                return false;
            }
            NameValueCollection form = Server.ReadForm(context);
            if (CloudRole.SignedUser(server, form) == null)
            {
                CloudRole.SendJson(context, "Error", "用户名或密码错误");
                return true;
            }
            string file = Path.Combine(server.DataFolder, "customers", form["UserName"] + ".xml");
            lock (sync)
            {
                XElement customers = File.Exists(file) ? XElement.Load(file) : new XElement("Customers");
                if (customers.Elements("Customer").Any(c => (string)c.Element("Telephone") == form["Telephone"]))
                {
                    CloudRole.SendJson(context, "Error", "客源库中已有电话为 " + form["Telephone"] + " 的客户");
                    return true;
                }
                customers.Add(new XElement("Customer", form.AllKeys.Where(k => k != "UserName" && k != "Password").Select(k => new XElement(k, form[k]))));
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                customers.Save(file);
            }
            CloudRole.SendJson(context, "Ok", true);
            return true;
        }
    }
}
