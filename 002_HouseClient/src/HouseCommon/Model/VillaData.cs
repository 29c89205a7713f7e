/*
 * Villa extras: building and room type text, garden and basement sizes as floats, two parking
 * counts, and HaveList, which starts empty.
 */
using System.Collections.Generic;

namespace HouseCommon
{
    /// <summary>
    /// 别墅扩展信息
    /// </summary>
    public class VillaData
    {
        public VillaData()
        {
            HaveList = new List<string>();
        }

        public string BuildeType { get; set; }

        public string RoomType { get; set; }

        public float GardenSize { get; set; }

        public float BasementSize { get; set; }

        public int CarStoreCount { get; set; }

        public int CarParkingPlace { get; set; }

        public List<string> HaveList { get; set; }
    }
}
