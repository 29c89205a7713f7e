/*
 * Drives the listing editor's dialogs inside a ClientRun. Each test hands a static method to
 * run.App.Run, which executes it in the client's domain; there it signs in, builds the dialog and
 * works it through controls found by name. Results come back as strings stored with
 * AppDomain.SetData and read by run.App.GetData, so a scenario joins several observations with "|"
 * into one value and compares it with one expected string. Scenarios whose dialog needs a running
 * message loop and real clicks run it on a separate thread under Application.Run while the test
 * thread clicks windows through Desktop. The test then requires that thread to finish within ten
 * seconds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using HouseClient;
using HouseClient.FormTemplate;
using HouseClientHelper.Ui;
using HouseCommon;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The dialogs the listing editor opens, each used the way the editor uses it, in the client's
    /// folder after signing in as demo.
    /// </summary>
    public class EditorDialogTests
    {
        /// <summary>
        /// Searches every descendant, not only direct children, and takes the first match; a name
        /// that matches nothing throws IndexOutOfRangeException, and a control of another type
        /// throws InvalidCastException.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Click(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Builds the listing every template test uses: RoomCount 2, OfficeCount 1 and ToiletCount
        /// 1 appear in the expected text as 2室1厅1卫. Price reads by type: 3500 on a rent listing
        /// shows as 3500元/月, and 120 on a sale listing shows as 售价120万元.
        /// </summary>
        private static HouseData Listing(HouseDataType type, float price)
        {
            HouseData data = new HouseData { DataType = type, AreaName = "三林苑", Wymc = "浦东", CommName = "三林", Price = price, BuildArea = 89, FitmentType = "精装修", HouseAge = 2005 };
            data.HouseType.RoomCount = 2;
            data.HouseType.OfficeCount = 1;
            data.HouseType.ToiletCount = 1;
            return data;
        }

        #region TemplateForm
        [Fact]
        public void TemplateFormHandsTheChosenTitleToSelectHandler()
        {
            using (ClientRun run = new ClientRun())
            {
                // Application.Run blocks this thread until the form closes, so the Join below
                // succeeds only if clicking "使用该模板" both calls SelectHandler and closes the form.
                Thread ui = new Thread(() => run.App.Run(ShowTitleHelper));
                ui.Start();
                Desktop.Click(Desktop.FindWindow("使用该模板"));
                Assert.True(ui.Join(10000));
                // The handler receives the title generated from Listing, and Selected appends the
                // TemplateType name after "|".
                Assert.Equal("三林苑 2室1厅1卫 89平米 精装修 3500元/月|标题", run.App.GetData("selected"));
            }
        }

        private static void ShowTitleHelper()
        {
            ClientRun.SignIn();
            TemplateForm form = new TemplateForm(Listing(HouseDataType.Rent, 3500), TemplateType.标题);
            form.Text = "帮我写标题";
            form.SelectHandler = Selected;
            Application.Run(form);
        }

        private static void Selected(string s, TemplateType type)
        {
            // Selected runs in the client domain, so it saves the text and the type under
            // "selected" for the test side to read back through run.App.GetData.
            AppDomain.CurrentDomain.SetData("selected", s + "|" + type);
        }

        [Fact]
        public void TemplateFormWritesASaleDescriptionFromTheListing()
        {
            using (ClientRun run = new ClientRun())
            {
                // Runs synchronously, unlike the title test: Show without a message loop is enough
                // because btnUse's click is performed in code.
                run.App.Run(UseSellContent);
                // The unit price is derived: 120万 is 1,200,000, and 1,200,000 / 89 ≈ 13483.15,
                // which shows as 13483.
                Assert.Equal("<p>三林苑，位于浦东三林，2005年建成。</p><p>2室1厅1卫，产证面积89平米，精装修。</p><p>售价120万元，单价约13483元/平米。</p>|SellContent", run.App.GetData("selected"));
            }
        }

        private static void UseSellContent()
        {
            ClientRun.SignIn();
            TemplateForm form = new TemplateForm(Listing(HouseDataType.Sell, 120), TemplateType.SellContent);
            form.SelectHandler = Selected;
            form.Show();
            Click(form, "btnUse");
        }
        #endregion

        #region TemplateManager
        [Fact]
        public void TemplateManagerKeepsTheUsersTemplatesAndReturnsTheChosenOne()
        {
            using (ClientRun run = new ClientRun())
            {
                run.App.Run(ManageTemplates);
                // Three values: the content a fresh dialog loads for the stored template, showing
                // the add persisted; the TemplateContent that btnUse leaves after the edit; and
                // the number of templates listed after the delete.
                Assert.Equal("出租 [小区]|出租 [小区] [价格]|0", run.App.GetData("templates"));
            }
        }

        private static void ManageTemplates()
        {
            ClientRun.SignIn();
            TemplateManager add = new TemplateManager();
            add.Show();
            Find<TextBox>(add, "txtName").Text = "出租";
            Find<TextBox>(add, "txtContent").Text = "出租 [小区]";
            Click(add, "btnAdd");
            add.Close();

            // A new dialog reads the stored template; it is edited, then used.
            TemplateManager edit = new TemplateManager();
            edit.Show();
            // Selecting the first entry is what fills txtContent, so reading it right after shows
            // the template added in the first dialog.
            Find<ListBox>(edit, "lbTemplate").SelectedIndex = 0;
            string stored = Find<TextBox>(edit, "txtContent").Text;
            Find<TextBox>(edit, "txtContent").Text = "出租 [小区] [价格]";
            Click(edit, "btnEdit");
            Click(edit, "btnUse");

            TemplateManager delete = new TemplateManager();
            delete.Show();
            Find<ListBox>(delete, "lbTemplate").SelectedIndex = 0;
            Click(delete, "btnDelete");
            delete.Close();
            AppDomain.CurrentDomain.SetData("templates", stored + "|" + edit.TemplateContent + "|" + Find<ListBox>(new TemplateManager(), "lbTemplate").Items.Count);
        }
        #endregion

        #region ContentTemplate
        [Fact]
        public void ContentTemplateStoresTheHeaderAndTheFooterApart()
        {
            using (ClientRun run = new ClientRun())
            {
                run.App.Run(EditHeaderAndFooter);
                // The footer dialog opened after a header was saved showed nothing, and the
                // reopened header dialog showed the saved header, so the two texts are kept apart.
                Assert.Equal("|页眉文字", run.App.GetData("shown"));
                // Both texts land in PostEnableSite.xml in the user folder, as the TopContent and
                // BottomContent elements.
                XElement settings = XElement.Load(Path.Combine(run.UserPath(), "PostEnableSite.xml"));
                Assert.Equal("页眉文字", (string)settings.Element("TopContent"));
                Assert.Equal("页脚文字", (string)settings.Element("BottomContent"));
            }
        }

        private static void EditHeaderAndFooter()
        {
            ClientRun.SignIn();
            // This save's return value is dropped; it only stores a header so the footer dialog
            // opened next can be checked for not showing it.
            Save(true, "页眉文字");
            string footer = Save(false, "页脚文字");
            string header = Save(true, "页眉文字");
            AppDomain.CurrentDomain.SetData("shown", footer + "|" + header);
        }

        /// <summary>
        /// Opens the header or footer dialog, saves the text and returns what it showed first.
        /// </summary>
        private static string Save(bool isTop, string text)
        {
            ContentTemplate template = new ContentTemplate();
            // Set before Show, because the text read right after Show must be the one stored for
            // this side.
            template.IsTopContent = isTop;
            template.Show();
            string shown = Find<TextBox>(template, "txtContent").Text;
            Find<TextBox>(template, "txtContent").Text = text;
            Click(template, "btnSave");
            return shown;
        }
        #endregion

        #region SchoolManager
        [Fact]
        public void SchoolManagerAddsASchoolThatGetSchoolListReturns()
        {
            using (ClientRun run = new ClientRun())
            {
                run.App.Run(ManageSchools);
                // Traced: after the first add, list 0 holds 实验小学 and list 1 is empty, giving
                // "实验小学|". Adding the same name again still leaves one entry, "实验小学". Deleting the
                // selected entry leaves "". Joined with "|", these give "实验小学||实验小学|".
                Assert.Equal("实验小学||实验小学|", run.App.GetData("schools"));
            }
        }

        private static void ManageSchools()
        {
            ClientRun.SignIn();
            SchoolManager sm = new SchoolManager();
            sm.Initial(true);
            sm.Show();
            Find<TextBox>(sm, "txtName").Text = "实验小学";
            Click(sm, "btnAdd");
            // Names reads the stored lists through SchoolManagerHelper rather than the dialog, so
            // this checks what was saved.
            string added = Names(0) + "|" + Names(1);
            Find<TextBox>(sm, "txtName").Text = "实验小学";
            Click(sm, "btnAdd");
            string again = Names(0);
            Find<ListBox>(sm, "lbSchool").SelectedIndex = 0;
            Click(sm, "btnDelete");
            AppDomain.CurrentDomain.SetData("schools", added + "|" + again + "|" + Names(0));
        }

        private static string Names(int type)
        {
            // Comma-joins the names; an empty list yields an empty string.
            return string.Join(",", SchoolManagerHelper.GetSchoolList(type).ConvertAll(s => s.Name));
        }
        #endregion

        #region ImageCapture
        [Fact]
        public void ImageCaptureSavesTheWholeScreenAndADraggedArea()
        {
            using (ClientRun run = new ClientRun())
            {
                // ImageCapture needs a live message loop for the desktop clicks and the drag, so
                // it runs on its own thread.
                Thread ui = new Thread(() => run.App.Run(ShowImageCapture));
                ui.Start();
                string folder = Path.Combine(run.UserPath(), "Capture");
                Desktop.Click(Desktop.FindWindow("全屏截图"));
                // A window whose title starts with "已保存：" confirms the full-screen capture was
                // saved.
                Assert.NotEqual(0, Desktop.FindWindow(text => text.StartsWith("已保存：")));
                Desktop.Click(Desktop.FindWindow("区域截图"));
                Assert.NotEqual(0, Desktop.FindWindow("拖动鼠标选择截图区域"));
                // The drag runs from (100,100) to (300,250), a 200×150 rectangle that the area
                // picture's size is checked against below.
                Desktop.Run("xdotool", "mousemove 100 100 mousedown 1 mousemove 200 150 mousemove 300 250 mouseup 1");
                Thread.Sleep(1000);
                // Closing the "截图" window ends Application.Run, letting the thread finish.
                Desktop.Close(Desktop.FindWindow("截图"));
                Assert.True(ui.Join(10000));

                string[] files = Directory.GetFiles(folder);
                // Sorted by name so files[0] is the full-screen capture and files[1] the area,
                // which holds only if capture names sort in capture order.
                Array.Sort(files);
                Assert.Equal(2, files.Length);
                using (Image screen = Image.FromFile(files[0]))
                using (Image area = Image.FromFile(files[1]))
                {
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Size, screen.Size);
                    Assert.Equal(new Size(200, 150), area.Size);
                }
                // dialog.txt in the user folder is expected to hold exactly the Capture folder
                // path.
                Assert.Equal(folder, File.ReadAllText(Path.Combine(run.UserPath(), "dialog.txt")));
            }
        }

        private static void ShowImageCapture()
        {
            ClientRun.SignIn();
            Application.Run(new ImageCapture());
        }
        #endregion

        #region HouseFollowUpForm
        [Fact]
        public void HouseFollowUpFormAddsNotesToTheListingInsideTheEditor()
        {
            using (ClientRun run = new ClientRun())
            {
                run.App.Run(FollowUp);
                // Traced: the note of two spaces adds nothing (0), and the real note adds one (1).
                // A second panel built for the same listing reads that note back with the
                // signed-in user's display name and its text.
                Assert.Equal("0|1|演示用户 业主同意降价", run.App.GetData("notes"));
            }
        }

        private static void FollowUp()
        {
            ClientRun.SignIn();
            HouseData data = Listing(HouseDataType.Sell, 120);
            // Stored first, because the test later reads the notes back through a second
            // HouseFollowUpForm built from the same data.
            HouseDbHelper.SaveHouseData(data);

            // The editor puts the panel into its follow-up tab, as HouseEdit does.
            BaseForm editor = new BaseForm();
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage page = new TabPage("跟进");
            tabs.TabPages.Add(page);
            editor.Controls.Add(tabs);
            editor.Show();
            HouseFollowUpForm form = new HouseFollowUpForm(data);
            form.MainPanel.Dock = DockStyle.Fill;
            // Called after editor.Show so the page has its laid-out height when ReSetHeight
            // receives it; once the panel is added to the page, Find locates its controls there.
            form.InHouseEditFormOnLoad(editor);
            form.ReSetHeight(page.Height);
            page.Controls.Add(form.MainPanel);

            Find<TextBox>(page, "txtContent").Text = "  ";
            Click(page, "btnAdd");
            int blank = Find<ListView>(page, "lvFollowUp").Items.Count;
            Find<TextBox>(page, "txtContent").Text = "业主同意降价";
            Click(page, "btnAdd");
            ListViewItem note = Find<ListView>(new HouseFollowUpForm(data), "lvFollowUp").Items[0];
            AppDomain.CurrentDomain.SetData("notes", blank + "|" + Find<ListView>(page, "lvFollowUp").Items.Count + "|" + note.SubItems[1].Text + " " + note.SubItems[2].Text);
        }
        #endregion
    }
}
