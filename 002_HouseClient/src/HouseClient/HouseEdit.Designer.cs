namespace HouseClient
{
    partial class HouseEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlWaiting = new System.Windows.Forms.Panel();
            this.pbWaiting = new System.Windows.Forms.PictureBox();
            this.label89 = new System.Windows.Forms.Label();
            this.gbSellFee = new System.Windows.Forms.GroupBox();
            this.btnHideSellFee = new HouseClient.UI.Controls.ImageButton();
            this.label81 = new System.Windows.Forms.Label();
            this.txtBargainRate1 = new HouseClient.UI.Controls.NumericTextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.txtBargainRate2 = new HouseClient.UI.Controls.NumericTextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.lbSellCess = new System.Windows.Forms.Label();
            this.txtSellCess = new HouseClient.UI.Controls.NumericTextBox();
            this.txtSellCessUnit = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.cbIsFull = new System.Windows.Forms.ComboBox();
            this.txtUserCess = new HouseClient.UI.Controls.NumericTextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.lbDifPrice = new System.Windows.Forms.Label();
            this.txtDifPrice = new HouseClient.UI.Controls.NumericTextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.cbIsPrivate = new System.Windows.Forms.ComboBox();
            this.lbLandCess = new System.Windows.Forms.Label();
            this.txtLandCess = new HouseClient.UI.Controls.NumericTextBox();
            this.txtLandCessUnit = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.txtFeeInfo = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.htmlEditor1 = new HouseClient.UI.Controls.HtmlEditor();
            this.textEditor = new System.Windows.Forms.TextBox();
            this.btnHader = new HouseClient.UI.Controls.ImageButton();
            this.btnBottom = new HouseClient.UI.Controls.ImageButton();
            this.But_ContentHelper = new HouseClient.UI.Controls.ImageButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.rbDataTypeSell = new System.Windows.Forms.RadioButton();
            this.rbDataTypeRent = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.cbHouseType = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtUserDefine = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtProName = new System.Windows.Forms.TextBox();
            this.But_TitleHelper = new HouseClient.UI.Controls.ImageButton();
            this.btnTemplate = new System.Windows.Forms.Button();
            this.btnEditMode = new System.Windows.Forms.Button();
            this.btnFullSureen = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWymc = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCommonName = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtHouseCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtcommName = new HouseClient.UI.Controls.AutoCompleteTextbox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtprice = new HouseClient.UI.Controls.NumericTextBox();
            this.cbRentUnit = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbuildArea = new HouseClient.UI.Controls.NumericTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtUseArea = new HouseClient.UI.Controls.NumericTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtHouseAge = new System.Windows.Forms.ComboBox();
            this.cbNewHouse = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboHouseOri = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbofitmentType = new System.Windows.Forms.ComboBox();
            this.pnlHouseType = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtroomNum = new HouseClient.UI.Controls.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txthallNum = new HouseClient.UI.Controls.NumericTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txttoiletNum = new HouseClient.UI.Controls.NumericTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCookroomNum = new HouseClient.UI.Controls.NumericTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtBalconyNum = new HouseClient.UI.Controls.NumericTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pnlManager = new System.Windows.Forms.Panel();
            this.label118 = new System.Windows.Forms.Label();
            this.txtManagerFee1 = new HouseClient.UI.Controls.NumericTextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.txtManagerName1 = new System.Windows.Forms.TextBox();
            this.pnlFloor = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProFloor = new HouseClient.UI.Controls.NumericTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtFloorNum = new HouseClient.UI.Controls.NumericTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.cbBuildType = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cboPrivilege = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboJyxz = new System.Windows.Forms.ComboBox();
            this.cbResidence = new System.Windows.Forms.CheckBox();
            this.cbIsDipost = new System.Windows.Forms.CheckBox();
            this.cbNotAgentFee = new System.Windows.Forms.CheckBox();
            this.cbYangHouse = new System.Windows.Forms.CheckBox();
            this.pnlDayPrice = new System.Windows.Forms.Panel();
            this.label99 = new System.Windows.Forms.Label();
            this.txtDayPrice = new HouseClient.UI.Controls.NumericTextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.gbFee = new System.Windows.Forms.GroupBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txtCommission = new HouseClient.UI.Controls.NumericTextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.cboPrivilegeYear = new System.Windows.Forms.ComboBox();
            this.label112 = new System.Windows.Forms.Label();
            this.cbIsOnlyHouse = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cbYearTwo = new System.Windows.Forms.CheckBox();
            this.cbYearFive = new System.Windows.Forms.CheckBox();
            this.label136 = new System.Windows.Forms.Label();
            this.txtTaxInfo = new System.Windows.Forms.TextBox();
            this.llFeeCount = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.cboBuildType = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cbJzjg = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cboJZWX = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboIsRent = new System.Windows.Forms.ComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.cbHeating = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.txtPropFee = new HouseClient.UI.Controls.NumericTextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.txtPropCompany = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.buildingvalue = new System.Windows.Forms.TextBox();
            this.buildingtype = new System.Windows.Forms.ComboBox();
            this.unit = new System.Windows.Forms.TextBox();
            this.unittype = new System.Windows.Forms.ComboBox();
            this.housenumber = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.txtCheckCompany = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.txtCheckCode = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.txtYjhTitle = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.cbVillaBuildingType = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cbVillaStructure = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cbVillaforward = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.cbVillaJzjg = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbVillaFitment = new System.Windows.Forms.ComboBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.cbVillaGarden_1 = new System.Windows.Forms.RadioButton();
            this.cbVillaGarden_2 = new System.Windows.Forms.RadioButton();
            this.txtVillaGarden = new HouseClient.UI.Controls.NumericTextBox();
            this.lbVillaGarden = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label107 = new System.Windows.Forms.Label();
            this.rbVilla_baseArea1 = new System.Windows.Forms.RadioButton();
            this.rbVilla_baseArea2 = new System.Windows.Forms.RadioButton();
            this.txtVillaBaseArea = new HouseClient.UI.Controls.NumericTextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label57 = new System.Windows.Forms.Label();
            this.rbVillaCar_1 = new System.Windows.Forms.RadioButton();
            this.rbVillaCar_2 = new System.Windows.Forms.RadioButton();
            this.txtVillaNumber = new HouseClient.UI.Controls.NumericTextBox();
            this.lbVillaCar = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.rbVillaHaveparking_1 = new System.Windows.Forms.RadioButton();
            this.rbVillaHaveparking_2 = new System.Windows.Forms.RadioButton();
            this.txtVillaCarCount = new HouseClient.UI.Controls.NumericTextBox();
            this.lbVillaCarCount = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.cbVillaHave_1 = new System.Windows.Forms.CheckBox();
            this.cbVillaHave_2 = new System.Windows.Forms.CheckBox();
            this.cbVillaHave_3 = new System.Windows.Forms.CheckBox();
            this.cbVillaHave_4 = new System.Windows.Forms.CheckBox();
            this.cbVillaHave_All = new System.Windows.Forms.CheckBox();
            this.label139 = new System.Windows.Forms.Label();
            this.txtVillaBuildNo = new System.Windows.Forms.TextBox();
            this.cbVillaBuildType = new System.Windows.Forms.ComboBox();
            this.txtVillaUnitNo = new System.Windows.Forms.TextBox();
            this.cbVillaUnitType = new System.Windows.Forms.ComboBox();
            this.txtVillaHouseNo = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.txtVillaCheckCompany = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.txtVillaCheckCode = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.txtVillaYjhTitle = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label61 = new System.Windows.Forms.Label();
            this.cbShopBuildType = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cbShopType = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.cbShopIsSplit = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.cbShopFitment = new System.Windows.Forms.ComboBox();
            this.cbShopStreet = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtShopSrvFee = new HouseClient.UI.Controls.NumericTextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.txtShopSrvCompany = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.txtTransferPrice = new HouseClient.UI.Controls.NumericTextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.txtShopWidth = new HouseClient.UI.Controls.NumericTextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.txtShopDeep = new HouseClient.UI.Controls.NumericTextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.txtShopHeight = new HouseClient.UI.Controls.NumericTextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.txtRentalIncome = new HouseClient.UI.Controls.NumericTextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.rbShopNew = new System.Windows.Forms.RadioButton();
            this.rbShopEmpty = new System.Windows.Forms.RadioButton();
            this.rbShopRuning = new System.Windows.Forms.RadioButton();
            this.label127 = new System.Windows.Forms.Label();
            this.cbShopIndustry = new System.Windows.Forms.ComboBox();
            this.cbShopIndustry1 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.cbShopHave_1 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_2 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_3 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_4 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_5 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_6 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_7 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_8 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_9 = new System.Windows.Forms.CheckBox();
            this.cbShopHave_All = new System.Windows.Forms.CheckBox();
            this.label69 = new System.Windows.Forms.Label();
            this.cbAimOperastion_1 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_2 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_3 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_4 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_5 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_6 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_7 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_8 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_9 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_10 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_11 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_12 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_13 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_14 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_15 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_16 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_17 = new System.Windows.Forms.CheckBox();
            this.cbAimOperastion_18 = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.chkShopRestaurant = new System.Windows.Forms.CheckBox();
            this.chkShopSewer = new System.Windows.Forms.CheckBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtShopOther = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtShopHistory = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.numericTextBox1 = new HouseClient.UI.Controls.NumericTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label71 = new System.Windows.Forms.Label();
            this.cbOfficeType = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.cbOfficeLevel = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.cbOfficeIsSplit = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbOfficeFitment = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtOffceSrvFee = new HouseClient.UI.Controls.NumericTextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.txtOfficeSrvCompany = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cbOfficeHave_1 = new System.Windows.Forms.CheckBox();
            this.cbOfficeHave_2 = new System.Windows.Forms.CheckBox();
            this.cbOfficeHave_3 = new System.Windows.Forms.CheckBox();
            this.cbOfficeHave_4 = new System.Windows.Forms.CheckBox();
            this.cbOfficeHave_5 = new System.Windows.Forms.CheckBox();
            this.cbOfficeHave_6 = new System.Windows.Forms.CheckBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label138 = new System.Windows.Forms.Label();
            this.txtTransferP = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.lbFloorType = new System.Windows.Forms.Label();
            this.cbFloorType = new System.Windows.Forms.ComboBox();
            this.lbFloorNum = new System.Windows.Forms.Label();
            this.txtFloorHeight = new System.Windows.Forms.TextBox();
            this.lbGround = new System.Windows.Forms.Label();
            this.cbGroundUseing = new System.Windows.Forms.ComboBox();
            this.cbGroundPov = new System.Windows.Forms.ComboBox();
            this.lbCar = new System.Windows.Forms.Label();
            this.cbCarType = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.btnHousePhoto = new System.Windows.Forms.Button();
            this.spHouseImage = new HouseClient.UI.Controls.ScrollPanel();
            this.pbHouseImage = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnFXTview = new System.Windows.Forms.Button();
            this.spHouseTypImage = new HouseClient.UI.Controls.ScrollPanel();
            this.pbFXT = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnAreaPic = new System.Windows.Forms.Button();
            this.spAraHouseType = new HouseClient.UI.Controls.ScrollPanel();
            this.pbAreaPic = new System.Windows.Forms.PictureBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lbOnlineDraw = new System.Windows.Forms.LinkLabel();
            this.lbOpenPicFolder = new System.Windows.Forms.LinkLabel();
            this.lbSetHousePic = new System.Windows.Forms.LinkLabel();
            this.lbWaterSetting = new System.Windows.Forms.LinkLabel();
            this.btnSetWater = new HouseClient.UI.Controls.ImageButton();
            this.lbTransWater = new System.Windows.Forms.LinkLabel();
            this.lbPicScale = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtCustomerTel = new System.Windows.Forms.TextBox();
            this.picBox_FromPageTelUrl = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.cbHaveKey = new System.Windows.Forms.CheckBox();
            this.cbOtherAgent = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtBuildingNo = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtHouseNo = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtHouseAddress = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.linkLabel_FromPageUrl = new System.Windows.Forms.LinkLabel();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.btnAddHouseDb = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.gbRent = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.rbRentModeAll = new System.Windows.Forms.RadioButton();
            this.rbRentModeSingle = new System.Windows.Forms.RadioButton();
            this.label44 = new System.Windows.Forms.Label();
            this.cbShareType = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cbShareLimit = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtDepositNum = new HouseClient.UI.Controls.NumericTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtPayNum = new HouseClient.UI.Controls.NumericTextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.cbRentSelAll = new System.Windows.Forms.CheckBox();
            this.cbHave1 = new System.Windows.Forms.CheckBox();
            this.cbHave2 = new System.Windows.Forms.CheckBox();
            this.cbHave3 = new System.Windows.Forms.CheckBox();
            this.cbHave4 = new System.Windows.Forms.CheckBox();
            this.cbHave5 = new System.Windows.Forms.CheckBox();
            this.cbHave6 = new System.Windows.Forms.CheckBox();
            this.cbHave7 = new System.Windows.Forms.CheckBox();
            this.cbHave8 = new System.Windows.Forms.CheckBox();
            this.cbHave9 = new System.Windows.Forms.CheckBox();
            this.cbHave10 = new System.Windows.Forms.CheckBox();
            this.cbHave12 = new System.Windows.Forms.CheckBox();
            this.cbHave13 = new System.Windows.Forms.CheckBox();
            this.cbHave14 = new System.Windows.Forms.CheckBox();
            this.cbHave15 = new System.Windows.Forms.CheckBox();
            this.cbHave16 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.cbSellSelectAll = new System.Windows.Forms.CheckBox();
            this.pnlSell = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label78 = new System.Windows.Forms.Label();
            this.txtTs1 = new System.Windows.Forms.TextBox();
            this.txtTs2 = new System.Windows.Forms.TextBox();
            this.txtTs3 = new System.Windows.Forms.TextBox();
            this.txtTs4 = new System.Windows.Forms.TextBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAreaTs1 = new System.Windows.Forms.TextBox();
            this.txtAreaTs2 = new System.Windows.Forms.TextBox();
            this.txtAreaTs3 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbSchoolList = new System.Windows.Forms.ComboBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label109 = new System.Windows.Forms.Label();
            this.cbMiddleSchool = new System.Windows.Forms.ComboBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.label104 = new System.Windows.Forms.Label();
            this.txtYezhuxintai = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtXiaoqupeitao = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.txtFuwujieshao = new System.Windows.Forms.TextBox();
            this.btnUseYezhu = new System.Windows.Forms.Button();
            this.btnSetYezhu = new System.Windows.Forms.Button();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.label110 = new System.Windows.Forms.Label();
            this.btnUploadVideo = new System.Windows.Forms.Button();
            this.btnClearVideo = new System.Windows.Forms.Button();
            this.button_OpenVideo = new System.Windows.Forms.Button();
            this.btnOpenVideoDialog = new System.Windows.Forms.Button();
            this.lbVideoMsg = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.pbHouseQr = new System.Windows.Forms.PictureBox();
            this.btnHouseQr = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage_HouseFollowUp = new System.Windows.Forms.TabPage();
            this.linkSetModel = new System.Windows.Forms.LinkLabel();
            this.lbExpire1 = new System.Windows.Forms.Label();
            this.lbExpire2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtRDQY = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ilHouseImage = new System.Windows.Forms.ImageList(this.components);
            this.ilFXT = new System.Windows.Forms.ImageList(this.components);
            this.ilAreaPic = new System.Windows.Forms.ImageList(this.components);
            this.pnlWaiting.SuspendLayout();
            this.gbSellFee.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlHouseType.SuspendLayout();
            this.pnlManager.SuspendLayout();
            this.pnlFloor.SuspendLayout();
            this.pnlDayPrice.SuspendLayout();
            this.gbFee.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel17.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.gbRent.SuspendLayout();
            this.pnlSell.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHouseImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAreaPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_FromPageTelUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHouseQr)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWaiting
            // 
            this.pnlWaiting.BackColor = System.Drawing.Color.White;
            this.pnlWaiting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWaiting.Controls.Add(this.pbWaiting);
            this.pnlWaiting.Controls.Add(this.label89);
            this.pnlWaiting.Location = new System.Drawing.Point(350, 300);
            this.pnlWaiting.Name = "pnlWaiting";
            this.pnlWaiting.Size = new System.Drawing.Size(300, 90);
            this.pnlWaiting.TabIndex = 0;
            this.pnlWaiting.Visible = false;
            // 
            // pbWaiting
            // 
            this.pbWaiting.Location = new System.Drawing.Point(20, 28);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(32, 32);
            this.pbWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbWaiting.TabIndex = 0;
            this.pbWaiting.TabStop = false;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(65, 33);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(220, 21);
            this.label89.TabIndex = 1;
            this.label89.Text = "正在处理，请稍候……";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbSellFee
            // 
            this.gbSellFee.Controls.Add(this.btnHideSellFee);
            this.gbSellFee.Controls.Add(this.label81);
            this.gbSellFee.Controls.Add(this.txtBargainRate1);
            this.gbSellFee.Controls.Add(this.label82);
            this.gbSellFee.Controls.Add(this.label83);
            this.gbSellFee.Controls.Add(this.txtBargainRate2);
            this.gbSellFee.Controls.Add(this.label84);
            this.gbSellFee.Controls.Add(this.lbSellCess);
            this.gbSellFee.Controls.Add(this.txtSellCess);
            this.gbSellFee.Controls.Add(this.txtSellCessUnit);
            this.gbSellFee.Controls.Add(this.label85);
            this.gbSellFee.Controls.Add(this.cbIsFull);
            this.gbSellFee.Controls.Add(this.txtUserCess);
            this.gbSellFee.Controls.Add(this.label86);
            this.gbSellFee.Controls.Add(this.lbDifPrice);
            this.gbSellFee.Controls.Add(this.txtDifPrice);
            this.gbSellFee.Controls.Add(this.label87);
            this.gbSellFee.Controls.Add(this.cbIsPrivate);
            this.gbSellFee.Controls.Add(this.lbLandCess);
            this.gbSellFee.Controls.Add(this.txtLandCess);
            this.gbSellFee.Controls.Add(this.txtLandCessUnit);
            this.gbSellFee.Controls.Add(this.label88);
            this.gbSellFee.Controls.Add(this.txtFeeInfo);
            this.gbSellFee.Location = new System.Drawing.Point(5, 318);
            this.gbSellFee.Name = "gbSellFee";
            this.gbSellFee.Size = new System.Drawing.Size(490, 250);
            this.gbSellFee.TabIndex = 1;
            this.gbSellFee.TabStop = false;
            this.gbSellFee.Text = "税费计算";
            this.gbSellFee.Visible = false;
            // 
            // btnHideSellFee
            // 
            this.btnHideSellFee.Location = new System.Drawing.Point(458, 12);
            this.btnHideSellFee.Name = "btnHideSellFee";
            this.btnHideSellFee.Size = new System.Drawing.Size(24, 24);
            this.btnHideSellFee.TabIndex = 0;
            this.btnHideSellFee.UseVisualStyleBackColor = true;
            this.btnHideSellFee.Click += new System.EventHandler(this.btnHideSellFee_Click);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(6, 20);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(85, 21);
            this.label81.TabIndex = 1;
            this.label81.Text = "契税(首套)：";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBargainRate1
            // 
            this.txtBargainRate1.Location = new System.Drawing.Point(93, 20);
            this.txtBargainRate1.Name = "txtBargainRate1";
            this.txtBargainRate1.Size = new System.Drawing.Size(45, 21);
            this.txtBargainRate1.TabIndex = 2;
            this.txtBargainRate1.Text = "1";
            this.txtBargainRate1.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(140, 20);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(20, 21);
            this.label82.TabIndex = 3;
            this.label82.Text = "%";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(165, 20);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(45, 21);
            this.label83.TabIndex = 4;
            this.label83.Text = "二套：";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBargainRate2
            // 
            this.txtBargainRate2.Location = new System.Drawing.Point(212, 20);
            this.txtBargainRate2.Name = "txtBargainRate2";
            this.txtBargainRate2.Size = new System.Drawing.Size(45, 21);
            this.txtBargainRate2.TabIndex = 5;
            this.txtBargainRate2.Text = "3";
            this.txtBargainRate2.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(259, 20);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(20, 21);
            this.label84.TabIndex = 6;
            this.label84.Text = "%";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSellCess
            // 
            this.lbSellCess.Location = new System.Drawing.Point(6, 48);
            this.lbSellCess.Name = "lbSellCess";
            this.lbSellCess.Size = new System.Drawing.Size(85, 21);
            this.lbSellCess.TabIndex = 7;
            this.lbSellCess.Text = "营业税：";
            this.lbSellCess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbSellCess.Visible = false;
            // 
            // txtSellCess
            // 
            this.txtSellCess.Location = new System.Drawing.Point(93, 48);
            this.txtSellCess.Name = "txtSellCess";
            this.txtSellCess.Size = new System.Drawing.Size(45, 21);
            this.txtSellCess.TabIndex = 8;
            this.txtSellCess.Text = "5.6";
            this.txtSellCess.Visible = false;
            this.txtSellCess.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // txtSellCessUnit
            // 
            this.txtSellCessUnit.Location = new System.Drawing.Point(140, 48);
            this.txtSellCessUnit.Name = "txtSellCessUnit";
            this.txtSellCessUnit.Size = new System.Drawing.Size(20, 21);
            this.txtSellCessUnit.TabIndex = 9;
            this.txtSellCessUnit.Text = "%";
            this.txtSellCessUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSellCessUnit.Visible = false;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(6, 76);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(85, 21);
            this.label85.TabIndex = 10;
            this.label85.Text = "个税：";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbIsFull
            // 
            this.cbIsFull.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIsFull.FormattingEnabled = true;
            this.cbIsFull.Items.AddRange(new object[] {
            "全额",
            "差额"});
            this.cbIsFull.Location = new System.Drawing.Point(93, 76);
            this.cbIsFull.Name = "cbIsFull";
            this.cbIsFull.Size = new System.Drawing.Size(65, 20);
            this.cbIsFull.TabIndex = 11;
            this.cbIsFull.SelectedIndexChanged += new System.EventHandler(this.cbIsPrivate_SelectedIndexChanged);
            // 
            // txtUserCess
            // 
            this.txtUserCess.Location = new System.Drawing.Point(163, 76);
            this.txtUserCess.Name = "txtUserCess";
            this.txtUserCess.Size = new System.Drawing.Size(45, 21);
            this.txtUserCess.TabIndex = 12;
            this.txtUserCess.Text = "1";
            this.txtUserCess.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(210, 76);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(20, 21);
            this.label86.TabIndex = 13;
            this.label86.Text = "%";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDifPrice
            // 
            this.lbDifPrice.Location = new System.Drawing.Point(235, 76);
            this.lbDifPrice.Name = "lbDifPrice";
            this.lbDifPrice.Size = new System.Drawing.Size(80, 21);
            this.lbDifPrice.TabIndex = 14;
            this.lbDifPrice.Text = "差价(万元)：";
            this.lbDifPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbDifPrice.Visible = false;
            // 
            // txtDifPrice
            // 
            this.txtDifPrice.Location = new System.Drawing.Point(317, 76);
            this.txtDifPrice.Name = "txtDifPrice";
            this.txtDifPrice.Size = new System.Drawing.Size(60, 21);
            this.txtDifPrice.TabIndex = 15;
            this.txtDifPrice.Visible = false;
            this.txtDifPrice.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(6, 104);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(85, 21);
            this.label87.TabIndex = 16;
            this.label87.Text = "产权性质：";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbIsPrivate
            // 
            this.cbIsPrivate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIsPrivate.FormattingEnabled = true;
            this.cbIsPrivate.Items.AddRange(new object[] {
            "商品房",
            "已购公房"});
            this.cbIsPrivate.Location = new System.Drawing.Point(93, 104);
            this.cbIsPrivate.Name = "cbIsPrivate";
            this.cbIsPrivate.Size = new System.Drawing.Size(80, 20);
            this.cbIsPrivate.TabIndex = 17;
            this.cbIsPrivate.SelectedIndexChanged += new System.EventHandler(this.cbIsPrivate_SelectedIndexChanged);
            // 
            // lbLandCess
            // 
            this.lbLandCess.Location = new System.Drawing.Point(180, 104);
            this.lbLandCess.Name = "lbLandCess";
            this.lbLandCess.Size = new System.Drawing.Size(80, 21);
            this.lbLandCess.TabIndex = 18;
            this.lbLandCess.Text = "土地出让金：";
            this.lbLandCess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbLandCess.Visible = false;
            // 
            // txtLandCess
            // 
            this.txtLandCess.Location = new System.Drawing.Point(262, 104);
            this.txtLandCess.Name = "txtLandCess";
            this.txtLandCess.Size = new System.Drawing.Size(45, 21);
            this.txtLandCess.TabIndex = 19;
            this.txtLandCess.Text = "1";
            this.txtLandCess.Visible = false;
            this.txtLandCess.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // txtLandCessUnit
            // 
            this.txtLandCessUnit.Location = new System.Drawing.Point(309, 104);
            this.txtLandCessUnit.Name = "txtLandCessUnit";
            this.txtLandCessUnit.Size = new System.Drawing.Size(20, 21);
            this.txtLandCessUnit.TabIndex = 20;
            this.txtLandCessUnit.Text = "%";
            this.txtLandCessUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLandCessUnit.Visible = false;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(6, 132);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(85, 21);
            this.label88.TabIndex = 21;
            this.label88.Text = "税费明细：";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFeeInfo
            // 
            this.txtFeeInfo.Location = new System.Drawing.Point(93, 132);
            this.txtFeeInfo.Multiline = true;
            this.txtFeeInfo.Name = "txtFeeInfo";
            this.txtFeeInfo.ReadOnly = true;
            this.txtFeeInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFeeInfo.Size = new System.Drawing.Size(385, 108);
            this.txtFeeInfo.TabIndex = 22;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.htmlEditor1);
            this.groupBox1.Controls.Add(this.textEditor);
            this.groupBox1.Controls.Add(this.btnHader);
            this.groupBox1.Controls.Add(this.btnBottom);
            this.groupBox1.Controls.Add(this.But_ContentHelper);
            this.groupBox1.Location = new System.Drawing.Point(505, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 252);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "房源描述";
            // 
            // htmlEditor1
            // 
            this.htmlEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.htmlEditor1.Location = new System.Drawing.Point(8, 20);
            this.htmlEditor1.Name = "htmlEditor1";
            this.htmlEditor1.Size = new System.Drawing.Size(452, 222);
            this.htmlEditor1.TabIndex = 0;
            // 
            // textEditor
            // 
            this.textEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.textEditor.Location = new System.Drawing.Point(8, 20);
            this.textEditor.Multiline = true;
            this.textEditor.Name = "textEditor";
            this.textEditor.Size = new System.Drawing.Size(452, 222);
            this.textEditor.TabIndex = 1;
            // 
            // btnHader
            // 
            this.btnHader.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnHader.Location = new System.Drawing.Point(461, 20);
            this.btnHader.Name = "btnHader";
            this.btnHader.Size = new System.Drawing.Size(25, 25);
            this.btnHader.TabIndex = 2;
            this.btnHader.UseVisualStyleBackColor = true;
            this.btnHader.Click += new System.EventHandler(this.btnHader_Click);
            // 
            // btnBottom
            // 
            this.btnBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnBottom.Location = new System.Drawing.Point(461, 50);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new System.Drawing.Size(25, 25);
            this.btnBottom.TabIndex = 3;
            this.btnBottom.UseVisualStyleBackColor = true;
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // But_ContentHelper
            // 
            this.But_ContentHelper.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.But_ContentHelper.Location = new System.Drawing.Point(461, 80);
            this.But_ContentHelper.Name = "But_ContentHelper";
            this.But_ContentHelper.Size = new System.Drawing.Size(25, 25);
            this.But_ContentHelper.TabIndex = 4;
            this.But_ContentHelper.UseVisualStyleBackColor = true;
            this.But_ContentHelper.Click += new System.EventHandler(this.But_ContentHelper_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label46);
            this.panel2.Controls.Add(this.rbDataTypeSell);
            this.panel2.Controls.Add(this.rbDataTypeRent);
            this.panel2.Location = new System.Drawing.Point(5, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 23);
            this.panel2.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(0, 1);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(45, 21);
            this.label46.TabIndex = 0;
            this.label46.Text = "交易：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbDataTypeSell
            // 
            this.rbDataTypeSell.AutoSize = true;
            this.rbDataTypeSell.Checked = true;
            this.rbDataTypeSell.Location = new System.Drawing.Point(50, 1);
            this.rbDataTypeSell.Name = "rbDataTypeSell";
            this.rbDataTypeSell.Size = new System.Drawing.Size(46, 21);
            this.rbDataTypeSell.TabIndex = 1;
            this.rbDataTypeSell.TabStop = true;
            this.rbDataTypeSell.Text = "出售";
            this.rbDataTypeSell.UseVisualStyleBackColor = true;
            this.rbDataTypeSell.CheckedChanged += new System.EventHandler(this.rbDataTypeSell_CheckedChanged);
            // 
            // rbDataTypeRent
            // 
            this.rbDataTypeRent.AutoSize = true;
            this.rbDataTypeRent.Location = new System.Drawing.Point(110, 1);
            this.rbDataTypeRent.Name = "rbDataTypeRent";
            this.rbDataTypeRent.Size = new System.Drawing.Size(46, 21);
            this.rbDataTypeRent.TabIndex = 2;
            this.rbDataTypeRent.Text = "出租";
            this.rbDataTypeRent.UseVisualStyleBackColor = true;
            this.rbDataTypeRent.CheckedChanged += new System.EventHandler(this.rbDataTypeRent_CheckedChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(190, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 21);
            this.label20.TabIndex = 4;
            this.label20.Text = "物业类型：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbHouseType
            // 
            this.cbHouseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHouseType.FormattingEnabled = true;
            this.cbHouseType.Items.AddRange(new object[] {
            "住宅",
            "别墅",
            "商铺",
            "写字楼",
            "厂房",
            "仓库",
            "土地",
            "车位",
            "其他"});
            this.cbHouseType.Location = new System.Drawing.Point(254, 6);
            this.cbHouseType.Name = "cbHouseType";
            this.cbHouseType.Size = new System.Drawing.Size(88, 20);
            this.cbHouseType.TabIndex = 5;
            this.cbHouseType.SelectedIndexChanged += new System.EventHandler(this.cbHouseType_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(345, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(63, 21);
            this.label35.TabIndex = 6;
            this.label35.Text = "自编号：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserDefine
            // 
            this.txtUserDefine.Location = new System.Drawing.Point(410, 6);
            this.txtUserDefine.Name = "txtUserDefine";
            this.txtUserDefine.Size = new System.Drawing.Size(85, 21);
            this.txtUserDefine.TabIndex = 7;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(505, 6);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(45, 21);
            this.label50.TabIndex = 8;
            this.label50.Text = "标题：";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProName
            // 
            this.txtProName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtProName.Location = new System.Drawing.Point(552, 6);
            this.txtProName.Name = "txtProName";
            this.txtProName.Size = new System.Drawing.Size(408, 21);
            this.txtProName.TabIndex = 9;
            // 
            // But_TitleHelper
            // 
            this.But_TitleHelper.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.But_TitleHelper.Location = new System.Drawing.Point(964, 4);
            this.But_TitleHelper.Name = "But_TitleHelper";
            this.But_TitleHelper.Size = new System.Drawing.Size(26, 25);
            this.But_TitleHelper.TabIndex = 10;
            this.But_TitleHelper.UseVisualStyleBackColor = true;
            this.But_TitleHelper.Click += new System.EventHandler(this.But_TitleHelper_Click);
            // 
            // btnTemplate
            // 
            this.btnTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnTemplate.Location = new System.Drawing.Point(650, 34);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(80, 25);
            this.btnTemplate.TabIndex = 11;
            this.btnTemplate.Text = "内容模板";
            this.btnTemplate.UseVisualStyleBackColor = true;
            // 
            // btnEditMode
            // 
            this.btnEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnEditMode.Location = new System.Drawing.Point(735, 34);
            this.btnEditMode.Name = "btnEditMode";
            this.btnEditMode.Size = new System.Drawing.Size(90, 25);
            this.btnEditMode.TabIndex = 12;
            this.btnEditMode.Text = "纯文本模式";
            this.btnEditMode.UseVisualStyleBackColor = true;
            this.btnEditMode.Click += new System.EventHandler(this.btnEditMode_Click);
            // 
            // btnFullSureen
            // 
            this.btnFullSureen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnFullSureen.Location = new System.Drawing.Point(830, 34);
            this.btnFullSureen.Name = "btnFullSureen";
            this.btnFullSureen.Size = new System.Drawing.Size(80, 25);
            this.btnFullSureen.TabIndex = 13;
            this.btnFullSureen.Text = "全屏编辑";
            this.btnFullSureen.UseVisualStyleBackColor = true;
            this.btnFullSureen.Click += new System.EventHandler(this.btnFullSureen_Click);
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button3.Location = new System.Drawing.Point(915, 34);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 25);
            this.button3.TabIndex = 14;
            this.button3.Text = "保存";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 21);
            this.label4.TabIndex = 15;
            this.label4.Text = "行政区域：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWymc
            // 
            this.txtWymc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txtWymc.FormattingEnabled = true;
            this.txtWymc.Location = new System.Drawing.Point(82, 35);
            this.txtWymc.Name = "txtWymc";
            this.txtWymc.Size = new System.Drawing.Size(105, 20);
            this.txtWymc.TabIndex = 16;
            this.txtWymc.SelectedIndexChanged += new System.EventHandler(this.txtWymc_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(190, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 21);
            this.label5.TabIndex = 17;
            this.label5.Text = "地段：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCommonName
            // 
            this.txtCommonName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txtCommonName.FormattingEnabled = true;
            this.txtCommonName.Location = new System.Drawing.Point(254, 35);
            this.txtCommonName.Name = "txtCommonName";
            this.txtCommonName.Size = new System.Drawing.Size(88, 20);
            this.txtCommonName.TabIndex = 18;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(345, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(63, 21);
            this.label29.TabIndex = 19;
            this.label29.Text = "房源编码：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHouseCode
            // 
            this.txtHouseCode.Location = new System.Drawing.Point(410, 35);
            this.txtHouseCode.Name = "txtHouseCode";
            this.txtHouseCode.Size = new System.Drawing.Size(85, 21);
            this.txtHouseCode.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 21);
            this.label1.TabIndex = 21;
            this.label1.Text = "小区名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcommName
            // 
            this.txtcommName.Location = new System.Drawing.Point(82, 64);
            this.txtcommName.Name = "txtcommName";
            this.txtcommName.Size = new System.Drawing.Size(110, 21);
            this.txtcommName.TabIndex = 22;
            this.txtcommName.TextChanged += new System.EventHandler(this.txtcommName_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(220, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 21);
            this.label9.TabIndex = 23;
            this.label9.Text = "地址：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(262, 64);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(233, 21);
            this.txtAddress.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 21);
            this.label7.TabIndex = 25;
            this.label7.Text = "售价：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtprice
            // 
            this.txtprice.Location = new System.Drawing.Point(82, 93);
            this.txtprice.Name = "txtprice";
            this.txtprice.Size = new System.Drawing.Size(60, 21);
            this.txtprice.TabIndex = 26;
            this.txtprice.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // cbRentUnit
            // 
            this.cbRentUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRentUnit.FormattingEnabled = true;
            this.cbRentUnit.Items.AddRange(new object[] {
            "元/月",
            "元/平米·天",
            "元/平米·月"});
            this.cbRentUnit.Location = new System.Drawing.Point(145, 93);
            this.cbRentUnit.Name = "cbRentUnit";
            this.cbRentUnit.Size = new System.Drawing.Size(100, 20);
            this.cbRentUnit.TabIndex = 27;
            this.cbRentUnit.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(145, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 21);
            this.label12.TabIndex = 28;
            this.label12.Text = "万";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(190, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 21);
            this.label2.TabIndex = 29;
            this.label2.Text = "产证面积：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbuildArea
            // 
            this.txtbuildArea.Location = new System.Drawing.Point(254, 93);
            this.txtbuildArea.Name = "txtbuildArea";
            this.txtbuildArea.Size = new System.Drawing.Size(88, 21);
            this.txtbuildArea.TabIndex = 30;
            this.txtbuildArea.TextChanged += new System.EventHandler(this.txtbuildArea_TextChanged);
            this.txtbuildArea.TextChanged += new System.EventHandler(this.txtprice_TextChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(345, 93);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(63, 21);
            this.label34.TabIndex = 31;
            this.label34.Text = "实际面积：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUseArea
            // 
            this.txtUseArea.Location = new System.Drawing.Point(410, 93);
            this.txtUseArea.Name = "txtUseArea";
            this.txtUseArea.Size = new System.Drawing.Size(85, 21);
            this.txtUseArea.TabIndex = 32;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(5, 122);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(75, 21);
            this.label33.TabIndex = 33;
            this.label33.Text = "房龄：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHouseAge
            // 
            this.txtHouseAge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txtHouseAge.FormattingEnabled = true;
            this.txtHouseAge.Location = new System.Drawing.Point(82, 122);
            this.txtHouseAge.Name = "txtHouseAge";
            this.txtHouseAge.Size = new System.Drawing.Size(60, 20);
            this.txtHouseAge.TabIndex = 34;
            // 
            // cbNewHouse
            // 
            this.cbNewHouse.AutoSize = true;
            this.cbNewHouse.Location = new System.Drawing.Point(145, 122);
            this.cbNewHouse.Name = "cbNewHouse";
            this.cbNewHouse.Size = new System.Drawing.Size(45, 21);
            this.cbNewHouse.TabIndex = 35;
            this.cbNewHouse.Text = "新房";
            this.cbNewHouse.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(190, 122);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 21);
            this.label15.TabIndex = 36;
            this.label15.Text = "朝向：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboHouseOri
            // 
            this.cboHouseOri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboHouseOri.FormattingEnabled = true;
            this.cboHouseOri.Items.AddRange(new object[] {
            "东",
            "南",
            "西",
            "北",
            "东西",
            "南北",
            "东南",
            "东北",
            "西南"});
            this.cboHouseOri.Location = new System.Drawing.Point(254, 122);
            this.cboHouseOri.Name = "cboHouseOri";
            this.cboHouseOri.Size = new System.Drawing.Size(88, 20);
            this.cboHouseOri.TabIndex = 37;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(345, 122);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 21);
            this.label25.TabIndex = 38;
            this.label25.Text = "装修：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbofitmentType
            // 
            this.cbofitmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbofitmentType.FormattingEnabled = true;
            this.cbofitmentType.Items.AddRange(new object[] {
            "毛坯",
            "普通装修",
            "中装",
            "精装修",
            "豪华装修",
            "其它"});
            this.cbofitmentType.Location = new System.Drawing.Point(410, 122);
            this.cbofitmentType.Name = "cbofitmentType";
            this.cbofitmentType.Size = new System.Drawing.Size(85, 20);
            this.cbofitmentType.TabIndex = 39;
            // 
            // pnlHouseType
            // 
            this.pnlHouseType.Controls.Add(this.label3);
            this.pnlHouseType.Controls.Add(this.txtroomNum);
            this.pnlHouseType.Controls.Add(this.label8);
            this.pnlHouseType.Controls.Add(this.txthallNum);
            this.pnlHouseType.Controls.Add(this.label19);
            this.pnlHouseType.Controls.Add(this.txttoiletNum);
            this.pnlHouseType.Controls.Add(this.label14);
            this.pnlHouseType.Controls.Add(this.txtCookroomNum);
            this.pnlHouseType.Controls.Add(this.label49);
            this.pnlHouseType.Controls.Add(this.txtBalconyNum);
            this.pnlHouseType.Controls.Add(this.label40);
            this.pnlHouseType.Location = new System.Drawing.Point(5, 151);
            this.pnlHouseType.Name = "pnlHouseType";
            this.pnlHouseType.Size = new System.Drawing.Size(330, 23);
            this.pnlHouseType.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "户型：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtroomNum
            // 
            this.txtroomNum.Location = new System.Drawing.Point(77, 1);
            this.txtroomNum.Name = "txtroomNum";
            this.txtroomNum.Size = new System.Drawing.Size(28, 21);
            this.txtroomNum.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(106, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 21);
            this.label8.TabIndex = 2;
            this.label8.Text = "室";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txthallNum
            // 
            this.txthallNum.Location = new System.Drawing.Point(123, 1);
            this.txthallNum.Name = "txthallNum";
            this.txthallNum.Size = new System.Drawing.Size(28, 21);
            this.txthallNum.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(152, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 21);
            this.label19.TabIndex = 4;
            this.label19.Text = "厅";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txttoiletNum
            // 
            this.txttoiletNum.Location = new System.Drawing.Point(169, 1);
            this.txttoiletNum.Name = "txttoiletNum";
            this.txttoiletNum.Size = new System.Drawing.Size(28, 21);
            this.txttoiletNum.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(198, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 21);
            this.label14.TabIndex = 6;
            this.label14.Text = "卫";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCookroomNum
            // 
            this.txtCookroomNum.Location = new System.Drawing.Point(215, 1);
            this.txtCookroomNum.Name = "txtCookroomNum";
            this.txtCookroomNum.Size = new System.Drawing.Size(28, 21);
            this.txtCookroomNum.TabIndex = 7;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(244, 1);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(16, 21);
            this.label49.TabIndex = 8;
            this.label49.Text = "厨";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBalconyNum
            // 
            this.txtBalconyNum.Location = new System.Drawing.Point(261, 1);
            this.txtBalconyNum.Name = "txtBalconyNum";
            this.txtBalconyNum.Size = new System.Drawing.Size(28, 21);
            this.txtBalconyNum.TabIndex = 9;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(290, 1);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 21);
            this.label40.TabIndex = 10;
            this.label40.Text = "阳台";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlManager
            // 
            this.pnlManager.Controls.Add(this.label118);
            this.pnlManager.Controls.Add(this.txtManagerFee1);
            this.pnlManager.Controls.Add(this.label119);
            this.pnlManager.Controls.Add(this.label120);
            this.pnlManager.Controls.Add(this.txtManagerName1);
            this.pnlManager.Location = new System.Drawing.Point(5, 151);
            this.pnlManager.Name = "pnlManager";
            this.pnlManager.Size = new System.Drawing.Size(330, 23);
            this.pnlManager.TabIndex = 41;
            this.pnlManager.Visible = false;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(0, 1);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(75, 21);
            this.label118.TabIndex = 0;
            this.label118.Text = "物业费：";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtManagerFee1
            // 
            this.txtManagerFee1.Location = new System.Drawing.Point(77, 1);
            this.txtManagerFee1.Name = "txtManagerFee1";
            this.txtManagerFee1.Size = new System.Drawing.Size(40, 21);
            this.txtManagerFee1.TabIndex = 1;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(119, 1);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(70, 21);
            this.label119.TabIndex = 2;
            this.label119.Text = "元/平米·月";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(190, 1);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(62, 21);
            this.label120.TabIndex = 3;
            this.label120.Text = "物业公司：";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtManagerName1
            // 
            this.txtManagerName1.Location = new System.Drawing.Point(254, 1);
            this.txtManagerName1.Name = "txtManagerName1";
            this.txtManagerName1.Size = new System.Drawing.Size(74, 21);
            this.txtManagerName1.TabIndex = 4;
            // 
            // pnlFloor
            // 
            this.pnlFloor.Controls.Add(this.label10);
            this.pnlFloor.Controls.Add(this.txtProFloor);
            this.pnlFloor.Controls.Add(this.label38);
            this.pnlFloor.Controls.Add(this.txtFloorNum);
            this.pnlFloor.Controls.Add(this.label37);
            this.pnlFloor.Location = new System.Drawing.Point(335, 151);
            this.pnlFloor.Name = "pnlFloor";
            this.pnlFloor.Size = new System.Drawing.Size(160, 23);
            this.pnlFloor.TabIndex = 42;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(0, 1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 21);
            this.label10.TabIndex = 0;
            this.label10.Text = "楼层：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProFloor
            // 
            this.txtProFloor.Location = new System.Drawing.Point(75, 1);
            this.txtProFloor.Name = "txtProFloor";
            this.txtProFloor.Size = new System.Drawing.Size(26, 21);
            this.txtProFloor.TabIndex = 1;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(102, 1);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(12, 21);
            this.label38.TabIndex = 2;
            this.label38.Text = "/";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFloorNum
            // 
            this.txtFloorNum.Location = new System.Drawing.Point(114, 1);
            this.txtFloorNum.Name = "txtFloorNum";
            this.txtFloorNum.Size = new System.Drawing.Size(26, 21);
            this.txtFloorNum.TabIndex = 3;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(141, 1);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(18, 21);
            this.label37.TabIndex = 4;
            this.label37.Text = "层";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(5, 180);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(75, 21);
            this.label80.TabIndex = 43;
            this.label80.Text = "房屋类型：";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBuildType
            // 
            this.cbBuildType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbBuildType.FormattingEnabled = true;
            this.cbBuildType.Items.AddRange(new object[] {
            "普通住宅",
            "公寓",
            "商住楼",
            "平房",
            "四合院",
            "酒店式公寓",
            "其他"});
            this.cbBuildType.Location = new System.Drawing.Point(82, 180);
            this.cbBuildType.Name = "cbBuildType";
            this.cbBuildType.Size = new System.Drawing.Size(105, 20);
            this.cbBuildType.TabIndex = 44;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(190, 180);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 21);
            this.label18.TabIndex = 45;
            this.label18.Text = "产权：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPrivilege
            // 
            this.cboPrivilege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboPrivilege.FormattingEnabled = true;
            this.cboPrivilege.Items.AddRange(new object[] {
            "个人产权",
            "单位产权",
            "共有产权",
            "使用权",
            "其他"});
            this.cboPrivilege.Location = new System.Drawing.Point(254, 180);
            this.cboPrivilege.Name = "cboPrivilege";
            this.cboPrivilege.Size = new System.Drawing.Size(88, 20);
            this.cboPrivilege.TabIndex = 46;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(345, 180);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 21);
            this.label21.TabIndex = 47;
            this.label21.Text = "交易性质：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboJyxz
            // 
            this.cboJyxz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboJyxz.FormattingEnabled = true;
            this.cboJyxz.Items.AddRange(new object[] {
            "商品房",
            "已购公房",
            "经济适用房",
            "限价房",
            "其他"});
            this.cboJyxz.Location = new System.Drawing.Point(410, 180);
            this.cboJyxz.Name = "cboJyxz";
            this.cboJyxz.Size = new System.Drawing.Size(85, 20);
            this.cboJyxz.TabIndex = 48;
            // 
            // cbResidence
            // 
            this.cbResidence.AutoSize = true;
            this.cbResidence.Location = new System.Drawing.Point(82, 209);
            this.cbResidence.Name = "cbResidence";
            this.cbResidence.Size = new System.Drawing.Size(50, 21);
            this.cbResidence.TabIndex = 49;
            this.cbResidence.Text = "住宅";
            this.cbResidence.UseVisualStyleBackColor = true;
            // 
            // cbIsDipost
            // 
            this.cbIsDipost.AutoSize = true;
            this.cbIsDipost.Location = new System.Drawing.Point(140, 209);
            this.cbIsDipost.Name = "cbIsDipost";
            this.cbIsDipost.Size = new System.Drawing.Size(80, 21);
            this.cbIsDipost.TabIndex = 50;
            this.cbIsDipost.Text = "已收定金";
            this.cbIsDipost.UseVisualStyleBackColor = true;
            // 
            // cbNotAgentFee
            // 
            this.cbNotAgentFee.AutoSize = true;
            this.cbNotAgentFee.Location = new System.Drawing.Point(225, 209);
            this.cbNotAgentFee.Name = "cbNotAgentFee";
            this.cbNotAgentFee.Size = new System.Drawing.Size(80, 21);
            this.cbNotAgentFee.TabIndex = 51;
            this.cbNotAgentFee.Text = "免中介费";
            this.cbNotAgentFee.UseVisualStyleBackColor = true;
            // 
            // cbYangHouse
            // 
            this.cbYangHouse.AutoSize = true;
            this.cbYangHouse.Location = new System.Drawing.Point(310, 209);
            this.cbYangHouse.Name = "cbYangHouse";
            this.cbYangHouse.Size = new System.Drawing.Size(50, 21);
            this.cbYangHouse.TabIndex = 52;
            this.cbYangHouse.Text = "洋房";
            this.cbYangHouse.UseVisualStyleBackColor = true;
            // 
            // pnlDayPrice
            // 
            this.pnlDayPrice.Controls.Add(this.label99);
            this.pnlDayPrice.Controls.Add(this.txtDayPrice);
            this.pnlDayPrice.Controls.Add(this.label100);
            this.pnlDayPrice.Location = new System.Drawing.Point(345, 209);
            this.pnlDayPrice.Name = "pnlDayPrice";
            this.pnlDayPrice.Size = new System.Drawing.Size(150, 23);
            this.pnlDayPrice.TabIndex = 53;
            this.pnlDayPrice.Visible = false;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(0, 1);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(50, 21);
            this.label99.TabIndex = 0;
            this.label99.Text = "日租金：";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDayPrice
            // 
            this.txtDayPrice.Location = new System.Drawing.Point(52, 1);
            this.txtDayPrice.Name = "txtDayPrice";
            this.txtDayPrice.Size = new System.Drawing.Size(45, 21);
            this.txtDayPrice.TabIndex = 1;
            this.txtDayPrice.TextChanged += new System.EventHandler(this.txtDayPrice_TextChanged);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(99, 1);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(50, 21);
            this.label100.TabIndex = 2;
            this.label100.Text = "元/平·天";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbFee
            // 
            this.gbFee.Controls.Add(this.label113);
            this.gbFee.Controls.Add(this.txtCommission);
            this.gbFee.Controls.Add(this.label114);
            this.gbFee.Controls.Add(this.label90);
            this.gbFee.Controls.Add(this.cboPrivilegeYear);
            this.gbFee.Controls.Add(this.label112);
            this.gbFee.Controls.Add(this.cbIsOnlyHouse);
            this.gbFee.Controls.Add(this.label59);
            this.gbFee.Controls.Add(this.cbYearTwo);
            this.gbFee.Controls.Add(this.cbYearFive);
            this.gbFee.Controls.Add(this.label136);
            this.gbFee.Controls.Add(this.txtTaxInfo);
            this.gbFee.Controls.Add(this.llFeeCount);
            this.gbFee.Location = new System.Drawing.Point(5, 236);
            this.gbFee.Name = "gbFee";
            this.gbFee.Size = new System.Drawing.Size(490, 74);
            this.gbFee.TabIndex = 54;
            this.gbFee.TabStop = false;
            this.gbFee.Text = "出售信息";
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(6, 18);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(40, 21);
            this.label113.TabIndex = 0;
            this.label113.Text = "佣金：";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCommission
            // 
            this.txtCommission.Location = new System.Drawing.Point(48, 18);
            this.txtCommission.Name = "txtCommission";
            this.txtCommission.Size = new System.Drawing.Size(40, 21);
            this.txtCommission.TabIndex = 1;
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(90, 18);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(16, 21);
            this.label114.TabIndex = 2;
            this.label114.Text = "%";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(108, 18);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(65, 21);
            this.label90.TabIndex = 3;
            this.label90.Text = "产权年限：";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPrivilegeYear
            // 
            this.cboPrivilegeYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrivilegeYear.FormattingEnabled = true;
            this.cboPrivilegeYear.Items.AddRange(new object[] {
            "70年",
            "50年",
            "40年"});
            this.cboPrivilegeYear.Location = new System.Drawing.Point(175, 18);
            this.cboPrivilegeYear.Name = "cboPrivilegeYear";
            this.cboPrivilegeYear.Size = new System.Drawing.Size(60, 20);
            this.cboPrivilegeYear.TabIndex = 4;
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(240, 18);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(65, 21);
            this.label112.TabIndex = 5;
            this.label112.Text = "唯一住房：";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbIsOnlyHouse
            // 
            this.cbIsOnlyHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIsOnlyHouse.FormattingEnabled = true;
            this.cbIsOnlyHouse.Items.AddRange(new object[] {
            "否",
            "是"});
            this.cbIsOnlyHouse.Location = new System.Drawing.Point(307, 18);
            this.cbIsOnlyHouse.Name = "cbIsOnlyHouse";
            this.cbIsOnlyHouse.Size = new System.Drawing.Size(55, 20);
            this.cbIsOnlyHouse.TabIndex = 6;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(6, 45);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(40, 21);
            this.label59.TabIndex = 7;
            this.label59.Text = "年限：";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbYearTwo
            // 
            this.cbYearTwo.AutoSize = true;
            this.cbYearTwo.Location = new System.Drawing.Point(50, 45);
            this.cbYearTwo.Name = "cbYearTwo";
            this.cbYearTwo.Size = new System.Drawing.Size(50, 21);
            this.cbYearTwo.TabIndex = 8;
            this.cbYearTwo.Text = "满二";
            this.cbYearTwo.UseVisualStyleBackColor = true;
            // 
            // cbYearFive
            // 
            this.cbYearFive.AutoSize = true;
            this.cbYearFive.Location = new System.Drawing.Point(102, 45);
            this.cbYearFive.Name = "cbYearFive";
            this.cbYearFive.Size = new System.Drawing.Size(50, 21);
            this.cbYearFive.TabIndex = 9;
            this.cbYearFive.Text = "满五";
            this.cbYearFive.UseVisualStyleBackColor = true;
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(155, 45);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(40, 21);
            this.label136.TabIndex = 10;
            this.label136.Text = "税费：";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTaxInfo
            // 
            this.txtTaxInfo.Location = new System.Drawing.Point(197, 45);
            this.txtTaxInfo.Name = "txtTaxInfo";
            this.txtTaxInfo.Size = new System.Drawing.Size(165, 21);
            this.txtTaxInfo.TabIndex = 11;
            // 
            // llFeeCount
            // 
            this.llFeeCount.AutoSize = true;
            this.llFeeCount.Location = new System.Drawing.Point(370, 48);
            this.llFeeCount.Name = "llFeeCount";
            this.llFeeCount.Size = new System.Drawing.Size(56, 17);
            this.llFeeCount.TabIndex = 12;
            this.llFeeCount.TabStop = true;
            this.llFeeCount.Text = "税费计算";
            this.llFeeCount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llFeeCount_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage_HouseFollowUp);
            this.tabControl1.Location = new System.Drawing.Point(5, 318);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(990, 366);
            this.tabControl1.TabIndex = 55;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label16);
            this.tabPage6.Controls.Add(this.cboBuildType);
            this.tabPage6.Controls.Add(this.label60);
            this.tabPage6.Controls.Add(this.cbJzjg);
            this.tabPage6.Controls.Add(this.label39);
            this.tabPage6.Controls.Add(this.cboJZWX);
            this.tabPage6.Controls.Add(this.label17);
            this.tabPage6.Controls.Add(this.cboIsRent);
            this.tabPage6.Controls.Add(this.label135);
            this.tabPage6.Controls.Add(this.cbHeating);
            this.tabPage6.Controls.Add(this.label121);
            this.tabPage6.Controls.Add(this.txtPropFee);
            this.tabPage6.Controls.Add(this.label122);
            this.tabPage6.Controls.Add(this.label123);
            this.tabPage6.Controls.Add(this.txtPropCompany);
            this.tabPage6.Controls.Add(this.label111);
            this.tabPage6.Controls.Add(this.buildingvalue);
            this.tabPage6.Controls.Add(this.buildingtype);
            this.tabPage6.Controls.Add(this.unit);
            this.tabPage6.Controls.Add(this.unittype);
            this.tabPage6.Controls.Add(this.housenumber);
            this.tabPage6.Controls.Add(this.label54);
            this.tabPage6.Controls.Add(this.label129);
            this.tabPage6.Controls.Add(this.txtCheckCompany);
            this.tabPage6.Controls.Add(this.label130);
            this.tabPage6.Controls.Add(this.txtCheckCode);
            this.tabPage6.Controls.Add(this.label131);
            this.tabPage6.Controls.Add(this.txtYjhTitle);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(982, 340);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "住宅信息";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(5, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 21);
            this.label16.TabIndex = 0;
            this.label16.Text = "建筑类型：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBuildType
            // 
            this.cboBuildType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboBuildType.FormattingEnabled = true;
            this.cboBuildType.Items.AddRange(new object[] {
            "板楼",
            "塔楼",
            "板塔结合",
            "砖楼",
            "其他"});
            this.cboBuildType.Location = new System.Drawing.Point(82, 12);
            this.cboBuildType.Name = "cboBuildType";
            this.cboBuildType.Size = new System.Drawing.Size(100, 20);
            this.cboBuildType.TabIndex = 1;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(180, 12);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(75, 21);
            this.label60.TabIndex = 2;
            this.label60.Text = "建筑结构：";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbJzjg
            // 
            this.cbJzjg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbJzjg.FormattingEnabled = true;
            this.cbJzjg.Items.AddRange(new object[] {
            "砖混结构",
            "钢混结构",
            "钢结构",
            "框架结构",
            "砖木结构",
            "其他"});
            this.cbJzjg.Location = new System.Drawing.Point(257, 12);
            this.cbJzjg.Name = "cbJzjg";
            this.cbJzjg.Size = new System.Drawing.Size(100, 20);
            this.cbJzjg.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(355, 12);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(75, 21);
            this.label39.TabIndex = 4;
            this.label39.Text = "楼型：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboJZWX
            // 
            this.cboJZWX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboJZWX.FormattingEnabled = true;
            this.cboJZWX.Items.AddRange(new object[] {
            "低层",
            "多层",
            "小高层",
            "高层",
            "超高层"});
            this.cboJZWX.Location = new System.Drawing.Point(432, 12);
            this.cboJZWX.Name = "cboJZWX";
            this.cboJZWX.Size = new System.Drawing.Size(100, 20);
            this.cboJZWX.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(530, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 21);
            this.label17.TabIndex = 6;
            this.label17.Text = "现状：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboIsRent
            // 
            this.cboIsRent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboIsRent.FormattingEnabled = true;
            this.cboIsRent.Items.AddRange(new object[] {
            "自住",
            "出租中",
            "空置"});
            this.cboIsRent.Location = new System.Drawing.Point(607, 12);
            this.cboIsRent.Name = "cboIsRent";
            this.cboIsRent.Size = new System.Drawing.Size(100, 20);
            this.cboIsRent.TabIndex = 7;
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(705, 12);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(75, 21);
            this.label135.TabIndex = 8;
            this.label135.Text = "供暖：";
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbHeating
            // 
            this.cbHeating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeating.FormattingEnabled = true;
            this.cbHeating.Items.AddRange(new object[] {
            "无供暖",
            "集中供暖",
            "自供暖"});
            this.cbHeating.Location = new System.Drawing.Point(782, 12);
            this.cbHeating.Name = "cbHeating";
            this.cbHeating.Size = new System.Drawing.Size(100, 20);
            this.cbHeating.TabIndex = 9;
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(5, 42);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(75, 21);
            this.label121.TabIndex = 10;
            this.label121.Text = "物业费：";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPropFee
            // 
            this.txtPropFee.Location = new System.Drawing.Point(82, 42);
            this.txtPropFee.Name = "txtPropFee";
            this.txtPropFee.Size = new System.Drawing.Size(60, 21);
            this.txtPropFee.TabIndex = 11;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(144, 42);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(75, 21);
            this.label122.TabIndex = 12;
            this.label122.Text = "元/平米·月";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(220, 42);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(70, 21);
            this.label123.TabIndex = 13;
            this.label123.Text = "物业公司：";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPropCompany
            // 
            this.txtPropCompany.Location = new System.Drawing.Point(292, 42);
            this.txtPropCompany.Name = "txtPropCompany";
            this.txtPropCompany.Size = new System.Drawing.Size(230, 21);
            this.txtPropCompany.TabIndex = 14;
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(5, 72);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(75, 21);
            this.label111.TabIndex = 15;
            this.label111.Text = "楼栋门牌：";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buildingvalue
            // 
            this.buildingvalue.Location = new System.Drawing.Point(82, 72);
            this.buildingvalue.Name = "buildingvalue";
            this.buildingvalue.Size = new System.Drawing.Size(50, 21);
            this.buildingvalue.TabIndex = 16;
            // 
            // buildingtype
            // 
            this.buildingtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.buildingtype.FormattingEnabled = true;
            this.buildingtype.Items.AddRange(new object[] {
            "栋",
            "号楼",
            "座",
            "幢"});
            this.buildingtype.Location = new System.Drawing.Point(134, 72);
            this.buildingtype.Name = "buildingtype";
            this.buildingtype.Size = new System.Drawing.Size(55, 20);
            this.buildingtype.TabIndex = 17;
            // 
            // unit
            // 
            this.unit.Location = new System.Drawing.Point(195, 72);
            this.unit.Name = "unit";
            this.unit.Size = new System.Drawing.Size(50, 21);
            this.unit.TabIndex = 18;
            // 
            // unittype
            // 
            this.unittype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.unittype.FormattingEnabled = true;
            this.unittype.Items.AddRange(new object[] {
            "单元",
            "梯",
            "号"});
            this.unittype.Location = new System.Drawing.Point(247, 72);
            this.unittype.Name = "unittype";
            this.unittype.Size = new System.Drawing.Size(55, 20);
            this.unittype.TabIndex = 19;
            // 
            // housenumber
            // 
            this.housenumber.Location = new System.Drawing.Point(308, 72);
            this.housenumber.Name = "housenumber";
            this.housenumber.Size = new System.Drawing.Size(60, 21);
            this.housenumber.TabIndex = 20;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(370, 72);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(20, 21);
            this.label54.TabIndex = 21;
            this.label54.Text = "室";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(5, 102);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(75, 21);
            this.label129.TabIndex = 22;
            this.label129.Text = "经纪机构：";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCheckCompany
            // 
            this.txtCheckCompany.Location = new System.Drawing.Point(82, 102);
            this.txtCheckCompany.Name = "txtCheckCompany";
            this.txtCheckCompany.Size = new System.Drawing.Size(265, 21);
            this.txtCheckCompany.TabIndex = 23;
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(355, 102);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(75, 21);
            this.label130.TabIndex = 24;
            this.label130.Text = "核验编码：";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCheckCode
            // 
            this.txtCheckCode.Location = new System.Drawing.Point(432, 102);
            this.txtCheckCode.Name = "txtCheckCode";
            this.txtCheckCode.Size = new System.Drawing.Size(100, 21);
            this.txtCheckCode.TabIndex = 25;
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(530, 102);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(75, 21);
            this.label131.TabIndex = 26;
            this.label131.Text = "核验标题：";
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtYjhTitle
            // 
            this.txtYjhTitle.Location = new System.Drawing.Point(607, 102);
            this.txtYjhTitle.Name = "txtYjhTitle";
            this.txtYjhTitle.Size = new System.Drawing.Size(265, 21);
            this.txtYjhTitle.TabIndex = 27;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.cbVillaBuildingType);
            this.tabPage3.Controls.Add(this.label52);
            this.tabPage3.Controls.Add(this.cbVillaStructure);
            this.tabPage3.Controls.Add(this.label53);
            this.tabPage3.Controls.Add(this.cbVillaforward);
            this.tabPage3.Controls.Add(this.label79);
            this.tabPage3.Controls.Add(this.cbVillaJzjg);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.cbVillaFitment);
            this.tabPage3.Controls.Add(this.panel9);
            this.tabPage3.Controls.Add(this.panel13);
            this.tabPage3.Controls.Add(this.panel14);
            this.tabPage3.Controls.Add(this.panel17);
            this.tabPage3.Controls.Add(this.label67);
            this.tabPage3.Controls.Add(this.cbVillaHave_1);
            this.tabPage3.Controls.Add(this.cbVillaHave_2);
            this.tabPage3.Controls.Add(this.cbVillaHave_3);
            this.tabPage3.Controls.Add(this.cbVillaHave_4);
            this.tabPage3.Controls.Add(this.cbVillaHave_All);
            this.tabPage3.Controls.Add(this.label139);
            this.tabPage3.Controls.Add(this.txtVillaBuildNo);
            this.tabPage3.Controls.Add(this.cbVillaBuildType);
            this.tabPage3.Controls.Add(this.txtVillaUnitNo);
            this.tabPage3.Controls.Add(this.cbVillaUnitType);
            this.tabPage3.Controls.Add(this.txtVillaHouseNo);
            this.tabPage3.Controls.Add(this.label140);
            this.tabPage3.Controls.Add(this.label132);
            this.tabPage3.Controls.Add(this.txtVillaCheckCompany);
            this.tabPage3.Controls.Add(this.label133);
            this.tabPage3.Controls.Add(this.txtVillaCheckCode);
            this.tabPage3.Controls.Add(this.label134);
            this.tabPage3.Controls.Add(this.txtVillaYjhTitle);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(982, 340);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "别墅信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "别墅类型：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVillaBuildingType
            // 
            this.cbVillaBuildingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVillaBuildingType.FormattingEnabled = true;
            this.cbVillaBuildingType.Items.AddRange(new object[] {
            "独栋",
            "联排",
            "双拼",
            "叠加"});
            this.cbVillaBuildingType.Location = new System.Drawing.Point(82, 12);
            this.cbVillaBuildingType.Name = "cbVillaBuildingType";
            this.cbVillaBuildingType.Size = new System.Drawing.Size(100, 20);
            this.cbVillaBuildingType.TabIndex = 1;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(180, 12);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(75, 21);
            this.label52.TabIndex = 2;
            this.label52.Text = "户型结构：";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVillaStructure
            // 
            this.cbVillaStructure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbVillaStructure.FormattingEnabled = true;
            this.cbVillaStructure.Items.AddRange(new object[] {
            "平层",
            "复式",
            "跃层",
            "错层"});
            this.cbVillaStructure.Location = new System.Drawing.Point(257, 12);
            this.cbVillaStructure.Name = "cbVillaStructure";
            this.cbVillaStructure.Size = new System.Drawing.Size(100, 20);
            this.cbVillaStructure.TabIndex = 3;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(355, 12);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(75, 21);
            this.label53.TabIndex = 4;
            this.label53.Text = "朝向：";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVillaforward
            // 
            this.cbVillaforward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbVillaforward.FormattingEnabled = true;
            this.cbVillaforward.Items.AddRange(new object[] {
            "东",
            "南",
            "西",
            "北",
            "东西",
            "南北",
            "东南",
            "东北",
            "西南"});
            this.cbVillaforward.Location = new System.Drawing.Point(432, 12);
            this.cbVillaforward.Name = "cbVillaforward";
            this.cbVillaforward.Size = new System.Drawing.Size(100, 20);
            this.cbVillaforward.TabIndex = 5;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(530, 12);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(75, 21);
            this.label79.TabIndex = 6;
            this.label79.Text = "建筑结构：";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVillaJzjg
            // 
            this.cbVillaJzjg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbVillaJzjg.FormattingEnabled = true;
            this.cbVillaJzjg.Items.AddRange(new object[] {
            "砖混结构",
            "钢混结构",
            "钢结构",
            "框架结构",
            "砖木结构",
            "其他"});
            this.cbVillaJzjg.Location = new System.Drawing.Point(607, 12);
            this.cbVillaJzjg.Name = "cbVillaJzjg";
            this.cbVillaJzjg.Size = new System.Drawing.Size(100, 20);
            this.cbVillaJzjg.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(705, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 21);
            this.label13.TabIndex = 8;
            this.label13.Text = "装修：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVillaFitment
            // 
            this.cbVillaFitment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbVillaFitment.FormattingEnabled = true;
            this.cbVillaFitment.Items.AddRange(new object[] {
            "毛坯",
            "普通装修",
            "中装",
            "精装修",
            "豪华装修",
            "其它"});
            this.cbVillaFitment.Location = new System.Drawing.Point(782, 12);
            this.cbVillaFitment.Name = "cbVillaFitment";
            this.cbVillaFitment.Size = new System.Drawing.Size(100, 20);
            this.cbVillaFitment.TabIndex = 9;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label55);
            this.panel9.Controls.Add(this.cbVillaGarden_1);
            this.panel9.Controls.Add(this.cbVillaGarden_2);
            this.panel9.Controls.Add(this.txtVillaGarden);
            this.panel9.Controls.Add(this.lbVillaGarden);
            this.panel9.Location = new System.Drawing.Point(5, 42);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(360, 23);
            this.panel9.TabIndex = 10;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(0, 1);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(75, 21);
            this.label55.TabIndex = 0;
            this.label55.Text = "花园：";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVillaGarden_1
            // 
            this.cbVillaGarden_1.AutoSize = true;
            this.cbVillaGarden_1.Location = new System.Drawing.Point(80, 1);
            this.cbVillaGarden_1.Name = "cbVillaGarden_1";
            this.cbVillaGarden_1.Size = new System.Drawing.Size(40, 21);
            this.cbVillaGarden_1.TabIndex = 1;
            this.cbVillaGarden_1.Text = "有";
            this.cbVillaGarden_1.UseVisualStyleBackColor = true;
            this.cbVillaGarden_1.CheckedChanged += new System.EventHandler(this.cbVillaGarden_1_CheckedChanged);
            // 
            // cbVillaGarden_2
            // 
            this.cbVillaGarden_2.AutoSize = true;
            this.cbVillaGarden_2.Checked = true;
            this.cbVillaGarden_2.Location = new System.Drawing.Point(125, 1);
            this.cbVillaGarden_2.Name = "cbVillaGarden_2";
            this.cbVillaGarden_2.Size = new System.Drawing.Size(40, 21);
            this.cbVillaGarden_2.TabIndex = 2;
            this.cbVillaGarden_2.TabStop = true;
            this.cbVillaGarden_2.Text = "无";
            this.cbVillaGarden_2.UseVisualStyleBackColor = true;
            this.cbVillaGarden_2.CheckedChanged += new System.EventHandler(this.cbVillaGarden_1_CheckedChanged);
            // 
            // txtVillaGarden
            // 
            this.txtVillaGarden.Location = new System.Drawing.Point(170, 1);
            this.txtVillaGarden.Name = "txtVillaGarden";
            this.txtVillaGarden.Size = new System.Drawing.Size(60, 21);
            this.txtVillaGarden.TabIndex = 3;
            this.txtVillaGarden.Visible = false;
            // 
            // lbVillaGarden
            // 
            this.lbVillaGarden.Location = new System.Drawing.Point(232, 1);
            this.lbVillaGarden.Name = "lbVillaGarden";
            this.lbVillaGarden.Size = new System.Drawing.Size(40, 21);
            this.lbVillaGarden.TabIndex = 4;
            this.lbVillaGarden.Text = "平米";
            this.lbVillaGarden.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVillaGarden.Visible = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label107);
            this.panel13.Controls.Add(this.rbVilla_baseArea1);
            this.panel13.Controls.Add(this.rbVilla_baseArea2);
            this.panel13.Controls.Add(this.txtVillaBaseArea);
            this.panel13.Controls.Add(this.label108);
            this.panel13.Location = new System.Drawing.Point(375, 42);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(360, 23);
            this.panel13.TabIndex = 11;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(0, 1);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(75, 21);
            this.label107.TabIndex = 0;
            this.label107.Text = "地下室：";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbVilla_baseArea1
            // 
            this.rbVilla_baseArea1.AutoSize = true;
            this.rbVilla_baseArea1.Location = new System.Drawing.Point(80, 1);
            this.rbVilla_baseArea1.Name = "rbVilla_baseArea1";
            this.rbVilla_baseArea1.Size = new System.Drawing.Size(40, 21);
            this.rbVilla_baseArea1.TabIndex = 1;
            this.rbVilla_baseArea1.Text = "有";
            this.rbVilla_baseArea1.UseVisualStyleBackColor = true;
            this.rbVilla_baseArea1.CheckedChanged += new System.EventHandler(this.rbVilla_baseArea1_CheckedChanged);
            // 
            // rbVilla_baseArea2
            // 
            this.rbVilla_baseArea2.AutoSize = true;
            this.rbVilla_baseArea2.Checked = true;
            this.rbVilla_baseArea2.Location = new System.Drawing.Point(125, 1);
            this.rbVilla_baseArea2.Name = "rbVilla_baseArea2";
            this.rbVilla_baseArea2.Size = new System.Drawing.Size(40, 21);
            this.rbVilla_baseArea2.TabIndex = 2;
            this.rbVilla_baseArea2.TabStop = true;
            this.rbVilla_baseArea2.Text = "无";
            this.rbVilla_baseArea2.UseVisualStyleBackColor = true;
            this.rbVilla_baseArea2.CheckedChanged += new System.EventHandler(this.rbVilla_baseArea2_CheckedChanged);
            // 
            // txtVillaBaseArea
            // 
            this.txtVillaBaseArea.Location = new System.Drawing.Point(170, 1);
            this.txtVillaBaseArea.Name = "txtVillaBaseArea";
            this.txtVillaBaseArea.Size = new System.Drawing.Size(60, 21);
            this.txtVillaBaseArea.TabIndex = 3;
            this.txtVillaBaseArea.Visible = false;
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(232, 1);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(40, 21);
            this.label108.TabIndex = 4;
            this.label108.Text = "平米";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label57);
            this.panel14.Controls.Add(this.rbVillaCar_1);
            this.panel14.Controls.Add(this.rbVillaCar_2);
            this.panel14.Controls.Add(this.txtVillaNumber);
            this.panel14.Controls.Add(this.lbVillaCar);
            this.panel14.Location = new System.Drawing.Point(5, 72);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(360, 23);
            this.panel14.TabIndex = 12;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(0, 1);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(75, 21);
            this.label57.TabIndex = 0;
            this.label57.Text = "车库：";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbVillaCar_1
            // 
            this.rbVillaCar_1.AutoSize = true;
            this.rbVillaCar_1.Location = new System.Drawing.Point(80, 1);
            this.rbVillaCar_1.Name = "rbVillaCar_1";
            this.rbVillaCar_1.Size = new System.Drawing.Size(40, 21);
            this.rbVillaCar_1.TabIndex = 1;
            this.rbVillaCar_1.Text = "有";
            this.rbVillaCar_1.UseVisualStyleBackColor = true;
            this.rbVillaCar_1.CheckedChanged += new System.EventHandler(this.rbVillaCar_1_CheckedChanged);
            // 
            // rbVillaCar_2
            // 
            this.rbVillaCar_2.AutoSize = true;
            this.rbVillaCar_2.Checked = true;
            this.rbVillaCar_2.Location = new System.Drawing.Point(125, 1);
            this.rbVillaCar_2.Name = "rbVillaCar_2";
            this.rbVillaCar_2.Size = new System.Drawing.Size(40, 21);
            this.rbVillaCar_2.TabIndex = 2;
            this.rbVillaCar_2.TabStop = true;
            this.rbVillaCar_2.Text = "无";
            this.rbVillaCar_2.UseVisualStyleBackColor = true;
            this.rbVillaCar_2.CheckedChanged += new System.EventHandler(this.rbVillaCar_1_CheckedChanged);
            // 
            // txtVillaNumber
            // 
            this.txtVillaNumber.Location = new System.Drawing.Point(170, 1);
            this.txtVillaNumber.Name = "txtVillaNumber";
            this.txtVillaNumber.Size = new System.Drawing.Size(60, 21);
            this.txtVillaNumber.TabIndex = 3;
            this.txtVillaNumber.Visible = false;
            // 
            // lbVillaCar
            // 
            this.lbVillaCar.Location = new System.Drawing.Point(232, 1);
            this.lbVillaCar.Name = "lbVillaCar";
            this.lbVillaCar.Size = new System.Drawing.Size(40, 21);
            this.lbVillaCar.TabIndex = 4;
            this.lbVillaCar.Text = "个";
            this.lbVillaCar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVillaCar.Visible = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label58);
            this.panel17.Controls.Add(this.rbVillaHaveparking_1);
            this.panel17.Controls.Add(this.rbVillaHaveparking_2);
            this.panel17.Controls.Add(this.txtVillaCarCount);
            this.panel17.Controls.Add(this.lbVillaCarCount);
            this.panel17.Location = new System.Drawing.Point(375, 72);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(360, 23);
            this.panel17.TabIndex = 13;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(0, 1);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(75, 21);
            this.label58.TabIndex = 0;
            this.label58.Text = "车位：";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbVillaHaveparking_1
            // 
            this.rbVillaHaveparking_1.AutoSize = true;
            this.rbVillaHaveparking_1.Location = new System.Drawing.Point(80, 1);
            this.rbVillaHaveparking_1.Name = "rbVillaHaveparking_1";
            this.rbVillaHaveparking_1.Size = new System.Drawing.Size(40, 21);
            this.rbVillaHaveparking_1.TabIndex = 1;
            this.rbVillaHaveparking_1.Text = "有";
            this.rbVillaHaveparking_1.UseVisualStyleBackColor = true;
            this.rbVillaHaveparking_1.CheckedChanged += new System.EventHandler(this.rbVillaHaveparking_1_CheckedChanged);
            // 
            // rbVillaHaveparking_2
            // 
            this.rbVillaHaveparking_2.AutoSize = true;
            this.rbVillaHaveparking_2.Checked = true;
            this.rbVillaHaveparking_2.Location = new System.Drawing.Point(125, 1);
            this.rbVillaHaveparking_2.Name = "rbVillaHaveparking_2";
            this.rbVillaHaveparking_2.Size = new System.Drawing.Size(40, 21);
            this.rbVillaHaveparking_2.TabIndex = 2;
            this.rbVillaHaveparking_2.TabStop = true;
            this.rbVillaHaveparking_2.Text = "无";
            this.rbVillaHaveparking_2.UseVisualStyleBackColor = true;
            this.rbVillaHaveparking_2.CheckedChanged += new System.EventHandler(this.rbVillaHaveparking_1_CheckedChanged);
            // 
            // txtVillaCarCount
            // 
            this.txtVillaCarCount.Location = new System.Drawing.Point(170, 1);
            this.txtVillaCarCount.Name = "txtVillaCarCount";
            this.txtVillaCarCount.Size = new System.Drawing.Size(60, 21);
            this.txtVillaCarCount.TabIndex = 3;
            this.txtVillaCarCount.Visible = false;
            // 
            // lbVillaCarCount
            // 
            this.lbVillaCarCount.Location = new System.Drawing.Point(232, 1);
            this.lbVillaCarCount.Name = "lbVillaCarCount";
            this.lbVillaCarCount.Size = new System.Drawing.Size(40, 21);
            this.lbVillaCarCount.TabIndex = 4;
            this.lbVillaCarCount.Text = "个";
            this.lbVillaCarCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVillaCarCount.Visible = false;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(5, 102);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(75, 21);
            this.label67.TabIndex = 14;
            this.label67.Text = "配套：";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVillaHave_1
            // 
            this.cbVillaHave_1.AutoSize = true;
            this.cbVillaHave_1.Location = new System.Drawing.Point(82, 102);
            this.cbVillaHave_1.Name = "cbVillaHave_1";
            this.cbVillaHave_1.Size = new System.Drawing.Size(60, 21);
            this.cbVillaHave_1.TabIndex = 15;
            this.cbVillaHave_1.Text = "露台";
            this.cbVillaHave_1.UseVisualStyleBackColor = true;
            // 
            // cbVillaHave_2
            // 
            this.cbVillaHave_2.AutoSize = true;
            this.cbVillaHave_2.Location = new System.Drawing.Point(147, 102);
            this.cbVillaHave_2.Name = "cbVillaHave_2";
            this.cbVillaHave_2.Size = new System.Drawing.Size(60, 21);
            this.cbVillaHave_2.TabIndex = 16;
            this.cbVillaHave_2.Text = "阁楼";
            this.cbVillaHave_2.UseVisualStyleBackColor = true;
            // 
            // cbVillaHave_3
            // 
            this.cbVillaHave_3.AutoSize = true;
            this.cbVillaHave_3.Location = new System.Drawing.Point(212, 102);
            this.cbVillaHave_3.Name = "cbVillaHave_3";
            this.cbVillaHave_3.Size = new System.Drawing.Size(60, 21);
            this.cbVillaHave_3.TabIndex = 17;
            this.cbVillaHave_3.Text = "壁炉";
            this.cbVillaHave_3.UseVisualStyleBackColor = true;
            // 
            // cbVillaHave_4
            // 
            this.cbVillaHave_4.AutoSize = true;
            this.cbVillaHave_4.Location = new System.Drawing.Point(277, 102);
            this.cbVillaHave_4.Name = "cbVillaHave_4";
            this.cbVillaHave_4.Size = new System.Drawing.Size(60, 21);
            this.cbVillaHave_4.TabIndex = 18;
            this.cbVillaHave_4.Text = "泳池";
            this.cbVillaHave_4.UseVisualStyleBackColor = true;
            // 
            // cbVillaHave_All
            // 
            this.cbVillaHave_All.AutoSize = true;
            this.cbVillaHave_All.Location = new System.Drawing.Point(342, 102);
            this.cbVillaHave_All.Name = "cbVillaHave_All";
            this.cbVillaHave_All.Size = new System.Drawing.Size(60, 21);
            this.cbVillaHave_All.TabIndex = 19;
            this.cbVillaHave_All.Text = "全选";
            this.cbVillaHave_All.UseVisualStyleBackColor = true;
            this.cbVillaHave_All.CheckedChanged += new System.EventHandler(this.cbVillaHave_All_CheckedChanged);
            // 
            // label139
            // 
            this.label139.Location = new System.Drawing.Point(5, 132);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(75, 21);
            this.label139.TabIndex = 20;
            this.label139.Text = "楼栋门牌：";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillaBuildNo
            // 
            this.txtVillaBuildNo.Location = new System.Drawing.Point(82, 132);
            this.txtVillaBuildNo.Name = "txtVillaBuildNo";
            this.txtVillaBuildNo.Size = new System.Drawing.Size(50, 21);
            this.txtVillaBuildNo.TabIndex = 21;
            // 
            // cbVillaBuildType
            // 
            this.cbVillaBuildType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbVillaBuildType.FormattingEnabled = true;
            this.cbVillaBuildType.Items.AddRange(new object[] {
            "栋",
            "号楼",
            "座",
            "幢"});
            this.cbVillaBuildType.Location = new System.Drawing.Point(134, 132);
            this.cbVillaBuildType.Name = "cbVillaBuildType";
            this.cbVillaBuildType.Size = new System.Drawing.Size(55, 20);
            this.cbVillaBuildType.TabIndex = 22;
            // 
            // txtVillaUnitNo
            // 
            this.txtVillaUnitNo.Location = new System.Drawing.Point(195, 132);
            this.txtVillaUnitNo.Name = "txtVillaUnitNo";
            this.txtVillaUnitNo.Size = new System.Drawing.Size(50, 21);
            this.txtVillaUnitNo.TabIndex = 23;
            // 
            // cbVillaUnitType
            // 
            this.cbVillaUnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbVillaUnitType.FormattingEnabled = true;
            this.cbVillaUnitType.Items.AddRange(new object[] {
            "单元",
            "梯",
            "号"});
            this.cbVillaUnitType.Location = new System.Drawing.Point(247, 132);
            this.cbVillaUnitType.Name = "cbVillaUnitType";
            this.cbVillaUnitType.Size = new System.Drawing.Size(55, 20);
            this.cbVillaUnitType.TabIndex = 24;
            // 
            // txtVillaHouseNo
            // 
            this.txtVillaHouseNo.Location = new System.Drawing.Point(308, 132);
            this.txtVillaHouseNo.Name = "txtVillaHouseNo";
            this.txtVillaHouseNo.Size = new System.Drawing.Size(60, 21);
            this.txtVillaHouseNo.TabIndex = 25;
            // 
            // label140
            // 
            this.label140.Location = new System.Drawing.Point(370, 132);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(20, 21);
            this.label140.TabIndex = 26;
            this.label140.Text = "室";
            this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(5, 162);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(75, 21);
            this.label132.TabIndex = 27;
            this.label132.Text = "经纪机构：";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillaCheckCompany
            // 
            this.txtVillaCheckCompany.Location = new System.Drawing.Point(82, 162);
            this.txtVillaCheckCompany.Name = "txtVillaCheckCompany";
            this.txtVillaCheckCompany.Size = new System.Drawing.Size(265, 21);
            this.txtVillaCheckCompany.TabIndex = 28;
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(355, 162);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(75, 21);
            this.label133.TabIndex = 29;
            this.label133.Text = "核验编码：";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillaCheckCode
            // 
            this.txtVillaCheckCode.Location = new System.Drawing.Point(432, 162);
            this.txtVillaCheckCode.Name = "txtVillaCheckCode";
            this.txtVillaCheckCode.Size = new System.Drawing.Size(100, 21);
            this.txtVillaCheckCode.TabIndex = 30;
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(530, 162);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(75, 21);
            this.label134.TabIndex = 31;
            this.label134.Text = "核验标题：";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillaYjhTitle
            // 
            this.txtVillaYjhTitle.Location = new System.Drawing.Point(607, 162);
            this.txtVillaYjhTitle.Name = "txtVillaYjhTitle";
            this.txtVillaYjhTitle.Size = new System.Drawing.Size(265, 21);
            this.txtVillaYjhTitle.TabIndex = 32;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label61);
            this.tabPage4.Controls.Add(this.cbShopBuildType);
            this.tabPage4.Controls.Add(this.label62);
            this.tabPage4.Controls.Add(this.cbShopType);
            this.tabPage4.Controls.Add(this.label63);
            this.tabPage4.Controls.Add(this.cbShopIsSplit);
            this.tabPage4.Controls.Add(this.label70);
            this.tabPage4.Controls.Add(this.cbShopFitment);
            this.tabPage4.Controls.Add(this.cbShopStreet);
            this.tabPage4.Controls.Add(this.label65);
            this.tabPage4.Controls.Add(this.txtShopSrvFee);
            this.tabPage4.Controls.Add(this.label64);
            this.tabPage4.Controls.Add(this.label66);
            this.tabPage4.Controls.Add(this.txtShopSrvCompany);
            this.tabPage4.Controls.Add(this.label95);
            this.tabPage4.Controls.Add(this.txtTransferPrice);
            this.tabPage4.Controls.Add(this.label96);
            this.tabPage4.Controls.Add(this.label125);
            this.tabPage4.Controls.Add(this.txtShopWidth);
            this.tabPage4.Controls.Add(this.label126);
            this.tabPage4.Controls.Add(this.txtShopDeep);
            this.tabPage4.Controls.Add(this.label124);
            this.tabPage4.Controls.Add(this.txtShopHeight);
            this.tabPage4.Controls.Add(this.label128);
            this.tabPage4.Controls.Add(this.txtRentalIncome);
            this.tabPage4.Controls.Add(this.label97);
            this.tabPage4.Controls.Add(this.label98);
            this.tabPage4.Controls.Add(this.rbShopNew);
            this.tabPage4.Controls.Add(this.rbShopEmpty);
            this.tabPage4.Controls.Add(this.rbShopRuning);
            this.tabPage4.Controls.Add(this.label127);
            this.tabPage4.Controls.Add(this.cbShopIndustry);
            this.tabPage4.Controls.Add(this.cbShopIndustry1);
            this.tabPage4.Controls.Add(this.label68);
            this.tabPage4.Controls.Add(this.cbShopHave_1);
            this.tabPage4.Controls.Add(this.cbShopHave_2);
            this.tabPage4.Controls.Add(this.cbShopHave_3);
            this.tabPage4.Controls.Add(this.cbShopHave_4);
            this.tabPage4.Controls.Add(this.cbShopHave_5);
            this.tabPage4.Controls.Add(this.cbShopHave_6);
            this.tabPage4.Controls.Add(this.cbShopHave_7);
            this.tabPage4.Controls.Add(this.cbShopHave_8);
            this.tabPage4.Controls.Add(this.cbShopHave_9);
            this.tabPage4.Controls.Add(this.cbShopHave_All);
            this.tabPage4.Controls.Add(this.label69);
            this.tabPage4.Controls.Add(this.cbAimOperastion_1);
            this.tabPage4.Controls.Add(this.cbAimOperastion_2);
            this.tabPage4.Controls.Add(this.cbAimOperastion_3);
            this.tabPage4.Controls.Add(this.cbAimOperastion_4);
            this.tabPage4.Controls.Add(this.cbAimOperastion_5);
            this.tabPage4.Controls.Add(this.cbAimOperastion_6);
            this.tabPage4.Controls.Add(this.cbAimOperastion_7);
            this.tabPage4.Controls.Add(this.cbAimOperastion_8);
            this.tabPage4.Controls.Add(this.cbAimOperastion_9);
            this.tabPage4.Controls.Add(this.cbAimOperastion_10);
            this.tabPage4.Controls.Add(this.cbAimOperastion_11);
            this.tabPage4.Controls.Add(this.cbAimOperastion_12);
            this.tabPage4.Controls.Add(this.cbAimOperastion_13);
            this.tabPage4.Controls.Add(this.cbAimOperastion_14);
            this.tabPage4.Controls.Add(this.cbAimOperastion_15);
            this.tabPage4.Controls.Add(this.cbAimOperastion_16);
            this.tabPage4.Controls.Add(this.cbAimOperastion_17);
            this.tabPage4.Controls.Add(this.cbAimOperastion_18);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.chkShopRestaurant);
            this.tabPage4.Controls.Add(this.chkShopSewer);
            this.tabPage4.Controls.Add(this.label94);
            this.tabPage4.Controls.Add(this.txtShopOther);
            this.tabPage4.Controls.Add(this.label93);
            this.tabPage4.Controls.Add(this.txtShopHistory);
            this.tabPage4.Controls.Add(this.textBox5);
            this.tabPage4.Controls.Add(this.numericTextBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(982, 340);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "商铺信息";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(5, 12);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(75, 21);
            this.label61.TabIndex = 0;
            this.label61.Text = "商铺类型：";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbShopBuildType
            // 
            this.cbShopBuildType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShopBuildType.FormattingEnabled = true;
            this.cbShopBuildType.Items.AddRange(new object[] {
            "住宅底商",
            "商业街商铺",
            "写字楼配套",
            "购物中心",
            "其他"});
            this.cbShopBuildType.Location = new System.Drawing.Point(82, 12);
            this.cbShopBuildType.Name = "cbShopBuildType";
            this.cbShopBuildType.Size = new System.Drawing.Size(100, 20);
            this.cbShopBuildType.TabIndex = 1;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(180, 12);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(75, 21);
            this.label62.TabIndex = 2;
            this.label62.Text = "铺面类型：";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbShopType
            // 
            this.cbShopType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbShopType.FormattingEnabled = true;
            this.cbShopType.Items.AddRange(new object[] {
            "临街门面",
            "商场铺位",
            "社区商铺",
            "其他"});
            this.cbShopType.Location = new System.Drawing.Point(257, 12);
            this.cbShopType.Name = "cbShopType";
            this.cbShopType.Size = new System.Drawing.Size(100, 20);
            this.cbShopType.TabIndex = 3;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(355, 12);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(75, 21);
            this.label63.TabIndex = 4;
            this.label63.Text = "可否分割：";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbShopIsSplit
            // 
            this.cbShopIsSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShopIsSplit.FormattingEnabled = true;
            this.cbShopIsSplit.Items.AddRange(new object[] {
            "可分割",
            "不可分割"});
            this.cbShopIsSplit.Location = new System.Drawing.Point(432, 12);
            this.cbShopIsSplit.Name = "cbShopIsSplit";
            this.cbShopIsSplit.Size = new System.Drawing.Size(100, 20);
            this.cbShopIsSplit.TabIndex = 5;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(530, 12);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(75, 21);
            this.label70.TabIndex = 6;
            this.label70.Text = "装修：";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbShopFitment
            // 
            this.cbShopFitment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbShopFitment.FormattingEnabled = true;
            this.cbShopFitment.Items.AddRange(new object[] {
            "毛坯",
            "普通装修",
            "中装",
            "精装修",
            "豪华装修",
            "其它"});
            this.cbShopFitment.Location = new System.Drawing.Point(607, 12);
            this.cbShopFitment.Name = "cbShopFitment";
            this.cbShopFitment.Size = new System.Drawing.Size(100, 20);
            this.cbShopFitment.TabIndex = 7;
            // 
            // cbShopStreet
            // 
            this.cbShopStreet.AutoSize = true;
            this.cbShopStreet.Location = new System.Drawing.Point(710, 12);
            this.cbShopStreet.Name = "cbShopStreet";
            this.cbShopStreet.Size = new System.Drawing.Size(60, 21);
            this.cbShopStreet.TabIndex = 8;
            this.cbShopStreet.Text = "临街";
            this.cbShopStreet.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(5, 42);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(75, 21);
            this.label65.TabIndex = 9;
            this.label65.Text = "物业费：";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopSrvFee
            // 
            this.txtShopSrvFee.Location = new System.Drawing.Point(82, 42);
            this.txtShopSrvFee.Name = "txtShopSrvFee";
            this.txtShopSrvFee.Size = new System.Drawing.Size(60, 21);
            this.txtShopSrvFee.TabIndex = 10;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(144, 42);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(75, 21);
            this.label64.TabIndex = 11;
            this.label64.Text = "元/平米·月";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(220, 42);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(70, 21);
            this.label66.TabIndex = 12;
            this.label66.Text = "物业公司：";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopSrvCompany
            // 
            this.txtShopSrvCompany.Location = new System.Drawing.Point(292, 42);
            this.txtShopSrvCompany.Name = "txtShopSrvCompany";
            this.txtShopSrvCompany.Size = new System.Drawing.Size(230, 21);
            this.txtShopSrvCompany.TabIndex = 13;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(530, 42);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(75, 21);
            this.label95.TabIndex = 14;
            this.label95.Text = "转让费：";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTransferPrice
            // 
            this.txtTransferPrice.Location = new System.Drawing.Point(607, 42);
            this.txtTransferPrice.Name = "txtTransferPrice";
            this.txtTransferPrice.Size = new System.Drawing.Size(60, 21);
            this.txtTransferPrice.TabIndex = 15;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(669, 42);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(40, 21);
            this.label96.TabIndex = 16;
            this.label96.Text = "万元";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(5, 72);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(75, 21);
            this.label125.TabIndex = 17;
            this.label125.Text = "面宽(米)：";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopWidth
            // 
            this.txtShopWidth.Location = new System.Drawing.Point(82, 72);
            this.txtShopWidth.Name = "txtShopWidth";
            this.txtShopWidth.Size = new System.Drawing.Size(60, 21);
            this.txtShopWidth.TabIndex = 18;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(180, 72);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(75, 21);
            this.label126.TabIndex = 19;
            this.label126.Text = "进深(米)：";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopDeep
            // 
            this.txtShopDeep.Location = new System.Drawing.Point(257, 72);
            this.txtShopDeep.Name = "txtShopDeep";
            this.txtShopDeep.Size = new System.Drawing.Size(60, 21);
            this.txtShopDeep.TabIndex = 20;
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(355, 72);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(75, 21);
            this.label124.TabIndex = 21;
            this.label124.Text = "层高(米)：";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopHeight
            // 
            this.txtShopHeight.Location = new System.Drawing.Point(432, 72);
            this.txtShopHeight.Name = "txtShopHeight";
            this.txtShopHeight.Size = new System.Drawing.Size(60, 21);
            this.txtShopHeight.TabIndex = 22;
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(530, 72);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(75, 21);
            this.label128.TabIndex = 23;
            this.label128.Text = "租金收入：";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRentalIncome
            // 
            this.txtRentalIncome.Location = new System.Drawing.Point(607, 72);
            this.txtRentalIncome.Name = "txtRentalIncome";
            this.txtRentalIncome.Size = new System.Drawing.Size(60, 21);
            this.txtRentalIncome.TabIndex = 24;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(669, 72);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(40, 21);
            this.label97.TabIndex = 25;
            this.label97.Text = "元/月";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(5, 102);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(75, 21);
            this.label98.TabIndex = 26;
            this.label98.Text = "状态：";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbShopNew
            // 
            this.rbShopNew.AutoSize = true;
            this.rbShopNew.Location = new System.Drawing.Point(82, 102);
            this.rbShopNew.Name = "rbShopNew";
            this.rbShopNew.Size = new System.Drawing.Size(55, 21);
            this.rbShopNew.TabIndex = 27;
            this.rbShopNew.Text = "新铺";
            this.rbShopNew.UseVisualStyleBackColor = true;
            // 
            // rbShopEmpty
            // 
            this.rbShopEmpty.AutoSize = true;
            this.rbShopEmpty.Location = new System.Drawing.Point(140, 102);
            this.rbShopEmpty.Name = "rbShopEmpty";
            this.rbShopEmpty.Size = new System.Drawing.Size(55, 21);
            this.rbShopEmpty.TabIndex = 28;
            this.rbShopEmpty.Text = "空铺";
            this.rbShopEmpty.UseVisualStyleBackColor = true;
            // 
            // rbShopRuning
            // 
            this.rbShopRuning.AutoSize = true;
            this.rbShopRuning.Location = new System.Drawing.Point(198, 102);
            this.rbShopRuning.Name = "rbShopRuning";
            this.rbShopRuning.Size = new System.Drawing.Size(70, 21);
            this.rbShopRuning.TabIndex = 29;
            this.rbShopRuning.Text = "营业中";
            this.rbShopRuning.UseVisualStyleBackColor = true;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(355, 102);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(75, 21);
            this.label127.TabIndex = 30;
            this.label127.Text = "经营行业：";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbShopIndustry
            // 
            this.cbShopIndustry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbShopIndustry.FormattingEnabled = true;
            this.cbShopIndustry.Location = new System.Drawing.Point(432, 102);
            this.cbShopIndustry.Name = "cbShopIndustry";
            this.cbShopIndustry.Size = new System.Drawing.Size(100, 20);
            this.cbShopIndustry.TabIndex = 31;
            // 
            // cbShopIndustry1
            // 
            this.cbShopIndustry1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbShopIndustry1.FormattingEnabled = true;
            this.cbShopIndustry1.Location = new System.Drawing.Point(537, 102);
            this.cbShopIndustry1.Name = "cbShopIndustry1";
            this.cbShopIndustry1.Size = new System.Drawing.Size(110, 20);
            this.cbShopIndustry1.TabIndex = 32;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(5, 132);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(75, 21);
            this.label68.TabIndex = 33;
            this.label68.Text = "基础设施：";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbShopHave_1
            // 
            this.cbShopHave_1.AutoSize = true;
            this.cbShopHave_1.Location = new System.Drawing.Point(140, 132);
            this.cbShopHave_1.Name = "cbShopHave_1";
            this.cbShopHave_1.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_1.TabIndex = 34;
            this.cbShopHave_1.Text = "客梯";
            this.cbShopHave_1.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_2
            // 
            this.cbShopHave_2.AutoSize = true;
            this.cbShopHave_2.Location = new System.Drawing.Point(222, 132);
            this.cbShopHave_2.Name = "cbShopHave_2";
            this.cbShopHave_2.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_2.TabIndex = 35;
            this.cbShopHave_2.Text = "货梯";
            this.cbShopHave_2.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_3
            // 
            this.cbShopHave_3.AutoSize = true;
            this.cbShopHave_3.Location = new System.Drawing.Point(304, 132);
            this.cbShopHave_3.Name = "cbShopHave_3";
            this.cbShopHave_3.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_3.TabIndex = 36;
            this.cbShopHave_3.Text = "扶梯";
            this.cbShopHave_3.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_4
            // 
            this.cbShopHave_4.AutoSize = true;
            this.cbShopHave_4.Location = new System.Drawing.Point(386, 132);
            this.cbShopHave_4.Name = "cbShopHave_4";
            this.cbShopHave_4.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_4.TabIndex = 37;
            this.cbShopHave_4.Text = "暖气";
            this.cbShopHave_4.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_5
            // 
            this.cbShopHave_5.AutoSize = true;
            this.cbShopHave_5.Location = new System.Drawing.Point(468, 132);
            this.cbShopHave_5.Name = "cbShopHave_5";
            this.cbShopHave_5.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_5.TabIndex = 38;
            this.cbShopHave_5.Text = "中央空调";
            this.cbShopHave_5.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_6
            // 
            this.cbShopHave_6.AutoSize = true;
            this.cbShopHave_6.Location = new System.Drawing.Point(550, 132);
            this.cbShopHave_6.Name = "cbShopHave_6";
            this.cbShopHave_6.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_6.TabIndex = 39;
            this.cbShopHave_6.Text = "停车位";
            this.cbShopHave_6.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_7
            // 
            this.cbShopHave_7.AutoSize = true;
            this.cbShopHave_7.Location = new System.Drawing.Point(632, 132);
            this.cbShopHave_7.Name = "cbShopHave_7";
            this.cbShopHave_7.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_7.TabIndex = 40;
            this.cbShopHave_7.Text = "上下水";
            this.cbShopHave_7.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_8
            // 
            this.cbShopHave_8.AutoSize = true;
            this.cbShopHave_8.Location = new System.Drawing.Point(714, 132);
            this.cbShopHave_8.Name = "cbShopHave_8";
            this.cbShopHave_8.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_8.TabIndex = 41;
            this.cbShopHave_8.Text = "天然气";
            this.cbShopHave_8.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_9
            // 
            this.cbShopHave_9.AutoSize = true;
            this.cbShopHave_9.Location = new System.Drawing.Point(796, 132);
            this.cbShopHave_9.Name = "cbShopHave_9";
            this.cbShopHave_9.Size = new System.Drawing.Size(80, 21);
            this.cbShopHave_9.TabIndex = 42;
            this.cbShopHave_9.Text = "网络";
            this.cbShopHave_9.UseVisualStyleBackColor = true;
            // 
            // cbShopHave_All
            // 
            this.cbShopHave_All.AutoSize = true;
            this.cbShopHave_All.Location = new System.Drawing.Point(82, 132);
            this.cbShopHave_All.Name = "cbShopHave_All";
            this.cbShopHave_All.Size = new System.Drawing.Size(55, 21);
            this.cbShopHave_All.TabIndex = 43;
            this.cbShopHave_All.Text = "全选";
            this.cbShopHave_All.UseVisualStyleBackColor = true;
            this.cbShopHave_All.CheckedChanged += new System.EventHandler(this.cbShopHave_All_CheckedChanged);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(5, 160);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(75, 21);
            this.label69.TabIndex = 44;
            this.label69.Text = "目标业态：";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAimOperastion_1
            // 
            this.cbAimOperastion_1.AutoSize = true;
            this.cbAimOperastion_1.Location = new System.Drawing.Point(82, 160);
            this.cbAimOperastion_1.Name = "cbAimOperastion_1";
            this.cbAimOperastion_1.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_1.TabIndex = 45;
            this.cbAimOperastion_1.Text = "餐饮美食";
            this.cbAimOperastion_1.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_2
            // 
            this.cbAimOperastion_2.AutoSize = true;
            this.cbAimOperastion_2.Location = new System.Drawing.Point(170, 160);
            this.cbAimOperastion_2.Name = "cbAimOperastion_2";
            this.cbAimOperastion_2.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_2.TabIndex = 46;
            this.cbAimOperastion_2.Text = "美容美发";
            this.cbAimOperastion_2.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_3
            // 
            this.cbAimOperastion_3.AutoSize = true;
            this.cbAimOperastion_3.Location = new System.Drawing.Point(258, 160);
            this.cbAimOperastion_3.Name = "cbAimOperastion_3";
            this.cbAimOperastion_3.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_3.TabIndex = 47;
            this.cbAimOperastion_3.Text = "服饰鞋包";
            this.cbAimOperastion_3.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_4
            // 
            this.cbAimOperastion_4.AutoSize = true;
            this.cbAimOperastion_4.Location = new System.Drawing.Point(346, 160);
            this.cbAimOperastion_4.Name = "cbAimOperastion_4";
            this.cbAimOperastion_4.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_4.TabIndex = 48;
            this.cbAimOperastion_4.Text = "休闲娱乐";
            this.cbAimOperastion_4.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_5
            // 
            this.cbAimOperastion_5.AutoSize = true;
            this.cbAimOperastion_5.Location = new System.Drawing.Point(434, 160);
            this.cbAimOperastion_5.Name = "cbAimOperastion_5";
            this.cbAimOperastion_5.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_5.TabIndex = 49;
            this.cbAimOperastion_5.Text = "百货超市";
            this.cbAimOperastion_5.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_6
            // 
            this.cbAimOperastion_6.AutoSize = true;
            this.cbAimOperastion_6.Location = new System.Drawing.Point(522, 160);
            this.cbAimOperastion_6.Name = "cbAimOperastion_6";
            this.cbAimOperastion_6.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_6.TabIndex = 50;
            this.cbAimOperastion_6.Text = "生活服务";
            this.cbAimOperastion_6.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_7
            // 
            this.cbAimOperastion_7.AutoSize = true;
            this.cbAimOperastion_7.Location = new System.Drawing.Point(610, 160);
            this.cbAimOperastion_7.Name = "cbAimOperastion_7";
            this.cbAimOperastion_7.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_7.TabIndex = 51;
            this.cbAimOperastion_7.Text = "电器通讯";
            this.cbAimOperastion_7.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_8
            // 
            this.cbAimOperastion_8.AutoSize = true;
            this.cbAimOperastion_8.Location = new System.Drawing.Point(698, 160);
            this.cbAimOperastion_8.Name = "cbAimOperastion_8";
            this.cbAimOperastion_8.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_8.TabIndex = 52;
            this.cbAimOperastion_8.Text = "汽修美容";
            this.cbAimOperastion_8.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_9
            // 
            this.cbAimOperastion_9.AutoSize = true;
            this.cbAimOperastion_9.Location = new System.Drawing.Point(786, 160);
            this.cbAimOperastion_9.Name = "cbAimOperastion_9";
            this.cbAimOperastion_9.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_9.TabIndex = 53;
            this.cbAimOperastion_9.Text = "医疗器械";
            this.cbAimOperastion_9.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_10
            // 
            this.cbAimOperastion_10.AutoSize = true;
            this.cbAimOperastion_10.Location = new System.Drawing.Point(82, 184);
            this.cbAimOperastion_10.Name = "cbAimOperastion_10";
            this.cbAimOperastion_10.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_10.TabIndex = 54;
            this.cbAimOperastion_10.Text = "家居建材";
            this.cbAimOperastion_10.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_11
            // 
            this.cbAimOperastion_11.AutoSize = true;
            this.cbAimOperastion_11.Location = new System.Drawing.Point(170, 184);
            this.cbAimOperastion_11.Name = "cbAimOperastion_11";
            this.cbAimOperastion_11.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_11.TabIndex = 55;
            this.cbAimOperastion_11.Text = "教育培训";
            this.cbAimOperastion_11.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_12
            // 
            this.cbAimOperastion_12.AutoSize = true;
            this.cbAimOperastion_12.Location = new System.Drawing.Point(258, 184);
            this.cbAimOperastion_12.Name = "cbAimOperastion_12";
            this.cbAimOperastion_12.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_12.TabIndex = 56;
            this.cbAimOperastion_12.Text = "酒店宾馆";
            this.cbAimOperastion_12.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_13
            // 
            this.cbAimOperastion_13.AutoSize = true;
            this.cbAimOperastion_13.Location = new System.Drawing.Point(346, 184);
            this.cbAimOperastion_13.Name = "cbAimOperastion_13";
            this.cbAimOperastion_13.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_13.TabIndex = 57;
            this.cbAimOperastion_13.Text = "珠宝首饰";
            this.cbAimOperastion_13.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_14
            // 
            this.cbAimOperastion_14.AutoSize = true;
            this.cbAimOperastion_14.Location = new System.Drawing.Point(434, 184);
            this.cbAimOperastion_14.Name = "cbAimOperastion_14";
            this.cbAimOperastion_14.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_14.TabIndex = 58;
            this.cbAimOperastion_14.Text = "药店";
            this.cbAimOperastion_14.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_15
            // 
            this.cbAimOperastion_15.AutoSize = true;
            this.cbAimOperastion_15.Location = new System.Drawing.Point(522, 184);
            this.cbAimOperastion_15.Name = "cbAimOperastion_15";
            this.cbAimOperastion_15.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_15.TabIndex = 59;
            this.cbAimOperastion_15.Text = "便利店";
            this.cbAimOperastion_15.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_16
            // 
            this.cbAimOperastion_16.AutoSize = true;
            this.cbAimOperastion_16.Location = new System.Drawing.Point(610, 184);
            this.cbAimOperastion_16.Name = "cbAimOperastion_16";
            this.cbAimOperastion_16.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_16.TabIndex = 60;
            this.cbAimOperastion_16.Text = "专卖店";
            this.cbAimOperastion_16.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_17
            // 
            this.cbAimOperastion_17.AutoSize = true;
            this.cbAimOperastion_17.Location = new System.Drawing.Point(698, 184);
            this.cbAimOperastion_17.Name = "cbAimOperastion_17";
            this.cbAimOperastion_17.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_17.TabIndex = 61;
            this.cbAimOperastion_17.Text = "酒吧";
            this.cbAimOperastion_17.UseVisualStyleBackColor = true;
            // 
            // cbAimOperastion_18
            // 
            this.cbAimOperastion_18.AutoSize = true;
            this.cbAimOperastion_18.Location = new System.Drawing.Point(786, 184);
            this.cbAimOperastion_18.Name = "cbAimOperastion_18";
            this.cbAimOperastion_18.Size = new System.Drawing.Size(85, 21);
            this.cbAimOperastion_18.TabIndex = 62;
            this.cbAimOperastion_18.Text = "其他";
            this.cbAimOperastion_18.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(5, 216);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(75, 21);
            this.label43.TabIndex = 63;
            this.label43.Text = "经营限制：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShopRestaurant
            // 
            this.chkShopRestaurant.AutoSize = true;
            this.chkShopRestaurant.Location = new System.Drawing.Point(82, 216);
            this.chkShopRestaurant.Name = "chkShopRestaurant";
            this.chkShopRestaurant.Size = new System.Drawing.Size(80, 21);
            this.chkShopRestaurant.TabIndex = 64;
            this.chkShopRestaurant.Text = "不可餐饮";
            this.chkShopRestaurant.UseVisualStyleBackColor = true;
            // 
            // chkShopSewer
            // 
            this.chkShopSewer.AutoSize = true;
            this.chkShopSewer.Location = new System.Drawing.Point(167, 216);
            this.chkShopSewer.Name = "chkShopSewer";
            this.chkShopSewer.Size = new System.Drawing.Size(70, 21);
            this.chkShopSewer.TabIndex = 65;
            this.chkShopSewer.Text = "无排污";
            this.chkShopSewer.UseVisualStyleBackColor = true;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(240, 216);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(70, 21);
            this.label94.TabIndex = 66;
            this.label94.Text = "其他限制：";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopOther
            // 
            this.txtShopOther.Location = new System.Drawing.Point(312, 216);
            this.txtShopOther.Name = "txtShopOther";
            this.txtShopOther.Size = new System.Drawing.Size(210, 21);
            this.txtShopOther.TabIndex = 67;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(530, 216);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(75, 21);
            this.label93.TabIndex = 68;
            this.label93.Text = "历史经营：";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopHistory
            // 
            this.txtShopHistory.Location = new System.Drawing.Point(607, 216);
            this.txtShopHistory.Name = "txtShopHistory";
            this.txtShopHistory.Size = new System.Drawing.Size(265, 21);
            this.txtShopHistory.TabIndex = 69;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(5, 300);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(20, 21);
            this.textBox5.TabIndex = 70;
            this.textBox5.Visible = false;
            // 
            // numericTextBox1
            // 
            this.numericTextBox1.Location = new System.Drawing.Point(30, 300);
            this.numericTextBox1.Name = "numericTextBox1";
            this.numericTextBox1.Size = new System.Drawing.Size(20, 21);
            this.numericTextBox1.TabIndex = 71;
            this.numericTextBox1.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label71);
            this.tabPage5.Controls.Add(this.cbOfficeType);
            this.tabPage5.Controls.Add(this.label72);
            this.tabPage5.Controls.Add(this.cbOfficeLevel);
            this.tabPage5.Controls.Add(this.label73);
            this.tabPage5.Controls.Add(this.cbOfficeIsSplit);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.cbOfficeFitment);
            this.tabPage5.Controls.Add(this.label76);
            this.tabPage5.Controls.Add(this.txtOffceSrvFee);
            this.tabPage5.Controls.Add(this.label75);
            this.tabPage5.Controls.Add(this.label74);
            this.tabPage5.Controls.Add(this.txtOfficeSrvCompany);
            this.tabPage5.Controls.Add(this.label77);
            this.tabPage5.Controls.Add(this.cbOfficeHave_1);
            this.tabPage5.Controls.Add(this.cbOfficeHave_2);
            this.tabPage5.Controls.Add(this.cbOfficeHave_3);
            this.tabPage5.Controls.Add(this.cbOfficeHave_4);
            this.tabPage5.Controls.Add(this.cbOfficeHave_5);
            this.tabPage5.Controls.Add(this.cbOfficeHave_6);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(982, 340);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "写字楼信息";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(5, 12);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(75, 21);
            this.label71.TabIndex = 0;
            this.label71.Text = "写字楼类型：";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOfficeType
            // 
            this.cbOfficeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOfficeType.FormattingEnabled = true;
            this.cbOfficeType.Items.AddRange(new object[] {
            "纯写字楼",
            "商住楼",
            "商业综合体",
            "酒店写字楼",
            "其他"});
            this.cbOfficeType.Location = new System.Drawing.Point(82, 12);
            this.cbOfficeType.Name = "cbOfficeType";
            this.cbOfficeType.Size = new System.Drawing.Size(100, 20);
            this.cbOfficeType.TabIndex = 1;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(180, 12);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(75, 21);
            this.label72.TabIndex = 2;
            this.label72.Text = "级别：";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOfficeLevel
            // 
            this.cbOfficeLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOfficeLevel.FormattingEnabled = true;
            this.cbOfficeLevel.Items.AddRange(new object[] {
            "甲级",
            "乙级",
            "丙级"});
            this.cbOfficeLevel.Location = new System.Drawing.Point(257, 12);
            this.cbOfficeLevel.Name = "cbOfficeLevel";
            this.cbOfficeLevel.Size = new System.Drawing.Size(100, 20);
            this.cbOfficeLevel.TabIndex = 3;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(355, 12);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(75, 21);
            this.label73.TabIndex = 4;
            this.label73.Text = "可否分割：";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOfficeIsSplit
            // 
            this.cbOfficeIsSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOfficeIsSplit.FormattingEnabled = true;
            this.cbOfficeIsSplit.Items.AddRange(new object[] {
            "可分割",
            "不可分割"});
            this.cbOfficeIsSplit.Location = new System.Drawing.Point(432, 12);
            this.cbOfficeIsSplit.Name = "cbOfficeIsSplit";
            this.cbOfficeIsSplit.Size = new System.Drawing.Size(100, 20);
            this.cbOfficeIsSplit.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(530, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 21);
            this.label11.TabIndex = 6;
            this.label11.Text = "装修：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOfficeFitment
            // 
            this.cbOfficeFitment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbOfficeFitment.FormattingEnabled = true;
            this.cbOfficeFitment.Items.AddRange(new object[] {
            "毛坯",
            "普通装修",
            "中装",
            "精装修",
            "豪华装修",
            "其它"});
            this.cbOfficeFitment.Location = new System.Drawing.Point(607, 12);
            this.cbOfficeFitment.Name = "cbOfficeFitment";
            this.cbOfficeFitment.Size = new System.Drawing.Size(100, 20);
            this.cbOfficeFitment.TabIndex = 7;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(5, 42);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(75, 21);
            this.label76.TabIndex = 8;
            this.label76.Text = "物业费：";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOffceSrvFee
            // 
            this.txtOffceSrvFee.Location = new System.Drawing.Point(82, 42);
            this.txtOffceSrvFee.Name = "txtOffceSrvFee";
            this.txtOffceSrvFee.Size = new System.Drawing.Size(60, 21);
            this.txtOffceSrvFee.TabIndex = 9;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(144, 42);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(75, 21);
            this.label75.TabIndex = 10;
            this.label75.Text = "元/平米·月";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(220, 42);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(70, 21);
            this.label74.TabIndex = 11;
            this.label74.Text = "物业公司：";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOfficeSrvCompany
            // 
            this.txtOfficeSrvCompany.Location = new System.Drawing.Point(292, 42);
            this.txtOfficeSrvCompany.Name = "txtOfficeSrvCompany";
            this.txtOfficeSrvCompany.Size = new System.Drawing.Size(230, 21);
            this.txtOfficeSrvCompany.TabIndex = 12;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(5, 72);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(75, 21);
            this.label77.TabIndex = 13;
            this.label77.Text = "配套设施：";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOfficeHave_1
            // 
            this.cbOfficeHave_1.AutoSize = true;
            this.cbOfficeHave_1.Location = new System.Drawing.Point(82, 72);
            this.cbOfficeHave_1.Name = "cbOfficeHave_1";
            this.cbOfficeHave_1.Size = new System.Drawing.Size(85, 21);
            this.cbOfficeHave_1.TabIndex = 14;
            this.cbOfficeHave_1.Text = "客梯";
            this.cbOfficeHave_1.UseVisualStyleBackColor = true;
            // 
            // cbOfficeHave_2
            // 
            this.cbOfficeHave_2.AutoSize = true;
            this.cbOfficeHave_2.Location = new System.Drawing.Point(172, 72);
            this.cbOfficeHave_2.Name = "cbOfficeHave_2";
            this.cbOfficeHave_2.Size = new System.Drawing.Size(85, 21);
            this.cbOfficeHave_2.TabIndex = 15;
            this.cbOfficeHave_2.Text = "中央空调";
            this.cbOfficeHave_2.UseVisualStyleBackColor = true;
            // 
            // cbOfficeHave_3
            // 
            this.cbOfficeHave_3.AutoSize = true;
            this.cbOfficeHave_3.Location = new System.Drawing.Point(262, 72);
            this.cbOfficeHave_3.Name = "cbOfficeHave_3";
            this.cbOfficeHave_3.Size = new System.Drawing.Size(85, 21);
            this.cbOfficeHave_3.TabIndex = 16;
            this.cbOfficeHave_3.Text = "停车位";
            this.cbOfficeHave_3.UseVisualStyleBackColor = true;
            // 
            // cbOfficeHave_4
            // 
            this.cbOfficeHave_4.AutoSize = true;
            this.cbOfficeHave_4.Location = new System.Drawing.Point(352, 72);
            this.cbOfficeHave_4.Name = "cbOfficeHave_4";
            this.cbOfficeHave_4.Size = new System.Drawing.Size(85, 21);
            this.cbOfficeHave_4.TabIndex = 17;
            this.cbOfficeHave_4.Text = "网络";
            this.cbOfficeHave_4.UseVisualStyleBackColor = true;
            // 
            // cbOfficeHave_5
            // 
            this.cbOfficeHave_5.AutoSize = true;
            this.cbOfficeHave_5.Location = new System.Drawing.Point(442, 72);
            this.cbOfficeHave_5.Name = "cbOfficeHave_5";
            this.cbOfficeHave_5.Size = new System.Drawing.Size(85, 21);
            this.cbOfficeHave_5.TabIndex = 18;
            this.cbOfficeHave_5.Text = "食堂";
            this.cbOfficeHave_5.UseVisualStyleBackColor = true;
            // 
            // cbOfficeHave_6
            // 
            this.cbOfficeHave_6.AutoSize = true;
            this.cbOfficeHave_6.Location = new System.Drawing.Point(532, 72);
            this.cbOfficeHave_6.Name = "cbOfficeHave_6";
            this.cbOfficeHave_6.Size = new System.Drawing.Size(85, 21);
            this.cbOfficeHave_6.TabIndex = 19;
            this.cbOfficeHave_6.Text = "会议室";
            this.cbOfficeHave_6.UseVisualStyleBackColor = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label138);
            this.tabPage12.Controls.Add(this.txtTransferP);
            this.tabPage12.Controls.Add(this.label137);
            this.tabPage12.Controls.Add(this.lbFloorType);
            this.tabPage12.Controls.Add(this.cbFloorType);
            this.tabPage12.Controls.Add(this.lbFloorNum);
            this.tabPage12.Controls.Add(this.txtFloorHeight);
            this.tabPage12.Controls.Add(this.lbGround);
            this.tabPage12.Controls.Add(this.cbGroundUseing);
            this.tabPage12.Controls.Add(this.cbGroundPov);
            this.tabPage12.Controls.Add(this.lbCar);
            this.tabPage12.Controls.Add(this.cbCarType);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(982, 340);
            this.tabPage12.TabIndex = 4;
            this.tabPage12.Text = "厂房信息";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(5, 12);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(75, 21);
            this.label138.TabIndex = 0;
            this.label138.Text = "转让费：";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTransferP
            // 
            this.txtTransferP.Location = new System.Drawing.Point(82, 12);
            this.txtTransferP.Name = "txtTransferP";
            this.txtTransferP.Size = new System.Drawing.Size(60, 21);
            this.txtTransferP.TabIndex = 1;
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(144, 12);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(40, 21);
            this.label137.TabIndex = 2;
            this.label137.Text = "万元";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFloorType
            // 
            this.lbFloorType.Location = new System.Drawing.Point(5, 42);
            this.lbFloorType.Name = "lbFloorType";
            this.lbFloorType.Size = new System.Drawing.Size(75, 21);
            this.lbFloorType.TabIndex = 3;
            this.lbFloorType.Text = "楼层类型：";
            this.lbFloorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFloorType
            // 
            this.cbFloorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFloorType.FormattingEnabled = true;
            this.cbFloorType.Items.AddRange(new object[] {
            "单层",
            "多层",
            "独院"});
            this.cbFloorType.Location = new System.Drawing.Point(82, 42);
            this.cbFloorType.Name = "cbFloorType";
            this.cbFloorType.Size = new System.Drawing.Size(100, 20);
            this.cbFloorType.TabIndex = 4;
            // 
            // lbFloorNum
            // 
            this.lbFloorNum.Location = new System.Drawing.Point(180, 42);
            this.lbFloorNum.Name = "lbFloorNum";
            this.lbFloorNum.Size = new System.Drawing.Size(75, 21);
            this.lbFloorNum.TabIndex = 5;
            this.lbFloorNum.Text = "层高(米)：";
            this.lbFloorNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFloorHeight
            // 
            this.txtFloorHeight.Location = new System.Drawing.Point(257, 42);
            this.txtFloorHeight.Name = "txtFloorHeight";
            this.txtFloorHeight.Size = new System.Drawing.Size(60, 21);
            this.txtFloorHeight.TabIndex = 6;
            // 
            // lbGround
            // 
            this.lbGround.Location = new System.Drawing.Point(5, 42);
            this.lbGround.Name = "lbGround";
            this.lbGround.Size = new System.Drawing.Size(75, 21);
            this.lbGround.TabIndex = 7;
            this.lbGround.Text = "土地用途：";
            this.lbGround.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbGround.Visible = false;
            // 
            // cbGroundUseing
            // 
            this.cbGroundUseing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroundUseing.FormattingEnabled = true;
            this.cbGroundUseing.Items.AddRange(new object[] {
            "工业用地",
            "商业用地",
            "住宅用地",
            "农业用地",
            "其他用地"});
            this.cbGroundUseing.Location = new System.Drawing.Point(82, 42);
            this.cbGroundUseing.Name = "cbGroundUseing";
            this.cbGroundUseing.Size = new System.Drawing.Size(100, 20);
            this.cbGroundUseing.TabIndex = 8;
            this.cbGroundUseing.Visible = false;
            // 
            // cbGroundPov
            // 
            this.cbGroundPov.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroundPov.FormattingEnabled = true;
            this.cbGroundPov.Items.AddRange(new object[] {
            "国有土地",
            "集体土地"});
            this.cbGroundPov.Location = new System.Drawing.Point(180, 42);
            this.cbGroundPov.Name = "cbGroundPov";
            this.cbGroundPov.Size = new System.Drawing.Size(100, 20);
            this.cbGroundPov.TabIndex = 9;
            this.cbGroundPov.Visible = false;
            // 
            // lbCar
            // 
            this.lbCar.Location = new System.Drawing.Point(5, 42);
            this.lbCar.Name = "lbCar";
            this.lbCar.Size = new System.Drawing.Size(75, 21);
            this.lbCar.TabIndex = 10;
            this.lbCar.Text = "车位类型：";
            this.lbCar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbCar.Visible = false;
            // 
            // cbCarType
            // 
            this.cbCarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCarType.FormattingEnabled = true;
            this.cbCarType.Items.AddRange(new object[] {
            "地上车位",
            "地下车位",
            "车库"});
            this.cbCarType.Location = new System.Drawing.Point(82, 42);
            this.cbCarType.Name = "cbCarType";
            this.cbCarType.Size = new System.Drawing.Size(100, 20);
            this.cbCarType.TabIndex = 11;
            this.cbCarType.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.btnHousePhoto);
            this.tabPage1.Controls.Add(this.spHouseImage);
            this.tabPage1.Controls.Add(this.pbHouseImage);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.btnFXTview);
            this.tabPage1.Controls.Add(this.spHouseTypImage);
            this.tabPage1.Controls.Add(this.pbFXT);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.btnAreaPic);
            this.tabPage1.Controls.Add(this.spAraHouseType);
            this.tabPage1.Controls.Add(this.pbAreaPic);
            this.tabPage1.Controls.Add(this.linkLabel4);
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.lbOnlineDraw);
            this.tabPage1.Controls.Add(this.lbOpenPicFolder);
            this.tabPage1.Controls.Add(this.lbSetHousePic);
            this.tabPage1.Controls.Add(this.lbWaterSetting);
            this.tabPage1.Controls.Add(this.btnSetWater);
            this.tabPage1.Controls.Add(this.lbTransWater);
            this.tabPage1.Controls.Add(this.lbPicScale);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(982, 340);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "房源图片";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 21);
            this.label23.TabIndex = 0;
            this.label23.Text = "室内图：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHousePhoto
            // 
            this.btnHousePhoto.Location = new System.Drawing.Point(8, 35);
            this.btnHousePhoto.Name = "btnHousePhoto";
            this.btnHousePhoto.Size = new System.Drawing.Size(85, 25);
            this.btnHousePhoto.TabIndex = 1;
            this.btnHousePhoto.Text = "添加室内图";
            this.btnHousePhoto.UseVisualStyleBackColor = true;
            this.btnHousePhoto.Click += new System.EventHandler(this.btnHousePhoto_Click);
            // 
            // spHouseImage
            // 
            this.spHouseImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.spHouseImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spHouseImage.Location = new System.Drawing.Point(100, 5);
            this.spHouseImage.Name = "spHouseImage";
            this.spHouseImage.Size = new System.Drawing.Size(760, 100);
            this.spHouseImage.TabIndex = 2;
            // 
            // pbHouseImage
            // 
            this.pbHouseImage.Location = new System.Drawing.Point(8, 65);
            this.pbHouseImage.Name = "pbHouseImage";
            this.pbHouseImage.Size = new System.Drawing.Size(20, 20);
            this.pbHouseImage.TabIndex = 3;
            this.pbHouseImage.TabStop = false;
            this.pbHouseImage.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 116);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 21);
            this.label24.TabIndex = 4;
            this.label24.Text = "户型图：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFXTview
            // 
            this.btnFXTview.Location = new System.Drawing.Point(8, 141);
            this.btnFXTview.Name = "btnFXTview";
            this.btnFXTview.Size = new System.Drawing.Size(85, 25);
            this.btnFXTview.TabIndex = 5;
            this.btnFXTview.Text = "添加户型图";
            this.btnFXTview.UseVisualStyleBackColor = true;
            this.btnFXTview.Click += new System.EventHandler(this.btnFXTview_Click);
            // 
            // spHouseTypImage
            // 
            this.spHouseTypImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.spHouseTypImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spHouseTypImage.Location = new System.Drawing.Point(100, 111);
            this.spHouseTypImage.Name = "spHouseTypImage";
            this.spHouseTypImage.Size = new System.Drawing.Size(760, 100);
            this.spHouseTypImage.TabIndex = 6;
            // 
            // pbFXT
            // 
            this.pbFXT.Location = new System.Drawing.Point(8, 171);
            this.pbFXT.Name = "pbFXT";
            this.pbFXT.Size = new System.Drawing.Size(20, 20);
            this.pbFXT.TabIndex = 7;
            this.pbFXT.TabStop = false;
            this.pbFXT.Visible = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 222);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 21);
            this.label22.TabIndex = 8;
            this.label22.Text = "区位图：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAreaPic
            // 
            this.btnAreaPic.Location = new System.Drawing.Point(8, 247);
            this.btnAreaPic.Name = "btnAreaPic";
            this.btnAreaPic.Size = new System.Drawing.Size(85, 25);
            this.btnAreaPic.TabIndex = 9;
            this.btnAreaPic.Text = "添加区位图";
            this.btnAreaPic.UseVisualStyleBackColor = true;
            this.btnAreaPic.Click += new System.EventHandler(this.btnAreaPic_Click);
            // 
            // spAraHouseType
            // 
            this.spAraHouseType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.spAraHouseType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spAraHouseType.Location = new System.Drawing.Point(100, 217);
            this.spAraHouseType.Name = "spAraHouseType";
            this.spAraHouseType.Size = new System.Drawing.Size(760, 100);
            this.spAraHouseType.TabIndex = 10;
            // 
            // pbAreaPic
            // 
            this.pbAreaPic.Location = new System.Drawing.Point(8, 277);
            this.pbAreaPic.Name = "pbAreaPic";
            this.pbAreaPic.Size = new System.Drawing.Size(20, 20);
            this.pbAreaPic.TabIndex = 11;
            this.pbAreaPic.TabStop = false;
            this.pbAreaPic.Visible = false;
            // 
            // linkLabel4
            // 
            this.linkLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(870, 8);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(56, 17);
            this.linkLabel4.TabIndex = 12;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "微信传图";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(870, 32);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(30, 17);
            this.linkLabel1.TabIndex = 13;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "截图";
            // 
            // lbOnlineDraw
            // 
            this.lbOnlineDraw.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbOnlineDraw.AutoSize = true;
            this.lbOnlineDraw.Location = new System.Drawing.Point(870, 56);
            this.lbOnlineDraw.Name = "lbOnlineDraw";
            this.lbOnlineDraw.Size = new System.Drawing.Size(82, 17);
            this.lbOnlineDraw.TabIndex = 14;
            this.lbOnlineDraw.TabStop = true;
            this.lbOnlineDraw.Text = "在线画户型图";
            this.lbOnlineDraw.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbOnlineDraw_LinkClicked);
            // 
            // lbOpenPicFolder
            // 
            this.lbOpenPicFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbOpenPicFolder.AutoSize = true;
            this.lbOpenPicFolder.Location = new System.Drawing.Point(870, 80);
            this.lbOpenPicFolder.Name = "lbOpenPicFolder";
            this.lbOpenPicFolder.Size = new System.Drawing.Size(82, 17);
            this.lbOpenPicFolder.TabIndex = 15;
            this.lbOpenPicFolder.TabStop = true;
            this.lbOpenPicFolder.Text = "打开图片目录";
            this.lbOpenPicFolder.Visible = false;
            this.lbOpenPicFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbOpenPicFolder_LinkClicked);
            // 
            // lbSetHousePic
            // 
            this.lbSetHousePic.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbSetHousePic.AutoSize = true;
            this.lbSetHousePic.Location = new System.Drawing.Point(870, 104);
            this.lbSetHousePic.Name = "lbSetHousePic";
            this.lbSetHousePic.Size = new System.Drawing.Size(82, 17);
            this.lbSetHousePic.TabIndex = 16;
            this.lbSetHousePic.TabStop = true;
            this.lbSetHousePic.Text = "设置默认图片";
            this.lbSetHousePic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbSetHousePic_LinkClicked);
            this.lbSetHousePic.MouseHover += new System.EventHandler(this.lbSetHousePic_MouseHover);
            // 
            // lbWaterSetting
            // 
            this.lbWaterSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbWaterSetting.AutoSize = true;
            this.lbWaterSetting.Location = new System.Drawing.Point(870, 128);
            this.lbWaterSetting.Name = "lbWaterSetting";
            this.lbWaterSetting.Size = new System.Drawing.Size(56, 17);
            this.lbWaterSetting.TabIndex = 17;
            this.lbWaterSetting.TabStop = true;
            this.lbWaterSetting.Text = "水印设置";
            this.lbWaterSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWaterSetting_LinkClicked);
            // 
            // btnSetWater
            // 
            this.btnSetWater.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSetWater.Location = new System.Drawing.Point(870, 150);
            this.btnSetWater.Name = "btnSetWater";
            this.btnSetWater.Size = new System.Drawing.Size(90, 25);
            this.btnSetWater.TabIndex = 18;
            this.btnSetWater.Text = "加水印";
            this.btnSetWater.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSetWater.UseVisualStyleBackColor = true;
            this.btnSetWater.Click += new System.EventHandler(this.btnSetWater_Click);
            // 
            // lbTransWater
            // 
            this.lbTransWater.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbTransWater.AutoSize = true;
            this.lbTransWater.Location = new System.Drawing.Point(870, 182);
            this.lbTransWater.Name = "lbTransWater";
            this.lbTransWater.Size = new System.Drawing.Size(69, 17);
            this.lbTransWater.TabIndex = 19;
            this.lbTransWater.TabStop = true;
            this.lbTransWater.Text = "去水印帮助";
            this.lbTransWater.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTransWater_LinkClicked);
            // 
            // lbPicScale
            // 
            this.lbPicScale.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbPicScale.AutoSize = true;
            this.lbPicScale.Location = new System.Drawing.Point(870, 206);
            this.lbPicScale.Name = "lbPicScale";
            this.lbPicScale.Size = new System.Drawing.Size(56, 17);
            this.lbPicScale.TabIndex = 20;
            this.lbPicScale.TabStop = true;
            this.lbPicScale.Text = "小图放大";
            this.lbPicScale.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbPicScale_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.txtCustomer);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.txtCustomerTel);
            this.tabPage2.Controls.Add(this.picBox_FromPageTelUrl);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.txtKey);
            this.tabPage2.Controls.Add(this.cbHaveKey);
            this.tabPage2.Controls.Add(this.cbOtherAgent);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.txtBuildingNo);
            this.tabPage2.Controls.Add(this.label101);
            this.tabPage2.Controls.Add(this.txtUnit);
            this.tabPage2.Controls.Add(this.label102);
            this.tabPage2.Controls.Add(this.txtHouseNo);
            this.tabPage2.Controls.Add(this.label103);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.txtHouseAddress);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.txtRemark);
            this.tabPage2.Controls.Add(this.linkLabel_FromPageUrl);
            this.tabPage2.Controls.Add(this.txtUrl);
            this.tabPage2.Controls.Add(this.btnAddHouseDb);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(982, 340);
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = "业主信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(400, 21);
            this.label28.TabIndex = 0;
            this.label28.Text = "以下信息仅自己可见，不会发布到网站";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(5, 36);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 21);
            this.label30.TabIndex = 1;
            this.label30.Text = "业主姓名：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(82, 36);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(120, 21);
            this.txtCustomer.TabIndex = 2;
            this.txtCustomer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCustomerTel_KeyUp);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(210, 36);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(75, 21);
            this.label31.TabIndex = 3;
            this.label31.Text = "联系电话：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(287, 36);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(140, 21);
            this.txtCustomerTel.TabIndex = 4;
            this.txtCustomerTel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCustomerTel_KeyUp);
            // 
            // picBox_FromPageTelUrl
            // 
            this.picBox_FromPageTelUrl.Location = new System.Drawing.Point(435, 34);
            this.picBox_FromPageTelUrl.Name = "picBox_FromPageTelUrl";
            this.picBox_FromPageTelUrl.Size = new System.Drawing.Size(150, 25);
            this.picBox_FromPageTelUrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox_FromPageTelUrl.TabIndex = 5;
            this.picBox_FromPageTelUrl.TabStop = false;
            this.picBox_FromPageTelUrl.Visible = false;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(5, 66);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(75, 21);
            this.label32.TabIndex = 6;
            this.label32.Text = "钥匙编号：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(82, 66);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(120, 21);
            this.txtKey.TabIndex = 7;
            // 
            // cbHaveKey
            // 
            this.cbHaveKey.AutoSize = true;
            this.cbHaveKey.Location = new System.Drawing.Point(215, 66);
            this.cbHaveKey.Name = "cbHaveKey";
            this.cbHaveKey.Size = new System.Drawing.Size(70, 21);
            this.cbHaveKey.TabIndex = 8;
            this.cbHaveKey.Text = "有钥匙";
            this.cbHaveKey.UseVisualStyleBackColor = true;
            // 
            // cbOtherAgent
            // 
            this.cbOtherAgent.AutoSize = true;
            this.cbOtherAgent.Location = new System.Drawing.Point(290, 66);
            this.cbOtherAgent.Name = "cbOtherAgent";
            this.cbOtherAgent.Size = new System.Drawing.Size(80, 21);
            this.cbOtherAgent.TabIndex = 9;
            this.cbOtherAgent.Text = "他司代理";
            this.cbOtherAgent.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(5, 96);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(75, 21);
            this.label36.TabIndex = 10;
            this.label36.Text = "房号：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuildingNo
            // 
            this.txtBuildingNo.Location = new System.Drawing.Point(82, 96);
            this.txtBuildingNo.Name = "txtBuildingNo";
            this.txtBuildingNo.Size = new System.Drawing.Size(50, 21);
            this.txtBuildingNo.TabIndex = 11;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(134, 96);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(20, 21);
            this.label101.TabIndex = 12;
            this.label101.Text = "栋";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(156, 96);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(50, 21);
            this.txtUnit.TabIndex = 13;
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(208, 96);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(35, 21);
            this.label102.TabIndex = 14;
            this.label102.Text = "单元";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHouseNo
            // 
            this.txtHouseNo.Location = new System.Drawing.Point(245, 96);
            this.txtHouseNo.Name = "txtHouseNo";
            this.txtHouseNo.Size = new System.Drawing.Size(60, 21);
            this.txtHouseNo.TabIndex = 15;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(307, 96);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(20, 21);
            this.label103.TabIndex = 16;
            this.label103.Text = "室";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(5, 126);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(75, 21);
            this.label51.TabIndex = 17;
            this.label51.Text = "详细地址：";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHouseAddress
            // 
            this.txtHouseAddress.Location = new System.Drawing.Point(82, 126);
            this.txtHouseAddress.Name = "txtHouseAddress";
            this.txtHouseAddress.Size = new System.Drawing.Size(345, 21);
            this.txtHouseAddress.TabIndex = 18;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(5, 156);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(75, 21);
            this.label41.TabIndex = 19;
            this.label41.Text = "备注：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(82, 156);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(345, 90);
            this.txtRemark.TabIndex = 20;
            // 
            // linkLabel_FromPageUrl
            // 
            this.linkLabel_FromPageUrl.AutoSize = true;
            this.linkLabel_FromPageUrl.Location = new System.Drawing.Point(450, 70);
            this.linkLabel_FromPageUrl.Name = "linkLabel_FromPageUrl";
            this.linkLabel_FromPageUrl.Size = new System.Drawing.Size(82, 17);
            this.linkLabel_FromPageUrl.TabIndex = 21;
            this.linkLabel_FromPageUrl.TabStop = true;
            this.linkLabel_FromPageUrl.Text = "查看来源网页";
            this.linkLabel_FromPageUrl.Visible = false;
            this.linkLabel_FromPageUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_FromPageUrl_LinkClicked);
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(450, 96);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.ReadOnly = true;
            this.txtUrl.Size = new System.Drawing.Size(420, 21);
            this.txtUrl.TabIndex = 22;
            this.txtUrl.Visible = false;
            // 
            // btnAddHouseDb
            // 
            this.btnAddHouseDb.Location = new System.Drawing.Point(82, 256);
            this.btnAddHouseDb.Name = "btnAddHouseDb";
            this.btnAddHouseDb.Size = new System.Drawing.Size(100, 27);
            this.btnAddHouseDb.TabIndex = 23;
            this.btnAddHouseDb.Text = "加入客源库";
            this.btnAddHouseDb.UseVisualStyleBackColor = true;
            this.btnAddHouseDb.Click += new System.EventHandler(this.btnAddHouseDb_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.gbRent);
            this.tabPage9.Controls.Add(this.label91);
            this.tabPage9.Controls.Add(this.cbSellSelectAll);
            this.tabPage9.Controls.Add(this.pnlSell);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(982, 340);
            this.tabPage9.TabIndex = 7;
            this.tabPage9.Text = "配套设施";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // gbRent
            // 
            this.gbRent.Controls.Add(this.label45);
            this.gbRent.Controls.Add(this.rbRentModeAll);
            this.gbRent.Controls.Add(this.rbRentModeSingle);
            this.gbRent.Controls.Add(this.label44);
            this.gbRent.Controls.Add(this.cbShareType);
            this.gbRent.Controls.Add(this.label47);
            this.gbRent.Controls.Add(this.cbShareLimit);
            this.gbRent.Controls.Add(this.label42);
            this.gbRent.Controls.Add(this.label48);
            this.gbRent.Controls.Add(this.txtDepositNum);
            this.gbRent.Controls.Add(this.label56);
            this.gbRent.Controls.Add(this.txtPayNum);
            this.gbRent.Controls.Add(this.label92);
            this.gbRent.Controls.Add(this.cbRentSelAll);
            this.gbRent.Controls.Add(this.cbHave1);
            this.gbRent.Controls.Add(this.cbHave2);
            this.gbRent.Controls.Add(this.cbHave3);
            this.gbRent.Controls.Add(this.cbHave4);
            this.gbRent.Controls.Add(this.cbHave5);
            this.gbRent.Controls.Add(this.cbHave6);
            this.gbRent.Controls.Add(this.cbHave7);
            this.gbRent.Controls.Add(this.cbHave8);
            this.gbRent.Controls.Add(this.cbHave9);
            this.gbRent.Controls.Add(this.cbHave10);
            this.gbRent.Controls.Add(this.cbHave12);
            this.gbRent.Controls.Add(this.cbHave13);
            this.gbRent.Controls.Add(this.cbHave14);
            this.gbRent.Controls.Add(this.cbHave15);
            this.gbRent.Controls.Add(this.cbHave16);
            this.gbRent.Controls.Add(this.checkBox25);
            this.gbRent.Controls.Add(this.checkBox26);
            this.gbRent.Controls.Add(this.checkBox36);
            this.gbRent.Controls.Add(this.checkBox37);
            this.gbRent.Controls.Add(this.checkBox38);
            this.gbRent.Enabled = false;
            this.gbRent.Location = new System.Drawing.Point(5, 5);
            this.gbRent.Name = "gbRent";
            this.gbRent.Size = new System.Drawing.Size(540, 300);
            this.gbRent.TabIndex = 0;
            this.gbRent.TabStop = false;
            this.gbRent.Text = "出租信息";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 22);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(75, 21);
            this.label45.TabIndex = 0;
            this.label45.Text = "出租方式：";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbRentModeAll
            // 
            this.rbRentModeAll.AutoSize = true;
            this.rbRentModeAll.Checked = true;
            this.rbRentModeAll.Location = new System.Drawing.Point(85, 22);
            this.rbRentModeAll.Name = "rbRentModeAll";
            this.rbRentModeAll.Size = new System.Drawing.Size(55, 21);
            this.rbRentModeAll.TabIndex = 1;
            this.rbRentModeAll.TabStop = true;
            this.rbRentModeAll.Text = "整租";
            this.rbRentModeAll.UseVisualStyleBackColor = true;
            // 
            // rbRentModeSingle
            // 
            this.rbRentModeSingle.AutoSize = true;
            this.rbRentModeSingle.Location = new System.Drawing.Point(145, 22);
            this.rbRentModeSingle.Name = "rbRentModeSingle";
            this.rbRentModeSingle.Size = new System.Drawing.Size(55, 21);
            this.rbRentModeSingle.TabIndex = 2;
            this.rbRentModeSingle.Text = "合租";
            this.rbRentModeSingle.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(200, 22);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(70, 21);
            this.label44.TabIndex = 3;
            this.label44.Text = "合租房间：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbShareType
            // 
            this.cbShareType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShareType.Enabled = false;
            this.cbShareType.FormattingEnabled = true;
            this.cbShareType.Items.AddRange(new object[] {
            "主卧",
            "次卧",
            "隔断间",
            "床位"});
            this.cbShareType.Location = new System.Drawing.Point(272, 22);
            this.cbShareType.Name = "cbShareType";
            this.cbShareType.Size = new System.Drawing.Size(80, 20);
            this.cbShareType.TabIndex = 4;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(360, 22);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(70, 21);
            this.label47.TabIndex = 5;
            this.label47.Text = "性别限制：";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbShareLimit
            // 
            this.cbShareLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShareLimit.Enabled = false;
            this.cbShareLimit.FormattingEnabled = true;
            this.cbShareLimit.Items.AddRange(new object[] {
            "男女不限",
            "限男生",
            "限女生"});
            this.cbShareLimit.Location = new System.Drawing.Point(432, 22);
            this.cbShareLimit.Name = "cbShareLimit";
            this.cbShareLimit.Size = new System.Drawing.Size(90, 20);
            this.cbShareLimit.TabIndex = 6;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(75, 21);
            this.label42.TabIndex = 7;
            this.label42.Text = "付款方式：";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(85, 52);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(16, 21);
            this.label48.TabIndex = 8;
            this.label48.Text = "押";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDepositNum
            // 
            this.txtDepositNum.Location = new System.Drawing.Point(103, 52);
            this.txtDepositNum.Name = "txtDepositNum";
            this.txtDepositNum.Size = new System.Drawing.Size(35, 21);
            this.txtDepositNum.TabIndex = 9;
            this.txtDepositNum.Text = "1";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(142, 52);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(16, 21);
            this.label56.TabIndex = 10;
            this.label56.Text = "付";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPayNum
            // 
            this.txtPayNum.Location = new System.Drawing.Point(160, 52);
            this.txtPayNum.Name = "txtPayNum";
            this.txtPayNum.Size = new System.Drawing.Size(35, 21);
            this.txtPayNum.TabIndex = 11;
            this.txtPayNum.Text = "3";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(6, 82);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(75, 21);
            this.label92.TabIndex = 12;
            this.label92.Text = "房屋配套：";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbRentSelAll
            // 
            this.cbRentSelAll.AutoSize = true;
            this.cbRentSelAll.Location = new System.Drawing.Point(85, 82);
            this.cbRentSelAll.Name = "cbRentSelAll";
            this.cbRentSelAll.Size = new System.Drawing.Size(60, 21);
            this.cbRentSelAll.TabIndex = 13;
            this.cbRentSelAll.Text = "全选";
            this.cbRentSelAll.UseVisualStyleBackColor = true;
            this.cbRentSelAll.CheckedChanged += new System.EventHandler(this.cbHaveAll_CheckedChanged);
            // 
            // cbHave1
            // 
            this.cbHave1.AutoSize = true;
            this.cbHave1.Location = new System.Drawing.Point(85, 108);
            this.cbHave1.Name = "cbHave1";
            this.cbHave1.Size = new System.Drawing.Size(88, 21);
            this.cbHave1.TabIndex = 14;
            this.cbHave1.Text = "床";
            this.cbHave1.UseVisualStyleBackColor = true;
            // 
            // cbHave2
            // 
            this.cbHave2.AutoSize = true;
            this.cbHave2.Location = new System.Drawing.Point(175, 108);
            this.cbHave2.Name = "cbHave2";
            this.cbHave2.Size = new System.Drawing.Size(88, 21);
            this.cbHave2.TabIndex = 15;
            this.cbHave2.Text = "衣柜";
            this.cbHave2.UseVisualStyleBackColor = true;
            // 
            // cbHave3
            // 
            this.cbHave3.AutoSize = true;
            this.cbHave3.Location = new System.Drawing.Point(265, 108);
            this.cbHave3.Name = "cbHave3";
            this.cbHave3.Size = new System.Drawing.Size(88, 21);
            this.cbHave3.TabIndex = 16;
            this.cbHave3.Text = "沙发";
            this.cbHave3.UseVisualStyleBackColor = true;
            // 
            // cbHave4
            // 
            this.cbHave4.AutoSize = true;
            this.cbHave4.Location = new System.Drawing.Point(355, 108);
            this.cbHave4.Name = "cbHave4";
            this.cbHave4.Size = new System.Drawing.Size(88, 21);
            this.cbHave4.TabIndex = 17;
            this.cbHave4.Text = "电视";
            this.cbHave4.UseVisualStyleBackColor = true;
            // 
            // cbHave5
            // 
            this.cbHave5.AutoSize = true;
            this.cbHave5.Location = new System.Drawing.Point(445, 108);
            this.cbHave5.Name = "cbHave5";
            this.cbHave5.Size = new System.Drawing.Size(88, 21);
            this.cbHave5.TabIndex = 18;
            this.cbHave5.Text = "冰箱";
            this.cbHave5.UseVisualStyleBackColor = true;
            // 
            // cbHave6
            // 
            this.cbHave6.AutoSize = true;
            this.cbHave6.Location = new System.Drawing.Point(85, 134);
            this.cbHave6.Name = "cbHave6";
            this.cbHave6.Size = new System.Drawing.Size(88, 21);
            this.cbHave6.TabIndex = 19;
            this.cbHave6.Text = "洗衣机";
            this.cbHave6.UseVisualStyleBackColor = true;
            // 
            // cbHave7
            // 
            this.cbHave7.AutoSize = true;
            this.cbHave7.Location = new System.Drawing.Point(175, 134);
            this.cbHave7.Name = "cbHave7";
            this.cbHave7.Size = new System.Drawing.Size(88, 21);
            this.cbHave7.TabIndex = 20;
            this.cbHave7.Text = "空调";
            this.cbHave7.UseVisualStyleBackColor = true;
            // 
            // cbHave8
            // 
            this.cbHave8.AutoSize = true;
            this.cbHave8.Location = new System.Drawing.Point(265, 134);
            this.cbHave8.Name = "cbHave8";
            this.cbHave8.Size = new System.Drawing.Size(88, 21);
            this.cbHave8.TabIndex = 21;
            this.cbHave8.Text = "热水器";
            this.cbHave8.UseVisualStyleBackColor = true;
            // 
            // cbHave9
            // 
            this.cbHave9.AutoSize = true;
            this.cbHave9.Location = new System.Drawing.Point(355, 134);
            this.cbHave9.Name = "cbHave9";
            this.cbHave9.Size = new System.Drawing.Size(88, 21);
            this.cbHave9.TabIndex = 22;
            this.cbHave9.Text = "宽带";
            this.cbHave9.UseVisualStyleBackColor = true;
            // 
            // cbHave10
            // 
            this.cbHave10.AutoSize = true;
            this.cbHave10.Location = new System.Drawing.Point(445, 134);
            this.cbHave10.Name = "cbHave10";
            this.cbHave10.Size = new System.Drawing.Size(88, 21);
            this.cbHave10.TabIndex = 23;
            this.cbHave10.Text = "暖气";
            this.cbHave10.UseVisualStyleBackColor = true;
            // 
            // cbHave12
            // 
            this.cbHave12.AutoSize = true;
            this.cbHave12.Location = new System.Drawing.Point(85, 160);
            this.cbHave12.Name = "cbHave12";
            this.cbHave12.Size = new System.Drawing.Size(88, 21);
            this.cbHave12.TabIndex = 24;
            this.cbHave12.Text = "可做饭";
            this.cbHave12.UseVisualStyleBackColor = true;
            // 
            // cbHave13
            // 
            this.cbHave13.AutoSize = true;
            this.cbHave13.Location = new System.Drawing.Point(175, 160);
            this.cbHave13.Name = "cbHave13";
            this.cbHave13.Size = new System.Drawing.Size(88, 21);
            this.cbHave13.TabIndex = 25;
            this.cbHave13.Text = "独立卫生间";
            this.cbHave13.UseVisualStyleBackColor = true;
            // 
            // cbHave14
            // 
            this.cbHave14.AutoSize = true;
            this.cbHave14.Location = new System.Drawing.Point(265, 160);
            this.cbHave14.Name = "cbHave14";
            this.cbHave14.Size = new System.Drawing.Size(88, 21);
            this.cbHave14.TabIndex = 26;
            this.cbHave14.Text = "独立阳台";
            this.cbHave14.UseVisualStyleBackColor = true;
            // 
            // cbHave15
            // 
            this.cbHave15.AutoSize = true;
            this.cbHave15.Location = new System.Drawing.Point(355, 160);
            this.cbHave15.Name = "cbHave15";
            this.cbHave15.Size = new System.Drawing.Size(88, 21);
            this.cbHave15.TabIndex = 27;
            this.cbHave15.Text = "电梯";
            this.cbHave15.UseVisualStyleBackColor = true;
            // 
            // cbHave16
            // 
            this.cbHave16.AutoSize = true;
            this.cbHave16.Location = new System.Drawing.Point(445, 160);
            this.cbHave16.Name = "cbHave16";
            this.cbHave16.Size = new System.Drawing.Size(88, 21);
            this.cbHave16.TabIndex = 28;
            this.cbHave16.Text = "车位";
            this.cbHave16.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(85, 186);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(88, 21);
            this.checkBox25.TabIndex = 29;
            this.checkBox25.Text = "天然气";
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(175, 186);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(88, 21);
            this.checkBox26.TabIndex = 30;
            this.checkBox26.Text = "微波炉";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox36
            // 
            this.checkBox36.AutoSize = true;
            this.checkBox36.Location = new System.Drawing.Point(265, 186);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Size = new System.Drawing.Size(88, 21);
            this.checkBox36.TabIndex = 31;
            this.checkBox36.Text = "桌椅";
            this.checkBox36.UseVisualStyleBackColor = true;
            // 
            // checkBox37
            // 
            this.checkBox37.AutoSize = true;
            this.checkBox37.Location = new System.Drawing.Point(355, 186);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Size = new System.Drawing.Size(88, 21);
            this.checkBox37.TabIndex = 32;
            this.checkBox37.Text = "油烟机";
            this.checkBox37.UseVisualStyleBackColor = true;
            // 
            // checkBox38
            // 
            this.checkBox38.AutoSize = true;
            this.checkBox38.Location = new System.Drawing.Point(445, 186);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(88, 21);
            this.checkBox38.TabIndex = 33;
            this.checkBox38.Text = "智能门锁";
            this.checkBox38.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(555, 8);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(75, 21);
            this.label91.TabIndex = 1;
            this.label91.Text = "出售配套：";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSellSelectAll
            // 
            this.cbSellSelectAll.AutoSize = true;
            this.cbSellSelectAll.Location = new System.Drawing.Point(635, 8);
            this.cbSellSelectAll.Name = "cbSellSelectAll";
            this.cbSellSelectAll.Size = new System.Drawing.Size(60, 21);
            this.cbSellSelectAll.TabIndex = 2;
            this.cbSellSelectAll.Text = "全选";
            this.cbSellSelectAll.UseVisualStyleBackColor = true;
            this.cbSellSelectAll.CheckedChanged += new System.EventHandler(this.cbSellSelectAll_CheckedChanged);
            // 
            // pnlSell
            // 
            this.pnlSell.Controls.Add(this.checkBox1);
            this.pnlSell.Controls.Add(this.checkBox2);
            this.pnlSell.Controls.Add(this.checkBox3);
            this.pnlSell.Controls.Add(this.checkBox4);
            this.pnlSell.Controls.Add(this.checkBox5);
            this.pnlSell.Controls.Add(this.checkBox6);
            this.pnlSell.Controls.Add(this.checkBox7);
            this.pnlSell.Controls.Add(this.checkBox8);
            this.pnlSell.Controls.Add(this.checkBox9);
            this.pnlSell.Controls.Add(this.checkBox10);
            this.pnlSell.Controls.Add(this.checkBox11);
            this.pnlSell.Controls.Add(this.checkBox12);
            this.pnlSell.Location = new System.Drawing.Point(555, 34);
            this.pnlSell.Name = "pnlSell";
            this.pnlSell.Size = new System.Drawing.Size(330, 110);
            this.pnlSell.TabIndex = 3;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(5, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(105, 21);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "暖气";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(113, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(105, 21);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "天然气";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(221, 3);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(105, 21);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "电梯";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(5, 29);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(105, 21);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "车位";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(113, 29);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(105, 21);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "储藏室";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(221, 29);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(105, 21);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "花园";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(5, 55);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(105, 21);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "露台";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(113, 55);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(105, 21);
            this.checkBox8.TabIndex = 7;
            this.checkBox8.Text = "阁楼";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(221, 55);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(105, 21);
            this.checkBox9.TabIndex = 8;
            this.checkBox9.Text = "地下室";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(5, 81);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(105, 21);
            this.checkBox10.TabIndex = 9;
            this.checkBox10.Text = "宽带";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(113, 81);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(105, 21);
            this.checkBox11.TabIndex = 10;
            this.checkBox11.Text = "有线电视";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(221, 81);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(105, 21);
            this.checkBox12.TabIndex = 11;
            this.checkBox12.Text = "独立卫生间";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label78);
            this.tabPage7.Controls.Add(this.txtTs1);
            this.tabPage7.Controls.Add(this.txtTs2);
            this.tabPage7.Controls.Add(this.txtTs3);
            this.tabPage7.Controls.Add(this.txtTs4);
            this.tabPage7.Controls.Add(this.checkBox13);
            this.tabPage7.Controls.Add(this.checkBox14);
            this.tabPage7.Controls.Add(this.checkBox15);
            this.tabPage7.Controls.Add(this.checkBox16);
            this.tabPage7.Controls.Add(this.checkBox17);
            this.tabPage7.Controls.Add(this.checkBox18);
            this.tabPage7.Controls.Add(this.checkBox19);
            this.tabPage7.Controls.Add(this.checkBox20);
            this.tabPage7.Controls.Add(this.checkBox21);
            this.tabPage7.Controls.Add(this.checkBox22);
            this.tabPage7.Controls.Add(this.checkBox23);
            this.tabPage7.Controls.Add(this.checkBox24);
            this.tabPage7.Controls.Add(this.checkBox27);
            this.tabPage7.Controls.Add(this.checkBox28);
            this.tabPage7.Controls.Add(this.checkBox29);
            this.tabPage7.Controls.Add(this.checkBox30);
            this.tabPage7.Controls.Add(this.checkBox31);
            this.tabPage7.Controls.Add(this.checkBox32);
            this.tabPage7.Controls.Add(this.checkBox33);
            this.tabPage7.Controls.Add(this.checkBox34);
            this.tabPage7.Controls.Add(this.checkBox35);
            this.tabPage7.Controls.Add(this.label26);
            this.tabPage7.Controls.Add(this.txtAreaTs1);
            this.tabPage7.Controls.Add(this.txtAreaTs2);
            this.tabPage7.Controls.Add(this.txtAreaTs3);
            this.tabPage7.Controls.Add(this.label27);
            this.tabPage7.Controls.Add(this.cbSchoolList);
            this.tabPage7.Controls.Add(this.linkLabel2);
            this.tabPage7.Controls.Add(this.label109);
            this.tabPage7.Controls.Add(this.cbMiddleSchool);
            this.tabPage7.Controls.Add(this.linkLabel3);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(982, 340);
            this.tabPage7.TabIndex = 8;
            this.tabPage7.Text = "标签学区";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(5, 12);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(75, 21);
            this.label78.TabIndex = 0;
            this.label78.Text = "特色标签：";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTs1
            // 
            this.txtTs1.Location = new System.Drawing.Point(82, 12);
            this.txtTs1.Name = "txtTs1";
            this.txtTs1.Size = new System.Drawing.Size(100, 21);
            this.txtTs1.TabIndex = 1;
            // 
            // txtTs2
            // 
            this.txtTs2.Location = new System.Drawing.Point(192, 12);
            this.txtTs2.Name = "txtTs2";
            this.txtTs2.Size = new System.Drawing.Size(100, 21);
            this.txtTs2.TabIndex = 2;
            // 
            // txtTs3
            // 
            this.txtTs3.Location = new System.Drawing.Point(302, 12);
            this.txtTs3.Name = "txtTs3";
            this.txtTs3.Size = new System.Drawing.Size(100, 21);
            this.txtTs3.TabIndex = 3;
            // 
            // txtTs4
            // 
            this.txtTs4.Location = new System.Drawing.Point(412, 12);
            this.txtTs4.Name = "txtTs4";
            this.txtTs4.Size = new System.Drawing.Size(100, 21);
            this.txtTs4.TabIndex = 4;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(82, 42);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(105, 21);
            this.checkBox13.TabIndex = 5;
            this.checkBox13.Text = "满五唯一";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(192, 42);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(105, 21);
            this.checkBox14.TabIndex = 6;
            this.checkBox14.Text = "满两年";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(302, 42);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(105, 21);
            this.checkBox15.TabIndex = 7;
            this.checkBox15.Text = "近地铁";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(412, 42);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(105, 21);
            this.checkBox16.TabIndex = 8;
            this.checkBox16.Text = "学区房";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(522, 42);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(105, 21);
            this.checkBox17.TabIndex = 9;
            this.checkBox17.Text = "南北通透";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(632, 42);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(105, 21);
            this.checkBox18.TabIndex = 10;
            this.checkBox18.Text = "精装修";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(742, 42);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(105, 21);
            this.checkBox19.TabIndex = 11;
            this.checkBox19.Text = "拎包入住";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(82, 68);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(105, 21);
            this.checkBox20.TabIndex = 12;
            this.checkBox20.Text = "随时看房";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(192, 68);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(105, 21);
            this.checkBox21.TabIndex = 13;
            this.checkBox21.Text = "急售";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(302, 68);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(105, 21);
            this.checkBox22.TabIndex = 14;
            this.checkBox22.Text = "带车位";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(412, 68);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(105, 21);
            this.checkBox23.TabIndex = 15;
            this.checkBox23.Text = "采光好";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(522, 68);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(105, 21);
            this.checkBox24.TabIndex = 16;
            this.checkBox24.Text = "交通便利";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(632, 68);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(105, 21);
            this.checkBox27.TabIndex = 17;
            this.checkBox27.Text = "配套齐全";
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(742, 68);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(105, 21);
            this.checkBox28.TabIndex = 18;
            this.checkBox28.Text = "价格可谈";
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Location = new System.Drawing.Point(82, 94);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(105, 21);
            this.checkBox29.TabIndex = 19;
            this.checkBox29.Text = "户型方正";
            this.checkBox29.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.Location = new System.Drawing.Point(192, 94);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(105, 21);
            this.checkBox30.TabIndex = 20;
            this.checkBox30.Text = "高楼层";
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // checkBox31
            // 
            this.checkBox31.AutoSize = true;
            this.checkBox31.Location = new System.Drawing.Point(302, 94);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Size = new System.Drawing.Size(105, 21);
            this.checkBox31.TabIndex = 21;
            this.checkBox31.Text = "低密度";
            this.checkBox31.UseVisualStyleBackColor = true;
            // 
            // checkBox32
            // 
            this.checkBox32.AutoSize = true;
            this.checkBox32.Location = new System.Drawing.Point(412, 94);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(105, 21);
            this.checkBox32.TabIndex = 22;
            this.checkBox32.Text = "绿化率高";
            this.checkBox32.UseVisualStyleBackColor = true;
            // 
            // checkBox33
            // 
            this.checkBox33.AutoSize = true;
            this.checkBox33.Location = new System.Drawing.Point(522, 94);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(105, 21);
            this.checkBox33.TabIndex = 23;
            this.checkBox33.Text = "有钥匙";
            this.checkBox33.UseVisualStyleBackColor = true;
            // 
            // checkBox34
            // 
            this.checkBox34.AutoSize = true;
            this.checkBox34.Location = new System.Drawing.Point(632, 94);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Size = new System.Drawing.Size(105, 21);
            this.checkBox34.TabIndex = 24;
            this.checkBox34.Text = "免税";
            this.checkBox34.UseVisualStyleBackColor = true;
            // 
            // checkBox35
            // 
            this.checkBox35.AutoSize = true;
            this.checkBox35.Location = new System.Drawing.Point(742, 94);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Size = new System.Drawing.Size(105, 21);
            this.checkBox35.TabIndex = 25;
            this.checkBox35.Text = "品牌开发商";
            this.checkBox35.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(5, 126);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 21);
            this.label26.TabIndex = 26;
            this.label26.Text = "区域标签：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAreaTs1
            // 
            this.txtAreaTs1.Location = new System.Drawing.Point(82, 126);
            this.txtAreaTs1.Name = "txtAreaTs1";
            this.txtAreaTs1.Size = new System.Drawing.Size(100, 21);
            this.txtAreaTs1.TabIndex = 27;
            // 
            // txtAreaTs2
            // 
            this.txtAreaTs2.Location = new System.Drawing.Point(192, 126);
            this.txtAreaTs2.Name = "txtAreaTs2";
            this.txtAreaTs2.Size = new System.Drawing.Size(100, 21);
            this.txtAreaTs2.TabIndex = 28;
            // 
            // txtAreaTs3
            // 
            this.txtAreaTs3.Location = new System.Drawing.Point(302, 126);
            this.txtAreaTs3.Name = "txtAreaTs3";
            this.txtAreaTs3.Size = new System.Drawing.Size(100, 21);
            this.txtAreaTs3.TabIndex = 29;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(5, 160);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(75, 21);
            this.label27.TabIndex = 30;
            this.label27.Text = "小学：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSchoolList
            // 
            this.cbSchoolList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbSchoolList.FormattingEnabled = true;
            this.cbSchoolList.Location = new System.Drawing.Point(82, 160);
            this.cbSchoolList.Name = "cbSchoolList";
            this.cbSchoolList.Size = new System.Drawing.Size(210, 20);
            this.cbSchoolList.TabIndex = 31;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(300, 164);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(30, 17);
            this.linkLabel2.TabIndex = 32;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "管理";
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(5, 190);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(75, 21);
            this.label109.TabIndex = 33;
            this.label109.Text = "中学：";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMiddleSchool
            // 
            this.cbMiddleSchool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbMiddleSchool.FormattingEnabled = true;
            this.cbMiddleSchool.Location = new System.Drawing.Point(82, 190);
            this.cbMiddleSchool.Name = "cbMiddleSchool";
            this.cbMiddleSchool.Size = new System.Drawing.Size(210, 20);
            this.cbMiddleSchool.TabIndex = 34;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(300, 194);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(30, 17);
            this.linkLabel3.TabIndex = 35;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "管理";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label104);
            this.tabPage10.Controls.Add(this.txtYezhuxintai);
            this.tabPage10.Controls.Add(this.label105);
            this.tabPage10.Controls.Add(this.txtXiaoqupeitao);
            this.tabPage10.Controls.Add(this.label106);
            this.tabPage10.Controls.Add(this.txtFuwujieshao);
            this.tabPage10.Controls.Add(this.btnUseYezhu);
            this.tabPage10.Controls.Add(this.btnSetYezhu);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(982, 340);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "增值信息";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(8, 5);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(100, 21);
            this.label104.TabIndex = 0;
            this.label104.Text = "业主心态：";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtYezhuxintai
            // 
            this.txtYezhuxintai.Location = new System.Drawing.Point(8, 28);
            this.txtYezhuxintai.Multiline = true;
            this.txtYezhuxintai.Name = "txtYezhuxintai";
            this.txtYezhuxintai.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtYezhuxintai.Size = new System.Drawing.Size(285, 250);
            this.txtYezhuxintai.TabIndex = 1;
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(303, 5);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(100, 21);
            this.label105.TabIndex = 2;
            this.label105.Text = "小区配套：";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtXiaoqupeitao
            // 
            this.txtXiaoqupeitao.Location = new System.Drawing.Point(303, 28);
            this.txtXiaoqupeitao.Multiline = true;
            this.txtXiaoqupeitao.Name = "txtXiaoqupeitao";
            this.txtXiaoqupeitao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtXiaoqupeitao.Size = new System.Drawing.Size(285, 250);
            this.txtXiaoqupeitao.TabIndex = 3;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(598, 5);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(100, 21);
            this.label106.TabIndex = 4;
            this.label106.Text = "服务介绍：";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFuwujieshao
            // 
            this.txtFuwujieshao.Location = new System.Drawing.Point(598, 28);
            this.txtFuwujieshao.Multiline = true;
            this.txtFuwujieshao.Name = "txtFuwujieshao";
            this.txtFuwujieshao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFuwujieshao.Size = new System.Drawing.Size(285, 250);
            this.txtFuwujieshao.TabIndex = 5;
            // 
            // btnUseYezhu
            // 
            this.btnUseYezhu.Location = new System.Drawing.Point(688, 288);
            this.btnUseYezhu.Name = "btnUseYezhu";
            this.btnUseYezhu.Size = new System.Drawing.Size(95, 27);
            this.btnUseYezhu.TabIndex = 6;
            this.btnUseYezhu.Text = "使用默认";
            this.btnUseYezhu.UseVisualStyleBackColor = true;
            this.btnUseYezhu.Click += new System.EventHandler(this.btnUseYezhu_Click);
            // 
            // btnSetYezhu
            // 
            this.btnSetYezhu.Location = new System.Drawing.Point(788, 288);
            this.btnSetYezhu.Name = "btnSetYezhu";
            this.btnSetYezhu.Size = new System.Drawing.Size(95, 27);
            this.btnSetYezhu.TabIndex = 7;
            this.btnSetYezhu.Text = "设为默认";
            this.btnSetYezhu.UseVisualStyleBackColor = true;
            this.btnSetYezhu.Click += new System.EventHandler(this.btnSetYezhu_Click);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label110);
            this.tabPage11.Controls.Add(this.btnUploadVideo);
            this.tabPage11.Controls.Add(this.btnClearVideo);
            this.tabPage11.Controls.Add(this.button_OpenVideo);
            this.tabPage11.Controls.Add(this.btnOpenVideoDialog);
            this.tabPage11.Controls.Add(this.lbVideoMsg);
            this.tabPage11.Controls.Add(this.label115);
            this.tabPage11.Controls.Add(this.label116);
            this.tabPage11.Controls.Add(this.label117);
            this.tabPage11.Controls.Add(this.pbHouseQr);
            this.tabPage11.Controls.Add(this.btnHouseQr);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(982, 340);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "视频二维码";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(5, 12);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(75, 21);
            this.label110.TabIndex = 0;
            this.label110.Text = "房源视频：";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnUploadVideo
            // 
            this.btnUploadVideo.Location = new System.Drawing.Point(82, 10);
            this.btnUploadVideo.Name = "btnUploadVideo";
            this.btnUploadVideo.Size = new System.Drawing.Size(85, 25);
            this.btnUploadVideo.TabIndex = 1;
            this.btnUploadVideo.Text = "选择视频";
            this.btnUploadVideo.UseVisualStyleBackColor = true;
            this.btnUploadVideo.Click += new System.EventHandler(this.btnUploadVideo_Click);
            // 
            // btnClearVideo
            // 
            this.btnClearVideo.Location = new System.Drawing.Point(172, 10);
            this.btnClearVideo.Name = "btnClearVideo";
            this.btnClearVideo.Size = new System.Drawing.Size(85, 25);
            this.btnClearVideo.TabIndex = 2;
            this.btnClearVideo.Text = "清除视频";
            this.btnClearVideo.UseVisualStyleBackColor = true;
            this.btnClearVideo.Click += new System.EventHandler(this.btnClearVideo_Click);
            // 
            // button_OpenVideo
            // 
            this.button_OpenVideo.Location = new System.Drawing.Point(262, 10);
            this.button_OpenVideo.Name = "button_OpenVideo";
            this.button_OpenVideo.Size = new System.Drawing.Size(85, 25);
            this.button_OpenVideo.TabIndex = 3;
            this.button_OpenVideo.Text = "播放视频";
            this.button_OpenVideo.UseVisualStyleBackColor = true;
            this.button_OpenVideo.Click += new System.EventHandler(this.button_OpenVideo_Click);
            // 
            // btnOpenVideoDialog
            // 
            this.btnOpenVideoDialog.Location = new System.Drawing.Point(352, 10);
            this.btnOpenVideoDialog.Name = "btnOpenVideoDialog";
            this.btnOpenVideoDialog.Size = new System.Drawing.Size(85, 25);
            this.btnOpenVideoDialog.TabIndex = 4;
            this.btnOpenVideoDialog.Text = "视频目录";
            this.btnOpenVideoDialog.UseVisualStyleBackColor = true;
            // 
            // lbVideoMsg
            // 
            this.lbVideoMsg.Location = new System.Drawing.Point(82, 42);
            this.lbVideoMsg.Name = "lbVideoMsg";
            this.lbVideoMsg.Size = new System.Drawing.Size(250, 21);
            this.lbVideoMsg.TabIndex = 5;
            this.lbVideoMsg.Text = "视频状态：未上传";
            this.lbVideoMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(82, 66);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(250, 21);
            this.label115.TabIndex = 6;
            this.label115.Text = "视频文件不能超过30M";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(82, 90);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(250, 21);
            this.label116.TabIndex = 7;
            this.label116.Text = "支持 MP4、3GP、AVI、M4A 文件";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(5, 130);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(75, 21);
            this.label117.TabIndex = 8;
            this.label117.Text = "房源二维码：";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbHouseQr
            // 
            this.pbHouseQr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbHouseQr.Location = new System.Drawing.Point(82, 130);
            this.pbHouseQr.Name = "pbHouseQr";
            this.pbHouseQr.Size = new System.Drawing.Size(120, 120);
            this.pbHouseQr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHouseQr.TabIndex = 9;
            this.pbHouseQr.TabStop = false;
            // 
            // btnHouseQr
            // 
            this.btnHouseQr.Location = new System.Drawing.Point(210, 130);
            this.btnHouseQr.Name = "btnHouseQr";
            this.btnHouseQr.Size = new System.Drawing.Size(90, 25);
            this.btnHouseQr.TabIndex = 10;
            this.btnHouseQr.Text = "选择二维码";
            this.btnHouseQr.UseVisualStyleBackColor = true;
            this.btnHouseQr.Click += new System.EventHandler(this.btnHouseQr_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(982, 340);
            this.tabPage8.TabIndex = 11;
            this.tabPage8.Text = "地图";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage_HouseFollowUp
            // 
            this.tabPage_HouseFollowUp.Location = new System.Drawing.Point(4, 22);
            this.tabPage_HouseFollowUp.Name = "tabPage_HouseFollowUp";
            this.tabPage_HouseFollowUp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_HouseFollowUp.Size = new System.Drawing.Size(982, 340);
            this.tabPage_HouseFollowUp.TabIndex = 12;
            this.tabPage_HouseFollowUp.Text = "跟进";
            this.tabPage_HouseFollowUp.UseVisualStyleBackColor = true;
            // 
            // linkSetModel
            // 
            this.linkSetModel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.linkSetModel.AutoSize = true;
            this.linkSetModel.Location = new System.Drawing.Point(5, 697);
            this.linkSetModel.Name = "linkSetModel";
            this.linkSetModel.Size = new System.Drawing.Size(82, 17);
            this.linkSetModel.TabIndex = 56;
            this.linkSetModel.TabStop = true;
            this.linkSetModel.Text = "设置兼容模式";
            this.linkSetModel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetModel_LinkClicked);
            // 
            // lbExpire1
            // 
            this.lbExpire1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.lbExpire1.ForeColor = System.Drawing.Color.Red;
            this.lbExpire1.Location = new System.Drawing.Point(480, 692);
            this.lbExpire1.Name = "lbExpire1";
            this.lbExpire1.Size = new System.Drawing.Size(110, 21);
            this.lbExpire1.TabIndex = 57;
            this.lbExpire1.Text = "您的服务已到期，";
            this.lbExpire1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbExpire1.Visible = false;
            // 
            // lbExpire2
            // 
            this.lbExpire2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.lbExpire2.ForeColor = System.Drawing.Color.Red;
            this.lbExpire2.Location = new System.Drawing.Point(590, 692);
            this.lbExpire2.Name = "lbExpire2";
            this.lbExpire2.Size = new System.Drawing.Size(130, 21);
            this.lbExpire2.TabIndex = 58;
            this.lbExpire2.Text = "续费后才能保存房源";
            this.lbExpire2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbExpire2.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnOK.Location = new System.Drawing.Point(820, 690);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.TabIndex = 59;
            this.btnOK.Text = "保存房源";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.Location = new System.Drawing.Point(910, 690);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 60;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtRDQY
            // 
            this.txtRDQY.Location = new System.Drawing.Point(700, 697);
            this.txtRDQY.Name = "txtRDQY";
            this.txtRDQY.Size = new System.Drawing.Size(20, 21);
            this.txtRDQY.TabIndex = 61;
            this.txtRDQY.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(720, 697);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(20, 21);
            this.textBox1.TabIndex = 62;
            this.textBox1.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(740, 697);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(20, 21);
            this.textBox2.TabIndex = 63;
            this.textBox2.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(760, 697);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(20, 20);
            this.comboBox1.TabIndex = 64;
            this.comboBox1.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(780, 697);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(20, 20);
            this.comboBox2.TabIndex = 65;
            this.comboBox2.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(700, 690);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 25);
            this.button1.TabIndex = 66;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(720, 690);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 25);
            this.button2.TabIndex = 67;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // ilHouseImage
            // 
            this.ilHouseImage.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ilHouseImage.ImageSize = new System.Drawing.Size(100, 75);
            this.ilHouseImage.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilFXT
            // 
            this.ilFXT.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ilFXT.ImageSize = new System.Drawing.Size(100, 75);
            this.ilFXT.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilAreaPic
            // 
            this.ilAreaPic.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ilAreaPic.ImageSize = new System.Drawing.Size(100, 75);
            this.ilAreaPic.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // HouseEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 722);
            this.Controls.Add(this.pnlWaiting);
            this.Controls.Add(this.gbSellFee);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.cbHouseType);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtUserDefine);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.txtProName);
            this.Controls.Add(this.But_TitleHelper);
            this.Controls.Add(this.btnTemplate);
            this.Controls.Add(this.btnEditMode);
            this.Controls.Add(this.btnFullSureen);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtWymc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCommonName);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtHouseCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtcommName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtprice);
            this.Controls.Add(this.cbRentUnit);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtbuildArea);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txtUseArea);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtHouseAge);
            this.Controls.Add(this.cbNewHouse);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cboHouseOri);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cbofitmentType);
            this.Controls.Add(this.pnlHouseType);
            this.Controls.Add(this.pnlManager);
            this.Controls.Add(this.pnlFloor);
            this.Controls.Add(this.label80);
            this.Controls.Add(this.cbBuildType);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cboPrivilege);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.cboJyxz);
            this.Controls.Add(this.cbResidence);
            this.Controls.Add(this.cbIsDipost);
            this.Controls.Add(this.cbNotAgentFee);
            this.Controls.Add(this.cbYangHouse);
            this.Controls.Add(this.pnlDayPrice);
            this.Controls.Add(this.gbFee);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.linkSetModel);
            this.Controls.Add(this.lbExpire1);
            this.Controls.Add(this.lbExpire2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtRDQY);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "HouseEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入/修改房源";
            this.pnlWaiting.ResumeLayout(false);
            this.pnlWaiting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).EndInit();
            this.gbSellFee.ResumeLayout(false);
            this.gbSellFee.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlHouseType.ResumeLayout(false);
            this.pnlHouseType.PerformLayout();
            this.pnlManager.ResumeLayout(false);
            this.pnlManager.PerformLayout();
            this.pnlFloor.ResumeLayout(false);
            this.pnlFloor.PerformLayout();
            this.pnlDayPrice.ResumeLayout(false);
            this.pnlDayPrice.PerformLayout();
            this.gbFee.ResumeLayout(false);
            this.gbFee.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHouseImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAreaPic)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_FromPageTelUrl)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.gbRent.ResumeLayout(false);
            this.gbRent.PerformLayout();
            this.pnlSell.ResumeLayout(false);
            this.pnlSell.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHouseQr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 微信传图窗口：选中的图片经 PictureClicked 加入房源图片
        /// </summary>
        private WeChatImageHelper.WeChatPictureForm _WeChat8 = new WeChatImageHelper.WeChatPictureForm();

        /// <summary>
        /// 小区提示缓存：键为 小区名称 | 行政区域 | 地段
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> XiaoquTipDic = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// 保存时要删除的图片文件，键为房源图片的文件名
        /// </summary>
        private System.Collections.Generic.Dictionary<string, DelImageArgs> dictImageDelPath = new System.Collections.Generic.Dictionary<string, DelImageArgs>();
    }
}
