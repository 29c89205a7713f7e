/*
 * Drives the listing editor end to end. Each test opens the client through a ClientRun, and the
 * static steps run inside the client's application domain. Those steps take their input from
 * domain data slots ("fields", "button", "id", "tab", "link", "box") and hand results back through
 * others ("read", "closed", "stored", "fee"). The helpers wrap each step in run.App.Run and fetch
 * its result with GetData, so a test reads as start, set, click, read and close. Refused saves are
 * detected by looking for a desktop window with the expected message. Stored listings come back as
 * XML serialized from HouseData, and are deserialized again when single fields are compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using HouseCommon;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The listing editor as the start opens it: fields are set as a user sets them, the buttons are
    /// clicked, and the result is read from the editor or from the user's local database.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// A sale listing of a flat that passes every check.
        /// </summary>
        private const string Complete = "txtWymc=浦东;txtCommonName=三林;txtcommName=三林苑;txtprice=300;txtbuildArea=100;txtHouseAge=2005;" +
            "txtroomNum=3;txthallNum=2;txttoiletNum=1;txtProFloor=5;txtFloorNum=18;cbofitmentType=精装修;cbBuildType=普通住宅;" +
            "cboPrivilege=个人产权;cboJyxz=商品房;txtProName=三林苑南北通透三房;htmlEditor1=<p>南北通透，近地铁，满五唯一。</p>";

        #region steps run in the client's domain
        /// <summary>
        /// Returns the value a helper put in the client's domain before running the step; an unset
        /// key gives null.
        /// </summary>
        private static object Data(string key)
        {
            return AppDomain.CurrentDomain.GetData(key);
        }

        /// <summary>
        /// Sets the controls named in "fields" (name=value;…) in that order: check boxes and radio
        /// buttons take True/False, other controls their text.
        /// </summary>
        private static void Set()
        {
            Editor.Ui(e =>
            {
                // Values must not contain ';', which separates fields.
                foreach (string field in ((string)Data("fields")).Split(';'))
                {
                    // The count of 2 keeps any '=' inside a value, such as HTML attributes, with
                    // the value. A field without '=' yields one element, and pair[1] then throws.
                    string[] pair = field.Split(new[] { '=' }, 2);
                    // Fields are applied in the order given, so a later entry overrides an earlier
                    // one, as the validation steps rely on when they change txtProFloor twice.
                    Control control = Editor.Find<Control>(pair[0]);
                    if (control is CheckBox)
                    {
                        ((CheckBox)control).Checked = bool.Parse(pair[1]);
                    }
                    else if (control is RadioButton)
                    {
                        ((RadioButton)control).Checked = bool.Parse(pair[1]);
                    }
                    else
                    {
                        // Text boxes, combo boxes and htmlEditor1 all take their value through
                        // Text.
                        control.Text = pair[1];
                    }
                }
            });
        }

        /// <summary>
        /// Reads the controls named in "fields" back in the same form into "read"; "name.A.B" reads
        /// that property path instead.
        /// </summary>
        private static void Read()
        {
            List<string> read = new List<string>();
            Editor.Ui(e =>
            {
                foreach (string field in ((string)Data("fields")).Split(';'))
                {
                    // Only the part before '=' is used, so a test can pass the same string it gave
                    // Set and compare the whole reply with it.
                    string name = field.Split('=')[0];
                    string[] path = name.Split('.');
                    Control control = Editor.Find<Control>(path[0]);
                    // Booleans concatenate as "True" or "False", the same spelling that bool.Parse
                    // accepts in Set, so a check box reads back as, for example,
                    // "cbResidence=True".
                    object value = control is CheckBox ? ((CheckBox)control).Checked : control is RadioButton ? ((RadioButton)control).Checked : (object)control.Text;
                    if (path.Length > 1)
                    {
                        // With a property path, the control itself is the starting object, and the
                        // text or checked value read above is discarded.
                        value = control;
                        for (int i = 1; i < path.Length; i++)
                        {
                            // Each segment is a public property looked up by name on the runtime
                            // type, so "tabControl1.SelectedTab.Text" walks TabControl, then
                            // TabPage, then string. A misspelt segment makes GetProperty return
                            // null, and the call then throws.
                            value = value.GetType().GetProperty(path[i]).GetValue(value, null);
                        }
                    }
                    read.Add(name + "=" + value);
                }
            });
            // The joined string has the same name=value;… form that the assertions spell out.
            AppDomain.CurrentDomain.SetData("read", string.Join(";", read));
        }

        private static void Click()
        {
            // Does not wait for the editor to close, so it serves buttons that keep the form open
            // (btnEditMode, btnSetYezhu) and saves that are expected to be refused.
            Editor.Click((string)Data("button"));
        }

        /// <summary>
        /// Clicks "button" (save or cancel) and waits until the editor has closed.
        /// </summary>
        private static void ClickAndWait()
        {
            Editor.Click((string)Data("button"));
            // Close asserts on this value; a save refused by validation leaves the editor open.
            AppDomain.CurrentDomain.SetData("closed", Editor.WaitClosed());
        }

        private static void Stored()
        {
            StringWriter writer = new StringWriter();
            // Serializing the whole HouseData lets the listing cross back to the test as a string.
            // A string comparison then covers every serialized field at once.
            new XmlSerializer(typeof(HouseData)).Serialize(writer, HouseDbHelper.GetHouseData((int)Data("id")));
            AppDomain.CurrentDomain.SetData("stored", writer.ToString());
        }

        private static void ShowTab()
        {
            // The page is chosen by the TabPage's control name, such as "tabPage10", not by its
            // caption.
            Editor.Ui(e => Editor.Find<TabControl>("tabControl1").SelectedTab = Editor.Find<TabPage>((string)Data("tab")));
        }

        /// <summary>
        /// Clicks the link label named in "link" as the mouse does.
        /// </summary>
        private static void ClickLink()
        {
            Editor.Ui(e =>
            {
                LinkLabel link = Editor.Find<LinkLabel>((string)Data("link"));
                // OnLinkClicked is protected, so it is invoked by reflection with the label's
                // first link, and LinkClicked handlers run. A label without links throws at
                // Links[0].
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            });
        }

        /// <summary>
        /// The fee text's lines up to its note, joined by "|", into "fee".
        /// </summary>
        private static void Fee()
        {
            // Removing '\r' leaves '\n' as the only line break. The text must contain a blank
            // line, or IndexOf returns -1 and Substring throws.
            string text = Editor.Ui(e => Editor.Find<TextBox>("txtFeeInfo").Text).Replace("\r", "");
            // For example, "首套房契税：4.5万元\n二套房契税：9万元\n…\n\nnote" becomes "首套房契税：4.5万元|二套房契税：9万元|…".
            AppDomain.CurrentDomain.SetData("fee", text.Substring(0, text.IndexOf("\n\n")).Replace("\n", "|"));
        }

        /// <summary>
        /// Clicks the check box named in "box" as the mouse does: it toggles and raises Click.
        /// </summary>
        private static void ClickBox()
        {
            // The method is looked up on Control because OnClick is protected there. Invoking it
            // dispatches to the CheckBox override.
            Editor.Ui(e => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Editor.Find<CheckBox>((string)Data("box")), new object[] { EventArgs.Empty }));
        }
        #endregion

        #region helpers run from the tests
        private static void Start(ClientRun run, params string[] args)
        {
            // Run stores each key/value pair in the client's domain before calling the step. With
            // no args the editor opens a new listing; with "1" it opens stored listing 1.
            run.App.Run(Editor.Start, "args", args);
        }

        private static void Set(ClientRun run, string fields)
        {
            run.App.Run(Set, "fields", fields);
        }

        private static string Read(ClientRun run, string fields)
        {
            run.App.Run(Read, "fields", fields);
            // Read leaves its result in "read", which is fetched once Run has returned.
            return (string)run.App.GetData("read");
        }

        private static void Click(ClientRun run, string button)
        {
            run.App.Run(Click, "button", button);
        }

        /// <summary>
        /// Clicks btnOK or btnCancel; the editor must close.
        /// </summary>
        private static void Close(ClientRun run, string button = "btnCancel")
        {
            // The default button cancels, which is how tests leave a form they do not want saved.
            run.App.Run(ClickAndWait, "button", button);
            Assert.True((bool)run.App.GetData("closed"));
        }

        /// <summary>
        /// Opens the editor as "HouseClient.exe [id]" does, sets the fields and saves.
        /// </summary>
        private static void SaveListing(ClientRun run, string fields, params string[] args)
        {
            Start(run, args);
            Set(run, fields);
            // A refused save keeps the editor open and fails the assertion inside Close.
            Close(run, "btnOK");
        }

        private static string StoredXml(ClientRun run, int id)
        {
            run.App.Run(Stored, "id", id);
            return (string)run.App.GetData("stored");
        }

        private static HouseData StoredListing(ClientRun run, int id)
        {
            // Deserializing gives typed properties, so tests can check single fields such as
            // HouseExtType or Price.
            return (HouseData)new XmlSerializer(typeof(HouseData)).Deserialize(new StringReader(StoredXml(run, id)));
        }
        #endregion

        #region C2 new listing
        [Fact]
        public void NewListingIsRefusedUntilCompleteThenStored()
        {
            using (ClientRun run = new ClientRun())
            {
                // A new, empty form is refused first for 行政区域; FindWindow returning 0 means no
                // such message appeared.
                Start(run);
                Click(run, "btnOK");
                Assert.NotEqual(0, Desktop.FindWindow("行政区域必须填", 5));

                Set(run, Complete);
                Close(run, "btnOK");
                // The test expects the first listing saved in a fresh run to get id 1.
                HouseData data = StoredListing(run, 1);
                // The mapping shows which control feeds which property: txtCommonName goes to
                // CommName and txtcommName to AreaName, and the hall count 2 lands in
                // HouseType.OfficeCount. ES1, Sell and Residence are not set by Complete; they
                // come from the untouched sell and residential choices.
                Assert.Equal("浦东 三林 三林苑 300 100 2005 3/2/1 5/18 精装修 普通住宅 个人产权 商品房 三林苑南北通透三房 ES1 Sell Residence",
                    string.Join(" ", data.Wymc, data.CommName, data.AreaName, data.Price, data.BuildArea, data.HouseAge,
                    data.HouseType.RoomCount + "/" + data.HouseType.OfficeCount + "/" + data.HouseType.ToiletCount, data.HouseFloor.ProFloor + "/" + data.HouseFloor.FloorNum,
                    data.FitmentType, data.BuildType, data.Privilege, data.Jyxz, data.Title, data.UserDefineCode, data.DataType, data.SubType));
                Assert.Equal("<p>南北通透，近地铁，满五唯一。</p>", data.Content);
            }
        }

        [Fact]
        public void CheckBaseFormRefusesEachMissingOrWrongField()
        {
            // These are pairs: fields to add, then the message expected after clicking OK. Each
            // step fixes the previous complaint, so the next check in order is reached. Setting
            // txtProFloor=20 against 18 floors, for example, provokes the floor check before 5
            // repairs it.
            string[] steps =
            {
                "txtWymc=浦东", "地段必须填", "txtCommonName=三林", "小区名称必填", "txtcommName=三林苑", "售价必须大于0",
                "txtprice=300;txtHouseAge=1930", "房龄必须为 1940 - 本年 之间的数字", "txtHouseAge=2005", "产证面积必须大于0",
                "txtbuildArea=100", "户型-室必须大于0", "txtroomNum=3", "楼层必填数不能为0", "txtProFloor=20", "总楼层不能为0",
                "txtFloorNum=18", "楼层不能大于总楼层", "txtProFloor=5", "装修情况必填", "cbofitmentType=精装修", "房屋类型必填",
                "cbBuildType=普通住宅", "产权说明必填", "cboPrivilege=个人产权", "交易性质必填！", "cboJyxz=商品房;cbHouseType=商铺", "商铺类型不能为空",
                "cbHouseType=写字楼", "写字楼类型不能为空", "cbOfficeType=纯写字楼", "写字楼级别不能为空",
                "cbHouseType=住宅;txtProName=三林苑三房", "房源标题不能少于6个字", "txtProName=三林苑南北三房", "房源描述必填",
                "htmlEditor1=<p>南北通透</p>", "房源描述不能少于10个字", "htmlEditor1=<p>南北通透，近地铁，满五唯一。</p>;rbDataTypeRent=True;txtprice=0", "租金必须大于0",
                "txtprice=6000;cbHouseType=商铺;cbShopBuildType=住宅底商", "请选择租金单位",
            };
            using (ClientRun run = new ClientRun())
            {
                Start(run);
                List<string> missing = new List<string>();
                for (int i = 0; i < steps.Length; i += 2)
                {
                    Set(run, steps[i]);
                    Click(run, "btnOK");
                    // Absent messages are collected instead of asserted, so a single run reports
                    // every check that failed to fire.
                    if (Desktop.FindWindow(steps[i + 1], 5) == 0)
                    {
                        missing.Add(steps[i + 1]);
                    }
                }
                // The last step still lacks a rent unit, so the form is cancelled, not saved.
                Close(run);
                Assert.Empty(missing);
            }
        }
        #endregion

        #region C3 stored listing
        [Fact]
        public void StoredListingShowsInEveryFieldAndAChangeSavesBack()
        {
            using (ClientRun run = new ClientRun())
            {
                // This first save with no args creates listing 1, with nearly every optional field
                // filled.
                SaveListing(run, Complete + ";cboHouseOri=南北;txtAddress=上南路100弄;txtHouseCode=SN100;cbResidence=True;cboBuildType=板楼;cbJzjg=钢混结构;" +
                    "cboJZWX=高层;cboIsRent=空置;cbHeating=集中供暖;txtPropFee=2.5;txtPropCompany=三林物业;buildingvalue=12;unit=3;housenumber=1201;" +
                    "txtCheckCompany=二店;txtCheckCode=HY100;txtYjhTitle=三房;txtCommission=1.5;cbYearTwo=True;checkBox1=True;cbHaveKey=True;" +
                    "txtCustomer=王先生;txtCustomerTel=13700000000;txtKey=K12;txtRemark=看房提前约;txtTs1=近地铁;txtAreaTs1=三林;cbSchoolList=三林小学;" +
                    "txtYezhuxintai=急售;txtXiaoqupeitao=商场;txtFuwujieshao=陪同看房;txtTaxInfo=满五唯一");
                string before = StoredXml(run, 1);

                // Reopens listing 1 and changes only its title.
                SaveListing(run, "txtProName=三林苑满五唯一三房", "1");
                string after = StoredXml(run, 1);
                // UpdateTime must move forward on an edit.
                Assert.True(DateTime.Parse(UpdateTime.Match(after).Groups[1].Value) > DateTime.Parse(UpdateTime.Match(before).Groups[1].Value));
                // Apart from UpdateTime, the stored XML must equal the first save with the new
                // title and HouseId 1 in place of 0. Every other field therefore has to round-trip
                // unchanged through the reopened editor.
                Assert.Equal(UpdateTime.Replace(before.Replace("三林苑南北通透三房", "三林苑满五唯一三房").Replace("<HouseId>0</HouseId>", "<HouseId>1</HouseId>"), ""), UpdateTime.Replace(after, ""));
            }
        }

        /// <summary>
        /// Without Singleline, '.' stops at line ends, so the match stays within the one UpdateTime
        /// element.
        /// </summary>
        private static readonly Regex UpdateTime = new Regex("<UpdateTime>(.*)</UpdateTime>");
        #endregion

        #region C4 property types, sell/rent and tags
        [Fact]
        public void EachTypeShowsItsPageAndItsFieldsSaveAndReload()
        {
            // Each entry picks a property type and fills that type's own fields on top of
            // Complete.
            string[] types =
            {
                "cbHouseType=别墅;cbVillaforward=南;cbVillaStructure=复式;cbVillaJzjg=框架结构;cbVillaFitment=豪华装修;cbVillaGarden_1=True;txtVillaGarden=50;" +
                    "rbVilla_baseArea1=True;txtVillaBaseArea=80;rbVillaCar_1=True;txtVillaNumber=2;cbVillaHave_1=True;txtVillaBuildNo=8",
                "cbHouseType=商铺;cbShopBuildType=商业街商铺;cbShopType=临街门面;txtShopSrvFee=5;txtShopSrvCompany=商业物业;cbShopFitment=中装;cbShopIsSplit=不可分割;" +
                    "cbShopHave_1=True;cbAimOperastion_2=True;txtTransferPrice=10;txtShopHistory=餐馆;chkShopSewer=True;txtShopOther=无;rbShopEmpty=True;" +
                    "txtShopWidth=6;txtShopHeight=4;txtShopDeep=12;cbShopIndustry=餐饮美食;cbShopIndustry1=咖啡馆;txtRentalIncome=8000",
                "cbHouseType=写字楼;cbOfficeType=纯写字楼;cbOfficeLevel=甲级;cbOfficeIsSplit=可分割;txtOffceSrvFee=12;txtOfficeSrvCompany=写字楼物业;" +
                    "cbOfficeFitment=精装修;cbOfficeHave_2=True",
                "cbHouseType=厂房;txtTransferP=20;cbFloorType=多层;txtFloorHeight=6",
                "cbHouseType=仓库;txtTransferP=15;cbFloorType=独院;txtFloorHeight=8",
                "cbHouseType=土地;txtTransferP=30;cbGroundUseing=商业用地;cbGroundPov=集体土地",
                "cbHouseType=车位;txtTransferP=5;cbCarType=地下车位",
            };
            using (ClientRun run = new ClientRun())
            {
                Start(run);
                foreach (string page in new[] { "别墅信息", "商铺信息", "写字楼信息", "厂房信息", "仓库信息", "土地信息", "车位信息", "住宅信息" })
                {
                    // Dropping the two-character "信息" suffix gives the type name, so "别墅信息"
                    // selects 别墅. 住宅 comes last and leaves the form residential again.
                    Set(run, "cbHouseType=" + page.Substring(0, page.Length - 2));
                    // Besides its caption, the selected page must be visible.
                    Assert.Equal("tabControl1.SelectedTab.Text=" + page + ";tabControl1.SelectedTab.Visible=True", Read(run, "tabControl1.SelectedTab.Text;tabControl1.SelectedTab.Visible"));
                }
                Close(run);

                for (int i = 0; i < types.Length; i++)
                {
                    // The i-th save in this run is expected to get id i + 1, which is the id
                    // reopened next.
                    SaveListing(run, Complete + ";" + types[i]);
                    Start(run, (i + 1).ToString());
                    // Reading with the same string that was set proves that each field was stored
                    // and shown again.
                    Assert.Equal(types[i], Read(run, types[i]));
                    Close(run);
                }
            }
        }

        [Fact]
        public void SellRentSwitchChangesLabelsFieldsAndNumberAndTagBoxesFollowTheirCheckBoxes()
        {
            // The plain names read label or box text; the dotted ones read Enabled or Visible.
            const string shown = "label7;label12;label2;txtUserDefine;gbRent.Enabled;gbFee.Visible;cbNewHouse.Visible";
            const string tags = "txtTs1;txtTs2;txtTs3;txtTs4";
            using (ClientRun run = new ClientRun())
            {
                Start(run);
                Set(run, "rbDataTypeRent=True");
                // Switching to rent relabels price and area, switches the code to CZ1, enables
                // gbRent, and hides the fee group and the new-house box.
                Assert.Equal("label7=租金：;label12=元/月;label2=出租面积：;txtUserDefine=CZ1;gbRent.Enabled=True;gbFee.Visible=False;cbNewHouse.Visible=False", Read(run, shown));
                Set(run, "rbDataTypeSell=True");
                Assert.Equal("label7=售价：;label12=万;label2=产证面积：;txtUserDefine=ES1;gbRent.Enabled=False;gbFee.Visible=True;cbNewHouse.Visible=True", Read(run, shown));

                foreach (string box in new[] { "checkBox15", "checkBox16", "checkBox17" })
                {
                    // Ticking three tag boxes fills txtTs1 to txtTs3 in click order.
                    run.App.Run(ClickBox, "box", box);
                }
                Assert.Equal("txtTs1=近地铁;txtTs2=学区房;txtTs3=南北通透;txtTs4=", Read(run, tags));
                // Unticking the middle tag moves the later one up: 南北通透 goes from txtTs3 to
                // txtTs2, and txtTs3 empties.
                run.App.Run(ClickBox, "box", "checkBox16");
                Assert.Equal("txtTs1=近地铁;txtTs2=南北通透;txtTs3=;txtTs4=", Read(run, tags));
                Close(run);
            }
        }
        #endregion

        #region C8 fees and day price
        [Fact]
        public void FeeTextFollowsPriceAreaAndChoicesAndDayPriceFollowsRent()
        {
            // These are pairs of fields and expected fee lines. 交易服务费 follows the area: 300 at 100
            // and 450 at 150. The expected lines change again with cbIsFull set to 差额 with a
            // difference price, and when cbIsPrivate=已购公房 adds 土地出让金.
            string[] steps =
            {
                "txtprice=300;txtbuildArea=100", "首套房契税：4.5万元|二套房契税：9万元|个税：9万元|产权登记费：80，交易服务费：300",
                "txtbuildArea=150", "首套房契税：12万元|二套房契税：12万元|营业税：16.8万元|个税：9万元|产权登记费：80，交易服务费：450",
                "cbIsFull=差额;txtDifPrice=100", "首套房契税：12万元|二套房契税：12万元|营业税：5.6万元|个税：20万元|产权登记费：80，交易服务费：450",
                "cbIsPrivate=已购公房", "首套房契税：12万元|二套房契税：12万元|营业税：5.6万元|个税：20万元|土地出让金：3万元|产权登记费：80，交易服务费：450",
            };
            using (ClientRun run = new ClientRun())
            {
                Start(run);
                // The fee text is read only after the llFeeCount link has been clicked.
                run.App.Run(ClickLink, "link", "llFeeCount");
                for (int i = 0; i < steps.Length; i += 2)
                {
                    Set(run, steps[i]);
                    run.App.Run(Fee);
                    Assert.Equal(steps[i + 1], run.App.GetData("fee"));
                }

                Set(run, "rbDataTypeRent=True;cbHouseType=商铺;txtbuildArea=100;txtprice=6000");
                // The expected figures match a 30-day month: 6000 / 100 / 30 = 2.00.
                Assert.Equal("txtDayPrice=2.00", Read(run, "txtDayPrice"));
                Set(run, "txtDayPrice=3");
                // Typing a day price works back to the monthly rent: 3 × 100 × 30 = 9000.00.
                Assert.Equal("txtprice=9000.00", Read(run, "txtprice"));
                Close(run);
            }
        }
        #endregion

        #region C13 description editor and defaults
        [Fact]
        public void EditModeKeepsTheTextAndDefaultsFillANewListing()
        {
            using (ClientRun run = new ClientRun())
            {
                Start(run);
                Set(run, "htmlEditor1=<p>南北通透</p><p>近地铁</p>");
                Click(run, "btnEditMode");
                // Plain-text mode drops the tags and puts a line break before each paragraph.
                Assert.Equal("btnEditMode=正常模式;textEditor=\r\n南北通透\r\n近地铁", Read(run, "btnEditMode;textEditor"));
                Click(run, "btnEditMode");
                // Returning to HTML rebuilds the text with <br>, so the original <p> structure is
                // not kept.
                Assert.Equal("btnEditMode=纯文本模式;htmlEditor1=<br>南北通透<br>近地铁", Read(run, "btnEditMode;htmlEditor1"));

                const string defaults = "txtYezhuxintai=诚心出售;txtXiaoqupeitao=近商场;txtFuwujieshao=全程陪同";
                // Shows the page holding the default-text boxes before they are set.
                run.App.Run(ShowTab, "tab", "tabPage10");
                Set(run, defaults);
                Click(run, "btnSetYezhu");
                Assert.NotEqual(0, Desktop.FindWindow("设置成功", 5));
                Close(run);
                // The defaults are written to PostEnableSite.xml in the user's folder.
                Assert.Contains("<XinTai>诚心出售</XinTai>", File.ReadAllText(Path.Combine(run.UserPath(), "PostEnableSite.xml")));

                Start(run);
                // A new listing opened afterwards is filled with the saved defaults.
                Assert.Equal(defaults, Read(run, defaults));
                Close(run);
            }
        }
        #endregion

        #region C10 saving after the trial
        [Fact]
        public void AfterTheTrialAutoSaveIsBlockedButLocalSaveWorks()
        {
            using (ClientRun run = LateUser("Auto"))
            {
                // Besides args, the step receives the late user's credentials as extra domain
                // data.
                run.App.Run(Editor.Start, "args", new string[0], "user", "late", "password", "late123");
                // With SaveModel Auto past the trial, both save buttons are disabled and the
                // expiry labels are shown.
                Assert.Equal("btnOK.Enabled=False;button3.Enabled=False;lbExpire1.Visible=True;lbExpire2.Visible=True", Read(run, "btnOK.Enabled;button3.Enabled;lbExpire1.Visible;lbExpire2.Visible"));
                Close(run);
            }
            using (ClientRun run = LateUser("Mine"))
            {
                run.App.Run(Editor.Start, "args", new string[0], "user", "late", "password", "late123");
                // With SaveModel Mine the same late user keeps both buttons, and a local save
                // stores the listing.
                Assert.Equal("btnOK.Enabled=True;button3.Enabled=True;lbExpire1.Visible=False;lbExpire2.Visible=False", Read(run, "btnOK.Enabled;button3.Enabled;lbExpire1.Visible;lbExpire2.Visible"));
                Set(run, Complete);
                Close(run, "btnOK");
                Assert.Contains("三林苑南北通透三房", StoredXml(run, 1));
            }
        }

        /// <summary>
        /// A run whose start signs in as "late", registered two months ago with a one-month trial.
        /// </summary>
        private static ClientRun LateUser(string saveModel)
        {
            ClientRun run = new ClientRun();
            // The new user is inserted before the closing tag, so the users already in
            // ClientRun.Users remain.
            File.WriteAllText(Path.Combine(run.Data, "users.xml"), ClientRun.Users.Replace("</Users>", "<User UserId='3' UserName='late' Password='late123' DisplayName='老用户' MobileNO='13600000000' " +
                "StoreName='三店' City='上海' RegisterTime='" + DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd HH:mm:ss") + "' SaveModel='" + saveModel + "' ServerId='1' VipUserExpires='3' Et='m' En='1' /></Users>"));
            XmlDocument config = new XmlDocument();
            // Pointing the config's UserName and Password at the late user makes the client's
            // start sign in as that user.
            config.Load(run.App["HouseClient.exe.config"]);
            ((XmlElement)config.SelectSingleNode("//add[@key='UserName']")).SetAttribute("value", "late");
            ((XmlElement)config.SelectSingleNode("//add[@key='Password']")).SetAttribute("value", "late123");
            config.Save(run.App["HouseClient.exe.config"]);
            return run;
        }
        #endregion

        #region rules: HouseExtType flags, rent unit price
        [Fact]
        public void HouseExtTypeFlagsAreStoredAndShownAgain()
        {
            // These are pairs of flag fields and the HouseExtType value they are expected to
            // store. The second row sets only the privilege years and heating, leaving the other
            // boxes unticked.
            string[] rows =
            {
                "cbIsDipost=True;cboPrivilegeYear=50年;cbNotAgentFee=True;cbNewHouse=True;cbYangHouse=True;cbIsOnlyHouse=是;cbYearFive=True;cbHeating=集中供暖", "3687",
                "cboPrivilegeYear=40年;cbHeating=自供暖", "4112",
            };
            using (ClientRun run = new ClientRun())
            {
                for (int i = 0; i < rows.Length; i += 2)
                {
                    SaveListing(run, Complete + ";" + rows[i]);
                    // Row index 0 maps to id 1 and row index 2 to id 2, matching the order of the
                    // saves in this run.
                    int id = i / 2 + 1;
                    Assert.Equal(rows[i + 1], StoredListing(run, id).HouseExtType.ToString());
                    Start(run, id.ToString());
                    Assert.Equal(rows[i], Read(run, rows[i]));
                    Close(run);
                }
            }
        }

        [Fact]
        public void RentPerAreaIsStoredAsMonthlyRentAndShownPerAreaAgain()
        {
            // These are pairs of rent unit and price, then the expected stored price, IsResidence,
            // and HouseExtType masked with 256. The expected prices match 2 × 100 × 30 = 6000 per
            // day and 50 × 100 = 5000 per month, while 元/月 keeps 3000 as entered.
            string[] rows = { "cbRentUnit=元/平米·天;txtprice=2", "6000 True 0", "cbRentUnit=元/平米·月;txtprice=50", "5000 False 256", "cbRentUnit=元/月;txtprice=3000", "3000 False 0" };
            using (ClientRun run = new ClientRun())
            {
                for (int i = 0; i < rows.Length; i += 2)
                {
                    SaveListing(run, Complete + ";rbDataTypeRent=True;cbHouseType=商铺;cbShopBuildType=住宅底商;" + rows[i]);
                    int id = i / 2 + 1;
                    HouseData data = StoredListing(run, id);
                    // The mask keeps only bit 256, so other flags in HouseExtType do not affect
                    // the comparison.
                    Assert.Equal(rows[i + 1], data.Price + " " + data.IsResidence + " " + (data.HouseExtType & 256));
                    Start(run, id.ToString());
                    // After reopening, the price is shown again in the chosen unit, not as the
                    // stored monthly rent.
                    Assert.Equal(rows[i], Read(run, rows[i]));
                    Close(run);
                }
            }
        }
        #endregion
    }
}
