/*
 * Text box that filters typed keys so that only digits, one decimal point and control keys get in.
 * Value and FloatValue read the number back from Text, and give 0 when the text does not parse.
 */
using System.Windows.Forms;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 只能输入数字和一个小数点的文本框
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// 整数值，取数值的整数部分；不是数字时为 0
        /// </summary>
        public int Value
        {
            // The cast truncates toward zero, so 3.9 gives 3.
            get { return (int)FloatValue; }
        }

        /// <summary>
        /// 数值；不是数字时为 0
        /// </summary>
        public float FloatValue
        {
            get
            {
                float value;
                // When the parse fails, value stays 0, so empty text or a lone "." reads as 0.
                float.TryParse(this.Text, out value);
                return value;
            }
        }

        /// <summary>
        /// 挡掉数字、退格之类的控制键以及第一个小数点以外的按键
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // 选中的文字会被替换，其中的小数点不算
                string rest = this.Text.Remove(this.SelectionStart, this.SelectionLength);
                // Example: the text is "3.5" and ".5" is selected (start 1, length 2). That leaves
                // "3", so the dot is let through.
                e.Handled = rest.Contains(".");
            }
            else
            {
                // The minus sign is blocked as well, so a negative number cannot be typed.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            // Handled is set before the base call, so KeyPress subscribers see the decision.
            base.OnKeyPress(e);
        }
    }
}
