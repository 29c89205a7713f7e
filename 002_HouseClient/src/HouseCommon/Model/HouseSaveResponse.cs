namespace HouseCommon
{
    /// <summary>
    /// 网络保存房源的返回
    /// </summary>
    public class HouseSaveResponse
    {
        public int Id { get; set; }
    }
}
