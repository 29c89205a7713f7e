using System;

namespace HouseCommon
{
    /// <summary>
    /// 房源跟进记录
    /// </summary>
    public class HouseFollowUp
    {
        /// <summary>
        /// 房源的 DbId
        /// </summary>
        public int DbId;

        public DateTime FollowTime;

        /// <summary>
        /// 跟进人
        /// </summary>
        public string UserName;

        public string Content;
    }
}
