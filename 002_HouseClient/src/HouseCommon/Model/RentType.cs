/*
 * 整租 is 0, and 单间 and Single are two names for 1.
 */
namespace HouseCommon
{
    /// <summary>
    /// 出租方式：整租或单间
    /// </summary>
    public enum RentType
    {
        整租 = 0,
        单间 = 1,
        Single = 1
    }
}
