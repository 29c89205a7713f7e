namespace HouseClient.FormTemplate
{
    partial class TemplateForm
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
            this.lbTemplate = new System.Windows.Forms.ListBox();
            this.txtPreview = new System.Windows.Forms.TextBox();
            this.btnUse = new Melrovik.Client.Controls.ButtonXP();
            this.SuspendLayout();
            // 
            // lbTemplate
            // 
            this.lbTemplate.FormattingEnabled = true;
            this.lbTemplate.ItemHeight = 15;
            this.lbTemplate.Location = new System.Drawing.Point(16, 16);
            this.lbTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.lbTemplate.Name = "lbTemplate";
            this.lbTemplate.Size = new System.Drawing.Size(560, 109);
            this.lbTemplate.TabIndex = 0;
            this.lbTemplate.SelectedIndexChanged += new System.EventHandler(this.lbTemplate_SelectedIndexChanged);
            // 
            // txtPreview
            // 
            this.txtPreview.BackColor = System.Drawing.Color.White;
            this.txtPreview.Location = new System.Drawing.Point(16, 136);
            this.txtPreview.Margin = new System.Windows.Forms.Padding(4);
            this.txtPreview.Multiline = true;
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.ReadOnly = true;
            this.txtPreview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPreview.Size = new System.Drawing.Size(560, 180);
            this.txtPreview.TabIndex = 1;
            // 
            // btnUse
            // 
            this.btnUse.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnUse.DefaultScheme = true;
            this.btnUse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUse.Hint = "";
            this.btnUse.Location = new System.Drawing.Point(459, 328);
            this.btnUse.Margin = new System.Windows.Forms.Padding(4);
            this.btnUse.Name = "btnUse";
            this.btnUse.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnUse.Size = new System.Drawing.Size(117, 32);
            this.btnUse.TabIndex = 2;
            this.btnUse.Text = "使用该模板";
            this.btnUse.UseVisualStyleBackColor = false;
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // TemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(592, 376);
            this.Controls.Add(this.btnUse);
            this.Controls.Add(this.txtPreview);
            this.Controls.Add(this.lbTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "模板";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lbTemplate;
        private System.Windows.Forms.TextBox txtPreview;
        private Melrovik.Client.Controls.ButtonXP btnUse;
    }
}
