/*
 * Completion page with a countdown. StartTime shows the current count and starts a one-second
 * timer. Each tick lowers _seconds and refreshes the label, and at zero it stops the timer and
 * invokes UpgradeOverHandler. From 3, the label shows 3, 2, 1 and then 0, and the handler runs
 * about three seconds after StartTime.
 */
using System;
using System.Windows.Forms;

namespace Melrovik.Client.AutoUpdater.UI
{
    /// <summary>
    /// 完成页：倒计时后交给 UpgradeOverHandler
    /// </summary>
    public class FormOver : Form
    {
        private Panel mainPanel;
        private Label label1;
        private Label lblTime;
        private Timer timer1;

        /// <summary>
        /// Only decreases and is never reset, so calling StartTime again after finishing ends at
        /// the next tick.
        /// </summary>
        private int _seconds = 3;//倒计时秒数
        /// <summary>
        /// InitializeComponent creates this container and registers timer1 in it, so Dispose also
        /// disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UpgradeOverHandler UpgradeOverHandler;

        public Panel MainPanel
        {
            get
            {
                return mainPanel;
            }
        }

        public FormOver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 开始倒计时
        /// </summary>
        public void StartTime()
        {
            // Shows the starting count at once, since the first tick comes only after a full
            // second.
            ShowTime();
            timer1.Start();
        }

        private void ShowTime()
        {
            lblTime.Text = string.Format("{0}秒后启动程序...", _seconds);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _seconds--;
            ShowTime();
            // The timer is stopped before the handler runs, so no later tick can invoke the
            // handler a second time.
            if (_seconds <= 0)
            {
                timer1.Stop();
                if (UpgradeOverHandler != null)
                {
                    UpgradeOverHandler();
                }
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
            this.components = new System.ComponentModel.Container();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.lblTime);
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
            this.label1.Text = "软件升级完成";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(14, 60);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(131, 12);
            this.lblTime.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 240);
            this.Controls.Add(this.mainPanel);
            this.Name = "FormOver";
            this.Text = "FormOver";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
