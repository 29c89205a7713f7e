namespace Melrovik.Client.AutoUpdater.UI
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pagePanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel link_Help;
        private System.Windows.Forms.TextBox txt_output;
        private System.Windows.Forms.Label label_ShowLog;
        private System.Windows.Forms.LinkLabel linkLabel_CotyLog;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pagePanel = new System.Windows.Forms.Panel();
            this.link_Help = new System.Windows.Forms.LinkLabel();
            this.txt_output = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_ShowLog = new System.Windows.Forms.Label();
            this.linkLabel_CotyLog = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pagePanel
            // 
            this.pagePanel.Location = new System.Drawing.Point(207, 0);
            this.pagePanel.Margin = new System.Windows.Forms.Padding(4);
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.Size = new System.Drawing.Size(400, 271);
            this.pagePanel.TabIndex = 3;
            // 
            // link_Help
            // 
            this.link_Help.AutoSize = true;
            this.link_Help.Location = new System.Drawing.Point(496, 286);
            this.link_Help.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.link_Help.Name = "link_Help";
            this.link_Help.Size = new System.Drawing.Size(67, 15);
            this.link_Help.TabIndex = 27;
            this.link_Help.TabStop = true;
            this.link_Help.Text = "查看帮助";
            this.link_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_Help_LinkClicked);
            // 
            // txt_output
            // 
            this.txt_output.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_output.Location = new System.Drawing.Point(1, 323);
            this.txt_output.Multiline = true;
            this.txt_output.Name = "txt_output";
            this.txt_output.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_output.Size = new System.Drawing.Size(601, 191);
            this.txt_output.TabIndex = 29;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Melrovik.Client.AutoUpdater.Properties.Resources.updatepic;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(208, 341);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label_ShowLog
            // 
            this.label_ShowLog.AutoSize = true;
            this.label_ShowLog.Location = new System.Drawing.Point(579, 286);
            this.label_ShowLog.Name = "label_ShowLog";
            this.label_ShowLog.Size = new System.Drawing.Size(13, 15);
            this.label_ShowLog.TabIndex = 30;
            this.label_ShowLog.Text = "˅";
            this.label_ShowLog.Click += new System.EventHandler(this.label1_Click);
            // 
            // linkLabel_CotyLog
            // 
            this.linkLabel_CotyLog.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.linkLabel_CotyLog.AutoSize = true;
            this.linkLabel_CotyLog.Location = new System.Drawing.Point(565, 517);
            this.linkLabel_CotyLog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel_CotyLog.Name = "linkLabel_CotyLog";
            this.linkLabel_CotyLog.Size = new System.Drawing.Size(37, 15);
            this.linkLabel_CotyLog.TabIndex = 31;
            this.linkLabel_CotyLog.TabStop = true;
            this.linkLabel_CotyLog.Text = "复制";
            this.linkLabel_CotyLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CotyLog_LinkClicked);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(604, 535);
            this.Controls.Add(this.linkLabel_CotyLog);
            this.Controls.Add(this.label_ShowLog);
            this.Controls.Add(this.txt_output);
            this.Controls.Add(this.link_Help);
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单多多软件更新.v3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
