/*
 * Panel that shows scroll bars once its child controls reach past its edges.
 */
using System.Windows.Forms;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 横向排列的缩略图面板，放不下时出现横向滚动条
    /// </summary>
    public class ScrollPanel : Panel
    {
        public ScrollPanel()
        {
            this.AutoScroll = true;
        }
    }
}
