/*
 * Modal prompt asking the user to close a running program so the upgrade can continue. Retry and
 * Force Close both return OK, and Exit returns Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Melrovik.Client.AutoUpdater;

namespace Melrovik.Client.AutoUpdater
{
    public class FormDialog : Form
    {
        private PictureBox pictureBox1;
        private Button btnForceClose;
        private Button btnTry;
        private Button btnExit;
        private Label label1;
        private Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialog));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnForceClose = new System.Windows.Forms.Button();
            this.btnTry = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 43);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnForceClose
            // 
            this.btnForceClose.Location = new System.Drawing.Point(95, 84);
            this.btnForceClose.Name = "btnForceClose";
            this.btnForceClose.Size = new System.Drawing.Size(75, 23);
            this.btnForceClose.TabIndex = 1;
            this.btnForceClose.Text = "强制关闭";
            this.btnForceClose.UseVisualStyleBackColor = true;
            this.btnForceClose.Click += new System.EventHandler(this.btnForceClose_Click);
            // 
            // btnTry
            // 
            this.btnTry.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTry.Location = new System.Drawing.Point(192, 84);
            this.btnTry.Name = "btnTry";
            this.btnTry.Size = new System.Drawing.Size(75, 23);
            this.btnTry.TabIndex = 2;
            this.btnTry.Text = "重试";
            this.btnTry.UseVisualStyleBackColor = true;
            this.btnTry.Click += new System.EventHandler(this.btnTry_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(290, 84);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "您需要关闭正在运行的程序，才能继续剩下的升级。";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(72, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(308, 39);
            this.label2.TabIndex = 5;
            this.label2.Text = "请关闭程序后点击“重试”，或点击“强制关闭”关闭程序（可能会因此数据丢失），点击“退出”将终止本次升级过程。";
            // 
            // FormDialog
            // 
            this.AcceptButton = this.btnTry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnTry;
            this.ClientSize = new System.Drawing.Size(394, 116);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnTry);
            this.Controls.Add(this.btnForceClose);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("SimSun", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "安装更新";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public FormDialog()
        {
            InitializeComponent();

            // Overrides the Zoom mode set in InitializeComponent, so the image is stretched to
            // fill its box.
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The button applies its designer Cancel result before Click fires, so this OK wins. Enter
        /// and Esc, both mapped to this button, also end with OK.
        /// </summary>
        private void btnTry_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnForceClose_Click(object sender, EventArgs e)
        {
            // Processes are killed first, and then the caller proceeds as it would after Retry.
            GlobalHelper.KillProcesses();
            this.DialogResult = DialogResult.OK;
        }

    }
}
