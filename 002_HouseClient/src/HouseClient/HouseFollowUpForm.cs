/*
 * Lists a house listing's follow-up records and appends new ones. The constructor loads the list;
 * each accepted add stores a record stamped with the current time and the signed-in user's display
 * name, clears the text box and reloads the whole list. Prompts go through _messageForm, so a host
 * editor must call InHouseEditFormOnLoad.
 */
using System;
using System.Windows.Forms;
using HouseCommon;

namespace HouseClient
{
    /// <summary>
    /// 房源跟进：列出和添加房源的跟进记录(House.db)；编辑器把 MainPanel 放进它的跟进页
    /// </summary>
    public partial class HouseFollowUpForm : BaseForm
    {
        private readonly HouseData _data;

        /// <summary>
        /// 显示提示的窗体：单独打开时是本窗体，面板放进编辑器后是编辑器
        /// </summary>
        private BaseForm _messageForm;

        public HouseFollowUpForm(HouseData data)
        {
            InitializeComponent();
            _data = data;
            // Defaults to this form so prompts still work when no editor hosts the panel.
            _messageForm = this;
            RefreshList();
        }

        /// <summary>
        /// 面板放进编辑器时调用，此后提示由编辑器显示
        /// </summary>
        public void InHouseEditFormOnLoad(BaseForm editForm)
        {
            _messageForm = editForm;
        }

        /// <summary>
        /// 面板高度跟随编辑器的跟进页
        /// </summary>
        public void ReSetHeight(int height)
        {
            MainPanel.Height = height;
        }

        /// <summary>
        /// A listing not saved yet has no DbId and so no follow-ups.
        /// </summary>
        private void RefreshList()
        {
            // Cleared before the early return, so an unsaved listing never keeps rows from an
            // earlier load.
            lvFollowUp.Items.Clear();
            if (_data == null || _data.DbId <= 0)
            {
                return;
            }
            foreach (HouseFollowUp followUp in HouseDbHelper.GetFollowUpList(_data.DbId))
            {
                // Cell order must match the column order: time to the minute, user, content.
                lvFollowUp.Items.Add(new ListViewItem(new string[] { followUp.FollowTime.ToString("yyyy-MM-dd HH:mm"), followUp.UserName, followUp.Content }));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (_data == null || _data.DbId <= 0)
            {
                _messageForm.ShowError("请先保存房源再添加跟进", btnAdd);
                return;
            }
            // Whitespace-only input counts as empty; the trimmed text is what gets stored.
            if (txtContent.Text.Trim().Length == 0)
            {
                _messageForm.ShowErrorEx("请输入跟进内容", txtContent);
                return;
            }
            HouseDbHelper.AddFollowUp(new HouseFollowUp { DbId = _data.DbId, FollowTime = DateTime.Now, UserName = HouseGlobal.CurrentUser.DisplayName, Content = txtContent.Text.Trim() });
            txtContent.Text = string.Empty;
            // Reloads from the database instead of adding one item, so the list shows exactly what
            // was saved.
            RefreshList();
        }
    }
}
