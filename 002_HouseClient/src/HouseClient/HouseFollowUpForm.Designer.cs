namespace HouseClient
{
    partial class HouseFollowUpForm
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lvFollowUp = new System.Windows.Forms.ListView();
            this.columnTime = new System.Windows.Forms.ColumnHeader();
            this.columnUser = new System.Windows.Forms.ColumnHeader();
            this.columnContent = new System.Windows.Forms.ColumnHeader();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnAdd = new Melrovik.Client.Controls.ButtonXP();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.lvFollowUp);
            this.MainPanel.Controls.Add(this.txtContent);
            this.MainPanel.Controls.Add(this.btnAdd);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(4);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(600, 400);
            this.MainPanel.TabIndex = 0;
            // 
            // lvFollowUp
            // 
            this.lvFollowUp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTime,
            this.columnUser,
            this.columnContent});
            this.lvFollowUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFollowUp.FullRowSelect = true;
            this.lvFollowUp.GridLines = true;
            this.lvFollowUp.HideSelection = false;
            this.lvFollowUp.Location = new System.Drawing.Point(8, 8);
            this.lvFollowUp.Margin = new System.Windows.Forms.Padding(4);
            this.lvFollowUp.Name = "lvFollowUp";
            this.lvFollowUp.Size = new System.Drawing.Size(584, 280);
            this.lvFollowUp.TabIndex = 0;
            this.lvFollowUp.UseCompatibleStateImageBehavior = false;
            this.lvFollowUp.View = System.Windows.Forms.View.Details;
            // 
            // columnTime
            // 
            this.columnTime.Text = "跟进时间";
            this.columnTime.Width = 120;
            // 
            // columnUser
            // 
            this.columnUser.Text = "跟进人";
            this.columnUser.Width = 80;
            // 
            // columnContent
            // 
            this.columnContent.Text = "跟进内容";
            this.columnContent.Width = 280;
            // 
            // txtContent
            // 
            this.txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContent.Location = new System.Drawing.Point(8, 296);
            this.txtContent.Margin = new System.Windows.Forms.Padding(4);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(480, 96);
            this.txtContent.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnAdd.DefaultScheme = true;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Hint = "";
            this.btnAdd.Location = new System.Drawing.Point(496, 296);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnAdd.Size = new System.Drawing.Size(96, 32);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "添加跟进";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // HouseFollowUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.MainPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HouseFollowUpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "房源跟进";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.ListView lvFollowUp;
        private System.Windows.Forms.ColumnHeader columnTime;
        private System.Windows.Forms.ColumnHeader columnUser;
        private System.Windows.Forms.ColumnHeader columnContent;
        private System.Windows.Forms.TextBox txtContent;
        private Melrovik.Client.Controls.ButtonXP btnAdd;
    }
}
