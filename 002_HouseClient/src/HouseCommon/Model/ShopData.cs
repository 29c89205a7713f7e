/*
 * Shop listing extras. The constructor starts BaseService and AimOperastion as empty lists, so a
 * new instance can be filled at once. Every other property keeps its default until set: the float
 * sizes, transfer price and rental income read 0, Restrict reads 0, and the strings read null.
 */
using System.Collections.Generic;

namespace HouseCommon
{
    /// <summary>
    /// 商铺扩展信息
    /// </summary>
    public class ShopData
    {
        public ShopData()
        {
            BaseService = new List<string>();
            AimOperastion = new List<string>();
        }

        public string Type { get; set; }

        public string ShopType { get; set; }

        public List<string> BaseService { get; set; }

        public List<string> AimOperastion { get; set; }

        public float TransferPrcie { get; set; }

        public string Hitsory { get; set; }

        public int Restrict { get; set; }

        public string RestrictOther { get; set; }

        public string State { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public float Deep { get; set; }

        public float RentalIncome { get; set; }

        public string ShopIndustry { get; set; }

        public string ShopIndustry1 { get; set; }
    }
}
