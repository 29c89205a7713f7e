/*
 * Error page whose controls sit in one docked panel, exposed as MainPanel. Setting ErrorText fills
 * the read-only multi-line box and marks IsError. The Close button only invokes
 * UpgradeOverHandler, so whatever closing does is decided by whoever assigns the handler.
 */
using System;
using System.Windows.Forms;

namespace Melrovik.Client.AutoUpdater.UI
{
    /// <summary>
    /// 错误页：显示错误原因，之后允许关闭窗口
    /// </summary>
    public class FormError : Form
    {
        private Panel mainPanel;
        private Label label1;
        private TextBox txtError;
        private Button btnClose;

        /// <summary>
        /// Becomes true on any set of ErrorText, even to an empty string, and nothing here resets
        /// it.
        /// </summary>
        private bool _isError = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// If this is left null, clicking Close does nothing.
        /// </summary>
        public UpgradeOverHandler UpgradeOverHandler;

        public Panel MainPanel
        {
            get
            {
                return mainPanel;
            }
        }

        /// <summary>
        /// 已显示错误
        /// </summary>
        public bool IsError
        {
            get { return _isError; }
        }

        public string ErrorText
        {
            get { return txtError.Text; }
            set
            {
                txtError.Text = value;
                _isError = true;
            }
        }

        public FormError()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (UpgradeOverHandler != null)
            {
                UpgradeOverHandler();
            }
        }

        /// <summary>
        /// InitializeComponent creates no component container here, so components stays null and
        /// only the base disposal runs.
        /// </summary>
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
            this.txtError = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.btnClose);
            this.mainPanel.Controls.Add(this.txtError);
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
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "软件升级失败";
            // 
            // txtError
            // 
            this.txtError.Location = new System.Drawing.Point(14, 40);
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtError.Size = new System.Drawing.Size(271, 130);
            this.txtError.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(210, 180);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 240);
            this.Controls.Add(this.mainPanel);
            this.Name = "FormError";
            this.Text = "FormError";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
