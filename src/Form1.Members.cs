/*
 * Shared state and helpers for the main printer-setting form: printer command byte sequences,
 * connection flags and handles for serial, LAN and USB links, and UI language and version state.
 * The constructor checks for language files and the latest version. ReadData pulls a reply from
 * whichever transport is selected and appends it to the receive area as hex or text.
 * GetLocalPrinters lists Windows printers through winspool, and refreshcombobox relabels dropdowns
 * in English mode while keeping their selections.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using libUsbContorl;

namespace PTtestDemo
{
    public delegate void ContinueTest();

    /// <summary>
    /// Bundles the state of one socket receive: the socket, a 1024-byte chunk buffer, a stream that
    /// accumulates received chunks, and an event that starts unsignaled so a waiter blocks until it
    /// is set.
    /// </summary>
    public class ReceiveObject
    {
        public Socket Client;
        public byte[] Buffer = new byte[1024];
        public MemoryStream Stream = new MemoryStream();
        public ManualResetEvent ReceiveDone = new ManualResetEvent(false);
    }

    /// <summary>
    /// Network settings of one printer, all held as plain strings with no format checking here.
    /// </summary>
    public class LanInfo
    {
        public string mac, ip, gateway, netmask;
    }

    public partial class Form1 : Form
    {
        /// <summary>
        /// Default settings instance, shared with every other user of Properties.Settings.Default.
        /// </summary>
        Properties.Settings settings = Properties.Settings.Default;

        #region 打印机指令
        byte[] cls = { 0x1B, 0x40 };                 //ESC @ 初始化打印机
        byte[] lf = { 0x0A };                        //LF 换行
        byte[] lfwith1B40 = { 0x0A, 0x1B, 0x40 };    //换行后初始化
        byte[] cutpaper = { 0x1B, 0x6D, 0x01 };      //切纸 (同 Form4 切刀测试)
        byte[] cashdrawer1 = { 0x1B, 0x70, 0x00, 0x3C, 0xFF };                                    //ESC p 0 开钱箱1
        byte[] selftest = { 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x00 }; //自检页 (同 Form4 票据自检)
        byte[] rebootprinter = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4F, 0x55, 0x54 };        //GS ( E fn=2 结束设置模式, 打印机复位
        byte[] hexmode = { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x01 };                           //GS ( A 十六进制打印模式
        byte[] close2byte = { 0x1C, 0x2E };          //FS . 取消汉字模式
        byte[] rowgap = { 0x1B, 0x33 };              //ESC 3 n 设置行间距, n 随后发送
        byte[] enlarge = { 0x1D, 0x21, 0x11 };       //GS ! 倍宽倍高
        #endregion

        //CRC32 半字节查表 (多项式 0xEDB88320)
        static readonly uint[] CRCtbl = {
            0x00000000, 0x1DB71064, 0x3B6E20C8, 0x26D930AC, 0x76DC4190, 0x6B6B51F4, 0x4DB26158, 0x5005713C,
            0xEDB88320, 0xF00F9344, 0xD6D6A3E8, 0xCB61B38C, 0x9B64C2B0, 0x86D3D2D4, 0xA00AE278, 0xBDBDF21C };

        //加密密钥 64 字节
        static readonly byte[] enc_key = {
            0x5A, 0x13, 0xC7, 0x2E, 0x91, 0x4B, 0xE8, 0x06, 0x7D, 0xB2, 0x39, 0xF4, 0x60, 0x1F, 0xAB, 0x85,
            0x24, 0xDE, 0x57, 0x98, 0x0C, 0x6F, 0xC3, 0x3A, 0xE1, 0x72, 0x4D, 0xB9, 0x15, 0x88, 0xF0, 0x2B,
            0x9E, 0x47, 0xD3, 0x61, 0x0A, 0xBC, 0x35, 0x7F, 0xC8, 0x29, 0x93, 0x5E, 0xE6, 0x14, 0xA7, 0x4C,
            0x3D, 0xF9, 0x82, 0x1B, 0x6C, 0xD5, 0x08, 0xB4, 0x71, 0x2F, 0xEA, 0x96, 0x53, 0xC1, 0x0E, 0x7A };
        int enc_key_inc = 0;

        string closingtip_chn = "确认退出打印机设置工具?";
        string closingtip_eng = "Exit the printer setting tool?";
        string prefixion_status_fm1 = "当前端口: ";
        string postfix_status_fm1 = " ";

        bool g_is_chn = true, g_is_eng = false, g_has_languages, g_getversion_ok;
        int g_languageindex = 0;
        string g_languagename = "Chinese";
        string gs_version_current = Application.ProductVersion;
        string gs_version_lastest = "", gs_download_url_lastest = "";
        string hostName = Dns.GetHostName();
        /// <summary>
        /// Code page 54936 (GB18030), used to turn received bytes into text when hex display is
        /// off.
        /// </summary>
        int EncodingType = 54936;

        public bool gb_enter_to_setting, gb_selected_lan, is_receipt = true;
        public string searched_ip, searched_mac, searched_netmask, searched_gateway;
        public string selectedport = "";
        public bool Is_ContinueTest, WaitForReply;
        bool gb_had_search_printer, gb_has_comport, gb_not_same_gateway, port_is_checked_ok, model_is_selected;
        string selectedmodel = "", s_name = "", s_path = "", selected_ip_info = "";
        int index_ipselected;

        bool isConn, IS_LongConnect, IsSerialBusy, Is_Count, Is_RecData, Is_handshake, SelectBinFile;
        bool CountingStaus = true;      //计数状态, 开始即允许计数打印
        bool ReadCRCFile, CreatedCRCFile, ActivateL250, ActivateL300;
        long countNUM, sentdatascount;
        int SendData_Count;
        byte[] receiveData = new byte[0];
        Socket m_socket;
        SocketClientManager _scm;
        ManualResetEvent timeoutObject;
        Thread thdContinueTest, threadGettingUDPREC, thdExittime;
        Task readtask;

        bool Connected, Is_searching, b_udpconnectstatus;
        IPEndPoint ResourceEndpoint, TargetEndpoint;
        LanInfo laninfo = new LanInfo();

        public Form1()
        {
            InitializeComponent();
            // Language support counts as present only if the Languages folder exists and contains
            // at least one .lng file.
            g_has_languages = Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Languages")
                && Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "Languages", "*.lng").Length > 0;
            // An empty string after trimming is treated as a failed version lookup, so the
            // download link and version label stay unset.
            gs_version_lastest = get_lastest_version().Trim();
            g_getversion_ok = gs_version_lastest != "";
            if (g_getversion_ok)
            {
                gs_download_url_lastest = "https://downloads.example/SettingTools/SettingTool%20v" + gs_version_lastest + ".exe";
                label_lasterversion.Text = gs_version_lastest;
            }
        }

        //读取打印机回传数据到接收区
        void ReadData()
        {
            byte[] reply = new byte[0];
            // Only the transport whose radio button is checked is read. If its link is not open,
            // or no radio button is checked, reply stays an empty array.
            if (radioButton_COM.Checked && serialPort1.IsOpen)
            {
                // Gives the printer time to answer before sampling BytesToRead. Only bytes already
                // buffered are read, so a slower or longer reply is cut short.
                Thread.Sleep(200);
                reply = new byte[serialPort1.BytesToRead];
                serialPort1.Read(reply, 0, reply.Length);
            }
            else if (radioButton_LAN.Checked && m_socket != null && m_socket.Connected)
                reply = ReceiveData(m_socket);
            else if (radioButton_USB.Checked)
                reply = NewUsb.Readbuf();
            // The chkbox_HexRec checkbox chooses hex or GB18030 text for the same bytes.
            RecAppend(chkbox_HexRec.Checked ? byteToHexStr(reply) : Encoding.GetEncoding(EncodingType).GetString(reply));
        }

        [DllImport("winspool.Drv", EntryPoint = "GetDefaultPrinterA", CharSet = CharSet.Ansi)]
        static extern bool GetDefaultPrinter(StringBuilder name, ref int size);

        [DllImport("winspool.Drv", EntryPoint = "EnumPrintersA", CharSet = CharSet.Ansi)]
        static extern bool EnumPrinters(int flags, string name, int level, IntPtr printers, int size, out int needed, out int returned);

        //默认打印机在前, 然后是已安装的打印机 (PRINTER_INFO_4: 名称, 服务器, 属性)
        List<string> GetLocalPrinters()
        {
            List<string> printers = new List<string>();
            StringBuilder name = new StringBuilder(256);
            int size = name.Capacity, needed, returned;
            // Index 0 always holds the default printer, or an empty string if none could be read,
            // so callers can rely on that position.
            printers.Add(GetDefaultPrinter(name, ref size) ? name.ToString() : "");
            // The first call passes no buffer and only learns the byte count in needed. Flags 6
            // combine local and connected printers.
            EnumPrinters(6, null, 4, IntPtr.Zero, 0, out needed, out returned);
            // Math.Max keeps the allocation at least one byte when needed comes back zero.
            IntPtr info = Marshal.AllocHGlobal(Math.Max(needed, 1));
            if (EnumPrinters(6, null, 4, info, needed, out needed, out returned))
                for (int i = 0; i < returned; i++)
                {
                    // PRINTER_INFO_4 holds two string pointers and a DWORD, padded to three
                    // pointer widths per entry. The name is the first field, so entry i starts at
                    // i * 3 * IntPtr.Size. On 64-bit that is 24 bytes per entry.
                    string printer = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(info, i * 3 * IntPtr.Size));
                    // Skips duplicates, so the default printer is not listed a second time.
                    if (!printers.Contains(printer))
                        printers.Add(printer);
                }
            Marshal.FreeHGlobal(info);
            return printers;
        }

        //英文界面下的下拉框选项
        void refreshcombobox()
        {
            // Only English mode relabels the dropdowns; Chinese mode keeps the designer items.
            if (!g_is_eng)
                return;
            SetComboItems(comboBox_AutoDisconnect, "Close", "Open - 1min", "Open - 2min", "Open - 3min", "Open - 4min", "Open - 5min");
            SetComboItems(comboBox_FontB, "Support", "Not support");
            SetComboItems(comboBoxMACAddress, "Hexadecimal", "Decimal");
            SetComboItems(comboBox_SetQRCode, "Valid", "Invalid");
            SetComboItems(comboBox_DHCPMode, "Static DHCP", "Mode 1", "Mode 2", "Mode 3");
            SetComboItems(comboBox_LEDSetting, "With L", "Without L");
            SetComboItems(comboBox_PECopy, "Open", "Close");
            SetComboItems(comboBox_PrintDirection, "Forward", "Reverse");
        }

        /// <summary>
        /// Replaces a combo box's items while keeping the selected position. Clear resets the
        /// selection, so the index is saved first and restored afterwards. The saved index must be
        /// -1 or within the new item count, otherwise setting SelectedIndex throws.
        /// </summary>
        void SetComboItems(ComboBox box, params string[] items)
        {
            int index = box.SelectedIndex;
            box.Items.Clear();
            box.Items.AddRange(items);
            box.SelectedIndex = index;
        }
    }
}
