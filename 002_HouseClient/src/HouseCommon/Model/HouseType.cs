/*
 * Room counts of a layout, each 0 until set; ToString formats three of the five.
 */
namespace HouseCommon
{
    /// <summary>
    /// 户型：几室几厅几卫
    /// </summary>
    public class HouseType
    {
        public int RoomCount { get; set; }

        public int OfficeCount { get; set; }

        public int ToiletCount { get; set; }

        public int BalconyCount { get; set; }

        public int CookroomCount { get; set; }

        public override string ToString()
        {
            // Balcony and kitchen counts are left out, so counts of 3, 2 and 1 give 3室2厅1卫.
            return RoomCount + "室" + OfficeCount + "厅" + ToiletCount + "卫";
        }
    }
}
