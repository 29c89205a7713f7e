using System.Windows.Forms;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 房源描述编辑框：Text 即描述的 HTML，直接编辑 HTML 原文
    /// </summary>
    public class HtmlEditor : TextBox
    {
        public HtmlEditor()
        {
            this.Multiline = true;
            this.AcceptsReturn = true;
            this.ScrollBars = ScrollBars.Vertical;
        }
    }
}
