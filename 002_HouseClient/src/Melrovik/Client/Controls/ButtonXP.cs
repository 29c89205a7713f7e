/*
 * A Button whose Scheme setter applies a fixed light-blue background and dark-blue text. Blue is
 * the only scheme, so any assignment sets the same colours.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Melrovik.Client.Controls
{
    /// <summary>
    /// 按钮，按配色方案绘制背景
    /// </summary>
    public class ButtonXP : Button
    {
        /// <summary>
        /// 配色方案
        /// </summary>
        public enum Schemes
        {
            Blue,
        }

        private Schemes _scheme = Schemes.Blue;

        /// <summary>
        /// 使用默认配色
        /// </summary>
        public bool DefaultScheme { get; set; }

        /// <summary>
        /// 鼠标停留时的提示
        /// </summary>
        public string Hint { get; set; }

        public Schemes Scheme
        {
            get { return _scheme; }
            set
            {
                _scheme = value;
                // The colours are set only in this setter. The field's initial Blue does not apply
                // them, so a new button keeps the default colours until Scheme is assigned.
                this.BackColor = Color.FromArgb(220, 235, 252);
                this.ForeColor = Color.FromArgb(21, 66, 139);
            }
        }
    }
}
