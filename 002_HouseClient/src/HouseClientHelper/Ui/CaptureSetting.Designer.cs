namespace HouseClientHelper.Ui
{
    partial class CaptureSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSave = new Melrovik.Client.Controls.ButtonXP();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbCapture2 = new System.Windows.Forms.RadioButton();
            this.rbCapture1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSelectImg = new Melrovik.Client.Controls.ButtonXP();
            this.rbImage2 = new System.Windows.Forms.RadioButton();
            this.rbImage1 = new System.Windows.Forms.RadioButton();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.rbAuto = new System.Windows.Forms.RadioButton();
            this.rbNotAuto = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_Chrome = new System.Windows.Forms.RadioButton();
            this.radioButton_IE = new System.Windows.Forms.RadioButton();
            this.lbDownload = new System.Windows.Forms.LinkLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton_58rent_Chrome = new System.Windows.Forms.RadioButton();
            this.radioButton_58rent_IE = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnSave.DefaultScheme = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Hint = "";
            this.btnSave.Location = new System.Drawing.Point(350, 481);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnSave.Size = new System.Drawing.Size(117, 32);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存设置";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbCapture2);
            this.groupBox1.Controls.Add(this.rbCapture1);
            this.groupBox1.Location = new System.Drawing.Point(16, 50);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(452, 65);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "自动截取水印";
            // 
            // rbCapture2
            // 
            this.rbCapture2.AutoSize = true;
            this.rbCapture2.Location = new System.Drawing.Point(239, 31);
            this.rbCapture2.Margin = new System.Windows.Forms.Padding(4);
            this.rbCapture2.Name = "rbCapture2";
            this.rbCapture2.Size = new System.Drawing.Size(73, 19);
            this.rbCapture2.TabIndex = 1;
            this.rbCapture2.Text = "不截取";
            this.rbCapture2.UseVisualStyleBackColor = true;
            this.rbCapture2.CheckedChanged += new System.EventHandler(this.rbCapture2_CheckedChanged);
            // 
            // rbCapture1
            // 
            this.rbCapture1.AutoSize = true;
            this.rbCapture1.Checked = true;
            this.rbCapture1.Location = new System.Drawing.Point(17, 31);
            this.rbCapture1.Margin = new System.Windows.Forms.Padding(4);
            this.rbCapture1.Name = "rbCapture1";
            this.rbCapture1.Size = new System.Drawing.Size(58, 19);
            this.rbCapture1.TabIndex = 0;
            this.rbCapture1.TabStop = true;
            this.rbCapture1.Text = "截取";
            this.rbCapture1.UseVisualStyleBackColor = true;
            this.rbCapture1.CheckedChanged += new System.EventHandler(this.rbCapture1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSelectImg);
            this.groupBox2.Controls.Add(this.rbImage2);
            this.groupBox2.Controls.Add(this.rbImage1);
            this.groupBox2.Controls.Add(this.pbImage);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(16, 122);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(452, 218);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "覆盖水印设置";
            // 
            // btnSelectImg
            // 
            this.btnSelectImg.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
            this.btnSelectImg.DefaultScheme = true;
            this.btnSelectImg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectImg.Hint = "";
            this.btnSelectImg.Location = new System.Drawing.Point(239, 76);
            this.btnSelectImg.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectImg.Name = "btnSelectImg";
            this.btnSelectImg.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnSelectImg.Size = new System.Drawing.Size(117, 109);
            this.btnSelectImg.TabIndex = 3;
            this.btnSelectImg.Text = "选择图片";
            this.btnSelectImg.UseVisualStyleBackColor = false;
            this.btnSelectImg.Click += new System.EventHandler(this.btnSelectImg_Click);
            // 
            // rbImage2
            // 
            this.rbImage2.AutoSize = true;
            this.rbImage2.Location = new System.Drawing.Point(239, 21);
            this.rbImage2.Margin = new System.Windows.Forms.Padding(4);
            this.rbImage2.Name = "rbImage2";
            this.rbImage2.Size = new System.Drawing.Size(73, 19);
            this.rbImage2.TabIndex = 1;
            this.rbImage2.Text = "不覆盖";
            this.rbImage2.UseVisualStyleBackColor = true;
            this.rbImage2.CheckedChanged += new System.EventHandler(this.rbImage2_CheckedChanged);
            // 
            // rbImage1
            // 
            this.rbImage1.AutoSize = true;
            this.rbImage1.Checked = true;
            this.rbImage1.Location = new System.Drawing.Point(17, 21);
            this.rbImage1.Margin = new System.Windows.Forms.Padding(4);
            this.rbImage1.Name = "rbImage1";
            this.rbImage1.Size = new System.Drawing.Size(118, 19);
            this.rbImage1.TabIndex = 1;
            this.rbImage1.TabStop = true;
            this.rbImage1.Text = "使用图片覆盖";
            this.rbImage1.UseVisualStyleBackColor = true;
            this.rbImage1.CheckedChanged += new System.EventHandler(this.rbImage1_CheckedChanged);
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Location = new System.Drawing.Point(17, 49);
            this.pbImage.Margin = new System.Windows.Forms.Padding(4);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(177, 160);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // rbAuto
            // 
            this.rbAuto.AutoSize = true;
            this.rbAuto.Checked = true;
            this.rbAuto.Location = new System.Drawing.Point(33, 16);
            this.rbAuto.Margin = new System.Windows.Forms.Padding(4);
            this.rbAuto.Name = "rbAuto";
            this.rbAuto.Size = new System.Drawing.Size(103, 19);
            this.rbAuto.TabIndex = 6;
            this.rbAuto.TabStop = true;
            this.rbAuto.Text = "自动去水印";
            this.rbAuto.UseVisualStyleBackColor = true;
            this.rbAuto.CheckedChanged += new System.EventHandler(this.rbAuto_CheckedChanged);
            // 
            // rbNotAuto
            // 
            this.rbNotAuto.AutoSize = true;
            this.rbNotAuto.Location = new System.Drawing.Point(255, 16);
            this.rbNotAuto.Margin = new System.Windows.Forms.Padding(4);
            this.rbNotAuto.Name = "rbNotAuto";
            this.rbNotAuto.Size = new System.Drawing.Size(66, 19);
            this.rbNotAuto.TabIndex = 6;
            this.rbNotAuto.Text = " 手动";
            this.rbNotAuto.UseVisualStyleBackColor = true;
            this.rbNotAuto.CheckedChanged += new System.EventHandler(this.rbNotAuto_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton_Chrome);
            this.groupBox3.Controls.Add(this.radioButton_IE);
            this.groupBox3.Location = new System.Drawing.Point(16, 352);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(452, 54);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "浏览器设置";
            // 
            // radioButton_Chrome
            // 
            this.radioButton_Chrome.AutoSize = true;
            this.radioButton_Chrome.Location = new System.Drawing.Point(239, 23);
            this.radioButton_Chrome.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Chrome.Name = "radioButton_Chrome";
            this.radioButton_Chrome.Size = new System.Drawing.Size(118, 19);
            this.radioButton_Chrome.TabIndex = 1;
            this.radioButton_Chrome.Text = "单多多浏览器";
            this.radioButton_Chrome.UseVisualStyleBackColor = true;
            // 
            // radioButton_IE
            // 
            this.radioButton_IE.AutoSize = true;
            this.radioButton_IE.Location = new System.Drawing.Point(17, 23);
            this.radioButton_IE.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_IE.Name = "radioButton_IE";
            this.radioButton_IE.Size = new System.Drawing.Size(103, 19);
            this.radioButton_IE.TabIndex = 0;
            this.radioButton_IE.Text = "系统浏览器";
            this.radioButton_IE.UseVisualStyleBackColor = true;
            // 
            // lbDownload
            // 
            this.lbDownload.AutoSize = true;
            this.lbDownload.Location = new System.Drawing.Point(16, 487);
            this.lbDownload.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDownload.Name = "lbDownload";
            this.lbDownload.Size = new System.Drawing.Size(232, 15);
            this.lbDownload.TabIndex = 7;
            this.lbDownload.TabStop = true;
            this.lbDownload.Text = "单多多浏览器不可用点击下载新版";
            this.lbDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDownload_LinkClicked);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(103, 518);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(364, 25);
            this.textBox1.TabIndex = 8;
            this.textBox1.Text = "http://www.browser-vendor.example/download/index.aspx";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 523);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "下载链接：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton_58rent_Chrome);
            this.groupBox4.Controls.Add(this.radioButton_58rent_IE);
            this.groupBox4.Location = new System.Drawing.Point(16, 416);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(452, 56);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "搜房帮浏览器设置";
            // 
            // radioButton_58rent_Chrome
            // 
            this.radioButton_58rent_Chrome.AutoSize = true;
            this.radioButton_58rent_Chrome.Location = new System.Drawing.Point(239, 26);
            this.radioButton_58rent_Chrome.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_58rent_Chrome.Name = "radioButton_58rent_Chrome";
            this.radioButton_58rent_Chrome.Size = new System.Drawing.Size(118, 19);
            this.radioButton_58rent_Chrome.TabIndex = 1;
            this.radioButton_58rent_Chrome.Text = "单多多浏览器";
            this.radioButton_58rent_Chrome.UseVisualStyleBackColor = true;
            // 
            // radioButton_58rent_IE
            // 
            this.radioButton_58rent_IE.AutoSize = true;
            this.radioButton_58rent_IE.Location = new System.Drawing.Point(17, 26);
            this.radioButton_58rent_IE.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_58rent_IE.Name = "radioButton_58rent_IE";
            this.radioButton_58rent_IE.Size = new System.Drawing.Size(103, 19);
            this.radioButton_58rent_IE.TabIndex = 0;
            this.radioButton_58rent_IE.Text = "系统浏览器";
            this.radioButton_58rent_IE.UseVisualStyleBackColor = true;
            // 
            // CaptureSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(488, 551);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lbDownload);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.rbNotAuto);
            this.Controls.Add(this.rbAuto);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CaptureSetting";
            this.Text = "采集设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Melrovik.Client.Controls.ButtonXP btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbCapture2;
        private System.Windows.Forms.RadioButton rbCapture1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Melrovik.Client.Controls.ButtonXP btnSelectImg;
        private System.Windows.Forms.RadioButton rbImage2;
        private System.Windows.Forms.RadioButton rbImage1;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.RadioButton rbAuto;
        private System.Windows.Forms.RadioButton rbNotAuto;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton_Chrome;
        private System.Windows.Forms.RadioButton radioButton_IE;
        private System.Windows.Forms.LinkLabel lbDownload;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton_58rent_Chrome;
        private System.Windows.Forms.RadioButton radioButton_58rent_IE;
    }
}
