namespace HouseClient.UI.Controls
{
    partial class ImageControl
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
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.cbTitle = new System.Windows.Forms.ComboBox();
            this.lbRotate = new System.Windows.Forms.LinkLabel();
            this.lbDelete = new System.Windows.Forms.LinkLabel();
            this.lbDefault = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Location = new System.Drawing.Point(0, 0);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(96, 72);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // cbTitle
            // 
            this.cbTitle.FormattingEnabled = true;
            this.cbTitle.Items.AddRange(new object[] {
            "客厅",
            "卧室",
            "厨房",
            "卫生间",
            "阳台",
            "外景"});
            this.cbTitle.Location = new System.Drawing.Point(100, 0);
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.Size = new System.Drawing.Size(70, 23);
            this.cbTitle.TabIndex = 1;
            // 
            // lbRotate
            // 
            this.lbRotate.AutoSize = true;
            this.lbRotate.Location = new System.Drawing.Point(100, 28);
            this.lbRotate.Name = "lbRotate";
            this.lbRotate.Size = new System.Drawing.Size(37, 15);
            this.lbRotate.TabIndex = 2;
            this.lbRotate.TabStop = true;
            this.lbRotate.Text = "旋转";
            this.lbRotate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbRotate_LinkClicked);
            // 
            // lbDelete
            // 
            this.lbDelete.AutoSize = true;
            this.lbDelete.Location = new System.Drawing.Point(100, 44);
            this.lbDelete.Name = "lbDelete";
            this.lbDelete.Size = new System.Drawing.Size(37, 15);
            this.lbDelete.TabIndex = 3;
            this.lbDelete.TabStop = true;
            this.lbDelete.Text = "删除";
            this.lbDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDelete_LinkClicked);
            // 
            // lbDefault
            // 
            this.lbDefault.AutoSize = true;
            this.lbDefault.ForeColor = System.Drawing.Color.Red;
            this.lbDefault.Location = new System.Drawing.Point(100, 60);
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.Size = new System.Drawing.Size(37, 15);
            this.lbDefault.TabIndex = 4;
            this.lbDefault.Text = "默认";
            // 
            // ImageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.lbDelete);
            this.Controls.Add(this.lbRotate);
            this.Controls.Add(this.cbTitle);
            this.Controls.Add(this.pbImage);
            this.Name = "ImageControl";
            this.Size = new System.Drawing.Size(170, 76);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.ComboBox cbTitle;
        private System.Windows.Forms.LinkLabel lbRotate;
        private System.Windows.Forms.LinkLabel lbDelete;
        private System.Windows.Forms.Label lbDefault;
    }
}
