using System;

namespace HouseCommon
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class UserInfo
    {
        public int UserId;

        public string UserName;

        public string Password;

        public string DisplayName;

        public string MobileNO;

        public string StoreName;

        public string City;

        public DateTime RegisterTime;

        /// <summary>
        /// 房源保存方式
        /// </summary>
        public HouseSaveMode SaveModel;

        /// <summary>
        /// 所在服务器，从 1 开始，对应 HouseGlobal.ServerIps
        /// </summary>
        public int ServerId;

        /// <summary>
        /// 付费用户
        /// </summary>
        public bool IsVip;

        /// <summary>
        /// 服务到期时间
        /// </summary>
        public DateTime ServiceEndDate;

        /// <summary>
        /// 到期后仍可保存的天数
        /// </summary>
        public int VipUserExpires;
    }
}
