/*
 * Lets the user view and change capture settings held by PostEnableSiteManage.Instance: watermark
 * capture, covering with a chosen picture, auto versus manual mode, and the browser for two site
 * groups. The constructor copies the stored values into the controls, and the radio handlers
 * enable or disable the matching groups. btnSave_Click writes the values back, copies any newly
 * chosen picture to capture.jpg in the user folder, and closes the form. Nothing is stored until
 * Save is clicked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HouseClient;
using HouseCommon;

namespace HouseClientHelper.Ui
{
    public partial class CaptureSetting : BaseForm
    {
        private string imgPath = null;
        public CaptureSetting()
        {
            InitializeComponent();
            bool isCapture = PostEnableSiteManage.Instance.IsCaptureImage;
            // The designer checks rbCapture1 and rbImage1, so only the off states need setting
            // here.
            if (!isCapture)
            {
                rbCapture2.Checked = true;
            }
            bool isSetImgCover = PostEnableSiteManage.Instance.IsOverrideImage;
            if (!isSetImgCover)
            {
                rbImage2.Checked = true;
            }

            string capturePath = Path.Combine(CityManager.UserPath, "capture.jpg");
            if (File.Exists(capturePath))
            {
                var img = ImageDeal.GetImageFromFile(capturePath);
                if (img != null)
                {
                    pbImage.Image = img;
                }
            }

            if (PostEnableSiteManage.Instance.IsAutoClearWater)
            {
                rbAuto.Checked = true;
                // rbAuto is already checked by the designer, so setting Checked again raises no
                // event, and the direct call applies its enable state. Because it runs after the
                // capture and cover setup, it decides the final state of both group boxes.
                rbAuto_CheckedChanged(null,null);
            }
            else
            {
                rbNotAuto.Checked = true;
                rbNotAuto_CheckedChanged(null,null);
            }

            // A stored 1 selects the system browser option, and any other value selects the other
            // one.
            if (PostEnableSiteManage.Instance.BrowserType == 1)
            {
                radioButton_IE.Checked = true;
            }
            else
            {
                radioButton_Chrome.Checked = true;
            }

            if (PostEnableSiteManage.Instance.TC58RentIEType == 1)
            {
                radioButton_58rent_IE.Checked = true;
            }
            else
            {
                radioButton_58rent_Chrome.Checked = true;
            }
            

            lbDownload.Visible = false;
            label1.Visible = false;
            textBox1.Visible = false;
            // When the files are missing, the download link, label and box are shown and that
            // browser option is disabled.
            if (!DddWebbrowserManager.ContainsChromeFiles)
            {
                lbDownload.Visible = true;
                label1.Visible = true;
                textBox1.Visible = true;
                radioButton_Chrome.Enabled = false;
                radioButton_Chrome.Text = "单多多浏览器不可用";
                // The unavailable browser cannot be the one in use.
                radioButton_IE.Checked = true;
            }
        }

        private void rbCapture2_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Enabled = true;
        }

        private void rbCapture1_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Enabled = false;
        }

        private void btnSelectImg_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                openFileDialog1.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
                openFileDialog1.Multiselect = false;
                openFileDialog1.RestoreDirectory = true;

                if (DialogResult.OK == openFileDialog1.ShowDialog())
                {
                    // The path is only remembered here; the file is copied on save, so closing
                    // without saving leaves capture.jpg unchanged.
                    imgPath = openFileDialog1.FileName;
                    pbImage.Image = ImageDeal.GetImageFromFile(imgPath); 
                }
            }
        }

        private void rbImage2_CheckedChanged(object sender, EventArgs e)
        {
            btnSelectImg.Enabled = false;
        }

        private void rbImage1_CheckedChanged(object sender, EventArgs e)
        {
            btnSelectImg.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each pair maps back to 1 or 2, and if neither button of a pair is checked, the
            // stored value is left as it was.
            if (radioButton_IE.Checked)
            {
                PostEnableSiteManage.Instance.BrowserType = 1;
            }
            if (radioButton_Chrome.Checked)
            {
                PostEnableSiteManage.Instance.BrowserType = 2;
            }

            if (radioButton_58rent_IE.Checked)
            {
                PostEnableSiteManage.Instance.TC58RentIEType = 1;
            }
            if (radioButton_58rent_Chrome.Checked)
            {
                PostEnableSiteManage.Instance.TC58RentIEType = 2;
            }
            
            PostEnableSiteManage.Instance.UpdateCaptureInfo(rbCapture1.Checked,rbImage1.Checked,rbAuto.Checked);
            // imgPath is null unless a picture was picked, so saving without picking keeps the
            // existing capture.jpg, and a picked file overwrites it.
            if (!string.IsNullOrEmpty(imgPath))
            {
                if (File.Exists(imgPath))
                {
                    var path = Path.Combine(CityManager.UserPath, "capture.jpg");
                    File.Copy(imgPath, path,true);
                }
            }
            Close();
        }

        /// <summary>
        /// Manual mode enables both groups together whatever the capture option, while auto mode
        /// disables both.
        /// </summary>
        private void rbNotAuto_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
        }

        private void rbAuto_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
        }

        private void lbDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HouseGlobal.OpenUrl("http://www.vendor-site.example/download/index.aspx");
        }
    }
}
