/*
 * Runs a printer settings and test dialog that turns each button press into a fixed or computed
 * byte command and sends it to the printer through the owning Form1. Most handlers follow one
 * pattern: pick a byte array from a combo box index, record a status label with get_functioninfo,
 * open the link with Connect_Printer, send through the SendData_Printer wrappers, which stamp the
 * status line, then call Close_Printer. The constructor chooses which tab control is shown from
 * Form1's flags and fills the network fields from Form1's search results. IP, netmask and gateway
 * changes skip the printer link and go over UDP: connect_udp opens a socket and a background
 * receive thread, senddata_udp sends, and disconnect_udp tears both down. Helpers pack numbers low
 * byte first, turn a bitmap into column bytes for a stored logo, and draw distinct random bytes
 * for a MAC address.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

using PTtestDemo;     //for the class form1 used
using LanreFen.Properties;

namespace LanreFen.Using_Forms
{
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    partial class Form4_SettingandTesting : Form
    {
        /// <summary>
        /// Needs a live Form1, because the flags, search results, port name and all sending come
        /// from it.
        /// </summary>
        public Form4_SettingandTesting(Form1 fm1)
        {
            InitializeComponent();
            // The designer client area is 1261x914 and holds every panel, so shrinking the window
            // to 440x470 leaves only the top-left region visible; the show_* methods move the
            // wanted panel into that region.
            change_window_size(440, 470);

            // Picks the visible panel from two flags: receipt test, label test or label settings.
            // When gb_enter_to_setting and is_receipt are both true, none of these runs and the
            // receipt settings panel stays at the top left.
            if ((fm1.gb_enter_to_setting == false) && (fm1.is_receipt == true))
                show_receipt_test();
            else if ((fm1.gb_enter_to_setting == false) && (fm1.is_receipt == false))
                show_label_test();
            else if ((fm1.gb_enter_to_setting == true) && (fm1.is_receipt == false))
                show_label_set();
            

            // Must be set before Connect_Printer below, because that wrapper calls through this
            // field.
            this.fm1 = fm1;
            // The title adds Form1's tree view name and selected port in parentheses, so the user
            // can see which device the dialog targets.
            this.Text = "参数设置 (" + fm1.get_treeview_name() + "-" + fm1.selectedport + ")";

            // When a LAN device is selected, the searched IP, netmask and gateway go into the UDP
            // group, and the MAC shows in that group's caption.
            if (fm1.gb_selected_lan)
            {
                ipAddressControl_laninfo_ip_r_fm4.Text = fm1.searched_ip;
                groupBox_laninfo_R_fm4.Text = "目前MAC地址:" + fm1.searched_mac;
                ipAddressControl_laninfo_netmask_r_fm4.Text = fm1.searched_netmask;
                ipAddressControl_laninfo_gateway_r_fm4.Text = fm1.searched_gateway;

                // Opens the connection only to test whether the printer can be reached, then
                // closes it at once.
                if (Connect_Printer())
                {
                    Close_Printer();
                }
                else
                {
                    // If the printer cannot be reached, the Ethernet page (index 1) is selected
                    // and the group that needs a printer connection is disabled. That leaves only
                    // the UDP group, which needs just the searched MAC, and the status line shows
                    // Form1's PC IP text.
                    tabControl_receipt_setting.SelectedIndex = 1;
                    groupBox_lanset.Enabled = false;
                    label_mainstatus_fm4.Text = "当前状态: 仅能跨网段修改网络参数!(" + fm1.label_PCIP_para.Text + ")";
                }
            }
            else
            {
                // Non-LAN ports get the same reachability probe. A failure here changes nothing on
                // the form.
                if (Connect_Printer())
                {
                    Close_Printer();
                }
            }

            //initail combobox
            comboBox_codepage.SelectedIndex = 0;
            // Each default index must be below the item count set in InitializeComponent, or the
            // setter throws ArgumentOutOfRangeException. Almost every combo starts at its first
            // item.
            comboBox_covertocut.SelectedIndex = 0;
            comboBox_language.SelectedIndex = 0;
            comboBox_ledmode.SelectedIndex = 0;
            comboBox_motordirection.SelectedIndex = 0;
            comboBox_pecopy.SelectedIndex = 0;
            // Index 6 is the item "7", the seventh density level.
            comboBox_printdensity.SelectedIndex = 6;
            comboBox_printspeed.SelectedIndex = 0;
            comboBox_printwidth.SelectedIndex = 0;
            comboBox_usbmode.SelectedIndex = 0;
            comboBox_usbnumber.SelectedIndex = 0;

            comboBox_enableqrcode.SelectedIndex = 0;
            comboBox_fontB.SelectedIndex = 0;

              // Index 0 is the first item, which button_enable_BM_Click maps to its disable array.
              comboBox_BlackMark_fm4.SelectedIndex=0;

            // Index 0 makes button31_Click send the enable array unless the user changes the
            // combo.
            comboBox_EnableDIP.SelectedIndex = 0;
            
            comboBox_macdisplay.SelectedIndex = 0;
            comboBox_lanconnections.SelectedIndex = 0;
            comboBox_lanspeed.SelectedIndex = 0;
            comboBox_autodisconnect.SelectedIndex = 0;
            comboBox_dhscpmode.SelectedIndex = 0;
        }

        /// <summary>
        /// The owner form. Every printer connect, send and close call, and the searched network
        /// values, go through it.
        /// </summary>
        private Form1 fm1;

        /// <summary>
        /// Holds the result of the last Connect_Printer call.
        /// </summary>
        private bool connect_status = false;
        private string laninfo;
        private string functionid;
        /// <summary>
        /// Read by the background receive thread and written on the UI thread. connect_udp sets it
        /// before starting the thread, and disconnect_udp clears it after closing the socket.
        /// </summary>
        private bool Connected = false;
        /// <summary>
        /// The receive loop reads only while this and Connected are both true. It is set once
        /// connect_udp has started the thread.
        /// </summary>
        private bool Is_searching = false;

        /// <summary>
        /// Sets the outer window size, borders included, not the client area.
        /// </summary>
        private void change_window_size(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Moves the label settings panel to the top-left spot, where the receipt settings panel
        /// sat, and hides the receipt panel.
        /// </summary>
        private void show_label_set()
        {
            tabControl_label_setting.Left = 9;
            tabControl_label_setting.Top = 11;
            tabControl_receipt_setting.Visible = false;
        }

        /// <summary>
        /// Same relocation for the receipt test panel.
        /// </summary>
        private void show_receipt_test()
        {
            tabControl_receipt_testting.Left = 9;
            tabControl_receipt_testting.Top = 11;
            tabControl_receipt_setting.Visible = false;
        }

        /// <summary>
        /// Same relocation for the label test panel.
        /// </summary>
        private void show_label_test()
        {
            tabControl_label_testting.Left = 9;
            tabControl_label_testting.Top = 11;
            tabControl_receipt_setting.Visible = false;
        }

        /// <summary>
        /// Same relocation for the OEM test panel.
        /// </summary>
        private void show_oem_test()
        {
            tabControl_oem_testting.Left = 9;
            tabControl_oem_testting.Top = 11;
            tabControl_receipt_setting.Visible = false;
        }

        /// <summary>
        /// Forwards the string to Form1, then writes functionid plus a timestamp to the status
        /// line. functionid is whatever the last get_functioninfo call left, so handlers call that
        /// first to get the right label. The timestamp uses invariant culture, so the pattern
        /// yyyy-MM-dd HH:mm:ss keeps the same separators on every locale.
        /// </summary>
        private void SendData_Printer(string str)
        {
            fm1.SendData_Printer(str);
            mainstatus_fm4(functionid + " 已发送 " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
        }

        /// <summary>
        /// Byte-array overload with the same status stamping. Each call is a separate send, so
        /// splitting a command over two calls also writes the status line twice.
        /// </summary>
        private void SendData_Printer(byte[] bytes)
        {
            fm1.SendData_Printer(bytes);
            mainstatus_fm4(functionid + " 已发送 " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
        }

        /// <summary>
        /// Thin wrapper that caches Form1's result in connect_status.
        /// </summary>
        private bool Connect_Printer()
        {
            connect_status = fm1.Connect_Printer();
            return connect_status;
        }

        /// <summary>
        /// Returns whatever Form1's close reports.
        /// </summary>
        private bool Close_Printer()
        {
            return fm1.Close_Printer();
        }

        #region udp search method
        private Socket UdpClient = null;
        private Socket UdpServer = null;
        private UdpClient udpsender = null;
        private IPEndPoint ResourceEndpoint = null;
        private IPEndPoint TargetEndpoint = null;
        /// <summary>
        /// Built from the configured search address on port 3014. uc.Receive overwrites it with the
        /// endpoint of each datagram's sender.
        /// </summary>
        private IPEndPoint ipep = null;
        private IPEndPoint localep = null;
        /// <summary>
        /// The socket opened by connect_udp. senddata_udp, search_ip_printer and the receive thread
        /// all use it, so it must be open between connect_udp and disconnect_udp.
        /// </summary>
        UdpClient uc = null;
        /// <summary>
        /// Background receive thread started by connect_udp and aborted by disconnect_udp.
        /// </summary>
        private Thread threadGettingUDPREC = null;
        /// <summary>
        /// Result of the last connect_udp call. It stays true after a disconnect until a later
        /// connect fails.
        /// </summary>
        private bool b_udpconnectstatus = false;

        /// <summary>
        /// 显示消息的委托
        /// </summary>
        /// <param name="message">要显示的消息内容</param>
        /// <param name="lstBxMessages">要显示的控件ListBox</param>
        private delegate void DisplayMessageDelegate(string message, ListBox lstBxMessages);
        /// <summary> 
        /// 在ListBox上添加显示消息 
        /// </summary> 
        /// <param name="message">要在消息框中显示的信息</param> 
        private void DisplayMessage(string message, ListBox lstBxMessages)
        {
            // Inserts at index 0, so the newest message stays at the top. It touches a control, so
            // it must run on the UI thread, which InvokeDisplayMessage arranges.
            lstBxMessages.Items.Insert(0, message);
        }

        /// <summary> 
        /// 通过UDPClient不断接收信息，当收到后将消息输出到lstBxMessages 
        /// </summary> 
        private void GetMessageFromUdpClient()
        {
            // Created once and reused for every received message.
            DisplayMessageDelegate displayMessageDelegate = new DisplayMessageDelegate(DisplayMessage);

            // The loop never exits on its own. The thread ends through disconnect_udp's abort, or
            // with the process because it is a background thread.
            while (true)
            {
                if (Connected == true)
                {
                    if ((Connected == true) && (Is_searching))
                    {
                    try
                        {
                            // Receive blocks until a datagram arrives. Its bytes are decoded as
                            // UTF-8 and ipep is replaced by the sender's endpoint.
                            string rcvMessage = Encoding.UTF8.GetString(uc.Receive(ref ipep));

                            int ip_index = rcvMessage.IndexOf("IP:");

                            int subnetmask_index = rcvMessage.IndexOf(";SUBNETWORK");

                            // Hands the text to the UI thread. The listbox cannot be changed from
                            // this worker thread.
                            InvokeDisplayMessage(displayMessageDelegate, rcvMessage, listBox_fm4);
                        }
                        catch
                        {
                            // When disconnect_udp closes uc, a blocked Receive throws and lands
                            // here. A short sleep follows before the loop checks the flags again.
                            Thread.Sleep(10);
                        }
                    }
                }
            }

        }

        /// <summary> 
        /// 让调用控件所在线程来调用在消息框中显示信息的方法 
        /// </summary> 
        /// <param name="rcvMessage">需要在消息框中显示的消息</param> 
        private void InvokeDisplayMessage(DisplayMessageDelegate delegateMthd, string rcvMessage, ListBox lstBxMessages)
        {
            // Control.Invoke runs the delegate on the thread that owns the form and blocks this
            // worker until the delegate returns.
            this.Invoke(delegateMthd, rcvMessage, lstBxMessages);
        }

        /// <summary>
        /// Closing the socket first unblocks a pending Receive in the worker. Then the flag is
        /// cleared, and the thread is aborted last.
        /// </summary>
        private void disconnect_udp()
        {
            uc.Close();
            Connected = false;
            threadGettingUDPREC.Abort();
        }

        /// <summary>
        /// Returns true at once if a socket is already open, without rebinding. Any exception while
        /// building the endpoints or the socket gives false and a status message.
        /// </summary>
        private bool connect_udp()
        {
            // Short pauses before and after binding. They give a socket just closed by an earlier
            // disconnect_udp a moment to release the port.
            Thread.Sleep(50);
            try
            {
                if (!Connected)
                {
                    String strHostIP = "192.168.123.254";
                    // The peer address comes from application settings. IPAddress.Parse throws
                    // FormatException on a malformed value, which the catch turns into a false
                    // result.
                    String sPeer = PTtestDemo.Properties.Settings.Default.SearchAddress;
                    ResourceEndpoint = new IPEndPoint(IPAddress.Parse(strHostIP), 3014);
                    ipep = new IPEndPoint(IPAddress.Parse(sPeer), 3014);

                    // UdpClient(int) binds the local port 3014 on all interfaces. If another
                    // socket holds that port, the SocketException is caught and false is returned.
                    uc = new UdpClient(ipep.Port);
                    Thread.Sleep(50);
                    
                    // Outgoing packets go to the configured address on port 3000, while replies
                    // are read on local port 3014.
                    TargetEndpoint = new IPEndPoint(IPAddress.Parse(sPeer), 3000);

                    // Set before the thread starts, so the receive loop sees it on its first pass.
                    Connected = true;

                    // The thread is a background thread, so an open receive loop does not keep the
                    // process alive after the forms close.
                    threadGettingUDPREC = new Thread(new ThreadStart(GetMessageFromUdpClient));
                    threadGettingUDPREC.IsBackground = true;
                    threadGettingUDPREC.Start();

                    Is_searching = true;
                    b_udpconnectstatus = true;
                }
                else
                    return true;
            }
            catch
            {
                b_udpconnectstatus = false;
                mainstatus_fm4("无法搜索，请检查设备网口配置1!");
            }
            return b_udpconnectstatus;
        }

        private void search_ip_printer()
        {
            // Fixed search packet sent as is to TargetEndpoint.
            byte[] data = new byte[] { 0x42, 0x5b, 0x5d, 0x47 }; //search command
            try
            {
                if (connect_udp())
                {
                    uc.Send(data, data.Length, TargetEndpoint);
                    // The 200 ms wait lets replies arrive and be listed by the receive thread
                    // before the socket is closed.
                    Form1.Delay(200);
                    disconnect_udp();
                }
            }
            catch
            {
                // A failed send still tears the socket and thread down, so the next connect_udp
                // binds afresh.
                disconnect_udp();
            }
           
        }

        /// <summary>
        /// Builds the status label from the clicked button's caption and a parameter. For example,
        /// the code page button with "0:PC437" selected gives "代码页种类: C0:PC437". The cast throws
        /// InvalidCastException if the sender is not a Button.
        /// </summary>
        private string get_functioninfo(Object sender, string param)
        {
            Button bt = (Button)sender;

            functionid = bt.Text + ": " + param;
            return functionid;
        }

        #endregion

        /// <summary>
        /// Receipt printers get a fixed byte sequence. Other printers get the SELFTEST text and
        /// then a four-byte terminator array, sent as two separate writes.
        /// </summary>
        private void button_selftest_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                if (fm1.is_receipt)
                {
                    SendData_Printer(new byte[] { 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x00 });
                }
                else
                {
                    SendData_Printer("SELFTEST");
                    SendData_Printer(new byte[] { 0x0D, 0x0A, 0x0D, 0x0A });
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends one fixed three-byte command from the hardware test page.
        /// </summary>
        private void button_cutter_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                SendData_Printer(new byte[] { 0x1B, 0x6D, 0x01 });
                Close_Printer();
            }
        }

        /// <summary>
        /// Wraps every status message in the "当前状态: " prefix and a one-space suffix, so all status
        /// lines look the same.
        /// </summary>
        private void mainstatus_fm4(string str)
        {
            label_mainstatus_fm4.Text = prefixion_stasus + str + postfix_status;
        }

        private string prefixion_stasus = "当前状态: ";
        private string postfix_status = " ";
        /// <summary>
        /// Fires every 1000 ms (enabled in the designer). It copies Form1's gb_selected_lan into
        /// the Enabled state of the UDP network group, so that group follows the main form's port
        /// choice while this dialog is open.
        /// </summary>
        private void timer_display_fm4_Tick(object sender, EventArgs e)
        { 
            if (fm1.gb_selected_lan)
                groupBox_laninfo_R_fm4.Enabled = true;
            else
                groupBox_laninfo_R_fm4.Enabled = false;
        }

        /// <summary>
        /// Formats each byte as two uppercase hex digits followed by a space. For example, {0x1F,
        /// 0x0A} gives "1F 0A ", with the trailing space kept.
        /// </summary>
        public string bytestostring(byte[] src)
        {
            string a = "";
            for (int i = 0; i < src.Length; i++)
                a += src[i].ToString("X").PadLeft(2, '0') + " ";  //填充字符0

            return a;
        }

        /// <summary>
        /// Appends one parameter byte, the number before the colon in the selected item, to a fixed
        /// four-byte head.
        /// </summary>
        private void button_codepage_Click(object sender, EventArgs e)
        {
       
            byte[] head = { 0x1F, 27, 0x1F, 0xff };
            string[] strs = comboBox_codepage.Text.Split(':');

            byte[] parameter_array = new byte[1];
            // Convert.ToByte parses the text before ':'. For example, "16:WPC1252" gives 0x10 and
            // "255:Thai" gives 0xFF. Every listed number fits in a byte.
            parameter_array[0] = Convert.ToByte(strs[0]);

            // The label is prefixed with "C", so the status reads like "C16:WPC1252".
            get_functioninfo(sender, "C" + comboBox_codepage.Text);

            if (Connect_Printer())
            {
                SendData_Printer(fm1.CombineBytes(head, parameter_array));
                Close_Printer();
            }
        }

        /// <summary>
        /// Six fixed arrays, one per combo item, in the same order as the designer's Items list.
        /// The switch relies on that order.
        /// </summary>
        private void button_language_Click(object sender, EventArgs e)
        {
            byte[] gb18030 = { 0x1F, 27, 0x1F, 0xEE, 0x11, 0x12, 0x13, 0x55 };
            byte[] big5 = { 0x1F, 27, 0x1F, 0xEE, 0x11, 0x12, 0x13, 0x33 };
            byte[] korean = { 0x1F, 27, 0x1F, 0xEE, 0x11, 0x12, 0x13, 0x66 };
            byte[] japanese = { 0x1F, 27, 0x1F, 0xEE, 0x11, 0x12, 0x13, 0x44 };
            byte[] SJIS = { 0x1F, 27, 0x1F, 0x9E, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };
            byte[] JIS = { 0x1F, 27, 0x1F, 0x9E, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };

            if (Connect_Printer())
            {
                // Here the label is set only after the connection succeeds, so a failed connect
                // leaves the previous functionid in place.
                get_functioninfo(sender, comboBox_language.Text);

                switch (comboBox_language.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(gb18030);
                        break;
                    case 1:
                        SendData_Printer(big5);
                        break;
                    case 2:
                        SendData_Printer(korean);
                        break;
                    case 3:
                        SendData_Printer(japanese);
                        break;
                    case 4:
                        SendData_Printer(SJIS);
                        break;
                    case 5:
                        SendData_Printer(JIS);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends the enable array and index 1 the disable array, matching the combo's item
        /// order.
        /// </summary>
        private void button_enableqrcode_Click(object sender, EventArgs e)
        {
            byte[] enable = { 0x1F, 27, 0x1F, 0x9E, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };
            byte[] disable = { 0x1F, 27, 0x1F, 0x9E, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_enableqrcode.Text);

                switch (comboBox_enableqrcode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(enable);
                        break;
                    case 1:
                        SendData_Printer(disable);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Same branch as the receipt test button. Label printers get SELFTEST with its line ending
        /// in a single string write.
        /// </summary>
        private void button_selftest_label_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                if (fm1.is_receipt)
                {
                    SendData_Printer(new byte[] { 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x00 });
                }
                else
                {
                    //label printer
                    SendData_Printer("SELFTEST\r\n");
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Builds a six-byte MAC: a zero byte, the ASCII codes of "G" and "P", then three random
        /// bytes. It shows the MAC in the read-only text box and sends the fixed command head
        /// followed by the MAC.
        /// </summary>
        private void button_setmac_r_fm4_Click(object sender, EventArgs e)
        {
            byte[] md = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x44 };
            byte[] cm = new byte[6];

            int[] randArr = new int[3];
            cm[0] = 0x00;
            // Asc returns the ASCII code: "G" gives 71 (0x47) and "P" gives 80 (0x50).
            cm[1] = Convert.ToByte(Asc("G"));
            cm[2] = Convert.ToByte(Asc("P"));

            // Draws three values that differ from each other. Random.Next excludes the upper
            // bound, and getNum treats 0 as already taken, so each value falls in 1..254.
            randArr = getRandomNum(3,0, 255);
            cm[3] = Convert.ToByte(randArr[0]);
            cm[4] = Convert.ToByte(randArr[1]);
            cm[5] = Convert.ToByte(randArr[2]);

            // ToString("X") does not pad, so single-digit bytes show one character. For example,
            // random bytes 10, 254, 3 display as "0-47-50-A-FE-3".
            textBox_setmac_r_fm4.Text = cm[0].ToString("X") + "-" +
                                        cm[1].ToString("X") + "-" +
                                        cm[2].ToString("X") + "-" +
                                        cm[3].ToString("X") + "-" +
                                        cm[4].ToString("X") + "-" +
                                        cm[5].ToString("X");

            get_functioninfo(sender, textBox_setmac_r_fm4.Text);

            if (Connect_Printer())
            {
                // Head and MAC go as two writes. The head must come first.
                SendData_Printer(md);
                SendData_Printer(cm);
                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends the hex-display array and index 1 the decimal one. The two differ only in
        /// their last byte.
        /// </summary>
        private void button_macdisplay_Click(object sender, EventArgs e)
        {
            byte[] hex = { 0x1F, 0x1B, 0x1F, 0xA5, 0x04, 0x05, 0x06, 0x09, 0x08, 0x07, 0x22 };
            byte[] decimal1 = { 0x1F, 0x1B, 0x1F, 0xA5, 0x04, 0x05, 0x06, 0x09, 0x08, 0x07, 0x23 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_macdisplay.Text);
      
                switch (comboBox_macdisplay.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(hex);
                        break;
                    case 1:
                        SendData_Printer(decimal1);
                        break;
                }

                Close_Printer();
            }

        }

        /// <summary>
        /// Two fixed arrays that differ only in the final byte, chosen by the combo index.
        /// </summary>
        private void button_lanspeed_Click(object sender, EventArgs e)
        {
            byte[] basespeed = { 0x1F, 0x1B, 0x1F, 0x9D, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };
            byte[] extendspeed = { 0x1F, 0x1B, 0x1F, 0x9D, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_lanspeed.Text);

                switch (comboBox_lanspeed.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(basespeed);
                        break;
                    case 1:
                        SendData_Printer(extendspeed);
                        break;
                }

                Close_Printer();
            }

        }

        /// <summary>
        /// Index 0 sends the disable array. Indexes 1 to 5 send arrays whose last byte equals the
        /// index, matching the 1 to 5 minute items.
        /// </summary>
        private void button_autodisconnect_Click(object sender, EventArgs e)
        {
            byte[] disable = { 0x1F, 0x1B, 0x1F, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55, 0x00 };
            byte[] enableoneminute = { 0x1F, 0x1B, 0x1F, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x01 };
            byte[] enabletwominutes = { 0x1F, 0x1B, 0x1F, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x02 };
            byte[] enablethreeminutes = { 0x1F, 0x1B, 0x1F, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x03 };
            byte[] enablefourminutes = { 0x1F, 0x1B, 0x1F, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x04 };
            byte[] enablefiveminutes = { 0x1F, 0x1B, 0x1F, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x05 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_autodisconnect.Text);

                switch (comboBox_autodisconnect.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(disable);
                        break;
                    case 1:
                        SendData_Printer(enableoneminute);
                        break;
                    case 2:
                        SendData_Printer(enabletwominutes);
                        break;
                    case 3:
                        SendData_Printer(enablethreeminutes);
                        break;
                    case 4:
                        SendData_Printer(enablefourminutes);
                        break;
                    case 5:
                        SendData_Printer(enablefiveminutes);
                        break;
                }

                Close_Printer();
            }

        }

        /// <summary>
        /// Index 0 sends the one-connection array and index 1 the two-connection array.
        /// </summary>
        private void button_lanconnections_Click(object sender, EventArgs e)
        {
            byte[] oneconnection = { 0x1F, 0x1B, 0x1F, 0x99, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };
            byte[] twoconnection = { 0x1F, 0x1B, 0x1F, 0x99, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_lanconnections.Text);

                switch (comboBox_lanconnections.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(oneconnection);
                        break;
                    case 1:
                        SendData_Printer(twoconnection);
                        break;
                }

                Close_Printer();
            }
        }

        private void button_setip_R_fm4_Click(object sender, EventArgs e)
        {
            byte[] md = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x50 };
            string[] strs = ipAddressControl_setip_r_fm4.Text.Split('.');
            byte[] cm = new byte[4];

            cm[0] = byte.Parse(strs[0]);
            cm[1] = byte.Parse(strs[1]);
            cm[2] = byte.Parse(strs[2]);
            cm[3] = byte.Parse(strs[3]);

            get_functioninfo(sender, ipAddressControl_setip_r_fm4.Text);

            if (Connect_Printer())
            {
                SendData_Printer(fm1.CombineBytes(md, cm));
                Close_Printer();
            }
        }

        /// <summary>
        /// Packet layout: "B[", then the MAC bytes from Form1.StringToByteArray, then a fixed text
        /// header whose last letter depends on type, then the parameter text. All text is encoded
        /// with code page 54936 (GB18030). An unrecognised type keeps the IP header set at
        /// declaration.
        /// </summary>
        public byte[] combine_laninfo_command(string mac, string type, string parameter)
        {
            byte[] header_ip = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPI");
            switch (type)
            {
                case "IP":
                    header_ip = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPI");
                    break; //ＩＰ
                case "NETMASK":
                    header_ip = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPS");
                    break; //子網掩碼
                case "GATEWAY":
                    header_ip = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPW");
                    break;
            }
            byte[] header = Encoding.GetEncoding(54936).GetBytes("B[");
            byte[] mac_arrary = fm1.StringToByteArray(mac);

            byte[] para_arrary = Encoding.GetEncoding(54936).GetBytes(parameter);

            // The nested CombineBytes calls join the four parts left to right.
            return fm1.CombineBytes(fm1.CombineBytes(fm1.CombineBytes(header, mac_arrary), header_ip), para_arrary);
        }

        /// <summary>
        /// Sends the new IP over UDP to the configured search address, aimed at the printer by its
        /// searched MAC. It works without Connect_Printer, which is why the constructor keeps this
        /// group usable when the direct connection fails.
        /// </summary>
        private void button_setip_udp_fm4_Click(object sender, EventArgs e)
        {
            byte[] md = combine_laninfo_command(fm1.searched_mac,"IP",ipAddressControl_laninfo_ip_r_fm4.Text); 
            get_functioninfo(sender,ipAddressControl_laninfo_ip_r_fm4.Text);

            if (connect_udp())
            {
                senddata_udp(md);
                disconnect_udp();
            }
        }

        /// <summary>
        /// Same UDP flow as the IP button, with the NETMASK header and the netmask field's text.
        /// </summary>
        private void button_netmask_fm4_Click(object sender, EventArgs e)
        {
            byte[] md = combine_laninfo_command(fm1.searched_mac, "NETMASK", ipAddressControl_laninfo_netmask_r_fm4.Text);
            get_functioninfo(sender,ipAddressControl_laninfo_netmask_r_fm4.Text);

            if (connect_udp())
            {
                senddata_udp(md);
                disconnect_udp();
            }
        }

        /// <summary>
        /// Same UDP flow with the GATEWAY header and the gateway field's text.
        /// </summary>
        private void button_gateway_fm4_Click(object sender, EventArgs e)
        {
            byte[] md = combine_laninfo_command(fm1.searched_mac, "GATEWAY", ipAddressControl_laninfo_gateway_r_fm4.Text);
            get_functioninfo(sender,ipAddressControl_laninfo_gateway_r_fm4.Text);

            if (connect_udp())
            {
                senddata_udp(md);
                disconnect_udp();
            }
        }

        /// <summary>
        /// Needs uc open, so callers wrap it between connect_udp and disconnect_udp. The status
        /// line gets the same timestamped label as printer sends.
        /// </summary>
        public void senddata_udp(byte[] data)
        {
            uc.Send(data, data.Length, TargetEndpoint);
            mainstatus_fm4(functionid + " 已发送 " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo)); 
        }

        /// <summary>
        /// The combo order does not follow the declaration order. Indexes 0–1 send
        /// print_biggernew1/2, indexes 2–4 send print_smallnew1–3, and indexes 5–10 send
        /// print_small1, print_small2 and print_bigger1–4. Reordering the designer items means
        /// changing this switch to match.
        /// </summary>
        private void button_printspeed_Click(object sender, EventArgs e)
        {
            byte[] print_small1 = { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x88 };
            byte[] print_small2 = { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x77 };
            byte[] print_bigger1 = { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x66 };
            byte[] print_bigger2 = { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };
            byte[] print_bigger3 = { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };
            byte[] print_bigger4 = { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x22 };

            byte[] print_smallnew1 = { 0x1F, 0x1B, 0x1F, 0x96, 0x07, 0x06, 0x09, 0x23 };
            byte[] print_smallnew2 = { 0x1F, 0x1B, 0x1F, 0x96, 0x07, 0x06, 0x09, 0x32 };
            byte[] print_smallnew3 = { 0x1F, 0x1B, 0x1F, 0x96, 0x07, 0x06, 0x09, 0x33 };
            byte[] print_biggernew1 = { 0x1F, 0x1B, 0x1F, 0x95, 0x09, 0x06, 0x07, 0x34 };
            byte[] print_biggernew2 = { 0x1F, 0x1B, 0x1F, 0x95, 0x09, 0x06, 0x07, 0x43 };


            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_printspeed.Text);

                switch (comboBox_printspeed.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(print_biggernew1);
                        break;
                    case 1:
                        SendData_Printer(print_biggernew2);
                        break;
                    case 2:
                        SendData_Printer(print_smallnew1);
                        break;
                    case 3:
                        SendData_Printer(print_smallnew2);
                        break;
                    case 4:
                        SendData_Printer(print_smallnew3);
                        break;
                    case 5:
                        SendData_Printer(print_small1);
                        break;
                    case 6:
                        SendData_Printer(print_small2);
                        break;
                    case 7:
                        SendData_Printer(print_bigger1);
                        break;
                    case 8:
                        SendData_Printer(print_bigger2);
                        break;
                    case 9:
                        SendData_Printer(print_bigger3);
                        break;
                    case 10:
                        SendData_Printer(print_bigger4);
                        break;
                }

                Close_Printer();
            }
            
        }

        /// <summary>
        /// Opens the help form modally, with this dialog as its owner, passing the same Form1.
        /// </summary>
        private void Form4_SettingandTesting_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            Form5_helper fm5 = new Form5_helper(fm1);
            fm5.ShowDialog(this);
        }

        /// <summary>
        /// Index 0 sends the enable array and index 1 the disable array. They differ only in their
        /// last byte.
        /// </summary>
        private void button_fontB_Click(object sender, EventArgs e)
        {
            byte[] enable = { 0x1F, 0x1B, 0x1F, 0xE5, 0x09, 0x06, 0x03, 0xAA };
            byte[] disable = { 0x1F, 0x1B, 0x1F, 0xE5, 0x09, 0x06, 0x03, 0x77 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_fontB.Text);
                

                switch (comboBox_fontB.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(enable);
                        break;
                    case 1:
                        SendData_Printer(disable);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends the static array and indexes 1–3 send the three mode arrays, in the
        /// combo's order.
        /// </summary>
        private void button_dhscpmode_Click(object sender, EventArgs e)
        {
            byte[] staticip = { 0x1F, 0x1B, 0x1F, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x11 };
            byte[] dhcpmode1 = { 0x1F, 0x1B, 0x1F, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x22 };
            byte[] dhcpmode2 = { 0x1F, 0x1B, 0x1F, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x33 };
            byte[] dhcpmode3 = { 0x1F, 0x1B, 0x1F, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x44 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_dhscpmode.Text);

                switch (comboBox_dhscpmode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(staticip);
                        break;
                    case 1:
                        SendData_Printer(dhcpmode1);
                        break;
                    case 2:
                        SendData_Printer(dhcpmode2);
                        break;
                    case 3:
                        SendData_Printer(dhcpmode3);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends the fixed-port array and index 1 the non-fixed one.
        /// </summary>
        private void button_usbnumber_Click(object sender, EventArgs e)
        {
            byte[] fixed_usbnumber = { 0x1F, 0x1B, 0x1F, 0x9C, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };
            byte[] nonfixed_usbnumber = { 0x1F, 0x1B, 0x1F, 0x9C, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_usbnumber.Text);

                switch (comboBox_usbnumber.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(fixed_usbnumber);
                        break;
                    case 1:
                        SendData_Printer(nonfixed_usbnumber);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends the UTP array and index 1 the VCOM array, matching the designer items.
        /// </summary>
        private void button_usbmode_Click(object sender, EventArgs e)
        {
            byte[] utp = { 0x1F, 0x1B, 0x1F, 0xA3, 0x16, 0x17, 0x18, 0x19, 0x18, 0x17, 0x76 };
            byte[] vcom = { 0x1F, 0x1B, 0x1F, 0xA3, 0x16, 0x17, 0x18, 0x19, 0x18, 0x17, 0x67 };


            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_usbmode.Text);

                switch (comboBox_usbmode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(utp);
                        break;
                    case 1:
                        SendData_Printer(vcom);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index n sends level(n+1). The ten arrays share a fixed head and differ only in their
        /// last byte.
        /// </summary>
        private void button_printdensity_Click(object sender, EventArgs e)
        {
            byte[] level1 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x16 };
            byte[] level2 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x61 };
            byte[] level3 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x01 };
            byte[] level4 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x02 };
            byte[] level5 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x03 };
            byte[] level6 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x04 };
            byte[] level7 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x05 };
            byte[] level8 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x06 };
            byte[] level9 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x07 };
            byte[] level10 = { 0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x08 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_printdensity.Text);

             

                switch (comboBox_printdensity.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(level1);
                        break;
                    case 1:
                        SendData_Printer(level2);
                        break;
                    case 2:
                        SendData_Printer(level3);
                        break;
                    case 3:
                        SendData_Printer(level4);
                        break;
                    case 4:
                        SendData_Printer(level5);
                        break;
                    case 5:
                        SendData_Printer(level6);
                        break;
                    case 6:
                        SendData_Printer(level7);
                        break;
                    case 7:
                        SendData_Printer(level8);
                        break;
                    case 8:
                        SendData_Printer(level9);
                        break;
                    case 9:
                        SendData_Printer(level10);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends conv and index 1 sends cond, matching the combo's item order.
        /// </summary>
        private void button_covertocut_Click(object sender, EventArgs e)
        {
            byte[] conv = { 0x1F, 0x1B, 0x1F, 0xB0, 0x04, 0x06, 0x08, 0x08, 0x06, 0x04, 0x56 };
            byte[] cond = { 0x1F, 0x1B, 0x1F, 0xB0, 0x04, 0x06, 0x08, 0x08, 0x06, 0x04, 0x65 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_covertocut.Text);

             

                switch (comboBox_covertocut.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(conv);
                        break;
                    case 1:
                        SendData_Printer(cond);
                        break;
                }
                Close_Printer();
            }
        }



        /// <summary>
        /// Index 0 sends mode1 and index 1 sends mode2.
        /// </summary>
        private void button_motordirection_Click(object sender, EventArgs e)
        {
            byte[] mode1 = { 0x1F, 0x1B, 0x1F, 0x92, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x55 };
            byte[] mode2 = { 0x1F, 0x1B, 0x1F, 0x92, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x33 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_motordirection.Text);
               

                switch (comboBox_motordirection.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(mode1);
                        break;
                    case 1:
                        SendData_Printer(mode2);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends the 80mm array and index 1 the 58mm array.
        /// </summary>
        private void button_printwidth_Click(object sender, EventArgs e)
        {
            byte[] width80mm = { 0x1F, 0x1B, 0x1F, 0xA4, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };
            byte[] width58mm = { 0x1F, 0x1B, 0x1F, 0xA4, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_printwidth.Text);

               

                switch (comboBox_printwidth.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(width80mm);
                        break;
                    case 1:
                        SendData_Printer(width58mm);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends mode1 and index 1 sends mode2. Each array is fixed and differs only in its
        /// last byte.
        /// </summary>
        private void button_ledsetting_Click(object sender, EventArgs e)
        {
            byte[] mode1 = { 0x1F, 0x1B, 0x1F, 0xA2, 0x13, 0x14, 0x15, 0x12, 0x13, 0x14, 0x77 };
            byte[] mode2 = { 0x1F, 0x1B, 0x1F, 0xA2, 0x13, 0x14, 0x15, 0x12, 0x13, 0x14, 0x66 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_ledmode.Text);         

                switch (comboBox_ledmode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(mode1);
                        break;
                    case 1:
                        SendData_Printer(mode2);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends the enable array and index 1 the disable array.
        /// </summary>
        private void button_pecopy_Click(object sender, EventArgs e)
        {
            byte[] enable = { 0x1F, 0x1B, 0x1F, 0xF4, 0x11, 0x22, 0x33, 0x55 };
            byte[] disable = { 0x1F, 0x1B, 0x1F, 0xF4, 0x11, 0x22, 0x33, 0x33 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_pecopy.Text);

                switch (comboBox_pecopy.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(enable);
                        break;
                    case 1:
                        SendData_Printer(disable);
                        break;
                }

                Close_Printer();
            }

        }

        /// <summary>
        /// Writes the low 16 bits of m low byte first into the first two slots. For example, 2400
        /// (0x0960) gives {0x60, 0x09}. Higher bits are dropped. It returns false and leaves the
        /// array unchanged when it is null or shorter than two.
        /// </summary>
        private static bool ConvertIntToByteArray(Int32 m, ref byte[] arry)
        {
            if (arry == null) return false;
            if (arry.Length < 2) return false;
            // 低字节在前
            arry[0] = (byte)(m & 0xFF);
            arry[1] = (byte)((m & 0xFF00) >> 8);

            return true;
        }

        /// <summary>
        /// Loads an image, shows it, converts it to one-bit column data and downloads it under the
        /// number in textBox_PrintLogos.
        /// </summary>
        private void button_select_download_nvlogo_Click(object sender, EventArgs e)
        {
            byte[] nv_logo = { 0x1c, 0x71 };
            int Num;
            byte[] targetlogo = new byte[1];
            // Convert.ToInt32 throws FormatException on non-numeric text. Values above 254 are
            // refused with a message box. A negative number passes this check, and Convert.ToByte
            // then throws OverflowException.
            Num = Convert.ToInt32(textBox_PrintLogos.Text);
            if (Num > 254)
            {
                MessageBox.Show(
                    "The vaule cannot over 254.", "error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }
            targetlogo[0] = Convert.ToByte(Num);
            int bitmapwidth;
            int bitmapheight;
            int widthresult;
            int rows;

            openFileDialog_fm4.InitialDirectory = Application.StartupPath;
            openFileDialog_fm4.Filter = "bitmap|*.bmp|jpg|*.jpg|png|*.png|all|*.*";
            openFileDialog_fm4.RestoreDirectory = true;
            openFileDialog_fm4.FilterIndex = 1;
            if (openFileDialog_fm4.ShowDialog() == DialogResult.OK)
            {
                // An empty file name ends the handler before any connection is opened.
                if (openFileDialog_fm4.FileName == "")
                    return;

                if (Connect_Printer())
                {
                    get_functioninfo(sender, "");
                    // 显示文件中的内容 
                    Bitmap BitImage = new Bitmap(openFileDialog_fm4.FileName);
                    // The picture box is resized to the image, so a large image can spread past
                    // its group box.
                    pictureBox_NVLogo.Width = BitImage.Width;
                    pictureBox_NVLogo.Height = BitImage.Height;
                    pictureBox_NVLogo.Image = BitImage;
                     bitmapwidth = BitImage.Width;
                     bitmapheight = BitImage.Height;
                    // Rounds the width up to a multiple of 8. For example, 100 px becomes 104, so
                    // 13 width bytes are sent.
                    if ((bitmapwidth % 8) == 0)
                        widthresult = bitmapwidth;
                    else
                        widthresult = bitmapwidth + (8 - bitmapwidth % 8);

                    // Rows counts 8-pixel bands, rounded up. For example, a height of 20 gives 3.
                    if ((bitmapheight % 8) == 0)
                        rows = bitmapheight/8;
                    else
                        rows = (bitmapheight / 8)+1;

                    // Send order: the command bytes, the logo number, width/8 as two bytes (low
                    // first), rows as two bytes (low first), then the pixel data. The printer
                    // reads the sizes before the data, so this order matters.
                    SendData_Printer(nv_logo);
                    SendData_Printer(targetlogo);

                    byte[] Bitcolu = new byte[2];
                    // For a 100x20 image this sends {0x0D, 0x00} for the width and then {0x03,
                    // 0x00} for the rows. The same buffer is reused for both.
                    ConvertIntToByteArray(((Int16)(widthresult / 8)), ref Bitcolu);
                    SendData_Printer(Bitcolu);
                    ConvertIntToByteArray(((Int16)(rows)), ref Bitcolu);
                  
                    SendData_Printer(Bitcolu);

                    // One byte per column per band. A 100x20 image gives 104 × 3 = 312 bytes.
                    byte[] img_data = new byte[widthresult * rows];
                    int img_ptr = 0;
                    // Column-major order: for each column x, all bands from top to bottom.
                    for (int x = 0; x < widthresult; x++)
                    {
                        for (int y = 0; y < rows ; y++)
                        {
                            int index = 0;
                       

                            // The bounds checks leave bits clear for the padding columns and for
                            // rows below the image, so padding prints blank.
                            if ((y * 8) < BitImage.Height && x < BitImage.Width)
                            {
                                // ToArgb is a signed ARGB value, and -8388608 is 0xFF800000. An
                                // opaque pixel counts as dark only when its red channel is below
                                // 0x80, whatever its green and blue. The top pixel of the band
                                // goes into bit 7 and the bottom into bit 0.
                                if (BitImage.GetPixel(x, y * 8).ToArgb() < -8388608)
                                    index += (int)Math.Pow(2, 7);
                            }

                            if ((y * 8 + 1) < BitImage.Height && x < BitImage.Width)
                            {
                                if (BitImage.GetPixel(x, y * 8 + 1).ToArgb() < -8388608)
                                    index += (int)Math.Pow(2, 6);
                            }

                            if ((y * 8 + 2) < BitImage.Height && x < BitImage.Width)
                            {
                                if (BitImage.GetPixel(x, y * 8 + 2).ToArgb() < -8388608)
                                    index += (int)Math.Pow(2, 5);
                            }

                            if ((y * 8 + 3) < BitImage.Height && x < BitImage.Width)
                            {
                                if (BitImage.GetPixel(x, y * 8 + 3).ToArgb() < -8388608)
                                    index += (int)Math.Pow(2, 4);
                            }

                            if ((y * 8 + 4) < BitImage.Height && x < BitImage.Width)
                            {
                                if (BitImage.GetPixel(x, y * 8 + 4).ToArgb() < -8388608)
                                    index += (int)Math.Pow(2, 3);
                            }

                            if ((y * 8 + 5) < BitImage.Height && x < BitImage.Width)
                            {
                                if (BitImage.GetPixel(x, y * 8 + 5).ToArgb() < -8388608)
                                    index += (int)Math.Pow(2, 2);
                            }

                            if ((y * 8 + 6) < BitImage.Height && x < BitImage.Width)
                            {
                                if (BitImage.GetPixel(x, y * 8 + 6).ToArgb() < -8388608)
                                    index += (int)Math.Pow(2, 1);
                            }

                            if ((y * 8 + 7) < BitImage.Height && x < BitImage.Width)
                            {
                                if (BitImage.GetPixel(x, y * 8 + 7).ToArgb() < -8388608)
                                    index += (int)Math.Pow(2, 0);
                            }

                            // index is at most 255, the sum of the eight bits, so the cast to byte
                            // loses nothing.
                            img_data[img_ptr] = (byte)index;
                            img_ptr++;

                        }
                    }

                    SendData_Printer(img_data);

                    Close_Printer();
                }
            }
        }

        /// <summary>
        /// Prints a stored logo: the command bytes, the logo number, then one scale byte from the
        /// radio buttons.
        /// </summary>
        private void button_print_nvlogo_Click(object sender, EventArgs e)
        {
            byte[] nv_logo = { 0x1c, 0x70 };
            byte[] normal = { 0x00 };
            byte[] w = { 0x01 };
            byte[] h = { 0x02 };
            byte[] wh = { 0x03 };
            int Num;
            byte[] targetlogo = new byte[1];

            // Same input rules as the download button: non-numeric text throws, values over 254
            // are refused, and negative values throw in Convert.ToByte.
            Num = Convert.ToInt32(textBox_PrintLogos.Text);
            if (Num > 254)
            {
                MessageBox.Show(
                    "The vaule cannot over 254.", "error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }
            targetlogo[0] = Convert.ToByte(Num);

            string logoname = "第" + textBox_PrintLogos.Text + "张 NVLogo";
            if (Connect_Printer())
            {
                get_functioninfo(sender, logoname);
                SendData_Printer(nv_logo);
                SendData_Printer(targetlogo);
                // The four radio buttons share one container, so normally exactly one is checked
                // and one scale byte from 0 to 3 is sent.
                if (radioButton_11.Checked)
                    SendData_Printer(normal);
                if (radioButton_21.Checked)
                    SendData_Printer(w);
                if (radioButton_12.Checked)
                     SendData_Printer(h);
                if (radioButton_22.Checked)
                     SendData_Printer(wh);
                Close_Printer();

            }
         
        }

        /// <summary>
        /// Sends one fixed sequence in a single write.
        /// </summary>
        private void button_clean_nvlogo_Click(object sender, EventArgs e)
        {
         byte[] nv_logo = { 0x1c, 0x71, 0x01, 0x01, 0x00, 0x01, 0x00,0x00, 0x00 ,0x00, 0x00, 0x00, 0x00, 0x00 ,0x01 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, "");
                SendData_Printer(nv_logo);
                Close_Printer();
                // The preview is cleared only after a successful connection and send.
                pictureBox_NVLogo.Image = null;
            }
        
        }

        /// <summary>
        /// The combo items are off then on, so index 0 sends the disable array and index 1 the
        /// enable array. This combo allows typed text. Typed text that matches no item leaves
        /// SelectedIndex at -1, so no case sends anything.
        /// </summary>
        private void button_enable_BM_Click(object sender, EventArgs e)
        {
            byte[] disable = { 0x1F, 0x1B, 0x1F, 0x80, 0x04, 0x05, 0x06, 0x66 };
            byte[] enable = { 0x1F, 0x1B, 0x1F, 0x80, 0x04, 0x05, 0x06, 0x44 };

            if (Connect_Printer())
            {
                get_functioninfo(sender, comboBox_BlackMark_fm4.Text);

                switch (comboBox_BlackMark_fm4.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(disable);
                        break;
                    case 1:
                        SendData_Printer(enable);
                        break;
                }

                Close_Printer();
            }

        }

        /// <summary>
        /// 判断是否为数值格式(true: 是 ; false: 否)
        /// </summary>
        /// <param name="strNum"></param>
        /// <returns></returns>
        public static bool validateNum(string strNum)
        {
            // Accepts one or more ASCII digits only. Empty text, signs, spaces and decimals fail.
            // Leading zeros pass.
            return Regex.IsMatch(strNum, "^[0-9]+$");
        }

        /// <summary>
        /// Sends a fixed head and then the length in millimetres times 8, as two bytes with the low
        /// byte first. The default "300" gives 2400, sent as {0x60, 0x09}.
        /// </summary>
        private void button_BMMaxLength_Click(object sender, EventArgs e)
        {
            byte[] BMMaxLen = { 0x1F, 0x1B, 0x1F, 0x81, 0x04, 0x05, 0x06 };
            byte[] rightvalue = new byte[2];

            if (!validateNum(textBox_BMLength.Text))
            {
                MessageBox.Show(
                    "invalid input.", "error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            // validateNum has already limited the text to digits, so int.Parse fails only with
            // OverflowException on very long input.
            Int32 n = (int.Parse(textBox_BMLength.Text) * 8);
            // Convert.ToInt16 throws OverflowException when n exceeds 32767, which means any input
            // above 4095 mm. For example, 4096 × 8 = 32768.
            ConvertIntToByteArray(Convert.ToInt16(n), ref rightvalue);

            if (Connect_Printer())
            {
                SendData_Printer(BMMaxLen);
                SendData_Printer(rightvalue);
                Close_Printer();
            }


        }

        /// <summary>
        /// Same encoding as the maximum length, with a different head. The default "10" gives 80,
        /// sent as {0x50, 0x00}.
        /// </summary>
        private void button_BMMaxWidth_Click(object sender, EventArgs e)
        {
            byte[] BMMaxWid = { 0x1F, 0x1B, 0x1F, 0x82, 0x04, 0x05, 0x06 };
            byte[] rightvalue = new byte[2];

            if (!validateNum(textBox3.Text))
            {
                MessageBox.Show(
                    "invalid input.", "error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            Int32 n = (int.Parse(textBox3.Text) * 8);
            ConvertIntToByteArray(Convert.ToInt16(n), ref rightvalue);

            if (Connect_Printer())
            {
                SendData_Printer(BMMaxWid);
                SendData_Printer(rightvalue);
                Close_Printer();
            }
        }

        /// <summary>
        /// The four position buttons share one head and differ only in its last two bytes, which
        /// pick the target and direction. Each sends the millimetre value times 8, low byte first,
        /// with the same 4095 mm ceiling.
        /// </summary>
        private void button_BMtoPrFW_Click(object sender, EventArgs e)
        {
            byte[] BMdis = { 0x1D, 0x28, 0x46, 0x04, 0x00 ,0x01,0x00};
            byte[] rightvalue = new byte[2];

            if (!validateNum(textBox4.Text))
            {
                MessageBox.Show(
                    "invalid input.", "error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            Int32 n = (int.Parse(textBox4.Text) * 8);
            ConvertIntToByteArray(Convert.ToInt16(n), ref rightvalue);

            if (Connect_Printer())
            {
                SendData_Printer(BMdis);
                SendData_Printer(rightvalue);
                Close_Printer();
            }
        }

        /// <summary>
        /// Same flow as the forward print-start button, with the last head byte set to 0x01.
        /// </summary>
        private void button_BMtoPrBK_Click(object sender, EventArgs e)
        {
            byte[] BMdis = { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x01, 0x01 };
            byte[] rightvalue = new byte[2];

            if (!validateNum(textBox5.Text))
            {
                MessageBox.Show(
                    "invalid input.", "error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            Int32 n = (int.Parse(textBox5.Text) * 8);
            ConvertIntToByteArray(Convert.ToInt16(n), ref rightvalue);

            if (Connect_Printer())
            {
                SendData_Printer(BMdis);
                SendData_Printer(rightvalue);
                Close_Printer();
            }
        }

        /// <summary>
        /// Same flow with the cutter pair of head bytes, forward variant.
        /// </summary>
        private void button_BMtoCutFW_Click(object sender, EventArgs e)
        {
            byte[] BMdis = { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x02, 0x00 };
            byte[] rightvalue = new byte[2];

            if (!validateNum(textBox_BMtoCutFW.Text))
            {
                MessageBox.Show(
                    "invalid input.", "error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            Int32 n = (int.Parse(textBox_BMtoCutFW.Text) * 8);
            ConvertIntToByteArray(Convert.ToInt16(n), ref rightvalue);

            if (Connect_Printer())
            {
                SendData_Printer(BMdis);
                SendData_Printer(rightvalue);
                Close_Printer();
            }
        }

        /// <summary>
        /// Same flow with the cutter pair of head bytes, backward variant.
        /// </summary>
        private void button_BMtoCutBK_Click(object sender, EventArgs e)
        {

            byte[] BMdis = { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x02, 0x01 };
            byte[] rightvalue = new byte[2];

            if (!validateNum(textBox_BMtoCutBK.Text))
            {
                MessageBox.Show(
                    "invalid input.", "error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            Int32 n = (int.Parse(textBox_BMtoCutBK.Text) * 8);
            ConvertIntToByteArray(Convert.ToInt16(n), ref rightvalue);

            if (Connect_Printer())
            {
                SendData_Printer(BMdis);
                SendData_Printer(rightvalue);
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the embedded Black_Mark_Testing resource in one write through the matching
        /// SendData_Printer overload.
        /// </summary>
        private void button_BMTestTicket_Click(object sender, EventArgs e)
        {
         
            if (Connect_Printer())
            {
                SendData_Printer(LanreFen.Properties.Resources.Black_Mark_Testing);
            }
                Close_Printer();

        }

        /// <summary>
        /// Packs the eight checkboxes into one byte after a fixed head. An unchecked DIPn sets bit
        /// n-1. For example, with only DIP1 and DIP3 checked, the byte is 255 − 1 − 4 = 250 (0xFA).
        /// All checked gives 0 and none checked gives 255.
        /// </summary>
        private void button_SetDIP_Click(object sender, EventArgs e)
        {
            byte[] setDIP = { 0x1F, 0x1B, 0x1F, 0xA1, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15 };
            byte[] senddata = new byte[1];
            int tempnum = 0;

            if (Connect_Printer())
            {
                if (checkBox_DIP1.Checked == false)     //切刀              
                    tempnum += (int)Math.Pow(2, 0);

                if (checkBox_DIP2.Checked == false)     //蜂鸣器               
                    tempnum += (int)Math.Pow(2, 1);

                if (checkBox_DIP3.Checked == false)     //打印浓度               
                    tempnum += (int)Math.Pow(2, 2);

                if (checkBox_DIP4.Checked == false)  //单双字节                
                    tempnum += (int)Math.Pow(2, 3);

                if (checkBox_DIP5.Checked == false)   //每行字节数                
                    tempnum += (int)Math.Pow(2, 4);

                if (checkBox_DIP6.Checked == false)   //切刀与钱箱                
                    tempnum += (int)Math.Pow(2, 5);

                if (checkBox_DIP7.Checked == false)   //波特率7               
                    tempnum += (int)Math.Pow(2, 6);

                if (checkBox_DIP8.Checked == false)     //波特率8             
                    tempnum += (int)Math.Pow(2, 7);


                // tempnum is at most 255 (all eight bits), so Convert.ToByte cannot overflow.
                senddata[0] = Convert.ToByte(tempnum);
     

                SendData_Printer(setDIP);
                SendData_Printer(senddata);
                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends the enable array and index 1 the disable array. The two differ only in
        /// their final byte.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            byte[] enable = { 0x1F, 0x1B, 0x1F, 0xC0, 0x15, 0x14, 0x13, 0x12, 0x11, 0x10, 0xAA};
            byte[] disable = { 0x1F, 0x1B, 0x1F, 0xC0, 0x15, 0x14, 0x13, 0x12, 0x11, 0x10, 0x77};

            if (Connect_Printer())
            {
                switch (comboBox_EnableDIP.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(enable);
                        break;
                    case 1:
                        SendData_Printer(disable);
                        break;
                }

                Close_Printer();
            }
        }

        private void button_exit_fm4_Click(object sender, EventArgs e)
        {
            // The designer also makes this button the form's CancelButton, so pressing Esc closes
            // the dialog the same way.
            this.Close();
        }

        public static int Asc(string character)
        {
            // Returns the ASCII code of a one-character string, for example "G" gives 71.
            // ASCIIEncoding replaces non-ASCII characters with '?', so they return 63. Any other
            // length throws.
            if (character.Length == 1)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                return asciiEncoding.GetBytes(character)[0];
            }
            else
            {
                throw new System.Exception("Character is not valid.");
            }

        }
        //检测是否产生相同数 

        public int getNum(int[] arrNum, int tmp, int minValue, int maxValue, Random ra)
        {
            // Draws again, recursively, while tmp matches any slot in the array. Unfilled slots
            // still hold 0, so a drawn 0 always counts as taken and is replaced.
            for (int j = 0; j < arrNum.Length; j++)
            {
                if (arrNum[j] == tmp)
                {
                    tmp = ra.Next(minValue, maxValue);
                    return getNum(arrNum, tmp, minValue, maxValue, ra);
                }
            }
            return tmp;
        }

        public int[] getRandomNum(int num, int minValue, int maxValue)
        {
            // Seeds with the tick count truncated to int. Two calls in the same tick get the same
            // sequence.
            Random ra = new Random((int)DateTime.Now.Ticks);
            int[] arrRandom = new int[num];
            int number = 0;
            // Each value is checked against all earlier picks and the zeros still in the array, so
            // the results differ from each other and from 0. The range ends one below maxValue,
            // because Random.Next excludes it.
            for (int i = 0; i <= num - 1; i++)
            {

                //首先设置一个随机数 

                number = ra.Next(minValue, maxValue);
                //与已生成的数比较，如果相同则重新生成
                arrRandom[i] = getNum(arrRandom, number, minValue, maxValue, ra);
            }

            return arrRandom;
        }

    }
}
