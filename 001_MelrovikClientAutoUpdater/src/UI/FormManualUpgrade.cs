/*
 * Manual-upgrade page whose controls sit in the panel exposed as MainPanel. The user picks a .zip
 * package with Browse or types a path, and may tick the delete option. Upgrade then hands the path
 * and the tick state to AutoUpdaterManager.ManualUpgrade. Cancel only invokes UpgradeOverHandler
 * when one is assigned.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Melrovik.Client.AutoUpdater.UI
{
    /// <summary>
    /// 手动升级页：选择已下载的升级包并安装
    /// </summary>
    public class FormManualUpgrade : Form
    {
        private Panel mainPanel;
        private Label label1;
        private Label label2;
        private TextBox txtFile;
        private Button btnBrowse;
        private CheckBox chkDelete;
        private Button btnUpgrade;
        private Button btnCancel;

        private System.ComponentModel.IContainer components = null;

        public UpgradeOverHandler UpgradeOverHandler;

        public Panel MainPanel
        {
            get
            {
                return mainPanel;
            }
        }

        public FormManualUpgrade()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The dialog lists only .zip files, but the text box can also be typed into
                // directly.
                dialog.Filter = "升级包(*.zip)|*.zip";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The path is stored only on OK; cancelling the dialog keeps the earlier text.
                    txtFile.Text = dialog.FileName;
                }
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Only the file's existence is checked, so a typed path is accepted whatever its
            // extension.
            if (!File.Exists(txtFile.Text))
            {
                MessageBox.Show("请选择升级包!");
                return;
            }
            // Disabled before the call, and nothing in this form enables it again, so this page
            // starts at most one upgrade.
            btnUpgrade.Enabled = false;
            // The second argument is the checkbox state as it is when the button is clicked.
            AutoUpdaterManager.ManualUpgrade(txtFile.Text, chkDelete.Checked);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (UpgradeOverHandler != null)
            {
                UpgradeOverHandler();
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
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.chkDelete = new System.Windows.Forms.CheckBox();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.btnCancel);
            this.mainPanel.Controls.Add(this.btnUpgrade);
            this.mainPanel.Controls.Add(this.chkDelete);
            this.mainPanel.Controls.Add(this.btnBrowse);
            this.mainPanel.Controls.Add(this.txtFile);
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
            this.label1.Text = "手动升级";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "请选择已下载的升级包(.zip)：";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(14, 65);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(210, 21);
            this.txtFile.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(230, 64);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(55, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.Location = new System.Drawing.Point(14, 100);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(150, 16);
            this.chkDelete.TabIndex = 4;
            this.chkDelete.Text = "升级成功后删除升级包";
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(129, 180);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(75, 23);
            this.btnUpgrade.TabIndex = 5;
            this.btnUpgrade.Text = "开始升级";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(210, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormManualUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 240);
            this.Controls.Add(this.mainPanel);
            this.Name = "FormManualUpgrade";
            this.Text = "FormManualUpgrade";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
