/*
 * Button whose image is drawn at the left, just before its text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 显示图片的按钮，图片在文字左边
    /// </summary>
    public class ImageButton : Button
    {
        public ImageButton()
        {
            this.ImageAlign = ContentAlignment.MiddleLeft;
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }
}
