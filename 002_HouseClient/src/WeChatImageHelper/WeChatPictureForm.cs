/*
 * Shows the user's WeChat pictures. Start clears the panel, then on a pool thread it lists the
 * picture names on the server, downloads any that are not yet in the user's WeChat folder, and
 * hands the local paths back through the captured context. ShowPictures then adds one clickable
 * thumbnail per file. Clicks are forwarded through PictureClicked with the picture box as sender.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using HouseCommon;
using Melrovik.Client.AutoUpdater;

namespace WeChatImageHelper
{
    /// <summary>
    /// 微信图片：用户发到服务器的图片，下载到用户目录后显示，点击图片时引发 PictureClicked
    /// </summary>
    public partial class WeChatPictureForm : Form
    {
        /// <summary>
        /// 点击图片时调用；sender 为图片框，其 Name 为图片的本地路径
        /// </summary>
        public EventHandler PictureClicked;

        public WeChatPictureForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在后台读取服务器上的图片列表并下载没有下载过的图片，完成后在窗体线程上显示
        /// </summary>
        public void Start()
        {
            // Copied into an ArrayList first, because disposing a control removes it from Controls
            // and would break enumeration of the live collection.
            foreach (Control control in new ArrayList(this.flpPictures.Controls))
            {
                control.Dispose();
            }
            this.lbInfo.Text = "正在获取微信图片...";
            // Captured before queuing so the callback returns to the caller's thread; called from
            // the form's thread, Current is that thread's WinForms context.
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            string folder = Path.Combine(CityManager.UserPath, "WeChat");
            ThreadPool.QueueUserWorkItem(state =>
            {
                List<string> files = new List<string>();
                try
                {
                    Directory.CreateDirectory(folder);
                    // The reply must decode to a JSON array of file names. Any other shape makes
                    // the cast throw, and the catch treats that as a failure.
                    ArrayList names = (ArrayList)JSON.JsonDecode(ServerClient.PostText(StringResource.ServerHost + "wechat/list", new NameValueCollection()));
                    foreach (string name in names)
                    {
                        string file = Path.Combine(folder, name);
                        // Only missing names are fetched, one POST each; a name already on disk is
                        // reused as it stands.
                        if (!File.Exists(file))
                        {
                            NameValueCollection form = new NameValueCollection();
                            form["Name"] = name;
                            File.WriteAllBytes(file, ServerClient.Post(StringResource.ServerHost + "wechat/picture", form));
                        }
                        // Cached and newly downloaded files are both listed, in the server's
                        // order.
                        files.Add(file);
                    }
                }
                catch (Exception ex)
                {
                    LogManager.Error("WeChatPicture", ex);
                    // Any failure discards the whole list, including pictures already downloaded,
                    // so the form shows the error text instead.
                    files = null;
                }
                // Posted on both the success and the failure path, so the label leaves its loading
                // text either way.
                context.Post(s => ShowPictures(files), null);
            });
        }

        /// <summary>
        /// 显示下载好的图片；files 为 null 表示获取失败
        /// </summary>
        private void ShowPictures(List<string> files)
        {
            if (files == null)
            {
                this.lbInfo.Text = "无法获取微信图片，请稍后再试";
                return;
            }
            foreach (string file in files)
            {
                PictureBox picture = new PictureBox();
                // The path is kept in Name so that a PictureClicked handler can tell which file
                // was clicked.
                picture.Name = file;
                picture.Size = new Size(120, 90);
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                picture.Image = ImageDeal.GetImageFromFile(file);
                picture.Cursor = Cursors.Hand;
                picture.Click += new EventHandler(this.picture_Click);
                this.flpPictures.Controls.Add(picture);
            }
            // For example, 3 files give 共 3 张图片，点击图片加入房源, while an empty list gives the no-picture
            // text.
            this.lbInfo.Text = files.Count == 0 ? "没有微信图片" : "共 " + files.Count + " 张图片，点击图片加入房源";
        }

        private void picture_Click(object sender, EventArgs e)
        {
            if (this.PictureClicked != null)
            {
                this.PictureClicked(sender, e);
            }
        }
    }
}
