namespace HouseClient
{
    partial class TemplateManager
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAdd = new Melrovik.Client.Controls.ButtonXP();
            this.btnEdit = new Melrovik.Client.Controls.ButtonXP();
            this.btnDelete = new Melrovik.Client.Controls.ButtonXP();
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
            this.lbTemplate.Size = new System.Drawing.Size(180, 379);
            this.lbTemplate.TabIndex = 0;
            this.lbTemplate.SelectedIndexChanged += new System.EventHandler(this.lbTemplate_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(212, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "模板名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(300, 16);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(324, 25);
            this.txtName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 52);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "模板内容：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(212, 72);
            this.txtContent.Margin = new System.Windows.Forms.Padding(4);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(412, 240);
            this.txtContent.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(212, 320);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(412, 36);
            this.label3.TabIndex = 5;
            this.label3.Text = "可用标签：[小区] [城市] [电话] [联系人] [年代] [门店] [价格]";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnAdd.DefaultScheme = true;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Hint = "";
            this.btnAdd.Location = new System.Drawing.Point(212, 364);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnAdd.Size = new System.Drawing.Size(88, 32);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnEdit.DefaultScheme = true;
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Hint = "";
            this.btnEdit.Location = new System.Drawing.Point(308, 364);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnEdit.Size = new System.Drawing.Size(88, 32);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnDelete.DefaultScheme = true;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Hint = "";
            this.btnDelete.Location = new System.Drawing.Point(404, 364);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnDelete.Size = new System.Drawing.Size(88, 32);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUse
            // 
            this.btnUse.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnUse.DefaultScheme = true;
            this.btnUse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUse.Hint = "";
            this.btnUse.Location = new System.Drawing.Point(507, 364);
            this.btnUse.Margin = new System.Windows.Forms.Padding(4);
            this.btnUse.Name = "btnUse";
            this.btnUse.Scheme = Melrovik.Client.Controls.ButtonXP.Schemes.Blue;
            this.btnUse.Size = new System.Drawing.Size(117, 32);
            this.btnUse.TabIndex = 9;
            this.btnUse.Text = "使用该模板";
            this.btnUse.UseVisualStyleBackColor = false;
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // TemplateManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 412);
            this.Controls.Add(this.btnUse);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "模板管理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lbTemplate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label label3;
        private Melrovik.Client.Controls.ButtonXP btnAdd;
        private Melrovik.Client.Controls.ButtonXP btnEdit;
        private Melrovik.Client.Controls.ButtonXP btnDelete;
        private Melrovik.Client.Controls.ButtonXP btnUse;
    }
}
