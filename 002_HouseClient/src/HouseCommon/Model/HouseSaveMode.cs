/*
 * The type of UserInfo.SaveModel: Mine is 0, Net is 1 and Auto is 2.
 */
namespace HouseCommon
{
    /// <summary>
    /// 房源存储方式：本地、网络或自动
    /// </summary>
    public enum HouseSaveMode
    {
        Mine = 0,
        Net = 1,
        Auto = 2
    }
}
