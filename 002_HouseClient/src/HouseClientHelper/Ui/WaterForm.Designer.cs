namespace HouseClientHelper.Ui
{
    partial class WaterForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtWaterText = new System.Windows.Forms.TextBox();
            this.cbIsWater = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbLeftTop = new System.Windows.Forms.RadioButton();
            this.rbRightTop = new System.Windows.Forms.RadioButton();
            this.rbCenter = new System.Windows.Forms.RadioButton();
            this.rbLeftBottom = new System.Windows.Forms.RadioButton();
            this.rbRightBottom = new System.Windows.Forms.RadioButton();
            this.btnSave = new Melrovik.Client.Controls.ButtonXP();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "水印文字：";
            // 
            // txtWaterText
            // 
            this.txtWaterText.Location = new System.Drawing.Point(103, 18);
            this.txtWaterText.Margin = new System.Windows.Forms.Padding(4);
            this.txtWaterText.Name = "txtWaterText";
            this.txtWaterText.Size = new System.Drawing.Size(263, 25);
            this.txtWaterText.TabIndex = 0;
            // 
            // cbIsWater
            // 
            this.cbIsWater.AutoSize = true;
            this.cbIsWater.Location = new System.Drawing.Point(19, 58);
            this.cbIsWater.Margin = new System.Windows.Forms.Padding(4);
            this.cbIsWater.Name = "cbIsWater";
            this.cbIsWater.Size = new System.Drawing.Size(119, 19);
            this.cbIsWater.TabIndex = 1;
            this.cbIsWater.Text = "给图片加水印";
            this.cbIsWater.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbLeftTop);
            this.groupBox1.Controls.Add(this.rbRightTop);
            this.groupBox1.Controls.Add(this.rbCenter);
            this.groupBox1.Controls.Add(this.rbLeftBottom);
            this.groupBox1.Controls.Add(this.rbRightBottom);
            this.groupBox1.Location = new System.Drawing.Point(16, 90);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(350, 120);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "水印位置";
            // 
            // rbLeftTop
            // 
            this.rbLeftTop.AutoSize = true;
            this.rbLeftTop.Location = new System.Drawing.Point(17, 25);
            this.rbLeftTop.Margin = new System.Windows.Forms.Padding(4);
            this.rbLeftTop.Name = "rbLeftTop";
            this.rbLeftTop.Size = new System.Drawing.Size(58, 19);
            this.rbLeftTop.TabIndex = 0;
            this.rbLeftTop.Text = "左上";
            this.rbLeftTop.UseVisualStyleBackColor = true;
            // 
            // rbRightTop
            // 
            this.rbRightTop.AutoSize = true;
            this.rbRightTop.Location = new System.Drawing.Point(263, 25);
            this.rbRightTop.Margin = new System.Windows.Forms.Padding(4);
            this.rbRightTop.Name = "rbRightTop";
            this.rbRightTop.Size = new System.Drawing.Size(58, 19);
            this.rbRightTop.TabIndex = 1;
            this.rbRightTop.Text = "右上";
            this.rbRightTop.UseVisualStyleBackColor = true;
            // 
            // rbCenter
            // 
            this.rbCenter.AutoSize = true;
            this.rbCenter.Location = new System.Drawing.Point(140, 55);
            this.rbCenter.Margin = new System.Windows.Forms.Padding(4);
            this.rbCenter.Name = "rbCenter";
            this.rbCenter.Size = new System.Drawing.Size(58, 19);
            this.rbCenter.TabIndex = 2;
            this.rbCenter.Text = "居中";
            this.rbCenter.UseVisualStyleBackColor = true;
            // 
            // rbLeftBottom
            // 
            this.rbLeftBottom.AutoSize = true;
            this.rbLeftBottom.Location = new System.Drawing.Point(17, 85);
            this.rbLeftBottom.Margin = new System.Windows.Forms.Padding(4);
            this.rbLeftBottom.Name = "rbLeftBottom";
            this.rbLeftBottom.Size = new System.Drawing.Size(58, 19);
            this.rbLeftBottom.TabIndex = 3;
            this.rbLeftBottom.Text = "左下";
            this.rbLeftBottom.UseVisualStyleBackColor = true;
            // 
            // rbRightBottom
            // 
            this.rbRightBottom.AutoSize = true;
            this.rbRightBottom.Location = new System.Drawing.Point(263, 85);
            this.rbRightBottom.Margin = new System.Windows.Forms.Padding(4);
            this.rbRightBottom.Name = "rbRightBottom";
            this.rbRightBottom.Size = new System.Drawing.Size(58, 19);
            this.rbRightBottom.TabIndex = 4;
            this.rbRightBottom.Text = "右下";
            this.rbRightBottom.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnSave.DefaultScheme = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Hint = "";
            this.btnSave.Location = new System.Drawing.Point(249, 222);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnSave.Size = new System.Drawing.Size(117, 32);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存设置";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // WaterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 268);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbIsWater);
            this.Controls.Add(this.txtWaterText);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "水印设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWaterText;
        private System.Windows.Forms.CheckBox cbIsWater;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbLeftTop;
        private System.Windows.Forms.RadioButton rbRightTop;
        private System.Windows.Forms.RadioButton rbCenter;
        private System.Windows.Forms.RadioButton rbLeftBottom;
        private System.Windows.Forms.RadioButton rbRightBottom;
        private Melrovik.Client.Controls.ButtonXP btnSave;
    }
}
