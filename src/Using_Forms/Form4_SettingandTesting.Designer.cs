namespace LanreFen.Using_Forms
{
    partial class Form4_SettingandTesting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_receipt_setting = new System.Windows.Forms.TabControl();
            this.tabPage_basic = new System.Windows.Forms.TabPage();
            this.comboBox_fontB = new System.Windows.Forms.ComboBox();
            this.button_fontB = new System.Windows.Forms.Button();
            this.comboBox_enableqrcode = new System.Windows.Forms.ComboBox();
            this.button_enableqrcode = new System.Windows.Forms.Button();
            this.comboBox_codepage = new System.Windows.Forms.ComboBox();
            this.button_codepage = new System.Windows.Forms.Button();
            this.comboBox_language = new System.Windows.Forms.ComboBox();
            this.button_language = new System.Windows.Forms.Button();
            this.tabPage_eth = new System.Windows.Forms.TabPage();
            this.groupBox_lanset = new System.Windows.Forms.GroupBox();
            this.button_setip_R_fm4 = new System.Windows.Forms.Button();
            this.comboBox_dhscpmode = new System.Windows.Forms.ComboBox();
            this.ipAddressControl_setip_r_fm4 = new IPAddressControlLib.IPAddressControl();
            this.comboBox_lanconnections = new System.Windows.Forms.ComboBox();
            this.textBox_setmac_r_fm4 = new System.Windows.Forms.TextBox();
            this.comboBox_autodisconnect = new System.Windows.Forms.ComboBox();
            this.button_setmac_r_fm4 = new System.Windows.Forms.Button();
            this.button_macdisplay = new System.Windows.Forms.Button();
            this.button_lanconnections = new System.Windows.Forms.Button();
            this.button_dhscpmode = new System.Windows.Forms.Button();
            this.comboBox_macdisplay = new System.Windows.Forms.ComboBox();
            this.button_autodisconnect = new System.Windows.Forms.Button();
            this.button_lanspeed = new System.Windows.Forms.Button();
            this.comboBox_lanspeed = new System.Windows.Forms.ComboBox();
            this.groupBox_laninfo_R_fm4 = new System.Windows.Forms.GroupBox();
            this.button_gateway_fm4 = new System.Windows.Forms.Button();
            this.ipAddressControl_laninfo_gateway_r_fm4 = new IPAddressControlLib.IPAddressControl();
            this.label1 = new System.Windows.Forms.Label();
            this.button_netmask_fm4 = new System.Windows.Forms.Button();
            this.ipAddressControl_laninfo_netmask_r_fm4 = new IPAddressControlLib.IPAddressControl();
            this.label_laninfo_netmask_r_fm4 = new System.Windows.Forms.Label();
            this.button_setip_udp_fm4 = new System.Windows.Forms.Button();
            this.ipAddressControl_laninfo_ip_r_fm4 = new IPAddressControlLib.IPAddressControl();
            this.label_laninfo_ip = new System.Windows.Forms.Label();
            this.tabPage_hardware = new System.Windows.Forms.TabPage();
            this.comboBox_usbnumber = new System.Windows.Forms.ComboBox();
            this.button_usbnumber = new System.Windows.Forms.Button();
            this.comboBox_usbmode = new System.Windows.Forms.ComboBox();
            this.button_usbmode = new System.Windows.Forms.Button();
            this.comboBox_printdensity = new System.Windows.Forms.ComboBox();
            this.button_printdensity = new System.Windows.Forms.Button();
            this.comboBox_printspeed = new System.Windows.Forms.ComboBox();
            this.button_printspeed = new System.Windows.Forms.Button();
            this.comboBox_covertocut = new System.Windows.Forms.ComboBox();
            this.button_covertocut = new System.Windows.Forms.Button();
            this.comboBox_motordirection = new System.Windows.Forms.ComboBox();
            this.button_motordirection = new System.Windows.Forms.Button();
            this.comboBox_printwidth = new System.Windows.Forms.ComboBox();
            this.button_printwidth = new System.Windows.Forms.Button();
            this.comboBox_ledmode = new System.Windows.Forms.ComboBox();
            this.button_ledsetting = new System.Windows.Forms.Button();
            this.comboBox_pecopy = new System.Windows.Forms.ComboBox();
            this.button_pecopy = new System.Windows.Forms.Button();
            this.tabPage_NVLogo = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.radioButton_22 = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.radioButton_12 = new System.Windows.Forms.RadioButton();
            this.textBox_PrintLogos = new System.Windows.Forms.TextBox();
            this.radioButton_21 = new System.Windows.Forms.RadioButton();
            this.radioButton_11 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureBox_NVLogo = new System.Windows.Forms.PictureBox();
            this.button_print_nvlogo = new System.Windows.Forms.Button();
            this.button_clean_nvlogo = new System.Windows.Forms.Button();
            this.button_select_download_nvlogo = new System.Windows.Forms.Button();
            this.tabPage_blackmark = new System.Windows.Forms.TabPage();
            this.comboBox_BlackMark_fm4 = new System.Windows.Forms.ComboBox();
            this.button_enableBM_fm4 = new System.Windows.Forms.Button();
            this.button_BMTestTicket = new System.Windows.Forms.Button();
            this.button_BMtoCutBK = new System.Windows.Forms.Button();
            this.button_BMtoCutFW = new System.Windows.Forms.Button();
            this.button_BMMaxLength = new System.Windows.Forms.Button();
            this.textBox_BMLength = new System.Windows.Forms.TextBox();
            this.button_BMtoPrBK = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button_BMtoPrFW = new System.Windows.Forms.Button();
            this.textBox_BMtoCutFW = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox_BMtoCutBK = new System.Windows.Forms.TextBox();
            this.button_BMMaxWidth = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage_DIP = new System.Windows.Forms.TabPage();
            this.button31 = new System.Windows.Forms.Button();
            this.comboBox_EnableDIP = new System.Windows.Forms.ComboBox();
            this.checkBox_DIP8 = new System.Windows.Forms.CheckBox();
            this.button_SetDIP = new System.Windows.Forms.Button();
            this.checkBox_DIP5 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP6 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP7 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP3 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP1 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP4 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIP2 = new System.Windows.Forms.CheckBox();
            this.button_cutter = new System.Windows.Forms.Button();
            this.button_selftest_receipt = new System.Windows.Forms.Button();
            this.label_mainstatus_fm4 = new System.Windows.Forms.Label();
            this.timer_display_fm4 = new System.Windows.Forms.Timer(this.components);
            this.tabControl_label_testting = new System.Windows.Forms.TabControl();
            this.tabPage_systemCMDtest = new System.Windows.Forms.TabPage();
            this.button_selftest_label = new System.Windows.Forms.Button();
            this.tabPage_drawingCMDtest = new System.Windows.Forms.TabPage();
            this.tabPage_barcodetest = new System.Windows.Forms.TabPage();
            this.tabPage_QRCodetest = new System.Windows.Forms.TabPage();
            this.tabPage_filemanagetest = new System.Windows.Forms.TabPage();
            this.tabPage_configCMDtest = new System.Windows.Forms.TabPage();
            this.tabPage_basiccommandtest = new System.Windows.Forms.TabPage();
            this.tabControl_receipt_testting = new System.Windows.Forms.TabControl();
            this.tabPage_commandtest = new System.Windows.Forms.TabPage();
            this.tabPage_hardwaretest = new System.Windows.Forms.TabPage();
            this.tabControl_oem_testting = new System.Windows.Forms.TabControl();
            this.tabPage_WTMtest = new System.Windows.Forms.TabPage();
            this.tabControl_label_setting = new System.Windows.Forms.TabControl();
            this.tabPage_basic_label = new System.Windows.Forms.TabPage();
            this.tabPage_eth_label = new System.Windows.Forms.TabPage();
            this.tabPage_hardware_label = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.listBox_fm4 = new System.Windows.Forms.ListBox();
            this.openFileDialog_fm4 = new System.Windows.Forms.OpenFileDialog();
            this.button_exit_fm4 = new System.Windows.Forms.Button();
            this.tabControl_receipt_setting.SuspendLayout();
            this.tabPage_basic.SuspendLayout();
            this.tabPage_eth.SuspendLayout();
            this.groupBox_lanset.SuspendLayout();
            this.groupBox_laninfo_R_fm4.SuspendLayout();
            this.tabPage_hardware.SuspendLayout();
            this.tabPage_NVLogo.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_NVLogo)).BeginInit();
            this.tabPage_blackmark.SuspendLayout();
            this.tabPage_DIP.SuspendLayout();
            this.tabControl_label_testting.SuspendLayout();
            this.tabPage_systemCMDtest.SuspendLayout();
            this.tabControl_receipt_testting.SuspendLayout();
            this.tabPage_commandtest.SuspendLayout();
            this.tabPage_hardwaretest.SuspendLayout();
            this.tabControl_oem_testting.SuspendLayout();
            this.tabControl_label_setting.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_receipt_setting
            // 
            this.tabControl_receipt_setting.Controls.Add(this.tabPage_basic);
            this.tabControl_receipt_setting.Controls.Add(this.tabPage_eth);
            this.tabControl_receipt_setting.Controls.Add(this.tabPage_hardware);
            this.tabControl_receipt_setting.Controls.Add(this.tabPage_NVLogo);
            this.tabControl_receipt_setting.Controls.Add(this.tabPage_blackmark);
            this.tabControl_receipt_setting.Controls.Add(this.tabPage_DIP);
            this.tabControl_receipt_setting.Location = new System.Drawing.Point(9, 11);
            this.tabControl_receipt_setting.Name = "tabControl_receipt_setting";
            this.tabControl_receipt_setting.SelectedIndex = 0;
            this.tabControl_receipt_setting.Size = new System.Drawing.Size(410, 397);
            this.tabControl_receipt_setting.TabIndex = 0;
            // 
            // tabPage_basic
            // 
            this.tabPage_basic.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_basic.Controls.Add(this.comboBox_fontB);
            this.tabPage_basic.Controls.Add(this.button_fontB);
            this.tabPage_basic.Controls.Add(this.comboBox_enableqrcode);
            this.tabPage_basic.Controls.Add(this.button_enableqrcode);
            this.tabPage_basic.Controls.Add(this.comboBox_codepage);
            this.tabPage_basic.Controls.Add(this.button_codepage);
            this.tabPage_basic.Controls.Add(this.comboBox_language);
            this.tabPage_basic.Controls.Add(this.button_language);
            this.tabPage_basic.Location = new System.Drawing.Point(4, 22);
            this.tabPage_basic.Name = "tabPage_basic";
            this.tabPage_basic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_basic.Size = new System.Drawing.Size(402, 371);
            this.tabPage_basic.TabIndex = 0;
            this.tabPage_basic.Text = "基本";
            // 
            // comboBox_fontB
            // 
            this.comboBox_fontB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fontB.FormattingEnabled = true;
            this.comboBox_fontB.Items.AddRange(new object[] {
            "支持",
            "不支持"});
            this.comboBox_fontB.Location = new System.Drawing.Point(99, 105);
            this.comboBox_fontB.Name = "comboBox_fontB";
            this.comboBox_fontB.Size = new System.Drawing.Size(121, 20);
            this.comboBox_fontB.TabIndex = 11;
            // 
            // button_fontB
            // 
            this.button_fontB.Location = new System.Drawing.Point(18, 102);
            this.button_fontB.Name = "button_fontB";
            this.button_fontB.Size = new System.Drawing.Size(75, 23);
            this.button_fontB.TabIndex = 10;
            this.button_fontB.Text = "FontB字体";
            this.button_fontB.UseVisualStyleBackColor = true;
            this.button_fontB.Click += new System.EventHandler(this.button_fontB_Click);
            // 
            // comboBox_enableqrcode
            // 
            this.comboBox_enableqrcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_enableqrcode.FormattingEnabled = true;
            this.comboBox_enableqrcode.Items.AddRange(new object[] {
            "有效",
            "无效"});
            this.comboBox_enableqrcode.Location = new System.Drawing.Point(99, 76);
            this.comboBox_enableqrcode.Name = "comboBox_enableqrcode";
            this.comboBox_enableqrcode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_enableqrcode.TabIndex = 9;
            // 
            // button_enableqrcode
            // 
            this.button_enableqrcode.Location = new System.Drawing.Point(18, 73);
            this.button_enableqrcode.Name = "button_enableqrcode";
            this.button_enableqrcode.Size = new System.Drawing.Size(75, 23);
            this.button_enableqrcode.TabIndex = 8;
            this.button_enableqrcode.Text = "二维码功能";
            this.button_enableqrcode.UseVisualStyleBackColor = true;
            this.button_enableqrcode.Click += new System.EventHandler(this.button_enableqrcode_Click);
            // 
            // comboBox_codepage
            // 
            this.comboBox_codepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_codepage.FormattingEnabled = true;
            this.comboBox_codepage.Items.AddRange(new object[] {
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
            this.comboBox_codepage.Location = new System.Drawing.Point(99, 47);
            this.comboBox_codepage.Name = "comboBox_codepage";
            this.comboBox_codepage.Size = new System.Drawing.Size(121, 20);
            this.comboBox_codepage.TabIndex = 7;
            // 
            // button_codepage
            // 
            this.button_codepage.Location = new System.Drawing.Point(18, 44);
            this.button_codepage.Name = "button_codepage";
            this.button_codepage.Size = new System.Drawing.Size(75, 23);
            this.button_codepage.TabIndex = 6;
            this.button_codepage.Text = "代码页种类";
            this.button_codepage.UseVisualStyleBackColor = true;
            this.button_codepage.Click += new System.EventHandler(this.button_codepage_Click);
            // 
            // comboBox_language
            // 
            this.comboBox_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_language.FormattingEnabled = true;
            this.comboBox_language.Items.AddRange(new object[] {
            "GB18030",
            "Big5",
            "Korean",
            "Japanese",
            "Shift JIS",
            "JIS"});
            this.comboBox_language.Location = new System.Drawing.Point(99, 19);
            this.comboBox_language.Name = "comboBox_language";
            this.comboBox_language.Size = new System.Drawing.Size(121, 20);
            this.comboBox_language.TabIndex = 5;
            // 
            // button_language
            // 
            this.button_language.Location = new System.Drawing.Point(18, 16);
            this.button_language.Name = "button_language";
            this.button_language.Size = new System.Drawing.Size(75, 23);
            this.button_language.TabIndex = 4;
            this.button_language.Text = "语言种类";
            this.button_language.UseVisualStyleBackColor = true;
            this.button_language.Click += new System.EventHandler(this.button_language_Click);
            // 
            // tabPage_eth
            // 
            this.tabPage_eth.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_eth.Controls.Add(this.groupBox_lanset);
            this.tabPage_eth.Controls.Add(this.groupBox_laninfo_R_fm4);
            this.tabPage_eth.Location = new System.Drawing.Point(4, 22);
            this.tabPage_eth.Name = "tabPage_eth";
            this.tabPage_eth.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_eth.Size = new System.Drawing.Size(402, 371);
            this.tabPage_eth.TabIndex = 1;
            this.tabPage_eth.Text = "以太网";
            // 
            // groupBox_lanset
            // 
            this.groupBox_lanset.Controls.Add(this.button_setip_R_fm4);
            this.groupBox_lanset.Controls.Add(this.comboBox_dhscpmode);
            this.groupBox_lanset.Controls.Add(this.ipAddressControl_setip_r_fm4);
            this.groupBox_lanset.Controls.Add(this.comboBox_lanconnections);
            this.groupBox_lanset.Controls.Add(this.textBox_setmac_r_fm4);
            this.groupBox_lanset.Controls.Add(this.comboBox_autodisconnect);
            this.groupBox_lanset.Controls.Add(this.button_setmac_r_fm4);
            this.groupBox_lanset.Controls.Add(this.button_macdisplay);
            this.groupBox_lanset.Controls.Add(this.button_lanconnections);
            this.groupBox_lanset.Controls.Add(this.button_dhscpmode);
            this.groupBox_lanset.Controls.Add(this.comboBox_macdisplay);
            this.groupBox_lanset.Controls.Add(this.button_autodisconnect);
            this.groupBox_lanset.Controls.Add(this.button_lanspeed);
            this.groupBox_lanset.Controls.Add(this.comboBox_lanspeed);
            this.groupBox_lanset.Location = new System.Drawing.Point(18, 6);
            this.groupBox_lanset.Name = "groupBox_lanset";
            this.groupBox_lanset.Size = new System.Drawing.Size(302, 225);
            this.groupBox_lanset.TabIndex = 0;
            this.groupBox_lanset.TabStop = false;
            // 
            // button_setip_R_fm4
            // 
            this.button_setip_R_fm4.Location = new System.Drawing.Point(6, 20);
            this.button_setip_R_fm4.Name = "button_setip_R_fm4";
            this.button_setip_R_fm4.Size = new System.Drawing.Size(75, 23);
            this.button_setip_R_fm4.TabIndex = 20;
            this.button_setip_R_fm4.Text = "设置新IP";
            this.button_setip_R_fm4.UseVisualStyleBackColor = true;
            this.button_setip_R_fm4.Click += new System.EventHandler(this.button_setip_R_fm4_Click);
            // 
            // comboBox_dhscpmode
            // 
            this.comboBox_dhscpmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dhscpmode.FormattingEnabled = true;
            this.comboBox_dhscpmode.Items.AddRange(new object[] {
            "静态DHCP",
            "模式1",
            "模式2",
            "模式3"});
            this.comboBox_dhscpmode.Location = new System.Drawing.Point(87, 197);
            this.comboBox_dhscpmode.Name = "comboBox_dhscpmode";
            this.comboBox_dhscpmode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_dhscpmode.TabIndex = 32;
            // 
            // ipAddressControl_setip_r_fm4
            // 
            this.ipAddressControl_setip_r_fm4.AllowInternalTab = false;
            this.ipAddressControl_setip_r_fm4.AutoHeight = true;
            this.ipAddressControl_setip_r_fm4.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_setip_r_fm4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_setip_r_fm4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_setip_r_fm4.Location = new System.Drawing.Point(87, 22);
            this.ipAddressControl_setip_r_fm4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressControl_setip_r_fm4.MinimumSize = new System.Drawing.Size(96, 21);
            this.ipAddressControl_setip_r_fm4.Name = "ipAddressControl_setip_r_fm4";
            this.ipAddressControl_setip_r_fm4.ReadOnly = false;
            this.ipAddressControl_setip_r_fm4.Size = new System.Drawing.Size(183, 21);
            this.ipAddressControl_setip_r_fm4.TabIndex = 19;
            this.ipAddressControl_setip_r_fm4.Text = "192.168.123.100";
            // 
            // comboBox_lanconnections
            // 
            this.comboBox_lanconnections.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_lanconnections.FormattingEnabled = true;
            this.comboBox_lanconnections.Items.AddRange(new object[] {
            "1个",
            "2个"});
            this.comboBox_lanconnections.Location = new System.Drawing.Point(87, 168);
            this.comboBox_lanconnections.Name = "comboBox_lanconnections";
            this.comboBox_lanconnections.Size = new System.Drawing.Size(121, 20);
            this.comboBox_lanconnections.TabIndex = 31;
            // 
            // textBox_setmac_r_fm4
            // 
            this.textBox_setmac_r_fm4.Enabled = false;
            this.textBox_setmac_r_fm4.Location = new System.Drawing.Point(87, 49);
            this.textBox_setmac_r_fm4.Name = "textBox_setmac_r_fm4";
            this.textBox_setmac_r_fm4.Size = new System.Drawing.Size(183, 21);
            this.textBox_setmac_r_fm4.TabIndex = 21;
            // 
            // comboBox_autodisconnect
            // 
            this.comboBox_autodisconnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_autodisconnect.FormattingEnabled = true;
            this.comboBox_autodisconnect.Items.AddRange(new object[] {
            "关闭",
            "打开-1min",
            "打开-2min",
            "打开-3min",
            "打开-4min",
            "打开-5min"});
            this.comboBox_autodisconnect.Location = new System.Drawing.Point(87, 139);
            this.comboBox_autodisconnect.Name = "comboBox_autodisconnect";
            this.comboBox_autodisconnect.Size = new System.Drawing.Size(121, 20);
            this.comboBox_autodisconnect.TabIndex = 30;
            // 
            // button_setmac_r_fm4
            // 
            this.button_setmac_r_fm4.Location = new System.Drawing.Point(6, 49);
            this.button_setmac_r_fm4.Name = "button_setmac_r_fm4";
            this.button_setmac_r_fm4.Size = new System.Drawing.Size(75, 23);
            this.button_setmac_r_fm4.TabIndex = 22;
            this.button_setmac_r_fm4.Text = "设置新MAC";
            this.button_setmac_r_fm4.UseVisualStyleBackColor = true;
            this.button_setmac_r_fm4.Click += new System.EventHandler(this.button_setmac_r_fm4_Click);
            // 
            // button_macdisplay
            // 
            this.button_macdisplay.Location = new System.Drawing.Point(6, 78);
            this.button_macdisplay.Name = "button_macdisplay";
            this.button_macdisplay.Size = new System.Drawing.Size(75, 23);
            this.button_macdisplay.TabIndex = 29;
            this.button_macdisplay.Text = "MAC显示";
            this.button_macdisplay.UseVisualStyleBackColor = true;
            this.button_macdisplay.Click += new System.EventHandler(this.button_macdisplay_Click);
            // 
            // button_lanconnections
            // 
            this.button_lanconnections.Location = new System.Drawing.Point(6, 165);
            this.button_lanconnections.Name = "button_lanconnections";
            this.button_lanconnections.Size = new System.Drawing.Size(75, 23);
            this.button_lanconnections.TabIndex = 23;
            this.button_lanconnections.Text = "网口连接数";
            this.button_lanconnections.UseVisualStyleBackColor = true;
            this.button_lanconnections.Click += new System.EventHandler(this.button_lanconnections_Click);
            // 
            // button_dhscpmode
            // 
            this.button_dhscpmode.Location = new System.Drawing.Point(6, 194);
            this.button_dhscpmode.Name = "button_dhscpmode";
            this.button_dhscpmode.Size = new System.Drawing.Size(75, 23);
            this.button_dhscpmode.TabIndex = 28;
            this.button_dhscpmode.Text = "DHCP模式";
            this.button_dhscpmode.UseVisualStyleBackColor = true;
            this.button_dhscpmode.Click += new System.EventHandler(this.button_dhscpmode_Click);
            // 
            // comboBox_macdisplay
            // 
            this.comboBox_macdisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_macdisplay.FormattingEnabled = true;
            this.comboBox_macdisplay.Items.AddRange(new object[] {
            "十六进制",
            "十进制"});
            this.comboBox_macdisplay.Location = new System.Drawing.Point(87, 81);
            this.comboBox_macdisplay.Name = "comboBox_macdisplay";
            this.comboBox_macdisplay.Size = new System.Drawing.Size(121, 20);
            this.comboBox_macdisplay.TabIndex = 24;
            // 
            // button_autodisconnect
            // 
            this.button_autodisconnect.Location = new System.Drawing.Point(6, 136);
            this.button_autodisconnect.Name = "button_autodisconnect";
            this.button_autodisconnect.Size = new System.Drawing.Size(75, 23);
            this.button_autodisconnect.TabIndex = 27;
            this.button_autodisconnect.Text = "自动断线";
            this.button_autodisconnect.UseVisualStyleBackColor = true;
            this.button_autodisconnect.Click += new System.EventHandler(this.button_autodisconnect_Click);
            // 
            // button_lanspeed
            // 
            this.button_lanspeed.Location = new System.Drawing.Point(6, 107);
            this.button_lanspeed.Name = "button_lanspeed";
            this.button_lanspeed.Size = new System.Drawing.Size(75, 23);
            this.button_lanspeed.TabIndex = 25;
            this.button_lanspeed.Text = "通讯速度";
            this.button_lanspeed.UseVisualStyleBackColor = true;
            this.button_lanspeed.Click += new System.EventHandler(this.button_lanspeed_Click);
            // 
            // comboBox_lanspeed
            // 
            this.comboBox_lanspeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_lanspeed.FormattingEnabled = true;
            this.comboBox_lanspeed.Items.AddRange(new object[] {
            "10Base",
            "10/100Base"});
            this.comboBox_lanspeed.Location = new System.Drawing.Point(87, 110);
            this.comboBox_lanspeed.Name = "comboBox_lanspeed";
            this.comboBox_lanspeed.Size = new System.Drawing.Size(121, 20);
            this.comboBox_lanspeed.TabIndex = 26;
            // 
            // groupBox_laninfo_R_fm4
            // 
            this.groupBox_laninfo_R_fm4.Controls.Add(this.button_gateway_fm4);
            this.groupBox_laninfo_R_fm4.Controls.Add(this.ipAddressControl_laninfo_gateway_r_fm4);
            this.groupBox_laninfo_R_fm4.Controls.Add(this.label1);
            this.groupBox_laninfo_R_fm4.Controls.Add(this.button_netmask_fm4);
            this.groupBox_laninfo_R_fm4.Controls.Add(this.ipAddressControl_laninfo_netmask_r_fm4);
            this.groupBox_laninfo_R_fm4.Controls.Add(this.label_laninfo_netmask_r_fm4);
            this.groupBox_laninfo_R_fm4.Controls.Add(this.button_setip_udp_fm4);
            this.groupBox_laninfo_R_fm4.Controls.Add(this.ipAddressControl_laninfo_ip_r_fm4);
            this.groupBox_laninfo_R_fm4.Controls.Add(this.label_laninfo_ip);
            this.groupBox_laninfo_R_fm4.Location = new System.Drawing.Point(18, 237);
            this.groupBox_laninfo_R_fm4.Name = "groupBox_laninfo_R_fm4";
            this.groupBox_laninfo_R_fm4.Size = new System.Drawing.Size(378, 110);
            this.groupBox_laninfo_R_fm4.TabIndex = 34;
            this.groupBox_laninfo_R_fm4.TabStop = false;
            this.groupBox_laninfo_R_fm4.Text = "请连接打印机网口";
            // 
            // button_gateway_fm4
            // 
            this.button_gateway_fm4.Location = new System.Drawing.Point(285, 72);
            this.button_gateway_fm4.Name = "button_gateway_fm4";
            this.button_gateway_fm4.Size = new System.Drawing.Size(75, 23);
            this.button_gateway_fm4.TabIndex = 42;
            this.button_gateway_fm4.Text = "设置网关";
            this.button_gateway_fm4.UseVisualStyleBackColor = true;
            this.button_gateway_fm4.Click += new System.EventHandler(this.button_gateway_fm4_Click);
            // 
            // ipAddressControl_laninfo_gateway_r_fm4
            // 
            this.ipAddressControl_laninfo_gateway_r_fm4.AllowInternalTab = false;
            this.ipAddressControl_laninfo_gateway_r_fm4.AutoHeight = true;
            this.ipAddressControl_laninfo_gateway_r_fm4.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_laninfo_gateway_r_fm4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_laninfo_gateway_r_fm4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_laninfo_gateway_r_fm4.Location = new System.Drawing.Point(77, 74);
            this.ipAddressControl_laninfo_gateway_r_fm4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressControl_laninfo_gateway_r_fm4.MinimumSize = new System.Drawing.Size(96, 21);
            this.ipAddressControl_laninfo_gateway_r_fm4.Name = "ipAddressControl_laninfo_gateway_r_fm4";
            this.ipAddressControl_laninfo_gateway_r_fm4.ReadOnly = false;
            this.ipAddressControl_laninfo_gateway_r_fm4.Size = new System.Drawing.Size(183, 21);
            this.ipAddressControl_laninfo_gateway_r_fm4.TabIndex = 39;
            this.ipAddressControl_laninfo_gateway_r_fm4.Text = "192.168.123.1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = "Gate Way";
            // 
            // button_netmask_fm4
            // 
            this.button_netmask_fm4.Location = new System.Drawing.Point(285, 43);
            this.button_netmask_fm4.Name = "button_netmask_fm4";
            this.button_netmask_fm4.Size = new System.Drawing.Size(75, 23);
            this.button_netmask_fm4.TabIndex = 41;
            this.button_netmask_fm4.Text = "设置掩码";
            this.button_netmask_fm4.UseVisualStyleBackColor = true;
            this.button_netmask_fm4.Click += new System.EventHandler(this.button_netmask_fm4_Click);
            // 
            // ipAddressControl_laninfo_netmask_r_fm4
            // 
            this.ipAddressControl_laninfo_netmask_r_fm4.AllowInternalTab = false;
            this.ipAddressControl_laninfo_netmask_r_fm4.AutoHeight = true;
            this.ipAddressControl_laninfo_netmask_r_fm4.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_laninfo_netmask_r_fm4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_laninfo_netmask_r_fm4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_laninfo_netmask_r_fm4.Location = new System.Drawing.Point(77, 45);
            this.ipAddressControl_laninfo_netmask_r_fm4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressControl_laninfo_netmask_r_fm4.MinimumSize = new System.Drawing.Size(96, 21);
            this.ipAddressControl_laninfo_netmask_r_fm4.Name = "ipAddressControl_laninfo_netmask_r_fm4";
            this.ipAddressControl_laninfo_netmask_r_fm4.ReadOnly = false;
            this.ipAddressControl_laninfo_netmask_r_fm4.Size = new System.Drawing.Size(183, 21);
            this.ipAddressControl_laninfo_netmask_r_fm4.TabIndex = 37;
            this.ipAddressControl_laninfo_netmask_r_fm4.Text = "255.255.255.0";
            // 
            // label_laninfo_netmask_r_fm4
            // 
            this.label_laninfo_netmask_r_fm4.AutoSize = true;
            this.label_laninfo_netmask_r_fm4.Location = new System.Drawing.Point(18, 48);
            this.label_laninfo_netmask_r_fm4.Name = "label_laninfo_netmask_r_fm4";
            this.label_laninfo_netmask_r_fm4.Size = new System.Drawing.Size(53, 12);
            this.label_laninfo_netmask_r_fm4.TabIndex = 36;
            this.label_laninfo_netmask_r_fm4.Text = "Net Mask";
            // 
            // button_setip_udp_fm4
            // 
            this.button_setip_udp_fm4.Location = new System.Drawing.Point(285, 14);
            this.button_setip_udp_fm4.Name = "button_setip_udp_fm4";
            this.button_setip_udp_fm4.Size = new System.Drawing.Size(75, 23);
            this.button_setip_udp_fm4.TabIndex = 40;
            this.button_setip_udp_fm4.Text = "设置IP";
            this.button_setip_udp_fm4.UseVisualStyleBackColor = true;
            this.button_setip_udp_fm4.Click += new System.EventHandler(this.button_setip_udp_fm4_Click);
            // 
            // ipAddressControl_laninfo_ip_r_fm4
            // 
            this.ipAddressControl_laninfo_ip_r_fm4.AllowInternalTab = false;
            this.ipAddressControl_laninfo_ip_r_fm4.AutoHeight = true;
            this.ipAddressControl_laninfo_ip_r_fm4.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_laninfo_ip_r_fm4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_laninfo_ip_r_fm4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_laninfo_ip_r_fm4.Location = new System.Drawing.Point(77, 16);
            this.ipAddressControl_laninfo_ip_r_fm4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressControl_laninfo_ip_r_fm4.MinimumSize = new System.Drawing.Size(96, 21);
            this.ipAddressControl_laninfo_ip_r_fm4.Name = "ipAddressControl_laninfo_ip_r_fm4";
            this.ipAddressControl_laninfo_ip_r_fm4.ReadOnly = false;
            this.ipAddressControl_laninfo_ip_r_fm4.Size = new System.Drawing.Size(183, 21);
            this.ipAddressControl_laninfo_ip_r_fm4.TabIndex = 35;
            this.ipAddressControl_laninfo_ip_r_fm4.Text = "192.168.123.100";
            // 
            // label_laninfo_ip
            // 
            this.label_laninfo_ip.AutoSize = true;
            this.label_laninfo_ip.Location = new System.Drawing.Point(6, 19);
            this.label_laninfo_ip.Name = "label_laninfo_ip";
            this.label_laninfo_ip.Size = new System.Drawing.Size(65, 12);
            this.label_laninfo_ip.TabIndex = 33;
            this.label_laninfo_ip.Text = "IP Address";
            // 
            // tabPage_hardware
            // 
            this.tabPage_hardware.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_hardware.Controls.Add(this.comboBox_usbnumber);
            this.tabPage_hardware.Controls.Add(this.button_usbnumber);
            this.tabPage_hardware.Controls.Add(this.comboBox_usbmode);
            this.tabPage_hardware.Controls.Add(this.button_usbmode);
            this.tabPage_hardware.Controls.Add(this.comboBox_printdensity);
            this.tabPage_hardware.Controls.Add(this.button_printdensity);
            this.tabPage_hardware.Controls.Add(this.comboBox_printspeed);
            this.tabPage_hardware.Controls.Add(this.button_printspeed);
            this.tabPage_hardware.Controls.Add(this.comboBox_covertocut);
            this.tabPage_hardware.Controls.Add(this.button_covertocut);
            this.tabPage_hardware.Controls.Add(this.comboBox_motordirection);
            this.tabPage_hardware.Controls.Add(this.button_motordirection);
            this.tabPage_hardware.Controls.Add(this.comboBox_printwidth);
            this.tabPage_hardware.Controls.Add(this.button_printwidth);
            this.tabPage_hardware.Controls.Add(this.comboBox_ledmode);
            this.tabPage_hardware.Controls.Add(this.button_ledsetting);
            this.tabPage_hardware.Controls.Add(this.comboBox_pecopy);
            this.tabPage_hardware.Controls.Add(this.button_pecopy);
            this.tabPage_hardware.Location = new System.Drawing.Point(4, 22);
            this.tabPage_hardware.Name = "tabPage_hardware";
            this.tabPage_hardware.Size = new System.Drawing.Size(402, 371);
            this.tabPage_hardware.TabIndex = 2;
            this.tabPage_hardware.Text = "硬件";
            // 
            // comboBox_usbnumber
            // 
            this.comboBox_usbnumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_usbnumber.FormattingEnabled = true;
            this.comboBox_usbnumber.Items.AddRange(new object[] {
            "固定",
            "不固定"});
            this.comboBox_usbnumber.Location = new System.Drawing.Point(99, 251);
            this.comboBox_usbnumber.Name = "comboBox_usbnumber";
            this.comboBox_usbnumber.Size = new System.Drawing.Size(121, 20);
            this.comboBox_usbnumber.TabIndex = 17;
            // 
            // button_usbnumber
            // 
            this.button_usbnumber.Location = new System.Drawing.Point(18, 248);
            this.button_usbnumber.Name = "button_usbnumber";
            this.button_usbnumber.Size = new System.Drawing.Size(75, 23);
            this.button_usbnumber.TabIndex = 16;
            this.button_usbnumber.Text = "USB端口号";
            this.button_usbnumber.UseVisualStyleBackColor = true;
            this.button_usbnumber.Click += new System.EventHandler(this.button_usbnumber_Click);
            // 
            // comboBox_usbmode
            // 
            this.comboBox_usbmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_usbmode.FormattingEnabled = true;
            this.comboBox_usbmode.Items.AddRange(new object[] {
            "UTP",
            "VCOM"});
            this.comboBox_usbmode.Location = new System.Drawing.Point(99, 222);
            this.comboBox_usbmode.Name = "comboBox_usbmode";
            this.comboBox_usbmode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_usbmode.TabIndex = 15;
            // 
            // button_usbmode
            // 
            this.button_usbmode.Location = new System.Drawing.Point(18, 219);
            this.button_usbmode.Name = "button_usbmode";
            this.button_usbmode.Size = new System.Drawing.Size(75, 23);
            this.button_usbmode.TabIndex = 14;
            this.button_usbmode.Text = "USB模式";
            this.button_usbmode.UseVisualStyleBackColor = true;
            this.button_usbmode.Click += new System.EventHandler(this.button_usbmode_Click);
            // 
            // comboBox_printdensity
            // 
            this.comboBox_printdensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_printdensity.FormattingEnabled = true;
            this.comboBox_printdensity.Items.AddRange(new object[] {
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
            this.comboBox_printdensity.Location = new System.Drawing.Point(99, 193);
            this.comboBox_printdensity.Name = "comboBox_printdensity";
            this.comboBox_printdensity.Size = new System.Drawing.Size(121, 20);
            this.comboBox_printdensity.TabIndex = 13;
            // 
            // button_printdensity
            // 
            this.button_printdensity.Location = new System.Drawing.Point(18, 190);
            this.button_printdensity.Name = "button_printdensity";
            this.button_printdensity.Size = new System.Drawing.Size(75, 23);
            this.button_printdensity.TabIndex = 12;
            this.button_printdensity.Text = "打印浓度";
            this.button_printdensity.UseVisualStyleBackColor = true;
            this.button_printdensity.Click += new System.EventHandler(this.button_printdensity_Click);
            // 
            // comboBox_printspeed
            // 
            this.comboBox_printspeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_printspeed.FormattingEnabled = true;
            this.comboBox_printspeed.Items.AddRange(new object[] {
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
            this.comboBox_printspeed.Location = new System.Drawing.Point(99, 164);
            this.comboBox_printspeed.Name = "comboBox_printspeed";
            this.comboBox_printspeed.Size = new System.Drawing.Size(121, 20);
            this.comboBox_printspeed.TabIndex = 11;
            // 
            // button_printspeed
            // 
            this.button_printspeed.Location = new System.Drawing.Point(18, 161);
            this.button_printspeed.Name = "button_printspeed";
            this.button_printspeed.Size = new System.Drawing.Size(75, 23);
            this.button_printspeed.TabIndex = 10;
            this.button_printspeed.Text = "打印速度";
            this.button_printspeed.UseVisualStyleBackColor = true;
            this.button_printspeed.Click += new System.EventHandler(this.button_printspeed_Click);
            // 
            // comboBox_covertocut
            // 
            this.comboBox_covertocut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_covertocut.FormattingEnabled = true;
            this.comboBox_covertocut.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox_covertocut.Location = new System.Drawing.Point(99, 135);
            this.comboBox_covertocut.Name = "comboBox_covertocut";
            this.comboBox_covertocut.Size = new System.Drawing.Size(121, 20);
            this.comboBox_covertocut.TabIndex = 9;
            // 
            // button_covertocut
            // 
            this.button_covertocut.Location = new System.Drawing.Point(18, 132);
            this.button_covertocut.Name = "button_covertocut";
            this.button_covertocut.Size = new System.Drawing.Size(75, 23);
            this.button_covertocut.TabIndex = 8;
            this.button_covertocut.Text = "合盖切纸";
            this.button_covertocut.UseVisualStyleBackColor = true;
            this.button_covertocut.Click += new System.EventHandler(this.button_covertocut_Click);
            // 
            // comboBox_motordirection
            // 
            this.comboBox_motordirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_motordirection.FormattingEnabled = true;
            this.comboBox_motordirection.Items.AddRange(new object[] {
            "Mode 1",
            "Mode 2"});
            this.comboBox_motordirection.Location = new System.Drawing.Point(99, 106);
            this.comboBox_motordirection.Name = "comboBox_motordirection";
            this.comboBox_motordirection.Size = new System.Drawing.Size(121, 20);
            this.comboBox_motordirection.TabIndex = 7;
            // 
            // button_motordirection
            // 
            this.button_motordirection.Location = new System.Drawing.Point(18, 103);
            this.button_motordirection.Name = "button_motordirection";
            this.button_motordirection.Size = new System.Drawing.Size(75, 23);
            this.button_motordirection.TabIndex = 6;
            this.button_motordirection.Text = "马达方向";
            this.button_motordirection.UseVisualStyleBackColor = true;
            this.button_motordirection.Click += new System.EventHandler(this.button_motordirection_Click);
            // 
            // comboBox_printwidth
            // 
            this.comboBox_printwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_printwidth.FormattingEnabled = true;
            this.comboBox_printwidth.Items.AddRange(new object[] {
            "80mm",
            "58mm"});
            this.comboBox_printwidth.Location = new System.Drawing.Point(99, 77);
            this.comboBox_printwidth.Name = "comboBox_printwidth";
            this.comboBox_printwidth.Size = new System.Drawing.Size(121, 20);
            this.comboBox_printwidth.TabIndex = 5;
            // 
            // button_printwidth
            // 
            this.button_printwidth.Location = new System.Drawing.Point(18, 74);
            this.button_printwidth.Name = "button_printwidth";
            this.button_printwidth.Size = new System.Drawing.Size(75, 23);
            this.button_printwidth.TabIndex = 4;
            this.button_printwidth.Text = "打印宽度";
            this.button_printwidth.UseVisualStyleBackColor = true;
            this.button_printwidth.Click += new System.EventHandler(this.button_printwidth_Click);
            // 
            // comboBox_ledmode
            // 
            this.comboBox_ledmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ledmode.FormattingEnabled = true;
            this.comboBox_ledmode.Items.AddRange(new object[] {
            "Mode 1",
            "Mode 2",
            "Mode 3",
            "Mode 4"});
            this.comboBox_ledmode.Location = new System.Drawing.Point(99, 48);
            this.comboBox_ledmode.Name = "comboBox_ledmode";
            this.comboBox_ledmode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ledmode.TabIndex = 3;
            // 
            // button_ledsetting
            // 
            this.button_ledsetting.Location = new System.Drawing.Point(18, 45);
            this.button_ledsetting.Name = "button_ledsetting";
            this.button_ledsetting.Size = new System.Drawing.Size(75, 23);
            this.button_ledsetting.TabIndex = 2;
            this.button_ledsetting.Text = "LED灯模式";
            this.button_ledsetting.UseVisualStyleBackColor = true;
            this.button_ledsetting.Click += new System.EventHandler(this.button_ledsetting_Click);
            // 
            // comboBox_pecopy
            // 
            this.comboBox_pecopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pecopy.FormattingEnabled = true;
            this.comboBox_pecopy.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox_pecopy.Location = new System.Drawing.Point(99, 19);
            this.comboBox_pecopy.Name = "comboBox_pecopy";
            this.comboBox_pecopy.Size = new System.Drawing.Size(121, 20);
            this.comboBox_pecopy.TabIndex = 1;
            // 
            // button_pecopy
            // 
            this.button_pecopy.Location = new System.Drawing.Point(18, 16);
            this.button_pecopy.Name = "button_pecopy";
            this.button_pecopy.Size = new System.Drawing.Size(75, 23);
            this.button_pecopy.TabIndex = 0;
            this.button_pecopy.Text = "纸尽重打";
            this.button_pecopy.UseVisualStyleBackColor = true;
            this.button_pecopy.Click += new System.EventHandler(this.button_pecopy_Click);
            // 
            // tabPage_NVLogo
            // 
            this.tabPage_NVLogo.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_NVLogo.Controls.Add(this.label22);
            this.tabPage_NVLogo.Controls.Add(this.radioButton_22);
            this.tabPage_NVLogo.Controls.Add(this.label21);
            this.tabPage_NVLogo.Controls.Add(this.radioButton_12);
            this.tabPage_NVLogo.Controls.Add(this.textBox_PrintLogos);
            this.tabPage_NVLogo.Controls.Add(this.radioButton_21);
            this.tabPage_NVLogo.Controls.Add(this.radioButton_11);
            this.tabPage_NVLogo.Controls.Add(this.groupBox10);
            this.tabPage_NVLogo.Controls.Add(this.button_print_nvlogo);
            this.tabPage_NVLogo.Controls.Add(this.button_clean_nvlogo);
            this.tabPage_NVLogo.Controls.Add(this.button_select_download_nvlogo);
            this.tabPage_NVLogo.Location = new System.Drawing.Point(4, 22);
            this.tabPage_NVLogo.Name = "tabPage_NVLogo";
            this.tabPage_NVLogo.Size = new System.Drawing.Size(402, 371);
            this.tabPage_NVLogo.TabIndex = 4;
            this.tabPage_NVLogo.Text = "NV Logo";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(180, 328);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 9;
            this.label22.Text = "张";
            // 
            // radioButton_22
            // 
            this.radioButton_22.AutoSize = true;
            this.radioButton_22.Location = new System.Drawing.Point(304, 339);
            this.radioButton_22.Name = "radioButton_22";
            this.radioButton_22.Size = new System.Drawing.Size(71, 16);
            this.radioButton_22.TabIndex = 10;
            this.radioButton_22.Text = "双倍宽高";
            this.radioButton_22.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(120, 328);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 8;
            this.label21.Text = "第";
            // 
            // radioButton_12
            // 
            this.radioButton_12.AutoSize = true;
            this.radioButton_12.Location = new System.Drawing.Point(304, 314);
            this.radioButton_12.Name = "radioButton_12";
            this.radioButton_12.Size = new System.Drawing.Size(71, 16);
            this.radioButton_12.TabIndex = 9;
            this.radioButton_12.Text = "双倍高度";
            this.radioButton_12.UseVisualStyleBackColor = true;
            // 
            // textBox_PrintLogos
            // 
            this.textBox_PrintLogos.Location = new System.Drawing.Point(141, 325);
            this.textBox_PrintLogos.Name = "textBox_PrintLogos";
            this.textBox_PrintLogos.Size = new System.Drawing.Size(36, 21);
            this.textBox_PrintLogos.TabIndex = 7;
            this.textBox_PrintLogos.Text = "1";
            // 
            // radioButton_21
            // 
            this.radioButton_21.AutoSize = true;
            this.radioButton_21.Location = new System.Drawing.Point(217, 339);
            this.radioButton_21.Name = "radioButton_21";
            this.radioButton_21.Size = new System.Drawing.Size(71, 16);
            this.radioButton_21.TabIndex = 8;
            this.radioButton_21.Text = "双倍宽度";
            this.radioButton_21.UseVisualStyleBackColor = true;
            // 
            // radioButton_11
            // 
            this.radioButton_11.AutoSize = true;
            this.radioButton_11.Checked = true;
            this.radioButton_11.Location = new System.Drawing.Point(217, 314);
            this.radioButton_11.Name = "radioButton_11";
            this.radioButton_11.Size = new System.Drawing.Size(71, 16);
            this.radioButton_11.TabIndex = 7;
            this.radioButton_11.TabStop = true;
            this.radioButton_11.Text = "单倍宽高";
            this.radioButton_11.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pictureBox_NVLogo);
            this.groupBox10.Location = new System.Drawing.Point(25, 50);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(363, 258);
            this.groupBox10.TabIndex = 6;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "图片显示";
            // 
            // pictureBox_NVLogo
            // 
            this.pictureBox_NVLogo.Location = new System.Drawing.Point(7, 20);
            this.pictureBox_NVLogo.Name = "pictureBox_NVLogo";
            this.pictureBox_NVLogo.Size = new System.Drawing.Size(350, 225);
            this.pictureBox_NVLogo.TabIndex = 4;
            this.pictureBox_NVLogo.TabStop = false;
            // 
            // button_print_nvlogo
            // 
            this.button_print_nvlogo.Location = new System.Drawing.Point(25, 313);
            this.button_print_nvlogo.Name = "button_print_nvlogo";
            this.button_print_nvlogo.Size = new System.Drawing.Size(75, 42);
            this.button_print_nvlogo.TabIndex = 2;
            this.button_print_nvlogo.Text = "打印Logo";
            this.button_print_nvlogo.UseVisualStyleBackColor = true;
            this.button_print_nvlogo.Click += new System.EventHandler(this.button_print_nvlogo_Click);
            // 
            // button_clean_nvlogo
            // 
            this.button_clean_nvlogo.Location = new System.Drawing.Point(262, 14);
            this.button_clean_nvlogo.Name = "button_clean_nvlogo";
            this.button_clean_nvlogo.Size = new System.Drawing.Size(120, 30);
            this.button_clean_nvlogo.TabIndex = 1;
            this.button_clean_nvlogo.Text = "清除Logo";
            this.button_clean_nvlogo.UseVisualStyleBackColor = true;
            this.button_clean_nvlogo.Click += new System.EventHandler(this.button_clean_nvlogo_Click);
            // 
            // button_select_download_nvlogo
            // 
            this.button_select_download_nvlogo.Location = new System.Drawing.Point(25, 14);
            this.button_select_download_nvlogo.Name = "button_select_download_nvlogo";
            this.button_select_download_nvlogo.Size = new System.Drawing.Size(120, 30);
            this.button_select_download_nvlogo.TabIndex = 0;
            this.button_select_download_nvlogo.Text = "选择并下载Logo";
            this.button_select_download_nvlogo.UseVisualStyleBackColor = true;
            this.button_select_download_nvlogo.Click += new System.EventHandler(this.button_select_download_nvlogo_Click);
            // 
            // tabPage_blackmark
            // 
            this.tabPage_blackmark.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_blackmark.Controls.Add(this.comboBox_BlackMark_fm4);
            this.tabPage_blackmark.Controls.Add(this.button_enableBM_fm4);
            this.tabPage_blackmark.Controls.Add(this.button_BMTestTicket);
            this.tabPage_blackmark.Controls.Add(this.button_BMtoCutBK);
            this.tabPage_blackmark.Controls.Add(this.button_BMtoCutFW);
            this.tabPage_blackmark.Controls.Add(this.button_BMMaxLength);
            this.tabPage_blackmark.Controls.Add(this.textBox_BMLength);
            this.tabPage_blackmark.Controls.Add(this.button_BMtoPrBK);
            this.tabPage_blackmark.Controls.Add(this.textBox3);
            this.tabPage_blackmark.Controls.Add(this.button_BMtoPrFW);
            this.tabPage_blackmark.Controls.Add(this.textBox_BMtoCutFW);
            this.tabPage_blackmark.Controls.Add(this.textBox4);
            this.tabPage_blackmark.Controls.Add(this.textBox_BMtoCutBK);
            this.tabPage_blackmark.Controls.Add(this.button_BMMaxWidth);
            this.tabPage_blackmark.Controls.Add(this.textBox5);
            this.tabPage_blackmark.Controls.Add(this.label31);
            this.tabPage_blackmark.Controls.Add(this.label6);
            this.tabPage_blackmark.Controls.Add(this.label9);
            this.tabPage_blackmark.Controls.Add(this.label29);
            this.tabPage_blackmark.Controls.Add(this.label7);
            this.tabPage_blackmark.Controls.Add(this.label8);
            this.tabPage_blackmark.Location = new System.Drawing.Point(4, 22);
            this.tabPage_blackmark.Name = "tabPage_blackmark";
            this.tabPage_blackmark.Size = new System.Drawing.Size(402, 371);
            this.tabPage_blackmark.TabIndex = 5;
            this.tabPage_blackmark.Text = "黑标";
            // 
            // comboBox_BlackMark_fm4
            // 
            this.comboBox_BlackMark_fm4.FormattingEnabled = true;
            this.comboBox_BlackMark_fm4.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_BlackMark_fm4.Location = new System.Drawing.Point(230, 19);
            this.comboBox_BlackMark_fm4.Name = "comboBox_BlackMark_fm4";
            this.comboBox_BlackMark_fm4.Size = new System.Drawing.Size(77, 20);
            this.comboBox_BlackMark_fm4.TabIndex = 38;
            // 
            // button_enableBM_fm4
            // 
            this.button_enableBM_fm4.Location = new System.Drawing.Point(18, 9);
            this.button_enableBM_fm4.Name = "button_enableBM_fm4";
            this.button_enableBM_fm4.Size = new System.Drawing.Size(206, 39);
            this.button_enableBM_fm4.TabIndex = 37;
            this.button_enableBM_fm4.Text = "黑标功能";
            this.button_enableBM_fm4.UseVisualStyleBackColor = true;
            this.button_enableBM_fm4.Click += new System.EventHandler(this.button_enable_BM_Click);
            // 
            // button_BMTestTicket
            // 
            this.button_BMTestTicket.Location = new System.Drawing.Point(18, 324);
            this.button_BMTestTicket.Name = "button_BMTestTicket";
            this.button_BMTestTicket.Size = new System.Drawing.Size(206, 39);
            this.button_BMTestTicket.TabIndex = 36;
            this.button_BMTestTicket.Text = "黑标打印范例";
            this.button_BMTestTicket.UseVisualStyleBackColor = true;
            this.button_BMTestTicket.Click += new System.EventHandler(this.button_BMTestTicket_Click);
            // 
            // button_BMtoCutBK
            // 
            this.button_BMtoCutBK.Location = new System.Drawing.Point(18, 279);
            this.button_BMtoCutBK.Name = "button_BMtoCutBK";
            this.button_BMtoCutBK.Size = new System.Drawing.Size(206, 39);
            this.button_BMtoCutBK.TabIndex = 35;
            this.button_BMtoCutBK.Text = "切刀位置在检测到黑标后 后退";
            this.button_BMtoCutBK.UseVisualStyleBackColor = true;
            this.button_BMtoCutBK.Click += new System.EventHandler(this.button_BMtoCutBK_Click);
            // 
            // button_BMtoCutFW
            // 
            this.button_BMtoCutFW.Location = new System.Drawing.Point(18, 234);
            this.button_BMtoCutFW.Name = "button_BMtoCutFW";
            this.button_BMtoCutFW.Size = new System.Drawing.Size(206, 39);
            this.button_BMtoCutFW.TabIndex = 34;
            this.button_BMtoCutFW.Text = "切刀位置在检测到黑标后 前进";
            this.button_BMtoCutFW.UseVisualStyleBackColor = true;
            this.button_BMtoCutFW.Click += new System.EventHandler(this.button_BMtoCutFW_Click);
            // 
            // button_BMMaxLength
            // 
            this.button_BMMaxLength.Location = new System.Drawing.Point(18, 54);
            this.button_BMMaxLength.Name = "button_BMMaxLength";
            this.button_BMMaxLength.Size = new System.Drawing.Size(206, 39);
            this.button_BMMaxLength.TabIndex = 30;
            this.button_BMMaxLength.Text = "设置黑标票据的最大长度";
            this.button_BMMaxLength.UseVisualStyleBackColor = true;
            this.button_BMMaxLength.Click += new System.EventHandler(this.button_BMMaxLength_Click);
            // 
            // textBox_BMLength
            // 
            this.textBox_BMLength.Location = new System.Drawing.Point(230, 68);
            this.textBox_BMLength.Name = "textBox_BMLength";
            this.textBox_BMLength.Size = new System.Drawing.Size(53, 21);
            this.textBox_BMLength.TabIndex = 18;
            this.textBox_BMLength.Text = "300";
            // 
            // button_BMtoPrBK
            // 
            this.button_BMtoPrBK.Location = new System.Drawing.Point(18, 189);
            this.button_BMtoPrBK.Name = "button_BMtoPrBK";
            this.button_BMtoPrBK.Size = new System.Drawing.Size(206, 39);
            this.button_BMtoPrBK.TabIndex = 33;
            this.button_BMtoPrBK.Text = "起始打印位置在检测到黑标后 后退";
            this.button_BMtoPrBK.UseVisualStyleBackColor = true;
            this.button_BMtoPrBK.Click += new System.EventHandler(this.button_BMtoPrBK_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(230, 108);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(53, 21);
            this.textBox3.TabIndex = 19;
            this.textBox3.Text = "10";
            // 
            // button_BMtoPrFW
            // 
            this.button_BMtoPrFW.Location = new System.Drawing.Point(18, 144);
            this.button_BMtoPrFW.Name = "button_BMtoPrFW";
            this.button_BMtoPrFW.Size = new System.Drawing.Size(206, 39);
            this.button_BMtoPrFW.TabIndex = 32;
            this.button_BMtoPrFW.Text = "起始打印位置在检测到黑标后 前进";
            this.button_BMtoPrFW.UseVisualStyleBackColor = true;
            this.button_BMtoPrFW.Click += new System.EventHandler(this.button_BMtoPrFW_Click);
            // 
            // textBox_BMtoCutFW
            // 
            this.textBox_BMtoCutFW.Location = new System.Drawing.Point(230, 243);
            this.textBox_BMtoCutFW.Name = "textBox_BMtoCutFW";
            this.textBox_BMtoCutFW.Size = new System.Drawing.Size(53, 21);
            this.textBox_BMtoCutFW.TabIndex = 21;
            this.textBox_BMtoCutFW.Text = "0";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(230, 153);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(53, 21);
            this.textBox4.TabIndex = 20;
            this.textBox4.Text = "0";
            // 
            // textBox_BMtoCutBK
            // 
            this.textBox_BMtoCutBK.Location = new System.Drawing.Point(230, 288);
            this.textBox_BMtoCutBK.Name = "textBox_BMtoCutBK";
            this.textBox_BMtoCutBK.Size = new System.Drawing.Size(53, 21);
            this.textBox_BMtoCutBK.TabIndex = 23;
            this.textBox_BMtoCutBK.Text = "0";
            // 
            // button_BMMaxWidth
            // 
            this.button_BMMaxWidth.Location = new System.Drawing.Point(18, 99);
            this.button_BMMaxWidth.Name = "button_BMMaxWidth";
            this.button_BMMaxWidth.Size = new System.Drawing.Size(206, 39);
            this.button_BMMaxWidth.TabIndex = 31;
            this.button_BMMaxWidth.Text = "设置黑标最大宽度";
            this.button_BMMaxWidth.UseVisualStyleBackColor = true;
            this.button_BMMaxWidth.Click += new System.EventHandler(this.button_BMMaxWidth_Click);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(230, 196);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(53, 21);
            this.textBox5.TabIndex = 22;
            this.textBox5.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(290, 293);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 28;
            this.label31.Text = "mm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(289, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "mm";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(290, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 29;
            this.label9.Text = "mm";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(288, 248);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(17, 12);
            this.label29.TabIndex = 26;
            this.label29.Text = "mm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(288, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 25;
            this.label7.Text = "mm";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(288, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 27;
            this.label8.Text = "mm";
            // 
            // tabPage_DIP
            // 
            this.tabPage_DIP.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_DIP.Controls.Add(this.button31);
            this.tabPage_DIP.Controls.Add(this.comboBox_EnableDIP);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP8);
            this.tabPage_DIP.Controls.Add(this.button_SetDIP);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP5);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP6);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP7);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP3);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP1);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP4);
            this.tabPage_DIP.Controls.Add(this.checkBox_DIP2);
            this.tabPage_DIP.Location = new System.Drawing.Point(4, 22);
            this.tabPage_DIP.Name = "tabPage_DIP";
            this.tabPage_DIP.Size = new System.Drawing.Size(402, 371);
            this.tabPage_DIP.TabIndex = 7;
            this.tabPage_DIP.Text = "DIP设置";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(26, 33);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(90, 30);
            this.button31.TabIndex = 21;
            this.button31.Text = "DIP开关";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // comboBox_EnableDIP
            // 
            this.comboBox_EnableDIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EnableDIP.FormattingEnabled = true;
            this.comboBox_EnableDIP.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox_EnableDIP.Location = new System.Drawing.Point(122, 39);
            this.comboBox_EnableDIP.Name = "comboBox_EnableDIP";
            this.comboBox_EnableDIP.Size = new System.Drawing.Size(90, 20);
            this.comboBox_EnableDIP.TabIndex = 22;
            // 
            // checkBox_DIP8
            // 
            this.checkBox_DIP8.AutoSize = true;
            this.checkBox_DIP8.Location = new System.Drawing.Point(209, 150);
            this.checkBox_DIP8.Name = "checkBox_DIP8";
            this.checkBox_DIP8.Size = new System.Drawing.Size(72, 16);
            this.checkBox_DIP8.TabIndex = 20;
            this.checkBox_DIP8.Text = "8.波特率";
            this.checkBox_DIP8.UseVisualStyleBackColor = true;
            // 
            // button_SetDIP
            // 
            this.button_SetDIP.Location = new System.Drawing.Point(26, 79);
            this.button_SetDIP.Name = "button_SetDIP";
            this.button_SetDIP.Size = new System.Drawing.Size(90, 90);
            this.button_SetDIP.TabIndex = 12;
            this.button_SetDIP.Text = "设置DIP";
            this.button_SetDIP.UseVisualStyleBackColor = true;
            this.button_SetDIP.Click += new System.EventHandler(this.button_SetDIP_Click);
            // 
            // checkBox_DIP5
            // 
            this.checkBox_DIP5.AutoSize = true;
            this.checkBox_DIP5.Location = new System.Drawing.Point(209, 83);
            this.checkBox_DIP5.Name = "checkBox_DIP5";
            this.checkBox_DIP5.Size = new System.Drawing.Size(96, 16);
            this.checkBox_DIP5.TabIndex = 17;
            this.checkBox_DIP5.Text = "5.每行字节数";
            this.checkBox_DIP5.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIP6
            // 
            this.checkBox_DIP6.AutoSize = true;
            this.checkBox_DIP6.Location = new System.Drawing.Point(209, 104);
            this.checkBox_DIP6.Name = "checkBox_DIP6";
            this.checkBox_DIP6.Size = new System.Drawing.Size(96, 16);
            this.checkBox_DIP6.TabIndex = 18;
            this.checkBox_DIP6.Text = "6.切刀与钱箱";
            this.checkBox_DIP6.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIP7
            // 
            this.checkBox_DIP7.AutoSize = true;
            this.checkBox_DIP7.Location = new System.Drawing.Point(209, 125);
            this.checkBox_DIP7.Name = "checkBox_DIP7";
            this.checkBox_DIP7.Size = new System.Drawing.Size(72, 16);
            this.checkBox_DIP7.TabIndex = 19;
            this.checkBox_DIP7.Text = "7.波特率";
            this.checkBox_DIP7.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIP3
            // 
            this.checkBox_DIP3.AutoSize = true;
            this.checkBox_DIP3.Location = new System.Drawing.Point(121, 129);
            this.checkBox_DIP3.Name = "checkBox_DIP3";
            this.checkBox_DIP3.Size = new System.Drawing.Size(84, 16);
            this.checkBox_DIP3.TabIndex = 15;
            this.checkBox_DIP3.Text = "3.打印浓度";
            this.checkBox_DIP3.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIP1
            // 
            this.checkBox_DIP1.AutoSize = true;
            this.checkBox_DIP1.Location = new System.Drawing.Point(121, 87);
            this.checkBox_DIP1.Name = "checkBox_DIP1";
            this.checkBox_DIP1.Size = new System.Drawing.Size(60, 16);
            this.checkBox_DIP1.TabIndex = 13;
            this.checkBox_DIP1.Text = "1.切刀";
            this.checkBox_DIP1.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIP4
            // 
            this.checkBox_DIP4.AutoSize = true;
            this.checkBox_DIP4.Location = new System.Drawing.Point(121, 150);
            this.checkBox_DIP4.Name = "checkBox_DIP4";
            this.checkBox_DIP4.Size = new System.Drawing.Size(84, 16);
            this.checkBox_DIP4.TabIndex = 16;
            this.checkBox_DIP4.Text = "4.单双字节";
            this.checkBox_DIP4.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIP2
            // 
            this.checkBox_DIP2.AutoSize = true;
            this.checkBox_DIP2.Location = new System.Drawing.Point(121, 108);
            this.checkBox_DIP2.Name = "checkBox_DIP2";
            this.checkBox_DIP2.Size = new System.Drawing.Size(72, 16);
            this.checkBox_DIP2.TabIndex = 14;
            this.checkBox_DIP2.Text = "2.蜂鸣器";
            this.checkBox_DIP2.UseVisualStyleBackColor = true;
            // 
            // button_cutter
            // 
            this.button_cutter.Location = new System.Drawing.Point(14, 6);
            this.button_cutter.Name = "button_cutter";
            this.button_cutter.Size = new System.Drawing.Size(75, 23);
            this.button_cutter.TabIndex = 1;
            this.button_cutter.Text = "切刀";
            this.button_cutter.UseVisualStyleBackColor = true;
            this.button_cutter.Click += new System.EventHandler(this.button_cutter_Click);
            // 
            // button_selftest_receipt
            // 
            this.button_selftest_receipt.Location = new System.Drawing.Point(14, 6);
            this.button_selftest_receipt.Name = "button_selftest_receipt";
            this.button_selftest_receipt.Size = new System.Drawing.Size(75, 23);
            this.button_selftest_receipt.TabIndex = 0;
            this.button_selftest_receipt.Text = "打印自检页";
            this.button_selftest_receipt.UseVisualStyleBackColor = true;
            this.button_selftest_receipt.Click += new System.EventHandler(this.button_selftest_Click);
            // 
            // label_mainstatus_fm4
            // 
            this.label_mainstatus_fm4.AutoSize = true;
            this.label_mainstatus_fm4.Location = new System.Drawing.Point(10, 413);
            this.label_mainstatus_fm4.Name = "label_mainstatus_fm4";
            this.label_mainstatus_fm4.Size = new System.Drawing.Size(119, 12);
            this.label_mainstatus_fm4.TabIndex = 1;
            this.label_mainstatus_fm4.Text = "当前状态: 待设置...";
            // 
            // timer_display_fm4
            // 
            this.timer_display_fm4.Enabled = true;
            this.timer_display_fm4.Interval = 1000;
            this.timer_display_fm4.Tick += new System.EventHandler(this.timer_display_fm4_Tick);
            // 
            // tabControl_label_testting
            // 
            this.tabControl_label_testting.Controls.Add(this.tabPage_systemCMDtest);
            this.tabControl_label_testting.Controls.Add(this.tabPage_drawingCMDtest);
            this.tabControl_label_testting.Controls.Add(this.tabPage_barcodetest);
            this.tabControl_label_testting.Controls.Add(this.tabPage_QRCodetest);
            this.tabControl_label_testting.Controls.Add(this.tabPage_filemanagetest);
            this.tabControl_label_testting.Controls.Add(this.tabPage_configCMDtest);
            this.tabControl_label_testting.Controls.Add(this.tabPage_basiccommandtest);
            this.tabControl_label_testting.Location = new System.Drawing.Point(429, 443);
            this.tabControl_label_testting.Name = "tabControl_label_testting";
            this.tabControl_label_testting.SelectedIndex = 0;
            this.tabControl_label_testting.Size = new System.Drawing.Size(406, 397);
            this.tabControl_label_testting.TabIndex = 2;
            // 
            // tabPage_systemCMDtest
            // 
            this.tabPage_systemCMDtest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_systemCMDtest.Controls.Add(this.button_selftest_label);
            this.tabPage_systemCMDtest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_systemCMDtest.Name = "tabPage_systemCMDtest";
            this.tabPage_systemCMDtest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_systemCMDtest.Size = new System.Drawing.Size(398, 371);
            this.tabPage_systemCMDtest.TabIndex = 1;
            this.tabPage_systemCMDtest.Text = "系统指令测试";
            // 
            // button_selftest_label
            // 
            this.button_selftest_label.Location = new System.Drawing.Point(3, 6);
            this.button_selftest_label.Name = "button_selftest_label";
            this.button_selftest_label.Size = new System.Drawing.Size(75, 23);
            this.button_selftest_label.TabIndex = 1;
            this.button_selftest_label.Text = "打印自检页";
            this.button_selftest_label.UseVisualStyleBackColor = true;
            this.button_selftest_label.Click += new System.EventHandler(this.button_selftest_label_Click);
            // 
            // tabPage_drawingCMDtest
            // 
            this.tabPage_drawingCMDtest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_drawingCMDtest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_drawingCMDtest.Name = "tabPage_drawingCMDtest";
            this.tabPage_drawingCMDtest.Size = new System.Drawing.Size(398, 371);
            this.tabPage_drawingCMDtest.TabIndex = 2;
            this.tabPage_drawingCMDtest.Text = "图形指令测试";
            // 
            // tabPage_barcodetest
            // 
            this.tabPage_barcodetest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_barcodetest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_barcodetest.Name = "tabPage_barcodetest";
            this.tabPage_barcodetest.Size = new System.Drawing.Size(398, 371);
            this.tabPage_barcodetest.TabIndex = 3;
            this.tabPage_barcodetest.Text = "一维条码测试";
            // 
            // tabPage_QRCodetest
            // 
            this.tabPage_QRCodetest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_QRCodetest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_QRCodetest.Name = "tabPage_QRCodetest";
            this.tabPage_QRCodetest.Size = new System.Drawing.Size(398, 371);
            this.tabPage_QRCodetest.TabIndex = 4;
            this.tabPage_QRCodetest.Text = "二维码测试";
            // 
            // tabPage_filemanagetest
            // 
            this.tabPage_filemanagetest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_filemanagetest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_filemanagetest.Name = "tabPage_filemanagetest";
            this.tabPage_filemanagetest.Size = new System.Drawing.Size(398, 371);
            this.tabPage_filemanagetest.TabIndex = 5;
            this.tabPage_filemanagetest.Text = "文件管理指令测试";
            // 
            // tabPage_configCMDtest
            // 
            this.tabPage_configCMDtest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_configCMDtest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_configCMDtest.Name = "tabPage_configCMDtest";
            this.tabPage_configCMDtest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_configCMDtest.Size = new System.Drawing.Size(398, 371);
            this.tabPage_configCMDtest.TabIndex = 0;
            this.tabPage_configCMDtest.Text = "配置命令测试";
            // 
            // tabPage_basiccommandtest
            // 
            this.tabPage_basiccommandtest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_basiccommandtest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_basiccommandtest.Name = "tabPage_basiccommandtest";
            this.tabPage_basiccommandtest.Size = new System.Drawing.Size(398, 371);
            this.tabPage_basiccommandtest.TabIndex = 6;
            this.tabPage_basiccommandtest.Text = "Basic指令测试";
            // 
            // tabControl_receipt_testting
            // 
            this.tabControl_receipt_testting.Controls.Add(this.tabPage_commandtest);
            this.tabControl_receipt_testting.Controls.Add(this.tabPage_hardwaretest);
            this.tabControl_receipt_testting.Location = new System.Drawing.Point(13, 443);
            this.tabControl_receipt_testting.Name = "tabControl_receipt_testting";
            this.tabControl_receipt_testting.SelectedIndex = 0;
            this.tabControl_receipt_testting.Size = new System.Drawing.Size(402, 397);
            this.tabControl_receipt_testting.TabIndex = 3;
            // 
            // tabPage_commandtest
            // 
            this.tabPage_commandtest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_commandtest.Controls.Add(this.button_selftest_receipt);
            this.tabPage_commandtest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_commandtest.Name = "tabPage_commandtest";
            this.tabPage_commandtest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_commandtest.Size = new System.Drawing.Size(394, 371);
            this.tabPage_commandtest.TabIndex = 1;
            this.tabPage_commandtest.Text = "指令测试";
            // 
            // tabPage_hardwaretest
            // 
            this.tabPage_hardwaretest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_hardwaretest.Controls.Add(this.button_cutter);
            this.tabPage_hardwaretest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_hardwaretest.Name = "tabPage_hardwaretest";
            this.tabPage_hardwaretest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_hardwaretest.Size = new System.Drawing.Size(394, 371);
            this.tabPage_hardwaretest.TabIndex = 0;
            this.tabPage_hardwaretest.Text = "硬件测试";
            // 
            // tabControl_oem_testting
            // 
            this.tabControl_oem_testting.Controls.Add(this.tabPage_WTMtest);
            this.tabControl_oem_testting.Location = new System.Drawing.Point(841, 11);
            this.tabControl_oem_testting.Name = "tabControl_oem_testting";
            this.tabControl_oem_testting.SelectedIndex = 0;
            this.tabControl_oem_testting.Size = new System.Drawing.Size(398, 397);
            this.tabControl_oem_testting.TabIndex = 4;
            // 
            // tabPage_WTMtest
            // 
            this.tabPage_WTMtest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_WTMtest.Location = new System.Drawing.Point(4, 22);
            this.tabPage_WTMtest.Name = "tabPage_WTMtest";
            this.tabPage_WTMtest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_WTMtest.Size = new System.Drawing.Size(390, 371);
            this.tabPage_WTMtest.TabIndex = 0;
            this.tabPage_WTMtest.Text = "水洗唛打印测试";
            // 
            // tabControl_label_setting
            // 
            this.tabControl_label_setting.Controls.Add(this.tabPage_basic_label);
            this.tabControl_label_setting.Controls.Add(this.tabPage_eth_label);
            this.tabControl_label_setting.Controls.Add(this.tabPage_hardware_label);
            this.tabControl_label_setting.Controls.Add(this.tabPage4);
            this.tabControl_label_setting.Controls.Add(this.tabPage5);
            this.tabControl_label_setting.Controls.Add(this.tabPage6);
            this.tabControl_label_setting.Location = new System.Drawing.Point(425, 11);
            this.tabControl_label_setting.Name = "tabControl_label_setting";
            this.tabControl_label_setting.SelectedIndex = 0;
            this.tabControl_label_setting.Size = new System.Drawing.Size(410, 397);
            this.tabControl_label_setting.TabIndex = 5;
            // 
            // tabPage_basic_label
            // 
            this.tabPage_basic_label.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_basic_label.Location = new System.Drawing.Point(4, 22);
            this.tabPage_basic_label.Name = "tabPage_basic_label";
            this.tabPage_basic_label.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_basic_label.Size = new System.Drawing.Size(402, 371);
            this.tabPage_basic_label.TabIndex = 0;
            this.tabPage_basic_label.Text = "基本";
            // 
            // tabPage_eth_label
            // 
            this.tabPage_eth_label.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_eth_label.Location = new System.Drawing.Point(4, 22);
            this.tabPage_eth_label.Name = "tabPage_eth_label";
            this.tabPage_eth_label.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_eth_label.Size = new System.Drawing.Size(402, 371);
            this.tabPage_eth_label.TabIndex = 1;
            this.tabPage_eth_label.Text = "以太网";
            // 
            // tabPage_hardware_label
            // 
            this.tabPage_hardware_label.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_hardware_label.Location = new System.Drawing.Point(4, 22);
            this.tabPage_hardware_label.Name = "tabPage_hardware_label";
            this.tabPage_hardware_label.Size = new System.Drawing.Size(402, 371);
            this.tabPage_hardware_label.TabIndex = 2;
            this.tabPage_hardware_label.Text = "硬件";
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(402, 371);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(402, 371);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(402, 371);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // listBox_fm4
            // 
            this.listBox_fm4.FormattingEnabled = true;
            this.listBox_fm4.ItemHeight = 12;
            this.listBox_fm4.Location = new System.Drawing.Point(887, 471);
            this.listBox_fm4.Name = "listBox_fm4";
            this.listBox_fm4.Size = new System.Drawing.Size(145, 112);
            this.listBox_fm4.TabIndex = 6;
            // 
            // openFileDialog_fm4
            // 
            this.openFileDialog_fm4.FileName = "openFileDialog1";
            // 
            // button_exit_fm4
            // 
            this.button_exit_fm4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_exit_fm4.Location = new System.Drawing.Point(1020, 679);
            this.button_exit_fm4.Name = "button_exit_fm4";
            this.button_exit_fm4.Size = new System.Drawing.Size(23, 23);
            this.button_exit_fm4.TabIndex = 7;
            this.button_exit_fm4.Text = "E";
            this.button_exit_fm4.UseVisualStyleBackColor = true;
            this.button_exit_fm4.Click += new System.EventHandler(this.button_exit_fm4_Click);
            // 
            // Form4_SettingandTesting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_exit_fm4;
            this.ClientSize = new System.Drawing.Size(1261, 914);
            this.Controls.Add(this.button_exit_fm4);
            this.Controls.Add(this.listBox_fm4);
            this.Controls.Add(this.tabControl_label_setting);
            this.Controls.Add(this.tabControl_oem_testting);
            this.Controls.Add(this.tabControl_receipt_testting);
            this.Controls.Add(this.tabControl_label_testting);
            this.Controls.Add(this.label_mainstatus_fm4);
            this.Controls.Add(this.tabControl_receipt_setting);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form4_SettingandTesting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form4_SettingandTesting_HelpButtonClicked);
            this.tabControl_receipt_setting.ResumeLayout(false);
            this.tabPage_basic.ResumeLayout(false);
            this.tabPage_eth.ResumeLayout(false);
            this.groupBox_lanset.ResumeLayout(false);
            this.groupBox_lanset.PerformLayout();
            this.groupBox_laninfo_R_fm4.ResumeLayout(false);
            this.groupBox_laninfo_R_fm4.PerformLayout();
            this.tabPage_hardware.ResumeLayout(false);
            this.tabPage_NVLogo.ResumeLayout(false);
            this.tabPage_NVLogo.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_NVLogo)).EndInit();
            this.tabPage_blackmark.ResumeLayout(false);
            this.tabPage_blackmark.PerformLayout();
            this.tabPage_DIP.ResumeLayout(false);
            this.tabPage_DIP.PerformLayout();
            this.tabControl_label_testting.ResumeLayout(false);
            this.tabPage_systemCMDtest.ResumeLayout(false);
            this.tabControl_receipt_testting.ResumeLayout(false);
            this.tabPage_commandtest.ResumeLayout(false);
            this.tabPage_hardwaretest.ResumeLayout(false);
            this.tabControl_oem_testting.ResumeLayout(false);
            this.tabControl_label_setting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl_receipt_setting;
        private System.Windows.Forms.TabPage tabPage_basic;
        private System.Windows.Forms.TabPage tabPage_eth;
        private System.Windows.Forms.Button button_selftest_receipt;
        private System.Windows.Forms.TabPage tabPage_hardware;
        private System.Windows.Forms.TabPage tabPage_NVLogo;
        private System.Windows.Forms.TabPage tabPage_blackmark;
        private System.Windows.Forms.Button button_cutter;
        private System.Windows.Forms.Label label_mainstatus_fm4;
        private System.Windows.Forms.Timer timer_display_fm4;
        private System.Windows.Forms.Button button_pecopy;
        private System.Windows.Forms.TabPage tabPage_DIP;
        private System.Windows.Forms.ComboBox comboBox_codepage;
        private System.Windows.Forms.Button button_codepage;
        private System.Windows.Forms.ComboBox comboBox_language;
        private System.Windows.Forms.Button button_language;
        private System.Windows.Forms.ComboBox comboBox_usbnumber;
        private System.Windows.Forms.Button button_usbnumber;
        private System.Windows.Forms.ComboBox comboBox_usbmode;
        private System.Windows.Forms.Button button_usbmode;
        private System.Windows.Forms.ComboBox comboBox_printdensity;
        private System.Windows.Forms.Button button_printdensity;
        private System.Windows.Forms.ComboBox comboBox_printspeed;
        private System.Windows.Forms.Button button_printspeed;
        private System.Windows.Forms.ComboBox comboBox_covertocut;
        private System.Windows.Forms.Button button_covertocut;
        private System.Windows.Forms.ComboBox comboBox_motordirection;
        private System.Windows.Forms.Button button_motordirection;
        private System.Windows.Forms.ComboBox comboBox_printwidth;
        private System.Windows.Forms.Button button_printwidth;
        private System.Windows.Forms.ComboBox comboBox_ledmode;
        private System.Windows.Forms.Button button_ledsetting;
        private System.Windows.Forms.ComboBox comboBox_pecopy;
        private System.Windows.Forms.ComboBox comboBox_fontB;
        private System.Windows.Forms.Button button_fontB;
        private System.Windows.Forms.ComboBox comboBox_enableqrcode;
        private System.Windows.Forms.Button button_enableqrcode;
        private System.Windows.Forms.TabControl tabControl_label_testting;
        private System.Windows.Forms.TabPage tabPage_systemCMDtest;
        private System.Windows.Forms.TabPage tabPage_drawingCMDtest;
        private System.Windows.Forms.TabPage tabPage_barcodetest;
        private System.Windows.Forms.TabPage tabPage_QRCodetest;
        private System.Windows.Forms.TabPage tabPage_filemanagetest;
        private System.Windows.Forms.TabPage tabPage_configCMDtest;
        private System.Windows.Forms.TabPage tabPage_basiccommandtest;
        private System.Windows.Forms.TabControl tabControl_receipt_testting;
        private System.Windows.Forms.TabPage tabPage_hardwaretest;
        private System.Windows.Forms.TabPage tabPage_commandtest;
        private System.Windows.Forms.TabControl tabControl_oem_testting;
        private System.Windows.Forms.TabPage tabPage_WTMtest;
        private System.Windows.Forms.TabControl tabControl_label_setting;
        private System.Windows.Forms.TabPage tabPage_basic_label;
        private System.Windows.Forms.TabPage tabPage_eth_label;
        private System.Windows.Forms.TabPage tabPage_hardware_label;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button button_selftest_label;
        private System.Windows.Forms.GroupBox groupBox_laninfo_R_fm4;
        public IPAddressControlLib.IPAddressControl ipAddressControl_laninfo_gateway_r_fm4;
        private System.Windows.Forms.Label label1;
        public IPAddressControlLib.IPAddressControl ipAddressControl_laninfo_netmask_r_fm4;
        private System.Windows.Forms.Label label_laninfo_netmask_r_fm4;
        public IPAddressControlLib.IPAddressControl ipAddressControl_laninfo_ip_r_fm4;
        private System.Windows.Forms.Label label_laninfo_ip;
        private System.Windows.Forms.ComboBox comboBox_dhscpmode;
        private System.Windows.Forms.ComboBox comboBox_lanconnections;
        private System.Windows.Forms.ComboBox comboBox_autodisconnect;
        private System.Windows.Forms.Button button_macdisplay;
        private System.Windows.Forms.Button button_dhscpmode;
        private System.Windows.Forms.Button button_autodisconnect;
        private System.Windows.Forms.ComboBox comboBox_lanspeed;
        private System.Windows.Forms.Button button_lanspeed;
        private System.Windows.Forms.ComboBox comboBox_macdisplay;
        private System.Windows.Forms.Button button_lanconnections;
        private System.Windows.Forms.Button button_setmac_r_fm4;
        private System.Windows.Forms.TextBox textBox_setmac_r_fm4;
        private System.Windows.Forms.Button button_setip_R_fm4;
        public IPAddressControlLib.IPAddressControl ipAddressControl_setip_r_fm4;
        private System.Windows.Forms.Button button_setip_udp_fm4;
        private System.Windows.Forms.Button button_gateway_fm4;
        private System.Windows.Forms.Button button_netmask_fm4;
        private System.Windows.Forms.ListBox listBox_fm4;
        private System.Windows.Forms.GroupBox groupBox_lanset;
        private System.Windows.Forms.Button button_select_download_nvlogo;
        private System.Windows.Forms.Button button_clean_nvlogo;
        private System.Windows.Forms.Button button_print_nvlogo;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox pictureBox_NVLogo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.RadioButton radioButton_22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton radioButton_12;
        private System.Windows.Forms.TextBox textBox_PrintLogos;
        private System.Windows.Forms.RadioButton radioButton_21;
        private System.Windows.Forms.RadioButton radioButton_11;
        private System.Windows.Forms.OpenFileDialog openFileDialog_fm4;
        private System.Windows.Forms.ComboBox comboBox_BlackMark_fm4;
        private System.Windows.Forms.Button button_enableBM_fm4;
        private System.Windows.Forms.Button button_BMTestTicket;
        private System.Windows.Forms.Button button_BMtoCutBK;
        private System.Windows.Forms.Button button_BMtoCutFW;
        private System.Windows.Forms.Button button_BMMaxLength;
        private System.Windows.Forms.TextBox textBox_BMLength;
        private System.Windows.Forms.Button button_BMtoPrBK;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button_BMtoPrFW;
        private System.Windows.Forms.TextBox textBox_BMtoCutFW;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox_BMtoCutBK;
        private System.Windows.Forms.Button button_BMMaxWidth;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_DIP8;
        private System.Windows.Forms.Button button_SetDIP;
        private System.Windows.Forms.CheckBox checkBox_DIP5;
        private System.Windows.Forms.CheckBox checkBox_DIP6;
        private System.Windows.Forms.CheckBox checkBox_DIP7;
        private System.Windows.Forms.CheckBox checkBox_DIP3;
        private System.Windows.Forms.CheckBox checkBox_DIP1;
        private System.Windows.Forms.CheckBox checkBox_DIP4;
        private System.Windows.Forms.CheckBox checkBox_DIP2;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.ComboBox comboBox_EnableDIP;
        private System.Windows.Forms.Button button_exit_fm4;
    }
}
