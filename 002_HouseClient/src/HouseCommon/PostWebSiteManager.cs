/*
 * A shared holder of the current user's publish sites, whose list starts empty.
 */
using System;
using System.Collections.Generic;

namespace HouseCommon
{
    /// <summary>
    /// 当前用户的发布网站，登录时由服务器给出
    /// </summary>
    public class PostWebSiteManager
    {
        public static readonly PostWebSiteManager Instance = new PostWebSiteManager();

        public List<PostWebSite> WebSiteList = new List<PostWebSite>();

        /// <summary>
        /// 当前用户是否为付费(VIP)用户，validity 为其服务到期时间；取自登录时服务器的计费答复
        /// </summary>
        public static bool CheckCurrentUserIsVIP(ref DateTime validity)
        {
            // Both values come straight from HouseGlobal.CurrentUser. Nothing is fetched here, so
            // they are only as current as that object.
            validity = HouseGlobal.CurrentUser.ServiceEndDate;
            return HouseGlobal.CurrentUser.IsVip;
        }
    }
}
