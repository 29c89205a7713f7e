/*
 * Declares the fields of a form for entering or editing a house listing, as one part of the
 * partial class HouseEdit. The compiler joins this part with the class's other parts. Three public
 * fields hold the record being edited, its data type and its sub type. Being plain fields, they
 * raise no event on change, and any code holding the form can read or replace them. Private state
 * follows: a save flag, a stored Point and Size, and a set of members for a tooltip. The remaining
 * several hundred fields are the form's controls. Apart from the save flag, the tooltip PictureBox
 * and the separator constant, nothing here is given a value.
 */
using HouseClient.UI.Controls;
using HouseCommon;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;

namespace HouseClient
{
    /// <summary>
    /// 输入/修改房源
    /// </summary>
    public partial class HouseEdit : BaseForm
    {
        #region 公共字段
        /// <summary>
        /// 当前编辑的房源
        /// </summary>
        public HouseData CurrentData;
        /// <summary>
        /// 当前房源数据类型：出租or转让
        /// </summary>
        public HouseDataType DataType;
        /// <summary>
        /// 当前房源数据的配套类型
        /// </summary>
        public HouseDataSubType DataSubType;

        /// <summary>
        /// 是否保存
        /// </summary>
        private bool _isSave = false;

        /// <summary>
        /// Point is a struct, so with no initializer this reads as (0,0) until assigned. Storing a
        /// control's Location here keeps a copy, so later moves of that control do not change the
        /// stored value.
        /// </summary>
        Point htmlOldLocation;
        /// <summary>
        /// Also a struct, defaulting to width 0 and height 0. A value saved here is a snapshot, so
        /// restoring from it gives back the size at the moment it was stored, whatever happened in
        /// between.
        /// </summary>
        Size htmlOldSize;

        #endregion
        #region 小区提示
        /// <summary>
        /// One ToolTip component can carry text for many controls through SetToolTip, so a single
        /// field is enough for every control it serves. It stays null until created.
        /// </summary>
        private ToolTip XiaoquToolTip;
        /// <summary>
        /// Unlike the control fields below, this PictureBox is created by its field initializer. C#
        /// runs that before any constructor body, so the field is never null on a live form.
        /// Creating it does not show it: a control appears only once it is added to a parent's
        /// Controls collection.
        /// </summary>
        private PictureBox XiaoquTooltip_PictureBox0 = new PictureBox();
        /// <summary>
        /// A Thread object can be started only once, so each run of background work needs a new
        /// instance in this field. By default a thread is a foreground thread and keeps the process
        /// alive after the form closes unless IsBackground is set. Code running on it must reach
        /// the tooltip or any control through Invoke or BeginInvoke, because WinForms controls
        /// belong to the thread that created them.
        /// </summary>
        Thread GetTipThread;
        /// <summary>
        /// These three strings start as null, so code that concatenates or measures them has to
        /// allow for that until each is assigned.
        /// </summary>
        private string XiaoquToolTip_xq;
        private string XiaoquToolTip_wymc;
        private string XiaoquToolTip_comm;
        /// <summary>
        /// The separator is three characters: a space, a vertical bar and a space. Joining "A" and
        /// "B" with it gives "A | B", and splitting that text on the same constant gives the two
        /// parts back. Being const, its value is built into every place that uses it.
        /// </summary>
        private const string XiaoquSpt = " | ";


        #endregion

