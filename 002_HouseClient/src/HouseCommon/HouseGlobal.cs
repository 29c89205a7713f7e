/*
 * Holds the session that SignIn builds from the server's login reply: the user record, the trial
 * settings, the server addresses, the server clock and the list of posting sites with their
 * accounts. Other classes read CurrentUser, including CityManager.UserPath, so the session must be
 * filled before any user folder is touched.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using Melrovik.Client.AutoUpdater;

namespace HouseCommon
{
    /// <summary>
    /// 登录后的会话：当前用户、服务器时间和服务器地址
    /// </summary>
    public class HouseGlobal
    {
        /// <summary>
        /// Null until a sign-in succeeds.
        /// </summary>
        public static UserInfo CurrentUser;

        /// <summary>
        /// 试用期单位，"m" 为月，其他为天
        /// </summary>
        public static string Et;

        /// <summary>
        /// 试用期长度
        /// </summary>
        public static int En;

        public static string[] ServerIps = new string[0];

        /// <summary>
        /// 服务器当前时间
        /// </summary>
        public static DateTime SrvDateTime
        {
            // Returns the value that SignIn stored in GlobalHelper.DateTime from the reply's
            // SrvDateTime.
            get { return GlobalHelper.DateTime; }
        }

        public static void OpenUrl(string url)
        {
            try
            {
                // The URL goes to the shell's default handler, and any failure is logged and
                // swallowed.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                LogManager.Error("OpenUrl " + url, ex);
            }
        }

        /// <summary>
        /// 向服务器登录并设置会话；失败时返回服务器或网络给出的原因，成功返回 null
        /// </summary>
        public static string SignIn(string userName, string password)
        {
            Hashtable answer;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    NameValueCollection form = new NameValueCollection();
                    form["UserName"] = userName;
                    form["Password"] = password;
                    // Sends the credentials to user/login and decodes the reply as UTF-8 JSON.
                    byte[] bytes = client.UploadValues(StringResource.ServerHost + "user/login", form);
                    answer = (Hashtable)JSON.JsonDecode(Encoding.UTF8.GetString(bytes));
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("SignIn", ex);
                return "无法连接服务器:" + ex.Message;
            }
            // A reply with an Error key is a refusal; its text is returned and no session field
            // changes.
            if (answer.ContainsKey("Error"))
            {
                return (string)answer["Error"];
            }

            UserInfo user = new UserInfo();
            user.UserId = Convert.ToInt32(answer["UserId"]);
            user.UserName = (string)answer["UserName"];
            user.Password = password;
            user.DisplayName = (string)answer["DisplayName"];
            user.MobileNO = (string)answer["MobileNO"];
            user.StoreName = (string)answer["StoreName"];
            user.City = (string)answer["City"];
            user.RegisterTime = ParseTime(answer["RegisterTime"]);
            // The save mode arrives as text holding either a HouseSaveMode name or its number.
            user.SaveModel = (HouseSaveMode)Enum.Parse(typeof(HouseSaveMode), (string)answer["SaveModel"]);
            user.ServerId = Convert.ToInt32(answer["ServerId"]);
            user.IsVip = Convert.ToBoolean(answer["IsVip"]);
            user.ServiceEndDate = ParseTime(answer["ServiceEndDate"]);
            user.VipUserExpires = Convert.ToInt32(answer["VipUserExpires"]);

            GlobalHelper.DateTime = ParseTime(answer["SrvDateTime"]);
            Et = (string)answer["Et"];
            En = Convert.ToInt32(answer["En"]);
            ServerIps = (string[])((ArrayList)answer["ServerIps"]).ToArray(typeof(string));
            // The list is cleared before it is refilled, so a second sign-in replaces the previous
            // sites instead of adding to them.
            PostWebSiteManager.Instance.WebSiteList.Clear();
            foreach (Hashtable item in (ArrayList)answer["Sites"])
            {
                PostWebSite site = new PostWebSite();
                site.Name = (string)item["Name"];
                site.ServiceEndTime = ParseTime(item["ServiceEndTime"]);
                foreach (Hashtable account in (ArrayList)item["SiteUsers"])
                {
                    site.SiteUsers.Add(new SiteUserInfo() { UserName = (string)account["UserName"], Password = (string)account["Password"] });
                }
                PostWebSiteManager.Instance.WebSiteList.Add(site);
            }
            // Assigned only after the reply has been read, and before the next line, because
            // UserPath depends on CurrentUser.UserName.
            CurrentUser = user;
            // Creates the user folder together with its Log subfolder, so the folder holding
            // Area.xml and House.db exists.
            Directory.CreateDirectory(Path.Combine(CityManager.UserPath, "Log"));
            return null;
        }

        private static DateTime ParseTime(object value)
        {
            // Every server time must be text in exactly the yyyy-MM-dd HH:mm:ss form, read with
            // the invariant culture; any other form throws.
            return DateTime.ParseExact((string)value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
