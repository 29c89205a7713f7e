/*
 * Shows a help icon beside three name text boxes whose tip is looked up lazily and cached, and
 * handles this form's image, video, description editor and settings buttons. Each edit to those
 * boxes sets a quiet-period deadline. A one-second timer then checks an in-memory dictionary, then
 * dated text files under the working directory, and only then starts one background thread for the
 * lookup. Found tips are stored in the dictionary under the three raw texts. Saving with a cached
 * tip appends it to today's file and deletes files more than a week old. The description editor is
 * rebuilt as either a plain TextBox or an HtmlEditor, and its content is converted when the mode
 * toggles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using HouseClient.UI.Controls;
using HouseCommon;

namespace HouseClient
{
    public partial class HouseEdit : BaseForm
    {
        /// <summary>
        /// 根据选中的水印图片来生成加水印图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeChatPictureClicked(object sender, EventArgs e)
        {
            // The clicked box's Name becomes the single selected entry, and the lists are created
            // lazily so the counts below can be read on first use.
            selectFileList = new string[] { (sender as PictureBox).Name };
            if (_houseImageList == null) _houseImageList = new List<HouseImage>();
            if (_houseTypeImageList == null) _houseTypeImageList = new List<HouseImage>();
            if (_houseAreaImageList == null) _houseAreaImageList = new List<HouseImage>();
            if (_houseImageControl == null) _houseImageControl = new List<ImageControl>();
            if (_houseTypeImageControl == null) _houseTypeImageControl = new List<ImageControl>();
            if (_houseAreaImageControl == null) _houseAreaImageControl = new List<ImageControl>();
            // Fills the first category that still has room: house photos (10), then house type
            // images (3), then area images (8). With 10 photos and 1 type image the click goes to
            // the type list; with all three full it does nothing.
            if (_houseImageList.Count < 10)
            {
                BuilderImages(10, _houseImageList, _houseImageControl, btnHousePhoto, spHouseImage, true, HouseImageEnum.House);
            }
            else if (_houseTypeImageList.Count < 3)
            {
                BuilderImages(3, _houseTypeImageList, _houseTypeImageControl, btnFXTview, spHouseTypImage, false, HouseImageEnum.HousePic);
            }
            else if (_houseAreaImageList.Count < 8)
            {
                BuilderImages(8, _houseAreaImageList, _houseAreaImageControl, btnAreaPic, spAraHouseType, false, HouseImageEnum.Area);
            }
        }

        /// <summary>
        /// Runs on the thread started by the timer tick. The thread's Name carries the dictionary
        /// key, and the XiaoquToolTip_ fields carry the texts captured on the UI thread before
        /// Start.
        /// </summary>
        private void GetToolTipTextSync()
        {
            string name;
            try
            {
                name = GetTipThread.Name;
                // Skips the lookup when the key was cached in the meantime, so a stored tip is not
                // fetched again.
                if (!string.IsNullOrEmpty(txtcommName.Text) && !XiaoquTipDic.ContainsKey(name))
                {
                    string tip = WeChatImageHelper.XiaoquTip.GetTipText(XiaoquToolTip_xq, XiaoquToolTip_wymc, XiaoquToolTip_comm);
                    // The UI thread reads and writes the dictionary too, so the tip is stored there.
                    Invoke(new MethodInvoker(() => XiaoquTipDic[name] = tip));
                }
                // Clearing the reference is what lets a later timer tick start another lookup.
                GetTipThread = null;
                // Invoke needs a window handle, so the icon switch is skipped once the form has
                // none.
                if (IsHandleCreated)
                    Invoke(new MethodInvoker(() =>
                    {
                        this.XiaoquTooltip_PictureBox0.BackgroundImage = global::HouseClientHelper.Properties.Resources.info;
                    }));
            }
            catch
            {
                // Any failure here still frees the slot, so a later tick can retry.
                GetTipThread = null;
            }
        }


        /// <summary>
        /// Reads the file store that TrySave_Click writes. It returns null when no line matches or
        /// anything throws, and the timer then starts a background lookup.
        /// </summary>
        public string FindFile()
        {
            try
            {
                // URL-encoding each field also encodes any '|' or ':' inside it, so the separators
                // cannot appear within a field; fields A, B and C give the prefix "A|B|C:".
                string key = HttpUtility.UrlEncode(txtcommName.Text) + '|' + HttpUtility.UrlEncode(txtWymc.Text) + '|' + HttpUtility.UrlEncode(txtCommonName.Text) + ':';
                string path = Directory.GetCurrentDirectory() + @"\fktoo\EbHouseInput\";
                DirectoryInfo dirInfo; if (!Directory.Exists(path)) dirInfo = Directory.CreateDirectory(path); else dirInfo = new DirectoryInfo(path);
                // Files are scanned in the order GetFiles returns them and the first matching line
                // wins. Age is not checked here, so old files still answer until a save deletes
                // them.
                foreach (FileInfo fileinfo in dirInfo.GetFiles("*.txt"))
                {
                    string filepath = fileinfo.FullName;
                    string[] ss = File.ReadAllLines(filepath);
                    foreach (string s in ss)
                    {
                        if (s.StartsWith(key))
                        {
                            // The rest of the line after the prefix is the encoded tip;
                            // "A|B|C:x+y" yields "x y".
                            return HttpUtility.UrlDecode(s.Substring(key.Length));
                        }
                    }
                }
            }
            catch { }

            return null;
        }

        private void XiaoquTooltip_PictureBox0_MouseLeave(object sender, EventArgs e)
        {
            XiaoquToolTip.Hide(XiaoquTooltip_PictureBox0);
        }

        private void XiaoquTooltip_PictureBox0_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // This dictionary key joins the raw texts with XiaoquSpt, unlike the URL-encoded
                // key used in the files.
                string key = txtcommName.Text + XiaoquSpt + txtWymc.Text + XiaoquSpt + txtCommonName.Text;
                XiaoquToolTip.RemoveAll();
                // Places the tip one pixel past the icon's right edge.
                Point tooltipPoint = new Point(XiaoquTooltip_PictureBox0.Width + 1, 0);
                // An empty first field gives a placeholder, a cached key gives its tip, and
                // otherwise a pending-lookup message is shown.
                if (string.IsNullOrEmpty(txtcommName.Text))
                    XiaoquToolTip.Show("暂无信息", XiaoquTooltip_PictureBox0, tooltipPoint);
                else if (XiaoquTipDic.ContainsKey(key))
                    XiaoquToolTip.Show(XiaoquTipDic[key], XiaoquTooltip_PictureBox0, tooltipPoint);
                else XiaoquToolTip.Show("正在获取信息", XiaoquTooltip_PictureBox0, tooltipPoint);
            }
            catch { }
        }

        private void XiaoquTooltip_PictureBox0_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A fixed 384 by 216 window with one multiline text box shows the same text as the
                // hover tooltip, but selectable.
                Form f = new Form();
                f.Size = new Size(384, 216);
                f.Icon = this.Icon;
                f.MaximizeBox = false;
                f.MinimizeBox = false;
                TextBox txt = new TextBox();
                txt.Dock = DockStyle.Fill;
                txt.Multiline = true;
                string key = txtcommName.Text + XiaoquSpt + txtWymc.Text + XiaoquSpt + txtCommonName.Text;
                if (string.IsNullOrEmpty(txtcommName.Text))
                    txt.Text = "暂无信息";
                else if (XiaoquTipDic.ContainsKey(key))
                    txt.Text = XiaoquTipDic[key];
                else txt.Text = "正在获取信息";
                f.Controls.Add(txt);
                // ShowDialog blocks until the window closes, so the Dispose below runs only
                // afterwards.
                f.ShowDialog();
                // Mended: disposed once closed; under Mono a dialog left to the finalizer lays out its
                // owner on the finalizer thread, which can crash the text drawing (libgdiplus).
                f.Dispose();
            }
            catch { }
        }

        private void XiaoquToolTip_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each edit pushes the deadline five seconds ahead, so continued typing delays the
                // timer's lookup until the fields stay unchanged that long.
                XiaoquTextChangeTimeAdd10Sec = DateTime.Now.AddSeconds(5);
                string key = txtcommName.Text + XiaoquSpt + txtWymc.Text + XiaoquSpt + txtCommonName.Text;
                // The icon reflects only the dictionary: info when the current key is cached, help
                // otherwise.
                if (XiaoquTipDic.ContainsKey(key))
                {
                    this.XiaoquTooltip_PictureBox0.Name = "0";
                    XiaoquTooltip_PictureBox0.BackgroundImage = global::HouseClientHelper.Properties.Resources.info;
                }
                else if (XiaoquTooltip_PictureBox0.Name != null)
                {
                    // Mended: was null. .NET reads a null Name back as empty, Mono keeps null, so the
                    // timer's Name != null never let the lookup run (and Controls.Find failed).
                    this.XiaoquTooltip_PictureBox0.Name = string.Empty;
                    XiaoquTooltip_PictureBox0.BackgroundImage = global::HouseClientHelper.Properties.Resources.help;
                }
            }
            catch { }
        }

        private void XiaoquToolTip_TimerTick(object sender, EventArgs e)
        {
            try
            {

                // Name is only tested for null. After an edit the deadline is the real gate, and
                // the checks below keep to one lookup at a time and skip cached or empty entries.
                if (XiaoquTooltip_PictureBox0.Name != null && DateTime.Now > XiaoquTextChangeTimeAdd10Sec)
                {
                    this.XiaoquTooltip_PictureBox0.Name = "0";
                    string key = txtcommName.Text + XiaoquSpt + txtWymc.Text + XiaoquSpt + txtCommonName.Text;

                    // A null GetTipThread means no lookup is running, so at most one background
                    // thread exists.
                    if (GetTipThread == null && !XiaoquTipDic.ContainsKey(key) && !string.IsNullOrEmpty(txtcommName.Text))
                    {
                        // The file store is consulted first, on the UI thread, before any thread
                        // is started.
                        string str = FindFile();
                        if (str != null)
                        {
                            XiaoquTooltip_PictureBox0.BackgroundImage = global::HouseClientHelper.Properties.Resources.info;
                            XiaoquTipDic[key] = str;
                        }
                        else
                        {
                            GetTipThread = new Thread(new ThreadStart(GetToolTipTextSync));
                            // The key travels in the thread name and the texts are copied into
                            // fields, so the thread uses the values present at start even if
                            // typing continues.
                            GetTipThread.Name = key;
                            XiaoquToolTip_wymc = txtWymc.Text;
                            XiaoquToolTip_xq = txtcommName.Text;
                            XiaoquToolTip_comm = txtCommonName.Text;
                            GetTipThread.Start();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Creates the tooltip icon, its timer and tooltip at runtime, subscribes the three text
        /// boxes, and reorders the save button handlers.
        /// </summary>
        public void AddXiaoquToolTipPictureBox()
        {
            try
            {
                XiaoquTooltip_PictureBox0 = new PictureBox();
                XiaoquTooltip_PictureBox0.Size = new Size(21, 21);
                XiaoquTooltip_PictureBox0.Location = new Point(196, 64);
                XiaoquTooltip_PictureBox0.BackgroundImage = global::HouseClientHelper.Properties.Resources.help;
                XiaoquTooltip_PictureBox0.BackgroundImageLayout = ImageLayout.Zoom;
                XiaoquTooltip_PictureBox0.MouseEnter += new EventHandler(XiaoquTooltip_PictureBox0_MouseEnter);
                XiaoquTooltip_PictureBox0.MouseLeave += new EventHandler(XiaoquTooltip_PictureBox0_MouseLeave);
                XiaoquTooltip_PictureBox0.DoubleClick += new EventHandler(XiaoquTooltip_PictureBox0_DoubleClick);
                this.txtcommName.TextChanged += new EventHandler(XiaoquToolTip_TextChanged);
                this.txtWymc.TextChanged += new EventHandler(XiaoquToolTip_TextChanged);
                this.txtCommonName.TextChanged += new EventHandler(XiaoquToolTip_TextChanged);
                // Adding the timer and the tooltip to components lets Dispose release them with
                // the form.
                System.Windows.Forms.Timer XiaoquToolTip_Timer = new System.Windows.Forms.Timer(components);
                // With one-second ticks and a five-second deadline per edit, a lookup starts about
                // five to six seconds after the last change.
                XiaoquToolTip_Timer.Interval = 1000;
                XiaoquToolTip_Timer.Tick += new EventHandler(XiaoquToolTip_TimerTick);
                this.XiaoquToolTip = new ToolTip(components);
                // The tip appears after 300 ms and stays up for as long as 30 seconds.
                this.XiaoquToolTip.AutomaticDelay = 300;
                this.XiaoquToolTip.AutoPopDelay = 30000;
                this.XiaoquToolTip.BackColor = Color.White;
                base.Controls.Add(XiaoquTooltip_PictureBox0);
                XiaoquToolTip_Timer.Start();
                // Both save buttons also persist the current tip to the file cache.
                // Mended: the tip is stored before the save handler, which closes the form; under Mono a
                // closed form's combo boxes read empty, so storing after it never wrote the cache.
                this.button3.Click -= btnOK_Click;
                // An event runs its handlers in the order they were added, so removing btnOK_Click
                // and adding it back after TrySave_Click puts the cache write first on both
                // buttons.
                this.btnOK.Click -= btnOK_Click;
                this.button3.Click += TrySave_Click;
                this.btnOK.Click += TrySave_Click;
                this.button3.Click += btnOK_Click;
                this.btnOK.Click += btnOK_Click;
            }
            catch { }
        }

        /// <summary>
        /// Writes only when all three fields are filled and a tip for them is cached, and prunes
        /// old cache files in the same pass.
        /// </summary>
        private void TrySave_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtcommName.Text) || string.IsNullOrEmpty(txtWymc.Text) || string.IsNullOrEmpty(txtCommonName.Text))
                    return;
                string key = txtcommName.Text + XiaoquSpt + txtWymc.Text + XiaoquSpt + txtCommonName.Text;
                if (!XiaoquTipDic.ContainsKey(key)) return;
                string k = HttpUtility.UrlEncode(txtcommName.Text) + '|' + HttpUtility.UrlEncode(txtWymc.Text) + '|' + HttpUtility.UrlEncode(txtCommonName.Text) + ':';
                string path = Directory.GetCurrentDirectory() + @"\fktoo\EbHouseInput\";
                DirectoryInfo dirInfo; if (!Directory.Exists(path)) dirInfo = Directory.CreateDirectory(path); else dirInfo = new DirectoryInfo(path);
                List<string> filedellist = new List<string>();
                bool b_break = false;
                foreach (FileInfo fileinfo in dirInfo.GetFiles("*.txt"))
                {
                    // Only names that split on '-' into exactly three parts are treated as year,
                    // month and day files; any others are neither pruned nor searched.
                    string[] strfile = fileinfo.Name.Split('-');
                    if (strfile.Length != 3) continue;
                    DateTime dt7 = DateTime.Now.AddDays(-7);
                    // Drops the four characters of ".txt" from the day part before parsing.
                    strfile[2] = strfile[2].Substring(0, strfile[2].Length - 4);
                    int tmpYY, tmpMM, tmpDD;
                    // A part that fails to parse stays 0, so a year of 0 falls below the cutoff
                    // and that file is deleted.
                    int.TryParse(strfile[0], out tmpYY);
                    int.TryParse(strfile[1], out tmpMM);
                    int.TryParse(strfile[2], out tmpDD);
                    bool 删除条件 = true;
                    // Compares year, then month, then day with the date seven days back. A file
                    // dated before it is queued for deletion; one on or after it is kept and
                    // searched.
                    if (tmpYY < dt7.Year) 删除条件 = true;
                    else if (tmpYY == dt7.Year && tmpMM < dt7.Month) 删除条件 = true;
                    else if (tmpYY == dt7.Year && tmpMM == dt7.Month && tmpDD < dt7.Day) 删除条件 = true;
                    else 删除条件 = false;
                    if (删除条件)
                    {
                        filedellist.Add(fileinfo.FullName);
                        continue;
                    }
                    // Once a matching line is found, later files are still checked for age but are
                    // no longer read.
                    if (b_break) continue;
                    string[] ss = File.ReadAllLines(fileinfo.FullName);
                    foreach (string s in ss)
                    {
                        if (s.StartsWith(k))
                        {
                            b_break = true;
                            break;
                        }
                    }

                }
                // Deleting only after the loop leaves the directory listing being enumerated
                // undisturbed.
                foreach (string filepath in filedellist)
                    File.Delete(filepath);
                // Appends only when no kept file holds the key; an entry in a pruned file does not
                // count, so it is written again.
                if (!b_break)
                {
                    // The file name is the culture's short date with '/' turned into '-'. The
                    // pruning above recognises it only when that yields three dash-separated
                    // numbers in year, month, day order.
                    path += DateTime.Now.ToShortDateString().Replace('/', '-') + ".txt";
                    if (!File.Exists(path)) File.Create(path).Close();
                    // URL-encoding the tip and ending with CRLF keeps each entry on one line that
                    // FindFile can decode.
                    File.AppendAllText(path, k + HttpUtility.UrlEncode(XiaoquTipDic[key]) + "\r\n");
                }
            }
            catch { }
        }
        private void linkSetModel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CheckWindowsVersion();
        }
        /// <summary>
        /// 检测系统版本
        /// </summary>
        private void CheckWindowsVersion()
        {
            OperatingSystem os = Environment.OSVersion;
            try
            {
                // Exceptions from the registry work or the close prompt are swallowed without a
                // message.
                SetRunInWinXP(Application.ExecutablePath, os.Version.Minor);
            }
            catch { }
        }
        /// <summary>
        /// 设置当前程序兼容xp
        /// </summary>
        /// <param name="EXEName">可执行文件全路径</param>
        /// <param name="minVer">操作系统的次要版本号</param>
        private void SetRunInWinXP(string EXEName, int minVer)
        {
            Microsoft.Win32.RegistryKey key;
            // The compatibility entry is named by the full executable path under the
            // AppCompatFlags Layers key, opened writable in the current user hive.
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SoftWare\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers", true);
            // When the per-user key is missing, the key is created under the local machine hive
            // instead.
            if (key == null)
                key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SoftWare\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers");
            // An OS minor version below 2 gets the plain value; any higher minor version gets the
            // tilde-prefixed form.
            string value = minVer < 2 ? "WINXPSP2" : "~ WINXPSP2";
            // Writes only when no value exists or the stored one differs.
            if (key.GetValue(EXEName) == null || key.GetValue(EXEName).ToString() != value)
            {
                key.SetValue(EXEName, value);
            }
            key.Close();

            // The prompt asks whether to close now so the setting can take effect.
            if (ShowConfirm("确认现在关闭单多多使应用生效，建议关闭前先保存房源") == System.Windows.Forms.DialogResult.Yes)
            {
                System.Windows.Forms.Form frm = null;
                // Searches open forms for one whose title contains the given text; if none
                // matches, nothing is closed.
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                {
                    if (f.Text.Contains("单多多-房源发布好帮手"))
                    {
                        frm = f;
                        break;
                    }
                }
                if (frm != null)
                {
                    // This form closes first, then the matched form.
                    this.Close();
                    frm.Close();
                }
            }
        }

        private void btnSetYezhu_Click(object sender, EventArgs e)
        {
            // Stores the three trimmed texts through the shared site manager; the tax field is not
            // part of this update.
            PostEnableSiteManage.Instance.UpdateYezhu(txtYezhuxintai.Text.Trim(), txtXiaoqupeitao.Text.Trim(), txtFuwujieshao.Text.Trim());
            ShowError("设置成功", this.btnSetYezhu);
        }

        /// <summary>
        /// Leaves exactly one of htmlEditor1 and textEditor in place, chosen by the shared
        /// EditModel flag. SetContent and GetCoutent pick their branch by whichever one is
        /// non-null.
        /// </summary>
        public void ReloadHtmlEditor()
        {
            if (htmlEditor1 != null)
            {
                // The old editor is disposed before the new one is built, so its text is lost
                // unless it was read first.
                groupBox1.Controls.Remove(htmlEditor1);
                htmlEditor1.Dispose();
                htmlEditor1 = null;
            }
            if (textEditor != null)
            {
                groupBox1.Controls.Remove(textEditor);
                textEditor.Dispose();
                textEditor = null;
            }
            Control ctrl = null;
            if (PostEnableSiteManage.Instance.EditModel)
            {
                textEditor = new System.Windows.Forms.TextBox();
                textEditor.Multiline = true;
                textEditor.Name = "textEditor";
                ctrl = textEditor;
            }
            else
            {
                htmlEditor1 = new HouseClient.UI.Controls.HtmlEditor();
                htmlEditor1.Name = "htmlEditor1";
                ctrl = htmlEditor1;
            }
            ctrl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            ctrl.Location = new System.Drawing.Point(8, 20);
            // Both branches give the same size, the group box width less 38 and height less 30.
            // Anchoring on all four sides makes the editor follow later resizes.
            if (btnFullSureen.Text == "返回")
            {
                ctrl.Size = new Size(groupBox1.Width - 38, groupBox1.Height - 30);
            }
            else
            {
                ctrl.Size = new System.Drawing.Size(groupBox1.Width - 38, groupBox1.Height - 30);
            }
            ctrl.TabIndex = 0;
            groupBox1.Controls.Add(ctrl);
        }

        private void rbVilla_baseArea1_CheckedChanged(object sender, EventArgs e)
        {
            txtVillaBaseArea.Visible = true;
        }

        private void rbVilla_baseArea2_CheckedChanged(object sender, EventArgs e)
        {
            txtVillaBaseArea.Visible = false;
        }

        private long MaxVideoSize
        {
            get
            {
                // A service end date after the server time selects the 30 MiB limit (31457280 = 30
                // × 1024 × 1024); otherwise the 300 MiB limit applies.
                if (HouseGlobal.CurrentUser.ServiceEndDate > HouseGlobal.SrvDateTime)
                {
                    return 31457280;
                }
                else
                {
                    return 314572800;
                }
            }
        }

        private string MaxVideoSizeText
        {
            get
            {
                // Uses the same condition as MaxVideoSize, so the message states the limit
                // actually applied.
                if (HouseGlobal.CurrentUser.ServiceEndDate > HouseGlobal.SrvDateTime)
                {
                    return "30";
                }
                else
                {
                    return "300";
                }
            }
        }

        private void btnUploadVideo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {

                ofd.InitialDirectory = OpenDialogPath;
                ofd.RestoreDirectory = true;
                ofd.Multiselect = false;
                ofd.Filter = "视频文件|*.MP4;*.3pg;*.avi;*.m4a";
                ofd.FilterIndex = 0;

                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(ofd.FileName);
                    // The check is strictly below the limit, so a file of exactly 31457280 bytes
                    // is refused under the smaller limit. Only the path is recorded here; nothing
                    // is uploaded.
                    if (fi.Length < MaxVideoSize)
                    {
                        videoPath = ofd.FileName;
                        lbVideoMsg.Text = "视频状态：已选择";
                    }
                    else
                    {
                        ShowError("视频文件不能超过" + MaxVideoSizeText + "M", btnUploadVideo);
                    }
                }
            }

        }

        private void SetContent(string content)
        {
            // In HTML mode the content is passed through unchanged.
            if (htmlEditor1 != null)
            {
                htmlEditor1.Text = content;
            }
            else
            {

                // In plain text mode, empty or null content leaves the text box as it is.
                if (!string.IsNullOrEmpty(content))
                {
                    // Opening paragraph and line-break tags become CRLF and closing paragraph tags
                    // are removed before GetInnerText runs; "a<p>b</p>" becomes "a\r\nb".
                    Regex regex = new Regex("<br>|<p>|<br/>", RegexOptions.IgnoreCase);
                    content = regex.Replace(content, "\r\n");

                    Regex regex1 = new Regex("</p>", RegexOptions.IgnoreCase);
                    content = regex1.Replace(content, string.Empty);

                    textEditor.Text = HouseHelper.Instance.GetInnerText(content);
                }
            }
        }

        private void GetCoutent()
        {
            // The result goes into curContent rather than a return value, so callers read that
            // field afterwards.
            if (htmlEditor1 != null)
            {
                curContent = htmlEditor1.Text;
            }
            else
            {
                // CRLF becomes <br>, the reverse of SetContent, so a <p> comes back as <br> after
                // a round trip through plain text.
                curContent = textEditor.Text.Replace("\r\n", "<br>");
            }
        }

        private void btnEditMode_Click(object sender, EventArgs e)
        {
            // Reads the content before ReloadHtmlEditor disposes the current editor; swapping
            // these steps would lose the text.
            GetCoutent();
            // ReloadHtmlEditor reads this shared flag, so it must be toggled before the rebuild.
            PostEnableSiteManage.Instance.EditModel = !PostEnableSiteManage.Instance.EditModel;
            if (PostEnableSiteManage.Instance.EditModel)
            {
                // The button names the mode it switches to, not the current one.
                btnEditMode.Text = "正常模式";
            }
            else
            {
                btnEditMode.Text = "纯文本模式";
            }
            ReloadHtmlEditor();
            SetContent(curContent);
        }

        private void btnClearVideo_Click(object sender, EventArgs e)
        {
            // Clears the stored video on the current record as well as the pending local choice.
            if (CurrentData != null)
            {
                CurrentData.VideoPath = string.Empty;
                CurrentData.VideoGuid = string.Empty;
            }
            videoPath = string.Empty;
            lbVideoMsg.Text = "视频状态：未上传";
        }

        private void button_OpenVideo_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current record the click does nothing.
                if (CurrentData != null)
                {
                    string strMsg = "视频文件不存在或是还没有上传";
                    if (!string.IsNullOrEmpty(CurrentData.VideoUploadPath))
                    {
                        string sFilePath = CurrentData.VideoUploadPath;

                        if (File.Exists(sFilePath))
                        {
                            // Process.Start on a file path opens it with the application
                            // associated with its type.
                            System.Diagnostics.Process.Start(sFilePath);
                        }
                        else
                        {
                            ShowError(strMsg, this.button_OpenVideo);
                        }
                    }
                    else
                    {
                        ShowError(strMsg, this.button_OpenVideo);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnUseYezhu_Click(object sender, EventArgs e)
        {
            // Copies each stored value only when it is non-empty, so blank stored values leave the
            // text box unchanged.
            if (!string.IsNullOrEmpty(PostEnableSiteManage.Instance.Fuwu))
            {
                txtFuwujieshao.Text = PostEnableSiteManage.Instance.Fuwu;
            }
            if (!string.IsNullOrEmpty(PostEnableSiteManage.Instance.XinTai))
            {
                txtYezhuxintai.Text = PostEnableSiteManage.Instance.XinTai;
            }
            if (!string.IsNullOrEmpty(PostEnableSiteManage.Instance.PeiTao))
            {
                txtXiaoqupeitao.Text = PostEnableSiteManage.Instance.PeiTao;
            }
            if (!string.IsNullOrEmpty(PostEnableSiteManage.Instance.TaxInfo))
            {
                txtTaxInfo.Text = PostEnableSiteManage.Instance.TaxInfo;
            }
        }

        private void btnHouseQr_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {

                ofd.InitialDirectory = OpenDialogPath;
                ofd.RestoreDirectory = true;
                ofd.Multiselect = false;
                ofd.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
                ofd.FilterIndex = 0;

                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The path is kept in qrCode, and the picture box loads the image from that
                    // location.
                    qrCode = ofd.FileName;
                    pbHouseQr.ImageLocation = qrCode;
                }
            }
        }

        private void lbPicScale_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ScaleImageList(_houseImageList);
            ScaleImageList(_houseAreaImageList);
            ScaleImageList(_houseTypeImageList);
            ShowError("操作成功", this.lbPicScale);
        }

        /// <summary>
        /// Enlarges each image on disk whose shorter side is below 1000 pixels until that side is
        /// 1000, keeping the aspect ratio and overwriting the file at quality 90.
        /// </summary>
        private void ScaleImageList(List<HouseImage> imgs)
        {
            if (imgs != null && imgs.Count > 0)
            {
                foreach (var img in imgs)
                {
                    if (File.Exists(img.LocalImage))
                    {
                        var i = ImageDeal.GetImageFromFile(img.LocalImage);
                        if (i != null)
                        {
                            int maxWidth = 1000;
                            // Images with both sides at least 1000 are left alone. An 800 by 600
                            // image gives j = 1000/600, so w = 1333 and h = 1000; a 500 by 500
                            // square becomes 1000 by 1000.
                            if (i.Width < maxWidth || i.Height < maxWidth)
                            {
                                int w = maxWidth;
                                int h = maxWidth;
                                if (i.Width > i.Height)
                                {
                                    // Scaling by the shorter side keeps the proportions, but the
                                    // int cast truncates, so the longer side can fall short of the
                                    // exact value.
                                    float j = (float)maxWidth / (float)i.Height;
                                    w = (int)(i.Width * j);
                                }
                                else if (i.Height > i.Width)
                                {
                                    float j = (float)maxWidth / (float)i.Width;
                                    h = (int)(i.Height * j);
                                }

                                var source = i;
                                i = ImageDeal.Scale(i, new System.Drawing.Size(w, h));
                                // The loaded original is disposed once the scaled copy exists, and
                                // the image left in i is disposed below on either path.
                                source.Dispose();
                                ImageDeal.SaveQuality(i, img.LocalImage, 90);
                            }
                            i.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer and the tooltip created at runtime, so disposing it
            // releases them as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
