namespace PTtestDemo
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("GP-58130IVC");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("PT-1602");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("58mm系列", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("GP-80250IVN");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("GP-L80160");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("GP-L80180");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("GP-L80250");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("GP-L80300");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("80mm系列", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("热敏小票打印机", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("GP-3120TU");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("GP-9025T");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("桌面系列", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("PT-2503");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("便携系列", new System.Windows.Forms.TreeNode[] {
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("条码标签打印机", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode15});
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_function = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_rec = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_bar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_other = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_File_Download = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_drvdl = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_tooldl = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_usermanualdl = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_videodl = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Language_Switch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_help = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ForHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_about = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_checkupdate = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_printertype = new System.Windows.Forms.GroupBox();
            this.treeView_printertype = new System.Windows.Forms.TreeView();
            this.groupBox_portselect = new System.Windows.Forms.GroupBox();
            this.radioButton_COM = new System.Windows.Forms.RadioButton();
            this.comboBox_COM = new System.Windows.Forms.ComboBox();
            this.button_searchCOM = new System.Windows.Forms.Button();
            this.button_CleanCOM = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_baudrate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.checkBox_FlowCtrl = new System.Windows.Forms.CheckBox();
            this.radioButton_LAN = new System.Windows.Forms.RadioButton();
            this.comboBox_ips_fm1 = new System.Windows.Forms.ComboBox();
            this.button_searchprinterip = new System.Windows.Forms.Button();
            this.checkBox_LongConnect = new System.Windows.Forms.CheckBox();
            this.btn_UDPSearch = new System.Windows.Forms.Button();
            this.radioButton_USB = new System.Windows.Forms.RadioButton();
            this.cbb_USBList = new System.Windows.Forms.ComboBox();
            this.button_SearchUSB = new System.Windows.Forms.Button();
            this.radioButton_PAR = new System.Windows.Forms.RadioButton();
            this.comboBox_Parallel = new System.Windows.Forms.ComboBox();
            this.radioButton_DRV = new System.Windows.Forms.RadioButton();
            this.comboBox_DriverList = new System.Windows.Forms.ComboBox();
            this.label_portselect = new System.Windows.Forms.Label();
            this.button_checkport = new System.Windows.Forms.Button();
            this.button_settingentry = new System.Windows.Forms.Button();
            this.button_testingentry = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_function = new System.Windows.Forms.TabPage();
            this.button_selftest = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_callCAL = new System.Windows.Forms.Button();
            this.checkBox_TopMost = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.Button();
            this.button_ip_setting = new System.Windows.Forms.Button();
            this.button_show_pro = new System.Windows.Forms.Button();
            this.groupBox_basicfunction = new System.Windows.Forms.GroupBox();
            this.button28 = new System.Windows.Forms.Button();
            this.comboBox_density = new System.Windows.Forms.ComboBox();
            this.button14 = new System.Windows.Forms.Button();
            this.comboBox_speed = new System.Windows.Forms.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.comboBox_PrintWidth = new System.Windows.Forms.ComboBox();
            this.button49 = new System.Windows.Forms.Button();
            this.comboBox_PrintDirection = new System.Windows.Forms.ComboBox();
            this.button17 = new System.Windows.Forms.Button();
            this.comboBox_LEDSetting = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.comboBox_PECopy = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.comboBox_SetLanguage = new System.Windows.Forms.ComboBox();
            this.button_beep = new System.Windows.Forms.Button();
            this.comboBox_beep_times = new System.Windows.Forms.ComboBox();
            this.button41 = new System.Windows.Forms.Button();
            this.comboBox_FontB = new System.Windows.Forms.ComboBox();
            this.button43 = new System.Windows.Forms.Button();
            this.comboBox_SetQRCode = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.comboBox_SetCodepage = new System.Windows.Forms.ComboBox();
            this.button12 = new System.Windows.Forms.Button();
            this.groupBox_ip_setting = new System.Windows.Forms.GroupBox();
            this.button36 = new System.Windows.Forms.Button();
            this.comboBox_AutoDisconnect = new System.Windows.Forms.ComboBox();
            this.button35 = new System.Windows.Forms.Button();
            this.comboBox_Connection = new System.Windows.Forms.ComboBox();
            this.button39 = new System.Windows.Forms.Button();
            this.comboBox_LANSpeed = new System.Windows.Forms.ComboBox();
            this.button42 = new System.Windows.Forms.Button();
            this.comboBoxMACAddress = new System.Windows.Forms.ComboBox();
            this.button44 = new System.Windows.Forms.Button();
            this.comboBox_DHCPMode = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.ipAddressControl2 = new IPAddressControlLib.IPAddressControl();
            this.label6 = new System.Windows.Forms.Label();
            this.ipAddressControl1 = new IPAddressControlLib.IPAddressControl();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox_udp_setting_fm1 = new System.Windows.Forms.GroupBox();
            this.button_searchprinter_fm1 = new System.Windows.Forms.Button();
            this.button_openFm2 = new System.Windows.Forms.Button();
            this.listBox_searchip_fm1 = new System.Windows.Forms.ListBox();
            this.listBox_searchprinterip_fm1 = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ipAddressControl_udp_setting_ip_fm1 = new IPAddressControlLib.IPAddressControl();
            this.button_setip_udp = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.ipAddressControl_udp_setting_netmask_fm1 = new IPAddressControlLib.IPAddressControl();
            this.button_netmask_fm2 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.ipAddressControl_udp_setting_gateway_fm1 = new IPAddressControlLib.IPAddressControl();
            this.button_gateway_fm2 = new System.Windows.Forms.Button();
            this.checkBox_enable_dhcp = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_dhcp_timeout = new System.Windows.Forms.TextBox();
            this.button_udp_setall = new System.Windows.Forms.Button();
            this.button_ping_test = new System.Windows.Forms.Button();
            this.label_ping_result = new System.Windows.Forms.Label();
            this.button_ping_ip = new System.Windows.Forms.Button();
            this.btntiming = new System.Windows.Forms.Button();
            this.groupBox_pro_function = new System.Windows.Forms.GroupBox();
            this.button37 = new System.Windows.Forms.Button();
            this.comboBox_USBMode = new System.Windows.Forms.ComboBox();
            this.button38 = new System.Windows.Forms.Button();
            this.comboBox_USBSerialNUM = new System.Windows.Forms.ComboBox();
            this.button_GernalSetting = new System.Windows.Forms.Button();
            this.comboBox_GernalSetting = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_btname = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_btpinkey = new System.Windows.Forms.TextBox();
            this.button_btset = new System.Windows.Forms.Button();
            this.tabPage_test = new System.Windows.Forms.TabPage();
            this.GCComTestchkbox = new System.Windows.Forms.CheckBox();
            this.QRCodeTestchkbox = new System.Windows.Forms.CheckBox();
            this.PageModechkbox = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.txtbox_timescutpaper = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button_CheckFontLibrary = new System.Windows.Forms.Button();
            this.button_BurnVoice = new System.Windows.Forms.Button();
            this.progressBar_SendData = new System.Windows.Forms.ProgressBar();
            this.tabPage_blackmark = new System.Windows.Forms.TabPage();
            this.button_Blackmark_en = new System.Windows.Forms.Button();
            this.button_blackmark_dn = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.textBox_BMLength = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button21 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button_BMtoCutFW = new System.Windows.Forms.Button();
            this.textBox_BMtoCutFW = new System.Windows.Forms.TextBox();
            this.button_BMtoCutBK = new System.Windows.Forms.Button();
            this.textBox_BMtoCutBK = new System.Windows.Forms.TextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button_BMTestTicket = new System.Windows.Forms.Button();
            this.tabPage_logo = new System.Windows.Forms.TabPage();
            this.button25 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_PrintLogos = new System.Windows.Forms.TextBox();
            this.radioButton_normalHW = new System.Windows.Forms.RadioButton();
            this.radioButton_DW = new System.Windows.Forms.RadioButton();
            this.radioButton_DH = new System.Windows.Forms.RadioButton();
            this.radioButton_DHW = new System.Windows.Forms.RadioButton();
            this.pictureBox_NVLogo = new System.Windows.Forms.PictureBox();
            this.tabPage_DIP = new System.Windows.Forms.TabPage();
            this.checkBox_DIP1 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP2 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP3 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP4 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP5 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP6 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP7 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP8 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.button33 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button_SetDIP = new System.Windows.Forms.Button();
            this.button_dip_en = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.tabPage_senddata = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.label_txtsendnumber = new System.Windows.Forms.Label();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_encoding = new System.Windows.Forms.ComboBox();
            this.checkBoxHex = new System.Windows.Forms.CheckBox();
            this.checkBoxQRMode = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtboxQRCodeWidth = new System.Windows.Forms.TextBox();
            this.btnsenddata = new System.Windows.Forms.Button();
            this.btnclearsendtext = new System.Windows.Forms.Button();
            this.chkBoxSendOntime = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.checkBox_SendFile = new System.Windows.Forms.CheckBox();
            this.button_openfile = new System.Windows.Forms.Button();
            this.button_sendfile = new System.Windows.Forms.Button();
            this.button_DRVPrint = new System.Windows.Forms.Button();
            this.label_filepath = new System.Windows.Forms.Label();
            this.groupBox_rec = new System.Windows.Forms.GroupBox();
            this.Checkbox_OpenRecData = new System.Windows.Forms.CheckBox();
            this.chkbox_HexRec = new System.Windows.Forms.CheckBox();
            this.btn_CleanRec = new System.Windows.Forms.Button();
            this.txtbox_RecData = new System.Windows.Forms.TextBox();
            this.groupBox_count = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtboxcountbegin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtboxcountend = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label_countNUM = new System.Windows.Forms.Label();
            this.checkBoxtimestamp = new System.Windows.Forms.CheckBox();
            this.onekeytestchkbox = new System.Windows.Forms.CheckBox();
            this.DrvTestDatachkbox = new System.Windows.Forms.CheckBox();
            this.btntocount = new System.Windows.Forms.Button();
            this.btnendtocount = new System.Windows.Forms.Button();
            this.groupBox_buffer = new System.Windows.Forms.GroupBox();
            this.chkbox_UseListbox = new System.Windows.Forms.CheckBox();
            this.chkbox_AppendText = new System.Windows.Forms.CheckBox();
            this.txtBoxBuffer1 = new System.Windows.Forms.TextBox();
            this.listbox_databuff1 = new System.Windows.Forms.ListBox();
            this.button_Copy1 = new System.Windows.Forms.Button();
            this.button_Copy2 = new System.Windows.Forms.Button();
            this.buttonClearBuffer1 = new System.Windows.Forms.Button();
            this.buttonCopy6 = new System.Windows.Forms.Button();
            this.buttonCopy5 = new System.Windows.Forms.Button();
            this.txtBoxBuffer2 = new System.Windows.Forms.TextBox();
            this.listbox_databuff2 = new System.Windows.Forms.ListBox();
            this.buttonCopy4 = new System.Windows.Forms.Button();
            this.buttonCopy3 = new System.Windows.Forms.Button();
            this.buttonClearBuffer2 = new System.Windows.Forms.Button();
            this.tabPage_Pro = new System.Windows.Forms.TabPage();
            this.button_hex2bin = new System.Windows.Forms.Button();
            this.btn_MergeHex = new System.Windows.Forms.Button();
            this.button_CombineHexFile = new System.Windows.Forms.Button();
            this.checkBox_Hex2Bin = new System.Windows.Forms.CheckBox();
            this.button_UpgradeFontLibrary = new System.Windows.Forms.Button();
            this.button_unzip = new System.Windows.Forms.Button();
            this.button_speedtest = new System.Windows.Forms.Button();
            this.button_CommandsList = new System.Windows.Forms.Button();
            this.groupBox_crc = new System.Windows.Forms.GroupBox();
            this.button_CRCSend = new System.Windows.Forms.Button();
            this.label_CRCBinPath = new System.Windows.Forms.Label();
            this.label_DataLength = new System.Windows.Forms.Label();
            this.label_CRC32Value = new System.Windows.Forms.Label();
            this.checkBox_CreateFile = new System.Windows.Forms.CheckBox();
            this.button_CreateCRCFile = new System.Windows.Forms.Button();
            this.label_CreatedPath = new System.Windows.Forms.Label();
            this.checkBox_SendCRCFile = new System.Windows.Forms.CheckBox();
            this.button_SendCRCFile = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.testbox = new System.Windows.Forms.TextBox();
            this.button_cleantestbox = new System.Windows.Forms.Button();
            this.label_test = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.button_test = new System.Windows.Forms.Button();
            this.button_read_voltage = new System.Windows.Forms.Button();
            this.button_test_udp = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button15_1 = new System.Windows.Forms.Button();
            this.comboBox_PrintCodepage = new System.Windows.Forms.ComboBox();
            this.label_mainstatus = new System.Windows.Forms.Label();
            this.button_Minimized = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label_lasterversion = new System.Windows.Forms.Label();
            this.progressBar_appdownload = new System.Windows.Forms.ProgressBar();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_CMD = new System.Windows.Forms.TextBox();
            this.label_Clock = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label_PCIP_para = new System.Windows.Forms.Label();
            this.timer_SendDatas = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Timers.Timer();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.groupBox_printertype.SuspendLayout();
            this.groupBox_portselect.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_function.SuspendLayout();
            this.groupBox_basicfunction.SuspendLayout();
            this.groupBox_ip_setting.SuspendLayout();
            this.groupBox_udp_setting_fm1.SuspendLayout();
            this.groupBox_pro_function.SuspendLayout();
            this.tabPage_test.SuspendLayout();
            this.tabPage_blackmark.SuspendLayout();
            this.tabPage_logo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_NVLogo)).BeginInit();
            this.tabPage_DIP.SuspendLayout();
            this.tabPage_senddata.SuspendLayout();
            this.groupBox_rec.SuspendLayout();
            this.groupBox_count.SuspendLayout();
            this.groupBox_buffer.SuspendLayout();
            this.tabPage_Pro.SuspendLayout();
            this.groupBox_crc.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_function,
            this.ToolStripMenuItem_File_Download,
            this.ToolStripMenuItem_Language_Switch,
            this.ToolStripMenuItem_help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            // 
            // ToolStripMenuItem_function
            // 
            this.ToolStripMenuItem_function.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_rec,
            this.ToolStripMenuItem_bar,
            this.ToolStripMenuItem_other});
            this.ToolStripMenuItem_function.Name = "ToolStripMenuItem_function";
            this.ToolStripMenuItem_function.Text = "打印机种类(&T)";
            this.ToolStripMenuItem_function.Click += new System.EventHandler(this.ToolStripMenuItem_function_Click);
            // 
            // ToolStripMenuItem_rec
            // 
            this.ToolStripMenuItem_rec.Checked = true;
            this.ToolStripMenuItem_rec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_rec.Name = "ToolStripMenuItem_rec";
            this.ToolStripMenuItem_rec.Text = "小票打印机";
            this.ToolStripMenuItem_rec.Click += new System.EventHandler(this.ToolStripMenuItem_REC_Click);
            // 
            // ToolStripMenuItem_bar
            // 
            this.ToolStripMenuItem_bar.Name = "ToolStripMenuItem_bar";
            this.ToolStripMenuItem_bar.Text = "条码打印机";
            this.ToolStripMenuItem_bar.Click += new System.EventHandler(this.ToolStripMenuItem_BAR_Click);
            // 
            // ToolStripMenuItem_other
            // 
            this.ToolStripMenuItem_other.Name = "ToolStripMenuItem_other";
            this.ToolStripMenuItem_other.Text = "其他打印机";
            this.ToolStripMenuItem_other.Click += new System.EventHandler(this.ToolStripMenuItem_OTHER_Click);
            // 
            // ToolStripMenuItem_File_Download
            // 
            this.ToolStripMenuItem_File_Download.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_drvdl,
            this.ToolStripMenuItem_tooldl,
            this.ToolStripMenuItem_usermanualdl,
            this.ToolStripMenuItem_videodl});
            this.ToolStripMenuItem_File_Download.Name = "ToolStripMenuItem_File_Download";
            this.ToolStripMenuItem_File_Download.Text = "下载(&D)";
            this.ToolStripMenuItem_File_Download.Click += new System.EventHandler(this.ToolStripMenuItem_File_Download_Click);
            // 
            // ToolStripMenuItem_drvdl
            // 
            this.ToolStripMenuItem_drvdl.Name = "ToolStripMenuItem_drvdl";
            this.ToolStripMenuItem_drvdl.Text = "驱动下载";
            this.ToolStripMenuItem_drvdl.Click += new System.EventHandler(this.ToolStripMenuItem_drvdl_Click);
            // 
            // ToolStripMenuItem_tooldl
            // 
            this.ToolStripMenuItem_tooldl.Name = "ToolStripMenuItem_tooldl";
            this.ToolStripMenuItem_tooldl.Text = "工具下载";
            this.ToolStripMenuItem_tooldl.Click += new System.EventHandler(this.ToolStripMenuItem_tooldl_Click);
            // 
            // ToolStripMenuItem_usermanualdl
            // 
            this.ToolStripMenuItem_usermanualdl.Name = "ToolStripMenuItem_usermanualdl";
            this.ToolStripMenuItem_usermanualdl.Text = "说明书下载";
            this.ToolStripMenuItem_usermanualdl.Click += new System.EventHandler(this.ToolStripMenuItem_usermanualdl_Click);
            // 
            // ToolStripMenuItem_videodl
            // 
            this.ToolStripMenuItem_videodl.Name = "ToolStripMenuItem_videodl";
            this.ToolStripMenuItem_videodl.Text = "视频教程下载";
            this.ToolStripMenuItem_videodl.Click += new System.EventHandler(this.ToolStripMenuItem_videodl_Click);
            // 
            // ToolStripMenuItem_Language_Switch
            // 
            this.ToolStripMenuItem_Language_Switch.Name = "ToolStripMenuItem_Language_Switch";
            this.ToolStripMenuItem_Language_Switch.Text = "语言(Language)";
            this.ToolStripMenuItem_Language_Switch.Click += new System.EventHandler(this.ToolStripMenuItem_Language_Switch_Click);
            // 
            // ToolStripMenuItem_help
            // 
            this.ToolStripMenuItem_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_ForHelp,
            this.ToolStripMenuItem_about,
            this.ToolStripMenuItem_checkupdate});
            this.ToolStripMenuItem_help.Name = "ToolStripMenuItem_help";
            this.ToolStripMenuItem_help.Text = "帮助(&H)";
            // 
            // ToolStripMenuItem_ForHelp
            // 
            this.ToolStripMenuItem_ForHelp.Name = "ToolStripMenuItem_ForHelp";
            this.ToolStripMenuItem_ForHelp.Text = "使用帮助";
            this.ToolStripMenuItem_ForHelp.Click += new System.EventHandler(this.ToolStripMenuItem_ForHelp_Click);
            // 
            // ToolStripMenuItem_about
            // 
            this.ToolStripMenuItem_about.Name = "ToolStripMenuItem_about";
            this.ToolStripMenuItem_about.Text = "搜索网口打印机";
            this.ToolStripMenuItem_about.Click += new System.EventHandler(this.ToolStripMenuItem_about_Click);
            // 
            // ToolStripMenuItem_checkupdate
            // 
            this.ToolStripMenuItem_checkupdate.Name = "ToolStripMenuItem_checkupdate";
            this.ToolStripMenuItem_checkupdate.Text = "检查更新";
            this.ToolStripMenuItem_checkupdate.Click += new System.EventHandler(this.ToolStripMenuItem_checkupdate_Click);
            // 
            // groupBox_printertype
            // 
            this.groupBox_printertype.Controls.Add(this.treeView_printertype);
            this.groupBox_printertype.Location = new System.Drawing.Point(12, 30);
            this.groupBox_printertype.Name = "groupBox_printertype";
            this.groupBox_printertype.Size = new System.Drawing.Size(244, 262);
            this.groupBox_printertype.Text = "打印机类型";
            // 
            // treeView_printertype
            // 
            treeNode1.Name = "Node_GP58130IVC";
            treeNode2.Name = "Node_PT1602";
            treeNode3.Name = "Node_receipt58";
            treeNode4.Name = "Node_GP80250IVN";
            treeNode5.Name = "Node_GPL80160";
            treeNode6.Name = "Node_GPL80180";
            treeNode7.Name = "Node_GPL80250";
            treeNode8.Name = "Node_GPL80300";
            treeNode9.Name = "Node_receipt80";
            treeNode10.Name = "Node_receipt";
            treeNode11.Name = "Node_GP3120TU";
            treeNode12.Name = "Node_GP9025T";
            treeNode13.Name = "Node_label_desktop";
            treeNode14.Name = "Node_PT2503";
            treeNode15.Name = "Node_label_portable";
            treeNode16.Name = "Node_label";
            this.treeView_printertype.HideSelection = false;
            this.treeView_printertype.Location = new System.Drawing.Point(6, 18);
            this.treeView_printertype.Name = "treeView_printertype";
            this.treeView_printertype.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode16});
            this.treeView_printertype.Size = new System.Drawing.Size(232, 238);
            this.treeView_printertype.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_printertype_AfterSelect);
            // 
            // groupBox_portselect
            // 
            this.groupBox_portselect.Controls.Add(this.radioButton_COM);
            this.groupBox_portselect.Controls.Add(this.comboBox_COM);
            this.groupBox_portselect.Controls.Add(this.button_searchCOM);
            this.groupBox_portselect.Controls.Add(this.button_CleanCOM);
            this.groupBox_portselect.Controls.Add(this.label1);
            this.groupBox_portselect.Controls.Add(this.comboBox_baudrate);
            this.groupBox_portselect.Controls.Add(this.label2);
            this.groupBox_portselect.Controls.Add(this.comboBox14);
            this.groupBox_portselect.Controls.Add(this.label3);
            this.groupBox_portselect.Controls.Add(this.comboBox16);
            this.groupBox_portselect.Controls.Add(this.label4);
            this.groupBox_portselect.Controls.Add(this.comboBox15);
            this.groupBox_portselect.Controls.Add(this.checkBox_FlowCtrl);
            this.groupBox_portselect.Controls.Add(this.radioButton_LAN);
            this.groupBox_portselect.Controls.Add(this.comboBox_ips_fm1);
            this.groupBox_portselect.Controls.Add(this.button_searchprinterip);
            this.groupBox_portselect.Controls.Add(this.checkBox_LongConnect);
            this.groupBox_portselect.Controls.Add(this.btn_UDPSearch);
            this.groupBox_portselect.Controls.Add(this.radioButton_USB);
            this.groupBox_portselect.Controls.Add(this.cbb_USBList);
            this.groupBox_portselect.Controls.Add(this.button_SearchUSB);
            this.groupBox_portselect.Controls.Add(this.radioButton_PAR);
            this.groupBox_portselect.Controls.Add(this.comboBox_Parallel);
            this.groupBox_portselect.Controls.Add(this.radioButton_DRV);
            this.groupBox_portselect.Controls.Add(this.comboBox_DriverList);
            this.groupBox_portselect.Controls.Add(this.label_portselect);
            this.groupBox_portselect.Location = new System.Drawing.Point(12, 296);
            this.groupBox_portselect.Name = "groupBox_portselect";
            this.groupBox_portselect.Size = new System.Drawing.Size(244, 284);
            this.groupBox_portselect.Text = "端口选择";
            // 
            // radioButton_COM
            // 
            this.radioButton_COM.AutoSize = true;
            this.radioButton_COM.Location = new System.Drawing.Point(8, 22);
            this.radioButton_COM.Name = "radioButton_COM";
            this.radioButton_COM.Size = new System.Drawing.Size(48, 16);
            this.radioButton_COM.Text = "串口";
            this.radioButton_COM.CheckedChanged += new System.EventHandler(this.radioButton_COM_CheckedChanged);
            // 
            // comboBox_COM
            // 
            this.comboBox_COM.Location = new System.Drawing.Point(62, 19);
            this.comboBox_COM.Name = "comboBox_COM";
            this.comboBox_COM.Size = new System.Drawing.Size(118, 20);
            // 
            // button_searchCOM
            // 
            this.button_searchCOM.Location = new System.Drawing.Point(184, 18);
            this.button_searchCOM.Name = "button_searchCOM";
            this.button_searchCOM.Size = new System.Drawing.Size(54, 23);
            this.button_searchCOM.Text = "搜索";
            this.button_searchCOM.Click += new System.EventHandler(this.button_searchCOM_Click);
            // 
            // button_CleanCOM
            // 
            this.button_CleanCOM.Location = new System.Drawing.Point(184, 18);
            this.button_CleanCOM.Name = "button_CleanCOM";
            this.button_CleanCOM.Size = new System.Drawing.Size(54, 23);
            this.button_CleanCOM.Text = "重置";
            this.button_CleanCOM.Visible = false;
            this.button_CleanCOM.Click += new System.EventHandler(this.button_CleanCOM_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 49);
            this.label1.Name = "label1";
            this.label1.Text = "波特率";
            // 
            // comboBox_baudrate
            // 
            this.comboBox_baudrate.Location = new System.Drawing.Point(62, 45);
            this.comboBox_baudrate.Name = "comboBox_baudrate";
            this.comboBox_baudrate.Size = new System.Drawing.Size(118, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 75);
            this.label2.Name = "label2";
            this.label2.Text = "数据位";
            // 
            // comboBox14
            // 
            this.comboBox14.Items.AddRange(new object[] {
            "8",
            "7",
            "6",
            "5"});
            this.comboBox14.Location = new System.Drawing.Point(62, 71);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(50, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(118, 75);
            this.label3.Name = "label3";
            this.label3.Text = "停止位";
            // 
            // comboBox16
            // 
            this.comboBox16.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this.comboBox16.Location = new System.Drawing.Point(162, 71);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(76, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 101);
            this.label4.Name = "label4";
            this.label4.Text = "校验位";
            // 
            // comboBox15
            // 
            this.comboBox15.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.comboBox15.Location = new System.Drawing.Point(62, 97);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(76, 20);
            // 
            // checkBox_FlowCtrl
            // 
            this.checkBox_FlowCtrl.AutoSize = true;
            this.checkBox_FlowCtrl.Location = new System.Drawing.Point(150, 99);
            this.checkBox_FlowCtrl.Name = "checkBox_FlowCtrl";
            this.checkBox_FlowCtrl.Text = "硬件流控";
            this.checkBox_FlowCtrl.CheckedChanged += new System.EventHandler(this.checkBox_FlowCtrl_CheckedChanged);
            // 
            // radioButton_LAN
            // 
            this.radioButton_LAN.AutoSize = true;
            this.radioButton_LAN.Checked = true;
            this.radioButton_LAN.Location = new System.Drawing.Point(8, 128);
            this.radioButton_LAN.Name = "radioButton_LAN";
            this.radioButton_LAN.Size = new System.Drawing.Size(48, 16);
            this.radioButton_LAN.Text = "网口";
            this.radioButton_LAN.CheckedChanged += new System.EventHandler(this.radioButton_LAN_CheckedChanged);
            // 
            // comboBox_ips_fm1
            // 
            this.comboBox_ips_fm1.Items.AddRange(new object[] {
            "192.168.123.100"});
            this.comboBox_ips_fm1.Location = new System.Drawing.Point(62, 125);
            this.comboBox_ips_fm1.Name = "comboBox_ips_fm1";
            this.comboBox_ips_fm1.Size = new System.Drawing.Size(118, 20);
            this.comboBox_ips_fm1.SelectedIndexChanged += new System.EventHandler(this.comboBox_ips_fm1_SelectedIndexChanged);
            this.comboBox_ips_fm1.TextChanged += new System.EventHandler(this.comboBox_ips_fm1_TextChanged);
            // 
            // button_searchprinterip
            // 
            this.button_searchprinterip.Location = new System.Drawing.Point(184, 124);
            this.button_searchprinterip.Name = "button_searchprinterip";
            this.button_searchprinterip.Size = new System.Drawing.Size(54, 23);
            this.button_searchprinterip.Text = "搜索";
            this.button_searchprinterip.Click += new System.EventHandler(this.button_searchprinterip_Click);
            // 
            // checkBox_LongConnect
            // 
            this.checkBox_LongConnect.AutoSize = true;
            this.checkBox_LongConnect.Location = new System.Drawing.Point(62, 154);
            this.checkBox_LongConnect.Name = "checkBox_LongConnect";
            this.checkBox_LongConnect.Text = "长连接";
            this.checkBox_LongConnect.CheckedChanged += new System.EventHandler(this.checkBox_LongConnect_CheckedChanged);
            // 
            // btn_UDPSearch
            // 
            this.btn_UDPSearch.Location = new System.Drawing.Point(158, 150);
            this.btn_UDPSearch.Name = "btn_UDPSearch";
            this.btn_UDPSearch.Size = new System.Drawing.Size(80, 23);
            this.btn_UDPSearch.Text = "搜索窗口...";
            this.btn_UDPSearch.Click += new System.EventHandler(this.btn_UDPSearch_Click);
            // 
            // radioButton_USB
            // 
            this.radioButton_USB.AutoSize = true;
            this.radioButton_USB.Enabled = false;
            this.radioButton_USB.Location = new System.Drawing.Point(8, 182);
            this.radioButton_USB.Name = "radioButton_USB";
            this.radioButton_USB.Size = new System.Drawing.Size(42, 16);
            this.radioButton_USB.Text = "USB";
            this.radioButton_USB.CheckedChanged += new System.EventHandler(this.radioButton_USB_CheckedChanged);
            // 
            // cbb_USBList
            // 
            this.cbb_USBList.Location = new System.Drawing.Point(62, 179);
            this.cbb_USBList.Name = "cbb_USBList";
            this.cbb_USBList.Size = new System.Drawing.Size(118, 20);
            // 
            // button_SearchUSB
            // 
            this.button_SearchUSB.Location = new System.Drawing.Point(184, 178);
            this.button_SearchUSB.Name = "button_SearchUSB";
            this.button_SearchUSB.Size = new System.Drawing.Size(54, 23);
            this.button_SearchUSB.Text = "搜索";
            this.button_SearchUSB.Click += new System.EventHandler(this.button_SearchUSB_Click);
            // 
            // radioButton_PAR
            // 
            this.radioButton_PAR.AutoSize = true;
            this.radioButton_PAR.Location = new System.Drawing.Point(8, 208);
            this.radioButton_PAR.Name = "radioButton_PAR";
            this.radioButton_PAR.Size = new System.Drawing.Size(48, 16);
            this.radioButton_PAR.Text = "并口";
            this.radioButton_PAR.CheckedChanged += new System.EventHandler(this.radioButton_PAR_CheckedChanged);
            // 
            // comboBox_Parallel
            // 
            this.comboBox_Parallel.Location = new System.Drawing.Point(62, 205);
            this.comboBox_Parallel.Name = "comboBox_Parallel";
            this.comboBox_Parallel.Size = new System.Drawing.Size(118, 20);
            // 
            // radioButton_DRV
            // 
            this.radioButton_DRV.AutoSize = true;
            this.radioButton_DRV.Location = new System.Drawing.Point(8, 234);
            this.radioButton_DRV.Name = "radioButton_DRV";
            this.radioButton_DRV.Size = new System.Drawing.Size(48, 16);
            this.radioButton_DRV.Text = "驱动";
            this.radioButton_DRV.CheckedChanged += new System.EventHandler(this.radioButton_DRV_CheckedChanged);
            // 
            // comboBox_DriverList
            // 
            this.comboBox_DriverList.Location = new System.Drawing.Point(62, 231);
            this.comboBox_DriverList.Name = "comboBox_DriverList";
            this.comboBox_DriverList.Size = new System.Drawing.Size(176, 20);
            // 
            // label_portselect
            // 
            this.label_portselect.AutoSize = true;
            this.label_portselect.Location = new System.Drawing.Point(8, 262);
            this.label_portselect.Name = "label_portselect";
            this.label_portselect.Text = "当前端口: 网口";
            // 
            // button_checkport
            // 
            this.button_checkport.Location = new System.Drawing.Point(12, 586);
            this.button_checkport.Name = "button_checkport";
            this.button_checkport.Size = new System.Drawing.Size(78, 34);
            this.button_checkport.Text = "检查端口";
            this.button_checkport.Click += new System.EventHandler(this.button_checkport_Click);
            // 
            // button_settingentry
            // 
            this.button_settingentry.Enabled = false;
            this.button_settingentry.Location = new System.Drawing.Point(95, 586);
            this.button_settingentry.Name = "button_settingentry";
            this.button_settingentry.Size = new System.Drawing.Size(78, 34);
            this.button_settingentry.Text = "参数设置";
            this.button_settingentry.Click += new System.EventHandler(this.button_settingentry_Click);
            // 
            // button_testingentry
            // 
            this.button_testingentry.Enabled = false;
            this.button_testingentry.Location = new System.Drawing.Point(178, 586);
            this.button_testingentry.Name = "button_testingentry";
            this.button_testingentry.Size = new System.Drawing.Size(78, 34);
            this.button_testingentry.Text = "打印测试";
            this.button_testingentry.Click += new System.EventHandler(this.button_testingentry_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_function);
            this.tabControl1.Controls.Add(this.tabPage_test);
            this.tabControl1.Controls.Add(this.tabPage_blackmark);
            this.tabControl1.Controls.Add(this.tabPage_logo);
            this.tabControl1.Controls.Add(this.tabPage_DIP);
            this.tabControl1.Controls.Add(this.tabPage_senddata);
            this.tabControl1.Controls.Add(this.tabPage_Pro);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(264, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(724, 590);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_function
            // 
            this.tabPage_function.Controls.Add(this.button_selftest);
            this.tabPage_function.Controls.Add(this.button6);
            this.tabPage_function.Controls.Add(this.button1);
            this.tabPage_function.Controls.Add(this.button_callCAL);
            this.tabPage_function.Controls.Add(this.checkBox_TopMost);
            this.tabPage_function.Controls.Add(this.label5);
            this.tabPage_function.Controls.Add(this.button30);
            this.tabPage_function.Controls.Add(this.button_ip_setting);
            this.tabPage_function.Controls.Add(this.button_show_pro);
            this.tabPage_function.Controls.Add(this.groupBox_basicfunction);
            this.tabPage_function.Controls.Add(this.groupBox_ip_setting);
            this.tabPage_function.Controls.Add(this.groupBox_pro_function);
            this.tabPage_function.Location = new System.Drawing.Point(4, 22);
            this.tabPage_function.Name = "tabPage_function";
            this.tabPage_function.Size = new System.Drawing.Size(716, 564);
            this.tabPage_function.Text = "功能设置";
            // 
            // button_selftest
            // 
            this.button_selftest.Location = new System.Drawing.Point(12, 14);
            this.button_selftest.Name = "button_selftest";
            this.button_selftest.Size = new System.Drawing.Size(110, 32);
            this.button_selftest.Text = "打印自检页";
            this.button_selftest.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(128, 14);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 32);
            this.button6.Text = "打开钱箱";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(244, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 32);
            this.button1.Text = "重启打印机";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_callCAL
            // 
            this.button_callCAL.Location = new System.Drawing.Point(360, 14);
            this.button_callCAL.Name = "button_callCAL";
            this.button_callCAL.Size = new System.Drawing.Size(110, 32);
            this.button_callCAL.Text = "计算器";
            this.button_callCAL.Click += new System.EventHandler(this.button_callCAL_Click);
            // 
            // checkBox_TopMost
            // 
            this.checkBox_TopMost.AutoSize = true;
            this.checkBox_TopMost.Location = new System.Drawing.Point(482, 22);
            this.checkBox_TopMost.Name = "checkBox_TopMost";
            this.checkBox_TopMost.Text = "窗口置顶";
            this.checkBox_TopMost.CheckedChanged += new System.EventHandler(this.checkBox_TopMost_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 64);
            this.label5.Name = "label5";
            this.label5.Text = "先在左侧选择机型和端口并检查端口; 下方按钮切换 基本设置 / 网络设置 / 高级设置, 所选值由当前端口发送到打印机。";
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(6, 199);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(107, 36);
            this.button30.Text = "基本设置";
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button_ip_setting
            // 
            this.button_ip_setting.Location = new System.Drawing.Point(6, 241);
            this.button_ip_setting.Name = "button_ip_setting";
            this.button_ip_setting.Size = new System.Drawing.Size(107, 36);
            this.button_ip_setting.Text = "网络设置";
            this.button_ip_setting.Click += new System.EventHandler(this.button_ip_setting_Click);
            // 
            // button_show_pro
            // 
            this.button_show_pro.Location = new System.Drawing.Point(6, 283);
            this.button_show_pro.Name = "button_show_pro";
            this.button_show_pro.Size = new System.Drawing.Size(107, 36);
            this.button_show_pro.Text = "高级设置";
            this.button_show_pro.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // groupBox_basicfunction
            // 
            this.groupBox_basicfunction.Controls.Add(this.button28);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_density);
            this.groupBox_basicfunction.Controls.Add(this.button14);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_speed);
            this.groupBox_basicfunction.Controls.Add(this.button13);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_PrintWidth);
            this.groupBox_basicfunction.Controls.Add(this.button49);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_PrintDirection);
            this.groupBox_basicfunction.Controls.Add(this.button17);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_LEDSetting);
            this.groupBox_basicfunction.Controls.Add(this.button15);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_PECopy);
            this.groupBox_basicfunction.Controls.Add(this.button10);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_SetLanguage);
            this.groupBox_basicfunction.Controls.Add(this.button_beep);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_beep_times);
            this.groupBox_basicfunction.Controls.Add(this.button41);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_FontB);
            this.groupBox_basicfunction.Controls.Add(this.button43);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_SetQRCode);
            this.groupBox_basicfunction.Controls.Add(this.button11);
            this.groupBox_basicfunction.Controls.Add(this.comboBox_SetCodepage);
            this.groupBox_basicfunction.Controls.Add(this.button12);
            this.groupBox_basicfunction.Location = new System.Drawing.Point(119, 199);
            this.groupBox_basicfunction.Name = "groupBox_basicfunction";
            this.groupBox_basicfunction.Size = new System.Drawing.Size(591, 359);
            this.groupBox_basicfunction.Text = "基本设置";
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(12, 23);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(80, 23);
            this.button28.Text = "打印浓度";
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // comboBox_density
            // 
            this.comboBox_density.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_density.Location = new System.Drawing.Point(98, 24);
            this.comboBox_density.Name = "comboBox_density";
            this.comboBox_density.Size = new System.Drawing.Size(120, 20);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(12, 55);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(80, 23);
            this.button14.Text = "打印速度";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // comboBox_speed
            // 
            this.comboBox_speed.Items.AddRange(new object[] {
            "160(old 160)",
            "200(old 160)",
            "120(L160/180)",
            "160(L160/180)",
            "180(L160/180)",
            "120(250/300)",
            "160(250/300)",
            "200(250/300)",
            "250(250/300)",
            "300(250/300)",
            "350(250/300)"});
            this.comboBox_speed.Location = new System.Drawing.Point(98, 56);
            this.comboBox_speed.Name = "comboBox_speed";
            this.comboBox_speed.Size = new System.Drawing.Size(120, 20);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(12, 87);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(80, 23);
            this.button13.Text = "打印宽度";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // comboBox_PrintWidth
            // 
            this.comboBox_PrintWidth.Location = new System.Drawing.Point(98, 88);
            this.comboBox_PrintWidth.Name = "comboBox_PrintWidth";
            this.comboBox_PrintWidth.Size = new System.Drawing.Size(120, 20);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(12, 119);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(80, 23);
            this.button49.Text = "打印方向";
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // comboBox_PrintDirection
            // 
            this.comboBox_PrintDirection.Location = new System.Drawing.Point(98, 120);
            this.comboBox_PrintDirection.Name = "comboBox_PrintDirection";
            this.comboBox_PrintDirection.Size = new System.Drawing.Size(120, 20);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(12, 151);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(80, 23);
            this.button17.Text = "LED灯模式";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // comboBox_LEDSetting
            // 
            this.comboBox_LEDSetting.Location = new System.Drawing.Point(98, 152);
            this.comboBox_LEDSetting.Name = "comboBox_LEDSetting";
            this.comboBox_LEDSetting.Size = new System.Drawing.Size(120, 20);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(12, 183);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(80, 23);
            this.button15.Text = "纸尽重打";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // comboBox_PECopy
            // 
            this.comboBox_PECopy.Location = new System.Drawing.Point(98, 184);
            this.comboBox_PECopy.Name = "comboBox_PECopy";
            this.comboBox_PECopy.Size = new System.Drawing.Size(120, 20);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(300, 23);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(80, 23);
            this.button10.Text = "语言种类";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // comboBox_SetLanguage
            // 
            this.comboBox_SetLanguage.Location = new System.Drawing.Point(386, 24);
            this.comboBox_SetLanguage.Name = "comboBox_SetLanguage";
            this.comboBox_SetLanguage.Size = new System.Drawing.Size(120, 20);
            // 
            // button_beep
            // 
            this.button_beep.Location = new System.Drawing.Point(300, 55);
            this.button_beep.Name = "button_beep";
            this.button_beep.Size = new System.Drawing.Size(80, 23);
            this.button_beep.Text = "蜂鸣次数";
            this.button_beep.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // comboBox_beep_times
            // 
            this.comboBox_beep_times.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_beep_times.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_beep_times.Location = new System.Drawing.Point(386, 56);
            this.comboBox_beep_times.Name = "comboBox_beep_times";
            this.comboBox_beep_times.Size = new System.Drawing.Size(120, 20);
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(300, 87);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(80, 23);
            this.button41.Text = "FontB字体";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // comboBox_FontB
            // 
            this.comboBox_FontB.Location = new System.Drawing.Point(386, 88);
            this.comboBox_FontB.Name = "comboBox_FontB";
            this.comboBox_FontB.Size = new System.Drawing.Size(120, 20);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(300, 119);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(80, 23);
            this.button43.Text = "二维码功能";
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // comboBox_SetQRCode
            // 
            this.comboBox_SetQRCode.Location = new System.Drawing.Point(386, 120);
            this.comboBox_SetQRCode.Name = "comboBox_SetQRCode";
            this.comboBox_SetQRCode.Size = new System.Drawing.Size(120, 20);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(300, 151);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(80, 23);
            this.button11.Text = "代码页种类";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // comboBox_SetCodepage
            // 
            this.comboBox_SetCodepage.Items.AddRange(new object[] {
            "0:PC437",
            "1:Katakana",
            "2:PC850",
            "3:PC860",
            "4:PC863",
            "5:PC865",
            "6:West Europe",
            "7:Greek",
            "8:Hebrew",
            "9:East Europe",
            "10:Iran",
            "16:WPC1252",
            "17:PC866",
            "18:PC852",
            "19:PC858",
            "20:IranII(Thai1)",
            "21:Latvian(Thai2)",
            "22:Arabic",
            "23:WPC1251",
            "24:PC747",
            "25:WPC1257",
            "26:Thai3",
            "27:Vietnam",
            "28:PC864",
            "29:PC1001",
            "30:Uigur(VIE1)",
            "31:Hebrew(VIE2)",
            "32:WPC1255",
            "33:PC720",
            "34:WPC1256",
            "35:WPC1257(N)",
            "36:Armenian",
            "37:Turkish 1",
            "38:Turkish 2",
            "39:VISCII",
            "255:Thai",
            "48:WPC1254(T)",
            "50:PC437",
            "51:Katakana",
            "52:PC437",
            "53:PC858",
            "54:PC852",
            "55:PC860",
            "56:PC861",
            "57:PC863",
            "58:PC865",
            "59:PC866",
            "60:PC855",
            "61:PC857",
            "62:PC862",
            "63:PC864",
            "64:PC737",
            "65:PC851",
            "66:PC869",
            "67:PC928",
            "68:PC772",
            "69:PC774",
            "70:PC874",
            "71:WPC1252",
            "72:WPC1250",
            "73:WPC1251",
            "74:PC3840",
            "75:PC3841",
            "76:PC3843",
            "77:PC3844",
            "78:PC3845",
            "79:PC3846",
            "80:PC3847",
            "81:PC3848",
            "82:PC1001",
            "83:PC2001",
            "84:PC3001",
            "85:PC3002",
            "86:PC3011",
            "87:PC3012",
            "88:PC3021",
            "89:PC3041"});
            this.comboBox_SetCodepage.Location = new System.Drawing.Point(386, 152);
            this.comboBox_SetCodepage.Name = "comboBox_SetCodepage";
            this.comboBox_SetCodepage.Size = new System.Drawing.Size(120, 20);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(386, 183);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(120, 23);
            this.button12.Text = "打印代码页字符表";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // groupBox_ip_setting
            // 
            this.groupBox_ip_setting.Controls.Add(this.button36);
            this.groupBox_ip_setting.Controls.Add(this.comboBox_AutoDisconnect);
            this.groupBox_ip_setting.Controls.Add(this.button35);
            this.groupBox_ip_setting.Controls.Add(this.comboBox_Connection);
            this.groupBox_ip_setting.Controls.Add(this.button39);
            this.groupBox_ip_setting.Controls.Add(this.comboBox_LANSpeed);
            this.groupBox_ip_setting.Controls.Add(this.button42);
            this.groupBox_ip_setting.Controls.Add(this.comboBoxMACAddress);
            this.groupBox_ip_setting.Controls.Add(this.button44);
            this.groupBox_ip_setting.Controls.Add(this.comboBox_DHCPMode);
            this.groupBox_ip_setting.Controls.Add(this.button2);
            this.groupBox_ip_setting.Controls.Add(this.ipAddressControl2);
            this.groupBox_ip_setting.Controls.Add(this.label6);
            this.groupBox_ip_setting.Controls.Add(this.ipAddressControl1);
            this.groupBox_ip_setting.Controls.Add(this.button3);
            this.groupBox_ip_setting.Controls.Add(this.textBox1);
            this.groupBox_ip_setting.Controls.Add(this.groupBox_udp_setting_fm1);
            this.groupBox_ip_setting.Location = new System.Drawing.Point(119, 199);
            this.groupBox_ip_setting.Name = "groupBox_ip_setting";
            this.groupBox_ip_setting.Size = new System.Drawing.Size(591, 359);
            this.groupBox_ip_setting.Text = "网络设置";
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(12, 23);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(80, 23);
            this.button36.Text = "自动断线";
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // comboBox_AutoDisconnect
            // 
            this.comboBox_AutoDisconnect.Location = new System.Drawing.Point(98, 24);
            this.comboBox_AutoDisconnect.Name = "comboBox_AutoDisconnect";
            this.comboBox_AutoDisconnect.Size = new System.Drawing.Size(180, 20);
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(12, 55);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(80, 23);
            this.button35.Text = "网口连接数";
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // comboBox_Connection
            // 
            this.comboBox_Connection.Items.AddRange(new object[] {
            "1个",
            "2个"});
            this.comboBox_Connection.Location = new System.Drawing.Point(98, 56);
            this.comboBox_Connection.Name = "comboBox_Connection";
            this.comboBox_Connection.Size = new System.Drawing.Size(180, 20);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(12, 87);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(80, 23);
            this.button39.Text = "通讯速度";
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // comboBox_LANSpeed
            // 
            this.comboBox_LANSpeed.Items.AddRange(new object[] {
            "10Base",
            "10/100Base"});
            this.comboBox_LANSpeed.Location = new System.Drawing.Point(98, 88);
            this.comboBox_LANSpeed.Name = "comboBox_LANSpeed";
            this.comboBox_LANSpeed.Size = new System.Drawing.Size(180, 20);
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(12, 119);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(80, 23);
            this.button42.Text = "MAC显示";
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // comboBoxMACAddress
            // 
            this.comboBoxMACAddress.Location = new System.Drawing.Point(98, 120);
            this.comboBoxMACAddress.Name = "comboBoxMACAddress";
            this.comboBoxMACAddress.Size = new System.Drawing.Size(180, 20);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(12, 151);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(80, 23);
            this.button44.Text = "DHCP模式";
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // comboBox_DHCPMode
            // 
            this.comboBox_DHCPMode.Location = new System.Drawing.Point(98, 152);
            this.comboBox_DHCPMode.Name = "comboBox_DHCPMode";
            this.comboBox_DHCPMode.Size = new System.Drawing.Size(180, 20);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 183);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 23);
            this.button2.Text = "设置新IP";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ipAddressControl2
            // 
            this.ipAddressControl2.AllowInternalTab = false;
            this.ipAddressControl2.AutoHeight = true;
            this.ipAddressControl2.Location = new System.Drawing.Point(98, 184);
            this.ipAddressControl2.Name = "ipAddressControl2";
            this.ipAddressControl2.Size = new System.Drawing.Size(180, 21);
            this.ipAddressControl2.Text = "192.168.123.100";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 220);
            this.label6.Name = "label6";
            this.label6.Text = "长连接IP";
            // 
            // ipAddressControl1
            // 
            this.ipAddressControl1.AllowInternalTab = false;
            this.ipAddressControl1.AutoHeight = true;
            this.ipAddressControl1.Location = new System.Drawing.Point(98, 216);
            this.ipAddressControl1.Name = "ipAddressControl1";
            this.ipAddressControl1.Size = new System.Drawing.Size(180, 21);
            this.ipAddressControl1.Text = "192.168.123.100";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 247);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 23);
            this.button3.Text = "生成安全码";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(98, 248);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(180, 21);
            // 
            // groupBox_udp_setting_fm1
            // 
            this.groupBox_udp_setting_fm1.Controls.Add(this.button_searchprinter_fm1);
            this.groupBox_udp_setting_fm1.Controls.Add(this.button_openFm2);
            this.groupBox_udp_setting_fm1.Controls.Add(this.listBox_searchip_fm1);
            this.groupBox_udp_setting_fm1.Controls.Add(this.listBox_searchprinterip_fm1);
            this.groupBox_udp_setting_fm1.Controls.Add(this.label7);
            this.groupBox_udp_setting_fm1.Controls.Add(this.ipAddressControl_udp_setting_ip_fm1);
            this.groupBox_udp_setting_fm1.Controls.Add(this.button_setip_udp);
            this.groupBox_udp_setting_fm1.Controls.Add(this.label8);
            this.groupBox_udp_setting_fm1.Controls.Add(this.ipAddressControl_udp_setting_netmask_fm1);
            this.groupBox_udp_setting_fm1.Controls.Add(this.button_netmask_fm2);
            this.groupBox_udp_setting_fm1.Controls.Add(this.label9);
            this.groupBox_udp_setting_fm1.Controls.Add(this.ipAddressControl_udp_setting_gateway_fm1);
            this.groupBox_udp_setting_fm1.Controls.Add(this.button_gateway_fm2);
            this.groupBox_udp_setting_fm1.Controls.Add(this.checkBox_enable_dhcp);
            this.groupBox_udp_setting_fm1.Controls.Add(this.label10);
            this.groupBox_udp_setting_fm1.Controls.Add(this.textBox_dhcp_timeout);
            this.groupBox_udp_setting_fm1.Controls.Add(this.button_udp_setall);
            this.groupBox_udp_setting_fm1.Controls.Add(this.button_ping_test);
            this.groupBox_udp_setting_fm1.Controls.Add(this.label_ping_result);
            this.groupBox_udp_setting_fm1.Controls.Add(this.button_ping_ip);
            this.groupBox_udp_setting_fm1.Controls.Add(this.btntiming);
            this.groupBox_udp_setting_fm1.Location = new System.Drawing.Point(292, 12);
            this.groupBox_udp_setting_fm1.Name = "groupBox_udp_setting_fm1";
            this.groupBox_udp_setting_fm1.Size = new System.Drawing.Size(290, 338);
            this.groupBox_udp_setting_fm1.Text = "当前选择的MAC: ";
            // 
            // button_searchprinter_fm1
            // 
            this.button_searchprinter_fm1.Location = new System.Drawing.Point(8, 18);
            this.button_searchprinter_fm1.Name = "button_searchprinter_fm1";
            this.button_searchprinter_fm1.Size = new System.Drawing.Size(100, 23);
            this.button_searchprinter_fm1.Text = "搜索网口打印机";
            this.button_searchprinter_fm1.Click += new System.EventHandler(this.button_searchprinter_fm1_Click);
            // 
            // button_openFm2
            // 
            this.button_openFm2.Location = new System.Drawing.Point(114, 18);
            this.button_openFm2.Name = "button_openFm2";
            this.button_openFm2.Size = new System.Drawing.Size(90, 23);
            this.button_openFm2.Text = "搜索窗口...";
            this.button_openFm2.Click += new System.EventHandler(this.button_openFm2_Click);
            // 
            // listBox_searchip_fm1
            // 
            this.listBox_searchip_fm1.Location = new System.Drawing.Point(8, 46);
            this.listBox_searchip_fm1.Name = "listBox_searchip_fm1";
            this.listBox_searchip_fm1.Size = new System.Drawing.Size(274, 52);
            this.listBox_searchip_fm1.SelectedIndexChanged += new System.EventHandler(this.listBox_searchip_fm1_SelectedIndexChanged);
            // 
            // listBox_searchprinterip_fm1
            // 
            this.listBox_searchprinterip_fm1.HorizontalScrollbar = true;
            this.listBox_searchprinterip_fm1.Location = new System.Drawing.Point(8, 102);
            this.listBox_searchprinterip_fm1.Name = "listBox_searchprinterip_fm1";
            this.listBox_searchprinterip_fm1.Size = new System.Drawing.Size(274, 40);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 152);
            this.label7.Name = "label7";
            this.label7.Text = "IP地址";
            // 
            // ipAddressControl_udp_setting_ip_fm1
            // 
            this.ipAddressControl_udp_setting_ip_fm1.AllowInternalTab = false;
            this.ipAddressControl_udp_setting_ip_fm1.AutoHeight = true;
            this.ipAddressControl_udp_setting_ip_fm1.Location = new System.Drawing.Point(70, 148);
            this.ipAddressControl_udp_setting_ip_fm1.Name = "ipAddressControl_udp_setting_ip_fm1";
            this.ipAddressControl_udp_setting_ip_fm1.Size = new System.Drawing.Size(130, 21);
            this.ipAddressControl_udp_setting_ip_fm1.Text = "192.168.123.100";
            // 
            // button_setip_udp
            // 
            this.button_setip_udp.Location = new System.Drawing.Point(206, 147);
            this.button_setip_udp.Name = "button_setip_udp";
            this.button_setip_udp.Size = new System.Drawing.Size(76, 23);
            this.button_setip_udp.Text = "设置IP";
            this.button_setip_udp.Click += new System.EventHandler(this.button17_Click_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 180);
            this.label8.Name = "label8";
            this.label8.Text = "子网掩码";
            // 
            // ipAddressControl_udp_setting_netmask_fm1
            // 
            this.ipAddressControl_udp_setting_netmask_fm1.AllowInternalTab = false;
            this.ipAddressControl_udp_setting_netmask_fm1.AutoHeight = true;
            this.ipAddressControl_udp_setting_netmask_fm1.Location = new System.Drawing.Point(70, 176);
            this.ipAddressControl_udp_setting_netmask_fm1.Name = "ipAddressControl_udp_setting_netmask_fm1";
            this.ipAddressControl_udp_setting_netmask_fm1.Size = new System.Drawing.Size(130, 21);
            this.ipAddressControl_udp_setting_netmask_fm1.Text = "255.255.255.0";
            // 
            // button_netmask_fm2
            // 
            this.button_netmask_fm2.Location = new System.Drawing.Point(206, 175);
            this.button_netmask_fm2.Name = "button_netmask_fm2";
            this.button_netmask_fm2.Size = new System.Drawing.Size(76, 23);
            this.button_netmask_fm2.Text = "设置掩码";
            this.button_netmask_fm2.Click += new System.EventHandler(this.button_netmask_fm2_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 208);
            this.label9.Name = "label9";
            this.label9.Text = "网关";
            // 
            // ipAddressControl_udp_setting_gateway_fm1
            // 
            this.ipAddressControl_udp_setting_gateway_fm1.AllowInternalTab = false;
            this.ipAddressControl_udp_setting_gateway_fm1.AutoHeight = true;
            this.ipAddressControl_udp_setting_gateway_fm1.Location = new System.Drawing.Point(70, 204);
            this.ipAddressControl_udp_setting_gateway_fm1.Name = "ipAddressControl_udp_setting_gateway_fm1";
            this.ipAddressControl_udp_setting_gateway_fm1.Size = new System.Drawing.Size(130, 21);
            this.ipAddressControl_udp_setting_gateway_fm1.Text = "192.168.123.1";
            // 
            // button_gateway_fm2
            // 
            this.button_gateway_fm2.Location = new System.Drawing.Point(206, 203);
            this.button_gateway_fm2.Name = "button_gateway_fm2";
            this.button_gateway_fm2.Size = new System.Drawing.Size(76, 23);
            this.button_gateway_fm2.Text = "设置网关";
            this.button_gateway_fm2.Click += new System.EventHandler(this.button_gateway_fm2_Click);
            // 
            // checkBox_enable_dhcp
            // 
            this.checkBox_enable_dhcp.AutoSize = true;
            this.checkBox_enable_dhcp.Location = new System.Drawing.Point(8, 236);
            this.checkBox_enable_dhcp.Name = "checkBox_enable_dhcp";
            this.checkBox_enable_dhcp.Text = "启用DHCP";
            this.checkBox_enable_dhcp.CheckedChanged += new System.EventHandler(this.checkBox_enable_dhcp_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(100, 238);
            this.label10.Name = "label10";
            this.label10.Text = "DHCP超时(秒)";
            // 
            // textBox_dhcp_timeout
            // 
            this.textBox_dhcp_timeout.Enabled = false;
            this.textBox_dhcp_timeout.Location = new System.Drawing.Point(190, 233);
            this.textBox_dhcp_timeout.Name = "textBox_dhcp_timeout";
            this.textBox_dhcp_timeout.Size = new System.Drawing.Size(40, 21);
            this.textBox_dhcp_timeout.Text = "10";
            // 
            // button_udp_setall
            // 
            this.button_udp_setall.Location = new System.Drawing.Point(8, 260);
            this.button_udp_setall.Name = "button_udp_setall";
            this.button_udp_setall.Size = new System.Drawing.Size(130, 23);
            this.button_udp_setall.Text = "全部设置并重启";
            this.button_udp_setall.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button_ping_test
            // 
            this.button_ping_test.Location = new System.Drawing.Point(144, 260);
            this.button_ping_test.Name = "button_ping_test";
            this.button_ping_test.Size = new System.Drawing.Size(138, 23);
            this.button_ping_test.Text = "检查IP是否占用";
            this.button_ping_test.Click += new System.EventHandler(this.button_ping_test_Click);
            // 
            // label_ping_result
            // 
            this.label_ping_result.AutoSize = true;
            this.label_ping_result.Location = new System.Drawing.Point(8, 294);
            this.label_ping_result.Name = "label_ping_result";
            this.label_ping_result.Text = "结果:";
            // 
            // button_ping_ip
            // 
            this.button_ping_ip.Location = new System.Drawing.Point(144, 288);
            this.button_ping_ip.Name = "button_ping_ip";
            this.button_ping_ip.Size = new System.Drawing.Size(66, 23);
            this.button_ping_ip.Text = "Ping";
            this.button_ping_ip.Click += new System.EventHandler(this.button_ping_ip_Click);
            // 
            // btntiming
            // 
            this.btntiming.Location = new System.Drawing.Point(216, 288);
            this.btntiming.Name = "btntiming";
            this.btntiming.Size = new System.Drawing.Size(66, 23);
            this.btntiming.Text = "Ping测试";
            this.btntiming.Click += new System.EventHandler(this.btntiming_Click);
            // 
            // groupBox_pro_function
            // 
            this.groupBox_pro_function.Controls.Add(this.button37);
            this.groupBox_pro_function.Controls.Add(this.comboBox_USBMode);
            this.groupBox_pro_function.Controls.Add(this.button38);
            this.groupBox_pro_function.Controls.Add(this.comboBox_USBSerialNUM);
            this.groupBox_pro_function.Controls.Add(this.button_GernalSetting);
            this.groupBox_pro_function.Controls.Add(this.comboBox_GernalSetting);
            this.groupBox_pro_function.Controls.Add(this.label11);
            this.groupBox_pro_function.Controls.Add(this.textBox_btname);
            this.groupBox_pro_function.Controls.Add(this.label12);
            this.groupBox_pro_function.Controls.Add(this.textBox_btpinkey);
            this.groupBox_pro_function.Controls.Add(this.button_btset);
            this.groupBox_pro_function.Location = new System.Drawing.Point(119, 199);
            this.groupBox_pro_function.Name = "groupBox_pro_function";
            this.groupBox_pro_function.Size = new System.Drawing.Size(591, 359);
            this.groupBox_pro_function.Text = "高级设置";
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(12, 23);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(80, 23);
            this.button37.Text = "USB模式";
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // comboBox_USBMode
            // 
            this.comboBox_USBMode.Items.AddRange(new object[] {
            "UTP",
            "VCOM"});
            this.comboBox_USBMode.Location = new System.Drawing.Point(98, 24);
            this.comboBox_USBMode.Name = "comboBox_USBMode";
            this.comboBox_USBMode.Size = new System.Drawing.Size(180, 20);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(12, 55);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(80, 23);
            this.button38.Text = "USB端口号";
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // comboBox_USBSerialNUM
            // 
            this.comboBox_USBSerialNUM.Items.AddRange(new object[] {
            "固定",
            "不固定"});
            this.comboBox_USBSerialNUM.Location = new System.Drawing.Point(98, 56);
            this.comboBox_USBSerialNUM.Name = "comboBox_USBSerialNUM";
            this.comboBox_USBSerialNUM.Size = new System.Drawing.Size(180, 20);
            this.comboBox_USBSerialNUM.SelectedIndexChanged += new System.EventHandler(this.comboBox_USBSerialNUM_SelectedIndexChanged);
            // 
            // button_GernalSetting
            // 
            this.button_GernalSetting.Location = new System.Drawing.Point(12, 87);
            this.button_GernalSetting.Name = "button_GernalSetting";
            this.button_GernalSetting.Size = new System.Drawing.Size(80, 23);
            this.button_GernalSetting.Text = "常规设置";
            this.button_GernalSetting.Visible = false;
            this.button_GernalSetting.Click += new System.EventHandler(this.button50_Click);
            // 
            // comboBox_GernalSetting
            // 
            this.comboBox_GernalSetting.DropDownWidth = 280;
            this.comboBox_GernalSetting.Items.AddRange(new object[] {
            "0:RS232接口配置",
            "1:RS485接口配置",
            "2:并口配置",
            "3:USB接口配置",
            "4:GM配置",
            "5:工作模式 44",
            "6:工作模式 88",
            "7:工作模式 55",
            "8:设置序列号",
            "9:清除序列号",
            "10:下载字库 W25Q32_ZK_GJ_HJF",
            "11:下载韩文字库 kroean_2016_09_12",
            "12:下载日文字库 W25Q32_ZK_Japen",
            "13:下载字库 W25Q64_ZK_8M",
            "14:下载字库 W25Q32_TALTEVEL_2019_11_04",
            "15:下载字库 W25Q32_TALTEVEL_2019_12_13"});
            this.comboBox_GernalSetting.Location = new System.Drawing.Point(98, 88);
            this.comboBox_GernalSetting.Name = "comboBox_GernalSetting";
            this.comboBox_GernalSetting.Size = new System.Drawing.Size(180, 20);
            this.comboBox_GernalSetting.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(300, 28);
            this.label11.Name = "label11";
            this.label11.Text = "蓝牙名称";
            // 
            // textBox_btname
            // 
            this.textBox_btname.Location = new System.Drawing.Point(360, 24);
            this.textBox_btname.Name = "textBox_btname";
            this.textBox_btname.Size = new System.Drawing.Size(130, 21);
            this.textBox_btname.Text = "BlueTooth Printer";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(300, 60);
            this.label12.Name = "label12";
            this.label12.Text = "蓝牙PIN码";
            // 
            // textBox_btpinkey
            // 
            this.textBox_btpinkey.Location = new System.Drawing.Point(360, 56);
            this.textBox_btpinkey.Name = "textBox_btpinkey";
            this.textBox_btpinkey.Size = new System.Drawing.Size(130, 21);
            this.textBox_btpinkey.Text = "0000";
            // 
            // button_btset
            // 
            this.button_btset.Location = new System.Drawing.Point(498, 23);
            this.button_btset.Name = "button_btset";
            this.button_btset.Size = new System.Drawing.Size(80, 55);
            this.button_btset.Text = "设置蓝牙";
            this.button_btset.Click += new System.EventHandler(this.button_btset_Click);
            // 
            // tabPage_test
            // 
            this.tabPage_test.Controls.Add(this.GCComTestchkbox);
            this.tabPage_test.Controls.Add(this.QRCodeTestchkbox);
            this.tabPage_test.Controls.Add(this.PageModechkbox);
            this.tabPage_test.Controls.Add(this.button5);
            this.tabPage_test.Controls.Add(this.button4);
            this.tabPage_test.Controls.Add(this.button7);
            this.tabPage_test.Controls.Add(this.button40);
            this.tabPage_test.Controls.Add(this.button29);
            this.tabPage_test.Controls.Add(this.txtbox_timescutpaper);
            this.tabPage_test.Controls.Add(this.label14);
            this.tabPage_test.Controls.Add(this.button_CheckFontLibrary);
            this.tabPage_test.Controls.Add(this.button_BurnVoice);
            this.tabPage_test.Controls.Add(this.progressBar_SendData);
            this.tabPage_test.Location = new System.Drawing.Point(4, 22);
            this.tabPage_test.Name = "tabPage_test";
            this.tabPage_test.Size = new System.Drawing.Size(716, 564);
            this.tabPage_test.Text = "打印测试";
            // 
            // GCComTestchkbox
            // 
            this.GCComTestchkbox.AutoSize = true;
            this.GCComTestchkbox.Location = new System.Drawing.Point(14, 20);
            this.GCComTestchkbox.Name = "GCComTestchkbox";
            this.GCComTestchkbox.Text = "常用指令测试";
            // 
            // QRCodeTestchkbox
            // 
            this.QRCodeTestchkbox.AutoSize = true;
            this.QRCodeTestchkbox.Location = new System.Drawing.Point(14, 46);
            this.QRCodeTestchkbox.Name = "QRCodeTestchkbox";
            this.QRCodeTestchkbox.Text = "二维码指令测试";
            // 
            // PageModechkbox
            // 
            this.PageModechkbox.AutoSize = true;
            this.PageModechkbox.Location = new System.Drawing.Point(14, 72);
            this.PageModechkbox.Name = "PageModechkbox";
            this.PageModechkbox.Text = "页模式指令测试";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(150, 14);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(126, 74);
            this.button5.Text = "开始指令测试";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(364, 14);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 30);
            this.button4.Text = "打印自检页";
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(472, 14);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 30);
            this.button7.Text = "打开钱箱";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(580, 14);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(120, 30);
            this.button40.Text = "打印黑条";
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(364, 58);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(100, 30);
            this.button29.Text = "连续切纸";
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // txtbox_timescutpaper
            // 
            this.txtbox_timescutpaper.Location = new System.Drawing.Point(472, 63);
            this.txtbox_timescutpaper.Name = "txtbox_timescutpaper";
            this.txtbox_timescutpaper.Size = new System.Drawing.Size(50, 21);
            this.txtbox_timescutpaper.Text = "5";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(528, 67);
            this.label14.Name = "label14";
            this.label14.Text = "次";
            // 
            // button_CheckFontLibrary
            // 
            this.button_CheckFontLibrary.Location = new System.Drawing.Point(12, 140);
            this.button_CheckFontLibrary.Name = "button_CheckFontLibrary";
            this.button_CheckFontLibrary.Size = new System.Drawing.Size(160, 30);
            this.button_CheckFontLibrary.Text = "韩文全字符字库检查";
            this.button_CheckFontLibrary.Click += new System.EventHandler(this.button_CheckFontLibrary_Click);
            // 
            // button_BurnVoice
            // 
            this.button_BurnVoice.Location = new System.Drawing.Point(180, 140);
            this.button_BurnVoice.Name = "button_BurnVoice";
            this.button_BurnVoice.Size = new System.Drawing.Size(160, 30);
            this.button_BurnVoice.Text = "烧录语音(ISD2130)";
            this.button_BurnVoice.Click += new System.EventHandler(this.button_BurnVoice_Click);
            // 
            // progressBar_SendData
            // 
            this.progressBar_SendData.Location = new System.Drawing.Point(12, 180);
            this.progressBar_SendData.Name = "progressBar_SendData";
            this.progressBar_SendData.Size = new System.Drawing.Size(328, 20);
            // 
            // tabPage_blackmark
            // 
            this.tabPage_blackmark.Controls.Add(this.button_Blackmark_en);
            this.tabPage_blackmark.Controls.Add(this.button_blackmark_dn);
            this.tabPage_blackmark.Controls.Add(this.button19);
            this.tabPage_blackmark.Controls.Add(this.textBox_BMLength);
            this.tabPage_blackmark.Controls.Add(this.button20);
            this.tabPage_blackmark.Controls.Add(this.textBox3);
            this.tabPage_blackmark.Controls.Add(this.button21);
            this.tabPage_blackmark.Controls.Add(this.textBox4);
            this.tabPage_blackmark.Controls.Add(this.button22);
            this.tabPage_blackmark.Controls.Add(this.textBox5);
            this.tabPage_blackmark.Controls.Add(this.button_BMtoCutFW);
            this.tabPage_blackmark.Controls.Add(this.textBox_BMtoCutFW);
            this.tabPage_blackmark.Controls.Add(this.button_BMtoCutBK);
            this.tabPage_blackmark.Controls.Add(this.textBox_BMtoCutBK);
            this.tabPage_blackmark.Controls.Add(this.button23);
            this.tabPage_blackmark.Controls.Add(this.button24);
            this.tabPage_blackmark.Controls.Add(this.button_BMTestTicket);
            this.tabPage_blackmark.Location = new System.Drawing.Point(4, 22);
            this.tabPage_blackmark.Name = "tabPage_blackmark";
            this.tabPage_blackmark.Size = new System.Drawing.Size(716, 564);
            this.tabPage_blackmark.Text = "黑标";
            // 
            // button_Blackmark_en
            // 
            this.button_Blackmark_en.Location = new System.Drawing.Point(12, 12);
            this.button_Blackmark_en.Name = "button_Blackmark_en";
            this.button_Blackmark_en.Size = new System.Drawing.Size(150, 30);
            this.button_Blackmark_en.Text = "开启黑标功能";
            this.button_Blackmark_en.Click += new System.EventHandler(this.button_Blackmark_en_Click);
            // 
            // button_blackmark_dn
            // 
            this.button_blackmark_dn.Location = new System.Drawing.Point(170, 12);
            this.button_blackmark_dn.Name = "button_blackmark_dn";
            this.button_blackmark_dn.Size = new System.Drawing.Size(150, 30);
            this.button_blackmark_dn.Text = "关闭黑标功能";
            this.button_blackmark_dn.Click += new System.EventHandler(this.button_blackmark_dn_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(12, 56);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(270, 30);
            this.button19.Text = "设置黑标票据的最大长度(mm)";
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // textBox_BMLength
            // 
            this.textBox_BMLength.Location = new System.Drawing.Point(290, 61);
            this.textBox_BMLength.Name = "textBox_BMLength";
            this.textBox_BMLength.Size = new System.Drawing.Size(53, 21);
            this.textBox_BMLength.Text = "300";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(12, 96);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(270, 30);
            this.button20.Text = "设置黑标最大宽度(mm)";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(290, 101);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(53, 21);
            this.textBox3.Text = "10";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(12, 136);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(270, 30);
            this.button21.Text = "起始打印位置在检测到黑标后 前进(mm)";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(290, 141);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(53, 21);
            this.textBox4.Text = "0";
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(12, 176);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(270, 30);
            this.button22.Text = "起始打印位置在检测到黑标后 后退(mm)";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(290, 181);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(53, 21);
            this.textBox5.Text = "0";
            // 
            // button_BMtoCutFW
            // 
            this.button_BMtoCutFW.Location = new System.Drawing.Point(12, 216);
            this.button_BMtoCutFW.Name = "button_BMtoCutFW";
            this.button_BMtoCutFW.Size = new System.Drawing.Size(270, 30);
            this.button_BMtoCutFW.Text = "切刀位置在检测到黑标后 前进(mm)";
            this.button_BMtoCutFW.Click += new System.EventHandler(this.button_BMtoCutFW_Click);
            // 
            // textBox_BMtoCutFW
            // 
            this.textBox_BMtoCutFW.Location = new System.Drawing.Point(290, 221);
            this.textBox_BMtoCutFW.Name = "textBox_BMtoCutFW";
            this.textBox_BMtoCutFW.Size = new System.Drawing.Size(53, 21);
            this.textBox_BMtoCutFW.Text = "0";
            // 
            // button_BMtoCutBK
            // 
            this.button_BMtoCutBK.Location = new System.Drawing.Point(12, 256);
            this.button_BMtoCutBK.Name = "button_BMtoCutBK";
            this.button_BMtoCutBK.Size = new System.Drawing.Size(270, 30);
            this.button_BMtoCutBK.Text = "切刀位置在检测到黑标后 后退(mm)";
            this.button_BMtoCutBK.Click += new System.EventHandler(this.button_BMtoCutBK_Click);
            // 
            // textBox_BMtoCutBK
            // 
            this.textBox_BMtoCutBK.Location = new System.Drawing.Point(290, 261);
            this.textBox_BMtoCutBK.Name = "textBox_BMtoCutBK";
            this.textBox_BMtoCutBK.Size = new System.Drawing.Size(53, 21);
            this.textBox_BMtoCutBK.Text = "0";
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(380, 56);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(200, 30);
            this.button23.Text = "找黑标后打印测试";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(380, 96);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(200, 30);
            this.button24.Text = "找黑标后切纸测试";
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button_BMTestTicket
            // 
            this.button_BMTestTicket.Location = new System.Drawing.Point(380, 136);
            this.button_BMTestTicket.Name = "button_BMTestTicket";
            this.button_BMTestTicket.Size = new System.Drawing.Size(200, 30);
            this.button_BMTestTicket.Text = "黑标打印范例";
            this.button_BMTestTicket.Click += new System.EventHandler(this.button_BMTestTicket_Click);
            // 
            // tabPage_logo
            // 
            this.tabPage_logo.Controls.Add(this.button25);
            this.tabPage_logo.Controls.Add(this.button27);
            this.tabPage_logo.Controls.Add(this.button26);
            this.tabPage_logo.Controls.Add(this.label15);
            this.tabPage_logo.Controls.Add(this.textBox_PrintLogos);
            this.tabPage_logo.Controls.Add(this.radioButton_normalHW);
            this.tabPage_logo.Controls.Add(this.radioButton_DW);
            this.tabPage_logo.Controls.Add(this.radioButton_DH);
            this.tabPage_logo.Controls.Add(this.radioButton_DHW);
            this.tabPage_logo.Controls.Add(this.pictureBox_NVLogo);
            this.tabPage_logo.Location = new System.Drawing.Point(4, 22);
            this.tabPage_logo.Name = "tabPage_logo";
            this.tabPage_logo.Size = new System.Drawing.Size(716, 564);
            this.tabPage_logo.Text = "NV Logo";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(12, 12);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(150, 30);
            this.button25.Text = "选择并下载Logo";
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(170, 12);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(150, 30);
            this.button27.Text = "清除Logo";
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(12, 360);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(100, 42);
            this.button26.Text = "打印Logo";
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(120, 376);
            this.label15.Name = "label15";
            this.label15.Text = "Logo号";
            // 
            // textBox_PrintLogos
            // 
            this.textBox_PrintLogos.Location = new System.Drawing.Point(166, 372);
            this.textBox_PrintLogos.Name = "textBox_PrintLogos";
            this.textBox_PrintLogos.Size = new System.Drawing.Size(36, 21);
            this.textBox_PrintLogos.Text = "1";
            // 
            // radioButton_normalHW
            // 
            this.radioButton_normalHW.AutoSize = true;
            this.radioButton_normalHW.Checked = true;
            this.radioButton_normalHW.Location = new System.Drawing.Point(220, 362);
            this.radioButton_normalHW.Name = "radioButton_normalHW";
            this.radioButton_normalHW.Size = new System.Drawing.Size(72, 16);
            this.radioButton_normalHW.Text = "单倍宽高";
            // 
            // radioButton_DW
            // 
            this.radioButton_DW.AutoSize = true;
            this.radioButton_DW.Location = new System.Drawing.Point(310, 362);
            this.radioButton_DW.Name = "radioButton_DW";
            this.radioButton_DW.Size = new System.Drawing.Size(72, 16);
            this.radioButton_DW.Text = "双倍宽度";
            // 
            // radioButton_DH
            // 
            this.radioButton_DH.AutoSize = true;
            this.radioButton_DH.Location = new System.Drawing.Point(220, 388);
            this.radioButton_DH.Name = "radioButton_DH";
            this.radioButton_DH.Size = new System.Drawing.Size(72, 16);
            this.radioButton_DH.Text = "双倍高度";
            // 
            // radioButton_DHW
            // 
            this.radioButton_DHW.AutoSize = true;
            this.radioButton_DHW.Location = new System.Drawing.Point(310, 388);
            this.radioButton_DHW.Name = "radioButton_DHW";
            this.radioButton_DHW.Size = new System.Drawing.Size(72, 16);
            this.radioButton_DHW.Text = "双倍宽高";
            // 
            // pictureBox_NVLogo
            // 
            this.pictureBox_NVLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_NVLogo.Location = new System.Drawing.Point(12, 50);
            this.pictureBox_NVLogo.Name = "pictureBox_NVLogo";
            this.pictureBox_NVLogo.Size = new System.Drawing.Size(500, 300);
            this.pictureBox_NVLogo.TabStop = false;
            // 
            // tabPage_DIP
            // 
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP1);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP2);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP3);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP4);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP5);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP6);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP7);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP8);
            this.tabPage_DIP.Controls.Add(this.label13);
            this.tabPage_DIP.Controls.Add(this.label16);
            this.tabPage_DIP.Controls.Add(this.button33);
            this.tabPage_DIP.Controls.Add(this.button34);
            this.tabPage_DIP.Controls.Add(this.button_SetDIP);
            this.tabPage_DIP.Controls.Add(this.button_dip_en);
            this.tabPage_DIP.Controls.Add(this.button32);
            this.tabPage_DIP.Controls.Add(this.button9);
            this.tabPage_DIP.Location = new System.Drawing.Point(4, 22);
            this.tabPage_DIP.Name = "tabPage_DIP";
            this.tabPage_DIP.Size = new System.Drawing.Size(716, 564);
            this.tabPage_DIP.Text = "DIP开关";
            // 
            // checkBox_DIP1
            // 
            this.checkBox_DIP1.AutoSize = true;
            this.checkBox_DIP1.Location = new System.Drawing.Point(20, 20);
            this.checkBox_DIP1.Name = "checkBox_DIP1";
            this.checkBox_DIP1.Text = "1.开启切刀";
            this.checkBox_DIP1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox_DIP1.CheckedChanged += new System.EventHandler(this.checkBox_DIP1_CheckedChanged);
            // 
            // checkBox_DIP2
            // 
            this.checkBox_DIP2.AutoSize = true;
            this.checkBox_DIP2.Location = new System.Drawing.Point(20, 44);
            this.checkBox_DIP2.Name = "checkBox_DIP2";
            this.checkBox_DIP2.Text = "2.开启蜂鸣器";
            this.checkBox_DIP2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.checkBox_DIP2.CheckedChanged += new System.EventHandler(this.checkBox_DIP2_CheckedChanged);
            // 
            // checkBox_DIP3
            // 
            this.checkBox_DIP3.AutoSize = true;
            this.checkBox_DIP3.Location = new System.Drawing.Point(20, 68);
            this.checkBox_DIP3.Name = "checkBox_DIP3";
            this.checkBox_DIP3.Text = "3.打印浓度: 浅";
            this.checkBox_DIP3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            this.checkBox_DIP3.CheckedChanged += new System.EventHandler(this.checkBox_DIP3_CheckedChanged);
            // 
            // checkBox_DIP4
            // 
            this.checkBox_DIP4.AutoSize = true;
            this.checkBox_DIP4.Location = new System.Drawing.Point(20, 92);
            this.checkBox_DIP4.Name = "checkBox_DIP4";
            this.checkBox_DIP4.Text = "4.双字节模式(中文)";
            this.checkBox_DIP4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            this.checkBox_DIP4.CheckedChanged += new System.EventHandler(this.checkBox_DIP4_CheckedChanged);
            // 
            // checkBox_DIP5
            // 
            this.checkBox_DIP5.AutoSize = true;
            this.checkBox_DIP5.Location = new System.Drawing.Point(20, 116);
            this.checkBox_DIP5.Name = "checkBox_DIP5";
            this.checkBox_DIP5.Text = "5.每行字节数:48";
            this.checkBox_DIP5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            this.checkBox_DIP5.CheckedChanged += new System.EventHandler(this.checkBox_DIP5_CheckedChanged);
            // 
            // checkBox_DIP6
            // 
            this.checkBox_DIP6.AutoSize = true;
            this.checkBox_DIP6.Location = new System.Drawing.Point(20, 140);
            this.checkBox_DIP6.Name = "checkBox_DIP6";
            this.checkBox_DIP6.Text = "6.开启切刀与钱箱(来单提醒）";
            this.checkBox_DIP6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            this.checkBox_DIP6.CheckedChanged += new System.EventHandler(this.checkBox_DIP6_CheckedChanged);
            // 
            // checkBox_DIP7
            // 
            this.checkBox_DIP7.AutoSize = true;
            this.checkBox_DIP7.Location = new System.Drawing.Point(20, 164);
            this.checkBox_DIP7.Name = "checkBox_DIP7";
            this.checkBox_DIP7.Text = "7.波特率";
            this.checkBox_DIP7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox_DIP8
            // 
            this.checkBox_DIP8.AutoSize = true;
            this.checkBox_DIP8.Location = new System.Drawing.Point(20, 188);
            this.checkBox_DIP8.Name = "checkBox_DIP8";
            this.checkBox_DIP8.Text = "8.波特率";
            this.checkBox_DIP8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 220);
            this.label13.Name = "label13";
            this.label13.Text = "目前波特率:19200";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(160, 220);
            this.label16.Name = "label16";
            this.label16.Text = "";
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(360, 20);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(160, 30);
            this.button33.Text = "读取DIP";
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(360, 58);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(160, 30);
            this.button34.Text = "设置DIP";
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button_SetDIP
            // 
            this.button_SetDIP.Location = new System.Drawing.Point(360, 96);
            this.button_SetDIP.Name = "button_SetDIP";
            this.button_SetDIP.Size = new System.Drawing.Size(160, 30);
            this.button_SetDIP.Text = "设置DIP并重启";
            this.button_SetDIP.Click += new System.EventHandler(this.button_SetDIP_Click);
            // 
            // button_dip_en
            // 
            this.button_dip_en.Location = new System.Drawing.Point(360, 134);
            this.button_dip_en.Name = "button_dip_en";
            this.button_dip_en.Size = new System.Drawing.Size(160, 30);
            this.button_dip_en.Text = "开启软件DIP并重启";
            this.button_dip_en.Click += new System.EventHandler(this.button_dip_en_Click);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(360, 172);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(160, 30);
            this.button32.Text = "开启软件DIP";
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(360, 210);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(160, 30);
            this.button9.Text = "进入十六进制模式";
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // tabPage_senddata
            // 
            this.tabPage_senddata.Controls.Add(this.label17);
            this.tabPage_senddata.Controls.Add(this.label_txtsendnumber);
            this.tabPage_senddata.Controls.Add(this.txtSend);
            this.tabPage_senddata.Controls.Add(this.label18);
            this.tabPage_senddata.Controls.Add(this.comboBox_encoding);
            this.tabPage_senddata.Controls.Add(this.checkBoxHex);
            this.tabPage_senddata.Controls.Add(this.checkBoxQRMode);
            this.tabPage_senddata.Controls.Add(this.label19);
            this.tabPage_senddata.Controls.Add(this.txtboxQRCodeWidth);
            this.tabPage_senddata.Controls.Add(this.btnsenddata);
            this.tabPage_senddata.Controls.Add(this.btnclearsendtext);
            this.tabPage_senddata.Controls.Add(this.chkBoxSendOntime);
            this.tabPage_senddata.Controls.Add(this.label20);
            this.tabPage_senddata.Controls.Add(this.txtTime);
            this.tabPage_senddata.Controls.Add(this.checkBox_SendFile);
            this.tabPage_senddata.Controls.Add(this.button_openfile);
            this.tabPage_senddata.Controls.Add(this.button_sendfile);
            this.tabPage_senddata.Controls.Add(this.button_DRVPrint);
            this.tabPage_senddata.Controls.Add(this.label_filepath);
            this.tabPage_senddata.Controls.Add(this.groupBox_rec);
            this.tabPage_senddata.Controls.Add(this.groupBox_count);
            this.tabPage_senddata.Controls.Add(this.groupBox_buffer);
            this.tabPage_senddata.Location = new System.Drawing.Point(4, 22);
            this.tabPage_senddata.Name = "tabPage_senddata";
            this.tabPage_senddata.Size = new System.Drawing.Size(716, 564);
            this.tabPage_senddata.Text = "数据发送";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 6);
            this.label17.Name = "label17";
            this.label17.Text = "发送区:";
            // 
            // label_txtsendnumber
            // 
            this.label_txtsendnumber.AutoSize = true;
            this.label_txtsendnumber.Location = new System.Drawing.Point(120, 6);
            this.label_txtsendnumber.Name = "label_txtsendnumber";
            this.label_txtsendnumber.Text = "字符个数：0";
            // 
            // txtSend
            // 
            this.txtSend.AllowDrop = true;
            this.txtSend.Location = new System.Drawing.Point(6, 27);
            this.txtSend.Multiline = true;
            this.txtSend.Name = "txtSend";
            this.txtSend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSend.Size = new System.Drawing.Size(460, 188);
            this.txtSend.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
            this.txtSend.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtsend_DragEnter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 226);
            this.label18.Name = "label18";
            this.label18.Text = "编码";
            // 
            // comboBox_encoding
            // 
            this.comboBox_encoding.Items.AddRange(new object[] {
            "简体中文 GB18030",
            "泰文 874",
            "繁体中文 950",
            "越南文 1258"});
            this.comboBox_encoding.Location = new System.Drawing.Point(40, 222);
            this.comboBox_encoding.Name = "comboBox_encoding";
            this.comboBox_encoding.Size = new System.Drawing.Size(116, 20);
            this.comboBox_encoding.SelectedIndexChanged += new System.EventHandler(this.comboBox_encoding_SelectedIndexChanged);
            // 
            // checkBoxHex
            // 
            this.checkBoxHex.AutoSize = true;
            this.checkBoxHex.Location = new System.Drawing.Point(164, 224);
            this.checkBoxHex.Name = "checkBoxHex";
            this.checkBoxHex.Text = "十六进制";
            this.checkBoxHex.CheckedChanged += new System.EventHandler(this.checkBoxHex_CheckedChanged);
            // 
            // checkBoxQRMode
            // 
            this.checkBoxQRMode.AutoSize = true;
            this.checkBoxQRMode.Location = new System.Drawing.Point(246, 224);
            this.checkBoxQRMode.Name = "checkBoxQRMode";
            this.checkBoxQRMode.Text = "二维码模式";
            this.checkBoxQRMode.CheckedChanged += new System.EventHandler(this.checkBoxQRMode_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(340, 226);
            this.label19.Name = "label19";
            this.label19.Text = "二维码宽度";
            // 
            // txtboxQRCodeWidth
            // 
            this.txtboxQRCodeWidth.Location = new System.Drawing.Point(408, 222);
            this.txtboxQRCodeWidth.Name = "txtboxQRCodeWidth";
            this.txtboxQRCodeWidth.Size = new System.Drawing.Size(36, 21);
            this.txtboxQRCodeWidth.Text = "6";
            // 
            // btnsenddata
            // 
            this.btnsenddata.Location = new System.Drawing.Point(6, 250);
            this.btnsenddata.Name = "btnsenddata";
            this.btnsenddata.Size = new System.Drawing.Size(110, 28);
            this.btnsenddata.Text = "发送数据(&S)";
            this.btnsenddata.Click += new System.EventHandler(this.btnsenddata_Click);
            // 
            // btnclearsendtext
            // 
            this.btnclearsendtext.Location = new System.Drawing.Point(122, 250);
            this.btnclearsendtext.Name = "btnclearsendtext";
            this.btnclearsendtext.Size = new System.Drawing.Size(80, 28);
            this.btnclearsendtext.Text = "清空";
            this.btnclearsendtext.Click += new System.EventHandler(this.button46_Click);
            // 
            // chkBoxSendOntime
            // 
            this.chkBoxSendOntime.AutoSize = true;
            this.chkBoxSendOntime.Location = new System.Drawing.Point(212, 257);
            this.chkBoxSendOntime.Name = "chkBoxSendOntime";
            this.chkBoxSendOntime.Text = "定时发送";
            this.chkBoxSendOntime.CheckedChanged += new System.EventHandler(this.chkBoxSendOntime_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(290, 259);
            this.label20.Name = "label20";
            this.label20.Text = "间隔(ms)";
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(350, 254);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(60, 21);
            this.txtTime.Text = "500";
            // 
            // checkBox_SendFile
            // 
            this.checkBox_SendFile.AutoSize = true;
            this.checkBox_SendFile.Location = new System.Drawing.Point(6, 294);
            this.checkBox_SendFile.Name = "checkBox_SendFile";
            this.checkBox_SendFile.Text = "文件模式";
            // 
            // button_openfile
            // 
            this.button_openfile.Location = new System.Drawing.Point(92, 288);
            this.button_openfile.Name = "button_openfile";
            this.button_openfile.Size = new System.Drawing.Size(80, 25);
            this.button_openfile.Text = "打开文件";
            this.button_openfile.Click += new System.EventHandler(this.buttonopenfile_Click);
            // 
            // button_sendfile
            // 
            this.button_sendfile.Location = new System.Drawing.Point(178, 288);
            this.button_sendfile.Name = "button_sendfile";
            this.button_sendfile.Size = new System.Drawing.Size(80, 25);
            this.button_sendfile.Text = "发送文件";
            this.button_sendfile.Click += new System.EventHandler(this.button47_Click);
            // 
            // button_DRVPrint
            // 
            this.button_DRVPrint.Location = new System.Drawing.Point(264, 288);
            this.button_DRVPrint.Name = "button_DRVPrint";
            this.button_DRVPrint.Size = new System.Drawing.Size(90, 25);
            this.button_DRVPrint.Text = "直接打印文件";
            this.button_DRVPrint.Click += new System.EventHandler(this.button_DRVPrint_Click);
            // 
            // label_filepath
            // 
            this.label_filepath.AutoSize = true;
            this.label_filepath.Location = new System.Drawing.Point(6, 326);
            this.label_filepath.Name = "label_filepath";
            this.label_filepath.Text = "文件路径:";
            this.label_filepath.Visible = false;
            // 
            // groupBox_rec
            // 
            this.groupBox_rec.Controls.Add(this.Checkbox_OpenRecData);
            this.groupBox_rec.Controls.Add(this.chkbox_HexRec);
            this.groupBox_rec.Controls.Add(this.btn_CleanRec);
            this.groupBox_rec.Controls.Add(this.txtbox_RecData);
            this.groupBox_rec.Location = new System.Drawing.Point(6, 370);
            this.groupBox_rec.Name = "groupBox_rec";
            this.groupBox_rec.Size = new System.Drawing.Size(460, 188);
            this.groupBox_rec.Text = "接收区";
            // 
            // Checkbox_OpenRecData
            // 
            this.Checkbox_OpenRecData.AutoSize = true;
            this.Checkbox_OpenRecData.Location = new System.Drawing.Point(10, 20);
            this.Checkbox_OpenRecData.Name = "Checkbox_OpenRecData";
            this.Checkbox_OpenRecData.Text = "接收数据";
            this.Checkbox_OpenRecData.CheckedChanged += new System.EventHandler(this.chkbox_OpenRecData_CheckedChanged);
            // 
            // chkbox_HexRec
            // 
            this.chkbox_HexRec.AutoSize = true;
            this.chkbox_HexRec.Location = new System.Drawing.Point(100, 20);
            this.chkbox_HexRec.Name = "chkbox_HexRec";
            this.chkbox_HexRec.Text = "十六进制显示";
            this.chkbox_HexRec.Visible = false;
            this.chkbox_HexRec.CheckedChanged += new System.EventHandler(this.chkbox_HexRec_CheckedChanged);
            // 
            // btn_CleanRec
            // 
            this.btn_CleanRec.Location = new System.Drawing.Point(370, 16);
            this.btn_CleanRec.Name = "btn_CleanRec";
            this.btn_CleanRec.Size = new System.Drawing.Size(80, 23);
            this.btn_CleanRec.Text = "清空接收";
            this.btn_CleanRec.Visible = false;
            this.btn_CleanRec.Click += new System.EventHandler(this.btn_CleanRec_Click);
            // 
            // txtbox_RecData
            // 
            this.txtbox_RecData.Enabled = false;
            this.txtbox_RecData.Location = new System.Drawing.Point(10, 44);
            this.txtbox_RecData.Multiline = true;
            this.txtbox_RecData.Name = "txtbox_RecData";
            this.txtbox_RecData.ReadOnly = true;
            this.txtbox_RecData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbox_RecData.Size = new System.Drawing.Size(440, 136);
            // 
            // groupBox_count
            // 
            this.groupBox_count.Controls.Add(this.label21);
            this.groupBox_count.Controls.Add(this.txtboxcountbegin);
            this.groupBox_count.Controls.Add(this.label22);
            this.groupBox_count.Controls.Add(this.txtboxcountend);
            this.groupBox_count.Controls.Add(this.label23);
            this.groupBox_count.Controls.Add(this.label_countNUM);
            this.groupBox_count.Controls.Add(this.checkBoxtimestamp);
            this.groupBox_count.Controls.Add(this.onekeytestchkbox);
            this.groupBox_count.Controls.Add(this.DrvTestDatachkbox);
            this.groupBox_count.Controls.Add(this.btntocount);
            this.groupBox_count.Controls.Add(this.btnendtocount);
            this.groupBox_count.Location = new System.Drawing.Point(472, 6);
            this.groupBox_count.Name = "groupBox_count";
            this.groupBox_count.Size = new System.Drawing.Size(238, 176);
            this.groupBox_count.Text = "计数测试";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 24);
            this.label21.Name = "label21";
            this.label21.Text = "起始";
            // 
            // txtboxcountbegin
            // 
            this.txtboxcountbegin.Location = new System.Drawing.Point(44, 20);
            this.txtboxcountbegin.Name = "txtboxcountbegin";
            this.txtboxcountbegin.Size = new System.Drawing.Size(60, 21);
            this.txtboxcountbegin.Text = "1";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(116, 24);
            this.label22.Name = "label22";
            this.label22.Text = "结束";
            // 
            // txtboxcountend
            // 
            this.txtboxcountend.Location = new System.Drawing.Point(150, 20);
            this.txtboxcountend.Name = "txtboxcountend";
            this.txtboxcountend.Size = new System.Drawing.Size(60, 21);
            this.txtboxcountend.Text = "10";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 52);
            this.label23.Name = "label23";
            this.label23.Text = "已打印:";
            // 
            // label_countNUM
            // 
            this.label_countNUM.AutoSize = true;
            this.label_countNUM.Location = new System.Drawing.Point(60, 52);
            this.label_countNUM.Name = "label_countNUM";
            this.label_countNUM.Text = "0";
            // 
            // checkBoxtimestamp
            // 
            this.checkBoxtimestamp.AutoSize = true;
            this.checkBoxtimestamp.Location = new System.Drawing.Point(10, 76);
            this.checkBoxtimestamp.Name = "checkBoxtimestamp";
            this.checkBoxtimestamp.Text = "打印时间戳";
            // 
            // onekeytestchkbox
            // 
            this.onekeytestchkbox.AutoSize = true;
            this.onekeytestchkbox.Location = new System.Drawing.Point(10, 100);
            this.onekeytestchkbox.Name = "onekeytestchkbox";
            this.onekeytestchkbox.Text = "一键测试";
            this.onekeytestchkbox.CheckedChanged += new System.EventHandler(this.onekeytestchkbox_CheckedChanged);
            // 
            // DrvTestDatachkbox
            // 
            this.DrvTestDatachkbox.AutoSize = true;
            this.DrvTestDatachkbox.Enabled = false;
            this.DrvTestDatachkbox.Location = new System.Drawing.Point(110, 100);
            this.DrvTestDatachkbox.Name = "DrvTestDatachkbox";
            this.DrvTestDatachkbox.Text = "驱动测试页";
            // 
            // btntocount
            // 
            this.btntocount.Location = new System.Drawing.Point(10, 128);
            this.btntocount.Name = "btntocount";
            this.btntocount.Size = new System.Drawing.Size(106, 36);
            this.btntocount.Text = "开始计数(&B)";
            this.btntocount.Click += new System.EventHandler(this.btntocount_Click);
            // 
            // btnendtocount
            // 
            this.btnendtocount.Location = new System.Drawing.Point(122, 128);
            this.btnendtocount.Name = "btnendtocount";
            this.btnendtocount.Size = new System.Drawing.Size(106, 36);
            this.btnendtocount.Text = "停止计数(&E)";
            this.btnendtocount.Click += new System.EventHandler(this.buttonendtocount_Click_1);
            // 
            // groupBox_buffer
            // 
            this.groupBox_buffer.Controls.Add(this.chkbox_UseListbox);
            this.groupBox_buffer.Controls.Add(this.chkbox_AppendText);
            this.groupBox_buffer.Controls.Add(this.txtBoxBuffer1);
            this.groupBox_buffer.Controls.Add(this.listbox_databuff1);
            this.groupBox_buffer.Controls.Add(this.button_Copy1);
            this.groupBox_buffer.Controls.Add(this.button_Copy2);
            this.groupBox_buffer.Controls.Add(this.buttonClearBuffer1);
            this.groupBox_buffer.Controls.Add(this.buttonCopy6);
            this.groupBox_buffer.Controls.Add(this.buttonCopy5);
            this.groupBox_buffer.Controls.Add(this.txtBoxBuffer2);
            this.groupBox_buffer.Controls.Add(this.listbox_databuff2);
            this.groupBox_buffer.Controls.Add(this.buttonCopy4);
            this.groupBox_buffer.Controls.Add(this.buttonCopy3);
            this.groupBox_buffer.Controls.Add(this.buttonClearBuffer2);
            this.groupBox_buffer.Location = new System.Drawing.Point(472, 188);
            this.groupBox_buffer.Name = "groupBox_buffer";
            this.groupBox_buffer.Size = new System.Drawing.Size(238, 370);
            this.groupBox_buffer.Text = "暂存区";
            // 
            // chkbox_UseListbox
            // 
            this.chkbox_UseListbox.AutoSize = true;
            this.chkbox_UseListbox.Location = new System.Drawing.Point(10, 20);
            this.chkbox_UseListbox.Name = "chkbox_UseListbox";
            this.chkbox_UseListbox.Text = "使用列表";
            this.chkbox_UseListbox.CheckedChanged += new System.EventHandler(this.chkbox_UseListbox_CheckedChanged);
            // 
            // chkbox_AppendText
            // 
            this.chkbox_AppendText.AutoSize = true;
            this.chkbox_AppendText.Location = new System.Drawing.Point(110, 20);
            this.chkbox_AppendText.Name = "chkbox_AppendText";
            this.chkbox_AppendText.Text = "追加模式";
            // 
            // txtBoxBuffer1
            // 
            this.txtBoxBuffer1.Location = new System.Drawing.Point(10, 44);
            this.txtBoxBuffer1.Multiline = true;
            this.txtBoxBuffer1.Name = "txtBoxBuffer1";
            this.txtBoxBuffer1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxBuffer1.Size = new System.Drawing.Size(218, 100);
            // 
            // listbox_databuff1
            // 
            this.listbox_databuff1.HorizontalScrollbar = true;
            this.listbox_databuff1.Location = new System.Drawing.Point(10, 44);
            this.listbox_databuff1.Name = "listbox_databuff1";
            this.listbox_databuff1.Size = new System.Drawing.Size(218, 100);
            this.listbox_databuff1.Visible = false;
            this.listbox_databuff1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lt_log_MouseClick);
            // 
            // button_Copy1
            // 
            this.button_Copy1.Location = new System.Drawing.Point(10, 150);
            this.button_Copy1.Name = "button_Copy1";
            this.button_Copy1.Size = new System.Drawing.Size(70, 23);
            this.button_Copy1.Text = "存入暂存1";
            this.button_Copy1.Click += new System.EventHandler(this.button_Copy1_Click);
            // 
            // button_Copy2
            // 
            this.button_Copy2.Location = new System.Drawing.Point(84, 150);
            this.button_Copy2.Name = "button_Copy2";
            this.button_Copy2.Size = new System.Drawing.Size(70, 23);
            this.button_Copy2.Text = "取回暂存1";
            this.button_Copy2.Click += new System.EventHandler(this.button_Copy2_Click);
            // 
            // buttonClearBuffer1
            // 
            this.buttonClearBuffer1.Location = new System.Drawing.Point(158, 150);
            this.buttonClearBuffer1.Name = "buttonClearBuffer1";
            this.buttonClearBuffer1.Size = new System.Drawing.Size(70, 23);
            this.buttonClearBuffer1.Text = "清空暂存1";
            this.buttonClearBuffer1.Click += new System.EventHandler(this.buttonClearBuffer1_Click);
            // 
            // buttonCopy6
            // 
            this.buttonCopy6.Location = new System.Drawing.Point(10, 178);
            this.buttonCopy6.Name = "buttonCopy6";
            this.buttonCopy6.Size = new System.Drawing.Size(106, 23);
            this.buttonCopy6.Text = "暂存1→暂存2";
            this.buttonCopy6.Click += new System.EventHandler(this.buttonCopy6_Click);
            // 
            // buttonCopy5
            // 
            this.buttonCopy5.Location = new System.Drawing.Point(122, 178);
            this.buttonCopy5.Name = "buttonCopy5";
            this.buttonCopy5.Size = new System.Drawing.Size(106, 23);
            this.buttonCopy5.Text = "暂存2→暂存1";
            this.buttonCopy5.Click += new System.EventHandler(this.buttonCopy5_Click);
            // 
            // txtBoxBuffer2
            // 
            this.txtBoxBuffer2.Location = new System.Drawing.Point(10, 206);
            this.txtBoxBuffer2.Multiline = true;
            this.txtBoxBuffer2.Name = "txtBoxBuffer2";
            this.txtBoxBuffer2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxBuffer2.Size = new System.Drawing.Size(218, 100);
            // 
            // listbox_databuff2
            // 
            this.listbox_databuff2.HorizontalScrollbar = true;
            this.listbox_databuff2.Location = new System.Drawing.Point(10, 206);
            this.listbox_databuff2.Name = "listbox_databuff2";
            this.listbox_databuff2.Size = new System.Drawing.Size(218, 100);
            this.listbox_databuff2.Visible = false;
            // 
            // buttonCopy4
            // 
            this.buttonCopy4.Location = new System.Drawing.Point(10, 312);
            this.buttonCopy4.Name = "buttonCopy4";
            this.buttonCopy4.Size = new System.Drawing.Size(70, 23);
            this.buttonCopy4.Text = "存入暂存2";
            this.buttonCopy4.Click += new System.EventHandler(this.buttonCopy4_Click);
            // 
            // buttonCopy3
            // 
            this.buttonCopy3.Location = new System.Drawing.Point(84, 312);
            this.buttonCopy3.Name = "buttonCopy3";
            this.buttonCopy3.Size = new System.Drawing.Size(70, 23);
            this.buttonCopy3.Text = "取回暂存2";
            this.buttonCopy3.Click += new System.EventHandler(this.buttonCopy3_Click);
            // 
            // buttonClearBuffer2
            // 
            this.buttonClearBuffer2.Location = new System.Drawing.Point(158, 312);
            this.buttonClearBuffer2.Name = "buttonClearBuffer2";
            this.buttonClearBuffer2.Size = new System.Drawing.Size(70, 23);
            this.buttonClearBuffer2.Text = "清空暂存2";
            this.buttonClearBuffer2.Click += new System.EventHandler(this.buttonClearBuffer2_Click);
            // 
            // tabPage_Pro
            // 
            this.tabPage_Pro.Controls.Add(this.button_hex2bin);
            this.tabPage_Pro.Controls.Add(this.btn_MergeHex);
            this.tabPage_Pro.Controls.Add(this.button_CombineHexFile);
            this.tabPage_Pro.Controls.Add(this.checkBox_Hex2Bin);
            this.tabPage_Pro.Controls.Add(this.button_UpgradeFontLibrary);
            this.tabPage_Pro.Controls.Add(this.button_unzip);
            this.tabPage_Pro.Controls.Add(this.button_speedtest);
            this.tabPage_Pro.Controls.Add(this.button_CommandsList);
            this.tabPage_Pro.Controls.Add(this.groupBox_crc);
            this.tabPage_Pro.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Pro.Name = "tabPage_Pro";
            this.tabPage_Pro.Size = new System.Drawing.Size(716, 564);
            this.tabPage_Pro.Text = "专业功能";
            // 
            // button_hex2bin
            // 
            this.button_hex2bin.Location = new System.Drawing.Point(12, 14);
            this.button_hex2bin.Name = "button_hex2bin";
            this.button_hex2bin.Size = new System.Drawing.Size(104, 30);
            this.button_hex2bin.Text = "HEX转BIN";
            this.button_hex2bin.Visible = false;
            this.button_hex2bin.Click += new System.EventHandler(this.button_hex2bin_Click);
            // 
            // btn_MergeHex
            // 
            this.btn_MergeHex.Location = new System.Drawing.Point(122, 14);
            this.btn_MergeHex.Name = "btn_MergeHex";
            this.btn_MergeHex.Size = new System.Drawing.Size(104, 30);
            this.btn_MergeHex.Text = "合并HEX";
            this.btn_MergeHex.Click += new System.EventHandler(this.btn_MergeHex_Click);
            // 
            // button_CombineHexFile
            // 
            this.button_CombineHexFile.Location = new System.Drawing.Point(232, 14);
            this.button_CombineHexFile.Name = "button_CombineHexFile";
            this.button_CombineHexFile.Size = new System.Drawing.Size(118, 30);
            this.button_CombineHexFile.Text = "合并固件HEX";
            this.button_CombineHexFile.Visible = false;
            this.button_CombineHexFile.Click += new System.EventHandler(this.button_CombineHexFile_Click);
            // 
            // checkBox_Hex2Bin
            // 
            this.checkBox_Hex2Bin.AutoSize = true;
            this.checkBox_Hex2Bin.Location = new System.Drawing.Point(358, 22);
            this.checkBox_Hex2Bin.Name = "checkBox_Hex2Bin";
            this.checkBox_Hex2Bin.Text = "合并后转BIN";
            this.checkBox_Hex2Bin.Visible = false;
            // 
            // button_UpgradeFontLibrary
            // 
            this.button_UpgradeFontLibrary.Location = new System.Drawing.Point(12, 56);
            this.button_UpgradeFontLibrary.Name = "button_UpgradeFontLibrary";
            this.button_UpgradeFontLibrary.Size = new System.Drawing.Size(104, 30);
            this.button_UpgradeFontLibrary.Text = "升级字库";
            this.button_UpgradeFontLibrary.Click += new System.EventHandler(this.button_UpgradeFontLibrary_Click);
            // 
            // button_unzip
            // 
            this.button_unzip.Location = new System.Drawing.Point(122, 56);
            this.button_unzip.Name = "button_unzip";
            this.button_unzip.Size = new System.Drawing.Size(104, 30);
            this.button_unzip.Text = "解压文件";
            this.button_unzip.Click += new System.EventHandler(this.button_unzip_Click);
            // 
            // button_speedtest
            // 
            this.button_speedtest.Location = new System.Drawing.Point(232, 56);
            this.button_speedtest.Name = "button_speedtest";
            this.button_speedtest.Size = new System.Drawing.Size(118, 30);
            this.button_speedtest.Text = "打印测速";
            this.button_speedtest.Visible = false;
            this.button_speedtest.Click += new System.EventHandler(this.button_speedtest_Click);
            // 
            // button_CommandsList
            // 
            this.button_CommandsList.Location = new System.Drawing.Point(358, 56);
            this.button_CommandsList.Name = "button_CommandsList";
            this.button_CommandsList.Size = new System.Drawing.Size(104, 30);
            this.button_CommandsList.Text = "指令列表";
            this.button_CommandsList.Visible = false;
            this.button_CommandsList.Click += new System.EventHandler(this.button_CommandsList_Click);
            // 
            // groupBox_crc
            // 
            this.groupBox_crc.Controls.Add(this.button_CRCSend);
            this.groupBox_crc.Controls.Add(this.label_CRCBinPath);
            this.groupBox_crc.Controls.Add(this.label_DataLength);
            this.groupBox_crc.Controls.Add(this.label_CRC32Value);
            this.groupBox_crc.Controls.Add(this.checkBox_CreateFile);
            this.groupBox_crc.Controls.Add(this.button_CreateCRCFile);
            this.groupBox_crc.Controls.Add(this.label_CreatedPath);
            this.groupBox_crc.Controls.Add(this.checkBox_SendCRCFile);
            this.groupBox_crc.Controls.Add(this.button_SendCRCFile);
            this.groupBox_crc.Location = new System.Drawing.Point(6, 100);
            this.groupBox_crc.Name = "groupBox_crc";
            this.groupBox_crc.Size = new System.Drawing.Size(704, 150);
            this.groupBox_crc.Text = "CRC文件";
            // 
            // button_CRCSend
            // 
            this.button_CRCSend.Location = new System.Drawing.Point(10, 20);
            this.button_CRCSend.Name = "button_CRCSend";
            this.button_CRCSend.Size = new System.Drawing.Size(130, 30);
            this.button_CRCSend.Text = "选择BIN计算CRC";
            this.button_CRCSend.Click += new System.EventHandler(this.button_CRCSend_Click);
            // 
            // label_CRCBinPath
            // 
            this.label_CRCBinPath.AutoSize = true;
            this.label_CRCBinPath.Location = new System.Drawing.Point(150, 20);
            this.label_CRCBinPath.Name = "label_CRCBinPath";
            this.label_CRCBinPath.Text = "File Path:";
            // 
            // label_DataLength
            // 
            this.label_DataLength.AutoSize = true;
            this.label_DataLength.Location = new System.Drawing.Point(150, 38);
            this.label_DataLength.Name = "label_DataLength";
            this.label_DataLength.Text = "Data Length:";
            // 
            // label_CRC32Value
            // 
            this.label_CRC32Value.AutoSize = true;
            this.label_CRC32Value.Location = new System.Drawing.Point(330, 38);
            this.label_CRC32Value.Name = "label_CRC32Value";
            this.label_CRC32Value.Text = "CRC Value:";
            // 
            // checkBox_CreateFile
            // 
            this.checkBox_CreateFile.AutoSize = true;
            this.checkBox_CreateFile.Location = new System.Drawing.Point(10, 82);
            this.checkBox_CreateFile.Name = "checkBox_CreateFile";
            this.checkBox_CreateFile.Text = "生成文件";
            // 
            // button_CreateCRCFile
            // 
            this.button_CreateCRCFile.Enabled = false;
            this.button_CreateCRCFile.Location = new System.Drawing.Point(100, 76);
            this.button_CreateCRCFile.Name = "button_CreateCRCFile";
            this.button_CreateCRCFile.Size = new System.Drawing.Size(130, 30);
            this.button_CreateCRCFile.Text = "生成CRC文件";
            this.button_CreateCRCFile.Click += new System.EventHandler(this.button_CreateCRCFile_Click);
            // 
            // label_CreatedPath
            // 
            this.label_CreatedPath.AutoSize = true;
            this.label_CreatedPath.Location = new System.Drawing.Point(240, 85);
            this.label_CreatedPath.Name = "label_CreatedPath";
            this.label_CreatedPath.Text = "";
            // 
            // checkBox_SendCRCFile
            // 
            this.checkBox_SendCRCFile.AutoSize = true;
            this.checkBox_SendCRCFile.Location = new System.Drawing.Point(10, 116);
            this.checkBox_SendCRCFile.Name = "checkBox_SendCRCFile";
            this.checkBox_SendCRCFile.Text = "发送文件";
            // 
            // button_SendCRCFile
            // 
            this.button_SendCRCFile.Enabled = false;
            this.button_SendCRCFile.Location = new System.Drawing.Point(100, 110);
            this.button_SendCRCFile.Name = "button_SendCRCFile";
            this.button_SendCRCFile.Size = new System.Drawing.Size(130, 30);
            this.button_SendCRCFile.Text = "发送CRC文件";
            this.button_SendCRCFile.Click += new System.EventHandler(this.button_SendCRCFile_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.testbox);
            this.tabPage5.Controls.Add(this.button_cleantestbox);
            this.tabPage5.Controls.Add(this.label_test);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(716, 564);
            this.tabPage5.Text = "调试";
            // 
            // testbox
            // 
            this.testbox.Location = new System.Drawing.Point(6, 6);
            this.testbox.Multiline = true;
            this.testbox.Name = "testbox";
            this.testbox.ReadOnly = true;
            this.testbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.testbox.Size = new System.Drawing.Size(400, 200);
            // 
            // button_cleantestbox
            // 
            this.button_cleantestbox.Location = new System.Drawing.Point(412, 6);
            this.button_cleantestbox.Name = "button_cleantestbox";
            this.button_cleantestbox.Size = new System.Drawing.Size(90, 30);
            this.button_cleantestbox.Text = "清空";
            this.button_cleantestbox.Click += new System.EventHandler(this.button_cleantestbox_Click);
            // 
            // label_test
            // 
            this.label_test.AutoSize = true;
            this.label_test.Location = new System.Drawing.Point(412, 48);
            this.label_test.Name = "label_test";
            this.label_test.Text = "DPI=";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.button_test);
            this.tabPage6.Controls.Add(this.button_read_voltage);
            this.tabPage6.Controls.Add(this.button_test_udp);
            this.tabPage6.Controls.Add(this.button8);
            this.tabPage6.Controls.Add(this.button15_1);
            this.tabPage6.Controls.Add(this.comboBox_PrintCodepage);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(716, 564);
            this.tabPage6.Text = "测试";
            // 
            // button_test
            // 
            this.button_test.Location = new System.Drawing.Point(6, 6);
            this.button_test.Name = "button_test";
            this.button_test.Size = new System.Drawing.Size(100, 30);
            this.button_test.Text = "下载测试";
            this.button_test.Click += new System.EventHandler(this.button_test_Click);
            // 
            // button_read_voltage
            // 
            this.button_read_voltage.Location = new System.Drawing.Point(112, 6);
            this.button_read_voltage.Name = "button_read_voltage";
            this.button_read_voltage.Size = new System.Drawing.Size(100, 30);
            this.button_read_voltage.Text = "读取电压";
            this.button_read_voltage.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // button_test_udp
            // 
            this.button_test_udp.Location = new System.Drawing.Point(218, 6);
            this.button_test_udp.Name = "button_test_udp";
            this.button_test_udp.Size = new System.Drawing.Size(100, 30);
            this.button_test_udp.Text = "UDP测试";
            this.button_test_udp.Click += new System.EventHandler(this.button_test_udp_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(324, 6);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(100, 30);
            this.button8.Text = "预留1";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button15_1
            // 
            this.button15_1.Location = new System.Drawing.Point(430, 6);
            this.button15_1.Name = "button15_1";
            this.button15_1.Size = new System.Drawing.Size(100, 30);
            this.button15_1.Text = "预留2";
            this.button15_1.Click += new System.EventHandler(this.button15_Click_1);
            // 
            // comboBox_PrintCodepage
            // 
            this.comboBox_PrintCodepage.Items.AddRange(new object[] {
            "0:PC437",
            "1:Katakana",
            "2:PC850",
            "3:PC860",
            "4:PC863",
            "5:PC865"});
            this.comboBox_PrintCodepage.Location = new System.Drawing.Point(6, 44);
            this.comboBox_PrintCodepage.Name = "comboBox_PrintCodepage";
            this.comboBox_PrintCodepage.Size = new System.Drawing.Size(140, 20);
            // 
            // label_mainstatus
            // 
            this.label_mainstatus.AutoSize = true;
            this.label_mainstatus.Location = new System.Drawing.Point(12, 632);
            this.label_mainstatus.Name = "label_mainstatus";
            this.label_mainstatus.Text = "当前状态: 请选择机型!";
            // 
            // button_Minimized
            // 
            this.button_Minimized.Location = new System.Drawing.Point(832, 626);
            this.button_Minimized.Name = "button_Minimized";
            this.button_Minimized.Size = new System.Drawing.Size(75, 25);
            this.button_Minimized.Text = "最小化";
            this.button_Minimized.Click += new System.EventHandler(this.button_Minimized_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.Location = new System.Drawing.Point(913, 626);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(75, 25);
            this.button_Exit.Text = "退出";
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 664);
            this.label24.Name = "label24";
            this.label24.Text = "最新版本:";
            // 
            // label_lasterversion
            // 
            this.label_lasterversion.AutoSize = true;
            this.label_lasterversion.Location = new System.Drawing.Point(72, 664);
            this.label_lasterversion.Name = "label_lasterversion";
            this.label_lasterversion.Text = "获取中...";
            this.label_lasterversion.Click += new System.EventHandler(this.label_lasterversion_Click);
            // 
            // progressBar_appdownload
            // 
            this.progressBar_appdownload.Location = new System.Drawing.Point(160, 660);
            this.progressBar_appdownload.Name = "progressBar_appdownload";
            this.progressBar_appdownload.Size = new System.Drawing.Size(180, 20);
            this.progressBar_appdownload.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(360, 664);
            this.label25.Name = "label25";
            this.label25.Text = "口令:";
            // 
            // textBox_CMD
            // 
            this.textBox_CMD.Location = new System.Drawing.Point(396, 660);
            this.textBox_CMD.Name = "textBox_CMD";
            this.textBox_CMD.PasswordChar = '*';
            this.textBox_CMD.Size = new System.Drawing.Size(80, 21);
            // 
            // label_Clock
            // 
            this.label_Clock.AutoSize = true;
            this.label_Clock.Location = new System.Drawing.Point(496, 664);
            this.label_Clock.Name = "label_Clock";
            this.label_Clock.Text = "0000-00-00           00:00:00";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(700, 664);
            this.label26.Name = "label26";
            this.label26.Text = "本机IP:";
            // 
            // label_PCIP_para
            // 
            this.label_PCIP_para.AutoSize = true;
            this.label_PCIP_para.Location = new System.Drawing.Point(750, 664);
            this.label_PCIP_para.Name = "label_PCIP_para";
            this.label_PCIP_para.Text = "0.0.0.0";
            // 
            // timer_SendDatas
            // 
            this.timer_SendDatas.Interval = 500;
            this.timer_SendDatas.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000D;
            this.timer1.SynchronizingObject = this;
            this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
            // 
            // serialPort1
            // 
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox_printertype);
            this.Controls.Add(this.groupBox_portselect);
            this.Controls.Add(this.button_checkport);
            this.Controls.Add(this.button_settingentry);
            this.Controls.Add(this.button_testingentry);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label_mainstatus);
            this.Controls.Add(this.button_Minimized);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label_lasterversion);
            this.Controls.Add(this.progressBar_appdownload);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.textBox_CMD);
            this.Controls.Add(this.label_Clock);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label_PCIP_para);
            this.HelpButton = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印机设置工具";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form1_HelpButtonClicked);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox_printertype.ResumeLayout(false);
            this.groupBox_printertype.PerformLayout();
            this.groupBox_portselect.ResumeLayout(false);
            this.groupBox_portselect.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_function.ResumeLayout(false);
            this.tabPage_function.PerformLayout();
            this.groupBox_basicfunction.ResumeLayout(false);
            this.groupBox_basicfunction.PerformLayout();
            this.groupBox_ip_setting.ResumeLayout(false);
            this.groupBox_ip_setting.PerformLayout();
            this.groupBox_udp_setting_fm1.ResumeLayout(false);
            this.groupBox_udp_setting_fm1.PerformLayout();
            this.groupBox_pro_function.ResumeLayout(false);
            this.groupBox_pro_function.PerformLayout();
            this.tabPage_test.ResumeLayout(false);
            this.tabPage_test.PerformLayout();
            this.tabPage_blackmark.ResumeLayout(false);
            this.tabPage_blackmark.PerformLayout();
            this.tabPage_logo.ResumeLayout(false);
            this.tabPage_logo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_NVLogo)).EndInit();
            this.tabPage_DIP.ResumeLayout(false);
            this.tabPage_DIP.PerformLayout();
            this.tabPage_senddata.ResumeLayout(false);
            this.tabPage_senddata.PerformLayout();
            this.groupBox_rec.ResumeLayout(false);
            this.groupBox_rec.PerformLayout();
            this.groupBox_count.ResumeLayout(false);
            this.groupBox_count.PerformLayout();
            this.groupBox_buffer.ResumeLayout(false);
            this.groupBox_buffer.PerformLayout();
            this.tabPage_Pro.ResumeLayout(false);
            this.tabPage_Pro.PerformLayout();
            this.groupBox_crc.ResumeLayout(false);
            this.groupBox_crc.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_function;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_rec;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_bar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_other;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File_Download;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_drvdl;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_tooldl;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_usermanualdl;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_videodl;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Language_Switch;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_help;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ForHelp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_about;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_checkupdate;
        private System.Windows.Forms.GroupBox groupBox_printertype;
        private System.Windows.Forms.TreeView treeView_printertype;
        private System.Windows.Forms.GroupBox groupBox_portselect;
        private System.Windows.Forms.RadioButton radioButton_COM;
        private System.Windows.Forms.ComboBox comboBox_COM;
        private System.Windows.Forms.Button button_searchCOM;
        private System.Windows.Forms.Button button_CleanCOM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_baudrate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.CheckBox checkBox_FlowCtrl;
        public System.Windows.Forms.RadioButton radioButton_LAN;
        public System.Windows.Forms.ComboBox comboBox_ips_fm1;
        private System.Windows.Forms.Button button_searchprinterip;
        private System.Windows.Forms.CheckBox checkBox_LongConnect;
        private System.Windows.Forms.Button btn_UDPSearch;
        private System.Windows.Forms.RadioButton radioButton_USB;
        private System.Windows.Forms.ComboBox cbb_USBList;
        private System.Windows.Forms.Button button_SearchUSB;
        private System.Windows.Forms.RadioButton radioButton_PAR;
        private System.Windows.Forms.ComboBox comboBox_Parallel;
        private System.Windows.Forms.RadioButton radioButton_DRV;
        private System.Windows.Forms.ComboBox comboBox_DriverList;
        private System.Windows.Forms.Label label_portselect;
        private System.Windows.Forms.Button button_checkport;
        private System.Windows.Forms.Button button_settingentry;
        private System.Windows.Forms.Button button_testingentry;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_function;
        private System.Windows.Forms.Button button_selftest;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_callCAL;
        private System.Windows.Forms.CheckBox checkBox_TopMost;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button_ip_setting;
        private System.Windows.Forms.Button button_show_pro;
        private System.Windows.Forms.GroupBox groupBox_basicfunction;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.ComboBox comboBox_density;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.ComboBox comboBox_speed;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.ComboBox comboBox_PrintWidth;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.ComboBox comboBox_PrintDirection;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.ComboBox comboBox_LEDSetting;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.ComboBox comboBox_PECopy;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.ComboBox comboBox_SetLanguage;
        private System.Windows.Forms.Button button_beep;
        private System.Windows.Forms.ComboBox comboBox_beep_times;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.ComboBox comboBox_FontB;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.ComboBox comboBox_SetQRCode;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ComboBox comboBox_SetCodepage;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.GroupBox groupBox_ip_setting;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.ComboBox comboBox_AutoDisconnect;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.ComboBox comboBox_Connection;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.ComboBox comboBox_LANSpeed;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.ComboBox comboBoxMACAddress;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.ComboBox comboBox_DHCPMode;
        private System.Windows.Forms.Button button2;
        private IPAddressControlLib.IPAddressControl ipAddressControl2;
        private System.Windows.Forms.Label label6;
        private IPAddressControlLib.IPAddressControl ipAddressControl1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox_udp_setting_fm1;
        private System.Windows.Forms.Button button_searchprinter_fm1;
        private System.Windows.Forms.Button button_openFm2;
        private System.Windows.Forms.ListBox listBox_searchip_fm1;
        public System.Windows.Forms.ListBox listBox_searchprinterip_fm1;
        private System.Windows.Forms.Label label7;
        private IPAddressControlLib.IPAddressControl ipAddressControl_udp_setting_ip_fm1;
        private System.Windows.Forms.Button button_setip_udp;
        private System.Windows.Forms.Label label8;
        private IPAddressControlLib.IPAddressControl ipAddressControl_udp_setting_netmask_fm1;
        private System.Windows.Forms.Button button_netmask_fm2;
        private System.Windows.Forms.Label label9;
        private IPAddressControlLib.IPAddressControl ipAddressControl_udp_setting_gateway_fm1;
        private System.Windows.Forms.Button button_gateway_fm2;
        private System.Windows.Forms.CheckBox checkBox_enable_dhcp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_dhcp_timeout;
        private System.Windows.Forms.Button button_udp_setall;
        private System.Windows.Forms.Button button_ping_test;
        private System.Windows.Forms.Label label_ping_result;
        private System.Windows.Forms.Button button_ping_ip;
        private System.Windows.Forms.Button btntiming;
        private System.Windows.Forms.GroupBox groupBox_pro_function;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.ComboBox comboBox_USBMode;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.ComboBox comboBox_USBSerialNUM;
        private System.Windows.Forms.Button button_GernalSetting;
        private System.Windows.Forms.ComboBox comboBox_GernalSetting;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_btname;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_btpinkey;
        private System.Windows.Forms.Button button_btset;
        private System.Windows.Forms.TabPage tabPage_test;
        private System.Windows.Forms.CheckBox GCComTestchkbox;
        private System.Windows.Forms.CheckBox QRCodeTestchkbox;
        private System.Windows.Forms.CheckBox PageModechkbox;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.TextBox txtbox_timescutpaper;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button_CheckFontLibrary;
        private System.Windows.Forms.Button button_BurnVoice;
        private System.Windows.Forms.ProgressBar progressBar_SendData;
        private System.Windows.Forms.TabPage tabPage_blackmark;
        private System.Windows.Forms.Button button_Blackmark_en;
        private System.Windows.Forms.Button button_blackmark_dn;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.TextBox textBox_BMLength;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button button_BMtoCutFW;
        private System.Windows.Forms.TextBox textBox_BMtoCutFW;
        private System.Windows.Forms.Button button_BMtoCutBK;
        private System.Windows.Forms.TextBox textBox_BMtoCutBK;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button_BMTestTicket;
        private System.Windows.Forms.TabPage tabPage_logo;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_PrintLogos;
        private System.Windows.Forms.RadioButton radioButton_normalHW;
        private System.Windows.Forms.RadioButton radioButton_DW;
        private System.Windows.Forms.RadioButton radioButton_DH;
        private System.Windows.Forms.RadioButton radioButton_DHW;
        private System.Windows.Forms.PictureBox pictureBox_NVLogo;
        private System.Windows.Forms.TabPage tabPage_DIP;
        private System.Windows.Forms.CheckBox checkBox_DIP1;
        private System.Windows.Forms.CheckBox checkBox_DIP2;
        private System.Windows.Forms.CheckBox checkBox_DIP3;
        private System.Windows.Forms.CheckBox checkBox_DIP4;
        private System.Windows.Forms.CheckBox checkBox_DIP5;
        private System.Windows.Forms.CheckBox checkBox_DIP6;
        private System.Windows.Forms.CheckBox checkBox_DIP7;
        private System.Windows.Forms.CheckBox checkBox_DIP8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button_SetDIP;
        private System.Windows.Forms.Button button_dip_en;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TabPage tabPage_senddata;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label_txtsendnumber;
        public System.Windows.Forms.TextBox txtSend;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox_encoding;
        private System.Windows.Forms.CheckBox checkBoxHex;
        private System.Windows.Forms.CheckBox checkBoxQRMode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtboxQRCodeWidth;
        private System.Windows.Forms.Button btnsenddata;
        private System.Windows.Forms.Button btnclearsendtext;
        private System.Windows.Forms.CheckBox chkBoxSendOntime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtTime;
        private System.Windows.Forms.CheckBox checkBox_SendFile;
        private System.Windows.Forms.Button button_openfile;
        private System.Windows.Forms.Button button_sendfile;
        private System.Windows.Forms.Button button_DRVPrint;
        private System.Windows.Forms.Label label_filepath;
        private System.Windows.Forms.GroupBox groupBox_rec;
        private System.Windows.Forms.CheckBox Checkbox_OpenRecData;
        private System.Windows.Forms.CheckBox chkbox_HexRec;
        private System.Windows.Forms.Button btn_CleanRec;
        public System.Windows.Forms.TextBox txtbox_RecData;
        private System.Windows.Forms.GroupBox groupBox_count;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtboxcountbegin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtboxcountend;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label_countNUM;
        private System.Windows.Forms.CheckBox checkBoxtimestamp;
        private System.Windows.Forms.CheckBox onekeytestchkbox;
        private System.Windows.Forms.CheckBox DrvTestDatachkbox;
        private System.Windows.Forms.Button btntocount;
        private System.Windows.Forms.Button btnendtocount;
        private System.Windows.Forms.GroupBox groupBox_buffer;
        private System.Windows.Forms.CheckBox chkbox_UseListbox;
        private System.Windows.Forms.CheckBox chkbox_AppendText;
        private System.Windows.Forms.TextBox txtBoxBuffer1;
        private System.Windows.Forms.ListBox listbox_databuff1;
        private System.Windows.Forms.Button button_Copy1;
        private System.Windows.Forms.Button button_Copy2;
        private System.Windows.Forms.Button buttonClearBuffer1;
        private System.Windows.Forms.Button buttonCopy6;
        private System.Windows.Forms.Button buttonCopy5;
        private System.Windows.Forms.TextBox txtBoxBuffer2;
        private System.Windows.Forms.ListBox listbox_databuff2;
        private System.Windows.Forms.Button buttonCopy4;
        private System.Windows.Forms.Button buttonCopy3;
        private System.Windows.Forms.Button buttonClearBuffer2;
        private System.Windows.Forms.TabPage tabPage_Pro;
        private System.Windows.Forms.Button button_hex2bin;
        private System.Windows.Forms.Button btn_MergeHex;
        private System.Windows.Forms.Button button_CombineHexFile;
        private System.Windows.Forms.CheckBox checkBox_Hex2Bin;
        private System.Windows.Forms.Button button_UpgradeFontLibrary;
        private System.Windows.Forms.Button button_unzip;
        private System.Windows.Forms.Button button_speedtest;
        private System.Windows.Forms.Button button_CommandsList;
        private System.Windows.Forms.GroupBox groupBox_crc;
        private System.Windows.Forms.Button button_CRCSend;
        private System.Windows.Forms.Label label_CRCBinPath;
        private System.Windows.Forms.Label label_DataLength;
        private System.Windows.Forms.Label label_CRC32Value;
        private System.Windows.Forms.CheckBox checkBox_CreateFile;
        private System.Windows.Forms.Button button_CreateCRCFile;
        private System.Windows.Forms.Label label_CreatedPath;
        private System.Windows.Forms.CheckBox checkBox_SendCRCFile;
        private System.Windows.Forms.Button button_SendCRCFile;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox testbox;
        private System.Windows.Forms.Button button_cleantestbox;
        private System.Windows.Forms.Label label_test;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button button_test;
        private System.Windows.Forms.Button button_read_voltage;
        private System.Windows.Forms.Button button_test_udp;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button15_1;
        private System.Windows.Forms.ComboBox comboBox_PrintCodepage;
        public System.Windows.Forms.Label label_mainstatus;
        private System.Windows.Forms.Button button_Minimized;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label_lasterversion;
        private System.Windows.Forms.ProgressBar progressBar_appdownload;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_CMD;
        private System.Windows.Forms.Label label_Clock;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label_PCIP_para;
        private System.Windows.Forms.Timer timer_SendDatas;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Timers.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
