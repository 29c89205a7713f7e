namespace HouseCommon
{
    /// <summary>
    /// 向一个网站发布房源
    /// </summary>
    public class HousePostBase
    {
    }
}
