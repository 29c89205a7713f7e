namespace HouseClient
{
    partial class ImageCapture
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
            this.btnFullScreen = new Melrovik.Client.Controls.ButtonXP();
            this.btnArea = new Melrovik.Client.Controls.ButtonXP();
            this.lbPath = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnFullScreen.DefaultScheme = true;
            this.btnFullScreen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFullScreen.Hint = "";
            this.btnFullScreen.Location = new System.Drawing.Point(16, 16);
            this.btnFullScreen.Margin = new System.Windows.Forms.Padding(4);
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnFullScreen.Size = new System.Drawing.Size(117, 32);
            this.btnFullScreen.TabIndex = 0;
            this.btnFullScreen.Text = "全屏截图";
            this.btnFullScreen.UseVisualStyleBackColor = false;
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // btnArea
            // 
            this.btnArea.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnArea.DefaultScheme = true;
            this.btnArea.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnArea.Hint = "";
            this.btnArea.Location = new System.Drawing.Point(149, 16);
            this.btnArea.Margin = new System.Windows.Forms.Padding(4);
            this.btnArea.Name = "btnArea";
            this.btnArea.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnArea.Size = new System.Drawing.Size(117, 32);
            this.btnArea.TabIndex = 1;
            this.btnArea.Text = "区域截图";
            this.btnArea.UseVisualStyleBackColor = false;
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // lbPath
            // 
            this.lbPath.Location = new System.Drawing.Point(16, 60);
            this.lbPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(448, 36);
            this.lbPath.TabIndex = 2;
            this.lbPath.Text = "截图保存在用户目录的 Capture 文件夹，添加图片时可从那里选取";
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Location = new System.Drawing.Point(16, 100);
            this.pbImage.Margin = new System.Windows.Forms.Padding(4);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(448, 224);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 3;
            this.pbImage.TabStop = false;
            // 
            // ImageCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 340);
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.lbPath);
            this.Controls.Add(this.btnArea);
            this.Controls.Add(this.btnFullScreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageCapture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "截图";
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Melrovik.Client.Controls.ButtonXP btnFullScreen;
        private Melrovik.Client.Controls.ButtonXP btnArea;
        private System.Windows.Forms.Label lbPath;
        private System.Windows.Forms.PictureBox pbImage;
    }
}
