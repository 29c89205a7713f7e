// Stand-in for the vendor's cloud listing storage (网络存储) and its recycle bin (回收站): keeps each user's
// listings in the data folder, gives new ones their id, refuses new ones once the user's listing limit is
// reached (deleted listings still count until the bin is emptied), lists and empties the deleted ones.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace VendorServer
{
    /// <summary>
    /// Data: houses/&lt;user&gt;.xml, &lt;Houses&gt;&lt;House Id Deleted="true|false"&gt;&lt;HouseData&gt;…the client's
    /// XML…&lt;/HouseData&gt;&lt;/House&gt;&lt;/Houses&gt;; the listing limit is the attribute HouseLimit of the user in
    /// users.xml (DefaultLimit when absent). Every request is a form with UserName and Password.
    /// POST /house/save (Data = HouseData XML) stores it with UpdateTime now and answers {"Id": n}, n = 0 when the limit is reached;
    /// POST /house/get (Id) answers the listing's XML, empty when there is none;
    /// POST /house/recycle answers the deleted listings as &lt;ArrayOfHouseData&gt;;
    /// POST /house/recycle/clear removes them and answers {"Count": n}.
    /// A wrong user or password answers {"Error": …}.
    /// </summary>
    public class CloudRole
    {
        public const int DefaultLimit = 100;
        private readonly Server server;
        private readonly object sync = new object();

        public CloudRole(Server server)
        {
            this.server = server;
        }

        /// <summary>
        /// The user's element in users.xml when the form's UserName and Password sign in, else null.
        /// </summary>
        public static XElement SignedUser(Server server, NameValueCollection form)
        {
            XElement user = server.SignIn.FindUser(form["UserName"]);
            return user != null && (string)user.Attribute("Password") == form["Password"] ? user : null;
        }

        public static void SendJson(HttpListenerContext context, string name, object value)
        {
            Server.SendText(context, "application/json", new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { name, value } }));
        }

        public bool Handle(HttpListenerContext context, string path)
        {
            if (!path.StartsWith("/house/"))
            {
                return false;
            }
            NameValueCollection form = Server.ReadForm(context);
            XElement user = SignedUser(server, form);
            if (user == null)
            {
                SendJson(context, "Error", "用户名或密码错误");
                return true;
            }
            string file = Path.Combine(server.DataFolder, "houses", form["UserName"] + ".xml");
            lock (sync)
            {
                XElement houses = File.Exists(file) ? XElement.Load(file) : new XElement("Houses");
                List<XElement> deleted = houses.Elements("House").Where(h => (bool?)h.Attribute("Deleted") == true).ToList();
                switch (path)
                {
                    case "/house/save":
                        XElement data = XElement.Parse(form["Data"]);
                        int id = (int)data.Element("DbId");
                        XElement house = Find(houses, id);
                        if (house == null)
                        {
                            if (houses.Elements("House").Count() >= ((int?)user.Attribute("HouseLimit") ?? DefaultLimit))
                            {
                                SendJson(context, "Id", 0);
                                return true;
                            }
                            id = houses.Elements("House").Select(h => (int)h.Attribute("Id")).DefaultIfEmpty().Max() + 1;
                            house = new XElement("House", new XAttribute("Id", id), new XAttribute("Deleted", false));
                            houses.Add(house);
                        }
                        data.SetElementValue("DbId", id);
                        data.SetElementValue("UpdateTime", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local));
                        house.ReplaceNodes(data);
                        Save(houses, file);
                        SendJson(context, "Id", id);
                        return true;
                    case "/house/get":
                        house = Find(houses, int.Parse(form["Id"]));
                        Server.SendText(context, "text/xml", house == null ? "" : house.Element("HouseData").ToString());
                        return true;
                    case "/house/recycle":
                        Server.SendText(context, "text/xml", new XElement("ArrayOfHouseData", deleted.Select(h => h.Element("HouseData"))).ToString());
                        return true;
                    case "/house/recycle/clear":
                        deleted.ForEach(h => h.Remove());
                        Save(houses, file);
                        SendJson(context, "Count", deleted.Count);
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The listing with the id that is not deleted, or null.
        /// </summary>
        private static XElement Find(XElement houses, int id)
        {
            return houses.Elements("House").FirstOrDefault(h => (int)h.Attribute("Id") == id && (bool?)h.Attribute("Deleted") != true);
        }

        private static void Save(XElement houses, string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            houses.Save(file);
        }
    }
}
