/*
 * Download window that, when constructed, shows the pending update's name, description and size
 * from UpdaterContext.Instance.Config, and exposes a progress bar that other threads can set
 * through PgbDownload.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace Melrovik.Client.AutoUpdater.UI
{
    public class FormDownload : Form
    {
        private Panel mainPanel;
        private Panel pnlUpdaterInfo;
        private Label lblFileSize;
        private Label label4;
        private ProgressBar pgbDownload;
        private Label label3;
        private Label label1;
        private TextBox txtDetail;
        private LinkLabel link_Manual;

        private object _lock = new object();//通用对象
        private System.ComponentModel.IContainer components = null;

        public Panel MainPanel
        {
            get
            {
                return mainPanel;
            }
        }

        public FormDownload()
        {
            InitializeComponent();

            ShowUpdateConfig();
        }

        void ShowUpdateConfig()
        {
            UpdaterConfig config = UpdaterContext.Instance.Config;
            if (string.IsNullOrEmpty(config.FriendlyName))
            {
                // The defaults are written back into the shared config object, not only into the
                // text box, so later readers of Config see them too.
                config.FriendlyName = "软件更新包";
            }
            if (string.IsNullOrEmpty(config.Detail))
            {
                config.Detail = "修复软件错误";
            }
            this.txtDetail.Text = config.FriendlyName;
            this.txtDetail.Text += Environment.NewLine + Environment.NewLine;
            // Replaces literal backslash-r-backslash-n sequences in the stored text with real line
            // breaks.
            this.txtDetail.Text += config.Detail.Replace("\\r\\n", Environment.NewLine);
            this.txtDetail.SelectionStart = 0;
            // FileSize is treated as bytes, so 1536 shows as 1.50K and 2048 as 2.00K.
            this.lblFileSize.Text = string.Format("{0:F2}K", config.FileSize / 1024f);

        }

        public int PgbDownload
        {
            set
            {
                // Invoke runs the assignment on the UI thread and blocks the caller until it
                // finishes. The value must lie within the bar's Minimum–Maximum range, which is
                // 0–100 here because neither is changed.
                pgbDownload.Invoke(new MethodInvoker(
                    delegate
                    {
                        pgbDownload.Value = value;
                    }
                    ));
            }
        }

        private void link_Manual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AutoUpdaterManager.GotoManualUpgrade();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownload));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.pnlUpdaterInfo = new System.Windows.Forms.Panel();
            this.link_Manual = new System.Windows.Forms.LinkLabel();
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.lblFileSize = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pgbDownload = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mainPanel.SuspendLayout();
            this.pnlUpdaterInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.link_Manual);
            this.mainPanel.Controls.Add(this.pnlUpdaterInfo);
            this.mainPanel.Controls.Add(this.label1);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(325, 240);
            this.mainPanel.TabIndex = 2;
            // 
            // pnlUpdaterInfo
            // 
            this.pnlUpdaterInfo.Controls.Add(this.txtDetail);
            this.pnlUpdaterInfo.Controls.Add(this.lblFileSize);
            this.pnlUpdaterInfo.Controls.Add(this.label4);
            this.pnlUpdaterInfo.Controls.Add(this.pgbDownload);
            this.pnlUpdaterInfo.Controls.Add(this.label3);
            this.pnlUpdaterInfo.Location = new System.Drawing.Point(5, 45);
            this.pnlUpdaterInfo.Name = "pnlUpdaterInfo";
            this.pnlUpdaterInfo.Size = new System.Drawing.Size(288, 165);
            this.pnlUpdaterInfo.TabIndex = 11;
            // 
            // link_Manual
            // 
            this.link_Manual.AutoSize = true;
            this.link_Manual.LinkColor = System.Drawing.Color.Red;
            this.link_Manual.Location = new System.Drawing.Point(186, 13);
            this.link_Manual.Name = "link_Manual";
            this.link_Manual.Size = new System.Drawing.Size(107, 12);
            this.link_Manual.TabIndex = 27;
            this.link_Manual.TabStop = true;
            this.link_Manual.Text = "无法下载,手动升级";
            this.link_Manual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_Manual_LinkClicked);
            // 
            // txtDetail
            // 
            this.txtDetail.Location = new System.Drawing.Point(9, 20);
            this.txtDetail.Multiline = true;
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.ReadOnly = true;
            this.txtDetail.Size = new System.Drawing.Size(271, 78);
            this.txtDetail.TabIndex = 20;
            // 
            // lblFileSize
            // 
            this.lblFileSize.AutoSize = true;
            this.lblFileSize.Location = new System.Drawing.Point(69, 103);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(23, 12);
            this.lblFileSize.TabIndex = 17;
            this.lblFileSize.Text = "***";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "更新内容：";
            // 
            // pgbDownload
            // 
            this.pgbDownload.Location = new System.Drawing.Point(9, 120);
            this.pgbDownload.Name = "pgbDownload";
            this.pgbDownload.Size = new System.Drawing.Size(271, 18);
            this.pgbDownload.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "文件大小：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "升级软件确保正常使用";
            // 
            // FormDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 240);
            this.Controls.Add(this.mainPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDownload";
            this.Text = "FromDownload";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.pnlUpdaterInfo.ResumeLayout(false);
            this.pnlUpdaterInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
