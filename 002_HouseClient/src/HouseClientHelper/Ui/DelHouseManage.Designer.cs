namespace HouseClientHelper.Ui
{
    partial class DelHouseManage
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
            this.lvHouse = new System.Windows.Forms.ListView();
            this.chId = new System.Windows.Forms.ColumnHeader();
            this.chAreaName = new System.Windows.Forms.ColumnHeader();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chUpdateTime = new System.Windows.Forms.ColumnHeader();
            this.btnClear = new Melrovik.Client.Controls.ButtonXP();
            this.btnClose = new Melrovik.Client.Controls.ButtonXP();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new System.Drawing.Point(12, 12);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(200, 15);
            this.lbInfo.TabIndex = 0;
            this.lbInfo.Text = "正在读取回收站...";
            // 
            // lvHouse
            // 
            this.lvHouse.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chId,
            this.chAreaName,
            this.chTitle,
            this.chUpdateTime});
            this.lvHouse.FullRowSelect = true;
            this.lvHouse.Location = new System.Drawing.Point(12, 36);
            this.lvHouse.Name = "lvHouse";
            this.lvHouse.Size = new System.Drawing.Size(560, 280);
            this.lvHouse.TabIndex = 1;
            this.lvHouse.UseCompatibleStateImageBehavior = false;
            this.lvHouse.View = System.Windows.Forms.View.Details;
            // 
            // chId
            // 
            this.chId.Text = "编号";
            this.chId.Width = 60;
            // 
            // chAreaName
            // 
            this.chAreaName.Text = "小区";
            this.chAreaName.Width = 120;
            // 
            // chTitle
            // 
            this.chTitle.Text = "标题";
            this.chTitle.Width = 220;
            // 
            // chUpdateTime
            // 
            this.chUpdateTime.Text = "更新时间";
            this.chUpdateTime.Width = 120;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnClear.DefaultScheme = true;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClear.Hint = "";
            this.btnClear.Location = new System.Drawing.Point(332, 328);
            this.btnClear.Name = "btnClear";
            this.btnClear.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnClear.Size = new System.Drawing.Size(117, 32);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "清空回收站";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnClose.DefaultScheme = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.Hint = "";
            this.btnClose.Location = new System.Drawing.Point(455, 328);
            this.btnClose.Name = "btnClose";
            this.btnClose.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnClose.Size = new System.Drawing.Size(117, 32);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DelHouseManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 372);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lvHouse);
            this.Controls.Add(this.lbInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DelHouseManage";
            this.Text = "回收站";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.ListView lvHouse;
        private System.Windows.Forms.ColumnHeader chId;
        private System.Windows.Forms.ColumnHeader chAreaName;
        private System.Windows.Forms.ColumnHeader chTitle;
        private System.Windows.Forms.ColumnHeader chUpdateTime;
        private Melrovik.Client.Controls.ButtonXP btnClear;
        private Melrovik.Client.Controls.ButtonXP btnClose;
    }
}
