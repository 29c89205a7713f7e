/*
 * Property kinds numbered 0 to 8. Names that share a value are aliases, so Garage, CarPark and
 * CarHouse are all 7 and compare equal.
 */
namespace HouseCommon
{
    /// <summary>
    /// 物业类型，数值即 cbHouseType 的序号
    /// </summary>
    public enum HouseDataSubType
    {
        Residence = 0,
        Villa = 1,
        VillaHouse = 1,
        Store = 2,
        ShopHouse = 2,
        Office = 3,
        OfficeHouse = 3,
        Factory = 4,
        FactoryHouse = 4,
        Warehouse = 5,
        SoltHouse = 5,
        Land = 6,
        StorageHouse = 6,
        CarPark = 7,
        CarHouse = 7,
        Garage = 7,
        Other = 8
    }
}
