/*
 * Two plain integer properties, both 0 until set, with no link enforced between them.
 */
namespace HouseCommon
{
    /// <summary>
    /// 楼层：所在层与总楼层
    /// </summary>
    public class HouseFloor
    {
        public int ProFloor { get; set; }

        public int FloorNum { get; set; }
    }
}
