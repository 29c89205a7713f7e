/*
 * Loads one HouseData record into the edit form and manages its three image strips: house photos,
 * layout images and area images. BindHouseData first rewrites image URLs in the content and may
 * swap in the locally stored copy of the record. It then fills the controls by data type and
 * subtype, with _isValueChange held false for most of the filling. Each image button opens a file
 * dialog, saves the chosen folder to a text file and puts the chosen names in the shared
 * selectFileList. BuilderImages then loads, repairs or shrinks those files and appends
 * ImageControl entries to a panel, with a matching list of controls and a matching list of
 * HouseImage objects. DeleteImage removes an entry from its panel and lists and lays the rest out
 * again.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using HouseClient.UI.Controls;
using HouseCommon;
using Melrovik.Client.AutoUpdater;
using ImageControl = HouseClient.UI.Controls.ImageControl;
using Timer = System.Windows.Forms.Timer;

namespace HouseClient
{
    public partial class HouseEdit : BaseForm
    {
        /// <summary>
        /// Fills every form control from data, branching on rent versus other data types and on
        /// SubType (villa, store, office or the later subtypes), and keeps CurrentData as the
        /// record later edits and image deletions work on.
        /// </summary>
        public void BindHouseData(HouseData data)
        {
            // The flag is cleared while controls are filled and set true again near the end, so
            // most assignments here run with it false.
            this._isValueChange = false;
            this.lbOpenPicFolder.Visible = true;
            this.btnOpenVideoDialog.Visible = true;
            this.button_OpenVideo.Visible = true;
            // The type the record had on entry is kept in _oldType, apart from any later change
            // made through the form.
            this._oldType = data.DataType;
            this.CurrentData = data;
            if (!string.IsNullOrEmpty(CurrentData.Content))
            {
                // Image links in the HTML content written with an about: scheme or with no scheme
                // are rewritten to http before the content is shown, matching case-insensitively
                // on the text after the opening quote.
                CurrentData.Content =
                    System.Text.RegularExpressions.Regex.Replace(CurrentData.Content, "\"about://img.", "\"http://img.",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                CurrentData.Content =
                    System.Text.RegularExpressions.Regex.Replace(CurrentData.Content, "\"//img.58", "\"http://img.58",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }

            // In the Mine save mode the copy in the local database replaces the passed record, but
            // only when both UpdateTime values give the same text under format; a local copy with
            // a different time is ignored.
            if (HouseGlobal.CurrentUser.SaveModel == HouseSaveMode.Mine)
            {
                var dbData = HouseDbHelper.GetHouseData(CurrentData.DbId);
                if (dbData != null && dbData.UpdateTime.ToString(format) == CurrentData.UpdateTime.ToString(format))
                {
                    CurrentData = dbData;
                    // data is reassigned too, so every later read through data or CurrentData sees
                    // the same record.
                    data = dbData;
                }
            }

            // houseImageList is read here and not used again in this method.
            List<HouseImage> houseImageList = data.AllImages;
            cbHouseType.SelectedIndex = (int) data.SubType;
            // rbSellList is ticked from RentData.HouseHave for every data type, not only for
            // rentals.
            SelectCheckList(rbSellList, CurrentData.RentData.HouseHave);
            if (data.DataType == HouseDataType.ZuFang)
            {
                if (string.IsNullOrEmpty(CurrentData.UserDefineCode))
                {
                    // A rental with no user-defined code marks the number for update through
                    // _isUpdateNo.
                    this._isUpdateNo = true;
                }
                rbDataTypeRent.Checked = true;

                SelectCheckList(rbHaveList, CurrentData.RentData.HouseHave);
                if (CurrentData.RentData.Payment != null)
                {
                    txtDepositNum.Text = CurrentData.RentData.Payment.DepositNum.ToString();
                    txtPayNum.Text = CurrentData.RentData.Payment.PayNum.ToString();
                }

                if (CurrentData.RentData.RentType == RentType.Single)
                {
                    rbRentModeAll.Checked = false;
                    rbRentModeSingle.Checked = true;
                }
                else
                {
                    // The click handler is called directly, with null event args, so the
                    // whole-rent mode gets the same control state as a user click would give it.
                    rbRentModeAll_Click(rbRentModeAll, null);
                }

                cbShareLimit.Text = CurrentData.RentData.Restrict;
                cbShareType.Text = CurrentData.RentData.Room;
            }
            else
            {
                // The commission box is filled from RentData.Orientation. A value under 0.5,
                // including text that reads as zero, is replaced by the site-wide ServiceMoney.
                txtCommission.Text = data.RentData.Orientation;
                if (txtCommission.FloatValue < 0.5)
                {
                    txtCommission.Text = PostEnableSiteManage.Instance.ServiceMoney.ToString();
                }
            }

            if (CurrentData.Images.Count > 0)
            {
                // GetRange over the whole list builds a new list that holds the same HouseImage
                // objects. Adding to the form lists therefore leaves CurrentData's lists
                // unchanged, but the objects themselves are shared.
                this._houseImageList = CurrentData.Images.GetRange(0, CurrentData.Images.Count);
            }

            if (CurrentData.HouseTypeImages.Count > 0)
            {
                this._houseTypeImageList = CurrentData.HouseTypeImages.GetRange(0, CurrentData.HouseTypeImages.Count);
            }

            if (CurrentData.AreaImages.Count > 0)
            {
                this._houseAreaImageList = CurrentData.AreaImages.GetRange(0, CurrentData.AreaImages.Count);
            }

            // BindImages runs after all three form lists are set. A list that CurrentData leaves
            // empty keeps whatever the field held before.
            BindImages();


            txtcommName.Text = data.AreaName;
            this.txtProName.Text = data.Title;
            // IsAllHeating takes priority over IsSelfHeating. When both are false, cbHeating keeps
            // its current selection.
            if (CurrentData.IsAllHeating)
            {
                cbHeating.SelectedIndex = 1;
            }
            else if (CurrentData.IsSelfHeating)
            {
                cbHeating.SelectedIndex = 2;
            }

            cbNewHouse.Checked = data.IsNewHouse;
            // The bits of HouseExtType are tested one by one: bit value 2 ticks cbIsDipost, 32
            // ticks cbNotAgentFee, and further down 256, 4, 16 and 64 drive other controls.
            cbIsDipost.Checked = (data.HouseExtType & 2) == 2;
            cbNotAgentFee.Checked = (data.HouseExtType & 32) == 32;
            this.txtHouseCode.Text = data.HouseCode;
            txtprice.Text = data.Price.ToString();
            // For rentals with a SubType ordered after Villa that are marked IsResidence, the
            // price box shows Price/30/BuildArea instead of Price. For example, Price 3000 and
            // BuildArea 50 give 3000/30/50 = 2.
            if (data.DataType == HouseDataType.ZuFang && data.SubType > HouseDataSubType.Villa)
            {
                if (CurrentData.IsResidence)
                {
                    var value = CurrentData.Price/30f/CurrentData.BuildArea;
                    txtprice.Text = value.ToString();
                }
            }

            // Any list selection is cleared before the age text is set, so the box shows the
            // stored age and not an earlier pick.
            this.txtHouseAge.SelectedIndex = -1;
            this.txtHouseAge.Text = data.HouseAge.ToString();
            this.txtbuildArea.Text = data.BuildArea.ToString();
            this.txtAddress.Text = data.Address;

            if (data.UseArea > 0)
            {
                txtUseArea.Text = data.UseArea.ToString();
            }

            this.txtroomNum.Text = data.HouseType.RoomCount.ToString();
            this.txthallNum.Text = data.HouseType.OfficeCount.ToString();
            this.txttoiletNum.Text = data.HouseType.ToiletCount.ToString();
            if (data.HouseType.BalconyCount > 0)
            {
                txtBalconyNum.Text = data.HouseType.BalconyCount.ToString();
            }

            if (data.HouseType.CookroomCount > 0)
            {
                txtCookroomNum.Text = data.HouseType.CookroomCount.ToString();
            }

            this.txtProFloor.Text = data.HouseFloor.ProFloor.ToString();
            txtFloorNum.Text = data.HouseFloor.FloorNum.ToString();
            if (data.FloorHeight > 0)
            {
            }

            this.txtCommonName.Text = data.CommName;
            // Each of these combos is matched by item text through SelectedCombox. A null or empty
            // stored value leaves the combo as it was.
            SelectedCombox(cboBuildType, data.HouseBuilderType);
            SelectedCombox(cboHouseOri, data.HouseOri);

            SelectedCombox(cbofitmentType, data.ShortFitmentType);
            SelectedCombox(cboPrivilege, data.Privilege);
            SelectedCombox(cbBuildType, data.BuildType);
            SelectedCombox(cboJyxz, data.Jyxz);
            SelectedCombox(cboIsRent, data.IsRent);
            SelectedCombox(cboJZWX, data.JZWX);
            SelectedCombox(txtWymc, data.Wymc);
            SelectedCombox(cbJzjg, data.Jzjg);

            // The QR picture is shown only when the upload file exists on this machine. The stored
            // path is still copied into qrCode below either way.
            if (File.Exists(data.QrCodeUploadPath))
                pbHouseQr.ImageLocation = data.QrCodeUploadPath;
            // mended: the stored video and QR stay chosen, else saving again writes the empty fields over them
            videoPath = data.VideoPath;
            qrCode = data.QrCodePath;

            cbResidence.Checked = data.IsResidence;

            // cbRentUnit is first set from IsResidence (index 1 when true, 0 when false). Bit 256
            // below can override it to index 2.
            cbRentUnit.SelectedIndex = data.IsResidence ? 1 : 0;
            cbIsOnlyHouse.SelectedIndex = data.IsOnlyHouse ? 1 : 0;
            if ((data.HouseExtType & 256) == 256)
            {
                // With bit 256 set, the price box switches to Price/BuildArea; for example, 6000
                // over 120 gives 50.
                var value = CurrentData.Price/CurrentData.BuildArea;
                this.txtprice.Text = value.ToString();
                cbRentUnit.SelectedIndex = 2;
            }

            if (data.HeatingCharge > 0)
            {
            }

            if (data.ServiceCharge > 0)
            {
            }

            if (!string.IsNullOrEmpty(data.Content))
            {
                // Content is passed to SetContent only when it is non-empty, so an empty record
                // leaves the editor's earlier content in place.
                SetContent(data.Content);
            }


            //住宅
            if (CurrentData.SubType < HouseDataSubType.Store)
            {
                txtPropFee.Text = CurrentData.PropFee.ToString();
                txtPropCompany.Text = CurrentData.PropCompany;
            }

            // Each subtype branch writes into its own set of controls. Villa, Store and Office get
            // their own data objects, and subtypes ordered after Office get only the manager fee
            // fields.
            if (CurrentData.SubType == HouseDataSubType.Villa)
            {
                VillaData villaData = CurrentData.VillaData;
                SelectedCombox(this.cbVillaBuildingType, villaData.BuildeType);
                SelectedCombox(this.cbVillaStructure, villaData.RoomType);
                SelectedCombox(this.cbVillaforward, CurrentData.HouseOri);
                SelectedCombox(this.cbVillaJzjg, data.Jzjg);
                // Each villa option is ticked only when its size or count is positive, while the
                // matching text box gets the number even when it is zero.
                if (villaData.GardenSize > 0)
                {
                    this.cbVillaGarden_1.Checked = true;
                }

                this.txtVillaBaseArea.Text = villaData.BasementSize.ToString();
                if (villaData.BasementSize > 0)
                {
                    this.rbVilla_baseArea1.Checked = true;
                }

                this.txtVillaGarden.Text = villaData.GardenSize.ToString();
                if (villaData.CarStoreCount > 0)
                {
                    this.rbVillaCar_1.Checked = true;
                }

                this.txtVillaNumber.Text = villaData.CarStoreCount.ToString();
                if (villaData.CarParkingPlace > 0)
                {
                    this.rbVillaHaveparking_1.Checked = true;
                }

                this.txtVillaCarCount.Text = villaData.CarParkingPlace.ToString();
                SelectedCombox(cbVillaFitment, CurrentData.ShortFitmentType);
                SelectCheckList(rbVillaHaveList, CurrentData.VillaData.HaveList);
            }
            else if (CurrentData.SubType == HouseDataSubType.Store)
            {
                ShopData shopData = CurrentData.ShopData;
                SelectedCombox(this.cbShopBuildType, shopData.Type);
                SelectedCombox(cbShopType, shopData.ShopType);
                this.txtShopSrvFee.Text = CurrentData.PropFee.ToString();
                this.txtShopSrvCompany.Text = CurrentData.PropCompany;
                SelectedCombox(cbShopFitment, CurrentData.ShortFitmentType);
                // IsDivisi true selects index 0 and false selects index 1, the same mapping the
                // office branch uses.
                cbShopIsSplit.SelectedIndex = CurrentData.IsDivisi ? 0 : 1;
                SelectCheckList(rbShopHaveList, shopData.BaseService);
                SelectCheckList(rbShopAimOperastion, shopData.AimOperastion);
                if (shopData.TransferPrcie > 0)
                {
                    this.txtTransferPrice.Text = shopData.TransferPrcie.ToString();
                }

                this.txtShopHistory.Text = shopData.Hitsory;
                // Restrict is cast to the ShopRestrict flags, and each flag is tested on its own,
                // so both boxes can be ticked at once.
                ShopRestrict shopRestrict = (ShopRestrict) shopData.Restrict;
                this.chkShopRestaurant.Checked = (shopRestrict & ShopRestrict.Restaurant) == ShopRestrict.Restaurant;
                this.chkShopSewer.Checked = (shopRestrict & ShopRestrict.Sewerage) == ShopRestrict.Sewerage;
                this.txtShopOther.Text = shopData.RestrictOther;
                this.txtShopDeep.Text = shopData.Deep.ToString();
                this.txtShopHeight.Text = shopData.Height.ToString();
                this.txtShopWidth.Text = shopData.Width.ToString();
                // The shop state must equal one of the three literal strings exactly. Any other
                // value leaves all three radio buttons untouched.
                if (shopData.State == "新铺")
                {
                    this.rbShopNew.Checked = true;
                }
                else if (shopData.State == "空铺")
                {
                    this.rbShopEmpty.Checked = true;
                }
                else if (shopData.State == "营业中")
                {
                    this.rbShopRuning.Checked = true;
                }

                this.cbShopIndustry.Text = shopData.ShopIndustry;
                cbShopIndustry1.Text = shopData.ShopIndustry1;
                this.txtRentalIncome.Text = shopData.RentalIncome.ToString();
            }
            else if (CurrentData.SubType == HouseDataSubType.Office)
            {
                OfficeData officeData = CurrentData.OfficeData;
                this.cbOfficeIsSplit.SelectedIndex = CurrentData.IsDivisi ? 0 : 1;
                this.txtOffceSrvFee.Text = CurrentData.PropFee.ToString();
                this.txtOfficeSrvCompany.Text = CurrentData.PropCompany;
                SelectedCombox(cbOfficeType, officeData.Type);
                SelectedCombox(cbOfficeFitment, CurrentData.ShortFitmentType);
                SelectedCombox(cbOfficeLevel, officeData.PropertyGrade);
                SelectCheckList(rbOfficeHaveList, officeData.BaseService);
            }
            else if (CurrentData.SubType > HouseDataSubType.Office)
            {
                this.txtManagerFee1.Text = CurrentData.PropFee.ToString();
                this.txtManagerName1.Text = CurrentData.PropCompany;
            }

            this.txtUserDefine.Text = CurrentData.UserDefineCode;
            CustomerData customerData = CurrentData.CustomerData;
            this.txtCustomer.Text = customerData.Customer;
            this.txtCustomerTel.Text = customerData.CustomerTel;
            this.txtKey.Text = customerData.CKey;
            this.txtBuildingNo.Text = customerData.BuildingNo;
            this.txtUnit.Text = customerData.HouseUnit;
            this.txtHouseNo.Text = customerData.HouseNo;
            this.txtHouseAddress.Text = customerData.HouseAddress;
            this.txtRemark.Text = customerData.Remark;
            this.txtYjhTitle.Text = CurrentData.RentData.YjhTitle;
            this.txtCheckCode.Text = CurrentData.CheckCode;
            this.txtCheckCompany.Text = this.CurrentData.CheckCompany;
            this.txtTaxInfo.Text = this.CurrentData.TaxInfo;
            this.txtVillaYjhTitle.Text = CurrentData.RentData.YjhTitle;
            this.txtVillaCheckCode.Text = CurrentData.CheckCode;
            this.txtVillaCheckCompany.Text = this.CurrentData.CheckCompany;
            // When the customer name from CustomerData is empty, the temporary name from the page
            // is used instead.
            if (
                string.IsNullOrEmpty(this.txtCustomer.Text))
            {
                this.txtCustomer.Text = CurrentData.TempCustomerName;
            }

            if (string.IsNullOrEmpty(this.txtCustomerTel.Text))
            {
                if (!string.IsNullOrEmpty(CurrentData.TempCustomerTel))
                {
                    if (!CurrentData.TempCustomerTel.StartsWith("http://"))
                    {
                        this.txtCustomerTel.Text = CurrentData.TempCustomerTel;
                    }
                }
            }


            // The unit details fill both the general fields and the villa fields, so either panel
            // shows them whatever the subtype.
            if (CurrentData.UintInfo != null)
            {
                this.buildingvalue.Text = CurrentData.UintInfo.BuildingValue;
                this.buildingtype.Text = CurrentData.UintInfo.BuildingType;
                this.unit.Text = CurrentData.UintInfo.Unit;
                this.unittype.Text = CurrentData.UintInfo.UnitType;
                this.housenumber.Text = CurrentData.UintInfo.Housenumber;

                this.txtVillaBuildNo.Text = CurrentData.UintInfo.BuildingValue;
                this.cbVillaBuildType.Text = CurrentData.UintInfo.BuildingType;
                this.txtVillaUnitNo.Text = CurrentData.UintInfo.Unit;
                this.cbVillaUnitType.Text = CurrentData.UintInfo.UnitType;
                this.txtVillaHouseNo.Text = CurrentData.UintInfo.Housenumber;
            }

            // The phone picture has three sources, tried in this order: stored bytes first, then
            // CustomerTelImgUrl, then a TempCustomerTel that is an http link. With none of these,
            // the picture box is hidden.
            if (CurrentData.CustomerData.CustomerTelImgBytes != null &&
                CurrentData.CustomerData.CustomerTelImgBytes.Length > 0)
            {
                try
                {
                    // The picture is copied, as an image read from a stream needs the stream as long
                    // as it lives.
                    using (var ms = new MemoryStream(CurrentData.CustomerData.CustomerTelImgBytes))
                    using (var source = System.Drawing.Image.FromStream(ms))
                    {
                        var image = new System.Drawing.Bitmap(source);
                        this.picBox_FromPageTelUrl.Visible = true;
                        this.picBox_FromPageTelUrl.Image = image;
                    }
                }
                catch (Exception ex)
                {
                    // On a decode failure the byte count is logged and the picture box is left as
                    // it was.
                    LogManager.Error("set CustomerTelImgBytes error,CustomerTelImgBytes.Length:" + CurrentData.CustomerData.CustomerTelImgBytes.Length, ex);
                }

            }
            else
            {
                if (string.IsNullOrEmpty(customerData.CustomerTelImgUrl))
                {
                    if (!string.IsNullOrEmpty(CurrentData.TempCustomerTel) && CurrentData.TempCustomerTel.StartsWith("http://"))
                    {
                        this.picBox_FromPageTelUrl.Visible = true;
                        this.picBox_FromPageTelUrl.ImageLocation = CurrentData.TempCustomerTel;
                    }
                    else
                    {
                        this.picBox_FromPageTelUrl.Visible = false;
                    }
                }
                else
                {
                    this.picBox_FromPageTelUrl.Visible = true;
                    this.picBox_FromPageTelUrl.ImageLocation = customerData.CustomerTelImgUrl;
                }
            }

            // The source-page link is shown only when the record has a CurrentUrl.
            if (string.IsNullOrEmpty(CurrentData.CurrentUrl))
            {
                linkLabel_FromPageUrl.Visible = false;
            }
            else
            {
                linkLabel_FromPageUrl.Visible = true;
            }

            cbOtherAgent.Checked = CurrentData.IsOtherAgent;
            cbHaveKey.Checked = CurrentData.IsHaveKey;

            // Bit 4 is checked before bit 16. With both set, index 1 is chosen; with neither,
            // index 0.
            if ((CurrentData.HouseExtType & 4) == 4)
            {
                cboPrivilegeYear.SelectedIndex = 1;
            }else if ((CurrentData.HouseExtType & 16) == 16){
                cboPrivilegeYear.SelectedIndex = 2;
            }
            else
            {
                cboPrivilegeYear.SelectedIndex = 0;
            }
            // Bit 64 only ever ticks cbYangHouse here. It is never unticked, so an earlier tick
            // stays.
            if ((CurrentData.HouseExtType & 64) == 64)
            {
                cbYangHouse.Checked = true;
            }

            // The year boxes, the fee rebuild and the fields after them are set with
            // _isValueChange already true, unlike the fields above.
            this._isValueChange = true;


            // The two year flags combine like this. IsOverFiveYear false clears both boxes.
            // IsOverFiveYear true ticks only the two-year box. OverFiveYear true then ticks both
            // boxes, even when IsOverFiveYear is false.
            if (!data.IsOverFiveYear)
            {
                cbYearTwo.Checked = false;
                cbYearFive.Checked = false;
            }
            else
            {
                cbYearTwo.Checked = true;
            }
            if (data.OverFiveYear)
            {
                cbYearTwo.Checked = true;
                cbYearFive.Checked = true;
            }
            // ReBuilderFeeInfo runs after the year boxes are set, so it sees their final state.
            ReBuilderFeeInfo();
            cbSchoolList.Text = data.School;
            cbMiddleSchool.Text = data.MiddleSchool;
            SetTags(CurrentData.Traffic, this.lbTags, 4);
            SetTags(CurrentData.RDQY, this.lbAreaTags, 3);
            // For records marked IsOtherHouse, the generic string fields hold subtype values.
            // HouseBuilderType is read as a transfer price and shown only when it parses above
            // zero. Jzjg and JZWX carry floor type and height, land use and a second land value,
            // or the car park type.
            if (CurrentData.IsOtherHouse)
            {
                var value = 0f;
                // TryParse sets value to 0 on failure, so text that does not parse fails the check
                // below and the box is not filled.
                float.TryParse(CurrentData.HouseBuilderType,out value);
                if (value > 0f)
                {
                    txtTransferP.Text = value.ToString();
                }
                if (CurrentData.SubType == HouseDataSubType.Factory || CurrentData.SubType == HouseDataSubType.Warehouse)
                {
                    this.cbFloorType.Text = CurrentData.Jzjg;
                    if (float.TryParse(CurrentData.JZWX, out value))
                    {
                        this.txtFloorHeight.Text = value.ToString();
                    }
                }else if (CurrentData.SubType == HouseDataSubType.Land)
                {
                    this.cbGroundUseing.Text = CurrentData.Jzjg;
                    this.cbGroundPov.Text = CurrentData.JZWX;
                }else if (CurrentData.SubType == HouseDataSubType.CarPark)
                {
                    this.cbCarType.Text = CurrentData.Jzjg;
                }
            }
            // These three texts overwrite their boxes only when non-empty, so an empty value keeps
            // what the box already held.
            if (!string.IsNullOrEmpty(this.CurrentData.XiaoQuPeiTao))
            {
                this.txtXiaoqupeitao.Text = CurrentData.XiaoQuPeiTao;
            }
            if (!string.IsNullOrEmpty(this.CurrentData.YeZhuXingTai))
            {
                this.txtYezhuxintai.Text = CurrentData.YeZhuXingTai;
            }
            if (!string.IsNullOrEmpty(this.CurrentData.FuWuJieShao))
            {
                this.txtFuwujieshao.Text = CurrentData.FuWuJieShao;
            }

            // A non-empty TaxValue replaces the TaxInfo text written into the same box earlier.
            if (!string.IsNullOrEmpty(this.CurrentData.TaxValue))
            {
                this.txtTaxInfo.Text = CurrentData.TaxValue;
            }
        }
        /// <summary>
        /// Only the OK button is hidden. Every input stays editable, but the form can no longer be
        /// confirmed through that button.
        /// </summary>
        public void SetReadonly()
        {
            btnOK.Visible = false;
        }
        /// <summary>
        /// Removes the first selected item only when the key is Delete and the user confirms. The
        /// item's Tag must be the HouseImage held in houseImages, or only the list view row is
        /// removed.
        /// </summary>
        private void DeleteSelectedImage(ListView lvControl, List<HouseImage> houseImages, KeyEventArgs e)
        {
            if (lvControl.SelectedItems.Count > 0)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (ShowConfirm(StringDeleteImage) == DialogResult.Yes)
                    {
                        var item = lvControl.SelectedItems[0];
                        HouseImage houseImage = item.Tag as HouseImage;
                        lvControl.Items.Remove(item);
                        houseImages.Remove(houseImage);
                        lvControl.SelectedItems.Clear();
                    }
                }
            }
        }
        private void SetPicture(ListView lv, PictureBox pb, TextBox txtImgPath)
        {
            // The old image is disposed before it is replaced, so each selection change frees the
            // previous file's bitmap.
            if (pb.Image != null)
            {
                pb.Image.Dispose();
            }
            if (lv.SelectedItems.Count > 0)
            {
                HouseImage image = lv.SelectedItems[0].Tag as HouseImage;
                // The preview and the path box both come from the HouseImage in the selected
                // item's Tag. With no selection, both are cleared.
                pb.Image = ImageDeal.GetImageFromFile(image.LocalImage);
                txtImgPath.Text = image.LocalImage;
            }
            else
            {
                txtImgPath.Clear();
                pb.Image = null;
            }
        }

        /// <summary>
        /// Selects the first item whose text equals value under CrawlHelper.EqualsString. Only if
        /// none does, it falls back to the first item whose text CrawlHelper.ContainsString
        /// matches. For example, with items A and AB and value A, the first pass picks index 0.
        /// With no match, a DropDown combo takes value as free text, while a DropDownList combo
        /// keeps its selection. A null or empty value changes nothing.
        /// </summary>
        private void SelectedCombox(ComboBox box, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                int selectedIndex = -1;
                int j = 0;
                foreach (object t in box.Items)
                {
                    if (CrawlHelper.EqualsString(t.ToString(), value))
                    {
                        selectedIndex = j;
                        break;
                    }
                    j++;
                }
                if (selectedIndex < 0)
                {
                    j = 0;
                    foreach (object t in box.Items)
                    {
                        if (CrawlHelper.ContainsString(t.ToString(), value))
                        {
                            selectedIndex = j;
                            break;
                        }
                        j++;
                    }
                }
                if (selectedIndex > -1)
                {
                    box.SelectedIndex = selectedIndex;
                }
                else
                {
                    if (box.DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        box.Text = value;
                    }
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Creates a blank record only when none is bound, so an existing CurrentData is never
        /// replaced.
        /// </summary>
        private void CreateEmptyHouse()
        {
            if (CurrentData == null)
            {
                CurrentData = new HouseData();
            }
        }


        /// <summary>
        /// 图片选择最后打开记录
        /// </summary>
        public static string DialogPath
        {
            get
            {
                // The file sits in the user folder and holds a single folder path as plain text.
                return Path.Combine(CityManager.UserPath, "dialog.txt");
            }
        }

        /// <summary>
        /// 打开的目录
        /// </summary>
        public static string OpenDialogPath
        {
            get
            {
                // When the record file is missing, the dialog starts in the user's Pictures
                // folder. The setter writes the file, replacing its whole content.
                if (File.Exists(DialogPath))
                {
                    return File.ReadAllText(DialogPath);
                }
                else
                    return Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            set { File.WriteAllText(DialogPath, value); }
        }


        /// <summary>
        /// Layout images allow at most 3, shown without titles and tagged None.
        /// </summary>
        private void btnFXTview_Click(object sender, EventArgs e)
        {
            using (var fileDialog = new OpenFileDialog())
            {
                fileDialog.InitialDirectory = OpenDialogPath;
                fileDialog.RestoreDirectory = true;
                fileDialog.Multiselect = true;
                fileDialog.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
                fileDialog.FilterIndex = 0;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // selectFileList must be set before BuilderImages runs, because BuilderImages
                    // reads the file names from that shared field, not from a parameter.
                    selectFileList = fileDialog.FileNames;
                    // The folder of FileName, the first chosen file, is saved for the next dialog.
                    OpenDialogPath = Path.GetDirectoryName(fileDialog.FileName);
                    // The image list and the control list are created on first use. BuilderImages
                    // adds to both and DeleteImage removes from both.
                    if (_houseTypeImageList == null)
                    {
                        this._houseTypeImageList = new List<HouseImage>();
                    }

                    if (_houseTypeImageControl == null)
                    {
                        this._houseTypeImageControl = new List<ImageControl>();
                    }

                    this.BuilderImages(3, _houseTypeImageList, _houseTypeImageControl, this.btnFXTview,
                        this.spHouseTypImage, false, HouseImageEnum.None);
                }
            }

        }

        /// <summary>
        /// Area images allow at most 8, shown without titles and tagged Area.
        /// </summary>
        private void btnAreaPic_Click(object sender, EventArgs e)
        {
            using (var fileDialog = new OpenFileDialog())
            {
                fileDialog.InitialDirectory = OpenDialogPath;
                fileDialog.Multiselect = true;
                fileDialog.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
                fileDialog.FilterIndex = 0;
                fileDialog.RestoreDirectory = true;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    OpenDialogPath = Path.GetDirectoryName(fileDialog.FileName);
                    if (_houseAreaImageList == null)
                    {
                        this._houseAreaImageList = new List<HouseImage>();
                    }

                    if (_houseAreaImageControl == null)
                    {
                        this._houseAreaImageControl = new List<ImageControl>();
                    }
                    selectFileList = fileDialog.FileNames;

                    this.BuilderImages(8, _houseAreaImageList, _houseAreaImageControl, this.btnAreaPic, this.spAraHouseType,
                        false, HouseImageEnum.Area);
                }
            }
        }

        /// <summary>
        /// House photos allow at most 15 and are the only strip shown with titles.
        /// </summary>
        private void btnHousePhoto_Click(object sender, EventArgs e)
        {
            using (var fileDialog = new OpenFileDialog())
            {
                fileDialog.InitialDirectory = OpenDialogPath;
                fileDialog.Multiselect = true;
                fileDialog.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
                fileDialog.FilterIndex = 0;
                fileDialog.RestoreDirectory = true;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    OpenDialogPath = Path.GetDirectoryName(fileDialog.FileName);
                    if (_houseImageList == null)
                    {
                        this._houseImageList = new List<HouseImage>();
                    }

                    if (_houseImageControl == null)
                    {
                        this._houseImageControl = new List<ImageControl>();
                    }

                    selectFileList = fileDialog.FileNames;
                    this.BuilderImages(15, _houseImageList, _houseImageControl, this.btnHousePhoto, this.spHouseImage, true,
                        HouseImageEnum.House);
                }
            }
        }
        /// <summary>
        /// selectCount is the number of free slots. The error is shown when there are none or when
        /// the selection would overflow, but with slots left the method still goes on and keeps the
        /// first images that load. For example, with a limit of 8, 6 images held and 4 chosen, 2
        /// slots are free: the error appears and the first two loadable files are added.
        /// </summary>
        private void BuilderImages(int maxCount, List<HouseImage> houseImageList, List<ImageControl> imageControlList,
            Control btn, ScrollPanel sp, bool isShowTitle, HouseImageEnum imgType)
        {
            int selectCount = maxCount - houseImageList.Count;
            if (selectCount == 0 || houseImageList.Count + selectFileList.Length > maxCount)
            {
                ShowError("最多选择 " + maxCount + " 张图片", btn);

            }

            if (selectCount == 0)
            {
                return;
            }

            List<HouseImage> newSelectImages = new List<HouseImage>(selectFileList.Length);
            int j = 0;
            // One uploader is built per call, and each upload below uses its own clone of it.
            var upLoader = new HttpClient();
            foreach (string image in selectFileList)
            {
                try
                {
                    
                    var img = ImageDeal.GetImageFromFile(image);
                    // A file that cannot be read as an image and is under 300000 bytes is sent to
                    // the ImageFilter handler on the user's server. ServerIps is indexed by
                    // ServerId minus one. A non-empty reply overwrites the chosen file on disk and
                    // is loaded again. Larger files, or an empty reply, make the file count as
                    // unloadable, and it is skipped.
                    if (img == null)
                    {
                        var bytes = System.IO.File.ReadAllBytes(image);
                        if (bytes.Length < 300000)
                        {
                            var httpClient = upLoader.Clone();
                            var url = HouseGlobal.ServerIps[HouseGlobal.CurrentUser.ServerId - 1];
                            var result = httpClient.UploadData(url + "/handler/ImageFilter.ashx", bytes);
                            if (result != null && result.Length > 0)
                            {
                                System.IO.File.WriteAllBytes(image, result);
                                img = ImageDeal.GetImageFromFile(image);
                            }
                        }
                    }

                    if (img != null)
                    {
                        var ajustWidth = 2600;
                        var adjustHeight = 2400;
                       
                        var houseImage = new HouseImage() { LocalImage = image, ImageType = imgType };
                        // Images wider than 2600 or taller than 2400 are scaled with ScaleCutEx
                        // and saved at quality 80 under a GUID name in the temp folder. The
                        // HouseImage then points at that copy, not at the chosen file.
                        if (img.Width > ajustWidth || img.Height > adjustHeight)
                        {
                            var newFilePath = Path.Combine(CityManager.CurrentPath, "temp");
                            var newFile = Path.Combine(newFilePath, Guid.NewGuid().ToString("N"));
                            var newImage = ImageDeal.ScaleCutEx(img, ajustWidth, adjustHeight);
                            ImageDeal.SaveQuality(newImage, newFile, 80);
                            newImage.Dispose();
                            houseImage.LocalImage = newFile;
                        }
                        img.Dispose();

                        newSelectImages.Add(houseImage);
                        j++;
                        // The loop stops once the free slots are filled. Files that fail to load
                        // do not count toward j.
                        if (j >= selectCount)
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogManager.Error("HouseAddImage", ex);
                }
            }

            // This caps the count at the number of images actually loaded, so the placement loop
            // never reads past newSelectImages.
            selectCount = newSelectImages.Count >= selectCount ? selectCount : newSelectImages.Count;
            var hImageStart = houseImageList.Count;
            // i counts slot positions after the existing images while k walks the new ones. Left
            // is i*(Width+10) minus the current scroll offset. For example, with 2 held images, a
            // width of 100 and no scroll, the first new control is placed at 220.
            for (int i = houseImageList.Count, k = 0; i < selectCount + hImageStart; i++, k++)
            {
                ImageControl imageControl = new ImageControl(isShowTitle, sp, newSelectImages[k], CurrentData, this);
                imageControl.PicPath = newSelectImages[k].LocalImage;
                imageControl.Left = i * (imageControl.Width + 10) - sp.HorizontalScroll.Value;
                imageControl.Tag = newSelectImages[k];
                imageControl.Edit = this;
                imageControl.Height = imageControl.CurHeight;
                // Every new control has DeleteImage as its delete handler, which finds the
                // control's strip again by searching the three control lists.
                imageControl.DeleteEvent = new EventHandler(this.DeleteImage);
                imageControlList.Add(imageControl);
                houseImageList.Add(newSelectImages[k]);
            }
        }

        /// <summary>
        /// Works out which strip owns the control by searching each control list in turn: house
        /// photos, then area images, then layout images. It removes the control from that panel and
        /// list, and removes its HouseImage from the form list and from the matching CurrentData
        /// list.
        /// </summary>
        private void DeleteImage(object sender, EventArgs e)
        {
            ImageControl control = (sender as ImageControl);
            List<ImageControl> courControl = null;
            var image = control.Tag as HouseImage;
            if (_houseImageControl != null && _houseImageControl.IndexOf(control) > -1)
            {
                this.spHouseImage.Controls.Remove(control);
                this._houseImageControl.Remove(control);
                courControl = _houseImageControl;
                _houseImageList.Remove(image);
                if (this.CurrentData != null)
                {
                    this.CurrentData.Images.Remove(image);
                }
            }
            else if (_houseAreaImageControl != null && _houseAreaImageControl.IndexOf(control) > -1)
            {
                this.spAraHouseType.Controls.Remove(control);
                this._houseAreaImageControl.Remove(control);
                courControl = _houseAreaImageControl;
                _houseAreaImageList.Remove(image);
                if (this.CurrentData != null)
                {
                    this.CurrentData.AreaImages.Remove(image);
                }
            }
            else if (_houseTypeImageControl != null && _houseTypeImageControl.IndexOf(control) > -1)
            {
                this.spHouseTypImage.Controls.Remove(control);
                this._houseTypeImageControl.Remove(control);
                courControl = _houseTypeImageControl;
                _houseTypeImageList.Remove(image);
                if (this.CurrentData != null)
                {
                    this.CurrentData.HouseTypeImages.Remove(image);
                }
            }
            // The control is disposed even when no list holds it. In that case courControl stays
            // null and nothing is laid out again.
            control.Dispose();

            // The remaining controls of the same strip are placed again from slot 0 with the same
            // spacing and scroll offset as BuilderImages, closing the gap left by the removed one.
            if (courControl != null)
            {
                int j = 0;
                foreach (ImageControl temp in courControl)
                {
                    temp.Left = j * (temp.Width + 10) - (temp.Parent as ScrollPanel).HorizontalScroll.Value;
                    j++;
                }
            }
        }
    }
}
