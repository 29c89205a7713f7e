/*
 * A text box that shows a list box of the AutoCompleteList entries containing the trimmed text as
 * the user types, and puts the chosen entry into the box. The list box is created once and placed
 * on the parent form just under the text box when there are matches. It is hidden when there are
 * no matches, on Escape, or when focus leaves both controls. Enter in the box, a click on an item
 * or Enter in the list all go through SelectText, which fills the text and raises
 * OnSelectTextEventHandler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 输入时在下方列出含有所输文字的候选项，选中一项即填入并通知
    /// </summary>
    public class AutoCompleteTextbox : TextBox
    {
        public delegate void SelectTextDelgate(string text);

        /// <summary>
        /// 选中候选项时触发，参数为选中的文字
        /// </summary>
        public event SelectTextDelgate OnSelectTextEventHandler;

        /// <summary>
        /// 候选项
        /// </summary>
        public List<string> AutoCompleteList { get; set; }

        private readonly ListBox _listBox = new ListBox();

        /// <summary>
        /// 选中时填入文字，此时不再列候选项
        /// </summary>
        private bool _isSelecting = false;

        public AutoCompleteTextbox()
        {
            _listBox.Visible = false;
            _listBox.IntegralHeight = false;
            _listBox.MouseDown += new MouseEventHandler(listBox_MouseDown);
            _listBox.KeyDown += new KeyEventHandler(listBox_KeyDown);
            _listBox.Leave += new EventHandler(listBox_Leave);
        }

        #region 候选列表
        /// <summary>
        /// 列出含有所输文字的候选项；没有时收起
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Without a list there is nothing to match. During SelectText the new text is the
            // chosen entry, so the list is not rebuilt.
            if (_isSelecting || AutoCompleteList == null)
            {
                return;
            }

            string text = this.Text.Trim();
            _listBox.Items.Clear();
            if (text.Length > 0)
            {
                foreach (string item in AutoCompleteList)
                {
                    // Case-insensitive substring match: typing "ab" lists both "Cabin" and "ABC".
                    if (item.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _listBox.Items.Add(item);
                    }
                }
            }

            if (_listBox.Items.Count == 0)
            {
                _listBox.Visible = false;
                return;
            }
            ShowList();
        }

        /// <summary>
        /// 把列表放在窗体上、文本框的正下方，最多显示 8 项
        /// </summary>
        private void ShowList()
        {
            Form form = this.FindForm();
            if (_listBox.Parent != form)
            {
                // The list box is added to the form, not to the text box's parent, so it can lie
                // over other controls and reach past the container holding the text box.
                form.Controls.Add(_listBox);
            }
            // Converts the text box's bottom-left corner from its parent's coordinates, through
            // screen coordinates, into the form's.
            Point location = form.PointToClient(this.Parent.PointToScreen(new Point(this.Left, this.Bottom)));
            // With IntegralHeight off the height is exact: 12 matches with 15-pixel items give 8
            // times 15 plus 4, or 124 pixels, and the rest scroll.
            _listBox.Bounds = new Rectangle(location, new Size(this.Width, Math.Min(_listBox.Items.Count, 8) * _listBox.ItemHeight + 4));
            _listBox.Visible = true;
            _listBox.BringToFront();
        }

        /// <summary>
        /// 下箭头进入列表，回车选中第一项，Esc 收起
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!_listBox.Visible)
            {
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                _listBox.SelectedIndex = 0;
                _listBox.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter in the text box takes the first match, whatever is highlighted in the
                // list.
                SelectText((string)_listBox.Items[0]);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                _listBox.Visible = false;
            }
        }

        /// <summary>
        /// 焦点离开且没进列表时收起；焦点换好后再看
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // The new focus is not yet set while Leave runs, so the check waits until the focus
            // change has been handled. A move into the list, such as by the Down key, therefore
            // keeps the list open.
            this.BeginInvoke(new MethodInvoker(HideListUnlessFocused));
        }

        private void HideListUnlessFocused()
        {
            if (!this.Focused && !_listBox.Focused)
            {
                _listBox.Visible = false;
            }
        }

        private void listBox_Leave(object sender, EventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(HideListUnlessFocused));
        }

        private void listBox_MouseDown(object sender, MouseEventArgs e)
        {
            int index = _listBox.IndexFromPoint(e.Location);
            // IndexFromPoint gives -1 for blank space below the last item, which is ignored.
            if (index >= 0)
            {
                SelectText((string)_listBox.Items[index]);
            }
        }

        private void listBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && _listBox.SelectedItem != null)
            {
                SelectText((string)_listBox.SelectedItem);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                _listBox.Visible = false;
                this.Focus();
            }
        }
        #endregion

        /// <summary>
        /// 填入选中的文字，收起列表并通知
        /// </summary>
        private void SelectText(string text)
        {
            _isSelecting = true;
            this.Text = text;
            _isSelecting = false;
            _listBox.Visible = false;
            // Focus returns to the text box with the caret after the filled text before listeners
            // are told.
            this.Focus();
            this.SelectionStart = this.Text.Length;
            if (OnSelectTextEventHandler != null)
            {
                OnSelectTextEventHandler(text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The list box may never have been added to a form, and then nothing else disposes
                // it.
                _listBox.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
