/*
 * Asks the server for a tip about a residential compound. Any failure is logged and turned into an
 * empty string, so callers never see an exception from this call.
 */
using System;
using System.Collections.Specialized;
using HouseCommon;

namespace WeChatImageHelper
{
    /// <summary>
    /// 小区提示
    /// </summary>
    public class XiaoquTip
    {
        /// <summary>
        /// 服务器上小区（xq，行政区域 wymc，商圈 comm）的提示，没有时为空
        /// </summary>
        public static string GetTipText(string xq, string wymc, string comm)
        {
            try
            {
                NameValueCollection form = new NameValueCollection();
                form["xq"] = xq;
                form["wymc"] = wymc;
                form["comm"] = comm;
                // ServerClient adds the user's credentials to the form, and the reply text is
                // returned as it comes.
                return ServerClient.PostText(StringResource.ServerHost + "tip", form);
            }
            catch (Exception ex)
            {
                LogManager.Error("GetTipText", ex);
                return string.Empty;
            }
        }
    }
}
