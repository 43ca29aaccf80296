/*
 * Implements the printer-connection layer of the form: enumerating ports at load time, then
 * opening, writing to and closing a printer over serial, TCP, USB, parallel or a Windows printer
 * driver. Form1_Load fills every selector, including the USB list rebuilt from NewUsb device paths
 * and registry port numbers. Connect_Printer, SendData_Printer and Close_Printer each branch on
 * whichever connection radio button is checked, so a caller must connect first, then send, then
 * close, as button4_Click_1 does. Shared state such as serialPort1, m_socket, isConn,
 * timeoutObject and gb_not_same_gateway carries results between these calls. Closing the form
 * always goes through a confirmation that saves settings.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using Microsoft.Win32;
using System.Data;
using System.Threading;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using RestSharp;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows;
using System.Runtime.InteropServices;
using libUsbContorl;

namespace PTtestDemo
{
    public partial class Form1 : Form
    {
        #region ======Form初始化======
        /// <summary>
        /// Runs once when the form loads; every port list and default selection the connect and
        /// send methods read later is set up here.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) //遍历出所有串口号和USB设备端口号，添加到combobox控件中并默认选中第一个
        {
           
            // NewUsb's device path list and USBPortCount are read right after this call, so the
            // search must run first.
            NewUsb.FindUSBPrinter();
            isConn = false;
            string[] all_usb = NewUsb.mCurrentDevicePath.ToArray();

            listbox_databuff1.Items.Add("aaaaaaaaaabbbbbbbbbbccccccccccddddddddddeeeeeeee50");

            List<string> Lprinters = GetLocalPrinters();
            for (int i = 0; i < Lprinters.Count; i++)
            {
                comboBox_DriverList.Items.Add(Lprinters[i]);
            }
            // Setting index 0 assumes GetLocalPrinters returned at least one printer name.
            comboBox_DriverList.SelectedIndex = 0;
            comboBox_DriverList.DropDownStyle = ComboBoxStyle.DropDownList;          

            if (NewUsb.USBPortCount != 0)
            {
                for (int i = 0; i < NewUsb.USBPortCount; i++)
                {
                    string resultkey;
                    // The registry key embeds 30 characters of the device path starting at index
                    // 8; if that key is absent, the else branch retries with 32 characters.
                    resultkey = @"SYSTEM\CurrentControlSet\Control\DeviceClasses\{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\##?#USB#" + all_usb[i].Substring(8, 30) + @"#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\#\Device Parameters";
                    string[] typearray;
                    RegistryKey rk;

                    rk = Registry.LocalMachine.OpenSubKey(resultkey);
                    if (rk != null)
                    {                        
                        typearray = rk.GetValueNames();                        
                        // The Port Number value becomes the USB number shown in the list.
                        int usbindex = (int)rk.GetValue("Port Number");
                        string usbport = Convert.ToString(usbindex);
                        // Numbers below 10 get a leading zero, so port 3 shows as "USB03: " and
                        // port 12 as "USB12: ", each followed by 17 characters of the device path.
                        if (usbindex < 10)
                        {
                            cbb_USBList.Items.Add("USB0" + usbport + ": " + all_usb[i].Substring(8, 17));
                        }
                        else
                        {
                            cbb_USBList.Items.Add("USB" + usbport + ": " + all_usb[i].Substring(8, 17));
                        }
                        rk.Close();
                    }
                    else
                    {
                        string resultkey2;
                        // Second attempt with a longer slice of the device path, used only when
                        // the 30-character key was not found.
                        resultkey2 = @"SYSTEM\CurrentControlSet\Control\DeviceClasses\{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\##?#USB#" + all_usb[i].Substring(8, 32) + @"#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\#\Device Parameters";
                        rk = Registry.LocalMachine.OpenSubKey(resultkey2);
                        if (rk != null)
                        {
                            typearray = rk.GetValueNames();
                            int usbindex = (int)rk.GetValue("Port Number");
                            string usbport = Convert.ToString(usbindex);
                            if (usbindex < 10)
                            {
                                cbb_USBList.Items.Add("USB0" + usbport + ": " + all_usb[i].Substring(8, 17));
                            }
                            else
                            {
                                cbb_USBList.Items.Add("USB" + usbport + ": " + all_usb[i].Substring(8, 17));
                            }
                            rk.Close();
                        }
                        else
                        {
                            // When neither registry key exists the entry is still added, so every
                            // device index still gets exactly one list item.
                            cbb_USBList.Items.Add("USB?: " + all_usb[i].Substring(8, 17));
                        }
                    }
                }
                // Each device adds exactly one item in NewUsb order, so the selected index can be
                // passed straight to NewUsb.LinkUSB in Connect_Printer.
                cbb_USBList.SelectedIndex = 0;
                cbb_USBList.DropDownStyle = ComboBoxStyle.DropDownList;
                radioButton_USB.Enabled = true;
            }
            else
            {
                // With no USB printer the list holds a single "None" item, and radioButton_USB is
                // not enabled here.
                cbb_USBList.Items.Add("None");
                cbb_USBList.SelectedIndex = 0;
                cbb_USBList.DropDownStyle = ComboBoxStyle.DropDownList;
            }

            // Only whether the SerialComm key exists is checked; the actual serial port names
            // under it are not read.
            RegistryKey keyCom = Registry.LocalMachine.OpenSubKey(@"Hardware\DeviceMap\SerialComm");
            RegistryKey paraRoot = Registry.LocalMachine.OpenSubKey(@"Hardware\DeviceMap\Parallel Ports");
            if (paraRoot != null)
            {
                String[] sub_keys_para = paraRoot.GetValueNames();
                comboBox_Parallel.Items.Clear();
                foreach (String eveKey in sub_keys_para)
                {
                    string lptvalue = (string)paraRoot.GetValue(eveKey);

                    // Registry values look like "\DosDevices\LPT1", and stripping the prefix
                    // leaves the "LPT1" name that LinkLPT and SendData2LPT later receive.
                    string regLpt = lptvalue.Replace(@"\DosDevices\", "");

                    comboBox_Parallel.Items.Add(regLpt);
                }
                // Sorting comes before SelectedIndex = 0, so the alphabetically first port is the
                // default.
                comboBox_Parallel.Sorted = true;
                comboBox_Parallel.SelectedIndex = 0;
                comboBox_Parallel.DropDownStyle = ComboBoxStyle.DropDownList;
                paraRoot.Close();
            }

            if (keyCom != null)
            {
                // COM1 through COM30 are always offered whenever the SerialComm key exists,
                // whether or not each port is present.
                for (int i = 1; i <= 30; i++)
                {
                    comboBox_COM.Items.Add("COM" + System.Convert.ToString(i));
                }

                comboBox_COM.SelectedIndex = 0;
                comboBox_COM.SelectedIndex = 0;
                comboBox_COM.DropDownStyle = ComboBoxStyle.DropDownList;

                comboBox_baudrate.Items.Add("9600");
                comboBox_baudrate.Items.Add("19200");
                comboBox_baudrate.Items.Add("38400");
                comboBox_baudrate.Items.Add("115200");
                // Index 1 selects 19200, the second entry added above.
                comboBox_baudrate.SelectedIndex = 1;
                comboBox_baudrate.DropDownStyle = ComboBoxStyle.DropDownList;
                // gb_has_comport records whether the serial key was found; the else branch clears
                // it and disables baud rate selection.
                gb_has_comport = true;
                keyCom.Close();
            }
            else
            {
                comboBox_COM.Items.Add("None");
                comboBox_COM.SelectedIndex = 0;
                comboBox_COM.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_baudrate.Enabled = false;
                gb_has_comport = false;
            }        

            comboBox_SetLanguage.Items.Add("GB18030");
            comboBox_SetLanguage.Items.Add("Big5");
            comboBox_SetLanguage.Items.Add("Korean");
            comboBox_SetLanguage.Items.Add("Japanese");
            comboBox_SetLanguage.Items.Add("Shift JIS");
            comboBox_SetLanguage.Items.Add("JIS");

            comboBox_AutoDisconnect.Items.Add("关闭");
            comboBox_AutoDisconnect.Items.Add("打开 - 1min");
            comboBox_AutoDisconnect.Items.Add("打开 - 2min");
            comboBox_AutoDisconnect.Items.Add("打开 - 3min");
            comboBox_AutoDisconnect.Items.Add("打开 - 4min");
            comboBox_AutoDisconnect.Items.Add("打开 - 5min");

            comboBox_FontB.Items.Add("支持");
            comboBox_FontB.Items.Add("不支持");

            comboBoxMACAddress.Items.Add("十六进制");
            comboBoxMACAddress.Items.Add("十进制");

            comboBox_SetQRCode.Items.Add("有效");
            comboBox_SetQRCode.Items.Add("无效");

            comboBox_DHCPMode.Items.Add("静态DHCP");
            comboBox_DHCPMode.Items.Add("模式1");
            comboBox_DHCPMode.Items.Add("模式2");
            comboBox_DHCPMode.Items.Add("模式3");

            comboBox_LEDSetting.Items.Add("带L");
            comboBox_LEDSetting.Items.Add("不带L");

            comboBox_PECopy.Items.Add("打开");
            comboBox_PECopy.Items.Add("关闭");

            comboBox_PrintDirection.Items.Add("正向");
            comboBox_PrintDirection.Items.Add("反向");

            // The items for this combo box were added just above, and index 1 picks "关闭".
            comboBox_PECopy.SelectedIndex = 1;
            comboBox_PECopy.DropDownStyle = ComboBoxStyle.DropDownList;

            // This method adds no items to this box or the other boxes below that are given an
            // index without Items.Add calls, so their items must already exist when Load runs.
            comboBox_density.SelectedIndex = 0;
            comboBox_density.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_LEDSetting.SelectedIndex = 0;
            comboBox_LEDSetting.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_SetLanguage.SelectedIndex = 0;
            comboBox_SetLanguage.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_SetCodepage.SelectedIndex = 0;
            comboBox_SetCodepage.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_ips_fm1.SelectedIndex = 0;

            comboBox_speed.SelectedIndex = 3;
            comboBox_speed.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_beep_times.SelectedIndex = 0;

            comboBox_AutoDisconnect.SelectedIndex = 0;
            comboBox_AutoDisconnect.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox14.SelectedIndex = 0;
            comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox15.SelectedIndex = 0;
            comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox16.SelectedIndex = 0;
            comboBox16.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_Connection.SelectedIndex = 0;
            comboBox_Connection.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_LANSpeed.SelectedIndex = 0;
            comboBox_LANSpeed.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_USBMode.SelectedIndex = 0;
            comboBox_USBMode.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_USBSerialNUM.SelectedIndex = 0;
            comboBox_USBSerialNUM.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_FontB.SelectedIndex = 0;
            comboBox_FontB.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBoxMACAddress.SelectedIndex = 0;
            comboBoxMACAddress.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_SetQRCode.SelectedIndex = 0;
            comboBox_SetQRCode.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_DHCPMode.SelectedIndex = 0;
            comboBox_DHCPMode.DropDownStyle = ComboBoxStyle.DropDownList;

            // Index 2 selects the third entry of the print code page box.
            comboBox_PrintCodepage.SelectedIndex = 2;
            comboBox_PrintCodepage.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_PrintWidth.Items.Add("80mm");
            comboBox_PrintWidth.Items.Add("58mm");
            comboBox_PrintWidth.SelectedIndex = 0;
            comboBox_PrintWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PrintDirection.SelectedIndex = 0;
            comboBox_PrintDirection.DropDownStyle = ComboBoxStyle.DropDownList;

            comboBox_GernalSetting.SelectedIndex = 0;

            comboBox_encoding.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_encoding.SelectedIndex = 0;

            comboBox_GernalSetting.DropDownStyle = ComboBoxStyle.DropDownList;
   
            DrvTestDatachkbox.Enabled = false;          
            
            toolTip1.SetToolTip(this.cbb_USBList, "Connect the printer to USB port before running this tool.");                    
            //控件初始化
            if ((!checkBox_DIP7.Checked) && (!checkBox_DIP8.Checked)) label13.Text = "目前波特率:19200";
            // Together with the line above, the two DIP checkboxes choose the baud label: neither
            // checked gives 19200, DIP7 only 9600, DIP8 only 115200, both 38400; their states are
            // read as they stand when Load runs.
            if ((checkBox_DIP7.Checked) && (!checkBox_DIP8.Checked)) label13.Text = "目前波特率:9600";
            if ((!checkBox_DIP7.Checked) && (checkBox_DIP8.Checked)) label13.Text = "目前波特率:115200";
            if ((checkBox_DIP7.Checked) && (checkBox_DIP8.Checked)) label13.Text = "目前波特率:38400";               

            toolTip1.SetToolTip(this.checkBox_DIP1, "Disable the cutter.");
            toolTip1.SetToolTip(this.checkBox_DIP2, "Enable the beeper.");
            toolTip1.SetToolTip(this.checkBox_DIP3, "Normal density.");
            toolTip1.SetToolTip(this.checkBox_DIP4, "Asia language.");
            toolTip1.SetToolTip(this.checkBox_DIP5, "48 character per row.");
            toolTip1.SetToolTip(this.checkBox_DIP6, "Disabled.");
            
            // txtTime starts at 500.
            txtTime.Text = "500";
            button_CleanCOM.Visible = false;
            
            // Called last, after every default above has been set.
            InitializeControlValues();
        }   
        #endregion
        
        /// <summary>
        /// Returns num distinct integers, each drawn from minValue inclusive to maxValue exclusive;
        /// for example num 3, min 1, max 10 gives three different values between 1 and 9.
        /// </summary>
        public int[] getRandomNum(int num, int minValue, int maxValue)
        {
            // 通过一个int类型的num参数，来确定int数组的个数
            // 通过 minValue maxValue 左闭右开获取生成对象的范围
            // 包含 minValue ，不包含 MaxValue
            Random ra = new Random((int)DateTime.Now.Ticks);

            int[] arrNum = new int[num];
            int tmp = 0;
            for (int i = 0; i <= num - 1; i++)
            {
                tmp = ra.Next(minValue, maxValue);
                // getNum redraws until the value matches no element of the array, which keeps the
                // results distinct.
                arrNum[i] = getNum(arrNum, tmp, minValue, maxValue, ra);
            }

            return arrNum;
        }

        /// <summary>
        /// Returns tmp if it equals no element of arrNum; otherwise it draws a new value and checks
        /// again recursively, scanning the whole array every time.
        /// </summary>
        public int getNum(int[] arrNum, int tmp, int minValue, int maxValue, Random ra)
        {
            for (int i = 0; i <= arrNum.Length - 1; i++)
            {
                if (arrNum[i] == tmp)
                {
                    tmp = ra.Next(minValue, maxValue);
                    // Recursion restarts the scan from index 0 with the new candidate.
                    return getNum(arrNum, tmp, minValue, maxValue, ra);
                }
            }
            return tmp;
        }

        /// <summary>
        /// Returns the ASCII code of a one-character string, so Asc("A") gives 65; any other length
        /// throws.
        /// </summary>
        public static int Asc(string character)
        {
            if (character.Length == 1)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                // ASCIIEncoding turns characters outside 0-127 into '?', so such characters return
                // 63.
                return asciiEncoding.GetBytes(character)[0];
            }
            else
            {
                throw new System.Exception("Character is not valid.");
            }
        }

        /// <summary>
        /// Turns a code from 0 to 255 into a one-character string; values outside that range throw.
        /// </summary>
        public static string Chr(long asciiCode)
        {
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                // Code page 28591 is ISO-8859-1, which maps each byte to the character with the
                // same code point, so Chr(65) is "A" and Chr(233) is "é".
                System.Text.Encoding asciiEncoding = System.Text.Encoding.GetEncoding(28591);
                byte[] byteArray = new byte[] { (byte)asciiCode };
                return asciiEncoding.GetString(byteArray);
            }
            else
            {
                throw new System.Exception("ASCII Code is not valid.");
            }
        }

        //将长整型值转为字节数组形式
        private static bool ConvertIntToByteArray(Int64 m, ref byte[] arry)
        {
            // A null array, or one shorter than two bytes, returns false and writes nothing.
            if (arry == null) return false;

            if (arry.Length < 2)
            {
                return false;
            }

            // Writes the low 16 bits little-endian and drops the rest: 0x1234 gives arry[0]=0x34
            // and arry[1]=0x12, and 70000 (0x11170) gives 0x70 and 0x11.
            arry[0] = (byte)(m & 0xFF);
            arry[1] = (byte)((m & 0xFF00) >> 8);

            return true;
        }

        //重载 ：将整型值转为字节数组形式
        private static bool ConvertIntToByteArray(int m, ref byte[] arry)
        {
            // Same low-16-bit little-endian split as the Int64 overload, for int input.
            if (arry == null) return false;

            if (arry.Length < 2)
            {
                return false;
            }

            arry[0] = (byte)(m & 0xFF);
            arry[1] = (byte)((m & 0xFF00) >> 8);

            return true;
        }

        //CheckBox中设置是否使用串口硬件流控
        private void checkBox_FlowCtrl_CheckedChanged(object sender, EventArgs e)
        {
            // Is_handshake decides which branch UartSendData takes on every later serial send.
            if (checkBox_FlowCtrl.Checked)
            {
                Is_handshake = true;
            }
            else Is_handshake = false;
        }

        //串口发送数据函数
        private bool UartSendData(byte[] buf, int SendLength)
        {
            // Writes SendLength bytes of buf to serialPort1, opening the port if needed; any
            // exception yields false.
            try
            {
                if (!serialPort1.IsOpen)
                    serialPort1.Open();

                if (Is_handshake)
                {
                    // With CTS handshaking on, it polls CTS up to 10 times, 50 ms apart, giving
                    // about 500 ms before showing a timeout and returning false.
                    int iCount = 10;
                    while (!serialPort1.CtsHolding)
                    {
                        System.Threading.Thread.Sleep(50);
                        iCount--;
                        if (iCount <= 0)
                        {
                            MessageBox.Show("发送超时请确认串口是否连接", "Timeout", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            Delay(100);
                            return false;
                        }
                    }

                    if (serialPort1.CtsHolding) serialPort1.Write(buf, 0, SendLength);
                    // Spins until the output buffer has drained, so the method returns only after
                    // the data has left the driver buffer.
                    while (serialPort1.BytesToWrite != 0)
                    {
                    }
                }
                else
                {
                    // Without handshaking, RTS is raised for the write and dropped once the buffer
                    // has drained.
                    serialPort1.RtsEnable = true;
                    serialPort1.Write(buf, 0, SendLength);
                    while (serialPort1.BytesToWrite != 0)
                    {
                    }
                    serialPort1.RtsEnable = false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void GetLocalIPv4()
        {
            //在一个循环中输出与HostName的值关联的相应的IP地址
            IPAddress[] Ips = Dns.GetHostAddresses(hostName);
            // Each IPv4 address overwrites the label, so the last one returned by DNS is what
            // stays shown.
            foreach (IPAddress ip in Ips)
            {
                //获取IP地址并输出
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    label_PCIP_para.Text = ip.ToString();
            }
        }

        //网口连接函数
        public bool IPConnect(int IPPort, int timeout)
        {
            // IPAddress.Parse throws on text that is not an address, and nothing here catches it.
            string ip = comboBox_ips_fm1.Text;
            int port = IPPort;

            IPEndPoint ipEp = new IPEndPoint(IPAddress.Parse(ip), port);
            m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // A fresh unsignalled event for each attempt lets CallbackMethod signal completion of
            // this connect only.
            timeoutObject = new ManualResetEvent(false);
            // isConn is cleared before connecting, so the method returns true only if the callback
            // has set it by the time of the return.
            isConn = false;
            m_socket.BeginConnect(ipEp, new AsyncCallback(CallbackMethod), m_socket);

            // WaitOne returns false after timeout milliseconds; when Is_ContinueTest is set, the
            // socket is left open even after a timeout.
            if (timeoutObject.WaitOne(timeout, false) || Is_ContinueTest)
            {
                //connecting...
            }
            else
            {
                // Closing the socket after a timeout abandons the pending connect, and isConn
                // stays false unless the callback already ran.
                m_socket.Close();
                if (g_is_chn)
                {
                    label_mainstatus.Text = "当前状态: 端口异常，请检查端口!";
                }
                else if (g_is_eng)
                {
                    label_mainstatus.Text = "Current status: The port is abnormal, please check the port!";
                }
            }
            // With the 9100 and 2000 passed by Connect_Printer, a printer that does not accept
            // within 2 s gives false.
            return isConn;
        }
        /// <summary>
        /// Completion callback for BeginConnect; it runs off the UI thread and reports through
        /// isConn and timeoutObject.
        /// </summary>
        private void CallbackMethod(IAsyncResult asyncresult)
        {
            try
            {
                m_socket = asyncresult.AsyncState as Socket;
                if (m_socket != null)
                {
                    // EndConnect throws if the connection failed, and the catch then sets isConn
                    // false.
                    m_socket.EndConnect(asyncresult);
                    isConn = true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                isConn = false;
            }
            finally
            {
                // Set runs on success and failure alike, so IPConnect's wait ends as soon as the
                // attempt completes and does not run to the full timeout.
                timeoutObject.Set();
            }
        }
        /// <summary>
        /// Rebuilds the USB list the same way Form1_Load does, but clears it first so the entries
        /// are not added twice.
        /// </summary>
        private void reFindUSB()
        {
            NewUsb.FindUSBPrinter();
            cbb_USBList.Items.Clear();
            string[] all_usb = NewUsb.mCurrentDevicePath.ToArray();
            if (NewUsb.USBPortCount != 0)
            {
                for (int i = 0; i < NewUsb.USBPortCount; i++)
                {
                    string resultkey;
                    resultkey = @"SYSTEM\CurrentControlSet\Control\DeviceClasses\{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\##?#USB#" + all_usb[i].Substring(8, 30) + @"#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\#\Device Parameters";
                    RegistryKey rk;
                    rk = Registry.LocalMachine.OpenSubKey(resultkey);
                    if (rk != null)
                    {                        
                        int usbindex = (int)rk.GetValue("Port Number");
                        string usbport = Convert.ToString(usbindex);
                        if (usbindex < 10)
                        {
                            cbb_USBList.Items.Add("USB0" + usbport + ": " + all_usb[i].Substring(8, 17));
                        }
                        else
                        {
                            cbb_USBList.Items.Add("USB" + usbport + ": " + all_usb[i].Substring(8, 17));
                        }
                        rk.Close();
                    }
                    else
                    {
                        string resultkey2;
                        resultkey2 = @"SYSTEM\CurrentControlSet\Control\DeviceClasses\{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\##?#USB#" + all_usb[i].Substring(8, 32) + @"#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\#\Device Parameters";
                        rk = Registry.LocalMachine.OpenSubKey(resultkey2);
                        if (rk != null)
                        {
                            
                            int usbindex = (int)rk.GetValue("Port Number");
                            string usbport = Convert.ToString(usbindex);
                            if (usbindex < 10)
                            {
                                cbb_USBList.Items.Add("USB0" + usbport + ": " + all_usb[i].Substring(8, 17));
                            }
                            else
                            {
                                cbb_USBList.Items.Add("USB" + usbport + ": " + all_usb[i].Substring(8, 17));
                            }
                            rk.Close();
                        }
                        else
                        {
                            cbb_USBList.Items.Add("USB?: " + all_usb[i].Substring(8, 17));
                        }
                    }
                }
                // Selection and enabling happen only when at least one entry was added.
                if (cbb_USBList.Items.Count != 0)
                {
                    cbb_USBList.SelectedIndex = 0;
                    cbb_USBList.DropDownStyle = ComboBoxStyle.DropDownList;
                    radioButton_USB.Enabled = true;
                }
            }
            else
            {
                cbb_USBList.Items.Add("None");
                cbb_USBList.SelectedIndex = 0;
                cbb_USBList.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }
        //根据当前设备连接方式连接打印机
        public bool Connect_Printer()
        {
            // Default failure text, replaced by the English one when g_is_eng is set; the current
            // time is appended so repeated failures can be told apart.
            string str = "当前状态: 端口异常，请检查端口... (" + System.DateTime.Now.ToString() + ")";

            if (g_is_chn)
                str = "当前状态: 端口异常，请检查端口... (" + System.DateTime.Now.ToString() + ")";
            else if (g_is_eng)
                str = "Status: Port error,please check... (" + System.DateTime.Now.ToString() + ")";

            // The send timer is turned on before any branch runs; only the parallel failure path
            // turns it off again.
            timer_SendDatas.Enabled = true;
            bool T_F = false;

            // Serial path: the port is reconfigured from the current selections on every connect.
            if (radioButton_COM.Checked) //如果选择COM 打开串口，设置串口参数，流控和波特率等，因USB为虚拟串口，所以如果测试USB先通过USB Printer 查找到正常连接的打印机，然后
            {                            //在Windows设备管理器-通讯-端口中查找到该USB对应的虚拟串口
                if (serialPort1 == null)
                {
                    serialPort1 = new SerialPort();
                    serialPort1.RtsEnable = true;
                }
                // The port is closed before its settings change, because SerialPort does not allow
                // PortName to change while open.
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                serialPort1.RtsEnable = true;
                serialPort1.PortName = comboBox_COM.Text;
                serialPort1.BaudRate = int.Parse(comboBox_baudrate.Text);
                serialPort1.Parity = System.IO.Ports.Parity.None;
                serialPort1.DataBits = 8;
                serialPort1.StopBits = System.IO.Ports.StopBits.One;
                // XOnXOff is set on the port object, apart from the Is_handshake flag that
                // UartSendData checks for CTS.
                serialPort1.Handshake = System.IO.Ports.Handshake.XOnXOff;
                // 0x19000 is a 102400-byte read buffer.
                serialPort1.ReadBufferSize = 0x19000;
                serialPort1.WriteBufferSize = 1024;
                serialPort1.ReadTimeout = 1000;
                serialPort1.WriteTimeout = 10000;

                try
                {
                    serialPort1.Open();
                }
                catch
                {
                    // On open failure the status shows the error text and the port object is
                    // disposed, yet the next call reuses the same serialPort1 reference.
                    Delay(200);
                    label_mainstatus.Text = str;
                    T_F = false;
                    reFindUSB();
                    serialPort1.Dispose();
                }
                // The result comes from IsOpen, not from whether the catch ran.
                if (serialPort1.IsOpen) T_F = true;
                gb_not_same_gateway = false;
                // reFindUSB runs after every serial attempt, rebuilding the USB list and resetting
                // its selection to the first entry.
                reFindUSB();
                return T_F;
            }

            if (radioButton_LAN.Checked)
            {
                // With long connection on, InitLongConnect runs only when no long connection
                // exists yet, and the method reports success without checking it.
                if (checkBox_LongConnect.Checked)
                {
                    if (!IS_LongConnect)
                    {
                        InitLongConnect();
                    }
                    return T_F = true;
                }
                else
                {
                    // Short connection: a new TCP socket to port 9100 with a 2000 ms limit.
                    if (IPConnect(9100, 2000))
                    {
                        T_F = true;
                        gb_not_same_gateway = false;
                    }
                    else
                    {
                        T_F = false;
                        // gb_not_same_gateway is set true only by this failed LAN connect; the
                        // other paths reset it to false.
                        gb_not_same_gateway = true;
                    }
                    reFindUSB();
                    return T_F;
                }
            }
            else
            {
                // USB, parallel and driver are each tested in turn, so the value returned reflects
                // the last checked branch that ran.
                if (radioButton_USB.Checked) 
                {
                    // The list index maps directly to NewUsb's device order, as Form1_Load and
                    // reFindUSB build it.
                    T_F = NewUsb.LinkUSB(cbb_USBList.SelectedIndex);
                    gb_not_same_gateway = false;
                    if (!T_F)
                    {
                        label_mainstatus.Text = str;
                        T_F = false;
                        reFindUSB();
                        return T_F;
                    }
                }
                if (radioButton_PAR.Checked)
                {
                    T_F = NewUsb.LinkLPT(comboBox_Parallel.Text);
                    gb_not_same_gateway = false;
                    if (!T_F)
                    {
                        // Only a parallel failure also stops the send timer.
                        timer_SendDatas.Enabled = false;
                        label_mainstatus.Text = str;
                        T_F = false;
                        reFindUSB();
                        return T_F;
                    }
                }
                // The driver path opens nothing here and always reports success.
                if (radioButton_DRV.Checked)
                {
                    gb_not_same_gateway = false;
                    return T_F = true;
                }
                else return T_F;
            }
        }
        //根据当前设备连接方式断开打印机
        public bool Close_Printer()
        {
            // Closes whatever the checked connection type opened; the result is true once a
            // matching branch has run.
            bool T_F = false;
            timer_SendDatas.Enabled = true;
            if (radioButton_COM.Checked)
            {
               // With long connection checked, the serial port stays open across sends.
               if (serialPort1.IsOpen && !checkBox_LongConnect.Checked) serialPort1.Close();
               T_F = true;
            }
            if (radioButton_LAN.Checked)
            {
                // With no socket yet, nothing is closed and the result stays false.
                if (m_socket != null)
                {
                    m_socket.Close();
                    T_F = true;
                }
            }
            if (radioButton_USB.Checked)
            {
                NewUsb.CloseUSBPort();
                T_F = true;
            }
            if (radioButton_PAR.Checked)
            {
                NewUsb.CloseLptPort();
                T_F = true;
            }
            if (radioButton_DRV.Checked)
            {
                // The printer name is copied into unmanaged ANSI memory for the driver call and
                // freed right after it.
                IntPtr myPtr = Marshal.StringToHGlobalAnsi(comboBox_DriverList.Text);

                LanreFen.SendToDriver.ClosePrinter(myPtr);
                Marshal.FreeHGlobal(myPtr);
                return T_F = true;
            }
            else return T_F;
        }
        //根据当前设备连接方式发送数据
        public bool SendData_Printer(byte[] str) 
        {
            
            // Sends the raw bytes over each checked connection type, adds their length to
            // sentdatascount and updates the status label.
            bool T_F = false;

            if (radioButton_COM.Checked)
            {
                try
                {
                    try
                    {
                        // Errors inside UartSendData become a false return; the outer Delay(50)
                        // runs after every serial send, success or not.
                        T_F = UartSendData(str, str.Length);
                    }
                    catch
                    {
                        Delay(100);
                    }
                }
                finally
                {
                    Delay(50);
                }
            }
            if (radioButton_LAN.Checked)
            {
                try
                {
                    // A short connection writes to m_socket; a long connection goes through
                    // _scm.SendMsg.
                    if (!IS_LongConnect)
                    {
                        m_socket.Send(str);
                        T_F = true;
                    }
                    else
                    {
                        _scm.SendMsg(str);
                        T_F = true;
                    }
                }
                catch (Exception er)
                {
                    Console.WriteLine(er.StackTrace);
                }
            }
            if (radioButton_USB.Checked)
            {
                // The USB branch reports true without a result from the device.
                SendData2USB(str);
                T_F = true;
            }
            if (radioButton_PAR.Checked)
            {
                try
                {
                    // SendData2LPT already turns exceptions into false, so this catch only guards
                    // anything left over.
                    T_F = SendData2LPT(str);
                }
                catch
                {
                }
            }
            if (radioButton_DRV.Checked)
            {
                try
                {
                    SendDataToDRV(str);
                    T_F = true;
                }
                finally
                {
                }
            }                      

            // The counter grows by the full length even when the send failed.
            sentdatascount += str.Length;

            // The status always says sent, whatever T_F holds.
            if (g_is_chn)
                label_mainstatus.Text = "当前状态: 已发送...  (" + System.DateTime.Now.ToString() + ")";
            else if (g_is_eng)
                label_mainstatus.Text = "Status: Sent...  (" + System.DateTime.Now.ToString() + ")";
            return T_F;
        }

        /// <summary>
        /// Sends bytes to the selected parallel port; any exception becomes false.
        /// </summary>
        private bool SendData2LPT(byte[] str)
        {
            try
            {
                NewUsb.SendData2LPT(comboBox_Parallel.Text, str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void SendData2LPT(string str)
        {
            // Code page 54936 is GB18030, the same encoding the other string send paths use.
            byte[] sbuffer = Encoding.GetEncoding(54936).GetBytes(str);
            SendData2LPT(sbuffer);
        }

        /// <summary>
        /// String variant: the text is encoded to GB18030 once, then sent over the checked
        /// connection type; there is no parallel branch.
        /// </summary>
        public bool SendData_Printer(string str)
        {
            bool T_F = false;
            byte[] Databuffer = Encoding.GetEncoding(54936).GetBytes(str);

            if (radioButton_COM.Checked)
            {
                try
                {
                    // Writes straight to serialPort1, skipping UartSendData, so there is no CTS
                    // wait, no RTS toggling, no drain wait and no open-on-demand.
                    serialPort1.Write(Databuffer, 0, Databuffer.Length);
                    T_F = true;
                }
                catch
                {
                    Delay(20);
                }
                finally
                {
                    Delay(20);
                }
            }
            if (radioButton_LAN.Checked)
            {
                // The socket is used only if it exists and reports Connected; otherwise the LAN
                // result stays false.
                if (m_socket != null && m_socket.Connected)
                {
                    m_socket.Send(Databuffer);
                    T_F = true;
                }
            }
            if (radioButton_USB.Checked)
            {
                // The string overload of SendData2USB re-encodes the text itself, so the
                // Databuffer made above is not used on this path.
                SendData2USB(str);
                T_F = true;
            }
            if (radioButton_DRV.Checked)
            {
                // The driver receives the string as text, not the encoded bytes.
                LanreFen.SendToDriver.SendStringToPrinter(comboBox_DriverList.Text, str);
                T_F = true;
            }
            if (g_is_chn)
                label_mainstatus.Text = "已发送...  (" + System.DateTime.Now.ToString() + ")";
            else if (g_is_eng)
                label_mainstatus.Text = "Sent...  (" + System.DateTime.Now.ToString() + ")";
            return T_F;
        }

        /// <summary>
        /// 将byte[] 转成IntPtr
        /// </summary>
        /// <param name="bytes">要转换的byte[]</param>
        /// <returns>转换后的IntPtr, 用完由调用者 Marshal.FreeHGlobal 释放</returns>
        private static IntPtr BytesToIntptr(byte[] bytes)
        {
            // Copies the array into newly allocated unmanaged memory; if the copy throws, the
            // block is freed and the exception rethrown.
            int size = bytes.Length;
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, 0, buffer, size);
                return buffer;
            }
            catch
            {
                Marshal.FreeHGlobal(buffer);
                throw;
            }
        }        

        private IntPtr ArrToPtr(byte[] array)
        {            
            // Returns the address of element 0, which stays valid only while the array is pinned,
            // as SendDataToDRV does around its use.
            return Marshal.UnsafeAddrOfPinnedArrayElement(array, 0);
        }

        private void SendDataToDRV(byte[] data)
        {
            // The pin has to come before ArrToPtr so the garbage collector cannot move the array
            // while the driver reads it; Free comes after the send returns.
            GCHandle pinned = GCHandle.Alloc(data, GCHandleType.Pinned);  //固定数组, 指针在发送期间有效
            IntPtr dataobj = ArrToPtr(data);
            LanreFen.SendToDriver.SendBytesToPrinter(comboBox_DriverList.Text, dataobj, data.Length);
            pinned.Free();
        }

        private void SendData2USB(byte[] str)
        {
            // The whole array is sent; the length passed is its Length.
            NewUsb.SendData2USB(str, str.Length);
        }

        private void SendData2USB(string str)
        {
            // GB18030 bytes, matching the other string send paths.
            byte[] sbuffer = Encoding.GetEncoding(54936).GetBytes(str);
            SendData2USB(sbuffer);
        }
        //读取电压
        private void button3_Click_2(object sender, EventArgs e)
        {
            // Opens the selected USB printer on its own, sends these three command bytes, reads
            // the reply and closes the port, apart from Connect_Printer.
            byte[] cmd = { 0x10, 0x04, 0x01 };
            if (NewUsb.LinkUSB(cbb_USBList.SelectedIndex))//判断是否是USB连接打印机
            {
                SendData2USB(cmd);
                byte[] readbuf = new byte[0];
                readbuf = NewUsb.Readbuf();
                NewUsb.CloseUSBPort();
            }
        }
        /// <summary>
        /// Set by button_Exit_Click after the user confirms, so the close raised by
        /// Application.Exit is not prompted again.
        /// </summary>
        bool gb_exit_confirmed; //退出按钮已确认并保存设置
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Already confirmed and saved, so closing continues without a second dialog.
            if (gb_exit_confirmed)
            {
                base.OnClosing(e);
                return;
            }
            string exit_tip = closingtip_chn;
            if (g_is_chn) exit_tip = closingtip_chn;
            else if (g_is_eng) exit_tip = closingtip_eng;

            DialogResult dr = MessageBox.Show(exit_tip, "Tips", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            // Any answer other than OK cancels the close.
            e.Cancel = (dr != DialogResult.OK);

            // Settings are saved whether the close was confirmed or cancelled.
            SaveSettings();

            base.OnClosing(e);
        }
        private void button_Exit_Click(object sender, EventArgs e)
        {
            string exit_tip = closingtip_chn;
            if (g_is_chn) exit_tip = closingtip_chn;
            else if (g_is_eng) exit_tip = closingtip_eng;

            DialogResult dr = MessageBox.Show(exit_tip, "Tips", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (dr == DialogResult.OK)
            {
                SaveSettings();
                // The flag must be set before Application.Exit, which raises OnClosing, so the
                // second prompt is skipped.
                gb_exit_confirmed = true;
                Application.Exit();
            }
        }

        private void button_Minimized_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            // Sends cls and then selftest only after a successful connect, then closes the
            // connection again.
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(selftest);
                Close_Printer();
            }
        }

    }
}
