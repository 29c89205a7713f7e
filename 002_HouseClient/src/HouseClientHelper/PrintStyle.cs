namespace HouseClientHelper
{
    /// <summary>
    /// 打印版式
    /// </summary>
    public enum PrintStyle
    {
        Default,
    }
}
