/*
 * Runs HouseEdit the way a user would. Open stores a complete sale listing, optionally with
 * photos, in the client's database and starts the editor with the listing's id as its only
 * argument. Each scenario then clicks and types through xdotool at screen points read on the UI
 * thread, reads control state with Editor.Ui, and answers file dialogs with Pick. Values move
 * between the test and the client domain through AppDomain data keys, using Put, Get and
 * run.App.GetData. Every scenario that works the editor ends with SaveAndWait or Cancel so the
 * editor has closed; some then read the stored listing back through HouseDbHelper.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using HouseClient;
using HouseClient.UI.Controls;
using HouseCommon;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The editor's picture, video and QR jobs and its picture dialogs, done as a user does them in HouseEdit
    /// opened by the start on a stored listing of demo's.
    /// </summary>
    public class EditorPictureTests
    {
        #region helpers
        /// <summary>
        /// Stores a complete sale listing with the given number of house photos, then opens it as
        /// "HouseClient.exe &lt;id&gt;" does.
        /// </summary>
        private static void Open(ClientRun run, int photos = 0)
        {
            // Store needs "photos" and "pictures" set in the client domain, which Run passes as
            // key/value pairs. It leaves the new listing's id under "id", which the second Run
            // passes as the editor's sole argument.
            run.App.Run(Store, "photos", photos, "pictures", Pictures(run));
            run.App.Run(Editor.Start, "args", new[] { run.App.GetData("id").ToString() });
        }

        private static void Store()
        {
            ClientRun.SignIn();
            HouseData data = new HouseData { DataType = HouseDataType.Sell, Wymc = "浦东", CommName = "三林", AreaName = "三林苑", Title = "三林苑精装两房出售", Content = "三林苑两房，南北通透，近地铁站。", Price = 120, BuildArea = 89, HouseAge = 2005, FitmentType = "精装修", BuildType = "普通住宅", Privilege = "个人产权", Jyxz = "商品房" };
            data.HouseType.RoomCount = 2;
            data.HouseType.OfficeCount = 1;
            data.HouseType.ToiletCount = 1;
            data.HouseFloor.ProFloor = 3;
            data.HouseFloor.FloorNum = 6;
            data.MapInfo = "121.5,31.2";
            // Every photo is the same a.jpg, titled 客厅 and typed House, so the photos count
            // decides how full the house group is before the user adds any.
            for (int i = 0; i < (int)AppDomain.CurrentDomain.GetData("photos"); i++)
            {
                data.Images.Add(new HouseImage { LocalImage = Path.Combine(Get("pictures"), "a.jpg"), Title = "客厅", ImageType = HouseImageEnum.House });
            }
            HouseDbHelper.SaveHouseData(data);
            Put("id", data.DbId);
            // The user picked pictures from this folder before, so the editor's file dialogs open there.
            HouseEdit.OpenDialogPath = Get("pictures");
        }

        /// <summary>
        /// The pictures folder: a.jpg … p.jpg 40×30 and big.jpg 3000×2500.
        /// </summary>
        private static string Pictures(ClientRun run)
        {
            // Made once per run.Data and reused afterwards, so later calls, such as the one in
            // Open after a test has added files, neither rebuild the folder nor remove anything in
            // it. The letters a to p make 16 small pictures.
            string folder = Path.Combine(run.Data, "pics");
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
                for (char c = 'a'; c <= 'p'; c++)
                {
                    Save(Path.Combine(folder, c + ".jpg"), 40, 30);
                }
                Save(Path.Combine(folder, "big.jpg"), 3000, 2500);
            }
            return folder;
        }

        private static void Save(string file, int width, int height)
        {
            // A new Bitmap's pixels are all zero, so the saved pictures are black, which the
            // watermark check with Bright depends on.
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(file);
            }
        }

        /// <summary>
        /// Clicks the control where the user sees it.
        /// </summary>
        private static void ClickAt(Control control)
        {
            // The screen point is computed on the control's UI thread, and (3,3) lands just inside
            // its top-left corner; the pause gives the click time to be handled.
            Point point = (Point)control.Invoke(new Func<Point>(() => control.PointToScreen(new Point(3, 3))));
            Desktop.Run("xdotool", string.Format("mousemove {0} {1} click 1", point.X, point.Y));
            Thread.Sleep(300);
        }

        private static void Press(string name)
        {
            // Editor.Ui runs the lookup on the editor's thread; the lambda's argument is unused
            // because Named searches Editor.Form.
            ClickAt(Editor.Ui(e => Named<Control>(name)));
        }

        /// <summary>
        /// Clicks the editor's button and answers the file dialog it opens with the names typed and Return.
        /// </summary>
        private static void Pick(string button, string names)
        {
            Press(button);
            // The file dialog counts as a second open form; once it shows, the half-second wait
            // lets it take focus before typing starts.
            Assert.True(UpdaterTests.WaitFor(() => Application.OpenForms.Count > 1));
            Thread.Sleep(500);
            // Several files are typed as a space-separated list of quoted names. Quotes inside the
            // names are escaped with a backslash before the whole text is wrapped in quotes for
            // the xdotool command line.
            Desktop.Run("xdotool", "type --delay 10 \"" + names.Replace("\"", "\\\"") + "\"");
            Desktop.Run("xdotool", "key Return");
            // A count of one open form again means the dialog has closed and the editor has the
            // files.
            Assert.True(UpdaterTests.WaitFor(() => Application.OpenForms.Count == 1));
            // Mono's file dialogs open next in the folder they closed in (kept in ~/.mono/mwf_config), and with a
            // deleted one they cannot open a typed path: this test's folders go, so they are sent to the temp folder.
            Editor.Ui(e => typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetTempPath() }));
        }

        /// <summary>
        /// The dialog the editor opened, once it shows.
        /// </summary>
        private static Form Dialog(string name)
        {
            // Waits for a form of that Name to be visible, then one more second so its controls
            // are laid out before they are clicked.
            Assert.True(UpdaterTests.WaitFor(() => Application.OpenForms[name] != null && Application.OpenForms[name].Visible));
            Thread.Sleep(1000);
            return Application.OpenForms[name];
        }

        /// <summary>
        /// Asks the dialog to close as its title bar's button does, and waits until it has.
        /// </summary>
        private static void Close(Form dialog)
        {
            // The handle is read on the dialog's own thread. The wait then goes by Name, because
            // OpenForms no longer lists a form once it has closed.
            Desktop.Close((long)dialog.Invoke(new Func<long>(() => dialog.Handle.ToInt64())));
            Assert.True(UpdaterTests.WaitFor(() => Application.OpenForms[dialog.Name] == null));
        }

        /// <summary>
        /// The named control below the parent. Editor.Find cannot be used while the community tip has set its
        /// picture box's Name to null (for five seconds after the texts change): Mono's Controls.Find throws then.
        /// </summary>
        private static T Named<T>(Control parent, string name) where T : Control
        {
            // Searches depth-first: each child is checked, then searched below, and the first hit
            // in Controls order wins. The string == comparison tolerates a null Name, and no match
            // returns null instead of throwing as Find does.
            foreach (Control control in parent.Controls)
            {
                Control found = control.Name == name ? control : Named<Control>(control, name);
                if (found != null)
                {
                    return (T)found;
                }
            }
            return null;
        }

        private static T Named<T>(string name) where T : Control
        {
            return Named<T>(Editor.Form, name);
        }

        /// <summary>
        /// Takes the index-th thumbnail in the panel, then the named part inside it; an index past
        /// the last thumbnail throws.
        /// </summary>
        private static Control Thumbnail(string panel, int index, string part)
        {
            return Named<Control>(Named<Control>(panel).Controls[index], part);
        }

        /// <summary>
        /// Clicks the editor's tab of that caption.
        /// </summary>
        private static void SelectTab(string text)
        {
            // Walks the tabs until the caption matches, so an unknown caption runs past the last
            // tab and throws. The click lands 5 pixels into the tab's header rectangle.
            Point point = Editor.Ui(e =>
            {
                TabControl tabs = Named<TabControl>("tabControl1");
                int index = 0;
                while (tabs.TabPages[index].Text != text)
                {
                    index++;
                }
                Rectangle tab = tabs.GetTabRect(index);
                return tabs.PointToScreen(new Point(tab.X + 5, tab.Y + 5));
            });
            Desktop.Run("xdotool", string.Format("mousemove {0} {1} click 1", point.X, point.Y));
            Thread.Sleep(500);
        }

        private static void SaveAndWait()
        {
            // btnOK saves the listing and closes the editor, and the assertion requires the close
            // to happen.
            Press("btnOK");
            Assert.True(Editor.WaitClosed());
        }

        /// <summary>
        /// Closes the editor without saving, so the test's domain unloads with no window open.
        /// </summary>
        private static void Cancel()
        {
            Press("btnCancel");
            Assert.True(Editor.WaitClosed());
        }

        private static void Put(string key, object value)
        {
            AppDomain.CurrentDomain.SetData(key, value);
        }

        /// <summary>
        /// Only for string values; any other value throws InvalidCastException.
        /// </summary>
        private static string Get(string key)
        {
            return (string)AppDomain.CurrentDomain.GetData(key);
        }
        #endregion

        #region C5 pictures
        [Fact]
        public void HousePhotosGoThroughTheFilterAreShrunkRotatedOnSaveAndDeleted()
        {
            using (ClientRun run = new ClientRun())
            {
                string folder = Pictures(run);
                // convert writes a 30×20 solid green WebP beside the other pictures, for the
                // picture filter to take in.
                Desktop.Run("convert", "-size 30x20 xc:green " + Path.Combine(folder, "w.webp"));
                Open(run);
                run.App.Run(AddRotateDeleteSave);
                // Traced: a.jpg plus big.jpg and w.webp make 3. big.jpg at 3000×2500 comes back as
                // 2600×2166, keeping its ratio (2500 × 2600 / 3000 ≈ 2166.7), as a copy under
                // CityManager.CurrentPath's temp folder. The 30×20 WebP keeps its size.
                Assert.Equal("3|2600x2166|True|30x20", run.App.GetData("added"));
                run.App.Run(ReadSaved);
                // After saving, the deleted big.jpg is gone, and a.jpg has been rotated from 40×30
                // to 30×40. Each remaining picture keeps the title given in the editor.
                Assert.Equal("2|a.jpg 客厅 30x40|w.webp 卧室 30x20", run.App.GetData("saved"));
            }
        }

        private static void AddRotateDeleteSave()
        {
            SelectTab("房源图片");
            Pick("btnHousePhoto", "a.jpg");
            Pick("btnHousePhoto", "\"big.jpg\" \"w.webp\"");
            Put("added", Editor.Ui(e => e._houseImageList.Count + "|" + Size(e._houseImageList[1].LocalImage) + "|"
                + e._houseImageList[1].LocalImage.StartsWith(Path.Combine(CityManager.CurrentPath, "temp")) + "|" + Size(e._houseImageList[2].LocalImage)));
            // Rotating the first thumbnail marks a.jpg, and deleting the second removes big.jpg,
            // which moves w.webp to index 1; that is why the titles below go to a.jpg and w.webp.
            ClickAt(Editor.Ui(e => Thumbnail("spHouseImage", 0, "lbRotate")));
            ClickAt(Editor.Ui(e => Thumbnail("spHouseImage", 1, "lbDelete")));
            Editor.Ui(e =>
            {
                ((ImageControl)Named<Control>("spHouseImage").Controls[0]).Text = "客厅";
                ((ImageControl)Named<Control>("spHouseImage").Controls[1]).Text = "卧室";
            });
            SaveAndWait();
        }

        private static string Size(string file)
        {
            using (Image image = Image.FromFile(file))
            {
                return image.Width + "x" + image.Height;
            }
        }

        private static void ReadSaved()
        {
            // The listing Open stored is expected to have id 1.
            HouseData data = HouseDbHelper.GetHouseData(1);
            string saved = data.Images.Count.ToString();
            foreach (HouseImage image in data.Images)
            {
                saved += "|" + Path.GetFileName(image.LocalImage) + " " + image.Title + " " + Size(image.LocalImage);
            }
            Put("saved", saved);
        }

        [Fact]
        public void EachGroupStopsAtItsLimitWithTheMessageAndSkipsWhatTheFilterCannotRead()
        {
            using (ClientRun run = new ClientRun())
            {
                string bad = Path.Combine(Pictures(run), "bad.jpg");
                // The file keeps the text written here, which the test checks afterwards to show
                // that the filter left it untouched.
                File.WriteAllText(bad, "not a picture");
                Open(run, 14);
                run.App.Run(FillGroups);
                // Traced: 14 stored photos plus b and c would make 16, so the house group stops at
                // 15 with its message. Of the five house-type names, bad.jpg cannot be read, and
                // the other four still exceed 3. Nine area pictures stop at 8. Each count is
                // paired with whether its limit message appeared.
                Assert.Equal("15 True|3 True|8 True", run.App.GetData("groups"));
                Assert.Equal("not a picture", File.ReadAllText(bad));
            }
        }

        private static void FillGroups()
        {
            SelectTab("房源图片");
            Pick("btnHousePhoto", "\"b.jpg\" \"c.jpg\"");
            // A non-zero handle means a window with the limit message showed.
            string groups = Editor.Ui(e => e._houseImageList.Count) + " " + (Desktop.FindWindow("最多选择 15 张图片", 5) != 0);
            Pick("btnFXTview", "\"bad.jpg\" \"a.jpg\" \"b.jpg\" \"c.jpg\" \"d.jpg\"");
            groups += "|" + Editor.Ui(e => e._houseTypeImageList.Count) + " " + (Desktop.FindWindow("最多选择 3 张图片", 5) != 0);
            Pick("btnAreaPic", "\"a.jpg\" \"b.jpg\" \"c.jpg\" \"d.jpg\" \"e.jpg\" \"f.jpg\" \"g.jpg\" \"h.jpg\" \"i.jpg\"");
            groups += "|" + Editor.Ui(e => e._houseAreaImageList.Count) + " " + (Desktop.FindWindow("最多选择 8 张图片", 5) != 0);
            Put("groups", groups);
            Cancel();
        }

        [Fact]
        public void SmallPicturesAreEnlargedAndWatermarkedAsWaterFormSetsIt()
        {
            using (ClientRun run = new ClientRun())
            {
                Open(run);
                run.App.Run(ScaleAndWatermark);
                // Traced: e.jpg at 40×30 is enlarged to 1333×1000, keeping 4:3 (40 × 1000 / 30 ≈
                // 1333.3), and a success message appears. After watermarking, the picture is a
                // temp copy of the same size with bright pixels at its top left and a dark
                // bottom-right corner, and the kept unmarked picture beside it is dark at the top
                // left.
                Assert.Equal("1333x1000 True|True 1333x1000 True", run.App.GetData("pictures"));
                string settings = File.ReadAllText(Path.Combine(run.UserPath(), "PostEnableSite.xml"));
                // WaterForm's choices are saved to PostEnableSite.xml in the user folder.
                Assert.Contains("<IsWater>true</IsWater>", settings);
                Assert.Contains("<WaterText>ABC</WaterText>", settings);
                Assert.Contains("<WaterPosition>左上</WaterPosition>", settings);
            }
        }

        private static void ScaleAndWatermark()
        {
            SelectTab("房源图片");
            Pick("btnHousePhoto", "e.jpg");
            string picked = Editor.Ui(e => e._houseImageList[0].LocalImage);
            Press("lbPicScale");
            string pictures = Size(picked) + " " + (Desktop.FindWindow("操作成功", 5) != 0);

            Press("lbWaterSetting");
            Form water = Dialog("WaterForm");
            // Each field is clicked on screen first so the typing goes into the focused text box.
            ClickAt(Named<Control>(water, "txtWaterText"));
            Desktop.Type("ABC");
            ClickAt(Named<Control>(water, "cbIsWater"));
            ClickAt(Named<Control>(water, "rbLeftTop"));
            ClickAt(Named<Control>(water, "btnSave"));
            Assert.True(UpdaterTests.WaitFor(() => Application.OpenForms["WaterForm"] == null));

            // The black picture gets white text at its top left; the picture as it was is kept beside it.
            Press("btnSetWater");
            string marked = Editor.Ui(e => e._houseImageList[0].LocalImage);
            // The second area spans x 900–1332 and y 800–999, reaching exactly to the picture's
            // right and bottom edges. The kept file is the marked path with
            // StringResource.ImageExtName appended.
            pictures += "|" + marked.StartsWith(Path.Combine(CityManager.CurrentPath, "temp")) + " " + Size(marked) + " "
                + (Bright(marked, new Rectangle(0, 0, 300, 100)) && !Bright(marked, new Rectangle(900, 800, 433, 200)) && !Bright(marked + StringResource.ImageExtName, new Rectangle(0, 0, 300, 100)));
            Put("pictures", pictures);
            Cancel();
        }

        [Fact]
        public void SetDefaultPictureLinkPostsTheSignInAndKeepsItOutOfTheAddress()
        {
            using (ClientRun run = new ClientRun())
            {
                Open(run);
                run.App.Run(SetDefaultPicture);
                // The log must show the page being opened, but never the password.
                string log = run.Log();
                Assert.Contains("OpenUrl", log);
                Assert.DoesNotContain("demo123", log);
                // The password travels only inside sethousepic.html, as fields of a form posting
                // to the server's user/sethousepic.aspx.
                string page = File.ReadAllText(Path.Combine(run.UserPath(), "sethousepic.html"));
                Assert.Contains("<form method=\"post\" action=\"" + run.Server.BaseUrl + "user/sethousepic.aspx\">", page);
                Assert.Contains("name=\"username\" value=\"demo\"", page);
                Assert.Contains("name=\"password\" value=\"demo123\"", page);
            }
        }

        private static void SetDefaultPicture()
        {
            SelectTab("房源图片");
            Press("lbSetHousePic");
            Cancel();
        }
        #endregion

        /// <summary>
        /// Scans column by column and stops at the first pixel whose red value exceeds 128; the
        /// area must lie inside the picture, or GetPixel throws.
        /// </summary>
        private static bool Bright(string file, Rectangle area)
        {
            using (Bitmap bitmap = new Bitmap(file))
            {
                for (int x = area.Left; x < area.Right; x++)
                {
                    for (int y = area.Top; y < area.Bottom; y++)
                    {
                        if (bitmap.GetPixel(x, y).R > 128)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #region C14 WeChat pictures and image capture
        [Fact]
        public void WeChatPictureGoesToTheFirstGroupWithRoom()
        {
            using (ClientRun run = new ClientRun())
            {
                // The picture sits in the signed-in user's folder under wechat, and
                // WeChatPictureForm is expected to list it from there.
                Directory.CreateDirectory(Path.Combine(run.Data, "wechat", "demo"));
                Save(Path.Combine(run.Data, "wechat", "demo", "w.jpg"), 40, 30);
                Open(run, 10);
                run.App.Run(AddWeChatPicture);
                // Traced: the house group stays at the 10 stored photos, and the chosen picture
                // becomes the only house-type entry, typed HousePic and copied into WeChat in the
                // user folder.
                Assert.Equal("10|1 True " + Path.Combine(run.UserPath(), "WeChat", "w.jpg"), run.App.GetData("groups"));
            }
        }

        private static void AddWeChatPicture()
        {
            SelectTab("房源图片");
            Press("linkLabel4");
            Control pictures = Named<Control>(Dialog("WeChatPictureForm"), "flpPictures");
            // The click waits until the form has put exactly one picture into flpPictures.
            Assert.True(UpdaterTests.WaitFor(() => pictures.Controls.Count == 1));
            ClickAt(pictures.Controls[0]);
            Close(Application.OpenForms["WeChatPictureForm"]);
            Put("groups", Editor.Ui(e => e._houseImageList.Count + "|" + e._houseTypeImageList.Count + " " + (e._houseTypeImageList[0].ImageType == HouseImageEnum.HousePic) + " " + e._houseTypeImageList[0].LocalImage));
            Cancel();
        }

        [Fact]
        public void CaptureFromTheEditorIsPickedFromTheCaptureFolder()
        {
            using (ClientRun run = new ClientRun())
            {
                Open(run);
                run.App.Run(CaptureAndPick);
                // The picked path is expected to be the capture file itself, not a copy.
                Assert.Equal(Directory.GetFiles(Path.Combine(run.UserPath(), "Capture"))[0], run.App.GetData("picked"));
            }
        }

        private static void CaptureAndPick()
        {
            SelectTab("房源图片");
            Press("linkLabel1");
            Form capture = Dialog("ImageCapture");
            ClickAt(Named<Control>(capture, "btnFullScreen"));
            string folder = Path.Combine(CityManager.UserPath, "Capture");
            // Waits for the single full-screen capture file to be written before the dialog is
            // closed.
            Assert.True(UpdaterTests.WaitFor(() => Directory.Exists(folder) && Directory.GetFiles(folder).Length == 1));
            Close(capture);
            string file = Directory.GetFiles(folder)[0];
            // Only the file name is typed, so this pick works only if the editor's dialog opens in
            // the Capture folder after a capture.
            Pick("btnHousePhoto", Path.GetFileName(file));
            Put("picked", Editor.Ui(e => e._houseImageList[0].LocalImage));
            Cancel();
        }
        #endregion

        #region C11 video and QR
        [Fact]
        public void ChosenVideoAndQrAreShownAgainOnReloadUntilTheVideoIsCleared()
        {
            using (ClientRun run = new ClientRun())
            using (ClientRun reload = new ClientRun())
            {
                string folder = Pictures(run);
                using (FileStream video = File.Create(Path.Combine(folder, "big.mp4")))
                {
                    // 314572800 bytes is 300 × 1024 × 1024, the size named in the limit message.
                    // The file is sized with SetLength rather than written, and a file of exactly
                    // that size is expected to be refused.
                    video.SetLength(314572800);
                }
                // v.mp4 holds five bytes of text, well under the limit.
                File.WriteAllText(Path.Combine(folder, "v.mp4"), "video");
                Open(run);
                run.App.Run(ChooseVideoAndQr);
                // Traced: the limit message appeared for big.mp4, v.mp4 was accepted so the label
                // reads as chosen, and the QR box shows a.jpg's path.
                Assert.Equal("True|视频状态：已选择 " + Path.Combine(folder, "a.jpg"), run.App.GetData("chosen"));

                // The program started again on the stored listings (a test domain cannot sign in again once the
                // editor has used System.Web).
                Directory.CreateDirectory(reload.UserPath());
                // Copying House.db into the second run's user folder lets that run open the same
                // listing id.
                File.Copy(Path.Combine(run.UserPath(), "House.db"), Path.Combine(reload.UserPath(), "House.db"));
                reload.App.Run(Editor.Start, "args", new[] { run.App.GetData("id").ToString() });
                reload.App.Run(ReloadAndClearVideo);
                // Traced: the reloaded QR box still shows a.jpg, no "not there" message came up
                // when the video was played, and clearing resets the label. The stored listing
                // then has an empty video path and a.jpg as its QR path.
                Assert.Equal(Path.Combine(folder, "a.jpg") + " False|视频状态：未上传", reload.App.GetData("reloaded"));
                reload.App.Run(ReadVideoAndQr);
                Assert.Equal("|" + Path.Combine(folder, "a.jpg"), reload.App.GetData("saved"));
            }
        }

        private static void ChooseVideoAndQr()
        {
            SelectTab("视频二维码");
            Pick("btnUploadVideo", "big.mp4");
            string chosen = (Desktop.FindWindow("视频文件不能超过300M", 5) != 0).ToString();
            Pick("btnUploadVideo", "v.mp4");
            Pick("btnHouseQr", "a.jpg");
            Put("chosen", chosen + "|" + Editor.Ui(e => Named<Label>("lbVideoMsg").Text + " " + Named<PictureBox>("pbHouseQr").ImageLocation));
            SaveAndWait();
        }

        /// <summary>
        /// Looks at the reloaded listing's QR picture, plays its video (the key "reloaded" tells the picture and
        /// whether the video's "not there" message came up), clears the video and saves.
        /// </summary>
        private static void ReloadAndClearVideo()
        {
            SelectTab("视频二维码");
            Press("button_OpenVideo");
            // A zero handle from FindWindow means the "not there" message did not appear.
            string reloaded = Editor.Ui(e => Named<PictureBox>("pbHouseQr").ImageLocation) + " " + (Desktop.FindWindow("视频文件不存在或是还没有上传", 3) != 0);
            Press("btnClearVideo");
            Put("reloaded", reloaded + "|" + Editor.Ui(e => Named<Label>("lbVideoMsg").Text));
            SaveAndWait();
        }

        private static void ReadVideoAndQr()
        {
            HouseData data = HouseDbHelper.GetHouseData(1);
            Put("saved", data.VideoUploadPath + "|" + data.QrCodeUploadPath);
        }
        #endregion

        #region C14 follow-up and map tabs
        [Fact]
        public void FollowUpTabAddsNotesAndMapTabWritesItsPageWithTheListingsPlace()
        {
            using (ClientRun run = new ClientRun())
            {
                Open(run);
                run.App.Run(FollowUpAndMap);
                // Traced: one note, the listing's AreaName still unchanged at this point, then the
                // user's display name and the note text from the note's second and third columns.
                Assert.Equal("1 三林苑 演示用户 业主同意降价", run.App.GetData("notes"));
                string page = File.ReadAllText(Path.Combine(run.UserPath(), "MapInfo.html"));
                // MapInfo.html in the user folder carries the city, AreaName as the search text,
                // and the two halves of MapInfo "121.5,31.2" as x and y.
                Assert.Contains("城市：上海", page);
                Assert.Contains("<input id=\"search\" value=\"三林苑\" />", page);
                Assert.Contains("<input id=\"x\" value=\"121.5\" /> , <input id=\"y\" value=\"31.2\" />", page);
                run.App.Run(ReadMapInfo);
                // After saving, the name typed on the map tab has become the listing's AreaName,
                // while MapInfo is unchanged.
                Assert.Equal("三林苑二期 121.5,31.2", run.App.GetData("map"));
            }
        }

        private static void FollowUpAndMap()
        {
            SelectTab("跟进");
            // The note text is set directly on the editor's thread, while btnAdd is still clicked
            // on screen.
            Editor.Ui(e => Named<TextBox>("txtContent").Text = "业主同意降价");
            Press("btnAdd");
            Put("notes", Editor.Ui(e =>
            {
                ListView notes = Named<ListView>("lvFollowUp");
                return notes.Items.Count + " " + e.CurrentData.AreaName + " " + notes.Items[0].SubItems[1].Text + " " + notes.Items[0].SubItems[2].Text;
            }));
            SelectTab("地图");
            Editor.Ui(e => Named<Control>("txtcommName").Text = "三林苑二期");
            SaveAndWait();
        }

        private static void ReadMapInfo()
        {
            HouseData data = HouseDbHelper.GetHouseData(1);
            Put("map", data.AreaName + " " + data.MapInfo);
        }
        #endregion
    }
}
