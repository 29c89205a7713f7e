using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using HouseClient.CouldAres;
using HouseClientHelper.Ui;
using HouseCommon;
using Melrovik.Client.AutoUpdater;
using WeChatImageHelper;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The client's cloud parts against the stand-in server's roles.
    /// </summary>
    public class CloudTests
    {
        /// <summary>
        /// Runs start when a small form's message loop has begun; a callback ends the loop by closing the form.
        /// </summary>
        private static void OnUiThread(Action<Form> start)
        {
            // Start is hooked to Load instead of being called first, so it runs while
            // Application.Run's loop is running and a callback posted back to this thread can be
            // handled. Application.Run returns only when the form is closed.
            Form form = new Form();
            form.Load += (s, e) => start(form);
            Application.Run(form);
        }

        private static void SetData(string key, object value)
        {
            // The tests read these entries back under the same key with run.App.GetData.
            AppDomain.CurrentDomain.SetData(key, value);
        }

        #region 网络存储和回收站
        [Fact]
        public void SavedListingIsReadBackFromTheServer()
        {
            using (ClientRun run = new ClientRun())
            {
                // The expected text is ok, Id, IsSaveError and whether the callback ran on the
                // form's thread. A first save gets Id 1 with no error, and reading Id 1 back
                // returns the community and the price 2 that Save sent.
                run.App.Run(SaveListing);
                Assert.Equal("True 1 False True", run.App.GetData("saved"));
                run.App.Run(GetListing);
                Assert.Equal("1 三林苑 2 True", run.App.GetData("read"));
            }
        }

        [Fact]
        public void AFullAccountSavesAgainOnceTheRecycleBinIsEmptied()
        {
            using (ClientRun run = new ClientRun())
            {
                // The account is limited to two listings, and the file below gives it one live
                // listing and one deleted one. The first save is therefore expected to report
                // success with Id 0.
                File.WriteAllText(Path.Combine(run.Data, "users.xml"), ClientRun.Users.Replace("UserName='demo'", "UserName='demo' HouseLimit='2'"));
                Directory.CreateDirectory(Path.Combine(run.Data, "houses"));
                File.WriteAllText(Path.Combine(run.Data, "houses", "demo.xml"), "<Houses><House Id='1'><HouseData><DbId>1</DbId><AreaName>三林苑</AreaName></HouseData></House>"
                    + "<House Id='2' Deleted='true'><HouseData><DbId>2</DbId><AreaName>世纪花园</AreaName></HouseData></House></Houses>");
                run.App.Run(SaveListing);
                Assert.Equal("True 0 False True", run.App.GetData("saved"));

                // The recycle bin dialog is modal, so it runs on its own thread while this thread
                // finds its windows by text and clicks them.
                Thread ui = new Thread(() => run.App.Run(ShowRecycleBin));
                ui.Start();
                // This label appears only after ShowDialog, and ShowRecycleBin stores "bin" before
                // that call, so the read below already has its value.
                Assert.NotEqual(0, Desktop.FindWindow("回收站中有 1 条房源，清空后可保存新的房源"));
                Assert.Equal("2 世纪花园", run.App.GetData("bin"));
                Desktop.Click(Desktop.FindWindow("清空回收站"));
                Assert.NotEqual(0, Desktop.FindWindow("回收站中有 0 条房源，清空后可保存新的房源"));
                Desktop.Click(Desktop.FindWindow("关闭"));
                // The join makes sure the dialog has closed before saving again. After the bin is
                // emptied, the same save is expected to get Id 2.
                Assert.True(ui.Join(10000));

                run.App.Run(SaveListing);
                Assert.Equal("True 2 False True", run.App.GetData("saved"));
            }
        }

        [Fact]
        public void ARefusedSaveIsNoNetworkErrorButAMissingServerIs()
        {
            using (ClientRun run = new ClientRun())
            {
                // SaveAfterBreaking reads the pair's value as the domain's "break" entry. A wrong
                // password is expected to fail with the server's message and IsSaveError false. A
                // port with no server gives an empty answer and IsSaveError true.
                run.App.Run(SaveAfterBreaking, "break", "password");
                Assert.Equal("False 用户名或密码错误 False True", run.App.GetData("saved"));
                run.App.Run(SaveAfterBreaking, "break", "server");
                Assert.Equal("False  True True", run.App.GetData("saved"));
            }
        }

        private static void SaveListing()
        {
            ClientRun.SignIn();
            Save();
        }

        private static void SaveAfterBreaking()
        {
            ClientRun.SignIn();
            // The account signs in correctly first; only then is the password or the server list
            // spoiled, so only the save's request is affected.
            if ((string)AppDomain.CurrentDomain.GetData("break") == "password")
            {
                HouseGlobal.CurrentUser.Password = "wrong";
            }
            else
            {
                HouseGlobal.ServerIps = new[] { "http://127.0.0.1:" + UpdaterFolder.FreePort() };
            }
            Save();
        }

        /// <summary>
        /// Saves a listing from a form's thread and records the answer, IsSaveError and whether the callback
        /// ran on that thread.
        /// </summary>
        private static void Save()
        {
            Thread ui = Thread.CurrentThread;
            // Application.Run runs on the calling thread, so the thread taken above is the form's
            // thread.
            OnUiThread(form => CouldHelper.SaveHouseData(new HouseData { AreaName = "三林苑", Price = 2 }, (ok, answer) =>
            {
                // On success the answer is cast for its Id; on failure it is joined as it is.
                // IsSaveError is read inside the callback, after the save has ended.
                SetData("saved", string.Join(" ", ok, ok ? ((HouseSaveResponse)answer).Id : answer, CouldHelper.IsSaveError, Thread.CurrentThread == ui));
                form.Close();
            }));
        }

        private static void GetListing()
        {
            Thread ui = Thread.CurrentThread;
            OnUiThread(form => CouldHelper.GetHouseData(1, data =>
            {
                SetData("read", string.Join(" ", data.DbId, data.AreaName, data.Price, Thread.CurrentThread == ui));
                form.Close();
            }));
        }

        private static void ShowRecycleBin()
        {
            ClientRun.SignIn();
            // Initial fills the list before the dialog shows, so the first row can be read here.
            // Its text and second column give "2 世纪花园" for the prepared bin.
            using (DelHouseManage h = new DelHouseManage())
            {
                h.Initial(null, null);
                ListViewItem item = ((ListView)h.Controls.Find("lvHouse", true)[0]).Items[0];
                SetData("bin", item.Text + " " + item.SubItems[1].Text);
                h.ShowDialog();
            }
        }
        #endregion

        #region 客源库
        [Fact]
        public void CustomerIsAddedOnceForItsTelephone()
        {
            using (ClientRun run = new ClientRun())
            {
                // Both customers share one telephone number. The first is expected to succeed with
                // an empty message, and the second is refused and never reaches the server's file.
                run.App.Run(AddCustomers);
                Assert.Equal("True |False 客源库中已有电话为 13500000000 的客户", run.App.GetData("answers"));
                string stored = File.ReadAllText(Path.Combine(run.Data, "customers", "demo.xml"));
                Assert.Contains("张先生", stored);
                Assert.DoesNotContain("李女士", stored);
            }
        }

        private static void AddCustomers()
        {
            ClientRun.SignIn();
            List<string> answers = new List<string>();
            foreach (string name in new[] { "张先生", "李女士" })
            {
                // Each add waits up to ten seconds for its callback, so the second request is sent
                // only after the first has been answered, and the answers keep their order.
                ManualResetEvent done = new ManualResetEvent(false);
                HouseEditHelper.UpdateCustomerInfo(new Dictionary<string, string> { { "CustomerName", name }, { "Telephone", "13500000000" } }, (ok, message) =>
                {
                    answers.Add(ok + " " + message);
                    done.Set();
                });
                done.WaitOne(10000);
            }
            SetData("answers", string.Join("|", answers));
        }
        #endregion

        #region 图片过滤
        [Fact]
        public void ImageFilterTurnsAWebPIntoAJpegAndAnswersNothingForBadBytes()
        {
            using (ClientRun run = new ClientRun())
            {
                string webp = run.App["room.webp"];
                // ImageMagick's convert writes a 30 by 20 WebP, and the second file holds five
                // bytes that are no picture. The expected "30x20|0" means a readable 30x20 image
                // for the WebP and an empty body for the bad bytes.
                Desktop.Run("convert", "-size 30x20 xc:red " + webp);
                File.WriteAllBytes(run.App["bad.jpg"], new byte[] { 1, 2, 3, 4, 5 });
                run.App.Run(FilterPictures, "files", new[] { webp, run.App["bad.jpg"] });
                Assert.Equal("30x20|0", run.App.GetData("filtered"));
            }
        }

        /// <summary>
        /// As the editor does with a picture it cannot read: posts it to the filter on the user's server and
        /// reads the answer written over the file.
        /// </summary>
        private static void FilterPictures()
        {
            ClientRun.SignIn();
            List<string> results = new List<string>();
            foreach (string file in (string[])AppDomain.CurrentDomain.GetData("files"))
            {
                // The user's own server is picked by ServerId counted from 1, and the whole file
                // is posted as the body.
                byte[] result = new HttpClient().Clone().UploadData(HouseGlobal.ServerIps[HouseGlobal.CurrentUser.ServerId - 1] + "/handler/ImageFilter.ashx", File.ReadAllBytes(file));
                File.WriteAllBytes(file, result);
                Image image = ImageDeal.GetImageFromFile(file);
                // When the answer cannot be read as an image, its byte count is recorded instead,
                // so an empty answer shows as 0.
                results.Add(image == null ? result.Length.ToString() : image.Width + "x" + image.Height);
            }
            SetData("filtered", string.Join("|", results));
        }
        #endregion

        #region 小区提示
        [Fact]
        public void TipIsFoundForItsCommunityAndDistrictOnly()
        {
            using (ClientRun run = new ClientRun())
            {
                File.WriteAllText(Path.Combine(run.Data, "tips.xml"), "<Tips><Tip Xiaoqu='三林苑' Wymc='浦东'>近地铁6号线</Tip></Tips>");
                // The expected trailing "|" means the same community in another district returns
                // empty text.
                run.App.Run(GetTips);
                Assert.Equal("近地铁6号线|", run.App.GetData("tips"));
            }
        }

        private static void GetTips()
        {
            ClientRun.SignIn();
            SetData("tips", XiaoquTip.GetTipText("三林苑", "浦东", "三林") + "|" + XiaoquTip.GetTipText("三林苑", "闵行", "三林"));
        }
        #endregion

        #region 微信图片
        [Fact]
        public void WeChatPicturesAreDownloadedAndAClickHandsOverTheLocalFile()
        {
            using (ClientRun run = new ClientRun())
            {
                string folder = Path.Combine(run.Data, "wechat", "demo");
                Directory.CreateDirectory(folder);
                foreach (string name in new[] { "a.png", "b.png" })
                {
                    using (Bitmap bitmap = new Bitmap(40, 30))
                    {
                        bitmap.Save(Path.Combine(folder, name));
                    }
                }
                Thread ui = new Thread(() => run.App.Run(ShowWeChatPictures));
                ui.Start();
                // The label counts both pictures. The click at 70,80 in the window is expected to
                // land on a.png.
                Assert.NotEqual(0, Desktop.FindWindow("共 2 张图片，点击图片加入房源"));
                Desktop.Click(Desktop.FindWindow("微信图片"), 70, 80);
                Assert.True(ui.Join(10000));

                // The clicked box's Name is expected to be the local copy's path. That copy
                // matches the server's bytes, and b.png is downloaded too although it was not
                // clicked.
                string local = Path.Combine(run.UserPath(), "WeChat", "a.png");
                Assert.Equal(local, run.App.GetData("clicked"));
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "a.png")), File.ReadAllBytes(local));
                Assert.True(File.Exists(Path.Combine(run.UserPath(), "WeChat", "b.png")));
            }
        }

        private static void ShowWeChatPictures()
        {
            ClientRun.SignIn();
            WeChatPictureForm form = new WeChatPictureForm();
            // Closing the form from the handler ends ShowDialog, which lets the test's join
            // succeed.
            form.PictureClicked = (s, e) =>
            {
                SetData("clicked", ((PictureBox)s).Name);
                form.Close();
            };
            form.Start();
            form.ShowDialog();
        }
        #endregion
    }
}
