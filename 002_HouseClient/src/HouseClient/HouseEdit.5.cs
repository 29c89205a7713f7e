/*
 * Event handlers and helpers for the house-listing edit form. The house-type combo decides which
 * tab pages, panels and captions are shown. Changes to area and price rebuild a fee and tax
 * summary. In rent mode they also keep a per-day unit price in step with the monthly price, and
 * the flags `_isValueChange` and `isDayPriceChange` stop those two `TextChanged` handlers from
 * feeding each other endlessly. The map and follow-up tabs build their content the first time they
 * are selected. Listings can be pushed to a customer database through a dictionary of coded
 * fields, whose asynchronous callback returns to the UI thread through `Invoke`. Watermarking
 * rewrites the listing's image files on disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Web;
using System.Windows.Forms;
using HouseClient.FormTemplate;
using HouseClientHelper.Ui;
using HouseCommon;
using HouseClient.UI.Controls;


namespace HouseClient
{
    /// <summary>
    /// 房源编辑
    /// </summary>
    public partial class HouseEdit
    {
        #region ContentHelper

        /// <summary>
        /// Opens the writing-template dialog, but only for house-type indexes 0–3 and only once
        /// `CheckBaseForm` passes. The template kind follows `CurrentData.DataType`, and the chosen
        /// text comes back through `SelectTemplateHandler`.
        /// </summary>
        private void But_ContentHelper_Click(object sender, EventArgs e)
        {
            if (cbHouseType.SelectedIndex < 4)
            {
                if (CheckBaseForm())
                {
                    TemplateForm form = new TemplateForm(CurrentData, CurrentData.DataType == HouseDataType.Rent ? TemplateType.RentContent : TemplateType.SellContent);
                    form.Icon = this.Icon;
                    form.Text = "帮我写内容";
                    form.SelectHandler = SelectTemplateHandler;
                    form.ShowDialog();
                    // Mended: disposed once closed; under Mono a dialog left to the finalizer lays out
                    // its owner on the finalizer thread, which can crash the text drawing (libgdiplus).
                    form.Dispose();
                }
            }
            else
            {
                // Indexes 4 and above get an error tip anchored to the button instead of the
                // dialog.
                ShowError("该分类暂不支持此功能", But_ContentHelper);
            }
        }
        #endregion

        #region lbOnlineDraw_LinkClicked
        private void lbOnlineDraw_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HouseGlobal.OpenUrl(StringResource.ServerHost + "draw/index.aspx");
        }
        #endregion

        #region txtbuildArea_TextChanged

        /// <summary>
        /// Recomputes derived area fields and tax rates on every edit of the build area, then
        /// refreshes the day price.
        /// </summary>
        private void txtbuildArea_TextChanged(object sender, EventArgs e)
        {
            float num = 0;
            // Usable area defaults to build area minus 10, e.g. 100 gives 90. It is skipped at
            // index 8, whose captions ask for an expected area, and skipped when the text does not
            // parse, which leaves the old value in place.
            if (float.TryParse(txtbuildArea.Text.Trim(), out num) && cbHouseType.SelectedIndex != 8)
            {
                this.txtUseArea.Text = (num - 10).ToString();
            }
            // 营业税只在面积达到 builderSize 时显示
            this.txtSellCess.Visible = false;
            this.txtSellCessUnit.Visible = false;
            this.lbSellCess.Visible = false;
            // Rate bands use the area: below 90 gives 1 and 3; from 90 up to `builderSize` gives
            // 1.5 and 3; at or above `builderSize` gives 4 and 4. Only that last band shows the
            // business-tax inputs. For example, 95 with a larger `builderSize` gives 1.5/3.
            if (this.txtbuildArea.FloatValue < 90)
            {
                this.txtBargainRate1.Text = "1";
                this.txtBargainRate2.Text = "3";
            }
            else if (this.txtbuildArea.FloatValue < builderSize)
            {
                this.txtBargainRate1.Text = "1.5";
                this.txtBargainRate2.Text = "3";
            }
            else
            {
                this.txtBargainRate1.Text = "4";
                this.txtBargainRate2.Text = "4";
                this.txtSellCess.Visible = true;
                this.txtSellCessUnit.Visible = true;
                this.lbSellCess.Visible = true;
            }
            // Area feeds the rent day-price formula, so the day price must be recomputed here too.
            ReSetDayPrice();
        }

        #endregion

        //打开当前房源图片
        private void lbOpenPicFolder_LinkClicked(object sender, EventArgs e)
        {
            // Only saved listings (`DbId` > 0) have a folder, named after the id under the image
            // path. If the folder does not exist, nothing happens. Passing a folder path to
            // `Process.Start` opens it in the shell.
            if (CurrentData != null && CurrentData.DbId > 0)
            {
                string tempPath = System.IO.Path.Combine(HouseCommon.DBKey.Default.ImagePath, CurrentData.DbId.ToString());
                if (System.IO.Directory.Exists(tempPath))
                {
                    System.Diagnostics.Process.Start(tempPath);
                }
            }
        }

        #region rbRentModeAll_Click

        /// <summary>
        /// Shared click handler for the rent-mode radios. Share type and share limit are enabled
        /// only when the sender is the single-room radio. Any other sender, including a
        /// non-`RadioButton` that casts to null, disables both.
        /// </summary>
        private void rbRentModeAll_Click(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            cbShareType.Enabled = rbtn == rbRentModeSingle;
            cbShareLimit.Enabled = cbShareType.Enabled;
        }

        #endregion

        #region SetOtherRentView

        /// <summary>
        /// Enables every checkbox in `rbHaveList` and shows or hides the rent-mode radios and the
        /// share controls with their labels. The house-type handler passes true for indexes below 4
        /// or equal to 8.
        /// </summary>
        private void SetOtherRentView(bool isEnbaled)
        {
            foreach (CheckBox cbox in rbHaveList)
            {
                cbox.Enabled = isEnbaled;
            }
            this.rbRentModeAll.Visible = isEnbaled;
            this.rbRentModeSingle.Visible = isEnbaled;
            this.label45.Visible = isEnbaled;
            this.label47.Visible = isEnbaled;
            this.cbShareLimit.Visible = isEnbaled;
            this.label44.Visible = isEnbaled;
            this.cbShareType.Visible = isEnbaled;
        }

        #endregion

        #region cbHouseType_SelectedIndexChanged
        /// <summary>
        /// Rebuilds the tab strip and field visibility for the chosen house type, then reapplies
        /// the sell or rent layout and the day price. The previous selection is remembered in
        /// `oldIndex`.
        /// </summary>
        private void cbHouseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.But_TitleHelper.Visible = true;
            this.But_ContentHelper.Visible = true;
            // Indexes 0–3 each own one of these pages. The selected one is put first if it is
            // missing, and the rest are removed, so any index of 4 or more removes all four.
            TabPage[] tempTabPage = new TabPage[] { tabPage6, tabPage3, tabPage4, tabPage5 };
            for (int i = 0; i < tempTabPage.Length; i++)
            {
                if (i == cbHouseType.SelectedIndex)
                {
                    if (!tabControl1.TabPages.Contains(tempTabPage[i]))
                    {
                        tabControl1.TabPages.Insert(0, tempTabPage[i]);
                    }
                }
                else
                {
                    tabControl1.TabPages.Remove(tempTabPage[i]);
                }
            }
            if (cbHouseType.SelectedIndex < 3 && rbDataTypeSell.Checked)
            {
                cbNewHouse.Visible = true;
            }
            else
            {
                cbNewHouse.Visible = false;
            }
            // Both branches end with `tabPage12` present exactly when the new index is 4 or more.
            // It is inserted at position 0, so it becomes the first tab.
            if (oldIndex < 4)
            {
                tabControl1.TabPages.Remove(tabPage12);
                if (cbHouseType.SelectedIndex >= 4)
                {
                    tabControl1.TabPages.Insert(0, tabPage12);
                }
            }
            else
            {
                if (cbHouseType.SelectedIndex < 4)
                {
                    tabControl1.TabPages.Remove(tabPage12);
                }
                else
                {
                    if (!tabControl1.TabPages.Contains(tabPage12))
                    {
                        tabControl1.TabPages.Insert(0, tabPage12);
                    }
                }
            }
            tabControl1.SelectedIndex = 0;

            // Must be saved after the `tabPage12` logic above, which compares against the previous
            // selection.
            oldIndex = cbHouseType.SelectedIndex;


            // Indexes 4–7 share `tabPage12` and differ only in its title and in which of the car,
            // ground and floor controls show. Indexes 4 and 5 show the same controls. Other
            // indexes leave these controls as they were.
            if (cbHouseType.SelectedIndex == 4)
            {

                if (tabControl1.TabPages.Contains(tabPage12))
                {
                    tabPage12.Text = "厂房信息";
                }
                cbCarType.Visible = false;
                lbCar.Visible = false;

                lbGround.Visible = false;
                cbGroundUseing.Visible = false;
                cbGroundPov.Visible = false;


                lbFloorType.Visible = true;
                cbFloorType.Visible = true;
                lbFloorNum.Visible = true;
                txtFloorHeight.Visible = true;
            }
            else if (cbHouseType.SelectedIndex == 5)
            {
                if (tabControl1.TabPages.Contains(tabPage12))
                {
                    tabPage12.Text = "仓库信息";
                }
                cbCarType.Visible = false;
                lbCar.Visible = false;

                lbGround.Visible = false;
                cbGroundUseing.Visible = false;
                cbGroundPov.Visible = false;


                lbFloorType.Visible = true;
                cbFloorType.Visible = true;
                lbFloorNum.Visible = true;
                txtFloorHeight.Visible = true;

            }
            else if (cbHouseType.SelectedIndex == 6)
            {
                if (tabControl1.TabPages.Contains(tabPage12))
                {
                    tabPage12.Text = "土地信息";
                }
                cbCarType.Visible = false;
                lbCar.Visible = false;

                lbGround.Visible = true;
                cbGroundUseing.Visible = true;
                cbGroundPov.Visible = true;


                lbFloorType.Visible = false;
                cbFloorType.Visible = false;
                lbFloorNum.Visible = false;
                txtFloorHeight.Visible = false;
            }
            else if (cbHouseType.SelectedIndex == 7)
            {
                if (tabControl1.TabPages.Contains(tabPage12))
                {
                    tabPage12.Text = "车位信息";
                }
                cbCarType.Visible = true;
                lbCar.Visible = true;

                lbGround.Visible = false;
                cbGroundUseing.Visible = false;
                cbGroundPov.Visible = false;

                lbFloorType.Visible = false;
                cbFloorType.Visible = false;
                lbFloorNum.Visible = false;
                txtFloorHeight.Visible = false;
            }

            tabControl1.SelectedIndex = 1; // mended: under Mono a page inserted at the selected index 0 stays hidden until another tab is picked
            tabControl1.SelectedIndex = 0;
            // The caption for the name field, and which panels show, depend on whichever page is
            // now first.
            string tempText = null;
            if (tabControl1.SelectedTab == tabPage4)
            {
                tempText = "商铺名称：";
                pnlHouseType.Visible = false;
                pnlFloor.Visible = true;
            }
            else if (tabPage12 == tabControl1.SelectedTab)
            {
                // The caption is built from the combo item's text plus "名称：", so it follows
                // whatever text the item holds.
                tempText = cbHouseType.SelectedItem.ToString() + "名称：";
                pnlHouseType.Visible = false;
                pnlFloor.Visible = false;
                pnlManager.Visible = false;
            }
            else if (tabPage5 == tabControl1.SelectedTab)
            {
                tempText = "写 字 楼：";
                pnlHouseType.Visible = false;
                pnlFloor.Visible = true;
                pnlManager.Visible = false;
            }
            else if (tabPage1 == tabControl1.SelectedTab)
            {
                pnlManager.Visible = true;
                tempText = cbHouseType.SelectedItem.ToString() + "名称：";
                // Index 8 gets "expected area" captions for both area labels. Other indexes get
                // deed-area and actual-area captions and hide the house-type panel. This branch
                // also hides both helper buttons that were made visible at the top.
                if (cbHouseType.SelectedIndex != 8)
                {
                    this.label2.Text = "产证面积：";
                    this.label34.Text = "实际面积：";
                    pnlHouseType.Visible = false;
                }
                else
                {
                    this.label2.Text = "期望面积：";
                    this.label34.Text = "期望面积：";
                }

                pnlFloor.Visible = false;
                this.But_TitleHelper.Visible = false;
                this.But_ContentHelper.Visible = false; ;
            }
            else
            {
                pnlManager.Visible = false;
                tempText = "小区名称：";
                pnlHouseType.Visible = true;
                pnlFloor.Visible = true;
            }
            label1.Text = tempText;
            // Sell mode reruns the sell handler to reapply its layout. Rent mode enables the extra
            // rent options only for indexes below 4 or equal to 8.
            if (rbDataTypeSell.Checked)
            {
                rbDataTypeSell_CheckedChanged(rbDataTypeSell, null);
            }
            else
            {
                SetOtherRentView(cbHouseType.SelectedIndex < 4 || cbHouseType.SelectedIndex == 8);
            }
            SetDayPrice();
        }
        #endregion

        #region 车位号选中状态
        /// <summary>
        /// Shared by the parking-number radios. Visibility follows which radio raised the event,
        /// not its `Checked` value. The `rbVillaCar_1` radio shows and focuses the number box; any
        /// other sender clears and hides it.
        /// </summary>
        private void rbVillaCar_1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            bool visible = false;
            if (rb == rbVillaCar_1)
            {
                visible = true;
            }
            else
            {
                txtVillaNumber.Text = string.Empty;
            }
            txtVillaNumber.Visible = visible;
            lbVillaCar.Visible = visible;
            if (visible)
            {
                txtVillaNumber.Select();
            }
        }

        /// <summary>
        /// The list and its "all" checkbox are passed to `SetHaveList`, which applies the
        /// select-all state.
        /// </summary>
        private void cbVillaHave_All_CheckedChanged(object sender, EventArgs e)
        {
            SetHaveList(rbVillaHaveList, cbVillaHave_All);
        }
        #endregion

        #region cbVillaGarden_1_CheckedChanged
        /// <summary>
        /// Same pattern as the parking radios: `cbVillaGarden_1` shows and focuses the garden box,
        /// and any other sender clears and hides it.
        /// </summary>
        private void cbVillaGarden_1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            bool visible = false;
            if (rb == cbVillaGarden_1)
            {
                visible = true;
            }
            else
            {
                txtVillaGarden.Text = string.Empty;
            }
            txtVillaGarden.Visible = visible;
            lbVillaGarden.Visible = visible;
            if (visible)
            {
                txtVillaGarden.Select();
            }
        }
        #endregion

        #region rbVillaHaveparking_1_CheckedChanged
        /// <summary>
        /// Same pattern: `rbVillaHaveparking_1` shows and focuses the parking-count box, and any
        /// other sender clears and hides it.
        /// </summary>
        private void rbVillaHaveparking_1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            bool visible = false;
            if (rb == rbVillaHaveparking_1)
            {
                visible = true;
            }
            else
            {
                txtVillaCarCount.Text = string.Empty;
            }
            txtVillaCarCount.Visible = visible;
            lbVillaCarCount.Visible = visible;
            if (visible)
            {
                txtVillaCarCount.Select();
            }
        }
        #endregion

        private void cbShopHave_All_CheckedChanged(object sender, EventArgs e)
        {
            SetHaveList(rbShopHaveList, cbShopHave_All);
        }

        /// <summary>
        /// Every price edit rebuilds the fee summary, unless `_isValueChange` is false while the
        /// day-price handler writes the price.
        /// </summary>
        private void txtprice_TextChanged(object sender, EventArgs e)
        {
            ReBuilderFeeInfo();
        }

        #region ReBuilderFeeInfo
        /// <summary>
        /// Builds the multi-line fee text from price, area and rate boxes. Each amount is price ×
        /// rate / 100 in 万元. For example, price 200 with rates 1.5 and 3 gives first-home tax 3 and
        /// second-home tax 6. The whole method is skipped while `_isValueChange` is false.
        /// </summary>
        private void ReBuilderFeeInfo()
        {
            if (_isValueChange)
            {
                StringBuilder builder = new StringBuilder(128);
                float sale;
                // The service fee is area × 3, e.g. 100 gives 300.
                sale = this.txtbuildArea.FloatValue * 3;
                builder.AppendLine("首套房契税：" + (txtprice.FloatValue * txtBargainRate1.FloatValue / 100).ToString() + "万元");
                builder.AppendLine("二套房契税：" + ((txtprice.FloatValue * txtBargainRate2.FloatValue / 100)).ToString() + "万元");
                // Business tax appears only when its box is visible, meaning the area reached
                // `builderSize`. It uses the full price when either the two-year or the five-year
                // box is checked. Otherwise it uses the difference price if that box is visible,
                // and the full price if not.
                if (this.txtSellCess.Visible)
                {
                    if (this.cbYearTwo.Checked || this.cbYearFive.Checked)
                    {
                        builder.AppendLine("营业税：" + (txtprice.FloatValue * txtSellCess.FloatValue / 100).ToString() + "万元");
                    }
                    else
                    {
                        if (this.txtDifPrice.Visible)
                        {
                            builder.AppendLine("营业税：" + (txtDifPrice.FloatValue * txtSellCess.FloatValue / 100).ToString() + "万元");
                        }
                        else
                        {
                            builder.AppendLine("营业税：" + (txtprice.FloatValue * txtSellCess.FloatValue / 100).ToString() + "万元");
                        }
                    }
                }
                // Personal tax is taken on the difference price when that box is visible,
                // otherwise on the full price. For example, a difference of 50 at rate 20 gives
                // 10.
                if (this.txtDifPrice.Visible)
                {
                    builder.AppendLine("个税：" + (txtDifPrice.FloatValue * txtUserCess.FloatValue / 100).ToString() + "万元");
                }
                else
                {
                    builder.AppendLine("个税：" + (txtprice.FloatValue * txtUserCess.FloatValue / 100).ToString() + "万元");
                }
                // The land fee line appears only while the land-fee box is visible, which
                // `cbIsPrivate` controls.
                if (this.txtLandCess.Visible)
                {
                    builder.AppendLine("土地出让金：" + (txtprice.FloatValue * txtLandCess.FloatValue / 100) + "万元");
                }
                builder.AppendLine("产权登记费：80，交易服务费：" + sale);
                builder.Append("\r\n*注：不管产权人和购房人家庭怎样变化（家庭唯一住房是指当前情况下家庭就这一套维一住房）");
                this.txtFeeInfo.Text = builder.ToString();
                // Recomputing the day price here keeps it in step after a price edit.
                ReSetDayPrice();
            }
        }
        #endregion
        #region ReSetDayPrice
        /// <summary>
        /// Writes the rent day price as monthly price / 30 / area with two decimals, e.g. 3000 / 30
        /// / 100 gives "1.00". `isDayPriceChange` is false during the write, so
        /// `txtDayPrice_TextChanged` does not write back into the price. Sell mode, or an area of 0
        /// or less, leaves the box untouched and avoids dividing by zero.
        /// </summary>
        void ReSetDayPrice()
        {
            isDayPriceChange = false;
            if (rbDataTypeRent.Checked)
            {
                if (this.txtbuildArea.FloatValue > 0)
                {
                    float price = this.txtprice.FloatValue / 30 / this.txtbuildArea.FloatValue;
                    this.txtDayPrice.Text = price.ToString("F2");
                }
            }
            isDayPriceChange = true;
        }
        #endregion
        #region 全款处理
        /// <summary>
        /// Shared by `cbIsFull` and `cbIsPrivate`. For `cbIsFull`, index 0 hides the difference
        /// price and sets the personal rate to 3; any other index shows it and sets 20. For
        /// `cbIsPrivate`, index 0 hides the land-fee inputs. Either way, the summary is rebuilt
        /// afterwards.
        /// </summary>
        private void cbIsPrivate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = sender as ComboBox;
            if (cbb == cbIsFull)
            {
                bool visible = cbb.SelectedIndex != 0;
                lbDifPrice.Visible = visible;
                this.txtDifPrice.Visible = visible;
                if (visible)
                {
                    this.txtUserCess.Text = "20";
                }
                else
                {
                    this.txtUserCess.Text = "3";
                }
            }
            else if (cbb == cbIsPrivate)
            {
                bool visible = cbb.SelectedIndex != 0;
                lbLandCess.Visible = visible;
                this.txtLandCess.Visible = visible;
                this.txtLandCessUnit.Visible = visible;
            }
            ReBuilderFeeInfo();
        }
        #endregion

        #region 设置默认图片
        /// <summary>
        /// Hovering shows a tip anchored at the link, using the same error-tip display.
        /// </summary>
        private void lbSetHousePic_MouseHover(object sender, EventArgs e)
        {
            ShowError("当房源没有图片时，会使用此图片", lbSetHousePic);
        }

        /// <summary>
        /// The page is rewritten on every click in the user folder and opened locally.
        /// `HtmlAttributeEncode` keeps quotes or ampersands in the credentials from breaking out of
        /// the `value` attributes.
        /// </summary>
        private void lbSetHousePic_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 用户名和密码由本地页面以表单提交，不放进地址（浏览器历史和服务器日志会留下地址）
            string page = System.IO.Path.Combine(CityManager.UserPath, "sethousepic.html");
            System.IO.File.WriteAllText(page, "<html><head><meta charset=\"utf-8\" /></head><body onload=\"document.forms[0].submit()\"><form method=\"post\" action=\"" + StringResource.ServerHost + "user/sethousepic.aspx\">"
                + "<input type=\"hidden\" name=\"username\" value=\"" + System.Web.HttpUtility.HtmlAttributeEncode(HouseGlobal.CurrentUser.UserName) + "\" />"
                + "<input type=\"hidden\" name=\"password\" value=\"" + System.Web.HttpUtility.HtmlAttributeEncode(HouseGlobal.CurrentUser.Password) + "\" /></form></body></html>", Encoding.UTF8);
            HouseGlobal.OpenUrl(page);
        }
        #endregion

        #region txtWymc_SelectedIndexChanged
        /// <summary>
        /// When the estate name changes, loads the matching community names into `txtCommonName`.
        /// The old text and items are cleared only while `_isValueChange` is true; otherwise the
        /// lookup's results are added to what is already there.
        /// </summary>
        private void txtWymc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isValueChange)
            {
                txtCommonName.Text = string.Empty;
                txtCommonName.Items.Clear();
            }
            // A null or empty result from `GetCommonList` adds nothing.
            var datas = CityManager.Instance.GetCommonList(txtWymc.Text);
            if (datas != null && datas.Length > 0)
            {
                txtCommonName.Items.AddRange(datas);
            }
        }
        #endregion

        #region lbWaterSetting_LinkClicked
        /// <summary>
        /// Modal watermark-settings dialog, disposed by `using` when it closes.
        /// </summary>
        private void lbWaterSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (WaterForm form = new WaterForm())
            {
                form.Icon = this.Icon;
                form.ShowDialog();
            }
        }
        #endregion

        #region cbSellSelectAll_CheckedChanged
        /// <summary>
        /// Applies the select-all checkbox to the sell option list through `SetHaveList`.
        /// </summary>
        private void cbSellSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SetHaveList(rbSellList, cbSellSelectAll);
        }
        #endregion

        /// <summary>
        /// Pushes the community name into the map page's `SetSearchValue` script. The browser
        /// exists only after the map tab has been selected once.
        /// </summary>
        private void txtcommName_TextChanged(object sender, EventArgs e)
        {
            // mended: a browser without a loaded page (Mono has no engine) has no Document
            if (Map_WebBrowser != null && Map_WebBrowser.Document != null)
            {
                Map_WebBrowser.Document.InvokeScript("SetSearchValue", new object[] { txtcommName.Text });
            }
        }

        /// <summary>
        /// Hides the fee group box; `llFeeCount_LinkClicked` shows it again.
        /// </summary>
        private void btnHideSellFee_Click(object sender, EventArgs e)
        {
            this.gbSellFee.Hide();
        }

        private void llFeeCount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.gbSellFee.Show();
        }

        private void btnHader_Click(object sender, EventArgs e)
        {
            ShowEditContent(true);
        }

        private void btnBottom_Click(object sender, EventArgs e)
        {
            ShowEditContent(false);
        }

        /// <summary>
        /// Opens the content-template editor for either the header (`isTop` true) or the footer.
        /// The title suffix and `IsTopContent` follow the same flag.
        /// </summary>
        private void ShowEditContent(bool isTop)
        {
            using (ContentTemplate template = new ContentTemplate())
            {
                template.Icon = this.Icon;
                template.Text = "内容模板设置-[" + (isTop ? "页眉" : "页脚") + "]";
                template.IsTopContent = isTop;
                template.ShowDialog();
            }
        }

        #region 去水印对话框
        private void lbTransWater_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HouseGlobal.OpenUrl(StringResource.ServerHost + "help/water.aspx");
        }
        #endregion

        #region linkLabel_FromPageUrl_LinkClicked
        /// <summary>
        /// Shows the source URL box filled with `CurrentData.CurrentUrl` and opens that URL.
        /// `CurrentData` must not be null here.
        /// </summary>
        private void linkLabel_FromPageUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.txtUrl.Visible = true;
            txtUrl.Text = CurrentData.CurrentUrl;
            HouseGlobal.OpenUrl(CurrentData.CurrentUrl);
        }
        #endregion

        #region 加入客源库
        /// <summary>
        /// Turns the current listing into a customer record and sends it through
        /// `HouseEditHelper.UpdateCustomerInfo`.
        /// </summary>
        private void btnAddHouseDb_Click(object sender, EventArgs e)
        {
            if (!CheckBaseForm())
            {
                return;
            }
            // The customer name needs at least 2 characters and the phone at least 6. On failure
            // the button stays enabled.
            if (this.txtCustomer.Text.Length <= 1 || this.txtCustomerTel.Text.Length <= 5)
            {
                ShowError("客户名称和电话不能为空", this.btnAddHouseDb);
                return;
            }
            // The button stays disabled until the callback below re-enables it.
            this.btnAddHouseDb.Enabled = false;
            // Called before any field is read from `CurrentData`.
            GetCurrentHouseData();
            HouseData tempHouseData = CurrentData;
            Dictionary<string, string> dirImportInfo = new Dictionary<string, string>();
            string buildType;
            // `CType` encodes sell or rent: garages use 3/4 and everything else 1/2.
            if (tempHouseData.SubType == HouseDataSubType.Garage)
            {
                buildType = rbDataTypeSell.Checked ? "3" : "4";
            }
            else
                buildType = rbDataTypeSell.Checked ? "1" : "2";
            dirImportInfo["CType"] = buildType;
            dirImportInfo["InfoSource"] = "到店";
            buildType = tempHouseData.SubTypeName;
            // Known subtype names map to 1–8, and any other name falls back to 1.
            switch (buildType)
            {
                case "普通住宅":
                    buildType = "1";
                    break;
                case "别墅":
                    buildType = "2";
                    break;
                case "商铺":
                    buildType = "3";
                    break;
                case "写字楼":
                    buildType = "4";
                    break;
                case "厂房":
                    buildType = "5";
                    break;
                case "仓库":
                    buildType = "6";
                    break;
                case "土地":
                    buildType = "7";
                    break;
                case "车位":
                    buildType = "8";
                    break;
                default:
                    buildType = "1";
                    break;
            }

            dirImportInfo["BuildType"] = buildType;

            dirImportInfo["Region"] = tempHouseData.Wymc;
            dirImportInfo["Round"] = tempHouseData.CommName;
            dirImportInfo["Houses"] = tempHouseData.AreaName;

            // The difference between the current year and `HouseAge` is bucketed: ≤2 gives 1, ≤5
            // gives 2, ≤10 gives 3, and anything larger gives 4. For example, 7 gives 3. A
            // negative difference also lands in bucket 1.
            int year = DateTime.Now.Year - tempHouseData.HouseAge;
            string houseYear = "4";
            if (year <= 2)
                houseYear = "1";
            else if (year <= 5)
                houseYear = "2";
            else if (year <= 10)
                houseYear = "3";

            dirImportInfo["HouseYear"] = houseYear;
            // Min and max are both set to the listing's own value, so each range is a single
            // point.
            dirImportInfo["Room_Min"] = tempHouseData.HouseType.RoomCount.ToString();
            dirImportInfo["Room_Max"] = tempHouseData.HouseType.RoomCount.ToString();
            dirImportInfo["Floor_Min"] = tempHouseData.HouseFloor.ProFloor.ToString();
            dirImportInfo["Floor_Max"] = tempHouseData.HouseFloor.ProFloor.ToString();
            dirImportInfo["Aear_Min"] = tempHouseData.BuildArea.ToString();
            dirImportInfo["Aear_Max"] = tempHouseData.BuildArea.ToString();
            dirImportInfo["Price_Min"] = tempHouseData.Price.ToString();
            dirImportInfo["Price_Max"] = tempHouseData.Price.ToString();

            // There is no default case here, so an unmatched fitment text is sent unchanged.
            string fitment = tempHouseData.FitmentType;
            switch (fitment)
            {
                case "毛坯":
                    fitment = "1";
                    break;
                case "普通装修":
                    fitment = "2";
                    break;
                case "中装":
                    fitment = "3";
                    break;
                case "精装修":
                    fitment = "4";
                    break;
                case "豪华装修":
                    fitment = "5";
                    break;
                case "其它":
                    fitment = "6";
                    break;
            }
            dirImportInfo["Fitment"] = fitment;

            // Same for orientation: any text outside the listed directions is sent as is.
            string direct = tempHouseData.ShortHouseOri;
            switch (direct)
            {
                case "东":
                    direct = "1";
                    break;
                case "南":
                    direct = "2";
                    break;
                case "西":
                    direct = "3";
                    break;
                case "北":
                    direct = "4";
                    break;
                case "东西":
                    direct = "5";
                    break;
                case "南北":
                    direct = "6";
                    break;
                case "东南":
                    direct = "7";
                    break;
                case "东北":
                    direct = "8";
                    break;
                case "西南":
                    direct = "9";
                    break;
            }
            dirImportInfo["Direct"] = direct;
            dirImportInfo["Pay"] = "";
            // `LimitDate` and `State` both depend on whether `Status` is exactly "有效".
            dirImportInfo["LimitDate"] = tempHouseData.Status == "有效" ? "30" : "3";
            dirImportInfo["CustomerName"] = tempHouseData.CustomerData.Customer;
            dirImportInfo["Sex"] = "男";
            dirImportInfo["Telephone"] = tempHouseData.CustomerData.CustomerTel;
            dirImportInfo["UserAge"] = "";
            dirImportInfo["Buy"] = "";
            dirImportInfo["WorkPlace"] = "0";
            dirImportInfo["Purpose"] = "0";
            dirImportInfo["CustomerType"] = "2";
            dirImportInfo["State"] = tempHouseData.Status == "有效" ? "1" : "3";
            // The customer's own house address is used when it has 3 or more characters; otherwise
            // the listing address is used.
            dirImportInfo["Address"] = tempHouseData.CustomerData.HouseAddress.Length < 3 ? tempHouseData.Address : tempHouseData.CustomerData.HouseAddress;
            dirImportInfo["CustomerAsk"] = "";
            // `Remark` carries a readable summary. The price unit is 万 for sales and /月 for rent.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("户型:" + tempHouseData.HouseType.ToString());
            builder.AppendLine("面积:" + tempHouseData.BuildArea.ToString() + "平");
            builder.AppendLine("价格:" + tempHouseData.Price.ToString() + (tempHouseData.DataType == HouseDataType.Sell ? "万" : "/月"));
            builder.AppendLine("房龄:" + tempHouseData.HouseAge);
            builder.AppendLine("钥匙编号:" + txtKey.Text);
            builder.AppendLine("注:" + txtRemark.Text);
            dirImportInfo["Remark"] = builder.ToString();
            // These indexer assignments overwrite the empty `Pay`, `UserAge` and `Buy` values set
            // above, so these are the values sent.
            dirImportInfo["Pay"] = "3";
            dirImportInfo["UserAge"] = "1";
            dirImportInfo["Buy"] = "0";
            // The callback reports success or the returned message. It touches controls only
            // through `Invoke`, and skips everything if the form is already disposed. Any
            // exception inside, such as `Invoke` on a form closed in the meantime, is caught and
            // dropped, and the button then stays disabled.
            HouseEditHelper.UpdateCustomerInfo(dirImportInfo, (ret, msg) =>
            {
                try
                {
                    if (!base.IsDisposed)
                    {
                        string text = ret ? "添加成功" : msg;
                        base.Invoke(new Action(() =>
                        {
                            btnAddHouseDb.Enabled = true;
                            HouseHandler.ShowError(this, text);
                        }));
                    }
                }
                catch (Exception)
                {

                }
            });
        }
        #endregion

        #region tabControl1_Selected
        /// <summary>
        /// Builds heavy tab content the first time a tab is shown.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == this.tabPage8)
            {
                // The map browser is created only once. If the `MapInfo.html` template is missing,
                // no browser is created and the map-related calls elsewhere do nothing.
                if (Map_WebBrowser == null)
                {
                    string sourceFile = System.IO.Path.Combine(HouseCommon.CityManager.CurrentPath, "MapInfo.html");
                    if (System.IO.File.Exists(sourceFile))
                    {
                        var desFile = CityManager.UserPath + @"\MapInfo.html";
                        var content = System.IO.File.ReadAllText(sourceFile, Encoding.UTF8);
                        var mapInfo = CurrentData != null ? CurrentData.MapInfo : string.Empty;
                        string x = string.Empty;
                        string y = string.Empty;
                        // `MapInfo` is split on commas. Only exactly two parts fill the x and y
                        // placeholders; anything else leaves them empty.
                        if (!string.IsNullOrEmpty(mapInfo))
                        {
                            var strs = mapInfo.Split(',');
                            if (strs.Length == 2)
                            {
                                x = strs[0];
                                y = strs[1];
                            }
                        }
                        content = content.Replace("[0]", x);
                        content = content.Replace("[1]", y);
                        content = content.Replace("[2]", HouseGlobal.CurrentUser.City);
                        content = content.Replace("[3]", txtcommName.Text);
                        // The old file is deleted first because the writer opens in append mode,
                        // so the new file holds only this content.
                        if (System.IO.File.Exists(desFile)) System.IO.File.Delete(desFile);
                        using (System.IO.StreamWriter writer = new System.IO.StreamWriter(desFile, true, Encoding.UTF8))
                        {
                            writer.Write(content);
                            writer.Close();
                        }
                        Map_WebBrowser = new WebBrowser();
                        // After each navigation the page body is scrolled down 15 pixels.
                        Map_WebBrowser.Navigated += (obj, args) => { Map_WebBrowser.Document.Body.ScrollTop = 15; };
                        Map_WebBrowser.ScriptErrorsSuppressed = true;
                        Map_WebBrowser.Navigate(desFile);
                        Map_WebBrowser.Parent = tabPage8;
                        Map_WebBrowser.Dock = DockStyle.Fill;
                    }
                }
            }
            // The follow-up form's panel is moved into this tab once. The tab's `Tag` "isset"
            // marks it as done so later selections do not add it again.
            if (tabControl1.SelectedTab.Name == tabPage_HouseFollowUp.Name)
            {
                if (tabControl1.SelectedTab.Tag == null || tabControl1.SelectedTab.Tag.ToString() != "isset")
                {
                    HouseFollowUpForm formCommon = new HouseFollowUpForm(CurrentData);
                    formCommon.MainPanel.Dock = DockStyle.Fill;
                    formCommon.InHouseEditFormOnLoad(this);
                    formCommon.ReSetHeight(tabControl1.SelectedTab.Height);
                    tabControl1.SelectedTab.Controls.Add(formCommon.MainPanel);
                    formCommon.MainPanel.Dock = DockStyle.Fill;
                    tabControl1.SelectedTab.Tag = "isset";
                }
            }
        }
        #endregion

        #region 全屏编辑
        /// <summary>
        /// Toggles full-screen editing based on the button's current text. The original bounds are
        /// saved only while `htmlOldLocation` is still `Point.Empty`, so returning restores the
        /// first saved layout.
        /// </summary>
        private void btnFullSureen_Click(object sender, EventArgs e)
        {
            if (this.btnFullSureen.Text == "全屏编辑")
            {
                if (htmlOldLocation.IsEmpty)
                {
                    htmlOldLocation = groupBox1.Location;
                    htmlOldSize = groupBox1.Size;
                }

                groupBox1.Left = 5;
                groupBox1.Width = this.Width - 15;
                groupBox1.Height = this.Height - 60;
                this.btnFullSureen.Text = "返回";
            }
            else
            {
                groupBox1.Location = htmlOldLocation;
                groupBox1.Size = htmlOldSize;
                this.btnFullSureen.Text = "全屏编辑";
            }
        }
        #endregion

        /// <summary>
        /// Shared `KeyUp` handler that copies the typed customer name or phone into the temporary
        /// fields on `CurrentData`, when there is one.
        /// </summary>
        private void txtCustomerTel_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender == txtCustomer)
            {
                if (CurrentData != null)
                {
                    CurrentData.TempCustomerName = txtCustomer.Text;
                }
            }
            else if (sender == txtCustomerTel)
            {
                if (CurrentData != null)
                {
                    CurrentData.TempCustomerTel = txtCustomerTel.Text;
                }
            }
        }

        #region 处理水印
        /// <summary>
        /// Watermarks each image whose local file exists and rewrites it in place or into the temp
        /// folder. The watermark is drawn from a backup at `LocalImage` + `ImageExtName`, created
        /// from the current file the first time. Later runs therefore start again from that backup
        /// rather than stacking watermarks.
        /// </summary>
        protected void InnerSetWater(List<ImageControl> list)
        {
            if (list != null && list.Count > 0)
            {
                var tempImage = System.IO.Path.Combine(CityManager.CurrentPath, "temp");
                foreach (ImageControl ic in list)
                {
                    HouseImage imgInfo = ic.Tag as HouseImage;
                    if (System.IO.File.Exists(imgInfo.LocalImage))
                    {
                        string desPath = string.Empty;
                        Image sourceImage = null;
                        // Saved images (`Id` > 0) keep their own path as the destination. If no
                        // image results here, the temp-folder logic below runs as well.
                        if (imgInfo.Id > 0)
                        {
                            string sourceImages = imgInfo.LocalImage + StringResource.ImageExtName;
                            desPath = imgInfo.LocalImage;
                            if (System.IO.File.Exists(sourceImages))
                            {
                                sourceImage = ImageDeal.GetImageFromFile(sourceImages);
                            }
                            else
                            {
                                System.IO.File.Copy(imgInfo.LocalImage, sourceImages);
                                sourceImage = ImageDeal.GetImageFromFile(sourceImages);
                            }
                            desPath = imgInfo.LocalImage;
                        }
                        if (sourceImage == null)
                        {
                            // Files already under the temp folder reuse their own backup in the
                            // same way.
                            if (imgInfo.LocalImage.StartsWith(tempImage))
                            {
                                string sourceImages = imgInfo.LocalImage + StringResource.ImageExtName;
                                if (System.IO.File.Exists(sourceImages))
                                {
                                    sourceImage = ImageDeal.GetImageFromFile(sourceImages);
                                }
                                else
                                {
                                    System.IO.File.Copy(imgInfo.LocalImage, sourceImages);
                                    sourceImage = ImageDeal.GetImageFromFile(sourceImages);
                                }
                                desPath = imgInfo.LocalImage;
                            }
                            else
                            {
                                // Any other file is copied to a new GUID name in the temp folder
                                // with the extension added, and is then written to the same GUID
                                // name without it. The original path is left untouched.
                                string tempID = Guid.NewGuid().ToString("N");
                                string sourceImages = System.IO.Path.Combine(tempImage, tempID);
                                sourceImages += StringResource.ImageExtName;
                                desPath = System.IO.Path.Combine(tempImage, tempID);
                                System.IO.File.Copy(imgInfo.LocalImage, sourceImages);
                                sourceImage = ImageDeal.GetImageFromFile(imgInfo.LocalImage);
                            }
                        }

                        if (sourceImage != null)
                        {
                            // From here, `LocalImage` points at the rewritten file.
                            imgInfo.LocalImage = desPath;

                            if (ic.Rotate > 0)
                            {
                                sourceImage = HouseEditHelper.Rotate((Bitmap)sourceImage, ic.Rotate);
                            }
                            Image waterImg = WaterSetting.Instance.DrawImage(sourceImage);
                            // `File.Delete` does not throw for a missing file, which is the case
                            // for new temp destinations.
                            System.IO.File.Delete(desPath);
                            ImageDeal.SaveQuality(waterImg, imgInfo.LocalImage, 80);
                            waterImg.Dispose();
                            sourceImage.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the watermark to both the house photos and the floor-plan images.
        /// </summary>
        private void btnSetWater_Click(object sender, EventArgs e)
        {
            InnerSetWater(_houseImageControl);
            InnerSetWater(this._houseTypeImageControl);
        }
        #endregion

        /// <summary>
        /// User edits of the day price write back a monthly price of day price × 30 × area, e.g.
        /// 1.00 × 30 × 100 gives "3000.00". `_isValueChange` is false meanwhile, so the fee summary
        /// and `ReSetDayPrice` do not run and overwrite the value just typed.
        /// </summary>
        private void txtDayPrice_TextChanged(object sender, EventArgs e)
        {
            if (isDayPriceChange)
            {
                this._isValueChange = false;
                var _price = this.txtDayPrice.FloatValue * 30 * this.txtbuildArea.Value;
                this.txtprice.Text = _price.ToString("F2");
                this._isValueChange = true;
            }
        }

        #region linkLabel4_LinkClicked
        /// <summary>
        /// Wires the picture handler and icon and starts the dialog's work, then switches to
        /// `tabPage1` before showing it modally.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._WeChat8.PictureClicked = new EventHandler(WeChatPictureClicked);
            this._WeChat8.Icon = this.Icon;
            this._WeChat8.Start();
            tabControl1.SelectedTab = tabPage1;
            this._WeChat8.ShowDialog();
        }
        #endregion

    }
}
