/*
 * Rental terms of a listing. HouseHave starts as an empty list, Payment stays null until set, and
 * RentType defaults to 整租, its zero value.
 */
using System.Collections.Generic;

namespace HouseCommon
{
    /// <summary>
    /// 出租信息（配套也用于出售）
    /// </summary>
    public class RentData
    {
        public RentData()
        {
            HouseHave = new List<string>();
        }

        public List<string> HouseHave { get; set; }

        public HousePayment Payment { get; set; }

        public RentType RentType { get; set; }

        public string Restrict { get; set; }

        public string Room { get; set; }

        public string Orientation { get; set; }

        public string YjhTitle { get; set; }
    }
}
