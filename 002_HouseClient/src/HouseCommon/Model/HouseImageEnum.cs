/*
 * Picture kinds, where Layout and HousePic are both value 2.
 */
namespace HouseCommon
{
    /// <summary>
    /// 房源图片类型
    /// </summary>
    public enum HouseImageEnum
    {
        None = 0,
        House = 1,
        Layout = 2,
        HousePic = 2,
        Area = 3
    }
}
