/*
 * Holds one house listing as a plain object that HouseDbHelper serializes whole with XmlSerializer
 * into the House table. Public read-write properties and the public fields Price, BuildArea and
 * isMorePic are written; get-only properties and AllImages are derived on each read and are not
 * stored. The constructor creates the nested objects and image lists, and bit flags in
 * HouseExtType feed several of the derived flags.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace HouseCommon
{
    /// <summary>
    /// 房源数据
    /// </summary>
    public class HouseData
    {
        /// <summary>
        /// Default tax wording; because it is const it is not part of the serialized data.
        /// </summary>
        public const string TaxInfoDef = "各付各税";

        /// <summary>
        /// XmlSerializer also runs this constructor, so a stored record that lacks one of these
        /// elements still gets an empty object or list. UintInfo is not created here and can be
        /// null.
        /// </summary>
        public HouseData()
        {
            HouseType = new HouseType();
            HouseFloor = new HouseFloor();
            RentData = new RentData();
            CustomerData = new CustomerData();
            VillaData = new VillaData();
            ShopData = new ShopData();
            OfficeData = new OfficeData();
            Images = new List<HouseImage>();
            HouseTypeImages = new List<HouseImage>();
            AreaImages = new List<HouseImage>();
        }

        /// <summary>
        /// Zero or less means the record has not been saved yet; HouseDbHelper assigns the value on
        /// the first save.
        /// </summary>
        public int DbId { get; set; }

        public HouseDataType DataType { get; set; }

        public HouseDataSubType SubType { get; set; }

        /// <summary>
        /// Set to the current local time by HouseDbHelper.SaveHouseData on every save.
        /// </summary>
        public DateTime UpdateTime { get; set; }

        public string Status { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string AreaName { get; set; }

        public string CommName { get; set; }

        public string Wymc { get; set; }

        public string Address { get; set; }

        public string RDQY { get; set; }

        public string Traffic { get; set; }

        public string School { get; set; }

        public string MiddleSchool { get; set; }

        public string MapInfo { get; set; }

        public string CurrentUrl { get; set; }

        public string UserDefineCode { get; set; }

        public string HouseCode { get; set; }

        public float Price;

        public float BuildArea;

        public float UseArea { get; set; }

        public int HouseAge { get; set; }

        public float FloorHeight { get; set; }

        public HouseType HouseType { get; set; }

        public HouseFloor HouseFloor { get; set; }

        public string HouseOri { get; set; }

        public string FitmentType { get; set; }

        public string Privilege { get; set; }

        public string BuildType { get; set; }

        public string HouseBuilderType { get; set; }

        public string Jyxz { get; set; }

        public string IsRent { get; set; }

        public string JZWX { get; set; }

        public string Jzjg { get; set; }

        public bool IsNewHouse { get; set; }

        public bool IsResidence { get; set; }

        public bool IsOverFiveYear { get; set; }

        public bool IsHaveKey { get; set; }

        public bool IsOtherAgent { get; set; }

        public bool IsDivisi { get; set; }

        public int HouseExtType { get; set; }

        public float HeatingCharge { get; set; }

        public float ServiceCharge { get; set; }

        public float PropFee { get; set; }

        public string PropCompany { get; set; }

        public string CheckCode { get; set; }

        public string CheckCompany { get; set; }

        public string TaxInfo { get; set; }

        public string TaxValue { get; set; }

        public string XiaoQuPeiTao { get; set; }

        public string YeZhuXingTai { get; set; }

        public string FuWuJieShao { get; set; }

        public string TempCustomerName { get; set; }

        public string TempCustomerTel { get; set; }

        public string VideoPath { get; set; }

        public string VideoGuid { get; set; }

        // mended: the editor saves VideoPath and reads VideoUploadPath, so this reads the saved path
        public string VideoUploadPath { get { return VideoPath; } }

        public string QrCodePath { get; set; }

        // mended: the editor saves QrCodePath and reads QrCodeUploadPath, so this reads the saved path
        public string QrCodeUploadPath { get { return QrCodePath; } }

        /// <summary>
        /// Stored flag that IsMorePic combines with the image count.
        /// </summary>
        public bool isMorePic;

        public List<HouseImage> Images { get; set; }

        public List<HouseImage> HouseTypeImages { get; set; }

        public List<HouseImage> AreaImages { get; set; }

        public RentData RentData { get; set; }

        public CustomerData CustomerData { get; set; }

        public VillaData VillaData { get; set; }

        public ShopData ShopData { get; set; }

        public OfficeData OfficeData { get; set; }

        public HouseUint UintInfo { get; set; }

        /// <summary>
        /// Builds a fresh list on each read, in the order Images, HouseTypeImages, AreaImages, and
        /// skips null lists; adding to it does not change the record.
        /// </summary>
        [XmlIgnore]
        public List<HouseImage> AllImages
        {
            get
            {
                List<HouseImage> list = new List<HouseImage>();
                if (Images != null)
                {
                    list.AddRange(Images);
                }
                if (HouseTypeImages != null)
                {
                    list.AddRange(HouseTypeImages);
                }
                if (AreaImages != null)
                {
                    list.AddRange(AreaImages);
                }
                return list;
            }
        }

        public bool IsMorePic
        {
            get
            {
                // True when the stored flag is set or when there are at least two main images.
                return isMorePic || (Images != null && Images.Count > 1);
            }
        }

        public bool IsAllHeating
        {
            get
            {
                // HouseExtType is a bit set in which 512, 1024, 2048 and 4096 back IsOnlyHouse,
                // OverFiveYear, IsAllHeating and IsSelfHeating. For example, 3072 = 2048 + 1024
                // sets both IsAllHeating and OverFiveYear.
                return (HouseExtType & 2048) == 2048;
            }
        }

        public bool IsSelfHeating
        {
            get
            {
                return (HouseExtType & 4096) == 4096;
            }
        }

        public bool IsOnlyHouse
        {
            get
            {
                return (HouseExtType & 512) == 512;
            }
        }

        public bool OverFiveYear
        {
            get
            {
                // This bit is separate from the stored IsOverFiveYear property, and nothing here
                // keeps the two in step.
                return (HouseExtType & 1024) == 1024;
            }
        }

        public bool IsOtherHouse
        {
            get
            {
                // Relies on the numeric order of HouseDataSubType: every value from Factory
                // through CarPark inclusive counts.
                return SubType >= HouseDataSubType.Factory && SubType <= HouseDataSubType.CarPark;
            }
        }

        public string SubTypeName
        {
            get
            {
                // Maps each subtype to its Chinese display name; any value not listed gives an
                // empty string.
                switch (SubType)
                {
                    case HouseDataSubType.Residence:
                        return "普通住宅";
                    case HouseDataSubType.Villa:
                        return "别墅";
                    case HouseDataSubType.Store:
                        return "商铺";
                    case HouseDataSubType.Office:
                        return "写字楼";
                    case HouseDataSubType.Factory:
                        return "厂房";
                    case HouseDataSubType.Warehouse:
                        return "仓库";
                    case HouseDataSubType.Land:
                        return "土地";
                    case HouseDataSubType.CarPark:
                        return "车位";
                    default:
                        return string.Empty;
                }
            }
        }

        public string ShortFitmentType
        {
            get
            {
                // Keeps the first two characters of a longer text; null and texts of up to two
                // characters come back unchanged.
                if (FitmentType != null && FitmentType.Length > 2)
                {
                    return FitmentType.Substring(0, 2);
                }
                return FitmentType;
            }
        }

        public string ShortHouseOri
        {
            get
            {
                // Null or empty is returned as it is.
                if (string.IsNullOrEmpty(HouseOri))
                {
                    return HouseOri;
                }
                StringBuilder builder = new StringBuilder(HouseOri.Length);
                foreach (char c in HouseOri)
                {
                    // Keeps only the four compass characters, so 朝南 becomes 南 and 东南朝向 becomes 东南;
                    // text with none of them gives an empty string.
                    if ("东南西北".IndexOf(c) > -1)
                    {
                        builder.Append(c);
                    }
                }
                return builder.ToString();
            }
        }
    }
}
