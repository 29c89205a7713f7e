using System.Windows.Forms;

namespace Melrovik.Client.AutoUpdater.UI
{
    /// <summary>
    /// 安装页：解压、覆盖和更新版本的进度
    /// </summary>
    public class FormSetup : Form
    {
        private Panel mainPanel;
        private Label label1;
        private Label label2;
        private ProgressBar pgbInstall;

        private System.ComponentModel.IContainer components = null;

        public Panel MainPanel
        {
            get
            {
                return mainPanel;
            }
        }

        public FormSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 安装步骤，0 到 6
        /// </summary>
        public int PgbInstall
        {
            set
            {
                // Invoke runs the assignment on the thread that owns the bar, so this setter can
                // be called from a worker thread. The caller waits until the value is set.
                pgbInstall.Invoke(new MethodInvoker(
                    delegate
                    {
                        // Minimum is 0 and Maximum is 6. A value outside that range makes
                        // ProgressBar throw.
                        pgbInstall.Value = value;
                    }
                    ));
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
            this.label2 = new System.Windows.Forms.Label();
            this.pgbInstall = new System.Windows.Forms.ProgressBar();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.pgbInstall);
            this.mainPanel.Controls.Add(this.label2);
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
            this.label1.Text = "正在安装更新";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "正在安装,请不要关闭程序...";
            // 
            // pgbInstall
            // 
            this.pgbInstall.Location = new System.Drawing.Point(14, 120);
            this.pgbInstall.Maximum = 6;
            this.pgbInstall.Name = "pgbInstall";
            this.pgbInstall.Size = new System.Drawing.Size(271, 18);
            this.pgbInstall.TabIndex = 2;
            // 
            // FormSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 240);
            this.Controls.Add(this.mainPanel);
            this.Name = "FormSetup";
            this.Text = "FormSetup";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
