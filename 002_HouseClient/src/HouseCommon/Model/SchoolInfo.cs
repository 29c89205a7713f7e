namespace HouseCommon
{
    /// <summary>
    /// 学区学校
    /// </summary>
    public class SchoolInfo
    {
        /// <summary>
        /// 0 小学，1 中学
        /// </summary>
        public int Type;

        public string Name;
    }
}
