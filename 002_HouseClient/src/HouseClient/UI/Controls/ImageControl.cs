// HouseEdit.4/5/6.cs name ImageControl without importing this namespace.

using System;
using System.Drawing;
using System.Windows.Forms;
using HouseCommon;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 房源图片的缩略图：图片、标题框，旋转和删除按钮，默认标记
    /// </summary>
    public partial class ImageControl : UserControl
    {
        /// <summary>
        /// Holds the last path given to PicPath, even when that file could not be read.
        /// </summary>
        private string _picPath;

        /// <summary>
        /// 建好即放进所在的面板；isShowTitle 为 false 时不显示标题框
        /// </summary>
        public ImageControl(bool isShowTitle, ScrollPanel sp, HouseImage houseImage, HouseData houseData, BaseForm houseEdit)
        {
            // The designer controls must exist before the lines below touch cbTitle and lbDefault.
            InitializeComponent();
            // The HouseImage is kept in Tag, so code that holds only this control can reach it.
            this.Tag = houseImage;
            this.Edit = houseEdit;
            // 标题框和按钮排在图片右侧，整个控件放得进编辑器 100 高、带横向滚动条的图片面板
            cbTitle.Visible = isShowTitle;
            // With the designer sizes, lbDefault spans 60 to 75, so CurHeight is 76, the control's
            // own height. Hiding the title box leaves this unchanged.
            this.CurHeight = lbDefault.Bottom + 1;
            // The control places itself in the panel, so callers do not add it.
            sp.Controls.Add(this);
        }

        #region 属性
        /// <summary>
        /// 所在的编辑窗体
        /// </summary>
        public BaseForm Edit { get; set; }

        /// <summary>
        /// 删除按钮按下时调用，sender 为本控件
        /// </summary>
        public EventHandler DeleteEvent;

        /// <summary>
        /// 顺时针旋转 90 度的次数
        /// </summary>
        public int Rotate { get; set; }

        /// <summary>
        /// 放下全部内容所需的高度
        /// </summary>
        public int CurHeight { get; private set; }

        /// <summary>
        /// 标题框
        /// </summary>
        public ComboBox Combox
        {
            get { return cbTitle; }
        }

        /// <summary>
        /// 图片标题
        /// </summary>
        public override string Text
        {
            // The title is whatever the combo shows, either a preset room name or typed text.
            get { return cbTitle.Text; }
            set { cbTitle.Text = value; }
        }

        /// <summary>
        /// 图片文件；设置时显示其缩略图，读不出的文件不显示
        /// </summary>
        public string PicPath
        {
            get { return _picPath; }
            set
            {
                _picPath = value;
                // When no image comes back, the previous thumbnail stays shown.
                Image image = ImageDeal.GetImageFromFile(value);
                if (image != null)
                {
                    // The thumbnail is made at the picture box size, 96 by 72. The full-size
                    // source is then disposed, so only the thumbnail stays in memory.
                    pbImage.Image = ImageDeal.ScaleCutEx(image, pbImage.Width, pbImage.Height);
                    image.Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// 显示或隐藏默认标记
        /// </summary>
        public void SetDefaultVsiable(bool visible)
        {
            lbDefault.Visible = visible;
        }

        private void lbRotate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The count goes up on every click, even when there is no thumbnail, and never wraps:
            // five clicks give 5.
            this.Rotate++;
            if (pbImage.Image != null)
            {
                // Only the thumbnail on screen is turned one step, and Invalidate makes the box
                // repaint it.
                HouseEditHelper.Rotate((Bitmap)pbImage.Image, 1);
                pbImage.Invalidate();
            }
        }

        private void lbDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no subscriber the click does nothing; a handler receives this control as
            // sender.
            if (DeleteEvent != null)
            {
                DeleteEvent(this, EventArgs.Empty);
            }
        }
    }
}
