/*
 * Keeps a list of named description templates in Template.xml under CityManager.UserPath and lets
 * the user add, edit, delete or pick one. _templates holds the name and content pairs in the same
 * order as the rows of lbTemplate. Each add, edit or delete rewrites the whole file through Save
 * and rebuilds the list through RefreshList. Picking a template stores its content in
 * TemplateContent and closes the form, so the caller reads the content after the form is closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using HouseCommon;

namespace HouseClient
{
    /// <summary>
    /// 描述模板管理：用户的模板存于用户目录的 Template.xml，选中“使用该模板”后由 TemplateContent 交回
    /// </summary>
    public partial class TemplateManager : BaseForm
    {
        /// <summary>
        /// Key is the name and Value the content; names need not be unique, because entries are
        /// told apart by position.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _templates = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// 选中的模板内容；没有选用时为 null
        /// </summary>
        public string TemplateContent { get; private set; }

        private static string TemplateFile
        {
            get { return Path.Combine(CityManager.UserPath, "Template.xml"); }
        }

        public TemplateManager()
        {
            InitializeComponent();
            if (File.Exists(TemplateFile))
            {
                foreach (XElement template in XDocument.Load(TemplateFile).Root.Elements("Template"))
                {
                    // Reads the layout that Save writes: a Name attribute, with the content as
                    // element text. A missing Name attribute gives a null key.
                    _templates.Add(new KeyValuePair<string, string>((string)template.Attribute("Name"), template.Value));
                }
            }
            RefreshList(-1);
        }

        #region 列表
        private void RefreshList(int selectedIndex)
        {
            lbTemplate.Items.Clear();
            foreach (KeyValuePair<string, string> template in _templates)
            {
                lbTemplate.Items.Add(template.Key);
            }
            // Setting the index raises SelectedIndexChanged, which fills the name and content
            // boxes; -1 clears the selection and leaves the boxes as they are.
            lbTemplate.SelectedIndex = selectedIndex;
        }

        private void Save()
        {
            new XElement("Templates", _templates.Select(t => new XElement("Template", new XAttribute("Name", t.Key), t.Value))).Save(TemplateFile);
        }

        private void lbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbTemplate.SelectedIndex >= 0)
            {
                txtName.Text = _templates[lbTemplate.SelectedIndex].Key;
                txtContent.Text = _templates[lbTemplate.SelectedIndex].Value;
            }
        }

        /// <summary>
        /// 名称和内容都要填
        /// </summary>
        private bool CheckInput()
        {
            if (txtName.Text.Trim().Length == 0)
            {
                ShowErrorEx("请输入模板名称", txtName);
                return false;
            }
            if (txtContent.Text.Trim().Length == 0)
            {
                ShowErrorEx("请输入模板内容", txtContent);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 修改、删除和使用都针对列表里选中的模板
        /// </summary>
        private bool CheckSelected(System.Windows.Forms.Control button)
        {
            if (lbTemplate.SelectedIndex < 0)
            {
                ShowError("请先选择模板", button);
                return false;
            }
            return true;
        }
        #endregion

        #region 按钮
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (CheckInput())
            {
                // The name is trimmed, but the content is stored as typed, with any leading and
                // trailing spaces.
                _templates.Add(new KeyValuePair<string, string>(txtName.Text.Trim(), txtContent.Text));
                Save();
                RefreshList(_templates.Count - 1);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CheckSelected(btnEdit) && CheckInput())
            {
                // The index is read before RefreshList clears the items, then reselected so the
                // edited template stays shown.
                int index = lbTemplate.SelectedIndex;
                _templates[index] = new KeyValuePair<string, string>(txtName.Text.Trim(), txtContent.Text);
                Save();
                RefreshList(index);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CheckSelected(btnDelete))
            {
                _templates.RemoveAt(lbTemplate.SelectedIndex);
                Save();
                RefreshList(-1);
                // RefreshList(-1) leaves the text boxes alone, so they are emptied here.
                txtName.Text = string.Empty;
                txtContent.Text = string.Empty;
            }
        }

        private void btnUse_Click(object sender, EventArgs e)
        {
            if (CheckSelected(btnUse))
            {
                TemplateContent = _templates[lbTemplate.SelectedIndex].Value;
                Close();
            }
        }
        #endregion
    }
}
