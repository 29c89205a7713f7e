/*
 * Builds addresses on the user's server and posts forms that carry the current user's credentials.
 * PostText decodes the reply from Post as UTF-8.
 */
using System.Collections.Specialized;
using System.Text;
using Melrovik.Client.AutoUpdater;

namespace HouseCommon
{
    /// <summary>
    /// 以当前用户的身份向服务器提交表单
    /// </summary>
    public class ServerClient
    {
        /// <summary>
        /// 用户所在服务器（HouseGlobal.ServerIps[ServerId - 1]）上的地址
        /// </summary>
        public static string UserServer(string path)
        {
            // ServerId counts from 1, so a ServerId of 2 selects ServerIps[1].
            return HouseGlobal.ServerIps[HouseGlobal.CurrentUser.ServerId - 1] + "/" + path;
        }

        /// <summary>
        /// 提交表单，附带当前用户的用户名和密码，返回应答
        /// </summary>
        public static byte[] Post(string url, NameValueCollection form)
        {
            // These keys overwrite any UserName or Password the caller put in the form, and the
            // caller's collection is changed in place.
            form["UserName"] = HouseGlobal.CurrentUser.UserName;
            form["Password"] = HouseGlobal.CurrentUser.Password;
            using (HttpClient client = new HttpClient())
            {
                return client.UploadValues(url, form);
            }
        }

        /// <summary>
        /// 提交表单，返回应答文本（UTF-8）
        /// </summary>
        public static string PostText(string url, NameValueCollection form)
        {
            return Encoding.UTF8.GetString(Post(url, form));
        }
    }
}
