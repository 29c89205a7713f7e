/*
 * Holds the user's capture and entry preferences in one lazily created instance backed by an XML
 * file in the user folder. The first read of Instance builds the defaults and, if the file exists,
 * replaces them with the deserialized copy. Each Update method changes fields on that instance and
 * then rewrites the whole file through Save. XmlSerializer writes public fields, so every public
 * field here is persisted. A field absent from an older file keeps its initializer value, because
 * deserialization starts from the default constructor.
 */
using System.IO;
using System.Xml.Serialization;

namespace HouseCommon
{
    /// <summary>
    /// 用户的录入和采集设置，存于用户目录的 PostEnableSite.xml
    /// </summary>
    public class PostEnableSiteManage
    {
        /// <summary>
        /// Null until Instance is first read; after that every caller shares this one object.
        /// </summary>
        private static PostEnableSiteManage _instance;

        public static PostEnableSiteManage Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PostEnableSiteManage();
                    // Without the file, the initializer defaults stand, for example BrowserType 2,
                    // HouseNo 1 and WaterPosition 右下.
                    if (File.Exists(SettingFile))
                    {
                        using (FileStream fs = File.OpenRead(SettingFile))
                        {
                            // A malformed file makes Deserialize throw out of the getter.
                            // _instance already holds the defaults from the line above, so a later
                            // read returns those without trying the file again.
                            _instance = (PostEnableSiteManage)new XmlSerializer(typeof(PostEnableSiteManage)).Deserialize(fs);
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Recomputed on each use from CityManager.UserPath, so load and save follow that path as
        /// it stands at the time of the call.
        /// </summary>
        private static string SettingFile
        {
            get { return Path.Combine(CityManager.UserPath, "PostEnableSite.xml"); }
        }

        #region 采集设置
        /// <summary>
        /// 浏览器：1 系统浏览器，2 单多多浏览器
        /// </summary>
        public int BrowserType = 2;

        /// <summary>
        /// 搜房帮浏览器：1 系统浏览器，2 单多多浏览器
        /// </summary>
        public int TC58RentIEType = 2;

        /// <summary>
        /// 自动截取水印
        /// </summary>
        public bool IsCaptureImage = true;

        /// <summary>
        /// 使用图片覆盖水印
        /// </summary>
        public bool IsOverrideImage = true;

        /// <summary>
        /// 自动去水印
        /// </summary>
        public bool IsAutoClearWater = true;
        #endregion

        #region 录入设置
        /// <summary>
        /// 纯文本模式编辑描述
        /// </summary>
        public bool EditModel;

        /// <summary>
        /// 给图片加水印
        /// </summary>
        public bool IsWater;

        /// <summary>
        /// 水印文字
        /// </summary>
        public string WaterText;

        /// <summary>
        /// 水印位置
        /// </summary>
        public WaterPosition WaterPosition = WaterPosition.右下;

        /// <summary>
        /// 出租房源默认类型(房源类型序号)
        /// </summary>
        public int RentSearchType;

        /// <summary>
        /// 出售房源默认类型(房源类型序号)
        /// </summary>
        public int SellSearchType;

        /// <summary>
        /// 房源自定义编号序号
        /// </summary>
        public int HouseNo = 1;

        public string Wymc;

        public string CommonName;

        public string Company;

        public float ServiceMoney;

        public bool Heating;

        /// <summary>
        /// 业主心态
        /// </summary>
        public string XinTai;

        /// <summary>
        /// 小区配套
        /// </summary>
        public string PeiTao;

        /// <summary>
        /// 服务介绍
        /// </summary>
        public string Fuwu;

        /// <summary>
        /// 税费说明
        /// </summary>
        public string TaxInfo;
        #endregion

        #region 描述页眉页脚
        /// <summary>
        /// 描述的页眉
        /// </summary>
        public string TopContent;

        /// <summary>
        /// 描述的页脚
        /// </summary>
        public string BottomContent;
        #endregion

        /// <summary>
        /// Sets the three capture switches and saves. Like every Update method, it rewrites the
        /// whole file, so the fields it does not touch are saved with their current values.
        /// </summary>
        public void UpdateCaptureInfo(bool isCaptureImage, bool isOverrideImage, bool isAutoClearWater)
        {
            IsCaptureImage = isCaptureImage;
            IsOverrideImage = isOverrideImage;
            IsAutoClearWater = isAutoClearWater;
            Save();
        }

        /// <summary>
        /// Stores the switch plus the text and position that WaterSetting.DrawImage reads through
        /// Instance.
        /// </summary>
        public void UpdateWater(bool isWater, string waterText, WaterPosition waterPosition)
        {
            IsWater = isWater;
            WaterText = waterText;
            WaterPosition = waterPosition;
            Save();
        }

        /// <summary>
        /// Advances the counter by one and persists it, so 1 becomes 2 and the new value survives a
        /// restart.
        /// </summary>
        public void UpdateHouseNo()
        {
            HouseNo++;
            Save();
        }

        public void UpdateWymc(string wymc, string commonName, string company, float serviceMoney, bool heating)
        {
            Wymc = wymc;
            CommonName = commonName;
            Company = company;
            ServiceMoney = serviceMoney;
            Heating = heating;
            Save();
        }

        public void UpdateYezhu(string xinTai, string peiTao, string fuwu)
        {
            XinTai = xinTai;
            PeiTao = peiTao;
            Fuwu = fuwu;
            Save();
        }

        /// <summary>
        /// isTop chooses between TopContent and BottomContent; only the chosen one changes before
        /// the save.
        /// </summary>
        public void UpdateContentTemplate(bool isTop, string content)
        {
            if (isTop)
            {
                TopContent = content;
            }
            else
            {
                BottomContent = content;
            }
            Save();
        }

        private void Save()
        {
            // File.Create creates the file or truncates it, so the new serialization fully
            // replaces the old content.
            using (FileStream fs = File.Create(SettingFile))
            {
                new XmlSerializer(typeof(PostEnableSiteManage)).Serialize(fs, this);
            }
        }
    }
}
