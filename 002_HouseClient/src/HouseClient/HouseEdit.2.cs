/*
 * Sets up the house listing editor form. The constructor fills the pick lists (shop industries,
 * build years, school names, areas), groups checkboxes into lists and wires events. The Load
 * handler then decides whether the record must be refetched before BaseLoadInfo applies defaults,
 * generates a listing code and checks account expiry. Tag text boxes on tabPage7 are kept in step
 * with their checkboxes by cb_Click, and SetTags and GetTags convert such a box list to and from a
 * comma-separated string. BindImages turns the image lists into rows of ImageControl thumbnails.
 * _isValueChange is shared state that BaseLoadInfo clears while it sets defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using HouseClient.UI.Controls;
using System.Drawing;
using HouseCommon;
using HouseClient;
using System.Text;
using System.Web;


namespace HouseClient
{
    public partial class HouseEdit : BaseForm
    {
        /// <summary>
        /// Checkbox groups for multi-select features, each filled in the constructor in a fixed
        /// order; SelectCheckList ticks the members whose Text matches stored values. rbHaveList is
        /// sized for the 20 boxes added to it.
        /// </summary>
        private List<CheckBox> rbHaveList = null;
        private List<CheckBox> rbVillaHaveList = null;
        private List<CheckBox> rbShopHaveList = null;
        private List<CheckBox> rbShopAimOperastion = null;
        private List<CheckBox> rbOfficeHaveList = null;
        private List<CheckBox> rbSellList = null;
        private int builderSize = 144;
        /// <summary>
        /// Tag text boxes from tabPage7, split by name in the constructor: names starting with
        /// "txtTs" go to lbTags, every other text box there goes to lbAreaTags, both in
        /// tabPage7.Controls order.
        /// </summary>
        private List<TextBox> lbTags = new List<TextBox>();
        private List<TextBox> lbAreaTags = new List<TextBox>();
        private WebBrowser Map_WebBrowser = null;
        /// <summary>
        /// Timestamp pattern at whole-second precision; HouseEdit_Load compares the local and
        /// in-memory UpdateTime through it, so times that differ only below a second count as
        /// equal.
        /// </summary>
        private string format = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Maps each shop industry category to its sub-types; the keys feed cbShopIndustry and the
        /// list for the selected key feeds cbShopIndustry1.
        /// </summary>
        Dictionary<string, List<string>> shopIndustry = null;
        /// <summary>
        /// True once BaseLoadInfo has generated a listing code from HouseNo.
        /// </summary>
        private bool _isUpdateNo = false;
        /// <summary>
        /// Backing value of OldDataType, starting as Sell.
        /// </summary>
        private HouseDataType _oldType = HouseDataType.Sell;
        private System.ComponentModel.IContainer components = null;

        public HouseEdit()
        {
            InitializeComponent();

            //商用房
            shopIndustry = new Dictionary<string, List<string>>();
            // Each category's sub-types come from one comma-separated literal, so a sub-type name
            // cannot contain a comma; "其他" splits to a single item.
            shopIndustry["餐饮美食"] = new List<string>("餐馆,食堂,面包店,冷饮甜品店,咖啡馆,茶艺馆,小吃店,水果食品店,凉茶店,快餐店".Split(','));
            shopIndustry["美容美发"] = new List<string>("美容院,美发店,美甲店,SPA馆".Split(','));
            shopIndustry["服饰鞋包"] = new List<string>("服装店,内衣店,童装店,鞋店,箱包店,饰品店".Split(','));
            shopIndustry["休闲娱乐"] = new List<string>("网吧,酒吧,足浴,水疗,球馆,麻将馆,瑜伽馆,歌舞厅(ktv),养生馆,夜总会,桌球城,健身房,游泳馆,休闲中心,棋牌室,电玩城,溜冰场,儿童乐园,婴儿游泳馆,度假山庄".Split(','));
            shopIndustry["百货超市"] = new List<string>("超市,便利店,小卖部,精品店,干货杂货店,烟酒茶叶店,母婴用品店,玩具店,文具店,书店,音像店,眼镜店,化妆品店,乐器店,工艺品店,珠宝首饰,床上用品,体育用品店".Split(','));
            shopIndustry["生活服务"] = new List<string>("干洗店,花店水族,公话超市,彩票店,报刊亭,送水送气店,宠物店,照相馆,婚纱摄影店,婚介所,职介所,家政中心,打字复印,美鞋修鞋店".Split(','));
            shopIndustry["电器通讯"] = new List<string>("手机店,电脑店,电器店,维修店,通讯用品店".Split(','));
            shopIndustry["汽修美容"] = new List<string>("汽修厂,汽配店,轮胎店,汽车美容店,车场".Split(','));
            shopIndustry["医疗器械"] = new List<string>("医院,诊所,药店,保健品店,成人用品店".Split(','));
            shopIndustry["家居建材"] = new List<string>("五金店,建材店,家具店,灯饰店,家居饰品店,装饰装修材料店".Split(','));
            shopIndustry["教育培训"] = new List<string>("学校,幼儿园,培训机构,家教中心,早教中心".Split(','));
            shopIndustry["酒店宾馆"] = new List<string>("旅馆,宾馆酒店,招待所,公寓房".Split(','));
            shopIndustry["其他"] = new List<string>("其他".Split(','));

            foreach (string s in shopIndustry.Keys)
            {
                cbShopIndustry.Items.Add(s);
            }

            cbShopIndustry.SelectedIndexChanged += new EventHandler(cbShopIndustry_SelectedIndexChanged);

            // Ensures a "temp" folder exists under CityManager.CurrentPath; CreateDirectory also
            // creates any missing parent folders.
            string path = Path.Combine(CityManager.CurrentPath, "temp");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // When the primary screen's working area is 1024 pixels wide or less, the form is
            // narrowed to 914 so it fits.
            Rectangle rc = Screen.PrimaryScreen.WorkingArea;
            if (rc.Width <= 1024)
            {
                this.Width = 914;
            }

            // A major OS version below 6 means Windows before Vista, where the model-setting link
            // is hidden.
            if (Environment.OSVersion.Version.Major < 6)
            {
                linkSetModel.Visible = false;
            }

            btnOpenVideoDialog.Visible = false;
            button_OpenVideo.Visible = false;

            ReloadHtmlEditor();

            // The heating combo defaults to index 1 when the site's Heating setting is on,
            // otherwise to index 0.
            if (PostEnableSiteManage.Instance.Heating)
            {
                this.cbHeating.SelectedIndex = 1;
            }
            else
            {
                this.cbHeating.SelectedIndex = 0;
            }
            this.cbFloorType.SelectedIndex = 0;
            this.cbGroundUseing.SelectedIndex = 0;
            this.cbGroundPov.SelectedIndex = 0;
            this.cbCarType.SelectedIndex = 0;
            this.cbShareLimit.SelectedIndex = 0;
            this.cbShareType.SelectedIndex = 0;
            this.cboPrivilegeYear.SelectedIndex = 0;
            

            rbHaveList = new List<CheckBox>(20);
            rbVillaHaveList = new List<CheckBox>(5);
            rbHaveList.AddRange(new CheckBox[] {
                cbHave1,cbHave2,cbHave3,cbHave4,cbHave5,cbHave6,cbHave7,
                cbHave8,cbHave9 ,cbHave10, cbHave12, cbHave13, cbHave14,
                cbHave15 ,cbHave16,checkBox25,
                checkBox26,
                checkBox36,
                checkBox37,
                checkBox38
                
            });

            pbWaiting.Image = ResourceManager.GetImage("Images.Loading.gif");
            (btnSetWater as Button).Image = ResourceManager.GetImage("Images.Nav.refresh.png");
            pnlWaiting.Visible = false;

            rbSellList = new List<CheckBox>(pnlSell.Controls.Count);
            foreach (Control c in pnlSell.Controls)
            {
                CheckBox cb = c as CheckBox;
                rbSellList.Add(cb);
            }
            // Fills the build-year list newest first, from the server's current year down to 1960
            // inclusive, so a server year Y gives Y − 1959 entries.
            for (int i = HouseGlobal.SrvDateTime.Year; i >= 1960; i--)
            {
                txtHouseAge.Items.Add(i.ToString());
            }

            rbVillaHaveList.Add(cbVillaHave_1);
            rbVillaHaveList.Add(cbVillaHave_2);
            rbVillaHaveList.Add(cbVillaHave_3);
            rbVillaHaveList.Add(cbVillaHave_4);

            // Site-level texts for the owner, community facility and service descriptions replace
            // the designer text only when they are non-empty.
            string total = PostEnableSiteManage.Instance.XinTai;
            string equit = PostEnableSiteManage.Instance.PeiTao;
            string service = PostEnableSiteManage.Instance.Fuwu;

            if (!string.IsNullOrEmpty(total))
            {
                txtYezhuxintai.Text = total;
            }

            if (!string.IsNullOrEmpty(equit))
            {
                txtXiaoqupeitao.Text = equit;
            }

            if (!string.IsNullOrEmpty(service))
            {
                txtFuwujieshao.Text = service;
            }

            // Tax text falls back to HouseData.TaxInfoDef when the site setting is null or empty.
            string taxInfo = PostEnableSiteManage.Instance.TaxInfo;
            if (string.IsNullOrEmpty(taxInfo)) taxInfo = HouseData.TaxInfoDef;
            txtTaxInfo.Text = taxInfo;

            txtVillaCheckCompany.Text = PostEnableSiteManage.Instance.Company;
            txtCheckCompany.Text = PostEnableSiteManage.Instance.Company;

            // Both links share one handler, which tells primary-school from middle-school mode by
            // the sender.
            this.linkLabel2.Click += new EventHandler(linkLabel2_Click);
            this.linkLabel3.Click += new EventHandler(linkLabel2_Click);

            rbShopHaveList = new List<CheckBox>(10);
            btnTemplate.Click += new EventHandler(btnTemplate_Click);

            rbShopHaveList.AddRange(new CheckBox[] {
                cbShopHave_1,cbShopHave_2,cbShopHave_3,
                cbShopHave_4,cbShopHave_5,cbShopHave_6,
                cbShopHave_7,cbShopHave_8,cbShopHave_9
            });

            //目的经营
            rbShopAimOperastion = new List<CheckBox>(new CheckBox[]{ 
                cbAimOperastion_1,cbAimOperastion_2,cbAimOperastion_3,
                cbAimOperastion_4,cbAimOperastion_5,cbAimOperastion_6,
                cbAimOperastion_7,cbAimOperastion_8,cbAimOperastion_9,
                cbAimOperastion_10,cbAimOperastion_11,cbAimOperastion_12,
                cbAimOperastion_13,cbAimOperastion_14,cbAimOperastion_15,
                cbAimOperastion_16,cbAimOperastion_17,cbAimOperastion_18,
            });

            //办公室
            rbOfficeHaveList = new List<CheckBox>(new CheckBox[]{
                cbOfficeHave_1,cbOfficeHave_2,
                cbOfficeHave_3,cbOfficeHave_4,
                cbOfficeHave_5,cbOfficeHave_6,
            });

            // Area names come from the user's city config first. When that yields null or nothing,
            // CityManager's list is used, and if that is also null the combo keeps its items.
            string[] sections = HouseCommon.AreaConfig.GetAreaList(HouseGlobal.CurrentUser.City);
            if (sections == null || sections.Length == 0)
            {
                sections = CityManager.Instance.GetAreaList();
            }

            if (sections != null)
            {
                txtWymc.Items.AddRange(sections);
            }
             RefersSchool();
           
            #region 标题推荐
            But_TitleHelper.Image = ResourceManager.GetImage("Images.Nav.s_201.png");
            But_ContentHelper.Image = ResourceManager.GetImage("Images.Nav.s_s_013.png");
            btnHideSellFee.Image = ResourceManager.GetImage("Images.Delete.png");
            btnHader.Image = ResourceManager.GetImage("Images.Toolbar.Base.add.png");
            btnBottom.Image = ResourceManager.GetImage("Images.Toolbar.Base.export.png");
            // The default build year is five years before the server year.
            txtHouseAge.Text = (HouseGlobal.SrvDateTime.Year - 5).ToString();

            this.Load += new EventHandler(HouseEdit_Load);
            #endregion



            if (PostEnableSiteManage.Instance.EditModel)
            {
                this.btnEditMode.Text = "正常模式";
            }
            else
            {
                this.btnEditMode.Text = "纯文本模式";
            }

            // String.Replace swaps every "30" in label115's text for MaxVideoSizeText when the
            // limit differs.
            if (MaxVideoSizeText != "30")
            {
                label115.Text = label115.Text.Replace("30", MaxVideoSizeText);
            }
            
            // Both rent mode radio buttons share the rbRentModeAll_Click handler.
            rbRentModeAll.Click += new EventHandler(rbRentModeAll_Click);
            rbRentModeSingle.Click += new EventHandler(rbRentModeAll_Click);

            cbHouseType.SelectedIndex = 0;
            cbVillaBuildingType.SelectedIndex = 0;
            cbIsFull.SelectedIndex = 0;
            cbIsOnlyHouse.SelectedIndex = 0;
            cbIsPrivate.SelectedIndex = 0;

            tabControl1.Selected += new TabControlEventHandler(tabControl1_Selected);

            linkLabel1.Click += new EventHandler(linkLabel1_Click);

            // Only checkboxes and text boxes on tabPage7 are handled; each checkbox gets cb_Click,
            // and other control types are skipped.
            foreach (Control c in tabPage7.Controls)
            {
                CheckBox cb = c as CheckBox;
                if (cb != null)
                {
                    cb.Click += new EventHandler(cb_Click);
                }
                else
                {
                    TextBox txt = c as TextBox;
                    if (txt != null)
                    {
                        if (txt.Name.StartsWith("txtTs"))
                        {
                            lbTags.Add(txt);
                        }
                        else
                        {
                            lbAreaTags.Add(txt);
                        }
                    }
                }
            }
            AddXiaoquToolTipPictureBox();
        }

        /// <summary>
        /// Rebuilds the sub-type list for the chosen category. Text and items are cleared first, so
        /// text that is not a key in shopIndustry, such as a hand-typed value, leaves the second
        /// combo empty.
        /// </summary>
        void cbShopIndustry_SelectedIndexChanged(object sender, EventArgs e)
        {
            string key = cbShopIndustry.Text;
            List<string> items = null;
            cbShopIndustry1.Text = string.Empty;
            cbShopIndustry1.Items.Clear();
            if (shopIndustry.TryGetValue(key, out items))
            {
                cbShopIndustry1.Items.AddRange(items.ToArray());
            }
        }

        /// <summary>
        /// Reloads both school combos by name: list kind 0 fills cbSchoolList and kind 1 fills
        /// cbMiddleSchool. It runs at construction and again after the school manager dialog
        /// closes, so edits made there appear.
        /// </summary>
        private void RefersSchool()
        {
            cbSchoolList.Items.Clear();
            foreach (SchoolInfo info in SchoolManagerHelper.GetSchoolList(0))
            {
                cbSchoolList.Items.Add(info.Name);
            }

            cbMiddleSchool.Items.Clear();
            foreach (SchoolInfo info in SchoolManagerHelper.GetSchoolList(1))
            {
                cbMiddleSchool.Items.Add(info.Name);
            }
        }


        /// <summary>
        /// 获取最长到期时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetLasterTime()
        {
            // The starting point is RegisterTime plus En units: months when Et is "m", days for
            // any other value. For example, En 3 with Et "m" adds three months, while with Et "d"
            // it adds three days.
            DateTime dtLaster = DateTime.MinValue;
            if (HouseGlobal.Et=="m")
            {
                dtLaster = HouseGlobal.CurrentUser.RegisterTime.AddMonths(HouseGlobal.En);
            }
            else
            {
                dtLaster = HouseGlobal.CurrentUser.RegisterTime.AddDays(HouseGlobal.En);
            }

            // Any posting site whose ServiceEndTime is later replaces the candidate, so the result
            // is the latest of the registration-based end and all site end times. With no sites,
            // it is the registration-based end alone.
            foreach (PostWebSite site in PostWebSiteManager.Instance.WebSiteList)
            {
                if (site.ServiceEndTime>dtLaster)
                {
                    dtLaster = site.ServiceEndTime;
                }
            }

            return dtLaster;
        }

        void linkLabel2_Click(object sender, EventArgs e)
        {
            // Middle-school mode is the default; only a click on linkLabel2 switches to
            // primary-school mode and its title.
            bool isPriaml = false;
            string text = "中学学区管理";
            if (sender == linkLabel2)
            {
                isPriaml = true;
                text = "小学学区管理";
            }
            SchoolManager sm = new SchoolManager();
            sm.Text = text;
            sm.Icon = this.Icon;
            sm.Initial(isPriaml);
            sm.ShowDialog();
            // Mended: disposed once closed; under Mono a dialog left to the finalizer lays out its
            // owner on the finalizer thread, which can crash the text drawing (libgdiplus).
            sm.Dispose();
            // Reloads so that schools added or removed in the dialog show up in the combos.
            RefersSchool();
        }

        void btnTemplate_Click(object sender, EventArgs e)
        {
            TemplateManager tm = new TemplateManager();
            tm.Icon = this.Icon;
            tm.ShowDialog();
            tm.Dispose(); // Mended: disposed once closed, as sm above
            if (!string.IsNullOrEmpty(tm.TemplateContent))
            {
                string mobile = HouseGlobal.CurrentUser.MobileNO;
                // A mobile number starting with "1" is regrouped 3-4-rest with hyphens, so an
                // 11-digit number becomes groups of 3, 4 and 4 digits.
                if (mobile.StartsWith("1")) mobile = mobile.Substring(0, 3) + "-" + mobile.Substring(3, 4) + "-" + mobile.Substring(7);


                // The price suffix is "万元" for sale listings and "元/月" otherwise. A loaded record
                // decides by its DataType; for a new record (CurrentData null), the sale radio
                // button decides instead.
                string money = null;
                if (CurrentData != null && CurrentData.DataType == HouseDataType.Sell)
                {
                    money = this.txtprice.FloatValue + "万元";
                }
                else
                {
                    money = this.txtprice.FloatValue + "元/月";
                }

                if (CurrentData == null)
                {
                    if (this.rbDataTypeSell.Checked)
                    {
                        money = this.txtprice.FloatValue + "万元";
                    }
                    else
                    {
                        money = this.txtprice.FloatValue + "元/月";
                    }
                }

                // Each listed placeholder is replaced with form or current-user values; any other
                // bracketed placeholder stays in the text as written.
                string content = tm.TemplateContent.Replace("[小区]", this.txtcommName.Text).Replace("[城市]", HouseGlobal.CurrentUser.City).Replace("[电话]", mobile).Replace("[联系人]", HouseGlobal.CurrentUser.DisplayName).Replace("[年代]", this.txtHouseAge.Text).Replace("[门店]", HouseGlobal.CurrentUser.StoreName).Replace("[价格]", money);
                SelectTemplateHandler(content, FormTemplate.TemplateType.House);
            }
        }

        void linkLabel1_Click(object sender, EventArgs e)
        {
            ImageCapture img = new ImageCapture();
            img.Icon = this.Icon;
            img.ShowDialog();
            img.Dispose();
        }

        /// <summary>
        /// Splits tags on commas into at most maxCount pieces and writes them to the boxes in
        /// order; the last piece keeps any remaining commas, so "a,b,c" with maxCount 2 gives "a"
        /// and "b,c". Null or empty tags leave every box unchanged, and boxes beyond the pieces
        /// keep their old text.
        /// </summary>
        void SetTags(string tags, List<TextBox> txts, int maxCount)
        {
            if (!string.IsNullOrEmpty(tags))
            {
                string[] ss = tags.Split(new char[] { ',' }, maxCount);
                for (int i = 0; i < ss.Length; i++)
                {
                    txts[i].Text = ss[i];
                }
            }
        }

        /// <summary>
        /// Joins the non-empty box texts with commas in list order, so blank boxes leave no empty
        /// entries; if every box is empty the result is "".
        /// </summary>
        string GetTags(List<TextBox> txts)
        {
            StringBuilder result = new StringBuilder(30);
            foreach (TextBox txt in txts)
            {
                if (!string.IsNullOrEmpty(txt.Text))
                {
                    if (result.Length > 0) result.Append(',');
                    result.Append(txt.Text);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Keeps lbTags in step with a tag checkbox; the box holding the checkbox's text is found
        /// first by exact match.
        /// </summary>
        void cb_Click(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            int index = -1;
            int i = 0;
            foreach (TextBox c in lbTags)
            {
                if (c.Text == cb.Text)
                {
                    index = i;
                    break;
                }
                i++;
            }

            // Unchecking removes the tag by shifting later boxes up one and blanking the last. For
            // example, with boxes A, B, C and A unchecked, B moves to the first box, C to the
            // second, and the third is cleared.
            if (index > -1)
            {
                if (!cb.Checked)
                {
                    for (; index < lbTags.Count - 1; index++)
                    {
                        lbTags[index].Text = lbTags[index + 1].Text;
                        lbTags[index + 1].Text = string.Empty;
                    }
                    lbTags[index].Text = string.Empty;
                }
            }
            else if (cb.Checked)
            {
                // A newly checked tag goes into the first empty box; if every box is full it is
                // not added. A checked box whose text is already present changes nothing.
                foreach (TextBox c in lbTags)
                {
                    if (string.IsNullOrEmpty(c.Text))
                    {
                        c.Text = cb.Text;
                        break;
                    }
                }
            }
        }

        void HouseEdit_Load(object sender, EventArgs e)
        {
            // Only in Auto save mode is a stored record (DbId above 0) checked against its local
            // database copy.
            if (HouseGlobal.CurrentUser.SaveModel == HouseSaveMode.Auto)
            {
                if (CurrentData != null && CurrentData.DbId>0)
                {
                    HouseData data = HouseDbHelper.GetHouseData(CurrentData.DbId);
                    // A missing local row, or an UpdateTime that differs at second precision,
                    // disables the controls and starts a fetch through CouldHelper with
                    // NetGetCallback as the callback. BaseLoadInfo is not called on this path.
                    // When no local row exists, CurrentData supplies the DbId.
                    if (data == null || data.UpdateTime.ToString(format) != CurrentData.UpdateTime.ToString(format))
                    {
                        this.SetControlStatus(false);
                        if (data == null)
                        {
                            data = CurrentData;
                        }

                        HouseClient.CouldAres.CouldHelper.GetHouseData(data.DbId, NetGetCallback);
                    }
                    else
                    {
                        // When the times match, the local row replaces CurrentData before defaults
                        // are applied.
                        CurrentData = data;
                        BaseLoadInfo();
                    }
                }
                else
                {
                    BaseLoadInfo();
                }
            }
            else
            {
                BaseLoadInfo();
            }
        }

        void BaseLoadInfo()
        {
            // Cleared while defaults are set, so handlers that check it, such as
            // txtcommName_OnSelectTextEventHandler, do nothing until it is set back to true.
            _isValueChange = false;
            if (DataType == HouseDataType.Rent)
            {
                if (CurrentData == null)
                {
                    this.cbHouseType.SelectedIndex = PostEnableSiteManage.Instance.RentSearchType;
                }
                // For rent, the sell radio's handler is invoked directly before the rent radio is
                // checked.
                rbDataTypeSell_CheckedChanged(this.rbDataTypeSell, EventArgs.Empty);
                this.rbDataTypeRent.Checked = true;
            }
            else
            {
                if (CurrentData == null)
                {
                    this.cbHouseType.SelectedIndex = PostEnableSiteManage.Instance.SellSearchType;
                    // New sale listings start the commission field with the site's ServiceMoney
                    // value.
                    float serviceMoney = PostEnableSiteManage.Instance.ServiceMoney;
                    this.txtCommission.Text = serviceMoney.ToString();
                }
            }

            // A code is generated when there is no record or the record has no UserDefineCode:
            // "ES" for sale or "CS" for rent, followed by the site's HouseNo.
            if (CurrentData == null || string.IsNullOrEmpty(CurrentData.UserDefineCode))
            {
                _isUpdateNo = true;
                if (DataType == HouseDataType.Sell)
                {
                    this.txtUserDefine.Text = "ES" + PostEnableSiteManage.Instance.HouseNo;
                }
                else
                {
                    this.txtUserDefine.Text = "CS" + PostEnableSiteManage.Instance.HouseNo;
                }

                // Only new records take the remembered Wymc and CommonName, and only when a Wymc
                // was stored.
                if (CurrentData == null && !string.IsNullOrEmpty(PostEnableSiteManage.Instance.Wymc))
                {
                    this.txtWymc.Text = PostEnableSiteManage.Instance.Wymc;
                    this.txtCommonName.Text = PostEnableSiteManage.Instance.CommonName;
                }
            }
            // Called with null arguments to apply the house-type layout for the index chosen
            // above.
            cbHouseType_SelectedIndexChanged(null, null);

            _isValueChange = true;


            // The video status shows as uploaded only when a VideoGuid exists and the local upload
            // file is still on disk.
            if (CurrentData != null && !string.IsNullOrEmpty(CurrentData.VideoGuid) && File.Exists(CurrentData.VideoUploadPath))
            {
                lbVideoMsg.Text = "视频状态：已上传";
            }

            txtcommName.OnSelectTextEventHandler += new AutoCompleteTextbox.SelectTextDelgate(txtcommName_OnSelectTextEventHandler);
            txtcommName.AutoCompleteList = HouseDbHelper.GetAreaNameList();

            DateTime dtLaster=this.GetLasterTime();
            // Expiry is checked only in Auto save mode. If GetLasterTime's result plus
            // VipUserExpires days falls before the server date, button3 and btnOK are disabled and
            // the expiry labels shown. For example, an end ten days before the server date is
            // locked with VipUserExpires 7 but not with 14.
            if (HouseGlobal.CurrentUser.SaveModel == HouseSaveMode.Auto && dtLaster.AddDays(HouseGlobal.CurrentUser.VipUserExpires) < HouseGlobal.SrvDateTime.Date)
            {
                this.button3.Enabled = false;
                this.btnOK.Enabled = false;
                lbExpire1.Visible = true;
                lbExpire2.Visible = true;
            }
            else
            {
                lbExpire1.Visible = false;
                lbExpire2.Visible = false;
            }
        }

        void txtcommName_OnSelectTextEventHandler(string text)
        {
            if (_isValueChange)
            {
                // Fills the area fields from stored data for the chosen community. Wymc, CommName
                // and Address are read by indexer, while HouseAge uses TryGetValue, so an absent
                // age gives null instead of throwing.
                Dictionary<string, string> dicwy = HouseDbHelper.GetHouseWymcInfo(text);
                this.txtWymc.Text = dicwy["Wymc"];
                this.txtCommonName.Text = dicwy["CommName"];
                this.txtAddress.Text = dicwy["Address"];

                string age = string.Empty;
                dicwy.TryGetValue("HouseAge", out age);
                this.txtHouseAge.Text = age;
            }
        }

        #region 图片
        #region 处理图片
        /// <summary>
        /// Three image groups (house, house-type and area), each a HouseImage list paired with the
        /// ImageControl list that BindImages builds from it.
        /// </summary>
        public List<HouseImage> _houseTypeImageList = new List<HouseImage>();
        private List<ImageControl> _houseTypeImageControl = null;

        public List<HouseImage> _houseAreaImageList = new List<HouseImage>();
        private List<ImageControl> _houseAreaImageControl = null;

        public List<HouseImage> _houseImageList = new List<HouseImage>();
        private List<ImageControl> _houseImageControl = null;

        private string StringDeleteImage = "您确认删除此图片？";

        /// <summary>
        /// 绑定房屋图片
        /// </summary>
        private void BindHouseImage(List<HouseImage> list, ScrollPanel sp, List<ImageControl> imgList, bool isShowTitle)
        {
            // Clears the panel, then lays thumbnails left to right 10 pixels apart; with a control
            // width of 120, the left positions are 0, 130 and 260.
            sp.Controls.Clear();
            int i = 0;
            foreach (HouseImage image in list)
            {
                ImageControl img = new ImageControl(isShowTitle, sp, image, CurrentData, this);
                img.PicPath = image.LocalImage;
                img.Left = i * (img.Width + 10);
                img.Tag = image;
                img.Edit = this;
                img.Text = image.Title;
                img.Height = img.CurHeight;

                img.DeleteEvent = new EventHandler(DeleteImage);
                imgList.Add(img);

                // SetDefaultVsiable(false) is called only when the first image of the list is a
                // Layout image.
                if (image.ImageType == HouseImageEnum.Layout && i == 0)
                {
                    img.SetDefaultVsiable(false);
                }
                i++;
            }
        }

        /// <summary>
        /// Builds a fresh control list for each group before binding; a null image list leaves its
        /// panel and control list untouched. Only the house panel shows titles.
        /// </summary>
        public void BindImages()
        {
            if (_houseImageList != null)
            {
                _houseImageControl = new List<ImageControl>(_houseImageList.Count);
                BindHouseImage(_houseImageList, spHouseImage, _houseImageControl, true);
            }

            if (_houseTypeImageList != null)
            {
                _houseTypeImageControl = new List<ImageControl>(_houseTypeImageList.Count);
                BindHouseImage(_houseTypeImageList, spHouseTypImage, _houseTypeImageControl, false);
            }

            if (_houseAreaImageList != null)
            {
                _houseAreaImageControl = new List<ImageControl>(_houseAreaImageList.Count);
                BindHouseImage(_houseAreaImageList, spAraHouseType, _houseAreaImageControl, false);
            }
        }

        /// <summary>
        /// Ticks every checkbox whose Text equals one of the strings. Boxes with no match are left
        /// as they are rather than unchecked, and duplicate strings change nothing.
        /// </summary>
        private void SelectCheckList(List<CheckBox> cbList, List<string> list)
        {
            foreach (CheckBox cb in cbList)
            {
                foreach (string text in list)
                {
                    if (cb.Text == text)
                    {
                        cb.Checked = true;
                        break;
                    }
                }
            }
        }

        public HouseDataType OldDataType
        {
            get
            {
                return _oldType;
            }
        }

        private string[] selectFileList = null;

        #endregion

        private int priceTextLeft = 0;
        private int priceInputLeft = 0;
        private int lbAreaLeft = 0;
        private int txtAreaLeft = 0;



        private int oldIndex = -1;

        /// <summary>
        /// True by default; BaseLoadInfo clears it and sets it back once its defaults are in place.
        /// </summary>
        private bool _isValueChange = true;
        private bool isDayPriceChange = true;
        private DateTime XiaoquTextChangeTimeAdd10Sec = DateTime.Now;
        private string qrCode = string.Empty;

        #region 预览网页
        private string videoPath = string.Empty;
        private string curContent = null;
        #endregion
        #endregion
    }
}
