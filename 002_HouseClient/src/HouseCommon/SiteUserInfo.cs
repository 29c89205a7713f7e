/*
 * One account on a publish site, listed in PostWebSite.SiteUsers.
 */
namespace HouseCommon
{
    /// <summary>
    /// 网站账号
    /// </summary>
    public class SiteUserInfo
    {
        public string UserName;

        public string Password;
    }
}
