namespace WeChatImageHelper
{
    partial class WeChatPictureForm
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
            this.lbInfo = new System.Windows.Forms.Label();
            this.flpPictures = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new System.Drawing.Point(12, 12);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(120, 15);
            this.lbInfo.TabIndex = 0;
            this.lbInfo.Text = "正在获取微信图片...";
            // 
            // flpPictures
            // 
            this.flpPictures.AutoScroll = true;
            this.flpPictures.Location = new System.Drawing.Point(12, 40);
            this.flpPictures.Name = "flpPictures";
            this.flpPictures.Size = new System.Drawing.Size(536, 300);
            this.flpPictures.TabIndex = 1;
            // 
            // WeChatPictureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 352);
            this.Controls.Add(this.flpPictures);
            this.Controls.Add(this.lbInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WeChatPictureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "微信图片";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.FlowLayoutPanel flpPictures;
    }
}
