/*
 * Lists, adds and deletes the schools of one kind through SchoolManagerHelper, where _type 0 means
 * primary and 1 middle. Initial picks the kind and should run before the form is used. Each add or
 * delete reloads the list from the helper, so the list box shows what the helper returns after the
 * change.
 */
using System;
using HouseCommon;

namespace HouseClient
{
    /// <summary>
    /// 小学或中学学区管理：添加、删除学校，编辑器的学校下拉框列出这些学校
    /// </summary>
    public partial class SchoolManager : BaseForm
    {
        /// <summary>
        /// 0 小学，1 中学
        /// </summary>
        private int _type;

        public SchoolManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选定管理小学(true)或中学(false)并列出已有学校
        /// </summary>
        public void Initial(bool isPrimary)
        {
            _type = isPrimary ? 0 : 1;
            RefreshList();
        }

        private void RefreshList()
        {
            lbSchool.Items.Clear();
            foreach (SchoolInfo info in SchoolManagerHelper.GetSchoolList(_type))
            {
                lbSchool.Items.Add(info.Name);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                ShowErrorEx("请输入学校名称", txtName);
                return;
            }
            // Duplicates are checked against the listed names, after trimming and
            // case-sensitively.
            if (lbSchool.Items.Contains(name))
            {
                ShowErrorEx("该学校已存在", txtName);
                return;
            }
            SchoolManagerHelper.AddSchool(new SchoolInfo { Type = _type, Name = name });
            RefreshList();
            txtName.Text = string.Empty;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lbSchool.SelectedIndex < 0)
            {
                ShowError("请先选择学校", btnDelete);
                return;
            }
            // The school to delete is identified only by its type and the selected name.
            SchoolManagerHelper.DeleteSchool(new SchoolInfo { Type = _type, Name = (string)lbSchool.SelectedItem });
            RefreshList();
        }
    }
}
