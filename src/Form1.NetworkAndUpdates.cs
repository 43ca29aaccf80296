/*
 * Handles the form's network printer setup, direct printer commands, program updates and saved
 * settings. Printer discovery and network changes go over UDP: connect_udp binds local port 3014
 * and targets port 3000 of settings.SearchAddress, the caller sends with senddata_udp or uc.Send,
 * and disconnect_udp closes the socket again. Search replies listed in listBox_searchprinterip_fm1
 * are read as 'KEY:value;KEY:value' text; selecting one fills laninfo, and the setting buttons
 * build MAC-addressed commands from it with combine_laninfo_command. Direct printer commands call
 * Connect_Printer, SendData_Printer and Close_Printer in that order. Messages pick their language
 * from g_is_chn and g_is_eng, which InitializeControlValues sets from the saved settings.
 */
using ICSharpCode.SharpZipLib.Zip;
using IPAddressControlLib;
using Microsoft.Win32;
using RestSharp;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PTtestDemo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the shared UDP socket once and reports whether it is usable. The first successful
        /// call creates uc, sets TargetEndpoint, marks Connected and starts the receiver thread;
        /// later calls return true at once while Connected stays true. Any exception, such as a
        /// SearchAddress that IPAddress.Parse rejects or a local port already in use, leaves
        /// b_udpconnectstatus false and shows the numbered status text in the current language.
        /// </summary>
        bool connect_udp()
        {
            // Runs on every call, including the already-connected path, so each connect costs at
            // least 50 ms on the calling thread.
            Thread.Sleep(50);
            try
            {
                if (Connected == false)
                {
                    // only bind if it isn't bound already
                    string bindip = "192.168.123.254";
                    string remoteip = settings.SearchAddress;
                    ResourceEndpoint = new IPEndPoint(IPAddress.Parse(bindip), 3014);

                    ipep = new IPEndPoint(IPAddress.Parse(remoteip), 3014);
                    // UdpClient(int) binds local port 3014 (ipep.Port) on all local interfaces; if
                    // another socket already holds that port this throws SocketException, which
                    // lands in the catch below.
                    uc = new UdpClient(ipep.Port);
                    Thread.Sleep(50);

                    // Sends go to port 3000 of the remote address, while the local socket sits on
                    // 3014, so the device port and the local port differ.
                    TargetEndpoint = new IPEndPoint(IPAddress.Parse(remoteip), 3000);
                    Connected = true;

                    // The thread starts only after uc and the endpoints are assigned, so its
                    // method sees them set; IsBackground lets the process exit without waiting for
                    // it.
                    threadGettingUDPREC = new Thread(GetMessageFromUdpClient);
                    threadGettingUDPREC.IsBackground = true;
                    threadGettingUDPREC.Start();
                    Is_searching = true;
                    b_udpconnectstatus = true;
                }
                else
                {
                    // Already connected: no new socket or thread is created and b_udpconnectstatus
                    // keeps its earlier value.
                    return true;
                }
            }
            catch
            {
                b_udpconnectstatus = false;
                if (g_is_chn)
                {
                    label_mainstatus.Text = "当前状态: 无法搜索，请检查设备网口配置1!";
                }
                else if (g_is_eng)
                {
                    label_mainstatus.Text = "Current status: cannot be searched. Check network port configuration 1!";
                }
            }



            // Reached on the first-connect path or after an exception: true on success, false
            // after a failure.
            return b_udpconnectstatus;
        }


        /// <summary>
        /// Probes for network printers: clears the result list, sends a fixed 4-byte probe to
        /// TargetEndpoint, keeps the socket open for about 200 ms, closes it and calls
        /// get_laninfo_total. Exceptions after a successful connect are caught here, which closes
        /// the socket and shows the status text numbered 2; a failed connect_udp skips the send,
        /// having already set its own status text.
        /// </summary>
        internal void search_ip_printer()
        {
            listBox_searchprinterip_fm1.Items.Clear();
            listBox_searchip_fm1.Text = "";

            byte[] data = new byte[] { 0x42, 0x5B, 0x5D, 0x47 };
            try
            {
                if (connect_udp())
                {
                    listBox_searchprinterip_fm1.Items.Clear();

                    uc.Send(data, data.Length, TargetEndpoint);

                    // This delay is the only time between the send and disconnect_udp, so it sets
                    // how long the socket stays open after the probe.
                    Delay(200);

                    // Closing here means every later UDP command has to call connect_udp again, as
                    // the setting buttons below do.
                    disconnect_udp();

                    get_laninfo_total();



                }
            }
            catch
            {
                disconnect_udp();
                if (g_is_chn)
                {
                    label_mainstatus.Text = "当前状态: 无法搜索，请检查设备网口配置2!";
                }
                else if (g_is_eng)
                {
                    label_mainstatus.Text = "Current status: cannot be searched. Check network port configuration 2!";
                }
            }
        }

        /// <summary>
        /// Runs a search, then copies the address from each entry of listBox_searchprinterip_fm1
        /// into comboBox_ips_fm1 and switches to LAN; an empty list shows a no-printer message
        /// instead.
        /// </summary>
        private void button_searchprinterip_Click(object sender, EventArgs e)
        {
            search_ip_printer();

            if (listBox_searchprinterip_fm1.Items.Count > 0)
            {
                comboBox_ips_fm1.Items.Clear();
                listBox_searchip_fm1.Items.Clear();
                for (int i = 0; i < listBox_searchprinterip_fm1.Items.Count; i++)
                {
                    string s = listBox_searchprinterip_fm1.Items[i].ToString();

                    // Each entry must contain 'IP:' and, after it, ';SUBNETWORK'; if either is
                    // missing IndexOf gives -1 and Substring throws, and nothing in this handler
                    // catches it. Example: 'SN:x;IP:a.b.c.d;SUBNETWORK:m' yields the span
                    // 'IP:a.b.c.d', and Replace strips 'IP:' to leave 'a.b.c.d'.
                    int index_b = s.IndexOf("IP:");
                    int index_f = s.IndexOf(";SUBNETWORK");

                    comboBox_ips_fm1.Items.Add(s.Substring(index_b, (index_f - index_b)).Replace("IP:", ""));
                    radioButton_LAN.Select();
                    // These run on every pass of the loop, so afterwards the first address is
                    // selected and the drop-down is open; setting SelectedIndex also changes Text,
                    // which clears port_is_checked_ok through comboBox_ips_fm1_TextChanged.
                    comboBox_ips_fm1.SelectedIndex = 0;
                    comboBox_ips_fm1.DroppedDown = true;

                    // Set only when at least one entry was found.
                    gb_had_search_printer = true;
                }


            }
            else
            {
                if (g_is_chn)
                {
                    MessageBox.Show("局域网内不存在打印机，请确认!");
                }
                else if (g_is_eng)
                {
                    MessageBox.Show("Local area network has no printer,please check!");
                }
            }
        }


        /// <summary>
        /// Opens the settings-and-testing form once a model is chosen. It reruns search_ip_printer
        /// first, records whether LAN is selected and, if so, the index chosen in comboBox_ips_fm1
        /// (-1 when nothing is selected), then shows Form4 modally with this form as owner and
        /// constructor argument. Without a model it only shows a prompt.
        /// </summary>
        private void button_testingentry_Click(object sender, EventArgs e)
        {
            if (selectedmodel != "")
            {
                gb_enter_to_setting = false;
                search_ip_printer();
                if (radioButton_LAN.Checked)
                {

                    index_ipselected = comboBox_ips_fm1.SelectedIndex;
                    gb_selected_lan = true;
                }
                else
                {
                    gb_selected_lan = false;
                }

                LanreFen.Using_Forms.Form4_SettingandTesting form4 = new LanreFen.Using_Forms.Form4_SettingandTesting(this);
                form4.ShowDialog(this);
            }
            else
            {
                if (g_is_chn)
                {
                    MessageBox.Show("请选择机型!");
                }
                else if (g_is_eng)
                {
                    MessageBox.Show("Please select model!");
                }
            }
        }

        /// <summary>
        /// Clears listBox_searchip_fm1 before searching, since search_ip_printer itself clears only
        /// that control's Text.
        /// </summary>
        private void button_searchprinter_fm1_Click(object sender, EventArgs e)
        {
            listBox_searchip_fm1.Items.Clear();
            search_ip_printer();
        }


        /// <summary>
        /// Turns a hex string into bytes, two characters per byte: '0A1B' gives {0x0A, 0x1B}. An
        /// odd length makes the last Substring(i, 2) throw, and a non-hex pair makes Convert.ToByte
        /// throw FormatException; an empty string gives an empty array. Spaces are not skipped, so
        /// callers must strip them first.
        /// </summary>
        public byte[] StringToByteArray(string hex)
        {
            int numChars = hex.Length;
            byte[] bytes = new byte[numChars / 2];
            for (int i = 0; i < numChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }


        /// <summary>
        /// Sends the hex typed as listBox_searchip_fm1's Text as raw bytes followed by lf; the
        /// conversion runs before connecting, so bad hex throws before any connection is made.
        /// </summary>
        private void button_test_udp_Click(object sender, EventArgs e)
        {
            byte[] ipbyte = StringToByteArray(listBox_searchip_fm1.Text);
            if (Connect_Printer())
            {
                SendData_Printer(CombineBytes(ipbyte, lf));
                Close_Printer();
            }
        }


        /// <summary>
        /// Reads one field from the entry of listBox_searchprinterip_fm1 at the index selected in
        /// listBox_searchip_fm1, taking the text between 'KEY:' and the next ';NEXT', where NEXT is
        /// the key the switch pairs with KEY. Example: for 'IP' on '...;IP:a.b.c.d;SUBNETWORK:...',
        /// the start is the index of 'IP:', 3 characters are skipped, and the result is 'a.b.c.d'.
        /// When the lookup or Substring throws, as with no selection (index -1), the catch leaves
        /// the result empty.
        /// </summary>
        string get_lan_parameters(string paramter)
        {
            string str_index = "MAC";
            string str_index_next = "DHCP";
            string str_result = "";
            // Keys not listed keep the MAC/DHCP pair set above. Each pair expects the reply to
            // list the fields in that order, such as SN before MAC, MAC before DHCP and IP before
            // SUBNETWORK.
            switch (paramter)
            {
                case "MAC":
                    {
                        str_index = paramter;
                        str_index_next = "DHCP";
                    }
                    break;
                case "DHCP":
                    {
                        str_index = paramter;
                        str_index_next = "DTIMEOUT";
                    }
                    break;
                case "IP":
                    {
                        str_index = paramter;
                        str_index_next = "SUBNETWORK";
                    }
                    break;
                case "SN":
                    {
                        str_index = paramter;
                        str_index_next = "MAC";
                    }
                    break;
                case "SUBNETWORK":
                    {
                        str_index = paramter;
                        str_index_next = "GATEWAY";
                    }
                    break;
                case "TIMEOUT":
                    {
                        str_index = paramter;
                        str_index_next = "GATEWAY";
                    }
                    break;
                case "GATEWAY":
                    {
                        str_index = paramter;
                        str_index_next = "PRNPORT";
                    }
                    break;
            }


            if (listBox_searchprinterip_fm1.Items.Count > 0)
            {
                try
                {
                    // The +1 skips the colon after the key: for 'SUBNETWORK' the value starts 11
                    // characters after the match.
                    int index_start_count = str_index.Length + 1;

                    // The selected index of one list picks the entry in the other, so both lists
                    // must hold their entries in the same order.
                    int index_start = listBox_searchprinterip_fm1.Items[listBox_searchip_fm1.SelectedIndex].ToString().IndexOf(str_index + ":");
                    int index_end = listBox_searchprinterip_fm1.Items[listBox_searchip_fm1.SelectedIndex].ToString().IndexOf(";" + str_index_next);
                    str_result = listBox_searchprinterip_fm1.Items[listBox_searchip_fm1.SelectedIndex].ToString().Substring(index_start + index_start_count, (index_end - index_start - index_start_count));
                }
                catch
                {
                    Thread.Sleep(1);
                }
            }

            return str_result;

        }

        private void comboBox_ips_fm1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Any text change, including the programmatic ones in InitializeControlValues and after a
        /// search, resets port_is_checked_ok.
        /// </summary>
        private void comboBox_ips_fm1_TextChanged(object sender, EventArgs e)
        {
            port_is_checked_ok = false;
        }


        private void Form1_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Switches to LAN before opening the search form modally, with this form as owner and
        /// constructor argument.
        /// </summary>
        private void button_openFm2_Click(object sender, EventArgs e)
        {
            radioButton_LAN.Checked = true;
            LanreFen.Form2_SearchIP form2 = new LanreFen.Form2_SearchIP(this);
            form2.ShowDialog(this);
        }


        /// <summary>
        /// Builds a UDP setting command for one device: the bytes of 'B[', then the MAC as raw
        /// bytes, then a header picked by type, then the parameter text, all text encoded with code
        /// page 54936. With a 12-digit MAC the length is 2 + 6 + header length + parameter length;
        /// an empty parameter, as for REBOOT, adds nothing after the header. The MAC must be
        /// even-length hex without spaces, or StringToByteArray throws before anything is returned.
        /// </summary>
        public byte[] combine_laninfo_command(string mac, string type, string parameter)
        {
            // A type that matches no case falls through to default and keeps this IP header.
            byte[] head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPI");
            switch (type)
            {
                case "DHCPEN":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPD1");

                    }
                    break;
                case "DHCPDN":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPD0");

                    }
                    break;
                case "DHCPTIMEOUT":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPt");

                    }
                    break;
                case "IP":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPI");

                    }
                    break;
                case "NETMASK":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPS");

                    }
                    break;
                case "GATEWAY":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPW");

                    }
                    break;
                case "REBOOT":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]EJKE02");

                    }
                    break;
                // EN_DHCP and DIS_DHCP give the same headers as DHCPEN and DHCPDN.
                case "EN_DHCP":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPD1");

                    }
                    break;
                case "DIS_DHCP":
                    {
                        head = Encoding.GetEncoding(54936).GetBytes("]YJKE02GPRINTERGPD0");

                    }
                    break;
                default:
                    break;
            }


            byte[] data_f2 = Encoding.GetEncoding(54936).GetBytes("B[");
            byte[] mac_b = StringToByteArray(mac);
            byte[] edit_parameter = Encoding.GetEncoding(54936).GetBytes(parameter);



            // CombineBytes is nested from the inside out, so the bytes go out as prefix, MAC,
            // header, parameter.
            return CombineBytes(CombineBytes(CombineBytes(data_f2, mac_b), head), edit_parameter);


        }


        /// <summary>
        /// Uses uc and TargetEndpoint from connect_udp, so it belongs between connect_udp and
        /// disconnect_udp.
        /// </summary>
        public void senddata_udp(byte[] data)
        {
            uc.Send(data, data.Length, TargetEndpoint);
        }


        /// <summary>
        /// Fills laninfo from the selected reply entry and shows the values in the three address
        /// boxes. Spaces are removed from the MAC so combine_laninfo_command can later convert it
        /// with StringToByteArray.
        /// </summary>
        private void listBox_searchip_fm1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_searchip_fm1.Items.Count >= 0)
            {


                laninfo.mac = get_lan_parameters("MAC").Replace(" ", "");
                laninfo.ip = get_lan_parameters("IP");
                laninfo.gateway = get_lan_parameters("GATEWAY");
                laninfo.netmask = get_lan_parameters("SUBNETWORK");
                Delay(10);
                {
                    // Any language other than Chinese gets the English caption here, while most
                    // text in this file checks g_is_eng explicitly.
                    if (g_is_chn)
                        groupBox_udp_setting_fm1.Text = "当前选择的MAC: " + laninfo.mac;
                    else
                        groupBox_udp_setting_fm1.Text = "Current MAC: " + laninfo.mac;

                }

                ipAddressControl_udp_setting_ip_fm1.Text = laninfo.ip;
                ipAddressControl_udp_setting_netmask_fm1.Text = laninfo.netmask;
                ipAddressControl_udp_setting_gateway_fm1.Text = laninfo.gateway;



            }
        }



        /// <summary>
        /// Sends only the IP command for laninfo.mac in its own connection, with no reboot, unlike
        /// button2_Click_1. The command is built before connect_udp, so an unusable MAC throws
        /// before a socket is opened.
        /// </summary>
        private void button17_Click_1(object sender, EventArgs e)
        {
            byte[] data = combine_laninfo_command(laninfo.mac, "IP", ipAddressControl_udp_setting_ip_fm1.Text);
            if (connect_udp())
            {
                senddata_udp(data);
                disconnect_udp();
            }


        }

        /// <summary>
        /// Same pattern as the IP button, with the netmask header and text.
        /// </summary>
        private void button_netmask_fm2_Click(object sender, EventArgs e)
        {
            byte[] data = combine_laninfo_command(laninfo.mac, "NETMASK", ipAddressControl_udp_setting_netmask_fm1.Text);
            if (connect_udp())
            {
                senddata_udp(data);
                disconnect_udp();
            }


        }

        /// <summary>
        /// Same pattern again, with the gateway header and text.
        /// </summary>
        private void button_gateway_fm2_Click(object sender, EventArgs e)
        {
            byte[] data = combine_laninfo_command(laninfo.mac, "GATEWAY", ipAddressControl_udp_setting_gateway_fm1.Text);
            if (connect_udp())
            {
                senddata_udp(data);
                disconnect_udp();
            }

        }

        /// <summary>
        /// With DHCP on, the static address boxes and the ping test are disabled and only the DHCP
        /// timeout box is editable; with DHCP off it is the other way round.
        /// </summary>
        private void checkBox_enable_dhcp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_enable_dhcp.Checked == false)
            {
                button_ping_test.Enabled = true;
                textBox_dhcp_timeout.Enabled = false;
                ipAddressControl_udp_setting_ip_fm1.Enabled = true;
                ipAddressControl_udp_setting_netmask_fm1.Enabled = true;
                ipAddressControl_udp_setting_gateway_fm1.Enabled = true;
            }
            else
            {
                button_ping_test.Enabled = false;
                textBox_dhcp_timeout.Enabled = true;
                ipAddressControl_udp_setting_ip_fm1.Enabled = false;
                ipAddressControl_udp_setting_netmask_fm1.Enabled = false;
                ipAddressControl_udp_setting_gateway_fm1.Enabled = false;

            }
        }


        /// <summary>
        /// Pings an address up to retry times, timeout milliseconds each, and returns true at the
        /// first Success reply, also setting label_ping_result to 'ok'. With retry 4 and timeout
        /// 250 it sends at most 4 pings, so an address that never answers takes up to about 1
        /// second. An exception sets the label to 'fail' and returns false; a retry of 0 or less
        /// sends nothing and returns false.
        /// </summary>
        private bool ping_ip(string s_iPAddress, int retry, int timeout)//查找空闲IP
        {
            bool b_result = false;
            try
            {

                Ping ping = new Ping();//创建Ping对象

                while (retry > 0)
                {
                    PingReply pingReply = ping.Send(s_iPAddress, timeout); //向服务器发出ping，得到结果

                    if (pingReply != null)
                    {
                        if (pingReply.Status == IPStatus.Success)
                        {
                            label_ping_result.Text = "ok";
                            return b_result = true;
                        }
                    }

                    // Replies other than Success, such as timeouts, also use up a try.
                    retry--; //如果没结果则继续发送

                }
            }
            catch
            {
                label_ping_result.Text = "fail";
                return b_result = false;
            }

            return b_result;

        }

        /// <summary>
        /// Runs the system ping against the typed IP through a hidden cmd.exe and reads all of its
        /// output. Text that IPAddress.TryParse rejects returns before any process starts, and only
        /// the parsed address's ToString reaches the command line.
        /// </summary>
        private void button_ping_ip_Click(object sender, EventArgs e)
        {
            IPAddress ping_target;
            if (!IPAddress.TryParse(ipAddressControl_udp_setting_ip_fm1.Text, out ping_target))
                return;

            Process p = new Process();

            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;    //是否使用操作系统shell启动
            p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息
            p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息
            p.StartInfo.RedirectStandardError = true;//重定向标准错误输出
            p.StartInfo.CreateNoWindow = true;//不显示程序窗口
            p.Start();//启动程序

            // 'exit' follows the ping so cmd ends by itself; ReadToEnd returns only after cmd
            // closes its output, which holds the UI thread for as long as the ping runs.
            p.StandardInput.WriteLine("ping " + ping_target.ToString());            //执行ping命令
            p.StandardInput.WriteLine("exit");
            string output = p.StandardOutput.ReadToEnd();
            p.Close();

        }

        /// <summary>
        /// Checks whether the typed IP answers, using 4 pings of 250 ms through ping_ip. Red means
        /// the address replied and is in use; green means no reply within the tries. ping_ip sets
        /// the label to 'ok' or 'fail' itself, and the assignments here replace that text
        /// afterwards.
        /// </summary>
        private void button_ping_test_Click(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                label_ping_result.Text = "正在检查IP...";
                label_ping_result.ForeColor = Color.Black;
                Delay(1000);
                string s_temp = "结果:";
                if (ping_ip(ipAddressControl_udp_setting_ip_fm1.Text, 4, 250) == true)
                {
                    label_ping_result.Text = s_temp + "已在线";
                    label_ping_result.ForeColor = Color.Red;
                }
                else
                {
                    label_ping_result.Text = s_temp + "空闲或不同网段";
                    label_ping_result.ForeColor = Color.Green;
                }
            }
            else if (g_is_eng)
            {
                label_ping_result.Text = "Checking IP...";
                label_ping_result.ForeColor = Color.Black;
                Delay(1000);
                string s_temp = "Result:";
                if (ping_ip(ipAddressControl_udp_setting_ip_fm1.Text, 4, 250) == true)
                {
                    label_ping_result.Text = s_temp + "Online";
                    label_ping_result.ForeColor = Color.Red;
                }
                else
                {
                    label_ping_result.Text = s_temp + "Not online";
                    label_ping_result.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Applies the whole network setup to the device with laninfo.mac in one session. Static
        /// mode sends DHCP-off, IP, netmask and gateway; DHCP mode sends DHCP-on and the timeout
        /// command; both end with a reboot, and then the socket is closed. Every command is built
        /// before connecting, so a conversion failure stops the handler before anything is sent.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            try
            {
                byte[] data_ip = combine_laninfo_command(laninfo.mac, "IP", ipAddressControl_udp_setting_ip_fm1.Text);
                byte[] data_netmask = combine_laninfo_command(laninfo.mac, "NETMASK", ipAddressControl_udp_setting_netmask_fm1.Text);
                byte[] data_gateway = combine_laninfo_command(laninfo.mac, "GATEWAY", ipAddressControl_udp_setting_gateway_fm1.Text);
                byte[] data_reboot = combine_laninfo_command(laninfo.mac, "REBOOT", "");
                byte[] data_en = combine_laninfo_command(laninfo.mac, "DHCPEN", "");
                byte[] data_dn = combine_laninfo_command(laninfo.mac, "DHCPDN", "");
                byte[] data_dhcptimeout = combine_laninfo_command(laninfo.mac, "DHCPTIMEOUT", "");

                byte[] data_edit = new byte[1];
                // The timeout box must hold a whole number from 0 to 255; anything else makes
                // Convert.ToByte throw, and the catch then shows the 'search and select the
                // printer' message. Example: '30' becomes the single byte 0x1E.
                data_edit[0] = Convert.ToByte(textBox_dhcp_timeout.Text);
                if (connect_udp())
                {
                    if (checkBox_enable_dhcp.Checked == false)
                    {
                        senddata_udp(data_dn);
                        senddata_udp(data_ip);
                        senddata_udp(data_netmask);
                        senddata_udp(data_gateway);
                    }
                    else
                    {
                        senddata_udp(data_en);
                        // The timeout command is built with an empty parameter and the single
                        // timeout byte is appended here, so the value goes out as a raw byte
                        // rather than text.
                        senddata_udp(CombineBytes(data_dhcptimeout, data_edit));
                    }
                    // The reboot goes last in both branches, after all setting commands.
                    senddata_udp(data_reboot);
                    disconnect_udp();
                }

            }
            catch
            {
                if (g_is_chn)
                {
                    MessageBox.Show("请搜索并选择网口打印机IP!");
                }
                else if (g_is_eng)
                {
                    MessageBox.Show("Please search and select the network port printer IP!");
                }
            }


        }



        void change_window_size(int width, int height)
        {
            Width = width;
            Height = height;

        }



        /// <summary>
        /// Sends the fixed 4-byte command with its third byte replaced by the number in
        /// comboBox_beep_times. An empty box sends nothing but still closes the connection; text
        /// that is not a whole number from 0 to 255 makes Convert.ToByte throw, and nothing here
        /// catches it.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {
            byte[] data = { 0x1b, 0x42, 0x01, 0x01 };
            if (Connect_Printer())
            {
                if (comboBox_beep_times.Text != "")
                {
                    data[2] = Convert.ToByte(comboBox_beep_times.Text);
                    SendData_Printer(data);

                }
                Close_Printer();
            }
        }

        private void button_ip_setting_Click(object sender, EventArgs e)
        {
            show_groupbox(groupBox_ip_setting, 119, 199);

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            show_groupbox(groupBox_pro_function, 119, 199);
        }


        /// <summary>
        /// Asks the update service for the latest version with one POST carrying app_id and returns
        /// the response body, or an empty string when there is no response object. The 500 ms
        /// Timeout limits the wait. Only the reading of Content sits inside the try; an exception
        /// there returns 'Read error.'.
        /// </summary>
        string get_lastest_version()
        {
            string get_result = "";
            IRestResponse response = null;
            string url = "http://updates.example:8888/Version/getLatestVersion";
            var client = new RestClient(url);
            client.Timeout = 500;
            var request = new RestRequest(Method.POST);
            request.AddParameter("app_id", "YOUR_APP_ID");
            response = client.Execute(request);


            try
            {
                if (response != null)
                {
                    get_result = response.Content.ToString();


                }

            }
            catch
            {

                get_result = "Read error.";

            }

            return get_result;

        }


        /// <summary>
        /// Downloads the installer to the application folder under the name built from
        /// gs_version_lastest, with no prompt; HttpDownloadEXE does the work.
        /// </summary>
        private void button_test_Click(object sender, EventArgs e)
        {
            HttpDownloadEXE("https://downloads.example/SettingTools/SettingTool%20v1.0.01.exe", gs_version_lastest);
        }



        /// <summary>
        /// Sends one fixed byte sequence in a single connection and closes it.
        /// </summary>
        private void button_blackmark_dn_Click(object sender, EventArgs e)
        {
            byte[] data = { 0x1f, 0x1b, 0x1f, 0x80, 0x04, 0x05, 0x06, (byte)'f' };
            if (Connect_Printer())
            {
                SendData_Printer(data);
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends a fixed command and then rebootprinter in the same connection before closing it.
        /// </summary>
        private void button_dip_en_Click(object sender, EventArgs e)
        {
            byte[] data = { 0x1f, 0x1b, 0x1f, 0xc0, 0x15, 0x14, 0x13, 0x12, 0x11, 0x10, (byte)'w' };

            if (Connect_Printer())
            {
                SendData_Printer(data);
                SendData_Printer(rebootprinter);
                Close_Printer();


            }
        }


        private void button15_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Packs the first eight DIP check boxes into one byte, setting bit i when box i+1 is
        /// unchecked. Example: boxes 1 and 3 unchecked and the rest checked give 1 + 4 = 5; all
        /// unchecked give 255, the largest value a byte holds, so Convert.ToByte cannot overflow.
        /// </summary>
        private void button_SetDIP_Click(object sender, EventArgs e)
        {
            byte[] data = { 0x1f, 0x1b, 0x1f, 0xa1, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15 };
            byte[] data_sum = { 0x01 };
            int sum = 0;
            if (Connect_Printer())
            {

                if (checkBox_DIP1.Checked == false)
                    sum = sum + (int)(Math.Pow(2, 0));

                if (checkBox_DIP2.Checked == false)
                    sum = sum + (int)(Math.Pow(2, 1));

                if (checkBox_DIP3.Checked == false)
                    sum = sum + (int)(Math.Pow(2, 2));

                if (checkBox_DIP4.Checked == false)
                    sum = sum + (int)(Math.Pow(2, 3));

                if (checkBox_DIP5.Checked == false)
                    sum = sum + (int)(Math.Pow(2, 4));

                if (checkBox_DIP6.Checked == false)
                    sum = sum + (int)(Math.Pow(2, 5));

                if (checkBox_DIP7.Checked == false)
                    sum = sum + (int)(Math.Pow(2, 6));

                if (checkBox_DIP8.Checked == false)
                    sum = sum + (int)(Math.Pow(2, 7));
                data_sum[0] = Convert.ToByte(sum);
                // All four writes share one connection, in the order cls, header, value byte,
                // reboot; the value byte goes as its own write right after the header.
                SendData_Printer(cls);
                SendData_Printer(data);
                SendData_Printer(data_sum);

                SendData_Printer(rebootprinter);
                Close_Printer();
            }
        }

        /// <summary>
        /// Each DIP handler relabels its box for the current state; the checked state is the one
        /// that leaves its bit clear in button_SetDIP_Click, so a checked DIP1 reads as disabling
        /// the cutter.
        /// </summary>
        private void checkBox_DIP1_CheckedChanged(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                if (checkBox_DIP1.Checked == true)
                    checkBox_DIP1.Text = "1.关闭切刀";
                else
                    checkBox_DIP1.Text = "1.开启切刀";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP1.Checked == true)
                    checkBox_DIP1.Text = "1.Disable Cutter";
                else
                    checkBox_DIP1.Text = "1.Enable Cutter";
            }
        }

        private void checkBox_DIP2_CheckedChanged(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                if (checkBox_DIP2.Checked == true)
                    checkBox_DIP2.Text = "2.关闭蜂鸣器";
                else
                    checkBox_DIP2.Text = "2.开启蜂鸣器";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP2.Checked == true)
                    checkBox_DIP2.Text = "2.Disable Buzzer";
                else
                    checkBox_DIP2.Text = "2.Enable Buzzer";
            }
        }

        private void checkBox_DIP3_CheckedChanged(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                if (checkBox_DIP3.Checked == true)
                    checkBox_DIP3.Text = "3.打印浓度: 浓";
                else
                    checkBox_DIP3.Text = "3.打印浓度: 浅";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP3.Checked == true)
                    checkBox_DIP3.Text = "3.Density: Dark";
                else
                    checkBox_DIP3.Text = "3.Density: Light";
            }
        }

        private void checkBox_DIP4_CheckedChanged(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                if (checkBox_DIP4.Checked == true)
                    checkBox_DIP4.Text = "4.单字节模式(英文)";
                else
                    checkBox_DIP4.Text = "4.双字节模式(中文)";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP4.Checked == true)
                    checkBox_DIP4.Text = "4.Byte Mode(ENG)";
                else
                    checkBox_DIP4.Text = "4.Word Mode(CHN)";
            }
        }

        private void checkBox_DIP5_CheckedChanged(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                if (checkBox_DIP5.Checked == true)
                    checkBox_DIP5.Text = "5.每行字节数:42";
                else
                    checkBox_DIP5.Text = "5.每行字节数:48";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP5.Checked == true)
                    checkBox_DIP5.Text = "5.Chars Per Line:42";
                else
                    checkBox_DIP5.Text = "5.Chars Per Line:48";
            }
        }

        private void checkBox_DIP6_CheckedChanged(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                if (checkBox_DIP6.Checked == true)
                    checkBox_DIP6.Text = "6.关闭切刀与钱箱(来单提醒）";
                else
                    checkBox_DIP6.Text = "6.开启切刀与钱箱(来单提醒）";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP6.Checked == true)
                    checkBox_DIP6.Text = "6.Disable CWD(PIT）";
                else
                    checkBox_DIP6.Text = "6.ENable CWD(PIT）";
            }
        }

        private void comboBox_USBSerialNUM_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends cls and then selftest in one connection.
        /// </summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(selftest);
                Close_Printer();



            }
        }

        /// <summary>
        /// Sends cls and then cashdrawer1 in one connection.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(cashdrawer1);
                Close_Printer();
            }
        }

        /// <summary>
        /// Opens a URL through the shell. Only a Win32Exception leads to the xdg-open fallback; any
        /// other exception, or a failure of xdg-open itself, reaches the caller.
        /// </summary>
        public void goto_website(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception) //Mono 下网址交给桌面程序打开
            {
                System.Diagnostics.Process.Start("xdg-open", url);
            }
        }

        /// <summary>
        /// The four download menu items pass fixed vendor pages to goto_website and differ only in
        /// the id query value.
        /// </summary>
        private void ToolStripMenuItem_drvdl_Click(object sender, EventArgs e)
        {
            goto_website("http://www.vendor.example/download.asp?lan=zh-en&skin=4&id=9");
        }

        private void ToolStripMenuItem_tooldl_Click(object sender, EventArgs e)
        {
            goto_website("http://www.vendor.example/download.asp?lan=zh-en&skin=4&id=10");
        }

        private void ToolStripMenuItem_usermanualdl_Click(object sender, EventArgs e)
        {
            goto_website("http://www.vendor.example/download.asp?lan=zh-en&skin=4&id=11");
        }

        private void ToolStripMenuItem_videodl_Click(object sender, EventArgs e)
        {
            goto_website("http://www.vendor.example/download.asp?lan=zh-en&skin=4&id=26");
        }

        /// <summary>
        /// Shows the help form modally, owned by this form.
        /// </summary>
        private void ToolStripMenuItem_ForHelp_Click(object sender, EventArgs e)
        {
            LanreFen.Using_Forms.Form5_helper form5 = new LanreFen.Using_Forms.Form5_helper(this);
            form5.ShowDialog(this);
        }

        /// <summary>
        /// Streams remoteUrl into 'Printer SettingTool' plus VER plus '.exe' in the application
        /// folder, 1024 bytes per read, stepping progressBar_appdownload once per read, and returns
        /// that path. ToolStripMenuItem_checkupdate_Click starts a file built from the same parts,
        /// so the two names must stay in step. Errors from GetResponse throw before any file is
        /// created; errors during the copy still close both streams through the finally.
        /// </summary>
        public string HttpDownloadEXE(string remoteUrl, string VER)
        {
            int iSpeed = 0;
            HttpWebRequest webRequest = WebRequest.Create(remoteUrl) as HttpWebRequest;
            HttpWebResponse webResponse = webRequest.GetResponse() as HttpWebResponse;
            Stream responseStream = webResponse.GetResponseStream();
            long totalSize = webResponse.ContentLength;


            int blocksize = 1024;
            // Maximum counts whole 1024-byte blocks: a 2,500,000-byte response gives 2441. Reads
            // can return fewer bytes, so there may be more steps than Maximum, and PerformStep
            // stops at Maximum. An unknown length (ContentLength -1) gives 0.
            progressBar_appdownload.Maximum = (int)(totalSize / blocksize);
            progressBar_appdownload.Step = 1;


            // 创建本地文件写入流
            string new_name = AppDomain.CurrentDomain.BaseDirectory + "Printer SettingTool" + VER + ".exe";
            // FileMode.Create replaces any existing file of the same name.
            Stream stream = new FileStream(new_name, FileMode.Create);

            try
            {
                byte[] bArr = new byte[blocksize];
                // The first read comes before the loop, and a read of 0 bytes ends it at the end
                // of the stream.
                int size = responseStream.Read(bArr, 0, bArr.Length);
                while (size > 0)
                {

                    stream.Write(bArr, 0, size);
                    size = responseStream.Read(bArr, 0, bArr.Length);
                    iSpeed++;
                    progressBar_appdownload.PerformStep();



                }
            }
            finally
            {
                stream.Close();
                responseStream.Close();
            }

            return new_name;
        }


        /// <summary>
        /// Same copy loop as HttpDownloadEXE, but the file goes into the Languages folder under the
        /// application folder with the given name; FileStream throws if that folder does not exist.
        /// </summary>
        public string HttpDownloadFile(string remoteUrl, string filename)
        {
            int iSpeed = 0;
            HttpWebRequest webRequest = WebRequest.Create(remoteUrl) as HttpWebRequest;
            HttpWebResponse webResponse = webRequest.GetResponse() as HttpWebResponse;
            Stream responseStream = webResponse.GetResponseStream();
            long totalSize = webResponse.ContentLength;

            int blocksize = 1024;
            progressBar_appdownload.Maximum = (int)(totalSize / blocksize);
            progressBar_appdownload.Step = 1;
            string new_name = AppDomain.CurrentDomain.BaseDirectory + "Languages/" + filename;

            Stream stream = new FileStream(new_name, FileMode.Create);

            try
            {
                byte[] bArr = new byte[blocksize];
                int size = responseStream.Read(bArr, 0, bArr.Length);
                while (size > 0)
                {

                    stream.Write(bArr, 0, size);
                    size = responseStream.Read(bArr, 0, bArr.Length);
                    iSpeed++;
                    progressBar_appdownload.PerformStep();



                }
            }
            finally
            {
                stream.Close();
                responseStream.Close();
            }

            return new_name;
        }




        /// <summary>
        /// Compares gs_version_current with gs_version_lastest and, once the user confirms,
        /// downloads the new build, offers to start it and exits this instance. An empty latest
        /// version is treated as a failed query. The Chinese and English branches repeat the same
        /// steps, so a change to one must be copied to the other; neither runs when both language
        /// flags are false.
        /// </summary>
        private void ToolStripMenuItem_checkupdate_Click(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                if (gs_version_lastest == "")
                {
                    MessageBox.Show("设备网络异常，无法查询最新版本!");

                }
                else if (gs_version_current == gs_version_lastest)
                {
                    MessageBox.Show("软件版本已经是最新!");
                }
                else
                {
                    DialogResult dr = MessageBox.Show("软件版本不是最新,可进行更新,确认是否更新?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (dr == DialogResult.OK)
                    {
                        try
                        {
                            progressBar_appdownload.Visible = true;
                            label_mainstatus.Text = "当前状态: 正在下载...";
                            Delay(100);
                            // The download runs inside this click handler on the UI thread, so the
                            // form waits for it; any exception from it lands in the catch that
                            // reports a network error.
                            HttpDownloadEXE(gs_download_url_lastest, gs_version_lastest);
                            Delay(100);
                            label_mainstatus.Text = "当前状态: 下载完成!";
                            DialogResult dl = MessageBox.Show("新版软件已下载至根目录下，请确认打开最新版本?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                            if (dl == DialogResult.OK)
                            {
                                progressBar_appdownload.Value = 0;
                                progressBar_appdownload.Visible = false;
                                // Rebuilds the path HttpDownloadEXE used, starts it, and then
                                // Application.Exit closes this instance.
                                Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Printer SettingTool" + gs_version_lastest + ".exe");
                                Application.Exit();
                            }
                            else
                            {
                                progressBar_appdownload.Value = 0;
                                progressBar_appdownload.Visible = false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("网络异常，无法下载!");
                        }

                    }
                }
            }
            else if (g_is_eng)
            {
                if (gs_version_lastest == "")
                {
                    MessageBox.Show("Network error,can't query the latest version!");

                }
                else if (gs_version_current == gs_version_lastest)
                {
                    MessageBox.Show("Version is latest!");
                }
                else
                {
                    DialogResult dr = MessageBox.Show("Version is not latest,confirm to upgrade?", "Tips", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (dr == DialogResult.OK)
                    {
                        try
                        {
                            progressBar_appdownload.Visible = true;
                            label_mainstatus.Text = "Status: Downloading...";
                            Delay(100);
                            HttpDownloadEXE(gs_download_url_lastest, gs_version_lastest);
                            Delay(100);
                            label_mainstatus.Text = "Status: Download complete!";
                            DialogResult dl = MessageBox.Show("New tool downloaded complete，confirm to open the new one?", "Tips", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                            if (dl == DialogResult.OK)
                            {
                                progressBar_appdownload.Value = 0;
                                progressBar_appdownload.Visible = false;
                                Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Printer SettingTool" + gs_version_lastest + ".exe");
                                Application.Exit();
                            }
                            else
                            {
                                progressBar_appdownload.Value = 0;
                                progressBar_appdownload.Visible = false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Network error, can't download!");
                        }

                    }
                }
            }





        }



        /// <summary>
        /// Copies the port choice, language, serial settings, driver index and IP text into
        /// settings and saves them. Ports are stored as 1 COM, 2 LAN, 3 USB, 4 PAR and 5 DRV, the
        /// numbers PortSelect reads back. Serial values are copied only when gb_has_comport is
        /// true. Any exception, such as non-numeric baud text in int.Parse, skips the remaining
        /// steps including Save, and is swallowed.
        /// </summary>
        void SaveSettings()
        {
            try
            {
                if (radioButton_COM.Checked)
                    settings.PortSelect = 1;
                if (radioButton_LAN.Checked)
                    settings.PortSelect = 2;
                if (radioButton_USB.Checked)
                    settings.PortSelect = 3;
                if (radioButton_PAR.Checked)
                    settings.PortSelect = 4;
                if (radioButton_DRV.Checked)
                    settings.PortSelect = 5;

                settings.LanguageSetting = g_languageindex;
                settings.LanguageName = g_languagename;
                if (gb_has_comport)
                {
                    settings.BaudRate = int.Parse(comboBox_baudrate.Text);
                    settings.ComPortName = comboBox_COM.Text;
                }
                settings.DRVSelectedIndex = comboBox_DriverList.SelectedIndex;
                settings.IPAddress = comboBox_ips_fm1.Text;
                settings.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Allows user to load interface required to use selected port
        /// </summary>
        private void PortSelect(int PortNum)
        {
            // A number outside 1 to 5 leaves every radio button as it is.
            switch (PortNum)
            {
                case 1:
                    radioButton_COM.Checked = true;
                    break;
                case 2:
                    radioButton_LAN.Checked = true;
                    break;
                case 3:
                    radioButton_USB.Checked = true;
                    break;
                case 4:
                    radioButton_PAR.Checked = true;
                    break;
                case 5:
                    radioButton_DRV.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Updates the interface with the port settings
        /// </summary>
        private void InitializeControlValues()
        {
            // Index 0 selects Chinese; 1 and any other value select English, so exactly one of
            // g_is_chn and g_is_eng ends up true.
            g_languageindex = settings.LanguageSetting;
            if (g_languageindex == 0)
            {
                g_is_chn = true;
                g_is_eng = false;
            }
            else if (g_languageindex == 1)
            {
                g_is_chn = false;
                g_is_eng = true;
            }
            else
            {
                g_is_chn = false;
                g_is_eng = true;

            }
            // These calls sit outside the try below, so their exceptions are not swallowed here.
            refreshcombobox();
            MultiLanguage.ML.LoadLanguageByIndex(g_languageindex);
            MultiLanguage.ML.LoadFormLanguage(this);


            // The steps run in order and the first exception skips the rest: a saved
            // DRVSelectedIndex outside the driver list's range makes SelectedIndex throw, so
            // PortSelect never runs and the saved port is not restored.
            try
            {
                g_languagename = settings.LanguageName;
                comboBox_ips_fm1.Text = settings.IPAddress;
                comboBox_COM.Text = settings.ComPortName;
                comboBox_baudrate.Text = settings.BaudRate.ToString();
                comboBox_DriverList.SelectedIndex = settings.DRVSelectedIndex;
                PortSelect(settings.PortSelect);
            }
            catch
            {
            }
        }



    }
}
