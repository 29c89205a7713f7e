/*
 * Edits the watermark settings held by PostEnableSiteManage.Instance: the constructor copies the
 * on/off flag, the text and the position into the controls, and Save reads them back, stores them
 * with one UpdateWater call and closes the form.
 */
using System;
using System.Windows.Forms;
using HouseClient;
using HouseCommon;

namespace HouseClientHelper.Ui
{
    /// <summary>
    /// 水印设置：是否给图片加水印、水印文字和位置，存入用户设置
    /// </summary>
    public partial class WaterForm : BaseForm
    {
        /// <summary>
        /// 位置按钮，下标即 WaterPosition 的值
        /// </summary>
        private readonly RadioButton[] positionButtons;

        public WaterForm()
        {
            InitializeComponent();
            positionButtons = new RadioButton[] { rbLeftTop, rbRightTop, rbCenter, rbLeftBottom, rbRightBottom };
            cbIsWater.Checked = PostEnableSiteManage.Instance.IsWater;
            txtWaterText.Text = PostEnableSiteManage.Instance.WaterText;
            positionButtons[(int)PostEnableSiteManage.Instance.WaterPosition].Checked = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Falls back to 右下 when no button is checked; otherwise the index of the checked
            // button becomes the position.
            WaterPosition position = WaterPosition.右下;
            for (int i = 0; i < positionButtons.Length; i++)
            {
                if (positionButtons[i].Checked)
                {
                    position = (WaterPosition)i;
                }
            }
            // Surrounding spaces are trimmed from the text before it is stored.
            PostEnableSiteManage.Instance.UpdateWater(cbIsWater.Checked, txtWaterText.Text.Trim(), position);
            Close();
        }
    }
}
