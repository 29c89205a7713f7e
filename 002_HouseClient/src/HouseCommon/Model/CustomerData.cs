/*
 * Owner details kept inside HouseData and saved in the same XML; the phone may come as text, as
 * image bytes (which XmlSerializer writes as base64) or as an image URL.
 */
namespace HouseCommon
{
    /// <summary>
    /// 房源的业主信息
    /// </summary>
    public class CustomerData
    {
        public string Customer { get; set; }

        public string CustomerTel { get; set; }

        public byte[] CustomerTelImgBytes { get; set; }

        public string CustomerTelImgUrl { get; set; }

        public string CKey { get; set; }

        public string BuildingNo { get; set; }

        public string HouseUnit { get; set; }

        public string HouseNo { get; set; }

        public string HouseAddress { get; set; }

        public string Remark { get; set; }
    }
}
