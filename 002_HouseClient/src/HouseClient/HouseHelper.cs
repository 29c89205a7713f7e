/*
 * Turns HTML into plain text through a shared instance. Tags are stripped before entities are
 * decoded, so an encoded &lt;b&gt; ends up as literal text instead of being removed as a tag.
 */
using System.Text.RegularExpressions;
using System.Web;

namespace HouseClient
{
    /// <summary>
    /// 房源内容处理
    /// </summary>
    public class HouseHelper
    {
        private static readonly HouseHelper _instance = new HouseHelper();

        public static HouseHelper Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// HTML 的文字：去掉标签，再把 &amp;nbsp; 之类的实体还原成字符
        /// </summary>
        public string GetInnerText(string html)
        {
            return HttpUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", string.Empty));
        }
    }
}
