using System.Windows.Forms;

namespace HouseClient
{
    /// <summary>
    /// 窗体基类：在控件旁显示提示，询问确认
    /// </summary>
    public class BaseForm : Form
    {
        private readonly ToolTip _tip = new ToolTip();

        /// <summary>
        /// 在控件下方显示提示
        /// </summary>
        public void ShowError(string text, Control control)
        {
            // Setting the hover tip keeps the message available after the 3-second popup closes.
            _tip.SetToolTip(control, text);
            // A y offset of control.Height puts the tip just below the control.
            _tip.Show(text, control, 0, control.Height, 3000);
        }

        /// <summary>
        /// 把焦点移到控件上并显示提示
        /// </summary>
        public void ShowErrorEx(string text, Control control)
        {
            // Focus moves first so the user can correct the field the tip points at.
            control.Focus();
            ShowError(text, control);
        }

        public DialogResult ShowConfirm(string text)
        {
            return MessageBox.Show(this, text, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
