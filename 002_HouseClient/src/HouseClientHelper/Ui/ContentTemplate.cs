using System;
using System.Windows.Forms;
using HouseCommon;

namespace HouseClientHelper.Ui
{
    /// <summary>
    /// 内容模板设置：编辑并保存描述的页眉或页脚
    /// </summary>
    public partial class ContentTemplate : Form
    {
        /// <summary>
        /// true 编辑页眉，false 编辑页脚；打开前设置
        /// </summary>
        public bool IsTopContent { get; set; }

        public ContentTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// IsTopContent is set after construction, so the stored text is read when the form loads.
        /// </summary>
        private void ContentTemplate_Load(object sender, EventArgs e)
        {
            txtContent.Text = IsTopContent ? PostEnableSiteManage.Instance.TopContent : PostEnableSiteManage.Instance.BottomContent;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            PostEnableSiteManage.Instance.UpdateContentTemplate(IsTopContent, txtContent.Text);
            Close();
        }
    }
}
