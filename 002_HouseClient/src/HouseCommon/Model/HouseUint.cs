/*
 * Building, unit and door number of a listing as free-text value and type pairs, tied to a listing
 * and a user by integer ids.
 */
namespace HouseCommon
{
    /// <summary>
    /// 房源实勘数据：楼栋、单元、门牌
    /// </summary>
    public class HouseUint
    {
        public int HouseId { get; set; }

        public int UserId { get; set; }

        public string BuildingValue { get; set; }

        public string BuildingType { get; set; }

        public string Unit { get; set; }

        public string UnitType { get; set; }

        public string Housenumber { get; set; }
    }
}
