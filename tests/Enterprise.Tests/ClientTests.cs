using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using HouseClient;
using HouseClientHelper.Ui;
using HouseCommon;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The client installed in a temporary folder, its HouseClient.exe.config pointing at the stand-in
    /// server on a free loopback port, whose data folder holds the users below.
    /// </summary>
    public sealed class ClientRun : ProgramRun
    {
        /// <summary>
        /// Registered twelve days ago: demo's seven-day trial is over, agent's and net's one-month trial runs.
        /// </summary>
        public static readonly string Users = string.Format(@"<Users>
  <User UserId='1' UserName='demo' Password='demo123' DisplayName='演示用户' MobileNO='13800000000' StoreName='演示门店' City='上海' RegisterTime='{0:yyyy-MM-dd HH:mm:ss}' SaveModel='Mine' ServerId='1' VipUserExpires='3' Et='d' En='7' />
  <User UserId='2' UserName='agent' Password='agent123' DisplayName='经纪人' MobileNO='13900000000' StoreName='二店' City='北京' RegisterTime='{0:yyyy-MM-dd HH:mm:ss}' SaveModel='Auto' ServerId='1' VipUserExpires='3' Et='m' En='1'>
    <Site Name='58'><Account UserName='agent58' Password='x' /></Site>
  </User>
  <User UserId='3' UserName='net' Password='net123' DisplayName='网络用户' MobileNO='13700000000' StoreName='三店' City='上海' RegisterTime='{0:yyyy-MM-dd HH:mm:ss}' SaveModel='Net' HouseLimit='2' ServerId='1' VipUserExpires='3' Et='m' En='1' />
</Users>", DateTime.Now.AddDays(-12));

        public ClientRun()
        {
            File.WriteAllText(Path.Combine(Data, "users.xml"), Users);
            Server.Start();
            XmlDocument config = new XmlDocument();
            config.Load(App["HouseClient.exe.config"]);
            ((XmlElement)config.SelectSingleNode("//add[@key='ServerHost']")).SetAttribute("value", Server.BaseUrl);
            config.Save(App["HouseClient.exe.config"]);
            App.ConfigurationFile = App["HouseClient.exe.config"];
        }

        /// <summary>
        /// The user's folder fktoo/&lt;user&gt;.
        /// </summary>
        public string UserPath(string userName = "demo")
        {
            return Path.Combine(App.Root, "fktoo", userName);
        }

        /// <summary>
        /// Today's marker, fktoo/&lt;user&gt;/Log/shownr_&lt;yyyy-MM-dd&gt;.log; the tests take its
        /// presence to mean a reminder was recorded for the day, and the name follows the clock, so
        /// a run that crosses midnight looks at the next day's file.
        /// </summary>
        public string Marker(string userName = "demo")
        {
            return Path.Combine(UserPath(userName), "Log", string.Format("shownr_{0:yyyy-MM-dd}.log", DateTime.Now));
        }

        public void Start(string arguments = "")
        {
            StartProgram("HouseClient.exe " + arguments);
        }

        /// <summary>
        /// Signs in inside the folder's AppDomain as user/password given by the keys "user" and "password".
        /// </summary>
        public static void SignIn()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            // Keys that are not set fall back to demo/demo123; whatever HouseGlobal.SignIn returns
            // lands under "error", where a refused sign-in is expected to leave the server's
            // message.
            domain.SetData("error", HouseGlobal.SignIn((string)domain.GetData("user") ?? "demo", (string)domain.GetData("password") ?? "demo123"));
        }
    }

    public class ClientTests
    {
        #region sign-in and reminders
        /// <summary>
        /// demo is unpaid, so the first start shows the renew reminder and writes today's marker;
        /// with the marker in place, a second start goes straight to the listing window.
        /// </summary>
        [Fact]
        public void StartSignsInAndRemindsTheUnpaidUserOnceADay()
        {
            using (ClientRun run = new ClientRun())
            {
                run.Start();
                Assert.NotEqual(0, Desktop.FindWindow("续费提醒"));
                Assert.True(File.Exists(run.Marker()));
                Desktop.Click(Desktop.FindWindow("OK"));
                Assert.NotEqual(0, Desktop.FindWindow("输入/修改房源"));
                run.Process.Kill();

                // Same run and same data folder, so the marker left by the first start is what
                // should keep the reminder away.
                run.Start();
                Assert.NotEqual(0, Desktop.FindWindow("输入/修改房源"));
                Assert.Equal(0, Desktop.FindWindow("续费提醒", 1));
            }
        }

        [Fact]
        public void StartTellsOfAListingThatIsNotThereAndEnds()
        {
            using (ClientRun run = new ClientRun())
            {
                // Writing today's marker first keeps the renew reminder from the test above from
                // coming up ahead of the message.
                Directory.CreateDirectory(Path.GetDirectoryName(run.Marker()));
                File.WriteAllText(run.Marker(), "");
                // Neither the numeric id nor the non-numeric one names a stored listing; each
                // should bring up the 修改房源 message and end the process within ten seconds of its
                // OK.
                foreach (string id in new[] { "99", "abc" })
                {
                    run.Start(id);
                    Assert.NotEqual(0, Desktop.FindWindow("修改房源"));
                    Desktop.Click(Desktop.FindWindow("OK"));
                    Assert.True(run.Process.WaitForExit(10000));
                }
            }
        }

        [Fact]
        public void SignInIsRefusedForAWrongPassword()
        {
            using (ClientRun run = new ClientRun())
            {
                // Only "password" is set, so the user stays demo.
                run.App.Run(ClientRun.SignIn, "password", "wrong");
                Assert.Equal("用户名或密码错误", run.App.GetData("error"));
            }
        }

        [Fact]
        public void AccountReminderIsDueAndMarksTheDayOnlyWhenNoSiteHasAnAccount()
        {
            using (ClientRun run = new ClientRun())
            {
                // demo has no Site element in Users, so the reminder is due and today's marker is
                // written; agent's site 58 carries an account, so nothing is due and agent's own
                // marker stays absent.
                run.App.Run(SignInAndCheckAccounts);
                Assert.True((bool)run.App.GetData("due"));
                Assert.True(File.Exists(run.Marker()));

                run.App.Run(SignInAndCheckAccounts, "user", "agent", "password", "agent123");
                Assert.False((bool)run.App.GetData("due"));
                Assert.False(File.Exists(run.Marker("agent")));
            }
        }

        private static void SignInAndCheckAccounts()
        {
            ClientRun.SignIn();
            // Signs in first, so the check runs for the user the keys name, demo by default.
            AppDomain.CurrentDomain.SetData("due", LeadManager.IsAlertEditWebstieAccount(true));
        }

        [Fact]
        public void RenewReminderForAVipOnlyWithinThreeDaysOfTheServiceEnd()
        {
            using (ClientRun run = new ClientRun())
            {
                // SetVip stays on the server until it is overwritten, so each step replaces the
                // end date: 2.5 days ahead is inside the three-day window and gives show true with
                // 3, but with "record" false no marker is written.
                run.Server.SignIn.SetVip("demo", DateTime.Now.AddDays(2.5));
                run.App.Run(SignInAndAskRenew, "record", false);
                Assert.Equal(new object[] { true, true, 3 }, (object[])run.App.GetData("renew"));
                Assert.False(File.Exists(run.Marker()));

                // An end 1.5 days past still shows the reminder and gives 2; "record" true writes
                // the marker, which is deleted right after so that the next step starts without
                // it.
                run.Server.SignIn.SetVip("demo", DateTime.Now.AddDays(-1.5));
                run.App.Run(SignInAndAskRenew, "record", true);
                Assert.Equal(new object[] { true, true, 2 }, (object[])run.App.GetData("renew"));
                Assert.True(File.Exists(run.Marker()));
                File.Delete(run.Marker());

                // Ten days ahead is outside the window: nothing shown, false and 0 in the outputs,
                // and no marker even with "record" true.
                run.Server.SignIn.SetVip("demo", DateTime.Now.AddDays(10));
                run.App.Run(SignInAndAskRenew, "record", true);
                Assert.Equal(new object[] { false, false, 0 }, (object[])run.App.GetData("renew"));
                Assert.False(File.Exists(run.Marker()));
            }
        }

        private static void SignInAndAskRenew()
        {
            ClientRun.SignIn();
            bool isVip;
            int pastDays;
            // show, isVip and pastDays go back in that order as one object array, the form the
            // asserts compare with.
            bool show = LeadManager.IsAlertRenew((bool)AppDomain.CurrentDomain.GetData("record"), out isVip, out pastDays);
            AppDomain.CurrentDomain.SetData("renew", new object[] { show, isVip, pastDays });
        }
        #endregion

        #region HouseDbHelper
        [Fact]
        public void HouseDbHelperStoresListingsAndLooksUpTheirCommunity()
        {
            using (ClientRun run = new ClientRun())
            {
                run.App.Run(StoreListings);
                // Fields in the order StoreListings joins them: DbId 1, Price 2 from the second
                // save of the same listing, the first listing's address fields, HouseAge 2005, 整租,
                // DataType as 1, one room, its picture, and 2 area names.
                Assert.Equal("1 2 三林苑 浦东 三林 上南路100弄 2005 整租 1 1 room.jpg 2", run.App.GetData("stored"));
                Assert.Equal("三林苑,世纪花园", run.App.GetData("areas"));
                Assert.Equal("浦东 三林 上南路200弄 2010", run.App.GetData("community"));
                Assert.Equal(0, run.App.GetData("unknown"));
            }
        }

        private static void StoreListings()
        {
            ClientRun.SignIn();
            HouseData first = new HouseData { AreaName = "三林苑", Wymc = "浦东", CommName = "三林", Address = "上南路100弄", HouseAge = 2005, DataType = HouseDataType.Rent };
            first.RentData.RentType = RentType.整租;
            first.HouseType.RoomCount = 1;
            first.Images.Add(new HouseImage { LocalImage = "room.jpg", ImageType = HouseImageEnum.House });
            // first is saved twice; the second save, after Price changes, is expected to update
            // the same listing under the same DbId.
            HouseDbHelper.SaveHouseData(first);
            HouseDbHelper.SaveHouseData(new HouseData { AreaName = "世纪花园", Wymc = "浦东", CommName = "花木" });
            // A second 三林苑 listing with other address fields; the community lookup below is
            // expected to return these values, not the first listing's, even though first is saved
            // again afterwards.
            HouseDbHelper.SaveHouseData(new HouseData { AreaName = "三林苑", Wymc = "浦东", CommName = "三林", Address = "上南路200弄", HouseAge = 2010 });
            first.Price = 2;
            HouseDbHelper.SaveHouseData(first);

            HouseData read = HouseDbHelper.GetHouseData(first.DbId);
            AppDomain.CurrentDomain.SetData("stored", string.Join(" ", read.DbId, read.Price, read.AreaName, read.Wymc, read.CommName, read.Address, read.HouseAge,
                read.RentData.RentType, (int)read.DataType, read.HouseType.RoomCount, read.Images[0].LocalImage, HouseDbHelper.GetAreaNameList().Count));
            AppDomain.CurrentDomain.SetData("areas", string.Join(",", HouseDbHelper.GetAreaNameList()));
            Dictionary<string, string> info = HouseDbHelper.GetHouseWymcInfo("三林苑");
            AppDomain.CurrentDomain.SetData("community", string.Join(" ", info["Wymc"], info["CommName"], info["Address"], info["HouseAge"]));
            // An unknown community is expected to give an empty dictionary.
            AppDomain.CurrentDomain.SetData("unknown", HouseDbHelper.GetHouseWymcInfo("无此小区").Count);
        }
        #endregion

        #region CaptureSetting
        [Fact]
        public void CaptureSettingStoresTheChoicesAndTheCoverPicture()
        {
            using (ClientRun run = new ClientRun())
            {
                // A 40 by 30 PNG; after saving, capture.jpg must hold exactly these bytes, so the
                // picture is expected to be copied as it is, not re-encoded as JPEG.
                string picture = Path.Combine(run.Data, "cover.png");
                using (Bitmap bitmap = new Bitmap(40, 30))
                {
                    bitmap.Save(picture);
                }
                // The form runs its own message loop on this thread while the test clicks from
                // outside; Join returns only once 保存设置 ends Application.Run.
                Thread ui = new Thread(() => run.App.Run(ShowCaptureSetting));
                ui.Start();
                Assert.NotEqual(0, Desktop.FindWindow("采集设置"));
                // The label is matched as written, leading space included.
                Desktop.Click(Desktop.FindWindow(" 手动"));
                Desktop.Click(Desktop.FindWindow("不截取"));
                Desktop.Click(Desktop.FindWindow("选择图片"));
                // The sleeps give the file dialog time to open and, after Return is sent through
                // xdotool, time to close and load the picture.
                Thread.Sleep(1000);
                Desktop.Type(picture);
                Desktop.Run("xdotool", "key Return");
                Thread.Sleep(1500);
                // Each window titled 系统浏览器 is clicked; the expected settings then hold both
                // radioButton_IE and radioButton_58rent_IE.
                foreach (long browser in Desktop.FindWindows("系统浏览器"))
                {
                    Desktop.Click(browser);
                }
                Desktop.Click(Desktop.FindWindow("保存设置"));
                Assert.True(ui.Join(10000));

                Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(Path.Combine(run.UserPath(), "capture.jpg")));
                run.App.Run(ReadCaptureSetting);
                // Checked buttons in the order ReadCaptureSetting tests them, then picture and
                // hint.
                Assert.Equal("rbNotAuto rbCapture2 rbImage1 radioButton_IE radioButton_58rent_IE picture hint", run.App.GetData("shown"));
            }
        }

        private static void ShowCaptureSetting()
        {
            ClientRun.SignIn();
            Application.Run(new CaptureSetting());
        }

        private static void ReadCaptureSetting()
        {
            using (CaptureSetting form = new CaptureSetting())
            {
                // Show raises the form's Load before the controls are read, and one DoEvents lets
                // pending messages run first.
                form.Show();
                Application.DoEvents();
                List<string> shown = new List<string>();
                foreach (string name in new[] { "rbAuto", "rbNotAuto", "rbCapture1", "rbCapture2", "rbImage1", "rbImage2", "radioButton_IE", "radioButton_Chrome", "radioButton_58rent_IE", "radioButton_58rent_Chrome" })
                {
                    // Find searches nested controls too; the [0] index throws when a name is
                    // missing, so a renamed button fails the test instead of being skipped.
                    if (((RadioButton)form.Controls.Find(name, true)[0]).Checked)
                    {
                        shown.Add(name);
                    }
                }
                if (((PictureBox)form.Controls.Find("pbImage", true)[0]).Image != null)
                {
                    shown.Add("picture");
                }
                Control chrome = form.Controls.Find("radioButton_Chrome", true)[0];
                // hint counts only when the download label is visible and the Chrome choice is
                // disabled and relabelled 单多多浏览器不可用.
                if (form.Controls.Find("lbDownload", true)[0].Visible && !chrome.Enabled && chrome.Text == "单多多浏览器不可用")
                {
                    shown.Add("hint");
                }
                AppDomain.CurrentDomain.SetData("shown", string.Join(" ", shown));
            }
        }
        #endregion
    }
}
