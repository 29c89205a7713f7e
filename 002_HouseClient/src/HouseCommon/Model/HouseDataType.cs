/*
 * Sell is 0, and ZuFang and Rent are two names for 1.
 */
namespace HouseCommon
{
    /// <summary>
    /// 房源数据类型：出售或出租
    /// </summary>
    public enum HouseDataType
    {
        Sell = 0,
        ZuFang = 1,
        Rent = 1
    }
}
