/*
 * A publish site with its service end time; SiteUsers starts as an empty list of accounts.
 */
using System;
using System.Collections.Generic;

namespace HouseCommon
{
    /// <summary>
    /// 发布网站，及用户在该网站的账号和服务期
    /// </summary>
    public class PostWebSite
    {
        public string Name;

        public DateTime ServiceEndTime;

        public List<SiteUserInfo> SiteUsers = new List<SiteUserInfo>();
    }
}
