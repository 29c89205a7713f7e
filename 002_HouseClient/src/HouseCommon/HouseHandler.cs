/*
 * The form is both the owner of the message box and the source of its caption, so it must be
 * non-null.
 */
using System.Windows.Forms;

namespace HouseCommon
{
    /// <summary>
    /// 窗体上的提示
    /// </summary>
    public class HouseHandler
    {
        /// <summary>
        /// 在窗体前弹出提示，标题为窗体标题
        /// </summary>
        public static void ShowError(Form form, string text)
        {
            MessageBox.Show(form, text, form.Text);
        }
    }
}
