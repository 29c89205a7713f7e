/*
 * Captures the primary screen to a bitmap, either whole or cropped to a rectangle the user drags
 * on a full-screen copy. It saves the result as a timestamped JPEG in a Capture folder under
 * CityManager.UserPath. Both buttons go through CaptureScreen, which moves this dialog out of view
 * first. The area button then shows AreaForm over that same bitmap and crops it with the rectangle
 * AreaForm returns. SaveImage writes the file, shows the image in pbImage and points
 * HouseEdit.OpenDialogPath at the capture folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using HouseCommon;

namespace HouseClient
{
    /// <summary>
    /// 截图：截取整个屏幕或拖出的区域，存为用户目录 Capture 文件夹里的图片
    /// </summary>
    public partial class ImageCapture : Form
    {
        public ImageCapture()
        {
            InitializeComponent();
        }

        private static string CaptureFolder
        {
            get { return Path.Combine(CityManager.UserPath, "Capture"); }
        }

        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            SaveImage(CaptureScreen());
        }

        private void btnArea_Click(object sender, EventArgs e)
        {
            using (Bitmap screen = CaptureScreen())
            using (AreaForm area = new AreaForm(screen))
            {
                if (area.ShowDialog() == DialogResult.OK)
                {
                    // AreaForm is borderless and covers the primary screen bounds, so its Area
                    // coordinates match the bitmap's pixels and can crop it directly. The clone is
                    // a separate bitmap, so it outlives the disposal of screen at the end of the
                    // using block.
                    SaveImage(screen.Clone(area.Area, screen.PixelFormat));
                }
            }
        }

        /// <summary>
        /// The dialog moves off the screen while the screen is copied, so it is not in the picture.
        /// </summary>
        private Bitmap CaptureScreen()
        {
            Point location = this.Location;
            // A far negative position takes the window off the screen. DoEvents lets that move be
            // processed, and the 300 ms sleep gives the desktop time to redraw behind it before
            // the copy.
            this.Location = new Point(-10000, -10000);
            Application.DoEvents();
            Thread.Sleep(300);
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            // Restored after the copy, so the dialog reappears where it was.
            this.Location = location;
            return bitmap;
        }

        /// <summary>
        /// The capture folder becomes the editor's picture folder, so the next picture pick starts
        /// beside the capture.
        /// </summary>
        private void SaveImage(Image image)
        {
            Directory.CreateDirectory(CaptureFolder);
            // The 17-digit stamp runs down to milliseconds, so two captures in the same second
            // still get different names.
            string file = Path.Combine(CaptureFolder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
            ImageDeal.SaveQuality(image, file, 90);
            HouseEdit.OpenDialogPath = CaptureFolder;
            pbImage.Image = image;
            lbPath.Text = "已保存：" + file;
        }

        #region 区域选择
        /// <summary>
        /// 全屏显示截下的屏幕，按住左键拖出要截取的区域；Esc 取消
        /// </summary>
        private class AreaForm : Form
        {
            private Point _start;

            /// <summary>
            /// 拖出的区域
            /// </summary>
            public Rectangle Area { get; private set; }

            public AreaForm(Image screen)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.StartPosition = FormStartPosition.Manual;
                this.Bounds = Screen.PrimaryScreen.Bounds;
                this.BackgroundImage = screen;
                this.Cursor = Cursors.Cross;
                this.DoubleBuffered = true;
                this.ShowInTaskbar = false;
                this.TopMost = true;
                this.Text = "拖动鼠标选择截图区域";
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                _start = e.Location;
                Area = Rectangle.Empty;
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Area = GetArea(e.Location);
                    Invalidate();
                }
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                Area = GetArea(e.Location);
                // A plain click gives a zero-size area and leaves the dialog open for another
                // drag.
                if (Area.Width > 0 && Area.Height > 0)
                {
                    DialogResult = DialogResult.OK;
                }
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(Pens.Red, Area);
            }

            private Rectangle GetArea(Point end)
            {
                // Normalizes a drag in any direction: from (300,200) to (100,50) gives left 100,
                // top 50, right 300, bottom 200, an area of 200 by 150.
                return Rectangle.FromLTRB(Math.Min(_start.X, end.X), Math.Min(_start.Y, end.Y), Math.Max(_start.X, end.X), Math.Max(_start.Y, end.Y));
            }
        }
        #endregion
    }
}
