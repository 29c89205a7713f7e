/*
 * Validates the house-editing form, copies its controls into CurrentData, and then saves the
 * record locally or over the network. On save, SetCurrentHouseDataFromForm runs CheckBaseForm,
 * then the title, description and image checks. Every successful path ends in GetCurrentHouseData,
 * which fills CurrentData from the controls, with GetDataExpandInfo adding the villa, shop or
 * office fields. SaveAndClose then rotates and watermarks the images, deletes queued files, and
 * either closes the form or starts a network save that NetSaveCallback finishes. The sell/rent
 * radio handlers and SetDayPrice relabel and move the price and area controls, and both the checks
 * and the data mapping depend on cbHouseType.SelectedIndex.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using HouseCommon;
using HouseClient.UI.Controls;
using System.Text.RegularExpressions;
using HouseClient.FormTemplate;
using System.Security.Cryptography;
using HouseClient.CouldAres;

namespace HouseClient
{
    public partial class HouseEdit : BaseForm
    {
        #region 检验信息
        /// <summary>
        /// Checks the required base fields in a fixed order, highlights the first control that
        /// fails and returns false. When every check passes it also calls GetCurrentHouseData, so a
        /// true result leaves CurrentData filled from the form.
        /// </summary>
        private bool CheckBaseForm()
        {
            // Every control that can be flagged is reset to white first, so a highlight left by an
            // earlier failed check does not remain after the user corrects it.
            Control[] ctlList = new Control[]{ txtWymc, txtCommonName, txtcommName, txtprice,
                txtHouseAge, txtbuildArea, txtroomNum, txthallNum, txttoiletNum,
                txtProFloor, txtFloorNum,
                cbofitmentType,
                cbBuildType, cboPrivilege,cboJyxz,
                cbShopBuildType, txtShopSrvFee,
                cbOfficeType, cbOfficeLevel, txtOffceSrvFee};

            int houseAge=0;
            // If the text is not a number, TryParse leaves houseAge at 0, and the range check
            // below then rejects it.
            int.TryParse(txtHouseAge.Text, out houseAge);
            foreach (Control c in ctlList)
            {
                c.BackColor = Color.White;
            }

            if (string.IsNullOrEmpty(txtWymc.Text))
            {
                ShowErrorEx("行政区域必须填", txtWymc);
                return false;
            }

            if (string.IsNullOrEmpty(txtCommonName.Text))
            {
                ShowErrorEx("地段必须填", txtCommonName);
                return false;
            }

            if (String.IsNullOrEmpty(txtcommName.Text.ToString().Trim()))
            {
                ShowErrorEx("小区名称必填", txtcommName);
                return false;
            }

            // Any value below 1, such as 0.5, is rejected. label7 holds "售价：" or "租金：" (set by the
            // sell/rent handlers), and dropping its last character gives, for example, "售价必须大于0".
            if(txtprice.FloatValue<1f)
            {
                ShowErrorEx(label7.Text.Substring(0,label7.Text.Length-1)+"必须大于0", txtprice);
                return false;
            }

            // The lower bound is always 1940. The current server year is the upper bound only when
            // cbNewHouse is unchecked, so a new house can carry a later year, such as 2030.
            if (houseAge < 1940 || (!cbNewHouse.Checked && houseAge > HouseGlobal.SrvDateTime.Year))
            {
                ShowErrorEx("房龄必须为 1940 - 本年 之间的数字", txtHouseAge);
                return false;
            }

            if (txtbuildArea.FloatValue<1f)
            {
                ShowErrorEx("产证面积必须大于0", txtbuildArea);
                return false;;
            }

            // Room, hall and toilet counts are checked only for the first two house types (index 0
            // and 1). Other types may leave the room count at 0, and GetCurrentHouseData stores
            // that as 1.
            if (txtroomNum.Value < 1&&(cbHouseType.SelectedIndex<2))
            {
                ShowErrorEx("户型-室必须大于0", txtroomNum);
                return false;
            }
            if (txthallNum.Value < 0 && (cbHouseType.SelectedIndex < 2))
            {
                ShowErrorEx("户型-厅不能小于0", txthallNum);
                return false;
            }

            if (txttoiletNum.Value < 0 && (cbHouseType.SelectedIndex < 2))
            {
                ShowErrorEx("户型-卫生间不能小于0", txttoiletNum);
                return false;
            }
            // Floor and total-floor checks apply only to indexes below 4.
            if (txtProFloor.Value == 0 && (cbHouseType.SelectedIndex < 4))
            {
                ShowErrorEx("楼层必填数不能为0", txtProFloor);
                return false;
            }
            if (txtFloorNum.Value == 0 && (cbHouseType.SelectedIndex < 4))
            {
                ShowErrorEx("总楼层不能为0", txtFloorNum);
                return false;
            }
            // This comparison runs for every house type, including those for which the floor
            // fields were not required.
            if (txtProFloor.Value > txtFloorNum.Value)
            {
                ShowErrorEx("楼层不能大于总楼层", txtProFloor);
                return false;
            }

            if (String.IsNullOrEmpty(cbofitmentType.Text.ToString().Trim())&&(cbHouseType.SelectedIndex<4))
            {
                ShowErrorEx("装修情况必填", cbofitmentType);
                return false;
            }
            if (String.IsNullOrEmpty(cbBuildType.Text.ToString().Trim()))
            {
                ShowErrorEx("房屋类型必填", cbBuildType);
                return false;
            }
            if (String.IsNullOrEmpty(cboPrivilege.Text.ToString().Trim()))
            {
                ShowErrorEx("产权说明必填", cboPrivilege);
                return false;
            }

            if (String.IsNullOrEmpty(cboJyxz.Text.ToString().Trim()))
            {
                this.ShowErrorEx("交易性质必填！", cboJyxz);
                return false;
            }

            // Index 2 is validated against the shop controls and index 3 against the office
            // controls. Those controls are on the first tab, so the tab is selected before the
            // error is shown.
            if (cbHouseType.SelectedIndex == 2)
            {
                if (cbShopBuildType.SelectedIndex < 0)
                {
                    tabControl1.SelectedIndex = 0;
                    this.ShowErrorEx("商铺类型不能为空", cbShopBuildType);
                    return false ;
                }
            }
            else if(cbHouseType.SelectedIndex==3)
            {
                if (cbOfficeType.SelectedIndex < 0)
                {
                    tabControl1.SelectedIndex = 0;
                    this.ShowErrorEx("写字楼类型不能为空", cbOfficeType);
                    return false;
                }
                if (cbOfficeLevel.SelectedIndex < 0)
                {
                    tabControl1.SelectedIndex = 0;
                    this.ShowErrorEx("写字楼级别不能为空", cbOfficeLevel);
                    return false;
                }
            }

            // Collecting the data here means callers such as But_TitleHelper_Click receive a
            // filled CurrentData after a successful check.
            GetCurrentHouseData();

            return true;
        }

        /// <summary>
        /// 从界面上读数据
        /// </summary>
        private void GetCurrentHouseData()
        {
            // Creates the record on first use and otherwise overwrites the existing object in
            // place, so fields this method does not set keep their earlier values.
            if (CurrentData == null)
            {
                CurrentData = new HouseData();
            }

            // The subtype enum is cast straight from the combo index, so the order of the combo
            // items must match the order of HouseDataSubType.
            CurrentData.SubType = (HouseDataSubType)cbHouseType.SelectedIndex;
            CurrentData.AreaName = txtcommName.Text.Trim();
            CurrentData.CommName = txtCommonName.Text.Trim();
            CurrentData.Content = curContent;

            CurrentData.UserDefineCode = txtUserDefine.Text.Trim();
            CurrentData.Wymc = txtWymc.Text.Trim();
            CurrentData.Title = txtProName.Text.Trim();
            // RDQY is set again further down from lbAreaTags, and that later value is the one that
            // remains.
            CurrentData.RDQY = txtRDQY.Text;
            CurrentData.Address = txtAddress.Text.Trim();

            // The values are parsed straight into the record's fields. If parsing fails, TryParse
            // writes 0.
            float.TryParse(txtprice.Text, out CurrentData.Price);
            int houseAge = 0;
            int.TryParse(txtHouseAge.Text, out houseAge);
            CurrentData.HouseAge = houseAge;

            float.TryParse(txtbuildArea.Text, out CurrentData.BuildArea);
            float userarea = 0;
            float.TryParse(txtUseArea.Text, out userarea);
            CurrentData.UseArea = userarea;
            CurrentData.IsNewHouse = cbNewHouse.Checked;
            // HouseExtType is rebuilt as a bit set each time. The deposit checkbox gives 2, then
            // the bits below are OR-ed in. For example, deposit checked, privilege index 0 and new
            // house checked give 2|8|1 = 11.
            CurrentData.HouseExtType = cbIsDipost.Checked ? 2 : 0;

            // Exactly one of 8, 4 or 16 is always added: 8 for index 0, 4 for index 1, and 16 for
            // any other index, including -1 when nothing is selected.
            if (cboPrivilegeYear.SelectedIndex == 0)
            {
                CurrentData.HouseExtType |= 8;
            }
            else if (cboPrivilegeYear.SelectedIndex == 1)
            {
                CurrentData.HouseExtType |= 4;
            }
            else
            {
                CurrentData.HouseExtType |= 16;
            }

            if (cbNotAgentFee.Checked)
            {
                CurrentData.HouseExtType |= 32;
            }

            if (CurrentData.IsNewHouse)
            {
                CurrentData.HouseExtType |= 1;
            }

            if (cbYangHouse.Checked)
            {
                CurrentData.HouseExtType |= 64;
            }

            if (cbIsOnlyHouse.SelectedIndex == 1)
            {
                CurrentData.HouseExtType |= 512;
            }

            if (cbRentUnit.SelectedIndex == 2)
            {
                CurrentData.HouseExtType |= 256;
            }

            if (cbYearFive.Checked)
            {
                CurrentData.HouseExtType |= 1024;
            }

            // Heating index 1 adds 2048 and index 2 adds 4096. Index 0 or no selection adds
            // neither bit.
            if (cbHeating.SelectedIndex == 1)
            {
                CurrentData.HouseExtType |= 2048;
            }
            else if (cbHeating.SelectedIndex == 2)
            {
                CurrentData.HouseExtType |= 4096;
            }

            // A room count of 0 is stored as 1, so the saved layout always has at least one room.
            CurrentData.HouseType.RoomCount = txtroomNum.Value == 0 ? 1 : txtroomNum.Value;
            CurrentData.HouseType.OfficeCount = txthallNum.Value;
            CurrentData.HouseType.ToiletCount = txttoiletNum.Value;
            CurrentData.HouseType.BalconyCount = txtBalconyNum.Value;
            CurrentData.HouseType.CookroomCount = txtCookroomNum.Value;

            CurrentData.HouseFloor.ProFloor = txtProFloor.Value;
            CurrentData.HouseFloor.FloorNum = txtFloorNum.Value;

            // The house code is kept only if it is made entirely of ASCII letters and digits.
            // "AB12" is stored, while "AB-12" or a code containing spaces is replaced with an
            // empty string.
            Regex regex = new Regex("^[A-Za-z0-9]+$");
            if (txtHouseCode.Text.Length > 0&&regex.IsMatch(txtHouseCode.Text.Trim()))
            {
                CurrentData.HouseCode =txtHouseCode.Text.Trim();
            }
            else
            {
                CurrentData.HouseCode = string.Empty;
            }

            // These general fields can be overwritten later: GetDataExpandInfo changes HouseOri,
            // Jzjg and FitmentType for some subtypes, and the custom-type block at the end changes
            // Jzjg, JZWX and HouseBuilderType.
            CurrentData.HouseOri = cboHouseOri.Text;
            CurrentData.FitmentType = cbofitmentType.Text;
            CurrentData.Privilege = cboPrivilege.Text;
            CurrentData.BuildType = cbBuildType.Text;
            CurrentData.HouseBuilderType = cboBuildType.Text;
            CurrentData.Jyxz = cboJyxz.Text;
            CurrentData.IsRent = cboIsRent.Text;
            CurrentData.JZWX = cboJZWX.Text;
            CurrentData.IsOverFiveYear = cbYearTwo.Checked;
            // IsResidence counts only while the checkbox is visible. The rent handler hides it, so
            // a rental starts from false here, and for rent subtypes above VillaHouse it is
            // reassigned again below.
            CurrentData.IsResidence = cbResidence.Visible && cbResidence.Checked;
            CurrentData.Jzjg = cbJzjg.Text;
            CurrentData.IsHaveKey = cbHaveKey.Checked;
            CurrentData.IsOtherAgent = cbOtherAgent.Checked;

            CurrentData.Traffic = GetTags(lbTags);
            CurrentData.RDQY = GetTags(lbAreaTags);
            CurrentData.VideoPath = videoPath;
            CurrentData.QrCodePath = qrCode;
			
            // One list gathers the checked facility names: it uses rbSellList when selling and
            // rbHaveList when renting. It is then stored as RentData.HouseHave in both cases.
            List<string> list = new List<string>(rbHaveList.Count);
            if (rbDataTypeSell.Checked)
            {
                foreach (CheckBox c in rbSellList)
                {
                    if (c.Checked)
                    {
                        list.Add(c.Text);
                    }
                }
                CurrentData.DataType = HouseDataType.Sell;
            }
            // The payment object is replaced on every rent save. Deposit is clamped to 0 when the
            // input is not positive, while PayNum is left at the new object's default unless it is
            // greater than 0.
            if (rbDataTypeRent.Checked)
            {
                CurrentData.DataType = HouseDataType.Rent;
                foreach (CheckBox c in rbHaveList)
                {
                    if (c.Checked)
                    {
                        list.Add(c.Text);
                    }
                }

                CurrentData.RentData.Payment = new HousePayment();
                if (txtDepositNum.Value > 0)
                {
                    CurrentData.RentData.Payment.DepositNum = txtDepositNum.Value;
                }
                else
                {
                    CurrentData.RentData.Payment.DepositNum = 0;
                }

                if (txtPayNum.Value > 0)
                {
                    CurrentData.RentData.Payment.PayNum = txtPayNum.Value;
                }

                CurrentData.RentData.RentType = rbRentModeAll.Checked ? RentType.整租 : RentType.单间;
                CurrentData.RentData.Restrict = cbShareLimit.Text;
                CurrentData.RentData.Room = cbShareType.Text;
            }
            else
            {
                //佣金
                CurrentData.RentData.Orientation = txtCommission.Text;
            }
            CurrentData.RentData.HouseHave = list;

            //房源-客户数据
            CustomerData customerData = CurrentData.CustomerData;
            CurrentData.CustomerData = customerData;

            if (!string.IsNullOrEmpty(txtCustomer.Text))
            {
                CurrentData.TempCustomerName = txtCustomer.Text;
            }

            // The customer fields are written into the CustomerData object the record already
            // holds, rather than a new one.
            customerData.Customer = txtCustomer.Text;
            customerData.CustomerTel = txtCustomerTel.Text;
            customerData.BuildingNo = txtBuildingNo.Text.Trim();
            customerData.HouseUnit = txtUnit.Text.Trim();
            customerData.HouseNo = txtHouseNo.Text.Trim();
            if (!string.IsNullOrEmpty(txtCustomerTel.Text))
            {
                CurrentData.TempCustomerTel = txtCustomerTel.Text;
            }

            //外网截图
            if (string.IsNullOrEmpty(CurrentData.TempCustomerTel))
            {
                if (!string.IsNullOrEmpty(customerData.CustomerTelImgUrl))
                {
                    CurrentData.TempCustomerTel = customerData.CustomerTelImgUrl;
                }
            }

            customerData.CKey = txtKey.Text;
            customerData.HouseAddress = txtHouseAddress.Text;
            customerData.Remark = txtRemark.Text;

            // Reads the map coordinates by calling the page script getXY. Any exception, including
            // a null result, is swallowed and MapInfo keeps its previous value.
            if (Map_WebBrowser != null)
            {
                try
                {
                    CurrentData.MapInfo = Map_WebBrowser.Document.InvokeScript("getXY").ToString();
                }
                catch { }
            }

            CurrentData.School = cbSchoolList.Text;
            CurrentData.MiddleSchool = cbMiddleSchool.Text;
			
            //出租房的租赁方式是元/平/日
            if ((CurrentData.DataType == HouseDataType.Rent) && (CurrentData.SubType > HouseDataSubType.VillaHouse))
            {
                // IsResidence is reused here as the per-day flag, which overwrites the value taken
                // from cbResidence.
                CurrentData.IsResidence = cbRentUnit.SelectedIndex == 1;
                if (CurrentData.IsResidence)
                {
                    float price = CurrentData.Price * 30 * CurrentData.BuildArea;
                    CurrentData.Price = price;
                }

                if (cbRentUnit.SelectedIndex == 2)
                {
                    float price = CurrentData.Price * CurrentData.BuildArea;
                    CurrentData.Price = price;
                }
            }

            //别墅的不同字段的赋值
            if (CurrentData.SubType == HouseDataSubType.VillaHouse)
            {
                CurrentData.CheckCode = txtVillaCheckCode.Text.Trim();
                CurrentData.CheckCompany = txtVillaCheckCompany.Text.Trim();
                CurrentData.RentData.YjhTitle = txtVillaYjhTitle.Text.Trim();
            }
            else
            {
                CurrentData.CheckCode = txtCheckCode.Text.Trim();
                CurrentData.CheckCompany = txtCheckCompany.Text.Trim();
                CurrentData.RentData.YjhTitle = txtYjhTitle.Text.Trim();
            }

            CurrentData.TaxInfo = txtTaxInfo.Text;

            //扩展信息。不同分类下不同的字段
            GetDataExpandInfo();
            //增值信息
            CurrentData.FuWuJieShao = txtFuwujieshao.Text;
            CurrentData.XiaoQuPeiTao = txtXiaoqupeitao.Text;
            CurrentData.YeZhuXingTai = txtYezhuxintai.Text;

            #region 房源实勘数据
            // The survey info is linked to the record's current DbId and the logged-in user each
            // time the form is read.
            if (CurrentData.UintInfo == null)
            {
                CurrentData.UintInfo = new HouseUint();
            }
            CurrentData.UintInfo.HouseId = CurrentData.DbId;
            CurrentData.UintInfo.UserId = HouseGlobal.CurrentUser.UserId;

            if (CurrentData.SubType == HouseDataSubType.VillaHouse)
            {
                CurrentData.UintInfo.BuildingValue = txtVillaBuildNo.Text;
                CurrentData.UintInfo.BuildingType = cbVillaBuildType.Text;
                CurrentData.UintInfo.Unit = txtVillaUnitNo.Text;
                CurrentData.UintInfo.UnitType = cbVillaUnitType.Text;
                CurrentData.UintInfo.Housenumber = txtVillaHouseNo.Text;
            }
            else
            {
                CurrentData.UintInfo.BuildingValue = buildingvalue.Text;
                CurrentData.UintInfo.BuildingType = buildingtype.Text;
                CurrentData.UintInfo.Unit = unit.Text;
                CurrentData.UintInfo.UnitType = unittype.Text;
                CurrentData.UintInfo.Housenumber = housenumber.Text;
            }
            #endregion

            //是否自定义类型
            if (CurrentData.SubType > HouseDataSubType.OfficeHouse)
            {
                // For custom ("other") types, the building-type, structure and height fields are
                // reused to hold type-specific inputs such as floor type, ground use or
                // parking-space type.
                if (CurrentData.IsOtherHouse)
                {
                    CurrentData.HouseBuilderType = txtTransferP.Text;
                    
                    if (CurrentData.SubType == HouseDataSubType.FactoryHouse || CurrentData.SubType == HouseDataSubType.SoltHouse)
                    {
                        CurrentData.Jzjg = cbFloorType.Text;
                        CurrentData.JZWX = txtFloorHeight.Text;
                    }
                    else if (CurrentData.SubType == HouseDataSubType.StorageHouse)
                    {
                        CurrentData.Jzjg = cbGroundUseing.Text;
                        CurrentData.JZWX = cbGroundPov.Text;
                    }
                    else if (CurrentData.SubType == HouseDataSubType.CarHouse)
                    {
                        CurrentData.Jzjg = cbCarType.Text;
                    }
                }
                CurrentData.PropFee = txtManagerFee1.FloatValue;
                CurrentData.PropCompany = txtManagerName1.Text;
            }
            else if (CurrentData.SubType < HouseDataSubType.ShopHouse)
            {
                CurrentData.PropFee = txtPropFee.FloatValue;
                CurrentData.PropCompany = txtPropCompany.Text;
            }
        }

        /// <summary>
        /// 设置当前值
        /// </summary>
        /// <returns></returns>
        private bool SetCurrentHouseDataFromForm()
        {
            // GetCoutent is called before the checks below read curContent.
            GetCoutent();

            // The description error is attached to whichever editor exists, preferring htmlEditor1
            // over textEditor.
            Control txtControl = null;
            if (htmlEditor1 != null)
            {
                txtControl = htmlEditor1;
            }
            else
            {
                txtControl = textEditor;
            }

            Control[] ctlInput = new Control[] { txtProName, txtControl };
            
            foreach (Control c in ctlInput)
            {
                c.BackColor = Color.White;
            }

            // CheckBaseForm runs first, so its errors are shown before any title or description
            // error.
            if (!CheckBaseForm())
            {
                return false;
            }

            if (txtProName.Text.ToString().Trim().Length < 6)
            {
                ShowErrorEx("房源标题不能少于6个字", txtProName);
                return false;
            }

            if (string.IsNullOrEmpty(curContent))
            {
                ShowErrorEx("房源描述必填",txtControl);
                return false;
            }

            // The length is measured on the inner text, so markup in the description does not
            // count towards the 10-character minimum.
            if (HouseHelper.Instance.GetInnerText(curContent).Trim().Length < 10)
            {
                ShowErrorEx("房源描述不能少于10个字",txtControl);
                return false;
            }

            // When _houseImageList is null or holds images, this branch always returns. In that
            // case the rent-unit check further down is reached only when the list is present but
            // empty.
            if (_houseImageList == null || _houseImageList.Count > 0)
            {
                // With no image controls there are no titles to check, so the data is collected
                // and the save can go ahead.
                if (_houseImageControl == null)
                {
                    GetCurrentHouseData();
                    return true;
                }

                #region Image
                bool b = true;
                // Every image must have a title. The first one without a title is reported and the
                // loop stops.
                foreach (ImageControl c in _houseImageControl)
                {
                    if (string.IsNullOrEmpty(c.Text))
                    {
                        ShowError("请输入图片标题", c.Combox);
                        b = false;
                        break;
                    }
                }

                if (b && CheckImages())
                {
                    GetCurrentHouseData();
                    return true;
                }

                #endregion

                return false;
            }

            // Rentals with a house type index above 1 must pick a rent unit, because
            // GetCurrentHouseData uses it to convert the price.
            if (rbDataTypeRent.Checked&&cbHouseType.SelectedIndex > 1)
            {
                if (cbRentUnit.SelectedIndex == -1)
                {
                    ShowErrorEx("请选择租金单位", cbRentUnit);
                    return false;
                }
            }
            if (!CheckImages())
            {
                return false;
            }

            GetCurrentHouseData();
            return true;
        }

        /// <summary>
        /// 图片强制检查
        /// </summary>
        /// <returns></returns>
        private bool CheckImages()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// True once a save has started or completed. NetSaveCallback clears it on failure and sets
        /// it again when the server returns an id.
        /// </summary>
        public bool IsSave { get { return _isSave; } }

        #region 保存退出
        private void btnOK_Click(object sender, EventArgs e)
        {

            // Saving happens only after the validation path has also filled CurrentData.
            if (SetCurrentHouseDataFromForm())
            {
                SaveAndClose();
                return;
            }
        }

        /// <summary>
        /// Passing false disables every top-level control and shows pnlWaiting. Passing true
        /// reverses both, so the two calls must be paired around a network operation.
        /// </summary>
        private void SetControlStatus(bool vis)
        {
            foreach (Control c in this.Controls)
            {
                if (c == pnlWaiting)
                {
                    c.Visible = !vis;
                }
                else
                {
                    c.Enabled = vis;
                }
            }
        }

        /// <summary>
        /// Applies each control's pending rotation to the image files on disk. Images with Rotate
        /// of 0, or whose LocalImage file is missing, are left unchanged.
        /// </summary>
        private void RotateImage(List<ImageControl> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (ImageControl c in list)
                {
                    HouseImage img = (HouseImage)c.Tag;

                    if (c.Rotate > 0)
                    {
                        if (File.Exists(img.LocalImage))
                        {
                            Image image = null;

                            bool b = false;
                            // Each image may have a second file at LocalImage plus the extension
                            // suffix, and that file is rotated first when it exists.
                            string path = img.LocalImage + StringResource.ImageExtName;
                            if (File.Exists(path))
                            {
                                image = ImageDeal.GetImageFromFile(path);

                                if (image != null)
                                {
                                    image = HouseEditHelper.Rotate((Bitmap)image, c.Rotate);
                                    File.Delete(path);
                                    ImageDeal.SaveQuality(image, path, 90);
                                    image.Dispose();

                                    // If the second file is under the current city path and
                                    // watermarking is on, the watermarked result replaces
                                    // LocalImage. Setting b then stops the main file from being
                                    // rotated a second time below.
                                    if (path.StartsWith(CityManager.CurrentPath))
                                    {
                                        if (PostEnableSiteManage.Instance.IsWater)
                                        {
                                            b = true;
                                            image = ImageDeal.GetImageFromFile(path);
                                            Image bit = WaterSetting.Instance.DrawImage(image);

                                            File.Delete(img.LocalImage);
                                            ImageDeal.SaveQuality(bit, img.LocalImage, 80);
                                            bit.Dispose();
                                            image.Dispose();
                                        }
                                    }
                                }
                            }

                            // Without a watermark, the main file is rotated directly and the
                            // second file is deleted, even when it was just rotated above.
                            if (!b)
                            {
                                image = ImageDeal.GetImageFromFile(img.LocalImage);
                                if (image != null)
                                {
                                    File.Delete(path);
                                    image = HouseEditHelper.Rotate((Bitmap)image, c.Rotate);
                                    ImageDeal.SaveQuality(image, img.LocalImage, 90);
                                    image.Dispose();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finishes a validated save. Image titles and rotations must be applied before the image
        /// lists are attached to CurrentData and the record is sent or closed.
        /// </summary>
        private void SaveAndClose()
        {
            _isSave = true;

            if (_houseImageControl != null)
            {
                // Each control's Tag holds its HouseImage, so the typed title is copied back onto
                // the image object.
                foreach (ImageControl c in _houseImageControl)
                {
                    HouseImage img = (HouseImage)c.Tag;
                    img.Title = c.Text;
                }
            }

            //旋转
            RotateImage(_houseImageControl);
            RotateImage(_houseTypeImageControl);
            RotateImage(_houseAreaImageControl);

            string t = string.Empty;
            if (CurrentData != null)
            {
                t = CurrentData.CheckCompany;
            }
            // Registers the district and section names so they appear in later choices.
            CityManager.Instance.CheckSubArea(txtWymc.Text.Trim(), txtCommonName.Text.Trim());//若没有则合并
            DeleteImages(_houseImageList);//删除不用的图片文件
            DeleteImages(_houseTypeImageList);//删除不用的户型图文件
            DeleteImages(_houseAreaImageList);//删除不用的区位图文件

            CurrentData.Images = _houseImageList;
            CurrentData.HouseTypeImages = _houseTypeImageList;
            CurrentData.AreaImages = _houseAreaImageList;
            CurrentData.isMorePic = false;//先排除
            CurrentData.isMorePic = CurrentData.IsMorePic;//再重新计算是否多图

            // Only sales send a commission. An unparsable value gives 0, and a negative one falls
            // back to the default ServiceMoney. Rentals always send 0.
            float com=0;
            if (CurrentData.DataType == HouseDataType.Sell)
            {
                float.TryParse(txtCommission.Text, out com);
                if (com < 0)
                {
                    com = PostEnableSiteManage.Instance.ServiceMoney;
                }
            }
            
            PostEnableSiteManage.Instance.UpdateWymc(CurrentData.Wymc, CurrentData.CommName, t.Trim(),com,cbHeating.SelectedIndex>0);

            // In network mode the form stays open with its controls disabled, and NetSaveCallback
            // decides whether it closes.
            if (HouseGlobal.CurrentUser.SaveModel == HouseSaveMode.Net)
            {
                _isSave = true;

                SetControlStatus(false);
                CouldHelper.SaveHouseData(CurrentData, NetSaveCallback);
                return;
            }
            else
            {
                // The local house-number counter advances only when the number was generated by
                // this form.
                if (_isUpdateNo)
                {
                    PostEnableSiteManage.Instance.UpdateHouseNo();//更新房源自定义编号序号
                }

                this.Close();
            }
        }

        /// <summary>
        /// 删除多余的文件
        /// </summary>
        /// <param name="imgs"></param>
        private void DeleteImages(List<HouseImage> imgs)
        {
            // Looks up each image by file name in dictImageDelPath. Any matching paths are
            // deleted, with errors ignored, and the entry is removed so a later call does not try
            // again.
            if (imgs != null && imgs.Count > 0)
            {
                foreach (HouseImage img in imgs)
                {
                    string fileName = Path.GetFileName(img.LocalImage);
                    DelImageArgs va = null;
                    if (dictImageDelPath.TryGetValue(fileName, out va))
                    {
                        if (File.Exists(va.Img1))
                        {
                            try
                            {
                                File.Delete(va.Img1);
                            }
                            catch { }
                        }
                        if (!string.IsNullOrEmpty(va.Img2) && File.Exists(va.Img2))
                        {
                            try
                            {
                                File.Delete(va.Img2);
                            }
                            catch { }
                        }
                        dictImageDelPath.Remove(fileName);
                    }
                }
            }
        }
        #endregion

        #region 网络操作
        /// <summary>
        /// Re-enables the form after a network load. BaseLoadInfo runs even when no record came
        /// back.
        /// </summary>
        private void NetGetCallback(HouseData d)
        {
            SetControlStatus(true);

            if (d != null)
            {
                BindHouseData(d);
            }

            BaseLoadInfo();
        }

        /// <summary>
        /// _isSave is cleared first, so it ends up true only when the server returns a positive id.
        /// </summary>
        private void NetSaveCallback(bool ret, object obj)
        {
            _isSave = false;
            SetControlStatus(true);

            if (ret)
            {
                HouseSaveResponse rs = obj as HouseSaveResponse;
                // A non-positive id is treated as the account's house limit being reached, and the
                // deleted-house manager is opened so the user can clear space before trying again.
                if (rs.Id > 0)
                {
                    _isSave = true;
                    CurrentData.DbId = rs.Id;
                    this.Close();
                }
                else 
                { 
                    ShowErrorEx("房源已达上限，请删除部分房源，点[房源管理]-[回收站]，清空回收站", btnOK);
                    using (HouseClientHelper.Ui.DelHouseManage h = new HouseClientHelper.Ui.DelHouseManage())
                    {
                        h.Initial(this, null);
                        h.Icon = this.Icon;
                        h.ShowDialog();
                    }
                
                }
            }
            else
            {
                // The message depends on CouldHelper.IsSaveError: one suggests switching to local
                // storage, the other asks the user to contact an administrator.
                if (CouldHelper.IsSaveError)
                {
                    ShowErrorEx("您的网络不稳定，建议您切换为本地存储，等网络良好时再换为网络存储", btnOK);
                }
                else
                {
                    ShowErrorEx("保存失败，请联系管理员。", btnOK);
                }
            }
        }
        #endregion

        #region 物业性质(住宅，商铺，写字楼...)
        /// <summary>
        /// Sets up the form for a sale: the rent group is disabled, the price label and unit change
        /// to sale price in 万, and the fee group is shown.
        /// </summary>
        private void rbDataTypeSell_CheckedChanged(object sender, EventArgs e)
        {
            // The new-house checkbox is offered only for subtypes before ShopHouse.
            if (cbHouseType.SelectedIndex < (int)HouseDataSubType.ShopHouse)
            {
                cbNewHouse.Visible = true;
            }
            else
            {
                cbNewHouse.Visible = false;
            }

            gbRent.Enabled = false;
            label7.Text = "售价：";
            label12.Text = "万";

            cbResidence.Visible = true; //是否住宅


            // Indexes below 4, and index 8, use the certificate-area label together with the
            // usable-area field. Other types build the label from the subtype's name.
            if (cbHouseType.SelectedIndex < 4 
                || cbHouseType.SelectedIndex == 8)
            {
                label2.Text = "产证面积：";
                label34.Visible = true;
                txtUseArea.Visible = true;
            }
            else
            {
                HouseData h = new HouseData();
                h.SubType = (HouseDataSubType)this.cbHouseType.SelectedIndex;
                label2.Text = h.SubTypeName + "面积：";
            }

            // A sale's generated number is "ES" followed by the next house number. The rent
            // handler uses "CZ".
            if (_isUpdateNo)
            {
                txtUserDefine.Text = "ES" + PostEnableSiteManage.Instance.HouseNo;
            }

            gbFee.Visible = true;
            gbFee.Enabled = true;

            SetDayPrice();
        }

        // 租金单位：1
        private void SetDayPrice()
        {
            pnlDayPrice.Visible = false;
            if (cbHouseType.SelectedIndex > (int)HouseDataSubType.VillaHouse 
                && rbDataTypeRent.Checked)
            {
                // The original positions are recorded only the first time, using 0 to mean not yet
                // saved, so repeated calls do not record the already moved positions.
                if (priceTextLeft == 0)
                {
                    priceTextLeft = label2.Left;
                    priceInputLeft = txtbuildArea.Left;
                }
                label2.Left = label34.Left;
                txtbuildArea.Left = txtUseArea.Left;

                label34.Visible = false;
                txtUseArea.Visible = false;

                cbRentUnit.Visible = true;
            }
            else
            {
                // The positions are restored only if they were saved earlier, which means the
                // controls were moved at least once.
                if (priceInputLeft > 0)
                {
                    label2.Left = priceTextLeft;
                    txtbuildArea.Left = priceInputLeft;

                    label34.Visible = true;
                    txtUseArea.Visible = true;
                }
                cbRentUnit.Visible = false;
            }
        }

        private void SetHouseAreaSize()
        {
        }

        /// <summary>
        /// Sets up the form for a rental: the rent group is enabled, the price is shown as 元/月, the
        /// residence box and fee group are hidden, and the area label becomes rental area.
        /// </summary>
        private void rbDataTypeRent_CheckedChanged(object sender, EventArgs e)
        {
            cbNewHouse.Visible = false;
            this.gbRent.Enabled = true;

            cbResidence.Visible = false; //是否住宅
            label7.Text = "租金：";
            label12.Text = "元/月";

            if (_isUpdateNo)
            {
                txtUserDefine.Text = "CZ" + PostEnableSiteManage.Instance.HouseNo;
            }

            SetHouseAreaSize();
            label2.Text = "出租面积：";

            gbFee.Visible = false;

            SetDayPrice();
        }
        #endregion

        #region 按物业类型分类的不同阀

        private void SetOtherTypeDisplay()
        {

        }

        //获取不同类型的扩展数据
        private void GetDataExpandInfo()
        {
            // Writes the fields specific to villa, shop or office records. Any other subtype adds
            // nothing here.
            if (CurrentData.SubType == HouseDataSubType.VillaHouse)
            {
                VillaData vd = CurrentData.VillaData;
                vd.BuildeType = cbVillaBuildingType.Text;
                vd.RoomType = cbVillaStructure.Text;
                CurrentData.HouseOri = cbVillaforward.Text; // mended: the villa page's 朝向 (BindHouseData fills cbVillaforward) was read from cboHouseOri
                vd.GardenSize = txtVillaGarden.FloatValue;

                // The basement size is kept only when the first basement radio button is checked.
                // Otherwise it is stored as 0.
                if (rbVilla_baseArea1.Checked)
                {
                    vd.BasementSize = txtVillaBaseArea.FloatValue;
                }
                else
                {
                    vd.BasementSize = 0;
                }
                
                vd.CarStoreCount = txtVillaNumber.Value;
                CurrentData.Jzjg = cbVillaJzjg.Text;
                vd.CarParkingPlace = txtVillaCarCount.Value;
                CurrentData.FitmentType = cbVillaFitment.Text;

                SetListValue(vd.HaveList, rbVillaHaveList);

            }
            else if (CurrentData.SubType == HouseDataSubType.ShopHouse)
            {
                ShopData sd = CurrentData.ShopData;
                sd.Type = cbShopBuildType.Text;
                sd.ShopType = cbShopType.Text;
                CurrentData.PropFee = txtShopSrvFee.FloatValue;
                CurrentData.PropCompany = txtShopSrvCompany.Text;

                CurrentData.FitmentType = cbShopFitment.Text;

                // Selection index 0 of the split combo means the unit can be divided.
                CurrentData.IsDivisi = cbShopIsSplit.SelectedIndex == 0;
                SetListValue(sd.BaseService, rbShopHaveList);
                SetListValue(sd.AimOperastion, rbShopAimOperastion);
                sd.TransferPrcie = txtTransferPrice.FloatValue;
                sd.Hitsory = txtShopHistory.Text;

                // The restriction value is a sum of flags: restaurant adds 1 and sewer adds 2, so
                // both checked gives 3.
                sd.Restrict = 0;

                sd.Restrict += chkShopRestaurant.Checked ? 1 : 0;
                sd.Restrict += chkShopSewer.Checked ? 2 : 0;
                sd.RestrictOther = txtShopOther.Text;

                // If none of the three state radios is checked, State keeps its previous value.
                if (rbShopNew.Checked)
                {
                    sd.State = "新铺";
                }
                else if (rbShopEmpty.Checked)
                {
                    sd.State = "空铺";
                }
                else if (rbShopRuning.Checked)
                {
                    sd.State = "营业中";
                }

                sd.Width = txtShopWidth.FloatValue;
                sd.Height = txtShopHeight.FloatValue;
                sd.Deep = txtShopDeep.FloatValue;
                sd.RentalIncome = txtRentalIncome.FloatValue;

                sd.ShopIndustry = cbShopIndustry.Text;
                sd.ShopIndustry1 = cbShopIndustry1.Text;

            }
            else if (CurrentData.SubType == HouseDataSubType.OfficeHouse)
            {
                OfficeData od = CurrentData.OfficeData;

                CurrentData.IsDivisi = cbOfficeIsSplit.SelectedIndex == 0;

                CurrentData.PropFee = txtOffceSrvFee.FloatValue;
                CurrentData.PropCompany = txtOfficeSrvCompany.Text;

                od.Type = cbOfficeType.Text;
                CurrentData.FitmentType = cbOfficeFitment.Text;
                od.PropertyGrade = cbOfficeLevel.Text;


                SetListValue(od.BaseService, rbOfficeHaveList);
            }
        }
        /// <summary>
        /// Replaces the list's contents with the texts of the checked boxes, in box order. The list
        /// passed in must not be null.
        /// </summary>
        private void SetListValue(List<string> list, List<CheckBox> cbList)
        {
            list.Clear();

            foreach (CheckBox c in cbList)
            {
                if (c.Checked)
                {
                    list.Add(c.Text);
                }
            }
        }

        #endregion

        private void cbHaveAll_CheckedChanged(object sender, EventArgs e)
        {
            SetHaveList(rbHaveList, this.cbRentSelAll);
        }

        /// <summary>
        /// Sets every box to the state of the select-all box and switches its caption between "反选"
        /// and "全选".
        /// </summary>
        private void SetHaveList(List<CheckBox> list, CheckBox select)
        {
            foreach (CheckBox c in list)
            {
                c.Checked = select.Checked;
            }

            if (select.Checked)
            {
                select.Text = "反选";
            }
            else
            {
                select.Text = "全选";
            }
        }

        #region 模板帮助

        /// <summary>
        /// 选择模板返回
        /// </summary>
        /// <param name="s"></param>
        public void SelectTemplateHandler(string s, TemplateType tt)
        {
            // Title templates replace the title text. Any other template reloads the editor and
            // replaces the description.
            if (tt == TemplateType.标题 || tt == TemplateType.标题_handle)
            {
                txtProName.Text = s;
            }
            else
            {
                ReloadHtmlEditor();
                if (PostEnableSiteManage.Instance.EditModel)
                {
                    // In this editor mode the template is reduced to its inner text before it is
                    // inserted.
                    s = HouseHelper.Instance.GetInnerText(s);
                }

                // Two fixed phrases are removed from the template text. The longer one is removed
                // first so that the shorter phrase inside it does not leave the remainder behind.
                SetContent(s.Replace("链家地产", "").Replace("链家", ""));
            }
        }

        private void But_TitleHelper_Click(object sender, EventArgs e)
        {
            // Only subtypes before FactoryHouse are supported. CheckBaseForm must pass first,
            // because it fills the CurrentData passed to the template dialog.
            if (cbHouseType.SelectedIndex < (int)HouseDataSubType.FactoryHouse)
            {
                if (CheckBaseForm())
                {
                    // Rentals get the plain title template type, and any other data type gets the
                    // handle variant.
                    using (TemplateForm frm = new TemplateForm(CurrentData, CurrentData.DataType == HouseDataType.Rent ? TemplateType.标题 : TemplateType.标题_handle))
                    {
                        frm.Icon = this.Icon;
                        frm.Text = "帮我写标题";
                        frm.SelectHandler = new SelectHandler(SelectTemplateHandler);
                        frm.ShowDialog();
                        return;
                    }
                }
            }
            else
            {
                ShowError("该分类暂不支持此功能", But_TitleHelper);
            }
        }
        #endregion
    }


}
