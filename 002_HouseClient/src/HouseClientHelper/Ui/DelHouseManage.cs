/*
 * Lists the houses in the server's recycle bin and lets the user clear it. The constructor loads
 * nothing: Initial positions the form, stores the callback and fills the list. LoadHouses logs a
 * failed read and shows a network message, and enables the clear button only when the list has
 * rows. A successful clear reloads the list and then raises the callback; a failed clear shows an
 * error and returns without it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HouseClient;
using HouseClient.CouldAres;
using HouseCommon;

namespace HouseClientHelper.Ui
{
    /// <summary>
    /// 回收站：服务器上已删除的房源，清空后腾出房源数量
    /// </summary>
    public partial class DelHouseManage : BaseForm
    {
        /// <summary>
        /// Raised only after the server clear succeeds.
        /// </summary>
        private EventHandler _cleared;

        public DelHouseManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取回收站；窗体显示在 owner 的中央，清空回收站后调用 cleared（两者均可为 null）
        /// </summary>
        public void Initial(Form owner, EventHandler cleared)
        {
            if (owner != null)
            {
                this.StartPosition = FormStartPosition.Manual;
                // Example: owner Left 100, Width 1000, form Width 600 gives x = 100 + 400 / 2 =
                // 300.
                this.Location = new Point(owner.Left + (owner.Width - this.Width) / 2, owner.Top + (owner.Height - this.Height) / 2);
            }
            _cleared = cleared;
            LoadHouses();
        }

        private void LoadHouses()
        {
            // Emptying the list first stops a reload after clearing from doubling the rows.
            this.lvHouse.Items.Clear();
            try
            {
                foreach (HouseData data in CouldHelper.GetDeletedHouses())
                {
                    ListViewItem item = new ListViewItem(data.DbId.ToString());
                    item.SubItems.Add(data.AreaName);
                    item.SubItems.Add(data.Title);
                    item.SubItems.Add(data.UpdateTime.ToString("yyyy-MM-dd HH:mm"));
                    this.lvHouse.Items.Add(item);
                }
                this.lbInfo.Text = "回收站中有 " + this.lvHouse.Items.Count + " 条房源，清空后可保存新的房源";
            }
            catch (Exception ex)
            {
                LogManager.Error("DelHouseManage", ex);
                this.lbInfo.Text = "无法读取回收站，请检查网络";
            }
            // This runs after both paths, so an empty bin or a failed read leaves Clear disabled.
            this.btnClear.Enabled = this.lvHouse.Items.Count > 0;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                CouldHelper.ClearDeletedHouses();
            }
            catch (Exception ex)
            {
                LogManager.Error("DelHouseManage", ex);
                ShowError("清空失败，请检查网络", this.btnClear);
                return;
            }
            // The reload shows the server state after clearing. The callback fires even if this
            // reload fails.
            LoadHouses();
            if (_cleared != null)
            {
                _cleared(this, EventArgs.Empty);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
