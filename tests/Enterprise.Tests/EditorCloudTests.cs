using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using HouseClient;
using HouseClient.CouldAres;
using HouseClient.FormTemplate;
using HouseClientHelper.Ui;
using HouseCommon;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The editor's helpers and its jobs against the stand-in server, run in HouseEdit as the start opens
    /// it; dialogs are answered by the test.
    /// </summary>
    public class EditorCloudTests
    {
        #region helpers
        /// <summary>
        /// Makes the client sign in as the user; the keys are those Editor.Start signs in with.
        /// </summary>
        private static object[] As(ClientRun run, string user, string password)
        {
            // Rewrites the UserName and Password entries in the client's config file. It returns
            // the same pair as key/value arguments for Start to pass on.
            XmlDocument config = new XmlDocument();
            config.Load(run.App["HouseClient.exe.config"]);
            ((XmlElement)config.SelectSingleNode("//add[@key='UserName']")).SetAttribute("value", user);
            ((XmlElement)config.SelectSingleNode("//add[@key='Password']")).SetAttribute("value", password);
            config.Save(run.App["HouseClient.exe.config"]);
            return new object[] { "user", user, "password", password };
        }

        /// <summary>
        /// Editor.Start in the run's domain. There Mono's System.Web, when its encoder first reads the
        /// web configuration, replaces the domain's configuration so that appSettings (ServerHost) read
        /// empty; setting the plain encoder first keeps them. A client started as a program is not
        /// affected.
        /// </summary>
        private static void Start(ClientRun run, params object[] keyValues)
        {
            // KeepConfiguration has to run before Editor.Start so the encoder is already set
            // before the editor first encodes anything.
            run.App.Run(KeepConfiguration);
            run.App.Run(Editor.Start, keyValues);
        }

        private static void KeepConfiguration()
        {
            // The type is looked up by its full assembly name, and its static Current property is
            // set by reflection to a new instance of that type.
            Type encoder = Type.GetType("System.Web.Util.HttpEncoder, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            encoder.GetProperty("Current").SetValue(null, Activator.CreateInstance(encoder));
        }

        private static void SetData(string key, object value)
        {
            AppDomain.CurrentDomain.SetData(key, value);
        }

        private static string Text(string name)
        {
            // The text is read on the editor's UI thread through Editor.Ui.
            return Editor.Ui(e => Editor.Find<Control>(name).Text);
        }

        /// <summary>
        /// The boxes a complete sale listing needs.
        /// </summary>
        private static void Fill()
        {
            // Names and values alternate, so the loop steps by two; with i = 0 it types 浦东 into
            // txtWymc. Price 120 and area 89 appear as 120万 and 89平米 in the expected title.
            string[] values = { "txtWymc", "浦东", "txtCommonName", "三林", "txtcommName", "三林苑", "txtprice", "120", "txtHouseAge", "2005",
                "txtbuildArea", "89", "txtroomNum", "2", "txthallNum", "1", "txttoiletNum", "1", "txtProFloor", "3", "txtFloorNum", "6",
                "cbofitmentType", "精装修", "cbBuildType", "普通住宅", "cboPrivilege", "个人产权", "cboJyxz", "商品房" };
            for (int i = 0; i < values.Length; i += 2)
            {
                Editor.Type(values[i], values[i + 1]);
            }
        }

        private static void FillForSave()
        {
            Fill();
            Editor.Type("txtProName", "三林苑精装两房");
            Editor.Type("htmlEditor1", "<p>三林苑精装两房，近地铁，随时看房。</p>");
        }

        /// <summary>
        /// Clicks the control with the mouse, as a user does (a click that opens a modal dialog does
        /// not wait for it).
        /// </summary>
        private static void ClickOn(Control control)
        {
            // The centre of the control, for example 40,12 for an 80 by 24 button.
            ClickAt(control, new Point(control.Width / 2, control.Height / 2));
        }

        /// <summary>
        /// Clicks the point in the control's own window (screen points are off by the title bar Mono
        /// assumes when no window manager draws one).
        /// </summary>
        private static void ClickAt(Control control, Point p)
        {
            // The handle is read through Invoke so it is created and taken on the control's own
            // thread. xdotool then moves relative to that window, and the pause gives the click
            // time to be handled.
            long window = (long)control.Invoke(new Func<long>(() => control.Handle.ToInt64()));
            Desktop.Run("xdotool", string.Format("mousemove --window {0} {1} {2} click 1", window, p.X, p.Y));
            Thread.Sleep(500);
        }

        private static void ClickOn(string name)
        {
            ClickOn(Editor.Find<Control>(name));
        }

        /// <summary>
        /// Clicks the page's tab (a page chosen in code is not painted under Mono).
        /// </summary>
        private static void ClickTab(string page)
        {
            TabControl tabs = Editor.Find<TabControl>("tabControl1");
            // GetTabRect is in the TabControl's own coordinates, so the tab's centre is clicked in
            // the TabControl's window.
            Rectangle tab = Editor.Ui(e => tabs.GetTabRect(tabs.TabPages.IndexOf(Editor.Find<TabPage>(page))));
            ClickAt(tabs, new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2));
        }

        /// <summary>
        /// The shown dialog of the type over the editor, waiting for it.
        /// </summary>
        private static T Dialog<T>() where T : Form
        {
            T found = null;
            UpdaterTests.WaitFor(() =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    // A form of type T that is not the editor replaces the earlier find, so the
                    // last such form in OpenForms wins. Any other form leaves found unchanged.
                    found = form != Editor.Form ? form as T ?? found : found;
                }
                return found != null && found.Visible;
            });
            Thread.Sleep(300);
            return found;
        }

        private static T In<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; an unknown name leaves an
            // empty array, and indexing it throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void SetText(Control control, string text)
        {
            // The text is set through Invoke, on the dialog's own thread.
            control.Invoke(new Action(() => control.Text = text));
        }

        /// <summary>
        /// Clicks the dialog's button and waits until the dialog is gone (the editor takes clicks again).
        /// </summary>
        private static void Answer(Form dialog, string button)
        {
            ClickOn(In<Control>(dialog, button));
            UpdaterTests.WaitFor(() => dialog.IsDisposed);
        }

        /// <summary>
        /// Closes the editor, as its close box does, and waits for the start to end; a domain unloaded
        /// under an open editor may hang in its finalizers.
        /// </summary>
        private static void CloseEditor()
        {
            // Close runs on the editor's UI thread. WaitClosed then joins the start's thread for
            // up to 15 seconds.
            Editor.Ui(e => e.Close());
            Editor.WaitClosed();
        }
        #endregion

        #region C6 标题、描述、内容模板、页眉页脚
        [Fact]
        public void HelpersWriteTitleAndDescriptionTheTemplateFillsPlaceholdersAndHeaderAndFooterAreKept()
        {
            using (ClientRun run = new ClientRun())
            {
                Directory.CreateDirectory(run.UserPath());
                // The template uses placeholders. In the expected text, the community, year and
                // price come from the boxes, while the city, telephone, contact and shop come from
                // elsewhere, since Fill types none of them.
                File.WriteAllText(Path.Combine(run.UserPath(), "Template.xml"), "<Templates><Template Name='t'>[小区]，[城市]，[电话]，[联系人]，[年代]，[门店]，[价格]</Template></Templates>");
                Start(run);
                run.App.Run(UseHelpers);

                // The title joins community, rooms, area, price and fitment from Fill. The
                // content's unit price is 1,200,000 over 89, which is 13483.1, shown as 13483.
                Assert.Equal("三林苑 2室1厅1卫 89平米 120万 精装修", run.App.GetData("title"));
                Assert.Equal("帮我写内容|<p>三林苑，位于浦东三林，2005年建成。</p><p>2室1厅1卫，产证面积89平米，3/6层，精装修。</p><p>售价120万元，单价约13483元/平米，各付各税。</p>", run.App.GetData("content"));
                Assert.Equal("三林苑，上海，138-0000-0000，演示用户，2005，演示门店，120万元", run.App.GetData("template"));
                // Each caption names its part, and the texts saved in the two dialogs are expected
                // in PostEnableSite.xml.
                Assert.Equal("内容模板设置-[页眉]|内容模板设置-[页脚]", run.App.GetData("dialogs"));
                string settings = File.ReadAllText(Path.Combine(run.UserPath(), "PostEnableSite.xml"));
                Assert.Contains("<TopContent>页眉文字</TopContent>", settings);
                Assert.Contains("<BottomContent>页脚文字</BottomContent>", settings);
                run.App.Run(CloseEditor);
            }
        }

        private static void UseHelpers()
        {
            Fill();
            // Each helper opens a TemplateForm, and btnUse writes its text into the editor's box.
            ClickOn("But_TitleHelper");
            Answer(Dialog<TemplateForm>(), "btnUse");
            SetData("title", Text("txtProName"));
            ClickOn("But_ContentHelper");
            TemplateForm content = Dialog<TemplateForm>();
            // The caption is read before Answer, because Answer waits until the dialog is
            // disposed.
            string shown = content.Text;
            Answer(content, "btnUse");
            SetData("content", shown + "|" + Text("htmlEditor1"));

            ClickOn("btnTemplate");
            TemplateManager templates = Dialog<TemplateManager>();
            // The first template is selected on the dialog's thread before btnUse is clicked.
            templates.Invoke(new Action(() => In<ListBox>(templates, "lbTemplate").SelectedIndex = 0));
            Answer(templates, "btnUse");
            SetData("template", Text("htmlEditor1"));

            string dialogs = null;
            // The header and footer buttons open the same dialog type. The loop records each
            // caption in order and saves a different text in each.
            foreach (string button in new[] { "btnHader", "btnBottom" })
            {
                ClickOn(button);
                ContentTemplate template = Dialog<ContentTemplate>();
                dialogs += (dialogs == null ? "" : "|") + template.Text;
                SetText(In<Control>(template, "txtContent"), button == "btnHader" ? "页眉文字" : "页脚文字");
                Answer(template, "btnSave");
            }
            SetData("dialogs", dialogs);
        }
        #endregion

        #region C7 学区
        [Fact]
        public void SchoolLinksManageTheListsTheSchoolBoxesThenOffer()
        {
            using (ClientRun run = new ClientRun())
            {
                Start(run);
                run.App.Run(AddSchools);
                Assert.Equal("小学学区管理 实验小学|中学学区管理 育才中学", run.App.GetData("schools"));
                run.App.Run(CloseEditor);
            }
        }

        private static void AddSchools()
        {
            ClickTab("tabPage7");
            string shown = null;
            foreach (string link in new[] { "linkLabel2", "linkLabel3" })
            {
                ClickOn(link);
                SchoolManager schools = Dialog<SchoolManager>();
                SetText(In<Control>(schools, "txtName"), link == "linkLabel2" ? "实验小学" : "育才中学");
                ClickOn(In<Control>(schools, "btnAdd"));
                string title = schools.Text;
                // The manager is closed by a close request sent to the window with the caption
                // read above, as its title bar's close box would do. The test then waits for
                // disposal.
                Desktop.Close(Desktop.FindWindow(title));
                UpdaterTests.WaitFor(() => schools.IsDisposed);
                string box = link == "linkLabel2" ? "cbSchoolList" : "cbMiddleSchool";
                // Each entry is the caption plus the items the matching box then offers:
                // linkLabel2 feeds cbSchoolList and linkLabel3 feeds cbMiddleSchool.
                shown += (shown == null ? "" : "|") + title + " " + Editor.Ui(e => string.Join(",", Editor.Find<ComboBox>(box).Items.Cast<object>()));
            }
            SetData("schools", shown);
        }
        #endregion

        #region C9 客源库
        [Fact]
        public void CustomerIsAddedFromTheOwnerTabRefusedWhenShortOrAlreadyKnown()
        {
            using (ClientRun run = new ClientRun())
            {
                Start(run);
                // A one-character name is expected to bring up the refusal box within five
                // seconds. Nothing is stored.
                run.App.Run(AddCustomer, "name", "张");
                Assert.NotEqual(0, Desktop.FindWindow("客户名称和电话不能为空", 5));

                run.App.Run(AddCustomer, "name", "张先生");
                // The stored customer's Houses entry is the community from the filled listing.
                Assert.Contains("\n添加成功\n", Message());
                string stored = File.ReadAllText(Path.Combine(run.Data, "customers", "demo.xml"));
                Assert.Contains("<CustomerName>张先生</CustomerName>", stored);
                Assert.Contains("<Houses>三林苑</Houses>", stored);

                // The same telephone under another name is refused with its own message, and the
                // name stays out of the file.
                run.App.Run(AddCustomer, "name", "李女士");
                Assert.Contains("\n客源库中已有电话为 13500000000 的客户\n", Message());
                Assert.DoesNotContain("李女士", File.ReadAllText(Path.Combine(run.Data, "customers", "demo.xml")));
                run.App.Run(CloseEditor);
            }
        }

        private static void AddCustomer()
        {
            Fill();
            Editor.Type("txtCustomer", (string)AppDomain.CurrentDomain.GetData("name"));
            Editor.Type("txtCustomerTel", "13500000000");
            // The add button is on tabPage2, so that tab is clicked first and the button is then
            // pressed through PerformClick.
            ClickTab("tabPage2");
            Editor.Click("btnAddHouseDb");
        }

        /// <summary>
        /// The editor's message box as Ctrl+C copies it (caption, text and buttons between dashed lines);
        /// the box is then closed.
        /// </summary>
        private static string Message()
        {
            long box = 0;
            // Of the windows titled like the editor, the one shorter than 300 pixels is taken as
            // the box. Find yields 0 while there is none, so the wait keeps polling.
            UpdaterTests.WaitFor(() => (box = Desktop.FindWindows("输入/修改房源").Find(w => Desktop.Height(w) < 300)) != 0);
            Desktop.Click(box);
            Desktop.Run("xdotool", "key ctrl+c");
            string text = Desktop.Clipboard();
            Desktop.Click(Desktop.FindWindow("OK"));
            // The wait lasts until no window named OK remains, so the next step finds no stale
            // box.
            UpdaterTests.WaitFor(() => Desktop.FindWindows("OK").Count == 0);
            return text;
        }
        #endregion

        #region C10 网络存储
        [Fact]
        public void NetListingIsSavedOnTheServerOnceTheFullBinIsEmptiedAndReopenedFromIt()
        {
            using (ClientRun run = new ClientRun())
            {
                string houses = Path.Combine(run.Data, "houses", "net.xml");
                Directory.CreateDirectory(Path.GetDirectoryName(houses));
                // The net user's file holds one live listing and one deleted listing. The first
                // save is expected to be refused as over the limit, which brings up the recycle
                // bin dialog.
                File.WriteAllText(houses, "<Houses><House Id='1'><HouseData><DbId>1</DbId><AreaName>世纪花园</AreaName></HouseData></House>"
                    + "<House Id='2' Deleted='true'><HouseData><DbId>2</DbId><AreaName>花木苑</AreaName></HouseData></House></Houses>");
                Start(run, As(run, "net", "net123"));
                run.App.Run(FillAndSave);
                Assert.NotEqual(0, Desktop.FindWindow("房源已达上限，请删除部分房源，点[房源管理]-[回收站]，清空回收站", 5));
                Desktop.Click(Desktop.FindWindow("清空回收站"));
                Assert.NotEqual(0, Desktop.FindWindow("回收站中有 0 条房源，清空后可保存新的房源"));
                Desktop.Click(Desktop.FindWindow("关闭"));
                run.App.Run(SaveAgain);
                Assert.Contains("<Title>三林苑精装两房</Title>", File.ReadAllText(houses));

                // The second start opens listing 2. The expected result is: the editor closed
                // after the save, DbId 2 with the saved title, and no local copy.
                Start(run, "args", new[] { "2" });
                run.App.Run(ReadListing);
                Assert.Equal("True|2 三林苑精装两房|False", run.App.GetData("listing"));
                run.App.Run(CloseEditor);
            }
        }

        private static void FillAndSave()
        {
            FillForSave();
            Editor.Click("btnOK");
        }

        private static void SaveAgain()
        {
            Editor.Click("btnOK");
            // WaitClosed's result is stored in the domain and read by ReadListing after the next
            // start.
            SetData("closed", Editor.WaitClosed());
        }

        /// <summary>
        /// Whether the editor closed after the save, the reopened listing, and whether it was also stored
        /// locally.
        /// </summary>
        private static void ReadListing()
        {
            SetData("listing", AppDomain.CurrentDomain.GetData("closed") + "|" + Editor.Form.CurrentData.DbId + " " + Text("txtProName") + "|" + (HouseDbHelper.GetHouseData(2) != null));
        }

        [Fact]
        public void AutoModeOpensTheNewerOfTheServerAndLocalCopies()
        {
            using (ClientRun run = new ClientRun())
            {
                object[] agent = As(run, "agent", "agent123");
                // Both copies are written before the editor starts. StoreCopies' one-second pause
                // makes the server copy the later one.
                run.App.Run(StoreCopies, agent);
                Start(run, "args", new[] { "1" });
                run.App.Run(ReadAndClose);
                // With argument 1, the editor is expected to open the server's copy, the later of
                // the two.
                Assert.Equal("True 服务器上的房源", run.App.GetData("data"));

                // Saving the local copy again is followed by a start that is expected to open the
                // local copy.
                run.App.Run(SaveLocalCopy);
                Start(run);
                run.App.Run(ReadAndClose);
                Assert.Equal("True 本地的房源", run.App.GetData("data"));
            }
        }

        /// <summary>
        /// Listing 1 stored locally, then a second later on the server.
        /// </summary>
        private static void StoreCopies()
        {
            ClientRun.SignIn();
            HouseDbHelper.SaveHouseData(new HouseData { AreaName = "三林苑", Title = "本地的房源" });
            Thread.Sleep(1000);
            HouseData data = new HouseData { AreaName = "三林苑", Title = "服务器上的房源" };
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                CouldHelper.SaveHouseData(data, (ok, answer) => done.Set());
                done.WaitOne(10000);
            }
        }

        private static void SaveLocalCopy()
        {
            HouseDbHelper.SaveHouseData(HouseDbHelper.GetHouseData(1));
        }

        /// <summary>
        /// Whether loading has ended and the listing the editor then works on; the editor is closed.
        /// </summary>
        private static void ReadAndClose()
        {
            // The loading panel hides when loading ends. WaitFor's result tells whether that
            // happened in time.
            bool loaded = UpdaterTests.WaitFor(() => Editor.Ui(e => !Editor.Find<Control>("pnlWaiting").Visible));
            SetData("data", loaded + " " + Editor.Form.CurrentData.Title);
            CloseEditor();
        }

        [Fact]
        public void NetSaveToADeadServerAsksToSwitchToLocalStorage()
        {
            using (ClientRun run = new ClientRun())
            {
                Start(run, As(run, "net", "net123"));
                run.App.Run(SaveToADeadServer);
                Assert.NotEqual(0, Desktop.FindWindow("您的网络不稳定，建议您切换为本地存储，等网络良好时再换为网络存储", 10));
                run.App.Run(CloseEditor);
            }
        }

        private static void SaveToADeadServer()
        {
            // The list is replaced after the editor has signed in, so only the save goes to a port
            // with no server.
            HouseGlobal.ServerIps = new[] { "http://127.0.0.1:" + UpdaterFolder.FreePort() };
            FillAndSave();
        }
        #endregion

        #region C12 小区提示
        [Fact]
        public void CommunityTipIsFetchedWhenTypingPausesShownAndCachedOnSave()
        {
            using (ClientRun run = new ClientRun())
            {
                File.WriteAllText(Path.Combine(run.Data, "tips.xml"), "<Tips><Tip Xiaoqu='三林苑' Wymc='浦东'>近地铁6号线</Tip></Tips>");
                // The current folder is kept so that the finally block can restore it for later
                // tests.
                string folder = Directory.GetCurrentDirectory();
                // The cache lies below the working folder, the client's own when a user starts it.
                Directory.SetCurrentDirectory(run.App.Root);
                try
                {
                    Start(run);
                    run.App.Run(FillAndFindTipBox);
                    long box = (long)run.App.GetData("box");
                    long tip = 0;
                    // Hovering shows the fetching notice until the tip has come.
                    UpdaterTests.WaitFor(() =>
                    {
                        // Moving away and back makes each pass a fresh hover over the tip box. The
                        // loop runs for up to 20 seconds, and each pass waits one second for the
                        // tip window.
                        Desktop.Run("xdotool", "mousemove 0 0");
                        Desktop.Run("xdotool", "mousemove --window " + box + " 10 10");
                        return (tip = Desktop.FindWindow("近地铁6号线", 1)) != 0;
                    }, 20);
                    Assert.NotEqual(0, tip);

                    run.App.Run(DoubleClickTipAndSave);
                    Assert.Equal("近地铁6号线|True", run.App.GetData("shown"));
                    string[] cache = Directory.GetFiles(Path.Combine(run.App.Root, "fktoo", "EbHouseInput"), "*.txt");
                    // The cache text is URL-encoded. Decoded, it is community, district and area
                    // joined by "|", followed by ":" and the tip.
                    Assert.Equal("三林苑|浦东|三林:近地铁6号线\r\n", WebUtility.UrlDecode(File.ReadAllText(cache[0])));
                    // Named year first, as the seven-day cleanup reads it, under the users' Chinese locale.
                    Assert.Equal(DateTime.Now.ToString("yyyy-M-d") + ".txt", Path.GetFileName(cache[0]));
                }
                finally
                {
                    Directory.SetCurrentDirectory(folder);
                }
            }
        }

        private static void FillAndFindTipBox()
        {
            FillForSave();
            // Single requires exactly one direct PictureBox of 21 by 21 pixels on the editor. Its
            // window handle is passed back for the hover.
            SetData("box", Editor.Ui(e => Editor.Form.Controls.OfType<PictureBox>().Single(p => p.Size == new Size(21, 21)).Handle.ToInt64()));
        }

        /// <summary>
        /// The tip the double-click window shows; that window is closed and the listing saved.
        /// </summary>
        private static void DoubleClickTipAndSave()
        {
            // The double click lands where the hover loop left the pointer, over the tip box.
            Desktop.Run("xdotool", "click --repeat 2 --delay 100 1");
            Form window = Dialog<Form>();
            // Dialog<Form> takes the last open form other than the editor, and the tip is read
            // from that form's first control.
            SetData("shown", window.Controls[0].Text);
            window.Invoke(new Action(window.Close));
            UpdaterTests.WaitFor(() => window.IsDisposed);
            Editor.Click("btnOK");
            // The editor is expected to close after the save, and that result is appended to the
            // tip text.
            AppDomain.CurrentDomain.SetData("shown", AppDomain.CurrentDomain.GetData("shown") + "|" + Editor.WaitClosed());
        }
        #endregion

        #region C15 兼容模式
        [Fact]
        public void CompatibilityLinkWritesTheValueIntoMonosRegistryStore()
        {
            using (ClientRun run = new ClientRun())
            {
                // Mono keeps LocalMachine, where the value goes when the user has no such key, in the folder
                // MONO_REGISTRY_PATH names.
                string store = Path.Combine(run.Data, "registry");
                // The variable is set before Start so the client reads this store. It is cleared
                // in finally so later tests use the default store.
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
                try
                {
                    Start(run);
                    run.App.Run(SetModel);
                    // The link is expected to ask a question, and No is clicked. The value is then
                    // expected in values.xml under the compatibility layers key.
                    Desktop.Click(Desktop.FindWindow("No"));
                    string file = Path.Combine(store, "LocalMachine", "software", "microsoft", "windows nt", "currentversion", "appcompatflags", "layers", "values.xml");
                    Assert.True(UpdaterTests.WaitFor(() => File.Exists(file) && File.ReadAllText(file).Contains("WINXPSP2</value>")));
                    run.App.Run(CloseEditor);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", null);
                }
            }
        }

        private static void SetModel()
        {
            ClickOn("linkSetModel");
        }
        #endregion
    }
}