        #region Atuo
        /// <summary>
        /// An HtmlEditor from the imported controls namespace and a plain TextBox are declared next
        /// to each other. Any text moved between them goes from one Text-bearing control to another
        /// and is not kept in sync automatically.
        /// </summary>
        private HouseClient.UI.Controls.HtmlEditor htmlEditor1;
        private System.Windows.Forms.TextBox textEditor;
        /// <summary>
        /// For a ComboBox, SelectedIndex is -1 while no item is chosen. Its Text can still hold
        /// typed input unless DropDownStyle is DropDownList, so code reading it has to decide
        /// between the typed text and the selected item.
        /// </summary>
        private System.Windows.Forms.ComboBox txtWymc;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Plain labels hold static text. Their numeric suffixes do not follow layout order, so
        /// find a label by its Text or position, not by its number.
        /// </summary>
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboHouseOri;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// A TextBox's Text is a string whatever the user typed. Any numeric use needs parsing,
        /// with a plan for input that does not parse.
        /// </summary>
        private System.Windows.Forms.TextBox txtRDQY;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtProName;
        /// <summary>
        /// AutoCompleteTextbox comes from the imported controls namespace and is declared like the
        /// other controls. It is not created here, so it is null until built.
        /// </summary>
        private AutoCompleteTextbox txtcommName;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// This run of NumericTextBox fields covers floor, room counts, areas and price. Like every
        /// control field, each is null until created, so touching one before that throws a
        /// NullReferenceException.
        /// </summary>
        private NumericTextBox txtProFloor;
        private NumericTextBox txtFloorNum;
        private NumericTextBox txtroomNum;
        private NumericTextBox txthallNum;
        private NumericTextBox txttoiletNum;
        private NumericTextBox txtUseArea;
        private NumericTextBox txtprice;
        private NumericTextBox txtbuildArea;
        /// <summary>
        /// Every image in an ImageList is stored at that list's single ImageSize. A 640x480 picture
        /// added to a list set to 64x64 is kept at 64x64, so keep any full-size original elsewhere.
        /// </summary>
        private System.Windows.Forms.ImageList ilHouseImage;
        private System.Windows.Forms.ImageList ilFXT;
        private System.Windows.Forms.ImageList ilAreaPic;
        /// <summary>
        /// Radio buttons inside one container form one exclusive group. Putting related choices
        /// inside a GroupBox keeps them apart from radio buttons elsewhere on the form.
        /// </summary>
        private System.Windows.Forms.GroupBox gbRent;
        /// <summary>
        /// The cbHave check boxes are declared out of numeric order: 4, 12, 1, 6 and so on, then 13
        /// to 16 further down. Code that walks them should go by name, not by declaration order.
        /// </summary>
        private System.Windows.Forms.CheckBox cbHave4;
        private System.Windows.Forms.CheckBox cbHave12;
        private System.Windows.Forms.CheckBox cbHave1;
        private System.Windows.Forms.CheckBox cbHave6;
        private System.Windows.Forms.CheckBox cbHave5;
        private System.Windows.Forms.CheckBox cbHave2;
        private System.Windows.Forms.CheckBox cbHave7;
        private System.Windows.Forms.CheckBox cbHave8;
        private System.Windows.Forms.CheckBox cbHave10;
        private System.Windows.Forms.CheckBox cbHave9;
        private System.Windows.Forms.CheckBox cbHave3;
        private NumericTextBox txtBalconyNum;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private NumericTextBox txtDepositNum;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label43;
        private NumericTextBox txtPayNum;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbShareType;
        /// <summary>
        /// With the default AutoCheck and a shared parent, checking one of these two radio buttons
        /// clears the other, so only one can be on at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton rbRentModeSingle;
        private System.Windows.Forms.RadioButton rbRentModeAll;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// The same pairing rule holds for rbDataTypeSell and rbDataTypeRent. If they sit in
        /// different containers, both could be checked together.
        /// </summary>
        private System.Windows.Forms.RadioButton rbDataTypeSell;
        private System.Windows.Forms.RadioButton rbDataTypeRent;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cbShareLimit;
        private System.Windows.Forms.Label label48;
        private NumericTextBox txtCookroomNum;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// ImageButton is a control type from the imported namespace. These two fields are declared
        /// only, so they exist as controls once created and added to a container.
        /// </summary>
        private ImageButton But_TitleHelper;
        private ImageButton But_ContentHelper;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtHouseCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAddress;
        /// <summary>
        /// A TabPage shows only while it is in a TabControl's TabPages collection. Removing a page
        /// hides it without disposing it, so it can be added back later with its contents intact.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// A LinkLabel acts through its LinkClicked event, not Click on the text, so any handler
        /// for these links belongs on LinkClicked.
        /// </summary>
        private System.Windows.Forms.LinkLabel lbOpenPicFolder;
        private System.Windows.Forms.LinkLabel lbOnlineDraw;
        /// <summary>
        /// Three ScrollPanel fields sit next to three PictureBox fields. Each is an independent
        /// control reference, and none is tied to another by these declarations.
        /// </summary>
        private ScrollPanel spAraHouseType;
        private ScrollPanel spHouseTypImage;
        private ScrollPanel spHouseImage;
        /// <summary>
        /// Assigning a new Image to a PictureBox does not dispose the old one. Replacing pictures
        /// repeatedly needs the previous Image disposed to release its GDI+ handle.
        /// </summary>
        private System.Windows.Forms.PictureBox pbAreaPic;
        private System.Windows.Forms.PictureBox pbFXT;
        private System.Windows.Forms.PictureBox pbHouseImage;
        /// <summary>
        /// Buttons raise Click. These three fields are declared before the labels and combo box
        /// that follow, though layout order depends on each control's Location, not on field order.
        /// </summary>
        private System.Windows.Forms.Button btnHousePhoto;
        private System.Windows.Forms.Button btnAreaPic;
        private System.Windows.Forms.Button btnFXTview;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbHouseType;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtCustomerTel;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtHouseAddress;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label54;
        /// <summary>
        /// Two radio buttons with _1 and _2 suffixes form a yes/no style pair. With the default
        /// AutoCheck and one shared parent, at most one of them is checked after user input.
        /// </summary>
        private System.Windows.Forms.RadioButton cbVillaGarden_2;
        private System.Windows.Forms.RadioButton cbVillaGarden_1;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lbVillaCarCount;
        private System.Windows.Forms.Label lbVillaGarden;
        /// <summary>
        /// Same pairing as above: the parking pair relies on sharing a parent container for its
        /// mutual exclusion.
        /// </summary>
        private System.Windows.Forms.RadioButton rbVillaHaveparking_2;
        private System.Windows.Forms.RadioButton rbVillaHaveparking_1;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lbVillaCar;
        /// <summary>
        /// Setting Visible to false on a Panel hides every child inside it. One Panel can therefore
        /// show or hide a whole block of fields in a single step.
        /// </summary>
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtShopSrvCompany;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label68;
        /// <summary>
        /// There are nine numbered shop check boxes plus cbShopHave_All, ten in all. A select-all
        /// box does nothing to the others by itself; any link between them has to be set up in
        /// code.
        /// </summary>
        private System.Windows.Forms.CheckBox cbShopHave_9;
        private System.Windows.Forms.CheckBox cbShopHave_8;
        private System.Windows.Forms.CheckBox cbShopHave_7;
        private System.Windows.Forms.CheckBox cbShopHave_6;
        private System.Windows.Forms.CheckBox cbShopHave_5;
        private System.Windows.Forms.CheckBox cbShopHave_4;
        private System.Windows.Forms.CheckBox cbShopHave_3;
        private System.Windows.Forms.CheckBox cbShopHave_2;
        private System.Windows.Forms.CheckBox cbShopHave_1;
        private System.Windows.Forms.CheckBox cbShopHave_All;
        private System.Windows.Forms.Panel panel14;
        /// <summary>
        /// There are 18 cbAimOperastion check boxes, suffixes 1 to 18, declared in mixed order: 6,
        /// 3, 2, 1, 5, 4, 9, 8, 7, 17 down to 10, then 18.
        /// </summary>
        private System.Windows.Forms.CheckBox cbAimOperastion_6;
        private System.Windows.Forms.CheckBox cbAimOperastion_3;
        private System.Windows.Forms.CheckBox cbAimOperastion_2;
        private System.Windows.Forms.CheckBox cbAimOperastion_1;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.CheckBox cbAimOperastion_5;
        private System.Windows.Forms.CheckBox cbAimOperastion_4;
        private System.Windows.Forms.CheckBox cbAimOperastion_9;
        private System.Windows.Forms.CheckBox cbAimOperastion_8;
        private System.Windows.Forms.CheckBox cbAimOperastion_7;
        private System.Windows.Forms.CheckBox cbAimOperastion_17;
        private System.Windows.Forms.CheckBox cbAimOperastion_16;
        private System.Windows.Forms.CheckBox cbAimOperastion_15;
        private System.Windows.Forms.CheckBox cbAimOperastion_14;
        private System.Windows.Forms.CheckBox cbAimOperastion_13;
        private System.Windows.Forms.CheckBox cbAimOperastion_12;
        private System.Windows.Forms.CheckBox cbAimOperastion_11;
        private System.Windows.Forms.CheckBox cbAimOperastion_10;
        private System.Windows.Forms.CheckBox cbAimOperastion_18;
        private System.Windows.Forms.TabPage tabPage6;
        /// <summary>
        /// These four combo boxes start with SelectedIndex -1 until items are loaded and one is
        /// selected. Reading SelectedItem before that gives null.
        /// </summary>
        private System.Windows.Forms.ComboBox cboIsRent;
        private System.Windows.Forms.ComboBox cboPrivilege;
        private System.Windows.Forms.ComboBox cbofitmentType;
        private System.Windows.Forms.ComboBox cboBuildType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cboJZWX;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cboJyxz;
        private System.Windows.Forms.ComboBox cbVillaFitment;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbShopFitment;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbOfficeFitment;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txtOfficeSrvCompany;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label77;
        /// <summary>
        /// There are six office check boxes, cbOfficeHave_1 to _6, declared with _1 first and then
        /// 6 down to 2.
        /// </summary>
        private System.Windows.Forms.CheckBox cbOfficeHave_1;
        private System.Windows.Forms.CheckBox cbOfficeHave_6;
        private System.Windows.Forms.CheckBox cbOfficeHave_5;
        private System.Windows.Forms.CheckBox cbOfficeHave_4;
        private System.Windows.Forms.CheckBox cbOfficeHave_3;
        private System.Windows.Forms.CheckBox cbOfficeHave_2;
        private NumericTextBox txtVillaNumber;
        /// <summary>
        /// There are four villa check boxes plus cbVillaHave_All. The same select-all rule as for
        /// the shop boxes applies: the link between them exists only if code provides it.
        /// </summary>
        private System.Windows.Forms.CheckBox cbVillaHave_4;
        private System.Windows.Forms.CheckBox cbVillaHave_All;
        private System.Windows.Forms.CheckBox cbVillaHave_3;
        private System.Windows.Forms.CheckBox cbVillaHave_1;
        private System.Windows.Forms.CheckBox cbVillaHave_2;
        private NumericTextBox txtVillaGarden;
        private NumericTextBox txtVillaCarCount;
        private System.Windows.Forms.ComboBox cbVillaBuildingType;
        private System.Windows.Forms.ComboBox cbVillaforward;
        private System.Windows.Forms.ComboBox cbVillaStructure;
        private System.Windows.Forms.ComboBox cbShopBuildType;
        private System.Windows.Forms.ComboBox cbShopType;
        private System.Windows.Forms.ComboBox cbShopIsSplit;
        private System.Windows.Forms.ComboBox cbOfficeType;
        private System.Windows.Forms.ComboBox cbOfficeIsSplit;
        private System.Windows.Forms.ComboBox cbOfficeLevel;
        /// <summary>
        /// Two fee fields for shop and office are each a separate NumericTextBox, so a value in one
        /// never shows up in the other.
        /// </summary>
        private NumericTextBox txtShopSrvFee;
        private NumericTextBox txtOffceSrvFee;
        /// <summary>
        /// Panels and a GroupBox used as containers. Anything placed in them moves, hides and
        /// enables with them, because Enabled=false on a container also disables its children.
        /// </summary>
        private System.Windows.Forms.Panel pnlHouseType;
        private System.Windows.Forms.GroupBox gbFee;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.LinkLabel lbSetHousePic;
        private System.Windows.Forms.CheckBox cbHave13;
        private System.Windows.Forms.CheckBox cbHave14;
        private System.Windows.Forms.CheckBox cbHave15;
        private System.Windows.Forms.CheckBox cbHave16;
        private System.Windows.Forms.TextBox txtUserDefine;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel pnlFloor;
        private System.Windows.Forms.ComboBox txtCommonName;
        private System.Windows.Forms.CheckBox cbResidence;
        /// <summary>
        /// A select-all check box for the rent group. Its Checked state and the individual boxes'
        /// states are independent properties.
        /// </summary>
        private System.Windows.Forms.CheckBox cbRentSelAll;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cbJzjg;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.ComboBox cbVillaJzjg;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.ComboBox cbBuildType;
        private System.Windows.Forms.LinkLabel lbWaterSetting;
        private System.Windows.Forms.CheckBox cbHaveKey;
        private System.Windows.Forms.Panel pnlSell;
        /// <summary>
        /// checkBox1 to checkBox12 plus cbSellSelectAll make up thirteen boxes. Their generic names
        /// say nothing about meaning, so check each one's Text before changing behaviour.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox cbSellSelectAll;
        private System.Windows.Forms.CheckBox cbOtherAgent;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.LinkLabel llFeeCount;
        private System.Windows.Forms.GroupBox gbSellFee;
        /// <summary>
        /// NumericTextBox fields for cess, rates and price difference, each paired with a plain
        /// Label whose name ends in Unit or starts with lb. These labels are Labels despite the txt
        /// prefix on two of them.
        /// </summary>
        private NumericTextBox txtLandCess;
        private NumericTextBox txtBargainRate2;
        private System.Windows.Forms.Label lbLandCess;
        private NumericTextBox txtBargainRate1;
        private System.Windows.Forms.Label txtLandCessUnit;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label85;
        private NumericTextBox txtUserCess;
        private NumericTextBox txtDifPrice;
        private NumericTextBox txtSellCess;
        private System.Windows.Forms.ComboBox cbIsFull;
        private System.Windows.Forms.ComboBox cbIsPrivate;
        private System.Windows.Forms.TextBox txtFeeInfo;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label txtSellCessUnit;
        private System.Windows.Forms.Label lbDifPrice;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label lbSellCess;
        private System.Windows.Forms.Label label82;
        /// <summary>
        /// ImageButton fields for hiding, top and header actions. Like the other controls, they are
        /// references only until created.
        /// </summary>
        private ImageButton btnHideSellFee;
        private ImageButton btnBottom;
        private ImageButton btnHader;
        private System.Windows.Forms.TabPage tabPage7;
        /// <summary>
        /// Four text boxes txtTs1 to txtTs4 are declared from 4 down to 1. Indexing them as a set
        /// means naming each one.
        /// </summary>
        private System.Windows.Forms.TextBox txtTs4;
        private System.Windows.Forms.TextBox txtTs3;
        private System.Windows.Forms.TextBox txtTs2;
        private System.Windows.Forms.TextBox txtTs1;
        /// <summary>
        /// checkBox13 to checkBox24 make twelve boxes, declared in mixed order, with 24 placed
        /// between 18 and 23.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.LinkLabel lbTransWater;
        /// <summary>
        /// A PictureBox and a LinkLabel. The link's target is whatever its LinkClicked handler
        /// does, not anything stored in these fields.
        /// </summary>
        private System.Windows.Forms.PictureBox picBox_FromPageTelUrl;
        private System.Windows.Forms.LinkLabel linkLabel_FromPageUrl;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.ComboBox txtHouseAge;
        private System.Windows.Forms.Button btnAddHouseDb;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.CheckBox cbNewHouse;
        private System.Windows.Forms.CheckBox cbIsDipost;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// A Panel with a label and a PictureBox inside. Showing or hiding the panel covers or
        /// reveals all three at once, and BringToFront keeps it above sibling controls.
        /// </summary>
        private System.Windows.Forms.Panel pnlWaiting;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.PictureBox pbWaiting;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.ComboBox cboPrivilegeYear;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox txtAreaTs1;
        private System.Windows.Forms.TextBox txtAreaTs2;
        private System.Windows.Forms.TextBox txtAreaTs3;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Two school combo boxes, cbSchoolList and cbMiddleSchool, are separate lists. Selecting
        /// in one leaves the other's SelectedIndex as it was.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSchoolList;
        private System.Windows.Forms.CheckBox checkBox32;
        private System.Windows.Forms.CheckBox checkBox31;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.CheckBox checkBox35;
        private System.Windows.Forms.CheckBox checkBox34;
        private System.Windows.Forms.CheckBox checkBox33;
        private System.Windows.Forms.Button btnTemplate;
        private System.Windows.Forms.Button btnFullSureen;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbMiddleSchool;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        /// <summary>
        /// Two labels with Expire in their names sit beside the check box above. Labels accept no
        /// input, so any value shown there is set through Text.
        /// </summary>
        private System.Windows.Forms.CheckBox cbNotAgentFee;
        private System.Windows.Forms.Label lbExpire1;
        private System.Windows.Forms.Label lbExpire2;
        private System.Windows.Forms.TabPage tabPage_HouseFollowUp;
        private System.Windows.Forms.TabPage tabPage9;
        /// <summary>
        /// An ImageButton alongside shop check boxes, text boxes and three radio buttons. Those
        /// radio buttons need a shared container to behave as one exclusive choice.
        /// </summary>
        private ImageButton btnSetWater;
        private System.Windows.Forms.CheckBox chkShopSewer;
        private System.Windows.Forms.CheckBox chkShopRestaurant;
        private System.Windows.Forms.TextBox txtShopOther;
        private System.Windows.Forms.TextBox txtShopHistory;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.RadioButton rbShopRuning;
        private System.Windows.Forms.RadioButton rbShopEmpty;
        private System.Windows.Forms.RadioButton rbShopNew;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        /// <summary>
        /// txtTransferPrice is a NumericTextBox while the neighbouring textBox5 is a plain TextBox,
        /// so only some of these fields share the numeric control's behaviour.
        /// </summary>
        private NumericTextBox txtTransferPrice;
        private System.Windows.Forms.TextBox textBox5;
        private NumericTextBox numericTextBox1;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        /// <summary>
        /// pnlDayPrice holds its labels and txtDayPrice. Hiding the panel hides the day-price input
        /// and its labels together.
        /// </summary>
        private System.Windows.Forms.Panel pnlDayPrice;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label99;
        private NumericTextBox txtDayPrice;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label101;
        /// <summary>
        /// Building, unit and house numbers are plain TextBoxes. Unlike the NumericTextBox fields,
        /// they carry any text, such as a number with a letter suffix.
        /// </summary>
        private System.Windows.Forms.TextBox txtHouseNo;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.TextBox txtBuildingNo;
        private System.Windows.Forms.CheckBox cbYangHouse;
        private System.Windows.Forms.ComboBox cbRentUnit;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkSetModel;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TextBox txtYezhuxintai;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox txtFuwujieshao;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txtXiaoqupeitao;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.CheckBox checkBox36;
        private System.Windows.Forms.Button btnSetYezhu;
        private NumericTextBox txtVillaBaseArea;
        private System.Windows.Forms.Label label108;
        /// <summary>
        /// A second radio pair for villa base area, declared _2 before _1, with the same
        /// shared-container rule for exclusivity.
        /// </summary>
        private System.Windows.Forms.RadioButton rbVilla_baseArea2;
        private System.Windows.Forms.RadioButton rbVilla_baseArea1;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.CheckBox checkBox37;
        private System.Windows.Forms.CheckBox checkBox38;
        private System.Windows.Forms.TabPage tabPage11;
        /// <summary>
        /// Video upload, clear and open buttons, plus a status label. Button Click handlers run on
        /// the UI thread, so a long upload started there freezes the form unless it runs on another
        /// thread.
        /// </summary>
        private System.Windows.Forms.Button btnUploadVideo;
        private System.Windows.Forms.Label lbVideoMsg;
        private System.Windows.Forms.Label label110;
        /// <summary>
        /// Lowercase-named fields hold building and unit values, each paired with a ComboBox type
        /// selector. The TextBox and ComboBox in a pair are independent controls.
        /// </summary>
        private System.Windows.Forms.TextBox buildingvalue;
        private System.Windows.Forms.ComboBox buildingtype;
        private System.Windows.Forms.TextBox unit;
        private System.Windows.Forms.ComboBox unittype;
        private System.Windows.Forms.TextBox housenumber;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.ComboBox cbIsOnlyHouse;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private NumericTextBox txtCommission;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Button btnEditMode;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Button btnClearVideo;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Button btnOpenVideoDialog;
        private System.Windows.Forms.Label label117;
        /// <summary>
        /// pnlManager groups manager and property company fields. Disabling or hiding this panel
        /// applies to all the fee and name inputs it contains.
        /// </summary>
        private System.Windows.Forms.Panel pnlManager;
        private NumericTextBox txtManagerFee1;
        private System.Windows.Forms.TextBox txtManagerName1;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private NumericTextBox txtPropFee;
        private System.Windows.Forms.TextBox txtPropCompany;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Button button_OpenVideo;
        /// <summary>
        /// Width, height and depth for a shop are three NumericTextBox fields. Any area or volume
        /// derived from them has to be computed, because the controls hold no such link themselves.
        /// </summary>
        private NumericTextBox txtShopWidth;
        private System.Windows.Forms.Label label125;
        private NumericTextBox txtShopHeight;
        private System.Windows.Forms.Label label124;
        private NumericTextBox txtShopDeep;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.ComboBox cbShopIndustry1;
        private System.Windows.Forms.ComboBox cbShopIndustry;
        private System.Windows.Forms.Label label127;
        private NumericTextBox txtRentalIncome;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.CheckBox cbShopStreet;
        private System.Windows.Forms.Button btnUseYezhu;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.CheckBox cbYearFive;
        private System.Windows.Forms.CheckBox cbYearTwo;
        /// <summary>
        /// A PictureBox and a Button for a QR image. Setting the PictureBox Image replaces the old
        /// image without disposing it, as with the other picture boxes.
        /// </summary>
        private System.Windows.Forms.PictureBox pbHouseQr;
        private System.Windows.Forms.Button btnHouseQr;
        private System.Windows.Forms.TextBox txtCheckCompany;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox txtCheckCode;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox txtYjhTitle;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox txtVillaCheckCode;
        private System.Windows.Forms.TextBox txtVillaYjhTitle;
        private System.Windows.Forms.TextBox txtVillaCheckCompany;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.ComboBox cbHeating;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.TextBox txtTaxInfo;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.LinkLabel lbPicScale;
        /// <summary>
        /// The last TabPage field. Like the others, it shows only after it is added to a
        /// TabControl.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.ComboBox cbCarType;
        private System.Windows.Forms.TextBox txtTransferP;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label lbCar;
        private System.Windows.Forms.TextBox txtFloorHeight;
        private System.Windows.Forms.Label lbFloorType;
        private System.Windows.Forms.ComboBox cbFloorType;
        private System.Windows.Forms.Label lbFloorNum;
        private System.Windows.Forms.Label lbGround;
        private System.Windows.Forms.ComboBox cbGroundPov;
        private System.Windows.Forms.ComboBox cbGroundUseing;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.TextBox txtVillaHouseNo;
        private System.Windows.Forms.TextBox txtVillaUnitNo;
        private System.Windows.Forms.TextBox txtVillaBuildNo;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.ComboBox cbVillaUnitType;
        private System.Windows.Forms.ComboBox cbVillaBuildType;
        /// <summary>
        /// A final villa radio pair. With the default AutoCheck and a shared parent, at most one of
        /// rbVillaCar_1 and rbVillaCar_2 stays checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rbVillaCar_2;
        private System.Windows.Forms.RadioButton rbVillaCar_1;


        #endregion
    }
}
