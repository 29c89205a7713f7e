using System.Windows.Forms;
using Melrovik.Client.AutoUpdater.Core.Sync;

namespace Melrovik.Client.AutoUpdater.UI
{
    /// <summary>
    /// 同步页：检查更新，或等待同一目录中另一个升级器完成
    /// </summary>
    public class FormSync : Form
    {
        private Panel mainPanel;
        private Label label1;
        private Label lblMsg;
        private ProgressBar pgbSync;

        private System.ComponentModel.IContainer components = null;

        public Panel MainPanel
        {
            get
            {
                return mainPanel;
            }
        }

        public FormSync()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示正在升级的进程和它的进度
        /// </summary>
        public void SetMsg(UpgradeSyncInfo info)
        {
            // The label and bar are set directly, so this must run on the form's thread. Any Oper
            // other than Download is shown as replacing.
            string oper = info.Oper == UpgradeSyncOperEnum.Download ? "下载" : "替换";
            this.lblMsg.Text = string.Format("另一个升级程序(进程{0})正在{1}更新,请稍候...\r\n进度:{2}%", info.ProcessId, oper, info.Progress);
            int progress = 0;
            // Progress is a string. A non-number, or a value outside the default 0 to 100 range,
            // leaves the bar where it was while the label still shows the raw text.
            if (int.TryParse(info.Progress, out progress) && progress >= 0 && progress <= 100)
            {
                this.pgbSync.Value = progress;
            }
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
            this.mainPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.pgbSync = new System.Windows.Forms.ProgressBar();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.pgbSync);
            this.mainPanel.Controls.Add(this.lblMsg);
            this.mainPanel.Controls.Add(this.label1);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(325, 240);
            this.mainPanel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "正在检查更新";
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(14, 60);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(271, 48);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "正在连接服务器,请稍候...";
            // 
            // pgbSync
            // 
            this.pgbSync.Location = new System.Drawing.Point(14, 120);
            this.pgbSync.Name = "pgbSync";
            this.pgbSync.Size = new System.Drawing.Size(271, 18);
            this.pgbSync.TabIndex = 2;
            // 
            // FormSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 240);
            this.Controls.Add(this.mainPanel);
            this.Name = "FormSync";
            this.Text = "FormSync";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
